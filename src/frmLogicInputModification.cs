/*
 * A modal WinForms dialog that lets the user choose which logic input drives a zone circuit
 * output, as a type category plus a channel within it, and an On/Off state. ModifyLogicInput
 * stores the two config pointers passed in and has modGlobalAI fill m_all_logic_inputs with the
 * candidate inputs. PopulateForm then preselects the type and channel in one of three ways: by
 * finding the output's current configuration ID in those candidates, by inferring the type from
 * the module kind and switch ID, or from the static last-used choice. Every type change calls
 * UpdateLogicInputsList to reload the channel list. Only when the dialog closes with OK does
 * PopulateConfig write the chosen ID, the state delay and the cleared bit fields back into the
 * output config.
 */
using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime;
using System.Windows.Forms;



namespace BeldaNo
{
	public partial class frmLogicInputModification : System.Windows.Forms.Form
	{
		/// <summary>
		/// When disposing, ReleaseResources runs inside try so that base.Dispose(true) still runs
		/// if it throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		/// <summary>
		/// Disposes the designer container and the logic-input collection. The config pointers and
		/// m_AvailableLogicInputs are only set to null, not disposed.
		/// </summary>
		unsafe void ReleaseResources()
		{
			if (components != null)
			{
				{
					IDisposable tempVar = components;
					if (tempVar != null)
						tempVar.Dispose();
				}
			}

			m_CircuitOutputConfig = null;
			m_CircuitConfig = null;
			m_AvailableLogicInputs = null;

			if (m_all_logic_inputs != null)
			{
				t_all_available_logic_inputs* tempPointer = m_all_logic_inputs;

				if (tempPointer != null)
					tempPointer->Dispose();
			}
		}

		/// <summary>
		/// These are static, so the type and channel last confirmed with OK carry over to later
		/// dialogs. PopulateForm uses them when it can neither match nor infer a choice.
		/// </summary>
		protected static int m_LastInputType = 0;
		protected static int m_LastSelectedIndex = 0;

		unsafe protected tZoneCircuitOutputConfig* m_CircuitOutputConfig;
		unsafe protected tCircuitConfig* m_CircuitConfig;
		unsafe protected t_all_available_logic_inputs* m_all_logic_inputs;
		/// <summary>
		/// Holds the channels behind cbLogicInputChannels for the current type. PopulateConfig
		/// reads it at the combo's SelectedIndex, so the two must stay aligned.
		/// </summary>
		unsafe protected std.sb* m_AvailableLogicInputs;

		/// <summary>
		/// Returns true only after OK, once the config has been written. It returns false after
		/// showing a message when circuitConfig is null, and false on Cancel.
		/// </summary>
		public unsafe bool ModifyLogicInput(System.Windows.Forms.IWin32Window owner, tZoneCircuitOutputConfig* circuitOutputConfig, tCircuitConfig* circuitConfig)
		{
			if (circuitConfig == null)
			{
				frmDialog.ShowDialogForm(this, "Error: 'ModifyLogicInput' Called with 'pExistingCircuitConfig == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
				return false;
			}

			m_CircuitConfig = circuitConfig;
			m_CircuitOutputConfig = circuitOutputConfig;

			btnCancel.Focus();

			lblCircuitName.Text = "Logic Block: " + modAIStandard.csCStringToDotNetString(m_CircuitConfig->szCircuitName);

			// Must run before PopulateForm, which walks m_all_logic_inputs.
			modGlobalAI.AllocAvailableLogicInputs(m_all_logic_inputs, m_CircuitOutputConfig, m_CircuitConfig);

			PopulateForm();
			cbLogicInputChannels.Focus();

			// PopulateConfig runs only on OK, so Cancel or closing the window leaves the config
			// untouched.
			if (this.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				PopulateConfig();
				return true;
			}

			return false;
		}

		unsafe private void PopulateForm()
		{
			uint configurationID = CircuitOutputConfig.GET_COI(m_CircuitOutputConfig);

			tModuleConfig* circuitModule = Controller.GetModuleConfig(CircuitOutputConfig.GET_MODULE_INDEX(m_CircuitOutputConfig));

			uint i;
			uint ii = 0;

			// Finds the first type and channel pair whose configurationID equals the current one.
			// The inner break leaves ii below that type's channel count, and the outer test then
			// stops. Example: a match at type 2, channel 5 leaves i=2 and ii=5. With no match, i
			// ends equal to size().
			for (i = 0; i < m_all_logic_inputs->size(); i++)
			{
				for (ii = 0; ii < (m_all_logic_inputs->at(i))->m_logic_channels.size(); ii++)
				{
					if ((m_all_logic_inputs->at(i))->m_logic_channels.at(ii)->configurationID == configurationID)
						break;
				}

				if ((m_all_logic_inputs->at(i))->m_logic_channels.size() > ii)
					break;
			}

			// i is also checked against the combo's item count, because the type list is fixed at
			// six entries.
			if (i < m_all_logic_inputs->size() && (i < (cbLogicInputType.Items.Count)))
			{
				cbLogicInputType.SelectedIndex = (int)i;
				UpdateLogicInputsList();

				if (ii < m_all_logic_inputs->at(i)->m_logic_channels.size() && (ii < cbLogicInputChannels.Items.Count))
				{
					cbLogicInputChannels.SelectedIndex = (int)ii;
				}
				else
				{
					if (m_all_logic_inputs->at(i)->m_logic_channels.size() > 0)
						cbLogicInputChannels.SelectedIndex = 0;
				}
			}
			else if (circuitModule != null)
			{
				// No candidate matched, so the type is inferred from the module's kind and the
				// switch ID. oldGroup and oldBitAddress are decoded from the current ID and are
				// used only by the sum-based cases below.
				byte oldGroup = modulariDefinitions.GET_VIRTUAL_SIGNAL_LOGIC_INPUT_EVENT_GROUP_FROM_COI(configurationID);
				uint oldBitAddress = modulariDefinitions.GET_VIRTUAL_SIGNAL_LOGIC_INPUT_EVENT_BIT_ADDRESS_FROM_COI(configurationID);

				switch (circuitModule->nTypeID)
				{
					case (int)tModuleType.hsRelayModule:
						// For a relay module, momentary, maintained or four-state outputs map to
						// SI Switch. Otherwise the switch ID decides: below 16 gives index 0, 16
						// to 31 gives MasterBus, and 32 or more gives Metering.
						if (circuitModule->oRelayModuleParams.nOutputType == (int)relayOutputTypes.MomentaryOutput ||
								circuitModule->oRelayModuleParams.nOutputType == (int)relayOutputTypes.MaintainedOutput ||
								circuitModule->oRelayModuleParams.nOutputType == (int)relayOutputTypes.FourState)
							cbLogicInputType.SelectedIndex = 1; // SI Switch
						else if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 16)
							cbLogicInputType.SelectedIndex = 0;
						else if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 32)
							cbLogicInputType.SelectedIndex = 5; // MasterBus Event Target
						else
							cbLogicInputType.SelectedIndex = 3; // Metering Switch
						break;

					case (int)tModuleType.hsSolidStateRelayModule:
						if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) >= 16)
							cbLogicInputType.SelectedIndex = 3; // Metering Switch
						else
							cbLogicInputType.SelectedIndex = 0;
						break;

					case (int)tModuleType.hsSCIModule:
						if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 16)
							cbLogicInputType.SelectedIndex = 2; // SCI Switch
						else
							cbLogicInputType.SelectedIndex = 0;
						break;

					case (int)tModuleType.igRelayModule:
						cbLogicInputType.SelectedIndex = 1; // SI Switch
						break;

					case (int)tModuleType.hsMeteringModule:
					case (int)tModuleType.ssMeteringModule:
						cbLogicInputType.SelectedIndex = 4; // Data Switch
						break;

					case (int)tModuleType.hsSwitchModule:
						cbLogicInputType.SelectedIndex = 3; // Metering Switch
						break;

					case (int)tModuleType.VirtualSwitchModule:
					case (int)tModuleType.VirtualKindOfModule:
						// Virtual modules are split by switch ID: below 96 gives 0, 96 to 127 maps
						// to a derived module index, 128 to 139 gives SCI, 140 to 143 gives 0, 144
						// to 153 maps to a derived module index, 154 to 169 gives Data, and
						// anything higher gives 0.
						if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 96)
							cbLogicInputType.SelectedIndex = 0;
						else if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 128)
						{
							uint newConfigurationID = CircuitOutputConfig.GET_COI(m_CircuitOutputConfig);

							if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 112)
							{
								// Pairs of IDs map to module indexes 16 to 23. Example: ID 100
								// gives (100-96)>>1 = 2, plus 16 = 18. The 112 to 127 range below
								// folds onto the same indexes, so ID 115 gives (115-112)>>1 = 1,
								// plus 16 = 17.
								newConfigurationID = modulariDefinitions.CREATE_MODULE_INDEX(
									newConfigurationID,
									(byte)(((CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) - 96) >> 1) + 16));
							}
							else
							{
								newConfigurationID = modulariDefinitions.CREATE_MODULE_INDEX(
									newConfigurationID,
									(byte)(((CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) - 112) >> 1) + 16));
							}

							// i ends below nNumOfModules only if a configured module carries that
							// module index as its configuration ID. A match selects Metering
							// Switch, otherwise SI Switch.
							for (i = 0; i < Controller.tSystemConfig.ConfigHeader.nNumOfModules; i++)
							{
								tModuleConfig* pModuleConfig = Controller.GetModuleConfig(i);
								if (modulariDefinitions.COI_TYPE(pModuleConfig->dwConfigurationID) == (int)tConfigurationObjectTypes.cioModuleIndex &&
										modulariDefinitions.COI_INDEX(pModuleConfig->dwConfigurationID) == modulariDefinitions.GET_MODULE_INDEX_FROM_COI(newConfigurationID))
									break;
							}

							if (i < Controller.tSystemConfig.ConfigHeader.nNumOfModules)
							{
								cbLogicInputType.SelectedIndex = 3; // Metering Switch
							}
							else
							{
								cbLogicInputType.SelectedIndex = 1; // SI Switch
							}
						}
						else if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 140)
							cbLogicInputType.SelectedIndex = 2; // SCI Switch
						else if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 144)
							cbLogicInputType.SelectedIndex = 0; // Circuit Load/Virtual Signal Switch
						else if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 154)
						{
							uint newConfigurationID = CircuitOutputConfig.GET_COI(m_CircuitOutputConfig);

							// Each five IDs map to one index from 24. Example: 151 gives
							// (151-144)/5 = 1, plus 24 = 25. IDs 144 to 148 give 24 and 149 to 153
							// give 25. The scan that follows works like the one above.
							newConfigurationID = modulariDefinitions.CREATE_MODULE_INDEX(
								newConfigurationID,
								(byte)((((CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) - 144))) / 5 + 24));

							for (i = 0; i < Controller.tSystemConfig.ConfigHeader.nNumOfModules; i++)
							{
								tModuleConfig* pModuleConfig = Controller.GetModuleConfig(i);
								if (modulariDefinitions.COI_TYPE(pModuleConfig->dwConfigurationID) == (int)tConfigurationObjectTypes.cioModuleIndex &&
										modulariDefinitions.COI_INDEX(pModuleConfig->dwConfigurationID) == modulariDefinitions.GET_MODULE_INDEX_FROM_COI(newConfigurationID))
									break;
							}

							if (i < Controller.tSystemConfig.ConfigHeader.nNumOfModules)
							{
								cbLogicInputType.SelectedIndex = 3; // Metering Switch
							}
							else
							{
								cbLogicInputType.SelectedIndex = 1; // SI Switch
							}
						}
						else if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 170)
							cbLogicInputType.SelectedIndex = 4; // Data Switch
						else
							cbLogicInputType.SelectedIndex = 0; // Circuit Load/Virtual Signal Switch
						break;

					case (int)tModuleType.VirtualMasterbusEventTarget:
						if (CircuitOutputConfig.GET_SWITCH_ID(m_CircuitOutputConfig) < 16)
							cbLogicInputType.SelectedIndex = 2;
						else
							cbLogicInputType.SelectedIndex = (int)(oldGroup + oldBitAddress);
						break;

					default:
						if (modStandardUtilities.IsAnySlotOfModuleRelayInputs((tModuleType)circuitModule->nTypeID))
							cbLogicInputType.SelectedIndex = (int)(oldGroup + oldBitAddress);
						else
							cbLogicInputType.SelectedIndex = 0;
						break;
				}

				// Reloads the channels for the inferred type, then selects the one whose ID equals
				// the current one.
				UpdateLogicInputsList();

				if (m_AvailableLogicInputs != null && m_AvailableLogicInputs->size() > 0)
				{
					uint v;
					for (v = 0; v < m_AvailableLogicInputs->size(); v++)
					{
						if (CircuitOutputConfig.GET_COI(m_CircuitOutputConfig) == m_AvailableLogicInputs->at(v)->configurationID)
						{
							cbLogicInputChannels.SelectedIndex = (int)v;
							break;
						}
					}

					// v reaching size() means no channel matched, so the first channel is
					// selected.
					if (cbLogicInputChannels.Items.Count > 0 && v >= m_AvailableLogicInputs->size())
						cbLogicInputChannels.SelectedIndex = 0;
				}
			}
			else if (m_LastInputType >= 0 && m_LastInputType < (cbLogicInputType.Items.Count))
			{
				// This fallback applies when the module config is null: it reuses the last
				// confirmed choice if the index is in range.
				cbLogicInputType.SelectedIndex = m_LastInputType;
				UpdateLogicInputsList();

				if (cbLogicInputChannels.Items.Count > 0 && m_LastSelectedIndex >= 0 && m_LastSelectedIndex < (cbLogicInputChannels.Items.Count))
				{
					cbLogicInputChannels.SelectedIndex = m_LastSelectedIndex;
				}
				else
				{
					if (cbLogicInputChannels.Items.Count > 0)
						cbLogicInputChannels.SelectedIndex = 0;
				}
			}
			else
			{
				// Last resort: the first type and, if any exist, its first channel.
				cbLogicInputType.SelectedIndex = 0;
				UpdateLogicInputsList();
				if (cbLogicInputChannels.Items.Count > 0)
					cbLogicInputChannels.SelectedIndex = 0;
			}

			// Select appropriate state
			if (CircuitOutputConfig.GET_SWITCH_DELAY(m_CircuitOutputConfig) > 0)
				cbOnOff.SelectedIndex = (int)states.sON;
			else
				cbOnOff.SelectedIndex = (int)states.sOFF;
		}

		unsafe private void PopulateConfig()
		{
			// Writes nothing unless the channel selection maps to an entry in
			// m_AvailableLogicInputs.
			if (modGlobalAI.IsSelectedIndexValid(cbLogicInputChannels, m_AvailableLogicInputs))
			{
				CircuitOutputConfig.SET_COI(m_CircuitOutputConfig, m_AvailableLogicInputs->at((uint)cbLogicInputChannels.SelectedIndex)->configurationID);
				// Wraps the chosen input ID in a segment-circuit reference built from the
				// circuit's global segment ID.
				m_CircuitOutputConfig->dwConfigurationID = CircuitOutputConfig.CREATE_SEG_CIRCUIT_ID_REF_COI(m_CircuitConfig->nGLOBAL_SEGMENT_ID, CircuitOutputConfig.GET_COI(m_CircuitOutputConfig));

				// The low 10 bits (mask 0x3FF, 0 to 1023) hold the delay. On writes 1000 and Off
				// writes 0. PopulateForm reads any delay above 0 as On, so the choice survives a
				// round trip.
				if (cbOnOff.SelectedIndex == (int)states.sON)
					m_CircuitOutputConfig->dwStateAndPolarityAndDelay = (m_CircuitOutputConfig->dwStateAndPolarityAndDelay & ~(uint)(0x3FF)) | 1000;
				else
					m_CircuitOutputConfig->dwStateAndPolarityAndDelay = (m_CircuitOutputConfig->dwStateAndPolarityAndDelay & ~(uint)(0x3FF));

				m_CircuitOutputConfig->dwActionSelection2 &= ~(uint)(tActionSelection2Bits.asbUSE_SWITCH_AS_BUTTON);

				// Keeps only the low 16 bits of the state word. The lines after it clear
				// dwReserved2 entirely, in two halves, and clear the low 20 bits of
				// dwActionSelection2 (0xF0000 and 0xFFFF).
				m_CircuitOutputConfig->dwStateAndPolarityAndDelay &= 0xFFFF;
				m_CircuitOutputConfig->dwReserved2 &= ~(uint)(0xFFFF);
				m_CircuitOutputConfig->dwActionSelection2 &= ~(uint)(0xF0000);

				m_CircuitOutputConfig->dwReserved2 &= ~(uint)(0xFFFF0000);
				m_CircuitOutputConfig->dwActionSelection2 &= ~(uint)(0xFFFF);
			}
		}

		/// <summary>
		/// The order of cbLogicInputType items sets the indexes that PopulateForm hardcodes: 0
		/// Circuit Load/Virtual Signal, 1 SI, 2 SCI, 3 Metering, 4 Data, 5 MasterBus. cbOnOff is
		/// indexed by casts of states.sON and states.sOFF.
		/// </summary>
		unsafe void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogicInputModification));
			lblLoadSwitchName = new System.Windows.Forms.Label();
			cbLogicInputChannels = new System.Windows.Forms.ComboBox();
			btnCancel = new System.Windows.Forms.Button();
			btnOk = new System.Windows.Forms.Button();
			lblCircuitName = new System.Windows.Forms.Label();
			lblState = new System.Windows.Forms.Label();
			cbOnOff = new System.Windows.Forms.ComboBox();
			cbLogicInputType = new System.Windows.Forms.ComboBox();
			lblLogicInputType = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//lblLoadSwitchName
			//
			lblLoadSwitchName.AutoSize = true;
			lblLoadSwitchName.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			lblLoadSwitchName.Location = new System.Drawing.Point(207, 41);
			lblLoadSwitchName.Name = "lblLoadSwitchName";
			lblLoadSwitchName.Size = new System.Drawing.Size(108, 18);
			lblLoadSwitchName.TabIndex = 65;
			lblLoadSwitchName.Text = "Loads/Switches:";
			//
			//cbLogicInputChannels
			//
			cbLogicInputChannels.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbLogicInputChannels.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbLogicInputChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbLogicInputChannels.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			cbLogicInputChannels.FormattingEnabled = true;
			cbLogicInputChannels.Location = new System.Drawing.Point(210, 62);
			cbLogicInputChannels.Name = "cbLogicInputChannels";
			cbLogicInputChannels.Size = new System.Drawing.Size(324, 26);
			cbLogicInputChannels.TabIndex = 0;
			cbLogicInputChannels.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cbLogicInputChannels_KeyPress);
			cbLogicInputChannels.MouseWheel += new System.Windows.Forms.MouseEventHandler(cbLogicInputChannels_OnMouseWheel);
			//
			//btnCancel
			//
			btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			btnCancel.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			btnCancel.Location = new System.Drawing.Point(639, 113);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(90, 26);
			btnCancel.TabIndex = 7;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			//
			//btnOk
			//
			btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			btnOk.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			btnOk.Location = new System.Drawing.Point(543, 113);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(90, 26);
			btnOk.TabIndex = 6;
			btnOk.Text = "OK";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new System.EventHandler(btnOk_Click);
			//
			//lblCircuitName
			//
			lblCircuitName.AutoSize = true;
			lblCircuitName.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			lblCircuitName.Location = new System.Drawing.Point(9, 9);
			lblCircuitName.Name = "lblCircuitName";
			lblCircuitName.Size = new System.Drawing.Size(79, 18);
			lblCircuitName.TabIndex = 67;
			lblCircuitName.Text = "Logic Block:";
			//
			//lblState
			//
			lblState.AutoSize = true;
			lblState.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			lblState.Location = new System.Drawing.Point(540, 41);
			lblState.Name = "lblState";
			lblState.Size = new System.Drawing.Size(44, 18);
			lblState.TabIndex = 77;
			lblState.Text = "State:";
			//
			//cbOnOff
			//
			cbOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbOnOff.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			cbOnOff.FormattingEnabled = true;
			cbOnOff.Items.AddRange(new object[] {
			"On",
			"Off"});
			cbOnOff.Location = new System.Drawing.Point(543, 62);
			cbOnOff.Name = "cbOnOff";
			cbOnOff.Size = new System.Drawing.Size(186, 26);
			cbOnOff.TabIndex = 77;
			//
			//cbLogicInputType
			//
			cbLogicInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbLogicInputType.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			cbLogicInputType.FormattingEnabled = true;
			cbLogicInputType.Items.AddRange(new object[] {
			"Circuit Load/Virtual Signal",
			"SI Switch",
			"SCI Switch",
			"Metering Switch",
			"Data Switch",
			"MasterBus Event Target"});
			cbLogicInputType.Location = new System.Drawing.Point(12, 62);
			cbLogicInputType.Name = "cbLogicInputType";
			cbLogicInputType.Size = new System.Drawing.Size(186, 26);
			cbLogicInputType.TabIndex = 79;
			cbLogicInputType.SelectedIndexChanged += new System.EventHandler(cbLogicInputType_SelectedIndexChanged);
			cbLogicInputType.MouseWheel += new System.Windows.Forms.MouseEventHandler(cbLogicInputType_OnMouseWheel);
			//
			//lblLogicInputType
			//
			lblLogicInputType.AutoSize = true;
			lblLogicInputType.Font = new System.Drawing.Font("Calibri", 11.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
			lblLogicInputType.Location = new System.Drawing.Point(9, 41);
			lblLogicInputType.Name = "lblLogicInputType";
			lblLogicInputType.Size = new System.Drawing.Size(112, 18);
			lblLogicInputType.TabIndex = 78;
			lblLogicInputType.Text = "Logic Input Type:";
			//
			//frmLogicInputModification
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(741, 151);
			this.Controls.Add(cbLogicInputType);
			this.Controls.Add(lblLogicInputType);
			this.Controls.Add(cbOnOff);
			this.Controls.Add(lblState);
			this.Controls.Add(lblCircuitName);
			this.Controls.Add(btnCancel);
			this.Controls.Add(btnOk);
			this.Controls.Add(lblLoadSwitchName);
			this.Controls.Add(cbLogicInputChannels);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLogicInputModification";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Logic Input Configuration:";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		void cbLogicInputChannels_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter moves focus to OK instead of confirming. Setting Handled stops the combo's own
			// handling of the key.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				btnOk.Focus();
			}
		}

		/// <summary>
		/// The dialog stays open until a valid channel is chosen. Storing the static choice and
		/// then setting DialogResult closes the modal dialog.
		/// </summary>
		unsafe void btnOk_Click(System.Object sender, System.EventArgs e)
		{
			if (!modGlobalAI.IsSelectedIndexValid(cbLogicInputChannels, m_AvailableLogicInputs))
			{
				frmDialog.ShowDialogForm(this, "No Output Channel Selected.", "Whoops!...", MessageBoxButtons.OK);
			}
			else
			{
				m_LastInputType = cbLogicInputType.SelectedIndex;
				m_LastSelectedIndex = cbLogicInputChannels.SelectedIndex;
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// This also fires when PopulateForm sets SelectedIndex to a new value. PopulateForm still
		/// calls UpdateLogicInputsList itself, so the list reloads even when the index did not
		/// change.
		/// </summary>
		void cbLogicInputType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			UpdateLogicInputsList();
		}

		void cbLogicInputType_OnMouseWheel(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Swallows wheel scrolling on a closed combo so that hovering over it cannot change
			// the selection. The cast relies on WinForms passing HandledMouseEventArgs for wheel
			// events.
			if (sender == cbLogicInputType && !cbLogicInputType.DroppedDown)
				((HandledMouseEventArgs)e).Handled = true;
		}

		void cbLogicInputChannels_OnMouseWheel(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (sender == cbLogicInputChannels && !cbLogicInputChannels.DroppedDown)
				((HandledMouseEventArgs)e).Handled = true;
		}
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.ComboBox cbOnOff;
		private System.Windows.Forms.ComboBox cbLogicInputType;
		private System.Windows.Forms.Label lblLogicInputType;
		private Label lblCircuitName;
		private Button btnCancel;
		private Button btnOk;
		private Label lblLoadSwitchName;
		private ComboBox cbLogicInputChannels;
		private System.ComponentModel.Container components;
	}
}
