using System;
using System.Data;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmSwitchModification : global::System.Windows.Forms.Form
	{
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeNativeResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						((IDisposable)this.m_FrmSwitchModificationAdvanced).Dispose();
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private unsafe void DisposeNativeResources()
		{
			this.m_pModifiedCommanderConfig = null;
			this.m_pCurrentCircuitConfig = null;
			if (this.m_pNewCommanderConfig != null)
			{
				Native.delete(this.m_pNewCommanderConfig, 96U);
			}
			if (this.m_advanced_settings != null)
			{
				Native.delete(this.m_advanced_settings, 96U);
			}
			bool flag = this.components != null;
			if (flag)
			{
				global::System.IDisposable disposable = this.components;
				disposable.Dispose();
			}
			this.m_AvailableCommanders = null;
			bool flag2 = this.m_AllAvailableCommanders != null;
			if (flag2)
			{
				Native.DestroyModuleList(this.m_AllAvailableCommanders, 1U);
			}
		}

		private void UpdateExponentialDimmingVisible()
		{
			bool flag = this.cbSwitchFunction.ValueMember == "";
			if (!flag)
			{
				int num = (int)this.cbSwitchFunction.SelectedValue;
				if (num >= 11 && num <= 16)
				{
					this.m_exponential_dimming_visible = true;
				}
				else
				{
					this.m_exponential_dimming_visible = false;
				}
			}
		}

		private unsafe void SetImage()
		{
			this.m_DisplayPicture.Visible = false;
			bool flag = this.cbSwitchModules.SelectedIndex >= 0 && (int)Native.ModuleListSize(this.m_AllAvailableCommanders) > this.cbSwitchModules.SelectedIndex;
			if (flag)
			{
				byte* selectedModule = (byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex);
				int moduleType = *(int*)(selectedModule + 4);
				if (moduleType == 29)
				{
					switch (selectedModule[44] & 15)
					{
					case 1:
						this.m_DisplayPicture = this.pbKeypad3x2;
						break;
					case 2:
						this.m_DisplayPicture = this.pbKeypad2x6;
						break;
					case 3:
						this.m_DisplayPicture = this.pbKeypad6x2;
						break;
					default:
						this.m_DisplayPicture = this.pbKeypad2x3;
						break;
					}
				}
				else if (moduleType == 3)
				{
					this.m_DisplayPicture = this.pbSwitchPanel;
				}
				else if (this.cbSelectedThrows.SelectedIndex >= 0 && (int)Native.InputListSize(this.m_AvailableCommanders) > this.cbSelectedThrows.SelectedIndex)
				{
					switch (*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 60))
					{
					case 0:
						this.m_DisplayPicture = this.pbOISystemsOn;
						break;
					case 2:
						this.m_DisplayPicture = this.pbVirtualSwitch;
						break;
					case 3:
						this.m_DisplayPicture = this.pbOILowCurrent;
						break;
					case 5:
					case 7:
						this.m_DisplayPicture = this.pbSignalHigh;
						break;
					case 6:
					case 8:
						this.m_DisplayPicture = this.pbSignalLow;
						break;
					case 9:
						this.m_DisplayPicture = this.pbSiBattPos;
						break;
					case 10:
						this.m_DisplayPicture = this.pbSiBattNeg;
						break;
					case 11:
					case 12:
					case 13:
					case 14:
						this.m_DisplayPicture = this.pbCarlingSwitch;
						break;
					case 15:
						this.m_DisplayPicture = this.pbLowDcVolts;
						break;
					case 16:
						this.m_DisplayPicture = this.pbVeryLowDcVolts;
						break;
					case 17:
						this.m_DisplayPicture = this.pbHighDcVolts;
						break;
					case 18:
						this.m_DisplayPicture = this.pbLowSoc;
						break;
					case 19:
						this.m_DisplayPicture = this.pbVeryLowSoc;
						break;
					case 20:
						this.m_DisplayPicture = this.pbHighSoc;
						break;
					case 36:
					case 68:
						this.m_DisplayPicture = this.pbPushButton;
						break;
					case 58:
						this.m_DisplayPicture = this.pbHighPower;
						break;
					case 59:
						this.m_DisplayPicture = this.pbAcVeryHighPower;
						break;
					case 60:
						this.m_DisplayPicture = this.pbLowPower;
						break;
					case 61:
						this.m_DisplayPicture = this.pbAcOk;
						break;
					case 62:
						this.m_DisplayPicture = this.pbBadVolts;
						break;
					case 63:
						this.m_DisplayPicture = this.pbBadFreq;
						break;
					default:
						this.m_DisplayPicture = this.pbDisplayButtons;
						break;
					}
				}
			}
			this.m_DisplayPicture.Visible = true;
		}

		private unsafe DataTable GetDoubleThrowMomentaryFunctions([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool showRemoteFunctionsOnly)
		{
			DataTable result = null;
			bool flag = showRemoteFunctionsOnly;
			if (flag)
			{
				result = this.m_DtDoubleThrowCentreOffMomentaryFunctionsRemote;
			}
			else
			{
				bool displayModuleSelected = this.m_DisplayModuleSelected;
				if (displayModuleSelected)
				{
					byte* selectedInput = (byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex);
					bool flag2 = (uint)(*(int*)(selectedInput + 48) & 255) >= 64U && (uint)(*(int*)(selectedInput + 48) & 255) < 96U && (*(int*)(selectedInput + 56) >> 28 & 15) == 3;
					if (flag2)
					{
						this.SetSequentialDisplayFunctions(this.m_DtDoubleThrowSequentialDIFunctions);
						result = this.m_DtDoubleThrowSequentialDIFunctions;
					}
					else
					{
						result = this.m_DtDoubleThrowCentreOffMomentaryDIFunctions;
					}
				}
				else
				{
					result = this.m_DtDoubleThrowCentreOffMomentaryFunctions;
				}
			}
			return result;
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		private unsafe bool IsCurrentCircuitAndSwitchOnlyRemotelyVisible()
		{
			bool result = false;
			uint num = 99U;
			if (Native.IsValidInputSelection(this.cbSelectedThrows, this.m_AvailableCommanders))
			{
				num = (uint)(*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 60));
			}
			bool flag = num == 67U;
			if (flag)
			{
				byte* circuitConfig = (byte*)this.m_pCurrentCircuitConfig;
				bool flag2 = circuitConfig[4] == 1 || circuitConfig[4] == 2;
				if (flag2)
				{
					result = true;
				}
			}
			return result;
		}

		private unsafe void SetSequentialDisplayFunctions(DataTable dataTable)
		{
			dataTable.Rows.Clear();
			int sequentialMask = *(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 56);
			uint num;
			for (num = 0U; num < 16U; num += 1U)
			{
				bool flag = (sequentialMask & 1 << (int)num) != 0;
				if (flag)
				{
					break;
				}
			}
			bool flag2 = num >= 16U;
			if (flag2)
			{
				dataTable.Rows.Add(new object[]
				{
					21,
					"Sequential Reset State (Optional)"
				});
				dataTable.Rows.Add(new object[]
				{
					17,
					"Sequential 1"
				});
				dataTable.Rows.Add(new object[]
				{
					18,
					"Sequential 2"
				});
				dataTable.Rows.Add(new object[]
				{
					19,
					"Sequential 3"
				});
				dataTable.Rows.Add(new object[]
				{
					20,
					"Sequential 4"
				});
			}
			else
			{
				bool flag3 = ((uint)sequentialMask & 16U) > 0U;
				if (flag3)
				{
					dataTable.Rows.Add(new object[]
					{
						21,
						"Sequential Reset State (Optional)"
					});
				}
				for (num = 0U; num < 16U; num += 1U)
				{
					bool flag4 = num == 4U;
					if (!flag4)
					{
						bool flag5 = (sequentialMask & 1 << (int)num) != 0;
						if (flag5)
						{
							bool flag6 = num < 4U;
							if (flag6)
							{
								dataTable.Rows.Add(new object[]
								{
									17U + num,
									"Sequential " + (num + 1U).ToString()
								});
							}
							else
							{
								dataTable.Rows.Add(new object[]
								{
									34U + num,
									"Sequential " + num.ToString()
								});
							}
						}
					}
				}
			}
		}

		private unsafe void SetSwitchFunctions()
		{
			bool flag = this.cbSwitchFunction.ValueMember == "" || this.cbSwitchType.ValueMember == "";
			if (flag)
			{
				this.lblRemoteAvailabilityNote.Visible = false;
			}
			else
			{
				int num = -1;
				bool flag2 = this.cbSwitchFunction.SelectedIndex >= 0;
				if (flag2)
				{
					num = (int)this.cbSwitchFunction.SelectedValue;
				}
				bool flag3 = Native.InputListSize(this.m_AvailableCommanders) <= 0U;
				if (flag3)
				{
					this.cbSwitchFunction.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDown;
					this.cbSwitchFunction.Text = "None Available";
					this.cbSwitchFunction.Enabled = false;
					this.UpdateSequentialDisplay();
					this.lblRemoteAvailabilityNote.Visible = false;
				}
				else
				{
					byte* selectedModule = (byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex);
					bool flag4 = Native.IsDirectOnOffInput((tModuleType)(*(int*)(selectedModule + 4)), *selectedModule, Native.GetInputType((uint)(*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48))));
					if (flag4)
					{
						this.cbSwitchFunction.DataSource = this.m_DtDirectOnOffFunctions;
						this.cbSwitchFunction.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDown;
						this.cbSwitchFunction.Text = "Direct On/Off Control";
						this.cbSwitchFunction.Enabled = false;
						this.cbSwitchFunction.SelectedIndex = 0;
						this.UpdateSequentialDisplay();
						this.lblRemoteAvailabilityNote.Visible = false;
					}
					else
					{
						this.cbSwitchFunction.Enabled = true;
						this.cbSwitchFunction.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
						this.cbSwitchFunction.SelectedIndex = 0;
						int switchType = (int)this.cbSwitchType.SelectedValue;
						bool flag5 = this.IsCurrentCircuitAndSwitchOnlyRemotelyVisible();
						this.lblRemoteAvailabilityNote.Visible = flag5;
						this.SetSwitchFunctionDataSources(switchType, flag5, this.cbSwitchFunction);
						bool flag6 = this.cbSwitchFunction.Items.Count > 0;
						if (flag6)
						{
							this.cbSwitchFunction.Enabled = true;
							this.cbSwitchFunction.SelectedIndex = 0;
						}
						else
						{
							this.cbSwitchFunction.Enabled = false;
						}
						this.UpdateSequentialDisplay();
					}
				}
			}
		}

		private unsafe void SetSwitchTypes()
		{
			bool flag = this.cbSwitchType.ValueMember == "";
			if (!flag)
			{
				int num = -1;
				bool flag2 = this.cbSwitchType.SelectedIndex >= 0;
				if (flag2)
				{
					num = (int)this.cbSwitchType.SelectedValue;
				}
				bool displayModuleSelected = this.m_DisplayModuleSelected;
				if (displayModuleSelected)
				{
					this.cbSwitchType.DataSource = this.m_DtDiSwitchTypes;
				}
				else
				{
					bool flag3 = !Native.ModuleListEmpty(this.m_AllAvailableCommanders) && this.cbSwitchModules.Items.Count > 0;
					if (flag3)
					{
						bool flag4 = this.cbSwitchModules.SelectedIndex < 0;
						if (flag4)
						{
							this.cbSwitchModules.SelectedIndex = 0;
						}
						bool flag5 = Native.IsSingleThrowOnlyModule((tModuleType)(*(int*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex) + 4)));
						if (flag5)
						{
							this.cbSwitchType.DataSource = this.m_DtSingleThrowOnlySwitchTypes;
						}
						else
						{
							this.cbSwitchType.DataSource = this.m_DtSciSwitchTypes;
						}
					}
				}
				bool flag6 = num >= 0;
				if (flag6)
				{
					DataTable dataTable = (DataTable)this.cbSwitchType.DataSource;
					int num2;
					for (num2 = 0; num2 < dataTable.Rows.Count; num2++)
					{
						bool flag7 = (int)dataTable.Rows[num2][this.cbSwitchType.ValueMember] == num;
						if (flag7)
						{
							this.cbSwitchType.SelectedIndex = num2;
							break;
						}
					}
					bool flag8 = num2 >= dataTable.Rows.Count;
					if (flag8)
					{
						this.cbSwitchType.SelectedIndex = 0;
					}
				}
				else
				{
					this.cbSwitchType.SelectedIndex = 0;
				}
			}
		}

		private unsafe void ResetCircuitSwitchConfig(tZoneCommanderConfig* commanderConfig)
		{
			Native.memset(commanderConfig, 0, 96U);
		}

		private void SetupSwitchFunctionDataTables()
		{
			this.m_DtSingleThrowMomentaryFunctions.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtSingleThrowMomentaryFunctions.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				9,
				"On/Off"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				11,
				"Dim Up"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				12,
				"Dim Down"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				9,
				"Forward/Off"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				10,
				"Reverse/Off"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				15,
				"Single Button Dim"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				7,
				"Step Up"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				8,
				"Step Down"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				5,
				"On/Restore"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				6,
				"Off/Restore"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				1,
				"On"
			});
			this.m_DtSingleThrowMomentaryFunctions.Rows.Add(new object[]
			{
				2,
				"Off"
			});
			this.m_DtSingleThrowMomentaryFunctionsRemote.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtSingleThrowMomentaryFunctionsRemote.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtSingleThrowMomentaryFunctionsRemote.Rows.Add(new object[]
			{
				4,
				"Toggle"
			});
			this.m_DtSingleThrowMomentaryFunctionsRemote.Rows.Add(new object[]
			{
				1,
				"On (Off Configured Elsewhere)"
			});
			this.m_DtSingleThrowMomentaryFunctionsRemote.Rows.Add(new object[]
			{
				2,
				"Off (On Configured Elsewhere)"
			});
			this.m_DtSingleThrowMomentaryFunctionsRemote.Rows.Add(new object[]
			{
				0,
				"None (Status Only)"
			});
			this.m_DtSingleThrowLatchingFunctions.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtSingleThrowLatchingFunctions.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtSingleThrowLatchingFunctions.Rows.Add(new object[]
			{
				3,
				"On/Off"
			});
			this.m_DtSingleThrowLatchingFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle"
			});
			this.m_DtSingleThrowLatchingFunctions.Rows.Add(new object[]
			{
				1,
				"On"
			});
			this.m_DtSingleThrowLatchingFunctions.Rows.Add(new object[]
			{
				2,
				"Off"
			});
			this.m_DtSingleThrowLatchingFunctions.Rows.Add(new object[]
			{
				9,
				"Forward/Off"
			});
			this.m_DtSingleThrowLatchingFunctions.Rows.Add(new object[]
			{
				10,
				"Reverse/Off"
			});
			this.m_DtSingleThrowLatchingFunctionsRemote.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtSingleThrowLatchingFunctionsRemote.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtSingleThrowLatchingFunctionsRemote.Rows.Add(new object[]
			{
				4,
				"Toggle"
			});
			this.m_DtSingleThrowLatchingFunctionsRemote.Rows.Add(new object[]
			{
				1,
				"On"
			});
			this.m_DtSingleThrowLatchingFunctionsRemote.Rows.Add(new object[]
			{
				2,
				"Off"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				1,
				"On/Off"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				11,
				"Dim Up/Dim Down"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				9,
				"Forward/Reverse"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				9,
				"Out/In"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				9,
				"Up/Down"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				9,
				"Open/Close"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				9,
				"Start/Stop"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				9,
				"On(Fwd)/Off(Rev)"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				7,
				"Step Up/Step Down"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle Forward/Toggle Reverse"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle Out/Toggle In"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle Up/Toggle Down"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle Open/Toggle Close"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle Start/Toggle Stop"
			});
			this.m_DtDoubleThrowCentreOffMomentaryDIFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle On(Fwd)/Toggle Off(Rev)"
			});
			this.m_DtDoubleThrowCentreOffMomentaryFunctions.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtDoubleThrowCentreOffMomentaryFunctions.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtDoubleThrowCentreOffMomentaryFunctions.Rows.Add(new object[]
			{
				1,
				"On/Off"
			});
			this.m_DtDoubleThrowCentreOffMomentaryFunctions.Rows.Add(new object[]
			{
				11,
				"Dim Up/Dim Down"
			});
			this.m_DtDoubleThrowCentreOffMomentaryFunctions.Rows.Add(new object[]
			{
				9,
				"Forward/Reverse"
			});
			this.m_DtDoubleThrowCentreOffMomentaryFunctions.Rows.Add(new object[]
			{
				7,
				"Step Up/Step Down"
			});
			this.m_DtDoubleThrowCentreOffMomentaryFunctions.Rows.Add(new object[]
			{
				4,
				"Toggle Forward/Toggle Reverse"
			});
			this.m_DtDoubleThrowCentreOffMomentaryFunctionsRemote.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtDoubleThrowCentreOffMomentaryFunctionsRemote.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtDoubleThrowCentreOffMomentaryFunctionsRemote.Rows.Add(new object[]
			{
				1,
				"On/Off"
			});
			this.m_DtDoubleThrowLatchingFunctions.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtDoubleThrowLatchingFunctions.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtDoubleThrowLatchingFunctions.Rows.Add(new object[]
			{
				1,
				"On/Off"
			});
			this.m_DtDirectOnOffFunctions.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtDirectOnOffFunctions.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtDirectOnOffFunctions.Rows.Add(new object[]
			{
				9,
				"Direct On/Off"
			});
			this.m_DtDoubleThrowSequentialDIFunctions.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtDoubleThrowSequentialDIFunctions.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.cbSwitchFunction.DataSource = this.m_DtSingleThrowMomentaryFunctions;
			this.cbSwitchFunction.DisplayMember = "CommanderTypeString";
			this.cbSwitchFunction.ValueMember = "CommanderTypeInt";
			this.cbSwitchFunction.SelectedIndex = 0;
		}

		private void SetupSwitchTypeDataTables()
		{
			this.m_DtSingleThrowOnlySwitchTypes.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtSingleThrowOnlySwitchTypes.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtSingleThrowOnlySwitchTypes.Rows.Add(new object[]
			{
				2,
				"Single Throw Momentary"
			});
			this.m_DtSingleThrowOnlySwitchTypes.Rows.Add(new object[]
			{
				4,
				"Single Throw Latching"
			});
			this.m_DtSciSwitchTypes.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtSciSwitchTypes.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtSciSwitchTypes.Rows.Add(new object[]
			{
				1,
				"Double Throw Momentary"
			});
			this.m_DtSciSwitchTypes.Rows.Add(new object[]
			{
				2,
				"Single Throw Momentary"
			});
			this.m_DtSciSwitchTypes.Rows.Add(new object[]
			{
				3,
				"Double Throw Latching"
			});
			this.m_DtSciSwitchTypes.Rows.Add(new object[]
			{
				4,
				"Single Throw Latching"
			});
			this.m_DtDiSwitchTypes.Columns.Add("CommanderTypeInt", global::System.Type.GetType("System.Int32"));
			this.m_DtDiSwitchTypes.Columns.Add("CommanderTypeString", global::System.Type.GetType("System.String"));
			this.m_DtDiSwitchTypes.Rows.Add(new object[]
			{
				1,
				"Double Throw Momentary"
			});
			this.m_DtDiSwitchTypes.Rows.Add(new object[]
			{
				2,
				"Single Throw Momentary"
			});
			this.m_DtDiSwitchTypes.Rows.Add(new object[]
			{
				3,
				"Double Throw Latching"
			});
			this.m_DtDiSwitchTypes.Rows.Add(new object[]
			{
				4,
				"Single Throw Latching"
			});
			this.cbSwitchType.DataSource = this.m_DtSingleThrowOnlySwitchTypes;
			this.cbSwitchType.DisplayMember = "CommanderTypeString";
			this.cbSwitchType.ValueMember = "CommanderTypeInt";
			this.cbSwitchType.SelectedIndex = 0;
		}

		private unsafe void UpdateToCommanderConfig()
		{
			bool flag = this.m_pModifiedCommanderConfig == null;
			if (!flag)
			{
				bool flag2 = this.cbSwitchType.ValueMember == "" || this.cbSwitchType.ValueMember == "";
				if (!flag2)
				{
					byte* config = (byte*)this.m_pModifiedCommanderConfig;
					int* configFlags = (int*)(config + 4);
					int* configOptions = (int*)(config + 92);
					int* advancedFlags = (int*)((byte*)this.m_advanced_settings + 4);
					int* advancedOptions = (int*)((byte*)this.m_advanced_settings + 92);
					byte* selectedInput = (byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex);
					*(sbyte*)(config + 8) = (sbyte)Native.StringToCharArray(this.tbSwitchName.Text, (sbyte*)(config + 9), 32U);
					Native.SetCommanderInput(this.m_pModifiedCommanderConfig, (uint)(*(int*)(selectedInput + 48)));
					bool displayModuleSelected = this.m_DisplayModuleSelected;
					if (displayModuleSelected)
					{
						*configFlags = (*configFlags & -64) | (*(int*)(selectedInput + 56) >> 24 & 255 & 63);
					}
					else
					{
						*configFlags &= -64;
					}
					*configFlags &= -229377;
					*(ushort*)(config + 42) = *(ushort*)this.m_pCurrentCircuitConfig;
					int num = (int)this.cbSwitchType.SelectedValue;
					switch (num)
					{
					case 1:
					case 2:
						*configOptions |= 1024;
						break;
					default:
						*configOptions &= -1025;
						break;
					}
					int num2 = (int)this.cbSwitchType.SelectedValue;
					switch (num2)
					{
					case 1:
					case 3:
						*(sbyte*)(config + 2) = 1;
						break;
					default:
						*(sbyte*)(config + 2) = 0;
						break;
					}
					bool flag3 = config[2] != 0;
					if (flag3)
					{
						bool flag4 = !this.m_DisplayModuleSelected && this.chkbSwapThrowFunctions.Checked;
						if (flag4)
						{
							int num3 = (int)this.cbSwitchFunction.SelectedValue;
							switch (num3)
							{
							case 1:
								*configOptions = (*configOptions & -64) | 2;
								break;
							case 2:
								*configOptions = (*configOptions & -64) | 1;
								break;
							case 4:
								*configOptions = (*configOptions & -64) | 22;
								break;
							case 5:
								*configOptions = (*configOptions & -64) | 6;
								break;
							case 6:
								*configOptions = (*configOptions & -64) | 5;
								break;
							case 7:
								*configOptions = (*configOptions & -64) | 8;
								break;
							case 8:
								*configOptions = (*configOptions & -64) | 7;
								break;
							case 9:
								*configOptions = (*configOptions & -64) | 10;
								break;
							case 10:
								*configOptions = (*configOptions & -64) | 9;
								break;
							case 11:
								*configOptions = (*configOptions & -64) | 12;
								break;
							case 12:
								*configOptions = (*configOptions & -64) | 11;
								break;
							case 13:
								*configOptions = (*configOptions & -64) | 14;
								break;
							case 14:
								*configOptions = (*configOptions & -64) | 13;
								break;
							case 22:
								*configOptions = (*configOptions & -64) | 4;
								break;
							default:
								*configOptions &= -64;
								break;
							}
						}
						else
						{
							byte b2 = (byte)(int)this.cbSwitchFunction.SelectedValue;
							bool flag5 = b2 >= 34;
							if (flag5)
							{
								byte b = (byte)(b2 - 34);
								bool flag6 = b + 17 <= 21;
								if (flag6)
								{
									*configOptions = (*configOptions & -64) | (b + 17 & 63);
									*configFlags &= -229377;
								}
								else
								{
									*configOptions = (*configOptions & -64) | ((b & 3) + 17 & 63);
									*configFlags = (*configFlags & -229377) | ((b >> 2 & 3 & 7) << 15);
								}
							}
							else
							{
								b2 = (byte)(b2 & 63);
								*configOptions = (*configOptions & -64) | (b2 & 63);
							}
						}
						bool exponential_dimming = this.m_exponential_dimming && ((*configOptions & 63) == 11 || (*configOptions & 63) == 12);
						if (exponential_dimming)
						{
							*configOptions = (*configOptions & -64) | ((*configOptions & 63) + 2 & 63);
						}
					}
					else
					{
						bool flag7 = (int)this.cbSwitchFunction.SelectedValue >= 34;
						if (flag7)
						{
							byte b3 = (byte)((int)this.cbSwitchFunction.SelectedValue - 34);
							bool flag8 = b3 + 17 <= 21;
							if (flag8)
							{
								*configOptions = (*configOptions & -64) | (b3 + 17 & 63);
								*configFlags &= -229377;
							}
							else
							{
								*configOptions = (*configOptions & -64) | ((b3 & 3) + 17 & 63);
								*configFlags = (*configFlags & -229377) | ((b3 >> 2 & 3 & 7) << 15);
							}
						}
						else
						{
							object selectedValue = this.cbSwitchFunction.SelectedValue;
							*configOptions = (*configOptions & -64) | ((int)selectedValue & 63 & 63);
						}
						*configOptions &= -8193;
						bool flag9 = this.chkbLongPress.Enabled && this.chkbLongPress.Checked && (uint)(*configOptions & 63) >= 17U && (uint)(*configOptions & 63) <= 21U;
						if (flag9)
						{
							*configOptions = (*configOptions & -64) | ((*configOptions & 63) + 12 & 63);
							bool @checked = this.chkbLongPressMomentary.Checked;
							if (@checked)
							{
								*configOptions |= 8192;
							}
						}
						bool flag10 = (*configOptions & 63) == 11 || (*configOptions & 63) == 12;
						if (flag10)
						{
							bool exponential_dimming2 = this.m_exponential_dimming;
							if (exponential_dimming2)
							{
								*configOptions = (*configOptions & -64) | ((*configOptions & 63) + 2 & 63);
							}
						}
						else
						{
							bool flag11 = (*configOptions & 63) == 15;
							if (flag11)
							{
								bool exponential_dimming3 = this.m_exponential_dimming;
								if (exponential_dimming3)
								{
									*configOptions = (*configOptions & -64) | ((*configOptions & 63) + 1 & 63);
								}
							}
						}
					}
					bool flag12 = Native.IsDisplayDipswitch(*(ushort*)config) != 0;
					if (flag12)
					{
						bool flag13 = config[2] != 0;
						if (flag13)
						{
							switch (this.cbSwitchFunction.SelectedIndex)
							{
							case 3:
							case 10:
								*configFlags = (*configFlags & -449) | 64;
								break;
							case 4:
							case 11:
								*configFlags = (*configFlags & -449) | 128;
								break;
							case 5:
							case 12:
								*configFlags = (*configFlags & -449) | 192;
								break;
							case 6:
							case 13:
								*configFlags = (*configFlags & -449) | 320;
								break;
							case 7:
							case 14:
								*configFlags = (*configFlags & -449) | 256;
								break;
							default:
								*configFlags &= -449;
								break;
							}
						}
						else
						{
							bool flag14 = (*configOptions >> 10 & 1) != 0;
							if (flag14)
							{
								switch (this.cbSwitchFunction.SelectedIndex)
								{
								case 5:
								case 6:
									*configFlags = (*configFlags & -449) | 256;
									break;
								case 7:
								case 8:
									*configFlags = (*configFlags & -449) | 320;
									break;
								case 9:
								case 10:
									*configFlags = (*configFlags & -449) | 384;
									break;
								case 11:
								case 12:
									*configFlags |= 448;
									break;
								case 13:
								case 14:
									*configFlags = (*configFlags & -449) | 64;
									break;
								case 21:
									*configFlags = (*configFlags & -449) | 128;
									break;
								default:
									*configFlags &= -449;
									break;
								}
							}
							else
							{
								switch (this.cbSwitchFunction.SelectedIndex)
								{
								case 4:
								case 5:
								case 6:
									*configFlags = (*configFlags & -449) | 256;
									break;
								case 7:
								case 8:
									*configFlags = (*configFlags & -449) | 320;
									break;
								case 9:
								case 10:
									*configFlags = (*configFlags & -449) | 384;
									break;
								case 11:
								case 12:
									*configFlags |= 448;
									break;
								default:
									*configFlags &= -449;
									break;
								}
							}
						}
					}
					else
					{
						*configFlags &= -449;
					}
					bool flag15 = *(int*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex) + 4) == 15 && (uint)(*(int*)(selectedInput + 48) & 255) >= 18U && (uint)(*(int*)(selectedInput + 48) & 255) < 24U;
					if (flag15)
					{
						bool flag16 = this.cbSwitchFunction.SelectedIndex > 2;
						if (flag16)
						{
							*configOptions |= 64;
						}
						else
						{
							*configOptions &= -65;
						}
					}
					else
					{
						bool flag17 = Native.IsDisplayDipswitch(*(ushort*)config) != 0;
						if (flag17)
						{
							*configOptions &= -65;
						}
						else
						{
							bool flag18 = (*advancedOptions >> 6 & 1) != 0;
							if (flag18)
							{
								*configOptions |= 64;
							}
							else
							{
								*configOptions &= -65;
							}
						}
					}
					bool flag19 = (*advancedOptions >> 7 & 1) != 0;
					if (flag19)
					{
						*configOptions |= 128;
					}
					else
					{
						*configOptions &= -129;
					}
					bool flag20 = (*advancedOptions >> 9 & 1) != 0;
					if (flag20)
					{
						*configOptions |= 512;
					}
					else
					{
						*configOptions &= -513;
					}
					*configOptions = (*configOptions & -6145) | ((*advancedOptions >> 11 & 3 & 3) << 11);
					*configFlags = (*configFlags & -1537) | ((*advancedFlags >> 9 & 3 & 3) << 9);
					bool flag21 = this.MomentarySelected();
					if (flag21)
					{
						*configOptions = (*configOptions & -16385) | ((*advancedOptions >> 14 & 1 & 1) << 14);
					}
					else
					{
						*configOptions &= -16385;
					}
				}
			}
		}

		private unsafe void UpdateFromCommanderConfig()
		{
			byte* config = (byte*)this.m_pModifiedCommanderConfig;
			int* configFlags = (int*)(config + 4);
			int* configOptions = (int*)(config + 92);
			this.tbSwitchName.Text = Native.CharArrayToString((sbyte*)(config + 9), 32U);
			bool flag = this.m_pModifiedCommanderConfig == this.m_pNewCommanderConfig;
			if (flag)
			{
				byte b;
				for (b = 0; b < Native.ModuleListSize(this.m_AllAvailableCommanders); b += 1)
				{
					bool flag2 = *(byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)b) == m_PreviousModuleDipswitch;
					if (flag2)
					{
						this.cbSwitchModules.SelectedIndex = (int)b;
						break;
					}
				}
				bool flag3 = b >= Native.ModuleListSize(this.m_AllAvailableCommanders) && Native.ModuleListSize(this.m_AllAvailableCommanders) > 0U;
				if (flag3)
				{
					this.cbSwitchModules.SelectedIndex = 0;
				}
			}
			else
			{
				bool flag4 = false;
				for (byte i = 0; i < Native.ModuleListSize(this.m_AllAvailableCommanders); i += 1)
				{
					bool flag5 = (int)(*(byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)i)) == (int)Native.GetModuleDipswitch(*(ushort*)config);
					if (flag5)
					{
						flag4 = true;
						this.cbSwitchModules.SelectedIndex = (int)i;
						break;
					}
				}
				bool flag6 = !flag4;
				if (flag6)
				{
					Control control;
					bool visible = this.Visible;
					if (visible)
					{
						control = this;
					}
					else
					{
						control = this.Parent;
					}
					frmDialog.ShowDialogForm(control, "The Module this Switch is configured for cannot be found.\n\n\rPlease Select a new Module and Throw(s).", "Whoops!...", MessageBoxButtons.OK);
					bool flag7 = Native.ModuleListSize(this.m_AllAvailableCommanders) > 0U;
					if (flag7)
					{
						this.cbSwitchModules.SelectedIndex = 0;
					}
				}
			}
			this.SetSwitchTypes();
			int num = 0;
			bool flag8 = this.m_pModifiedCommanderConfig == this.m_pNewCommanderConfig;
			if (flag8)
			{
				num = m_PreviousSwitchType;
			}
			else
			{
				bool flag9 = config[2] != 0;
				if (flag9)
				{
					bool flag10 = (*configOptions >> 10 & 1) == 1;
					if (flag10)
					{
						num = 1;
					}
					else
					{
						num = 3;
					}
				}
				else
				{
					bool flag11 = (*configOptions >> 10 & 1) == 1;
					if (flag11)
					{
						num = 2;
					}
					else
					{
						num = 4;
					}
				}
			}
			DataTable dataTable = (DataTable)this.cbSwitchType.DataSource;
			byte b2;
			for (b2 = 0; b2 < dataTable.Rows.Count; b2 += 1)
			{
				bool flag12 = (int)dataTable.Rows[(int)b2][this.cbSwitchType.ValueMember] == num;
				if (flag12)
				{
					this.cbSwitchType.SelectedIndex = (int)b2;
					break;
				}
			}
			bool flag13 = b2 >= dataTable.Rows.Count;
			if (flag13)
			{
				this.cbSwitchType.SelectedIndex = 0;
			}
			this.SetAvailableThrows();
			for (byte j = 0; j < Native.InputListSize(this.m_AvailableCommanders); j += 1)
			{
				byte* input = (byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)j);
				bool flag14 = Native.IsDisplayModule((tModuleType)(*(int*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex) + 4)));
				if (flag14)
				{
					bool flag15 = *(int*)(input + 48) == (int)Native.GetCommanderInput(this.m_pModifiedCommanderConfig) && (*(int*)(input + 56) >> 24 & 255) == (*configFlags & 63);
					if (flag15)
					{
						this.cbSelectedThrows.SelectedIndex = (int)j;
						break;
					}
				}
				else
				{
					bool flag16 = *(int*)(input + 48) == (int)Native.GetCommanderInput(this.m_pModifiedCommanderConfig);
					if (flag16)
					{
						this.cbSelectedThrows.SelectedIndex = (int)j;
						break;
					}
				}
			}
			this.SetSwitchFunctions();
			byte b3 = 0;
			bool flag17 = config[2] == 1;
			if (flag17)
			{
				uint key = (uint)(*configOptions & 63);
				switch (key)
				{
				case 2U:
					this.chkbSwapThrowFunctions.Checked = true;
					b3 = 1;
					break;
				case 8U:
					this.chkbSwapThrowFunctions.Checked = true;
					b3 = 7;
					break;
				case 10U:
					this.chkbSwapThrowFunctions.Checked = true;
					b3 = 9;
					break;
				case 12U:
					this.chkbSwapThrowFunctions.Checked = true;
					b3 = 11;
					break;
				case 13U:
					b3 = 11;
					break;
				case 14U:
					this.chkbSwapThrowFunctions.Checked = true;
					b3 = 11;
					break;
				case 22U:
					this.chkbSwapThrowFunctions.Checked = true;
					b3 = 4;
					break;
				default:
					b3 = (byte)(*configOptions & 63);
					this.chkbSwapThrowFunctions.Checked = false;
					break;
				}
				bool flag18 = b3 >= 17 && b3 <= 21;
				if (flag18)
				{
					bool flag19 = (*configFlags >> 15 & 7) > 0;
					if (flag19)
					{
						b3 = (byte)(b3 - 17 + ((*configFlags >> 15 & 7) << 2) + 34);
					}
				}
				else
				{
					bool flag20 = b3 >= 29 && b3 <= 33 && (*configFlags >> 15 & 7) > 0;
					if (flag20)
					{
						b3 = (byte)(b3 - 29 + ((*configFlags >> 15 & 7) << 2) + 34);
					}
				}
			}
			else
			{
				uint key2 = (uint)(*configOptions & 63);
				switch (key2)
				{
				case 13U:
					b3 = 11;
					break;
				case 14U:
					b3 = 12;
					break;
				case 15U:
				case 16U:
					b3 = 15;
					break;
				case 29U:
				case 30U:
				case 31U:
				case 32U:
				case 33U:
					b3 = (byte)((*configOptions & 63) - 29 + 17);
					break;
				default:
					b3 = (byte)(*configOptions & 63);
					break;
				}
				bool flag21 = b3 >= 17 && b3 <= 21;
				if (flag21)
				{
					bool flag22 = (*configFlags >> 15 & 7) > 0;
					if (flag22)
					{
						b3 = (byte)(b3 - 17 + ((*configFlags >> 15 & 7) << 2) + 34);
					}
				}
				else
				{
					bool flag23 = b3 >= 29 && b3 <= 33 && (*configFlags >> 15 & 7) > 0;
					if (flag23)
					{
						b3 = (byte)(b3 - 29 + ((*configFlags >> 15 & 7) << 2) + 34);
					}
				}
			}
			bool flag24 = *(int*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex) + 4) == 15 && Native.InputListSize(this.m_AvailableCommanders) > 0U && (uint)(*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48) & 255) >= 18U && (uint)(*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48) & 255) < 24U;
			if (flag24)
			{
				bool inverted = (*configOptions >> 6 & 1) != 0;
				uint key3 = (uint)(*configOptions & 63);
				switch (key3)
				{
				case 23U:
					this.cbSwitchFunction.SelectedIndex = inverted ? 3 : 0;
					break;
				case 24U:
					this.cbSwitchFunction.SelectedIndex = inverted ? 4 : 1;
					break;
				case 25U:
					this.cbSwitchFunction.SelectedIndex = inverted ? 5 : 2;
					break;
				default:
					this.cbSwitchFunction.SelectedIndex = 0;
					break;
				}
			}
			else
			{
				bool displayModuleSelected = this.m_DisplayModuleSelected;
				if (displayModuleSelected)
				{
					int displayMode = *configFlags >> 6 & 7;
					if ((b3 == 9 || b3 == 10) && num == 2)
					{
						switch (displayMode)
						{
						case 0:
							this.cbSwitchFunction.SelectedIndex = 1;
							break;
						case 1:
							this.cbSwitchFunction.SelectedIndex = (b3 == 9) ? 13 : 14;
							break;
						case 4:
							this.cbSwitchFunction.SelectedIndex = (b3 == 9) ? 5 : 6;
							break;
						case 5:
							this.cbSwitchFunction.SelectedIndex = (b3 == 9) ? 7 : 8;
							break;
						case 6:
							this.cbSwitchFunction.SelectedIndex = (b3 == 9) ? 9 : 10;
							break;
						case 7:
							this.cbSwitchFunction.SelectedIndex = (b3 == 9) ? 11 : 12;
							break;
						default:
							this.cbSwitchFunction.SelectedIndex = 0;
							break;
						}
					}
					else if ((b3 == 9 || b3 == 10) && num == 1)
					{
						switch (displayMode)
						{
						case 0:
							this.cbSwitchFunction.SelectedIndex = 2;
							break;
						case 1:
							this.cbSwitchFunction.SelectedIndex = 3;
							break;
						case 2:
							this.cbSwitchFunction.SelectedIndex = 4;
							break;
						case 3:
							this.cbSwitchFunction.SelectedIndex = 5;
							break;
						case 4:
							this.cbSwitchFunction.SelectedIndex = 7;
							break;
						case 5:
							this.cbSwitchFunction.SelectedIndex = 6;
							break;
						default:
							this.cbSwitchFunction.SelectedIndex = 0;
							break;
						}
					}
					else if ((b3 == 4 || b3 == 22) && num == 1)
					{
						switch (displayMode)
						{
						case 0:
							this.cbSwitchFunction.SelectedIndex = 9;
							break;
						case 1:
							this.cbSwitchFunction.SelectedIndex = 10;
							break;
						case 2:
							this.cbSwitchFunction.SelectedIndex = 11;
							break;
						case 3:
							this.cbSwitchFunction.SelectedIndex = 12;
							break;
						case 4:
							this.cbSwitchFunction.SelectedIndex = 14;
							break;
						case 5:
							this.cbSwitchFunction.SelectedIndex = 13;
							break;
						default:
							this.cbSwitchFunction.SelectedIndex = 9;
							break;
						}
					}
					else if (num == 2 && b3 == 1 && displayMode == 2 && this.cbSwitchFunction.Items.Count > 21)
					{
						this.cbSwitchFunction.SelectedIndex = 21;
					}
					else
					{
						byte b4;
						for (b4 = 0; b4 < this.cbSwitchFunction.Items.Count; b4 += 1)
						{
							this.cbSwitchFunction.SelectedIndex = (int)b4;
							bool flag40 = (int)this.cbSwitchFunction.SelectedValue == (int)b3;
							if (flag40)
							{
								this.cbSwitchFunction.SelectedIndex = (int)b4;
								break;
							}
						}
						bool flag41 = b4 >= this.cbSwitchFunction.Items.Count;
						if (flag41)
						{
							this.cbSwitchFunction.SelectedIndex = 0;
						}
					}
				}
				else
				{
					int displayMode2 = *configFlags >> 6 & 7;
					for (byte b5 = 0; b5 < this.cbSwitchFunction.Items.Count; b5 += 1)
					{
						this.cbSwitchFunction.SelectedIndex = (int)b5;
						bool flag42 = config[2] == 0 || b3 != 9;
						if (flag42)
						{
							bool flag43 = (int)this.cbSwitchFunction.SelectedValue == (int)b3;
							if (flag43)
							{
								this.cbSwitchFunction.SelectedIndex = (int)b5;
								break;
							}
							this.cbSwitchFunction.SelectedIndex = 0;
						}
						else
						{
							string functionText = this.cbSwitchFunction.Text;
							bool flag44 = functionText[0] == 'F' && displayMode2 == 0;
							if (flag44)
							{
								this.cbSwitchFunction.SelectedIndex = (int)b5;
								break;
							}
							bool flag45 = functionText[0] == 'O' && functionText[1] == 'u' && displayMode2 == 1;
							if (flag45)
							{
								this.cbSwitchFunction.SelectedIndex = (int)b5;
								break;
							}
							bool flag46 = functionText[0] == 'O' && functionText[1] == 'p' && displayMode2 == 3;
							if (flag46)
							{
								this.cbSwitchFunction.SelectedIndex = (int)b5;
								break;
							}
							bool flag47 = functionText[0] == 'U' && displayMode2 == 2;
							if (flag47)
							{
								this.cbSwitchFunction.SelectedIndex = (int)b5;
								break;
							}
							this.cbSwitchFunction.SelectedIndex = 0;
						}
					}
				}
			}
			bool flag48 = (uint)(*configOptions & 63) >= 29U && (uint)(*configOptions & 63) <= 33U;
			if (flag48)
			{
				this.chkbLongPress.Checked = true;
				bool flag49 = (*configOptions >> 13 & 1) != 0;
				if (flag49)
				{
					this.chkbLongPressMomentary.Checked = true;
				}
				else
				{
					this.chkbLongPressMomentary.Checked = false;
				}
			}
			else
			{
				this.chkbLongPress.Checked = false;
				this.chkbLongPressMomentary.Checked = false;
			}
			this.SetupAdvancedSettings();
		}

		private void SetupAdvancedSettings()
		{
		}

		private unsafe void SetSwapFunctionText()
		{
			bool flag = this.cbSwitchModules.SelectedIndex >= 0 && (int)Native.ModuleListSize(this.m_AllAvailableCommanders) > this.cbSwitchModules.SelectedIndex;
			if (flag)
			{
				int moduleType = *(int*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex) + 4);
				bool flag2 = moduleType == 11 || moduleType == 31 || moduleType == 28;
				if (flag2)
				{
					this.chkbSwapThrowFunctions.Text = "Swap Throw Functions";
				}
				else
				{
					this.chkbSwapThrowFunctions.Text = "Swap Level Functions";
				}
			}
			else
			{
				this.chkbSwapThrowFunctions.Text = "Swap Functions";
			}
		}

		private unsafe void SetThrowsFunctionDisplay()
		{
			string throwAFunction = null;
			string throwBFunction = null;
			string swapped = null;
			string circuitName = null;
			this.SetImage();
			bool flag = this.cbSwitchType.ValueMember == "" || this.cbSwitchFunction.ValueMember == "";
			if (flag)
			{
				return;
			}
			bool flag2 = this.m_pCurrentCircuitConfig == null || this.cbSwitchFunction.SelectedIndex < 0 || this.cbSelectedThrows.SelectedIndex < 0 || this.cbSwitchModules.SelectedIndex < 0 || Native.ModuleListSize(this.m_AllAvailableCommanders) == 0U || Native.InputListSize(this.m_AvailableCommanders) == 0U;
			if (flag2)
			{
				this.disableSwitchDispaly();
				return;
			}
			string selectedThrow = this.cbSelectedThrows.SelectedItem.ToString();
			bool flag3 = selectedThrow.IndexOf("Switch Bank") == 0;
			if (flag3)
			{
				this.disableSwitchDispaly();
				return;
			}
			bool flag4 = selectedThrow.IndexOf("Switch Input") == 0;
			if (!flag4)
			{
				bool flag5 = selectedThrow.IndexOf("Switch to Pos.") != -1;
				if (flag5)
				{
					this.disableSwitchDispaly();
					this.m_DisplayPicture = this.pbSiBattPos;
					this.m_DisplayPicture.Visible = true;
					return;
				}
				bool flag6 = selectedThrow.IndexOf("Switch to Neg.") != -1;
				if (flag6)
				{
					this.disableSwitchDispaly();
					this.m_DisplayPicture = this.pbSiBattNeg;
					this.m_DisplayPicture.Visible = true;
					return;
				}
			}
			circuitName = Native.CharArrayToString((sbyte*)((byte*)this.m_pCurrentCircuitConfig + 6), 32U);
			int moduleType = *(int*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex) + 4);
			bool momentary = (int)this.cbSwitchType.SelectedValue == 1 || (int)this.cbSwitchType.SelectedValue == 2;
			bool flag7 = (int)this.cbSwitchType.SelectedValue == 3 || (int)this.cbSwitchType.SelectedValue == 1;
			if (flag7)
			{
				this.pbArrowThrow1.Visible = true;
				this.pbArrowThrow2.Visible = true;
				bool displayModuleSelected = this.m_DisplayModuleSelected;
				if (displayModuleSelected)
				{
					this.chkbSwapThrowFunctions.Visible = false;
				}
				else
				{
					this.chkbSwapThrowFunctions.Visible = true;
				}
				int num = (int)this.cbSwitchFunction.SelectedValue;
				switch (num)
				{
				case 1:
					throwAFunction = "On";
					throwBFunction = "Off";
					break;
				case 4:
					throwAFunction = "Toggle Forward";
					throwBFunction = "Toggle Reverse";
					break;
				case 7:
					throwAFunction = "Step Up";
					throwBFunction = "Step Down";
					break;
				case 9:
				{
					bool flag8 = this.cbSwitchFunction.Text.Length > 0;
					if (flag8)
					{
						switch (this.cbSwitchFunction.Text[0])
						{
						case 'O':
							if (this.cbSwitchFunction.Text[1] == 'u')
							{
								throwAFunction = "Out";
								throwBFunction = "In";
							}
							else
							{
								throwAFunction = "Open";
								throwBFunction = "Close";
							}
							break;
						case 'F':
							throwAFunction = "Forward";
							throwBFunction = "Reverse";
							break;
						case 'U':
							throwAFunction = "Up";
							throwBFunction = "Down";
							break;
						}
					}
					else
					{
						throwAFunction = "Forward";
						throwBFunction = "Reverse";
					}
					break;
				}
				case 11:
					throwAFunction = "Dim Up";
					throwBFunction = "Dim Down";
					break;
				}
				bool @checked = this.chkbSwapThrowFunctions.Checked;
				if (@checked)
				{
					swapped = throwAFunction;
					throwAFunction = throwBFunction;
					throwBFunction = swapped;
				}
				bool flag9 = moduleType == 16;
				if (flag9)
				{
					this.lblThrow1Function.Text = "Display Button +ON:\n";
					this.lblThrow2Function.Text = "Display Button -OFF:\n";
				}
				else
				{
					int inputKind = *(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 60);
					bool flag10 = inputKind == 9 || inputKind == 10;
					if (flag10)
					{
						this.lblThrow1Function.Text = "";
						this.lblThrow2Function.Text = "";
					}
					else if (moduleType == 13)
					{
						this.lblThrow1Function.Text = "Level High: ";
						this.lblThrow2Function.Text = "Level Low: ";
					}
					else
					{
						this.lblThrow1Function.Text = "Throw A: ";
						this.lblThrow2Function.Text = "Throw B: ";
					}
					if (momentary)
					{
						this.lblThrow1Function.Text += "(momentary)\n";
						this.lblThrow2Function.Text += "(momentary)\n";
					}
					else
					{
						this.lblThrow1Function.Text += "(latching)\n";
						this.lblThrow2Function.Text += "(latching)\n";
					}
				}
				this.lblThrow1Function.Text += circuitName + " - " + throwAFunction;
				this.lblThrow2Function.Text += circuitName + " - " + throwBFunction;
				this.lblThrow1Function.Visible = true;
				this.lblThrow2Function.Visible = true;
				return;
			}
			this.chkbSwapThrowFunctions.Visible = false;
			if (moduleType == 13)
			{
				int inputKind2 = *(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 60);
				bool flag14 = inputKind2 == 9 || inputKind2 == 10;
				if (flag14)
				{
					this.pbArrowThrow1.Visible = true;
					this.pbArrowThrow2.Visible = false;
					this.lblThrow1Function.Visible = true;
					this.lblThrow2Function.Visible = false;
					this.lblThrow1Function.Text = Native.GetInputName((std.InputName*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex));
					if (momentary)
					{
						this.lblThrow1Function.Text += ": (momentary)\n";
					}
					else
					{
						this.lblThrow1Function.Text += ": (latching)\n";
					}
					this.lblThrow1Function.Text = this.lblThrow1Function.Text + circuitName + " - " + this.cbSwitchFunction.Text;
					return;
				}
			}
			else if (moduleType == 14)
			{
				this.pbArrowThrow1.Visible = true;
				this.pbArrowThrow2.Visible = false;
				this.lblThrow1Function.Visible = true;
				this.lblThrow2Function.Visible = false;
				this.lblThrow1Function.Text = this.cbSelectedThrows.Text;
				if (momentary)
				{
					this.lblThrow1Function.Text += ": (momentary)\n";
				}
				else
				{
					this.lblThrow1Function.Text += ": (latching)\n";
				}
				this.lblThrow1Function.Text = this.lblThrow1Function.Text + circuitName + " - " + this.cbSwitchFunction.Text;
				return;
			}
			if (moduleType == 9)
			{
				this.pbArrowThrow1.Visible = true;
				this.pbArrowThrow2.Visible = false;
				this.lblThrow1Function.Visible = true;
				this.lblThrow2Function.Visible = false;
				this.lblThrow1Function.Text = this.cbSelectedThrows.Text;
				if (momentary)
				{
					this.lblThrow1Function.Text += ": (momentary)\n";
				}
				else
				{
					this.lblThrow1Function.Text += ": (latching)\n";
				}
				this.lblThrow1Function.Text = this.lblThrow1Function.Text + circuitName + " - " + this.cbSwitchFunction.Text;
			}
			else if (moduleType == 15)
			{
				this.pbArrowThrow1.Visible = true;
				this.pbArrowThrow2.Visible = false;
				this.lblThrow1Function.Visible = true;
				this.lblThrow2Function.Visible = false;
				this.lblThrow1Function.Text = this.cbSelectedThrows.Text;
				if (momentary)
				{
					this.lblThrow1Function.Text += ": (momentary)\n";
				}
				else
				{
					this.lblThrow1Function.Text += ": (latching)\n";
				}
				this.lblThrow1Function.Text = this.lblThrow1Function.Text + circuitName + " - " + this.cbSwitchFunction.Text;
			}
			else if (moduleType == 3)
			{
				this.pbArrowThrow1.Visible = true;
				this.pbArrowThrow2.Visible = false;
				this.lblThrow1Function.Visible = true;
				this.lblThrow2Function.Visible = false;
				this.lblThrow1Function.Text = this.cbSelectedThrows.Text;
				if (momentary)
				{
					this.lblThrow1Function.Text += ": (momentary)\n";
				}
				else
				{
					this.lblThrow1Function.Text += ": (latching)\n";
				}
				this.lblThrow1Function.Text = this.lblThrow1Function.Text + circuitName + " - " + this.cbSwitchFunction.Text;
			}
			else if (moduleType == 29)
			{
				this.pbArrowThrow1.Visible = true;
				this.pbArrowThrow2.Visible = false;
				this.lblThrow1Function.Visible = true;
				this.lblThrow2Function.Visible = false;
				this.lblThrow1Function.Text = this.cbSelectedThrows.Text;
				if (momentary)
				{
					this.lblThrow1Function.Text += ": (momentary)\n";
				}
				else
				{
					this.lblThrow1Function.Text += ": (latching)\n";
				}
				this.lblThrow1Function.Text = this.lblThrow1Function.Text + circuitName + " - " + this.cbSwitchFunction.Text;
			}
			else if (this.m_DisplayModuleSelected || (*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48) & 1) == 0)
			{
				this.pbArrowThrow1.Visible = true;
				this.pbArrowThrow2.Visible = false;
				this.lblThrow1Function.Visible = true;
				this.lblThrow2Function.Visible = false;
				if (moduleType == 16)
				{
					this.lblThrow1Function.Text = "Display Button +ON:\n";
				}
				else
				{
					if (moduleType == 13)
					{
						this.lblThrow1Function.Text = "Level High: ";
					}
					else
					{
						this.lblThrow1Function.Text = "Throw A: ";
					}
					if (momentary)
					{
						this.lblThrow1Function.Text += "(momentary)\n";
					}
					else
					{
						this.lblThrow1Function.Text += "(latching)\n";
					}
				}
				this.lblThrow1Function.Text += circuitName + " - ";
				this.lblThrow1Function.Text += this.cbSwitchFunction.Text;
			}
			else
			{
				this.pbArrowThrow2.Visible = true;
				this.pbArrowThrow1.Visible = false;
				this.lblThrow2Function.Visible = true;
				this.lblThrow1Function.Visible = false;
				if (moduleType == 16)
				{
					this.lblThrow2Function.Text = "Display Button -OFF:\n";
				}
				else
				{
					if (moduleType == 13)
					{
						this.lblThrow2Function.Text = "Level Low: ";
					}
					else
					{
						this.lblThrow2Function.Text = "Throw B: ";
					}
					if (momentary)
					{
						this.lblThrow2Function.Text += "(momentary)\n";
					}
					else
					{
						this.lblThrow2Function.Text += "(latching)\n";
					}
				}
				this.lblThrow2Function.Text += circuitName + " - ";
				this.lblThrow2Function.Text += this.cbSwitchFunction.Text;
			}
		}

		private void disableSwitchDispaly()
		{
			this.pbArrowThrow1.Visible = false;
			this.pbArrowThrow2.Visible = false;
			this.lblThrow1Function.Visible = false;
			this.lblThrow2Function.Visible = false;
			this.chkbSwapThrowFunctions.Visible = false;
			this.m_DisplayPicture.Visible = false;
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool SingleThrowSelected()
		{
			bool flag = this.cbSwitchType.ValueMember == "";
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				bool flag2 = (int)this.cbSwitchType.SelectedValue == 2 || (int)this.cbSwitchType.SelectedValue == 4;
				if (flag2)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		private bool MomentarySelected()
		{
			bool flag = this.cbSwitchType.ValueMember == "";
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				bool flag2 = (int)this.cbSwitchType.SelectedValue == 2 || (int)this.cbSwitchType.SelectedValue == 1;
				if (flag2)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		private unsafe void PopulateSwitchModules()
		{
			this.cbSwitchModules.Items.Clear();
			for (uint num = 0U; num < Native.ModuleListSize(this.m_AllAvailableCommanders); num += 1U)
			{
				this.cbSwitchModules.Items.Add(Native.CharArrayToString((sbyte*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, num) + 10), 32U));
			}
			bool flag = this.cbSwitchModules.Items.Count == 0;
			if (flag)
			{
				this.cbSwitchModules.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDown;
				this.cbSwitchModules.Text = "No Available Control Interfaces";
				this.cbSwitchModules.Enabled = false;
				this.cbSwitchType.Enabled = false;
				this.cbSelectedThrows.Enabled = false;
				this.cbSwitchFunction.Enabled = false;
				this.btnSwitchConfigurationOk.Enabled = false;
				this.btnAdvancedSwitchOptions.Enabled = false;
				this.tbSwitchName.Enabled = false;
			}
			else
			{
				this.cbSwitchModules.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cbSwitchModules.Enabled = true;
				this.cbSwitchType.Enabled = true;
				this.cbSelectedThrows.Enabled = true;
				this.cbSwitchFunction.Enabled = true;
				this.btnSwitchConfigurationOk.Enabled = true;
				this.btnAdvancedSwitchOptions.Enabled = true;
				this.tbSwitchName.Enabled = true;
			}
		}

		private void SetSwitchFunctionDataSources(int switchType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool showRemoteFunctionsOnly, global::System.Windows.Forms.ComboBox cbFunction)
		{
			DataTable dataTable = null;
			DataTable dataSource = null;
			switch (switchType)
			{
			case 1:
				dataSource = this.GetDoubleThrowMomentaryFunctions(showRemoteFunctionsOnly);
				cbFunction.DataSource = dataSource;
				break;
			case 2:
				dataTable = this.GetSingleThrowMomentaryFunctions(showRemoteFunctionsOnly);
				cbFunction.DataSource = dataTable;
				break;
			case 3:
				cbFunction.DataSource = this.m_DtDoubleThrowLatchingFunctions;
				break;
			case 4:
			{
				bool flag = showRemoteFunctionsOnly;
				DataTable dtSingleThrowLatchingFunctions;
				if (flag)
				{
					dtSingleThrowLatchingFunctions = this.m_DtSingleThrowLatchingFunctionsRemote;
				}
				else
				{
					dtSingleThrowLatchingFunctions = this.m_DtSingleThrowLatchingFunctions;
				}
				cbFunction.DataSource = dtSingleThrowLatchingFunctions;
				break;
			}
			default:
				cbFunction.DataSource = this.m_DtDirectOnOffFunctions;
				break;
			}
		}

		private unsafe void cbSwitchModules_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			bool flag = this.cbSwitchModules.SelectedIndex < 0 || (uint)this.cbSwitchModules.SelectedIndex >= Native.ModuleListSize(this.m_AllAvailableCommanders) || Native.ModuleListSize(this.m_AllAvailableCommanders) == 0U;
			if (flag)
			{
				this.m_selected_dipswitch = 65535U;
			}
			else
			{
				byte* selectedModule = (byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex);
				bool flag2 = *selectedModule == this.m_selected_dipswitch;
				if (!flag2)
				{
					this.m_selected_dipswitch = *selectedModule;
					bool flag3 = Native.IsDisplayModule((tModuleType)(*(int*)(selectedModule + 4)));
					if (flag3)
					{
						this.m_DisplayModuleSelected = true;
					}
					else
					{
						this.m_DisplayModuleSelected = false;
					}
					bool focused = this.cbSwitchModules.Focused;
					if (focused)
					{
						this.SetSwitchTypes();
						this.SetAvailableThrows();
						this.SetSwitchFunctions();
						this.SetSwapFunctionText();
						this.SetThrowsFunctionDisplay();
					}
				}
			}
		}

		private void cbSwapThrowFunctions_CheckedChanged(object sender, global::System.EventArgs e)
		{
			bool flag = !this.chkbSwapThrowFunctions.Focused;
			if (!flag)
			{
				this.SetThrowsFunctionDisplay();
			}
		}

		private void btnSwitchConfigurationCancel_Click(object sender, global::System.EventArgs e)
		{
			base.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		}

		private unsafe void btnAdvancedSwitchOptions_Click(object sender, global::System.EventArgs e)
		{
			bool flag = Native.InputListEmpty(this.m_AvailableCommanders);
			if (!flag)
			{
				int* advancedFlags = (int*)((byte*)this.m_advanced_settings + 4);
				int* advancedOptions = (int*)((byte*)this.m_advanced_settings + 92);
				this.m_FrmSwitchModificationAdvanced.SetDisplay(this.m_DisplayModuleSelected);
				this.UpdateExponentialDimmingVisible();
				this.m_FrmSwitchModificationAdvanced.SetInvert((*advancedOptions >> 6 & 1) != 0);
				this.m_FrmSwitchModificationAdvanced.SetSystemsOnAnd((*advancedOptions >> 7 & 1) != 0);
				bool overrideTimerFunction;
				bool flag2 = (*advancedOptions >> 9 & 1) != 0;
				if (flag2)
				{
					overrideTimerFunction = true;
				}
				else
				{
					overrideTimerFunction = false;
				}
				this.m_FrmSwitchModificationAdvanced.SetOverrideTimerFunction(overrideTimerFunction);
				this.m_FrmSwitchModificationAdvanced.SetCommanderPriority((byte)(*advancedOptions >> 11 & 3));
				this.m_FrmSwitchModificationAdvanced.SetConfirmationDialog((byte)(*advancedFlags >> 9 & 3));
				this.m_FrmSwitchModificationAdvanced.SetExponentialDimmingVisible(this.m_exponential_dimming_visible);
				this.m_FrmSwitchModificationAdvanced.SetExponentialDimming(this.m_exponential_dimming_visible && this.m_exponential_dimming);
				this.m_FrmSwitchModificationAdvanced.SetFastTimeout((*advancedOptions >> 14 & 1) != 0);
				this.m_FrmSwitchModificationAdvanced.SetFastTimeoutVisible(this.MomentarySelected());
				bool flag3 = this.m_FrmSwitchModificationAdvanced.ShowDialog() == global::System.Windows.Forms.DialogResult.OK;
				if (flag3)
				{
					this.m_exponential_dimming = this.m_FrmSwitchModificationAdvanced.GetExponentialDimming();
					bool flag4 = *(int*)((byte*)Native.ModuleListAt(this.m_AllAvailableCommanders, (uint)this.cbSwitchModules.SelectedIndex) + 4) == 15 && (uint)(*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48) & 255) >= 18U && (uint)(*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48) & 255) < 24U;
					if (flag4)
					{
						bool flag5 = this.cbSwitchFunction.SelectedIndex > 2;
						if (flag5)
						{
							*advancedOptions |= 64;
						}
						else
						{
							*advancedOptions &= -65;
						}
					}
					else
					{
						bool displayModuleSelected = this.m_DisplayModuleSelected;
						if (displayModuleSelected)
						{
							*advancedOptions &= -65;
						}
						else
						{
							bool flag6 = this.m_FrmSwitchModificationAdvanced.GetInvert();
							if (flag6)
							{
								*advancedOptions |= 64;
							}
							else
							{
								*advancedOptions &= -65;
							}
						}
					}
					bool flag7 = this.m_FrmSwitchModificationAdvanced.GetSystemsOnAnd();
					if (flag7)
					{
						*advancedOptions |= 128;
					}
					else
					{
						*advancedOptions &= -129;
					}
					bool flag8 = this.m_FrmSwitchModificationAdvanced.GetOverrideTimerFunction();
					if (flag8)
					{
						*advancedOptions |= 512;
					}
					else
					{
						*advancedOptions &= -513;
					}
					byte commanderPriority = this.m_FrmSwitchModificationAdvanced.GetCommanderPriority();
					*advancedOptions = (*advancedOptions & -6145) | ((commanderPriority & 3 & 3) << 11);
					byte confirmationDialog = this.m_FrmSwitchModificationAdvanced.GetConfirmationDialog();
					*advancedFlags = (*advancedFlags & -1537) | ((confirmationDialog & 3) << 9);
					byte fastTimeout = (byte)(this.m_FrmSwitchModificationAdvanced.GetFastTimeout() ? 1 : 0);
					*advancedOptions = (*advancedOptions & -16385) | ((fastTimeout & 1) << 14);
				}
			}
		}

		private void tbSwitchName_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
		{
			bool flag = e.KeyChar == '\r';
			if (flag)
			{
				e.Handled = true;
				this.btnSwitchConfigurationOk.Focus();
			}
		}

		private void cbSwitchModules_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
		{
			bool flag = e.KeyChar == '\r';
			if (flag)
			{
				e.Handled = true;
				base.SelectNextControl(this.ActiveControl, true, false, true, true);
			}
		}

		private void cbSelectedThrows_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
		{
			bool flag = e.KeyChar == '\r';
			if (flag)
			{
				e.Handled = true;
				base.SelectNextControl(this.ActiveControl, true, false, true, true);
			}
		}

		private void chkbSwapThrowFunctions_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
		{
			bool flag = e.KeyChar == '\r';
			if (flag)
			{
				e.Handled = true;
				base.SelectNextControl(this.ActiveControl, true, false, true, true);
			}
		}

		private unsafe void cbSwitchType_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			bool flag = this.cbSwitchType.ValueMember == "" || this.cbSwitchFunction.ValueMember == "";
			if (!flag)
			{
				bool flag2 = this.cbSwitchType.SelectedIndex >= 0;
				if (flag2)
				{
					bool flag3 = (int)this.cbSwitchType.SelectedValue == this.m_PreviousSwitchTypeSelection;
					if (flag3)
					{
						return;
					}
					this.m_PreviousSwitchTypeSelection = (int)this.cbSwitchType.SelectedValue;
				}
				bool flag4 = !this.cbSwitchType.Focused;
				if (!flag4)
				{
					uint num = 0U;
					bool flag5 = this.cbSelectedThrows.SelectedIndex >= 0 && this.cbSelectedThrows.SelectedIndex < (int)Native.InputListSize(this.m_AvailableCommanders);
					if (flag5)
					{
						num = (uint)(*(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48));
					}
					int num2 = (int)this.cbSwitchFunction.SelectedValue;
					this.SetAvailableThrows();
					uint num3;
					for (num3 = 0U; num3 < Native.InputListSize(this.m_AvailableCommanders); num3 += 1U)
					{
						bool flag6 = *(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, num3) + 48) == (int)num;
						if (flag6)
						{
							this.cbSelectedThrows.SelectedIndex = (int)num3;
							break;
						}
					}
					this.SetSwitchFunctions();
					DataTable dataTable = (DataTable)this.cbSwitchFunction.DataSource;
					for (num3 = 0U; (int)num3 < dataTable.Rows.Count; num3 += 1U)
					{
						bool flag7 = (int)dataTable.Rows[(int)num3][this.cbSwitchFunction.ValueMember] == num2;
						if (flag7)
						{
							this.cbSwitchFunction.SelectedIndex = (int)num3;
							break;
						}
					}
					this.SetSwapFunctionText();
					this.SetThrowsFunctionDisplay();
				}
			}
		}

		private void cbSwitchFunction_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			bool flag = this.cbSwitchFunction.ValueMember == "";
			if (!flag)
			{
				bool flag2 = this.cbSwitchFunction.SelectedIndex >= 0 && (int)this.cbSwitchFunction.SelectedValue != this.m_PreviousSwitchFunctionSelection;
				if (flag2)
				{
					this.m_PreviousSwitchFunctionSelection = (int)this.cbSwitchFunction.SelectedValue;
					this.UpdateSequentialDisplay();
					bool flag3 = !this.cbSwitchFunction.Focused;
					if (!flag3)
					{
						this.UpdateExponentialDimmingVisible();
						this.SetThrowsFunctionDisplay();
					}
				}
			}
		}

		private void cbSwitchType_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
		{
			bool flag = e.KeyChar == '\r';
			if (flag)
			{
				e.Handled = true;
				base.SelectNextControl(this.ActiveControl, true, false, true, true);
			}
		}

		private void cbSwitchFunction_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
		{
			bool flag = e.KeyChar == '\r';
			if (flag)
			{
				e.Handled = true;
				bool visible = this.chkbSwapThrowFunctions.Visible;
				if (visible)
				{
					base.SelectNextControl(this.ActiveControl, true, false, true, true);
				}
				else
				{
					this.btnSwitchConfigurationOk.Focus();
				}
			}
		}

		private unsafe void cbSelectedThrows_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			bool flag = this.cbSelectedThrows.SelectedIndex >= 0 && this.cbSelectedThrows.SelectedIndex < (int)Native.InputListSize(this.m_AvailableCommanders);
			if (flag)
			{
				int selectedInputId = *(int*)((byte*)Native.InputListAt(this.m_AvailableCommanders, (uint)this.cbSelectedThrows.SelectedIndex) + 48);
				bool flag2 = (int)this.m_PreviousSelectedThrowsSelection == selectedInputId;
				if (flag2)
				{
					return;
				}
				this.m_PreviousSelectedThrowsSelection = (uint)selectedInputId;
			}
			else
			{
				this.m_PreviousSelectedThrowsSelection = 0U;
			}
			bool focused = this.cbSelectedThrows.Focused;
			if (focused)
			{
				int selectedIndex = this.cbSwitchFunction.SelectedIndex;
				this.SetSwitchFunctions();
				bool flag3 = selectedIndex >= 0 && this.cbSwitchFunction.Items.Count > selectedIndex;
				if (flag3)
				{
					this.cbSwitchFunction.SelectedIndex = selectedIndex;
				}
				this.SetThrowsFunctionDisplay();
			}
		}

		private void chkbLongPress_CheckedChanged(object sender, global::System.EventArgs e)
		{
			this.UpdateSequentialDisplay();
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(frmSwitchModification));
			this.lblSwitchFunction = new global::System.Windows.Forms.Label();
			this.lblSwitchModule = new global::System.Windows.Forms.Label();
			this.cbSwitchModules = new global::System.Windows.Forms.ComboBox();
			this.cbSelectedThrows = new global::System.Windows.Forms.ComboBox();
			this.lblSelectedSwitchAndThrows = new global::System.Windows.Forms.Label();
			this.lblThrow1Function = new global::System.Windows.Forms.Label();
			this.btnSwitchConfigurationCancel = new global::System.Windows.Forms.Button();
			this.btnSwitchConfigurationOk = new global::System.Windows.Forms.Button();
			this.pbCarlingSwitch = new global::System.Windows.Forms.PictureBox();
			this.lblThrow2Function = new global::System.Windows.Forms.Label();
			this.pbArrowThrow2 = new global::System.Windows.Forms.PictureBox();
			this.pbArrowThrow1 = new global::System.Windows.Forms.PictureBox();
			this.chkbSwapThrowFunctions = new global::System.Windows.Forms.CheckBox();
			this.pbSignalHighLow = new global::System.Windows.Forms.PictureBox();
			this.lblCircuitName = new global::System.Windows.Forms.Label();
			this.lblEnterSwitchName = new global::System.Windows.Forms.Label();
			this.tbSwitchName = new global::System.Windows.Forms.TextBox();
			this.btnAdvancedSwitchOptions = new global::System.Windows.Forms.Button();
			this.lblSwitchType = new global::System.Windows.Forms.Label();
			this.cbSwitchType = new global::System.Windows.Forms.ComboBox();
			this.cbSwitchFunction = new global::System.Windows.Forms.ComboBox();
			this.pbSignalLow = new global::System.Windows.Forms.PictureBox();
			this.pbSignalHigh = new global::System.Windows.Forms.PictureBox();
			this.pbDisplayButtons = new global::System.Windows.Forms.PictureBox();
			this.pbSiBattPos = new global::System.Windows.Forms.PictureBox();
			this.pbSiBattNeg = new global::System.Windows.Forms.PictureBox();
			this.pbLowSoc = new global::System.Windows.Forms.PictureBox();
			this.pbHighSoc = new global::System.Windows.Forms.PictureBox();
			this.pbBadVolts = new global::System.Windows.Forms.PictureBox();
			this.pbBadFreq = new global::System.Windows.Forms.PictureBox();
			this.pbLowPower = new global::System.Windows.Forms.PictureBox();
			this.pbHighPower = new global::System.Windows.Forms.PictureBox();
			this.pbVirtualSwitch = new global::System.Windows.Forms.PictureBox();
			this.pbVeryLowSoc = new global::System.Windows.Forms.PictureBox();
			this.pbHighDcVolts = new global::System.Windows.Forms.PictureBox();
			this.pbLowDcVolts = new global::System.Windows.Forms.PictureBox();
			this.pbVeryLowDcVolts = new global::System.Windows.Forms.PictureBox();
			this.pbAcVeryHighPower = new global::System.Windows.Forms.PictureBox();
			this.pbOISystemsOn = new global::System.Windows.Forms.PictureBox();
			this.pbOILowCurrent = new global::System.Windows.Forms.PictureBox();
			this.pbAcOk = new global::System.Windows.Forms.PictureBox();
			this.pbSwitchPanel = new global::System.Windows.Forms.PictureBox();
			this.pbKeypad2x3 = new global::System.Windows.Forms.PictureBox();
			this.pbKeypad3x2 = new global::System.Windows.Forms.PictureBox();
			this.pbKeypad2x6 = new global::System.Windows.Forms.PictureBox();
			this.pbKeypad6x2 = new global::System.Windows.Forms.PictureBox();
			this.pbKeypad3x4 = new global::System.Windows.Forms.PictureBox();
			this.chkbLongPress = new global::System.Windows.Forms.CheckBox();
			this.lblSequenceDisplay = new global::System.Windows.Forms.Label();
			this.tvCircuitsInSequence = new global::System.Windows.Forms.TreeView();
			this.pbPushButton = new global::System.Windows.Forms.PictureBox();
			this.chkbLongPressMomentary = new global::System.Windows.Forms.CheckBox();
			this.lblRemoteAvailabilityNote = new global::System.Windows.Forms.Label();
			((global::System.ComponentModel.ISupportInitialize)this.pbCarlingSwitch).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbArrowThrow2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbArrowThrow1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSignalHighLow).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSignalLow).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSignalHigh).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbDisplayButtons).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSiBattPos).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSiBattNeg).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbLowSoc).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbHighSoc).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbBadVolts).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbBadFreq).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbLowPower).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbHighPower).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbVirtualSwitch).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbVeryLowSoc).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbHighDcVolts).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbLowDcVolts).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbVeryLowDcVolts).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbAcVeryHighPower).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbOISystemsOn).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbOILowCurrent).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbAcOk).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSwitchPanel).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad2x3).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad3x2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad2x6).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad6x2).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad3x4).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbPushButton).BeginInit();
			base.SuspendLayout();
			this.lblSwitchFunction.AutoSize = true;
			this.lblSwitchFunction.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblSwitchFunction.Location = new global::System.Drawing.Point(13, 230);
			this.lblSwitchFunction.Name = "lblSwitchFunction";
			this.lblSwitchFunction.Size = new global::System.Drawing.Size(167, 18);
			this.lblSwitchFunction.TabIndex = 5;
			this.lblSwitchFunction.Text = "Switch (Output) Function:";
			this.lblSwitchModule.AutoSize = true;
			this.lblSwitchModule.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblSwitchModule.Location = new global::System.Drawing.Point(12, 35);
			this.lblSwitchModule.Name = "lblSwitchModule";
			this.lblSwitchModule.Size = new global::System.Drawing.Size(117, 18);
			this.lblSwitchModule.TabIndex = 8;
			this.lblSwitchModule.Text = "Control Interface:";
			this.cbSwitchModules.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSwitchModules.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cbSwitchModules.FormattingEnabled = true;
			this.cbSwitchModules.Location = new global::System.Drawing.Point(16, 54);
			this.cbSwitchModules.Name = "cbSwitchModules";
			this.cbSwitchModules.Size = new global::System.Drawing.Size(472, 26);
			this.cbSwitchModules.TabIndex = 0;
			this.cbSwitchModules.SelectedIndexChanged += new global::System.EventHandler(this.cbSwitchModules_SelectedIndexChanged);
			this.cbSwitchModules.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cbSwitchModules_KeyPress);
			this.cbSelectedThrows.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelectedThrows.DropDownWidth = 271;
			this.cbSelectedThrows.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cbSelectedThrows.FormattingEnabled = true;
			this.cbSelectedThrows.IntegralHeight = false;
			this.cbSelectedThrows.Location = new global::System.Drawing.Point(16, 184);
			this.cbSelectedThrows.MaxDropDownItems = 24;
			this.cbSelectedThrows.Name = "cbSelectedThrows";
			this.cbSelectedThrows.Size = new global::System.Drawing.Size(200, 26);
			this.cbSelectedThrows.TabIndex = 2;
			this.cbSelectedThrows.SelectedIndexChanged += new global::System.EventHandler(this.cbSelectedThrows_SelectedIndexChanged);
			this.cbSelectedThrows.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cbSelectedThrows_KeyPress);
			this.lblSelectedSwitchAndThrows.AutoSize = true;
			this.lblSelectedSwitchAndThrows.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblSelectedSwitchAndThrows.Location = new global::System.Drawing.Point(12, 165);
			this.lblSelectedSwitchAndThrows.Name = "lblSelectedSwitchAndThrows";
			this.lblSelectedSwitchAndThrows.Size = new global::System.Drawing.Size(96, 18);
			this.lblSelectedSwitchAndThrows.TabIndex = 9;
			this.lblSelectedSwitchAndThrows.Text = "Input / Throw:";
			this.lblThrow1Function.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblThrow1Function.Location = new global::System.Drawing.Point(227, 87);
			this.lblThrow1Function.Name = "lblThrow1Function";
			this.lblThrow1Function.Size = new global::System.Drawing.Size(261, 60);
			this.lblThrow1Function.TabIndex = 10;
			this.lblThrow1Function.Text = "Throw A (momentary):\r\nTrim Tabs Port - Single Button Dim Exponential";
			this.lblThrow1Function.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
			this.lblThrow1Function.Visible = false;
			this.btnSwitchConfigurationCancel.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btnSwitchConfigurationCancel.Location = new global::System.Drawing.Point(408, 503);
			this.btnSwitchConfigurationCancel.Name = "btnSwitchConfigurationCancel";
			this.btnSwitchConfigurationCancel.Size = new global::System.Drawing.Size(80, 26);
			this.btnSwitchConfigurationCancel.TabIndex = 8;
			this.btnSwitchConfigurationCancel.Text = "Cancel";
			this.btnSwitchConfigurationCancel.UseVisualStyleBackColor = true;
			this.btnSwitchConfigurationCancel.Click += new global::System.EventHandler(this.btnSwitchConfigurationCancel_Click);
			this.btnSwitchConfigurationOk.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btnSwitchConfigurationOk.Location = new global::System.Drawing.Point(322, 503);
			this.btnSwitchConfigurationOk.Name = "btnSwitchConfigurationOk";
			this.btnSwitchConfigurationOk.Size = new global::System.Drawing.Size(80, 26);
			this.btnSwitchConfigurationOk.TabIndex = 7;
			this.btnSwitchConfigurationOk.Text = "OK";
			this.btnSwitchConfigurationOk.UseVisualStyleBackColor = true;
			this.btnSwitchConfigurationOk.Click += new global::System.EventHandler(this.btnSwitchConfigurationOk_Click);
			this.pbCarlingSwitch.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbCarlingSwitch.Image");
			this.pbCarlingSwitch.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbCarlingSwitch.InitialImage");
			this.pbCarlingSwitch.Location = new global::System.Drawing.Point(293, 166);
			this.pbCarlingSwitch.Name = "pbCarlingSwitch";
			this.pbCarlingSwitch.Size = new global::System.Drawing.Size(148, 169);
			this.pbCarlingSwitch.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbCarlingSwitch.TabIndex = 14;
			this.pbCarlingSwitch.TabStop = false;
			this.lblThrow2Function.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblThrow2Function.Location = new global::System.Drawing.Point(227, 351);
			this.lblThrow2Function.Name = "lblThrow2Function";
			this.lblThrow2Function.Size = new global::System.Drawing.Size(261, 60);
			this.lblThrow2Function.TabIndex = 15;
			this.lblThrow2Function.Text = "Throw B: (momentary)\r\nTrim Tabs Port - Single Button Dim Linear";
			this.lblThrow2Function.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
			this.lblThrow2Function.Visible = false;
			this.pbArrowThrow2.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbArrowThrow2.Image");
			this.pbArrowThrow2.Location = new global::System.Drawing.Point(344, 341);
			this.pbArrowThrow2.Name = "pbArrowThrow2";
			this.pbArrowThrow2.Size = new global::System.Drawing.Size(27, 11);
			this.pbArrowThrow2.TabIndex = 16;
			this.pbArrowThrow2.TabStop = false;
			this.pbArrowThrow1.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbArrowThrow1.Image");
			this.pbArrowThrow1.Location = new global::System.Drawing.Point(344, 150);
			this.pbArrowThrow1.Name = "pbArrowThrow1";
			this.pbArrowThrow1.Size = new global::System.Drawing.Size(27, 10);
			this.pbArrowThrow1.TabIndex = 17;
			this.pbArrowThrow1.TabStop = false;
			this.chkbSwapThrowFunctions.AutoSize = true;
			this.chkbSwapThrowFunctions.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chkbSwapThrowFunctions.Location = new global::System.Drawing.Point(17, 279);
			this.chkbSwapThrowFunctions.Name = "chkbSwapThrowFunctions";
			this.chkbSwapThrowFunctions.Size = new global::System.Drawing.Size(165, 22);
			this.chkbSwapThrowFunctions.TabIndex = 4;
			this.chkbSwapThrowFunctions.Text = "Swap Throw Functions";
			this.chkbSwapThrowFunctions.UseVisualStyleBackColor = true;
			this.chkbSwapThrowFunctions.CheckedChanged += new global::System.EventHandler(this.cbSwapThrowFunctions_CheckedChanged);
			this.chkbSwapThrowFunctions.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.chkbSwapThrowFunctions_KeyPress);
			this.pbSignalHighLow.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSignalHighLow.Image");
			this.pbSignalHighLow.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSignalHighLow.InitialImage");
			this.pbSignalHighLow.Location = new global::System.Drawing.Point(256, 152);
			this.pbSignalHighLow.Name = "pbSignalHighLow";
			this.pbSignalHighLow.Size = new global::System.Drawing.Size(174, 183);
			this.pbSignalHighLow.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSignalHighLow.TabIndex = 19;
			this.pbSignalHighLow.TabStop = false;
			this.pbSignalHighLow.Visible = false;
			this.lblCircuitName.AutoSize = true;
			this.lblCircuitName.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblCircuitName.Location = new global::System.Drawing.Point(12, 9);
			this.lblCircuitName.Name = "lblCircuitName";
			this.lblCircuitName.Size = new global::System.Drawing.Size(92, 18);
			this.lblCircuitName.TabIndex = 20;
			this.lblCircuitName.Text = "Circuit Name:";
			this.lblEnterSwitchName.AutoSize = true;
			this.lblEnterSwitchName.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblEnterSwitchName.Location = new global::System.Drawing.Point(13, 430);
			this.lblEnterSwitchName.Name = "lblEnterSwitchName";
			this.lblEnterSwitchName.Size = new global::System.Drawing.Size(154, 18);
			this.lblEnterSwitchName.TabIndex = 22;
			this.lblEnterSwitchName.Text = "Switch Note: (Optional)";
			this.tbSwitchName.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.tbSwitchName.Location = new global::System.Drawing.Point(17, 449);
			this.tbSwitchName.MaxLength = 32;
			this.tbSwitchName.Name = "tbSwitchName";
			this.tbSwitchName.Size = new global::System.Drawing.Size(471, 25);
			this.tbSwitchName.TabIndex = 5;
			this.tbSwitchName.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.tbSwitchName_KeyPress);
			this.btnAdvancedSwitchOptions.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btnAdvancedSwitchOptions.Location = new global::System.Drawing.Point(16, 489);
			this.btnAdvancedSwitchOptions.Name = "btnAdvancedSwitchOptions";
			this.btnAdvancedSwitchOptions.Size = new global::System.Drawing.Size(180, 26);
			this.btnAdvancedSwitchOptions.TabIndex = 6;
			this.btnAdvancedSwitchOptions.Text = "Advanced Options";
			this.btnAdvancedSwitchOptions.UseVisualStyleBackColor = true;
			this.btnAdvancedSwitchOptions.Click += new global::System.EventHandler(this.btnAdvancedSwitchOptions_Click);
			this.lblSwitchType.AutoSize = true;
			this.lblSwitchType.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblSwitchType.Location = new global::System.Drawing.Point(12, 100);
			this.lblSwitchType.Name = "lblSwitchType";
			this.lblSwitchType.Size = new global::System.Drawing.Size(86, 18);
			this.lblSwitchType.TabIndex = 23;
			this.lblSwitchType.Text = "Switch Type:";
			this.cbSwitchType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSwitchType.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cbSwitchType.FormattingEnabled = true;
			this.cbSwitchType.Items.AddRange(new object[]
			{
				"Double Throw Momentary",
				"Single Throw Momentary",
				"Double Throw Latching",
				"Single Throw Latching"
			});
			this.cbSwitchType.Location = new global::System.Drawing.Point(16, 119);
			this.cbSwitchType.Name = "cbSwitchType";
			this.cbSwitchType.Size = new global::System.Drawing.Size(200, 26);
			this.cbSwitchType.TabIndex = 1;
			this.cbSwitchType.SelectedIndexChanged += new global::System.EventHandler(this.cbSwitchType_SelectedIndexChanged);
			this.cbSwitchType.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cbSwitchType_KeyPress);
			this.cbSwitchFunction.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSwitchFunction.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.cbSwitchFunction.FormattingEnabled = true;
			this.cbSwitchFunction.Location = new global::System.Drawing.Point(17, 249);
			this.cbSwitchFunction.Name = "cbSwitchFunction";
			this.cbSwitchFunction.Size = new global::System.Drawing.Size(200, 26);
			this.cbSwitchFunction.TabIndex = 3;
			this.cbSwitchFunction.SelectedIndexChanged += new global::System.EventHandler(this.cbSwitchFunction_SelectedIndexChanged);
			this.cbSwitchFunction.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cbSwitchFunction_KeyPress);
			this.pbSignalLow.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSignalLow.Image");
			this.pbSignalLow.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSignalLow.InitialImage");
			this.pbSignalLow.Location = new global::System.Drawing.Point(259, 150);
			this.pbSignalLow.Name = "pbSignalLow";
			this.pbSignalLow.Size = new global::System.Drawing.Size(174, 185);
			this.pbSignalLow.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSignalLow.TabIndex = 24;
			this.pbSignalLow.TabStop = false;
			this.pbSignalLow.Visible = false;
			this.pbSignalHigh.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSignalHigh.Image");
			this.pbSignalHigh.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSignalHigh.InitialImage");
			this.pbSignalHigh.Location = new global::System.Drawing.Point(259, 150);
			this.pbSignalHigh.Name = "pbSignalHigh";
			this.pbSignalHigh.Size = new global::System.Drawing.Size(174, 185);
			this.pbSignalHigh.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSignalHigh.TabIndex = 25;
			this.pbSignalHigh.TabStop = false;
			this.pbSignalHigh.Visible = false;
			this.pbDisplayButtons.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbDisplayButtons.Image");
			this.pbDisplayButtons.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbDisplayButtons.InitialImage");
			this.pbDisplayButtons.Location = new global::System.Drawing.Point(231, 166);
			this.pbDisplayButtons.Name = "pbDisplayButtons";
			this.pbDisplayButtons.Size = new global::System.Drawing.Size(257, 169);
			this.pbDisplayButtons.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbDisplayButtons.TabIndex = 26;
			this.pbDisplayButtons.TabStop = false;
			this.pbDisplayButtons.Visible = false;
			this.pbSiBattPos.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSiBattPos.Image");
			this.pbSiBattPos.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSiBattPos.InitialImage");
			this.pbSiBattPos.Location = new global::System.Drawing.Point(270, 154);
			this.pbSiBattPos.Name = "pbSiBattPos";
			this.pbSiBattPos.Size = new global::System.Drawing.Size(174, 181);
			this.pbSiBattPos.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSiBattPos.TabIndex = 27;
			this.pbSiBattPos.TabStop = false;
			this.pbSiBattPos.Visible = false;
			this.pbSiBattNeg.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSiBattNeg.Image");
			this.pbSiBattNeg.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSiBattNeg.InitialImage");
			this.pbSiBattNeg.Location = new global::System.Drawing.Point(271, 153);
			this.pbSiBattNeg.Name = "pbSiBattNeg";
			this.pbSiBattNeg.Size = new global::System.Drawing.Size(174, 182);
			this.pbSiBattNeg.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSiBattNeg.TabIndex = 28;
			this.pbSiBattNeg.TabStop = false;
			this.pbSiBattNeg.Visible = false;
			this.pbLowSoc.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbLowSoc.Image");
			this.pbLowSoc.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbLowSoc.InitialImage");
			this.pbLowSoc.Location = new global::System.Drawing.Point(257, 137);
			this.pbLowSoc.Name = "pbLowSoc";
			this.pbLowSoc.Size = new global::System.Drawing.Size(174, 198);
			this.pbLowSoc.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLowSoc.TabIndex = 29;
			this.pbLowSoc.TabStop = false;
			this.pbLowSoc.Visible = false;
			this.pbHighSoc.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbHighSoc.Image");
			this.pbHighSoc.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbHighSoc.InitialImage");
			this.pbHighSoc.Location = new global::System.Drawing.Point(258, 137);
			this.pbHighSoc.Name = "pbHighSoc";
			this.pbHighSoc.Size = new global::System.Drawing.Size(174, 198);
			this.pbHighSoc.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbHighSoc.TabIndex = 30;
			this.pbHighSoc.TabStop = false;
			this.pbHighSoc.Visible = false;
			this.pbBadVolts.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbBadVolts.Image");
			this.pbBadVolts.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbBadVolts.InitialImage");
			this.pbBadVolts.Location = new global::System.Drawing.Point(267, 166);
			this.pbBadVolts.Name = "pbBadVolts";
			this.pbBadVolts.Size = new global::System.Drawing.Size(174, 169);
			this.pbBadVolts.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbBadVolts.TabIndex = 31;
			this.pbBadVolts.TabStop = false;
			this.pbBadVolts.Visible = false;
			this.pbBadFreq.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbBadFreq.Image");
			this.pbBadFreq.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbBadFreq.InitialImage");
			this.pbBadFreq.Location = new global::System.Drawing.Point(267, 166);
			this.pbBadFreq.Name = "pbBadFreq";
			this.pbBadFreq.Size = new global::System.Drawing.Size(174, 169);
			this.pbBadFreq.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbBadFreq.TabIndex = 32;
			this.pbBadFreq.TabStop = false;
			this.pbBadFreq.Visible = false;
			this.pbLowPower.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbLowPower.Image");
			this.pbLowPower.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbLowPower.InitialImage");
			this.pbLowPower.Location = new global::System.Drawing.Point(267, 166);
			this.pbLowPower.Name = "pbLowPower";
			this.pbLowPower.Size = new global::System.Drawing.Size(174, 169);
			this.pbLowPower.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLowPower.TabIndex = 33;
			this.pbLowPower.TabStop = false;
			this.pbLowPower.Visible = false;
			this.pbHighPower.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbHighPower.Image");
			this.pbHighPower.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbHighPower.InitialImage");
			this.pbHighPower.Location = new global::System.Drawing.Point(267, 166);
			this.pbHighPower.Name = "pbHighPower";
			this.pbHighPower.Size = new global::System.Drawing.Size(174, 169);
			this.pbHighPower.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbHighPower.TabIndex = 34;
			this.pbHighPower.TabStop = false;
			this.pbHighPower.Visible = false;
			this.pbVirtualSwitch.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbVirtualSwitch.Image");
			this.pbVirtualSwitch.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbVirtualSwitch.InitialImage");
			this.pbVirtualSwitch.Location = new global::System.Drawing.Point(230, 166);
			this.pbVirtualSwitch.Name = "pbVirtualSwitch";
			this.pbVirtualSwitch.Size = new global::System.Drawing.Size(257, 169);
			this.pbVirtualSwitch.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVirtualSwitch.TabIndex = 35;
			this.pbVirtualSwitch.TabStop = false;
			this.pbVirtualSwitch.Visible = false;
			this.pbVeryLowSoc.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbVeryLowSoc.Image");
			this.pbVeryLowSoc.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbVeryLowSoc.InitialImage");
			this.pbVeryLowSoc.Location = new global::System.Drawing.Point(258, 150);
			this.pbVeryLowSoc.Name = "pbVeryLowSoc";
			this.pbVeryLowSoc.Size = new global::System.Drawing.Size(174, 185);
			this.pbVeryLowSoc.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVeryLowSoc.TabIndex = 36;
			this.pbVeryLowSoc.TabStop = false;
			this.pbVeryLowSoc.Visible = false;
			this.pbHighDcVolts.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbHighDcVolts.Image");
			this.pbHighDcVolts.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbHighDcVolts.InitialImage");
			this.pbHighDcVolts.Location = new global::System.Drawing.Point(258, 150);
			this.pbHighDcVolts.Name = "pbHighDcVolts";
			this.pbHighDcVolts.Size = new global::System.Drawing.Size(174, 185);
			this.pbHighDcVolts.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbHighDcVolts.TabIndex = 37;
			this.pbHighDcVolts.TabStop = false;
			this.pbHighDcVolts.Visible = false;
			this.pbLowDcVolts.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbLowDcVolts.Image");
			this.pbLowDcVolts.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbLowDcVolts.InitialImage");
			this.pbLowDcVolts.Location = new global::System.Drawing.Point(258, 150);
			this.pbLowDcVolts.Name = "pbLowDcVolts";
			this.pbLowDcVolts.Size = new global::System.Drawing.Size(174, 185);
			this.pbLowDcVolts.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLowDcVolts.TabIndex = 38;
			this.pbLowDcVolts.TabStop = false;
			this.pbLowDcVolts.Visible = false;
			this.pbVeryLowDcVolts.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbVeryLowDcVolts.Image");
			this.pbVeryLowDcVolts.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbVeryLowDcVolts.InitialImage");
			this.pbVeryLowDcVolts.Location = new global::System.Drawing.Point(259, 150);
			this.pbVeryLowDcVolts.Name = "pbVeryLowDcVolts";
			this.pbVeryLowDcVolts.Size = new global::System.Drawing.Size(174, 185);
			this.pbVeryLowDcVolts.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVeryLowDcVolts.TabIndex = 39;
			this.pbVeryLowDcVolts.TabStop = false;
			this.pbVeryLowDcVolts.Visible = false;
			this.pbAcVeryHighPower.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbAcVeryHighPower.Image");
			this.pbAcVeryHighPower.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbAcVeryHighPower.InitialImage");
			this.pbAcVeryHighPower.Location = new global::System.Drawing.Point(256, 152);
			this.pbAcVeryHighPower.Name = "pbAcVeryHighPower";
			this.pbAcVeryHighPower.Size = new global::System.Drawing.Size(174, 183);
			this.pbAcVeryHighPower.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbAcVeryHighPower.TabIndex = 40;
			this.pbAcVeryHighPower.TabStop = false;
			this.pbAcVeryHighPower.Visible = false;
			this.pbOISystemsOn.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbOISystemsOn.Image");
			this.pbOISystemsOn.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbOISystemsOn.InitialImage");
			this.pbOISystemsOn.Location = new global::System.Drawing.Point(258, 150);
			this.pbOISystemsOn.Name = "pbOISystemsOn";
			this.pbOISystemsOn.Size = new global::System.Drawing.Size(174, 185);
			this.pbOISystemsOn.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOISystemsOn.TabIndex = 41;
			this.pbOISystemsOn.TabStop = false;
			this.pbOISystemsOn.Visible = false;
			this.pbOILowCurrent.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbOILowCurrent.Image");
			this.pbOILowCurrent.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbOILowCurrent.InitialImage");
			this.pbOILowCurrent.Location = new global::System.Drawing.Point(259, 152);
			this.pbOILowCurrent.Name = "pbOILowCurrent";
			this.pbOILowCurrent.Size = new global::System.Drawing.Size(174, 183);
			this.pbOILowCurrent.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOILowCurrent.TabIndex = 42;
			this.pbOILowCurrent.TabStop = false;
			this.pbOILowCurrent.Visible = false;
			this.pbAcOk.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbAcOk.Image");
			this.pbAcOk.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbAcOk.InitialImage");
			this.pbAcOk.Location = new global::System.Drawing.Point(258, 150);
			this.pbAcOk.Name = "pbAcOk";
			this.pbAcOk.Size = new global::System.Drawing.Size(174, 183);
			this.pbAcOk.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbAcOk.TabIndex = 43;
			this.pbAcOk.TabStop = false;
			this.pbAcOk.Visible = false;
			this.pbSwitchPanel.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSwitchPanel.Image");
			this.pbSwitchPanel.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbSwitchPanel.InitialImage");
			this.pbSwitchPanel.Location = new global::System.Drawing.Point(302, 162);
			this.pbSwitchPanel.Name = "pbSwitchPanel";
			this.pbSwitchPanel.Size = new global::System.Drawing.Size(112, 245);
			this.pbSwitchPanel.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSwitchPanel.TabIndex = 44;
			this.pbSwitchPanel.TabStop = false;
			this.pbKeypad2x3.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad2x3.Image");
			this.pbKeypad2x3.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad2x3.InitialImage");
			this.pbKeypad2x3.Location = new global::System.Drawing.Point(266, 162);
			this.pbKeypad2x3.Name = "pbKeypad2x3";
			this.pbKeypad2x3.Size = new global::System.Drawing.Size(180, 254);
			this.pbKeypad2x3.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbKeypad2x3.TabIndex = 45;
			this.pbKeypad2x3.TabStop = false;
			this.pbKeypad3x2.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad3x2.Image");
			this.pbKeypad3x2.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad3x2.InitialImage");
			this.pbKeypad3x2.Location = new global::System.Drawing.Point(229, 162);
			this.pbKeypad3x2.Name = "pbKeypad3x2";
			this.pbKeypad3x2.Size = new global::System.Drawing.Size(257, 182);
			this.pbKeypad3x2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbKeypad3x2.TabIndex = 46;
			this.pbKeypad3x2.TabStop = false;
			this.pbKeypad2x6.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad2x6.Image");
			this.pbKeypad2x6.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad2x6.InitialImage");
			this.pbKeypad2x6.Location = new global::System.Drawing.Point(303, 162);
			this.pbKeypad2x6.Name = "pbKeypad2x6";
			this.pbKeypad2x6.Size = new global::System.Drawing.Size(105, 253);
			this.pbKeypad2x6.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbKeypad2x6.TabIndex = 47;
			this.pbKeypad2x6.TabStop = false;
			this.pbKeypad6x2.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad6x2.Image");
			this.pbKeypad6x2.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad6x2.InitialImage");
			this.pbKeypad6x2.Location = new global::System.Drawing.Point(229, 162);
			this.pbKeypad6x2.Name = "pbKeypad6x2";
			this.pbKeypad6x2.Size = new global::System.Drawing.Size(257, 107);
			this.pbKeypad6x2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbKeypad6x2.TabIndex = 48;
			this.pbKeypad6x2.TabStop = false;
			this.pbKeypad3x4.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad3x4.Image");
			this.pbKeypad3x4.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbKeypad3x4.InitialImage");
			this.pbKeypad3x4.Location = new global::System.Drawing.Point(251, 162);
			this.pbKeypad3x4.Name = "pbKeypad3x4";
			this.pbKeypad3x4.Size = new global::System.Drawing.Size(195, 253);
			this.pbKeypad3x4.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbKeypad3x4.TabIndex = 49;
			this.pbKeypad3x4.TabStop = false;
			this.chkbLongPress.AutoSize = true;
			this.chkbLongPress.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chkbLongPress.Location = new global::System.Drawing.Point(17, 279);
			this.chkbLongPress.Name = "chkbLongPress";
			this.chkbLongPress.Size = new global::System.Drawing.Size(92, 22);
			this.chkbLongPress.TabIndex = 50;
			this.chkbLongPress.Text = "Long Press";
			this.chkbLongPress.UseVisualStyleBackColor = true;
			this.chkbLongPress.CheckedChanged += new global::System.EventHandler(this.chkbLongPress_CheckedChanged);
			this.lblSequenceDisplay.AutoSize = true;
			this.lblSequenceDisplay.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblSequenceDisplay.Location = new global::System.Drawing.Point(14, 308);
			this.lblSequenceDisplay.Name = "lblSequenceDisplay";
			this.lblSequenceDisplay.Size = new global::System.Drawing.Size(176, 108);
			this.lblSequenceDisplay.TabIndex = 51;
			this.lblSequenceDisplay.Text = "Other Sequential Switches:\r\n1: Bilge On\r\n2: Bilge On (Cycling)\r\n3: Nav Lights\r\n4: Head Lights\r\n5: Pump\r\n";
			this.tvCircuitsInSequence.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom);
			this.tvCircuitsInSequence.BackColor = global::System.Drawing.SystemColors.Control;
			this.tvCircuitsInSequence.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.tvCircuitsInSequence.Font = new global::System.Drawing.Font("Calibri", 8.25f, global::System.Drawing.FontStyle.Bold);
			this.tvCircuitsInSequence.HideSelection = false;
			this.tvCircuitsInSequence.Location = new global::System.Drawing.Point(15, 300);
			this.tvCircuitsInSequence.Name = "tvCircuitsInSequence";
			this.tvCircuitsInSequence.ShowRootLines = false;
			this.tvCircuitsInSequence.Size = new global::System.Drawing.Size(202, 127);
			this.tvCircuitsInSequence.TabIndex = 142;
			this.pbPushButton.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pbPushButton.Image");
			this.pbPushButton.InitialImage = (global::System.Drawing.Image)componentResourceManager.GetObject("pbPushButton.InitialImage");
			this.pbPushButton.Location = new global::System.Drawing.Point(251, 158);
			this.pbPushButton.Name = "pbPushButton";
			this.pbPushButton.Size = new global::System.Drawing.Size(195, 190);
			this.pbPushButton.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbPushButton.TabIndex = 143;
			this.pbPushButton.TabStop = false;
			this.chkbLongPressMomentary.AutoSize = true;
			this.chkbLongPressMomentary.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.chkbLongPressMomentary.Location = new global::System.Drawing.Point(115, 279);
			this.chkbLongPressMomentary.Name = "chkbLongPressMomentary";
			this.chkbLongPressMomentary.Size = new global::System.Drawing.Size(100, 22);
			this.chkbLongPressMomentary.TabIndex = 144;
			this.chkbLongPressMomentary.Text = "Momentary";
			this.chkbLongPressMomentary.UseVisualStyleBackColor = true;
			this.lblRemoteAvailabilityNote.AutoSize = true;
			this.lblRemoteAvailabilityNote.Font = new global::System.Drawing.Font("Calibri", 11f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblRemoteAvailabilityNote.Location = new global::System.Drawing.Point(14, 280);
			this.lblRemoteAvailabilityNote.Name = "lblRemoteAvailabilityNote";
			this.lblRemoteAvailabilityNote.Size = new global::System.Drawing.Size(216, 54);
			this.lblRemoteAvailabilityNote.TabIndex = 145;
			this.lblRemoteAvailabilityNote.Text = "NOTE: Switch Functions limited\r\ndue to Remote Circuit Availability\r\nin CZone Mobile.";
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = global::System.Drawing.SystemColors.Control;
			this.ClientSize = new global::System.Drawing.Size(502, 536);
			this.Controls.Add(this.chkbLongPressMomentary);
			this.Controls.Add(this.lblSequenceDisplay);
			this.Controls.Add(this.chkbLongPress);
			this.Controls.Add(this.pbKeypad3x4);
			this.Controls.Add(this.pbKeypad6x2);
			this.Controls.Add(this.pbKeypad2x6);
			this.Controls.Add(this.pbKeypad3x2);
			this.Controls.Add(this.pbKeypad2x3);
			this.Controls.Add(this.pbSwitchPanel);
			this.Controls.Add(this.cbSwitchFunction);
			this.Controls.Add(this.lblSwitchType);
			this.Controls.Add(this.cbSwitchType);
			this.Controls.Add(this.btnAdvancedSwitchOptions);
			this.Controls.Add(this.lblEnterSwitchName);
			this.Controls.Add(this.tbSwitchName);
			this.Controls.Add(this.lblCircuitName);
			this.Controls.Add(this.chkbSwapThrowFunctions);
			this.Controls.Add(this.pbArrowThrow1);
			this.Controls.Add(this.pbArrowThrow2);
			this.Controls.Add(this.lblThrow2Function);
			this.Controls.Add(this.btnSwitchConfigurationCancel);
			this.Controls.Add(this.btnSwitchConfigurationOk);
			this.Controls.Add(this.lblThrow1Function);
			this.Controls.Add(this.cbSelectedThrows);
			this.Controls.Add(this.lblSelectedSwitchAndThrows);
			this.Controls.Add(this.lblSwitchModule);
			this.Controls.Add(this.cbSwitchModules);
			this.Controls.Add(this.lblSwitchFunction);
			this.Controls.Add(this.pbCarlingSwitch);
			this.Controls.Add(this.pbHighPower);
			this.Controls.Add(this.pbLowPower);
			this.Controls.Add(this.pbVirtualSwitch);
			this.Controls.Add(this.pbBadFreq);
			this.Controls.Add(this.pbBadVolts);
			this.Controls.Add(this.pbHighSoc);
			this.Controls.Add(this.pbAcOk);
			this.Controls.Add(this.pbOILowCurrent);
			this.Controls.Add(this.pbOISystemsOn);
			this.Controls.Add(this.pbAcVeryHighPower);
			this.Controls.Add(this.pbVeryLowDcVolts);
			this.Controls.Add(this.pbLowDcVolts);
			this.Controls.Add(this.pbHighDcVolts);
			this.Controls.Add(this.pbVeryLowSoc);
			this.Controls.Add(this.pbLowSoc);
			this.Controls.Add(this.pbDisplayButtons);
			this.Controls.Add(this.pbSiBattNeg);
			this.Controls.Add(this.pbSiBattPos);
			this.Controls.Add(this.pbSignalHigh);
			this.Controls.Add(this.pbSignalLow);
			this.Controls.Add(this.pbSignalHighLow);
			this.Controls.Add(this.tvCircuitsInSequence);
			this.Controls.Add(this.pbPushButton);
			this.Controls.Add(this.lblRemoteAvailabilityNote);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			this.Name = "frmSwitchModification";
			base.ShowInTaskbar = false;
			base.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Switch Configuration";
			((global::System.ComponentModel.ISupportInitialize)this.pbCarlingSwitch).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbArrowThrow2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbArrowThrow1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSignalHighLow).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSignalLow).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSignalHigh).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbDisplayButtons).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSiBattPos).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSiBattNeg).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbLowSoc).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbHighSoc).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbBadVolts).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbBadFreq).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbLowPower).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbHighPower).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbVirtualSwitch).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbVeryLowSoc).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbHighDcVolts).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbLowDcVolts).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbVeryLowDcVolts).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbAcVeryHighPower).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbOISystemsOn).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbOILowCurrent).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbAcOk).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbSwitchPanel).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad2x3).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad3x2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad2x6).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad6x2).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbKeypad3x4).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.pbPushButton).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private readonly frmSwitchModificationAdvanced m_FrmSwitchModificationAdvanced;

		private DataTable m_DtSingleThrowMomentaryFunctions;

		private DataTable m_DtSingleThrowMomentaryFunctionsRemote;

		private DataTable m_DtSingleThrowLatchingFunctions;

		private DataTable m_DtSingleThrowLatchingFunctionsRemote;

		private DataTable m_DtDoubleThrowCentreOffMomentaryFunctions;

		private DataTable m_DtDoubleThrowCentreOffMomentaryFunctionsRemote;

		private DataTable m_DtDoubleThrowCentreOffMomentaryDIFunctions;

		private DataTable m_DtDoubleThrowSequentialDIFunctions;

		private DataTable m_DtDoubleThrowLatchingFunctions;

		private DataTable m_DtDirectOnOffFunctions;

		private DataTable g_SingleThrowFunctions;

		private DataTable g_DoubleThrowFunctions;

		private DataTable m_DtSingleThrowOnlySwitchTypes;

		private DataTable m_DtSciSwitchTypes;

		private DataTable m_DtDiSwitchTypes;

		private unsafe tZoneCommanderConfig* m_pModifiedCommanderConfig;

		private unsafe tZoneCommanderConfig* m_pNewCommanderConfig;

		private unsafe tZoneCommanderConfig* m_advanced_settings;

		private unsafe tCircuitConfig* m_pCurrentCircuitConfig;

		private unsafe std.ModuleList* m_AllAvailableCommanders;

		private unsafe std.InputList* m_AvailableCommanders;

		private uint m_selected_dipswitch;

		private bool m_exponential_dimming_visible;

		private bool m_exponential_dimming;

		private int m_PreviousSwitchTypeSelection;

		private int m_PreviousSwitchFunctionSelection;

		private uint m_PreviousSelectedThrowsSelection;

		private global::System.Windows.Forms.Label lblRemoteAvailabilityNote;

		private bool m_DisplayModuleSelected;

		private global::System.Windows.Forms.Label lblSequenceDisplay;

		private global::System.Windows.Forms.TreeView tvCircuitsInSequence;

		private global::System.Windows.Forms.PictureBox pbSwitchPanel;

		private global::System.Windows.Forms.PictureBox pbKeypad2x3;

		private global::System.Windows.Forms.PictureBox pbKeypad3x2;

		private global::System.Windows.Forms.PictureBox pbKeypad2x6;

		private global::System.Windows.Forms.PictureBox pbKeypad6x2;

		private global::System.Windows.Forms.PictureBox pbKeypad3x4;

		private global::System.Windows.Forms.CheckBox chkbLongPress;

		private global::System.Windows.Forms.PictureBox pbAcOk;

		private global::System.Windows.Forms.PictureBox pbDisplayButtons;

		private global::System.Windows.Forms.PictureBox pbSiBattPos;

		private global::System.Windows.Forms.PictureBox pbSiBattNeg;

		private global::System.Windows.Forms.PictureBox pbLowSoc;

		private global::System.Windows.Forms.PictureBox pbHighSoc;

		private global::System.Windows.Forms.PictureBox pbBadVolts;

		private global::System.Windows.Forms.PictureBox pbBadFreq;

		private global::System.Windows.Forms.PictureBox pbLowPower;

		private global::System.Windows.Forms.PictureBox pbHighPower;

		private global::System.Windows.Forms.PictureBox pbVirtualSwitch;

		private global::System.Windows.Forms.PictureBox pbVeryLowSoc;

		private global::System.Windows.Forms.PictureBox pbHighDcVolts;

		private global::System.Windows.Forms.PictureBox pbLowDcVolts;

		private global::System.Windows.Forms.PictureBox pbVeryLowDcVolts;

		private global::System.Windows.Forms.PictureBox pbAcVeryHighPower;

		private global::System.Windows.Forms.PictureBox pbSignalLow;

		private global::System.Windows.Forms.PictureBox pbSignalHigh;

		private global::System.Windows.Forms.PictureBox pbPushButton;

		private global::System.Windows.Forms.ComboBox cbSwitchFunction;

		private global::System.Windows.Forms.Label lblSwitchType;

		private global::System.Windows.Forms.ComboBox cbSwitchType;

		private global::System.Windows.Forms.Label lblSwitchFunction;

		private global::System.Windows.Forms.Label lblSwitchModule;

		private global::System.Windows.Forms.ComboBox cbSwitchModules;

		private global::System.Windows.Forms.Label lblThrow1Function;

		private global::System.Windows.Forms.ComboBox cbSelectedThrows;

		private global::System.Windows.Forms.Label lblSelectedSwitchAndThrows;

		private global::System.Windows.Forms.Button btnSwitchConfigurationCancel;

		private global::System.Windows.Forms.Button btnSwitchConfigurationOk;

		private global::System.Windows.Forms.PictureBox pbCarlingSwitch;

		private global::System.Windows.Forms.Label lblThrow2Function;

		private global::System.Windows.Forms.PictureBox pbArrowThrow2;

		private global::System.Windows.Forms.PictureBox pbArrowThrow1;

		private global::System.Windows.Forms.CheckBox chkbSwapThrowFunctions;

		private global::System.Windows.Forms.PictureBox pbSignalHighLow;

		private global::System.Windows.Forms.Label lblEnterSwitchName;

		private global::System.Windows.Forms.TextBox tbSwitchName;

		private global::System.Windows.Forms.Label lblCircuitName;

		private global::System.Windows.Forms.Button btnAdvancedSwitchOptions;

		private global::System.Windows.Forms.PictureBox pbOISystemsOn;

		private global::System.Windows.Forms.PictureBox pbOILowCurrent;

		private global::System.Windows.Forms.PictureBox m_DisplayPicture;

		private global::System.Windows.Forms.CheckBox chkbLongPressMomentary;

		private global::System.ComponentModel.Container components;

		private static int m_PreviousModuleDipswitch = 0;

		private static int m_PreviousSwitchType = 0;
	}
}
