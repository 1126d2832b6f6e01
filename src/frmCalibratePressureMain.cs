/*
 * A Windows Forms dialog for editing the pressure calibration table of one analogue input channel,
 * along with its pressure type, display units and NMEA 2000 pressure instance. The caller fills
 * its state through the Set* methods, shows it modally, and after OK reads the results back with
 * GetCalibrationPoints, GetFluidType, GetFluidInstance and GetImperialUnits. Points live in the
 * unmanaged vector m_CalibrationPoints. Adding or editing a point goes through the modal point
 * editor, and after every change the list view is rebuilt from the vector, so rows stay
 * index-aligned with it. The static instance pointer lets OnUpdateRawData send live raw readings
 * to the open editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
	public partial class frmCalibratePressureMain : Form
	{
		/// <summary>
		/// OnUpdateRawData reaches the editor through this reference, so it must point to a live
		/// form before that call, or the call throws a NullReferenceException.
		/// </summary>
		public static frmCalibratePressureMain pFrmCalibratePressureMain = null;

		/// <summary>
		/// Modal editor used for one point at a time when adding or editing; Dispose disposes it
		/// last.
		/// </summary>
		protected readonly frmCalibratePressureModifyPoint m_FrmCalibratePressureModifyPoint;

		protected byte m_DipSwitch;

		protected byte m_ChannelIndex;

		/// <summary>
		/// Chooses how sender outputs are formatted in the list and is passed to the editor;
		/// SetAdChannelCalibration overwrites the value set by SetAdRawDataSoutce.
		/// </summary>
		protected byte m_AnalogueMode;

		/// <summary>
		/// Each entry is read as a ushort sender output at offset 0 and an int pressure at offset
		/// 4; this form destroys it in Dispose.
		/// </summary>
		protected unsafe CalibrationPointVector* m_CalibrationPoints;

		/// <summary>
		/// Borrowed from the caller, together with m_ModifiedAdChannel; Dispose only nulls these
		/// pointers and does not free them.
		/// </summary>
		protected unsafe AdChannelVector* m_ExistingAdChannels;

		/// <summary>
		/// Read by index in step with the items of cbNmea2kInstance.
		/// </summary>
		protected unsafe InstanceVector* m_AvailableInstances;

		protected unsafe tZoneAdChannelConfig* m_ModifiedAdChannel;

		protected byte m_Nmea2kPressureInstance;

		/// <summary>
		/// Picks the unit passed to FormatPressure and the suffix shown in the pressure column.
		/// </summary>
		protected _tDisplayUnits m_Units;

		protected float m_Max;

		private ComboBox cbNmea2kInstance;

		private Label lblNmea2kInstance;

		private Label lblChannelName;

		private RadioButton rbPressureUnitPSI;

		private RadioButton rbPressureUnitBar;

		private ListView lvCalibratePressureMainPoints;

		private ColumnHeader lvchSenderOutput;

		private ColumnHeader lvchPressure;

		private Button btnOutputConfigurationAdvancedCancel;

		private Button btnOutputConfigurationAdvancedOk;

		private Label lblTableOfCalibratedPints;

		private Button btnAddPoint;

		private Button btnEditPoint;

		private Button btnRemovePoint;

		private Label lblFluidType;

		private ComboBox cbPressureType;

		private Container components;

		public unsafe byte GetFluidInstance()
		{
			byte result;
			// A negative SelectedIndex (nothing selected) or an index past the vector falls
			// through to 250.
			if (this.cbNmea2kInstance.SelectedIndex >= 0 && this.cbNmea2kInstance.SelectedIndex < (int)InstanceVector.Size(this.m_AvailableInstances))
			{
				result = *InstanceVector.At(this.m_AvailableInstances, (uint)this.cbNmea2kInstance.SelectedIndex);
			}
			else
			{
				result = 250;
			}
			return result;
		}

		public byte GetFluidType()
		{
			byte result;
			// The index is returned as the type code, so the order of the combo items defines the
			// codes, with 0 for the first item or no selection.
			if (this.cbPressureType.SelectedIndex >= 0)
			{
				result = (byte)this.cbPressureType.SelectedIndex;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		public byte GetImperialUnits()
		{
			byte result;
			if (this.rbPressureUnitPSI.Checked)
			{
				// 1 for psi and 0 for mbar, the same encoding SetAdChannelCalibration takes in
				// imperialUnits.
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		public unsafe byte GetCalibrationPoints(CalibrationPointVector* calibrationPoints)
		{
			byte result;
			// A null target returns 0 without touching anything; otherwise the target is cleared
			// and refilled, so the return value equals the new target size.
			if (calibrationPoints == null)
			{
				result = 0;
			}
			else
			{
				CalibrationPointVector.Clear(calibrationPoints);
				byte b = 0;
				// The byte counter stops at 33 copies, so a larger vector is truncated; with 5
				// stored points the method returns 5.
				while ((uint)b < CalibrationPointVector.Size(this.m_CalibrationPoints) && b < 33)
				{
					CalibrationPointVector.PushBack(calibrationPoints, CalibrationPointVector.At(this.m_CalibrationPoints, (uint)b));
					b += 1;
				}
				result = b;
			}
			return result;
		}

		public static void OnUpdateRawData(string tempString, Color colour, ushort rawData)
		{
			// The mask leaves a ushort unchanged; the reading goes straight to the editor's raw
			// value display.
			frmCalibratePressureMain.pFrmCalibratePressureMain.m_FrmCalibratePressureModifyPoint.SetCalibrationRawValueText(tempString, colour, (ushort)((int)rawData & 65535));
		}

		public unsafe void SetAdExistingChannels(AdChannelVector* adChannels, tZoneAdChannelConfig* adChannel)
		{
			// A null argument keeps the earlier pointer, so either pointer can be updated on its
			// own.
			if (adChannels != null)
			{
				this.m_ExistingAdChannels = adChannels;
			}
			if (adChannel != null)
			{
				this.m_ModifiedAdChannel = adChannel;
			}
		}

		public void SetAdRawDataSoutce(byte dipswitch, byte channelIndex, byte analogueMode)
		{
			this.m_DipSwitch = dipswitch;
			this.m_ChannelIndex = channelIndex;
			this.m_AnalogueMode = analogueMode;
		}

		public unsafe void SetAdChannelCalibration(CalibrationPointVector* calibrationPoints, byte currentAnalogueMode, uint tankCapacity, byte imperialUnits, byte fluidType, byte fluidInstance)
		{
			// Clearing before the radio buttons change matters, because checking one unchecks the
			// other and fires rbPressureUnitBar_CheckedChanged, which rebuilds the list from this
			// vector.
			CalibrationPointVector.Clear(this.m_CalibrationPoints);
			this.cbPressureType.SelectedIndex = (int)fluidType;
			this.m_Nmea2kPressureInstance = fluidInstance;
			this.m_AnalogueMode = currentAnalogueMode;
			if (imperialUnits != 0)
			{
				this.rbPressureUnitPSI.Checked = true;
				this.m_Units = _tDisplayUnits.DISPLAY_PSI;
			}
			else
			{
				this.rbPressureUnitBar.Checked = true;
				this.m_Units = _tDisplayUnits.DISPLAY_mBAR;
			}
			CalibrationPointVector.Clear(this.m_CalibrationPoints);
			for (uint num = 0u; num < CalibrationPointVector.Size(calibrationPoints); num += 1u)
			{
				CalibrationPointVector.PushBack(this.m_CalibrationPoints, CalibrationPointVector.At(calibrationPoints, num));
			}
			// This rebuild runs after the copy so the list shows the new points and not the empty
			// state seen during the radio-button events.
			this.UpdateLvCalibrateFluidLevelMainPoints();
			this.UpdateNmea2kPressureInstance();
		}

		public void SetAdChannelCalibrationMax(float max)
		{
			this.m_Max = max;
		}

		public void SetChannelName(string channelName)
		{
			// A null name fails this test and sets the label text to null.
			if (channelName == "")
			{
				this.lblChannelName.Text = "'Unnamed Signal'";
			}
			else
			{
				this.lblChannelName.Text = channelName;
			}
		}

		/// <summary>
		/// The owned points vector is destroyed and the borrowed pointers are only cleared; nested
		/// finally blocks make base disposal and editor disposal run even if an earlier step
		/// throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected unsafe override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					IDisposable disposable = this.components;
					if (disposable != null)
					{
						disposable.Dispose();
					}
					CalibrationPointVector* calibrationPoints = this.m_CalibrationPoints;
					if (calibrationPoints != null)
					{
						CalibrationPointVector.Destroy(calibrationPoints, 1u);
					}
					this.m_ExistingAdChannels = null;
					this.m_ModifiedAdChannel = null;
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						this.m_FrmCalibratePressureModifyPoint.Dispose();
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		protected unsafe void EditCalibrationPoint()
		{
			// Needs exactly one selected row; its index doubles as the vector index because the
			// list is always rebuilt in vector order.
			if (this.lvCalibratePressureMainPoints.SelectedItems.Count != 0)
			{
				if (this.lvCalibratePressureMainPoints.SelectedItems.Count > 1)
				{
					frmDialog.ShowDialogForm(this, "Cannot modify more than one Calibration Point at a time.", "Whoops!...", MessageBoxButtons.OK);
				}
				else if (this.lvCalibratePressureMainPoints.SelectedIndices[0] >= (int)CalibrationPointVector.Size(this.m_CalibrationPoints))
				{
					frmDialog.ShowDialogForm(this, "SOFTWARE ERROR:\n\n'lvCalibratePressureMainPoints' and 'm_CalibrationPoints' have different counts", "Whoops!...", MessageBoxButtons.OK);
				}
				else if (this.m_FrmCalibratePressureModifyPoint.ModifyCalibrationPoint(this, CalibrationPointVector.At(this.m_CalibrationPoints, (uint)this.lvCalibratePressureMainPoints.SelectedIndices[0]), this.m_CalibrationPoints, this.rbPressureUnitBar.Checked, this.m_AnalogueMode, this.lblChannelName.Text, this.m_Max))
				{
					this.InsertCalibrationPoint(this.m_FrmCalibratePressureModifyPoint.GetCalibrationPoint());
					this.UpdateLvCalibrateFluidLevelMainPoints();
				}
			}
		}

		protected unsafe byte GetNmea2kFluidInstance(byte fluidType)
		{
			byte result;
			// 255 signals that SetAdExistingChannels has not supplied both pointers.
			if (this.m_ExistingAdChannels == null || this.m_ModifiedAdChannel == null)
			{
				result = byte.MaxValue;
			}
			else
			{
				byte b = 0;
				uint num = 0u;
				// Searches for the lowest candidate b that no other channel with the same byte at
				// offset 44 and low three bits of offset 40 equal to 2 already holds at offset 45.
				// Each clash raises b and restarts the scan, and b stops at 16. Example: two such
				// channels holding 0 and 1, and the modified channel not in the vector, give 2.
				while (num < AdChannelVector.Size(this.m_ExistingAdChannels) && b <= 15)
				{
					// Reaching the modified channel itself returns its own stored byte at once,
					// even if earlier channels clashed.
					if ((void*)AdChannelVector.At(this.m_ExistingAdChannels, num) == (void*)this.m_ModifiedAdChannel)
					{
						result = *((byte*)AdChannelVector.At(this.m_ExistingAdChannels, num) + 45);
						return result;
					}
					if (*((byte*)AdChannelVector.At(this.m_ExistingAdChannels, num) + 44) == fluidType && (*(int*)((byte*)AdChannelVector.At(this.m_ExistingAdChannels, num) + 40) & 7) == 2 && *((byte*)AdChannelVector.At(this.m_ExistingAdChannels, num) + 45) == b)
					{
						b += 1;
						num = 0u;
					}
					else
					{
						num += 1u;
					}
				}
				result = b;
			}
			return result;
		}

		protected unsafe void UpdateLvCalibrateFluidLevelMainPoints()
		{
			string text = null;
			ListViewItem listViewItem = null;
			text = null;
			// The list is cleared first so row indices match vector indices, which
			// EditCalibrationPoint relies on.
			this.lvCalibratePressureMainPoints.Items.Clear();
			for (uint num = 0u; num < CalibrationPointVector.Size(this.m_CalibrationPoints); num += 1u)
			{
				if (this.m_AnalogueMode == 1 || this.m_AnalogueMode == 2 || this.m_AnalogueMode == 19)
				{
					// Modes 1, 2 and 19 store tenths, so a raw 1234 shows as "123.4ohms".
					double num2 = Convert.ToDouble(*(ushort*)CalibrationPointVector.At(this.m_CalibrationPoints, num)) / 10.0;
					text = num2.ToString("F1") + "ohms";
				}
				else if (this.m_AnalogueMode == 18)
				{
					// Mode 18 stores tens, so a raw 1234 shows as "12340ohms".
					double num3 = Convert.ToDouble(*(ushort*)CalibrationPointVector.At(this.m_CalibrationPoints, num)) * 10.0;
					text = num3.ToString("F0") + "ohms";
				}
				else if (this.m_AnalogueMode == 3)
				{
					// Mode 3 stores thousandths, so a raw 1234 shows as "1.234V"; mode 15 uses the
					// same scale with "mA".
					double num4 = Convert.ToDouble(*(ushort*)CalibrationPointVector.At(this.m_CalibrationPoints, num)) / 1000.0;
					text = num4.ToString("F3") + "V";
				}
				else if (this.m_AnalogueMode == 15)
				{
					double num5 = Convert.ToDouble(*(ushort*)CalibrationPointVector.At(this.m_CalibrationPoints, num)) / 1000.0;
					text = num5.ToString("F3") + "mA";
				}
				else
				{
					ushort num6 = *(ushort*)CalibrationPointVector.At(this.m_CalibrationPoints, num);
					text = num6.ToString();
				}
				listViewItem = new ListViewItem(text);
				if (this.m_Units == _tDisplayUnits.DISPLAY_mBAR)
				{
					// The stored int pressure is not converted here; FormatPressure renders it in
					// the current unit, and only the label changes with m_Units.
					text = UnitConversion.FormatPressure(*(int*)((byte*)CalibrationPointVector.At(this.m_CalibrationPoints, num) + 4), this.m_Units) + "mbar";
				}
				else
				{
					text = UnitConversion.FormatPressure(*(int*)((byte*)CalibrationPointVector.At(this.m_CalibrationPoints, num) + 4), this.m_Units) + "psi";
				}
				listViewItem.SubItems.Add(text);
				this.lvCalibratePressureMainPoints.Items.Add(listViewItem);
			}
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCalibratePressureMain));
			this.rbPressureUnitPSI = new RadioButton();
			this.rbPressureUnitBar = new RadioButton();
			this.lvCalibratePressureMainPoints = new ListView();
			this.lvchSenderOutput = new ColumnHeader();
			this.lvchPressure = new ColumnHeader();
			this.btnOutputConfigurationAdvancedCancel = new Button();
			this.btnOutputConfigurationAdvancedOk = new Button();
			this.lblTableOfCalibratedPints = new Label();
			this.btnAddPoint = new Button();
			this.btnEditPoint = new Button();
			this.btnRemovePoint = new Button();
			this.lblFluidType = new Label();
			this.cbPressureType = new ComboBox();
			this.lblChannelName = new Label();
			this.cbNmea2kInstance = new ComboBox();
			this.lblNmea2kInstance = new Label();
			base.SuspendLayout();
			this.rbPressureUnitPSI.AutoSize = true;
			this.rbPressureUnitPSI.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbPressureUnitPSI.Location = new Point(364, 95);
			this.rbPressureUnitPSI.Name = "rbPressureUnitPSI";
			this.rbPressureUnitPSI.Size = new Size(44, 22);
			this.rbPressureUnitPSI.TabIndex = 49;
			this.rbPressureUnitPSI.TabStop = true;
			this.rbPressureUnitPSI.Text = "psi";
			this.rbPressureUnitPSI.UseVisualStyleBackColor = true;
			this.rbPressureUnitBar.AutoSize = true;
			this.rbPressureUnitBar.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.rbPressureUnitBar.Location = new Point(279, 95);
			this.rbPressureUnitBar.Name = "rbPressureUnitBar";
			this.rbPressureUnitBar.Size = new Size(58, 22);
			this.rbPressureUnitBar.TabIndex = 50;
			this.rbPressureUnitBar.TabStop = true;
			this.rbPressureUnitBar.Text = "mbar";
			this.rbPressureUnitBar.UseVisualStyleBackColor = true;
			this.rbPressureUnitBar.CheckedChanged += this.rbPressureUnitBar_CheckedChanged;
			this.lvCalibratePressureMainPoints.Columns.AddRange(new ColumnHeader[]
			{
				this.lvchSenderOutput,
				this.lvchPressure
			});
			this.lvCalibratePressureMainPoints.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lvCalibratePressureMainPoints.FullRowSelect = true;
			this.lvCalibratePressureMainPoints.GridLines = true;
			this.lvCalibratePressureMainPoints.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.lvCalibratePressureMainPoints.Location = new Point(14, 121);
			this.lvCalibratePressureMainPoints.Name = "lvCalibratePressureMainPoints";
			this.lvCalibratePressureMainPoints.Size = new Size(461, 307);
			this.lvCalibratePressureMainPoints.TabIndex = 48;
			this.lvCalibratePressureMainPoints.UseCompatibleStateImageBehavior = false;
			this.lvCalibratePressureMainPoints.View = View.Details;
			this.lvCalibratePressureMainPoints.DoubleClick += this.lvCalibratePressureMainPoints_DoubleClick;
			this.lvCalibratePressureMainPoints.KeyUp += this.lvCalibratePressureMainPoints_KeyUp;
			this.lvchSenderOutput.Text = "Sender Output:";
			this.lvchSenderOutput.Width = 149;
			this.lvchPressure.Text = "Pressure:";
			this.lvchPressure.Width = 147;
			this.btnOutputConfigurationAdvancedCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOutputConfigurationAdvancedCancel.Location = new Point(597, 402);
			this.btnOutputConfigurationAdvancedCancel.Name = "btnOutputConfigurationAdvancedCancel";
			this.btnOutputConfigurationAdvancedCancel.Size = new Size(90, 26);
			this.btnOutputConfigurationAdvancedCancel.TabIndex = 52;
			this.btnOutputConfigurationAdvancedCancel.Text = "Cancel";
			this.btnOutputConfigurationAdvancedCancel.UseVisualStyleBackColor = true;
			this.btnOutputConfigurationAdvancedCancel.Click += this.btnOutputConfigurationAdvancedCancel_Click;
			this.btnOutputConfigurationAdvancedOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOutputConfigurationAdvancedOk.Location = new Point(491, 402);
			this.btnOutputConfigurationAdvancedOk.Name = "btnOutputConfigurationAdvancedOk";
			this.btnOutputConfigurationAdvancedOk.Size = new Size(90, 26);
			this.btnOutputConfigurationAdvancedOk.TabIndex = 51;
			this.btnOutputConfigurationAdvancedOk.Text = "OK";
			this.btnOutputConfigurationAdvancedOk.UseVisualStyleBackColor = true;
			this.btnOutputConfigurationAdvancedOk.Click += this.btnOutputConfigurationAdvancedOk_Click;
			this.lblTableOfCalibratedPints.AutoSize = true;
			this.lblTableOfCalibratedPints.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblTableOfCalibratedPints.Location = new Point(13, 102);
			this.lblTableOfCalibratedPints.Name = "lblTableOfCalibratedPints";
			this.lblTableOfCalibratedPints.Size = new Size(170, 18);
			this.lblTableOfCalibratedPints.TabIndex = 54;
			this.lblTableOfCalibratedPints.Text = "Table of Calibrated Points:";
			this.btnAddPoint.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnAddPoint.Location = new Point(491, 121);
			this.btnAddPoint.Name = "btnAddPoint";
			this.btnAddPoint.Size = new Size(200, 26);
			this.btnAddPoint.TabIndex = 55;
			this.btnAddPoint.Text = "Add Point";
			this.btnAddPoint.UseVisualStyleBackColor = true;
			this.btnAddPoint.Click += this.btnAddPoint_Click;
			this.btnEditPoint.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnEditPoint.Location = new Point(491, 156);
			this.btnEditPoint.Name = "btnEditPoint";
			this.btnEditPoint.Size = new Size(200, 26);
			this.btnEditPoint.TabIndex = 56;
			this.btnEditPoint.Text = "Edit Point";
			this.btnEditPoint.UseVisualStyleBackColor = true;
			this.btnEditPoint.Click += this.btnEditPoint_Click;
			this.btnRemovePoint.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnRemovePoint.Location = new Point(491, 192);
			this.btnRemovePoint.Name = "btnRemovePoint";
			this.btnRemovePoint.Size = new Size(200, 26);
			this.btnRemovePoint.TabIndex = 57;
			this.btnRemovePoint.Text = "Remove Point(s)";
			this.btnRemovePoint.UseVisualStyleBackColor = true;
			this.btnRemovePoint.Click += this.btnRemovePoint_Click;
			this.lblFluidType.AutoSize = true;
			this.lblFluidType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblFluidType.Location = new Point(12, 40);
			this.lblFluidType.Name = "lblFluidType";
			this.lblFluidType.Size = new Size(99, 18);
			this.lblFluidType.TabIndex = 63;
			this.lblFluidType.Text = "Pressure Type:";
			this.cbPressureType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbPressureType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbPressureType.FormattingEnabled = true;
			this.cbPressureType.Items.AddRange(new object[]
			{
				"Atmospheric",
				"Water",
				"Steam",
				"Compressed Air",
				"Hydraulic"
			});
			this.cbPressureType.Location = new Point(16, 58);
			this.cbPressureType.Name = "cbPressureType";
			this.cbPressureType.Size = new Size(234, 26);
			this.cbPressureType.TabIndex = 62;
			this.cbPressureType.SelectedIndexChanged += this.cbFluidType_SelectedIndexChanged;
			this.lblChannelName.AutoSize = true;
			this.lblChannelName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblChannelName.Location = new Point(12, 12);
			this.lblChannelName.Name = "lblChannelName";
			this.lblChannelName.Size = new Size(81, 18);
			this.lblChannelName.TabIndex = 64;
			this.lblChannelName.Text = "Input Name";
			this.cbNmea2kInstance.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbNmea2kInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbNmea2kInstance.FormattingEnabled = true;
			this.cbNmea2kInstance.Location = new Point(279, 58);
			this.cbNmea2kInstance.Name = "cbNmea2kInstance";
			this.cbNmea2kInstance.Size = new Size(196, 26);
			this.cbNmea2kInstance.TabIndex = 66;
			this.lblNmea2kInstance.AutoSize = true;
			this.lblNmea2kInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblNmea2kInstance.Location = new Point(276, 39);
			this.lblNmea2kInstance.Name = "lblNmea2kInstance";
			this.lblNmea2kInstance.Size = new Size(175, 18);
			this.lblNmea2kInstance.TabIndex = 67;
			this.lblNmea2kInstance.Text = "Nmea2k Pressure Instance:";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(707, 446);
			base.Controls.Add(this.cbNmea2kInstance);
			base.Controls.Add(this.lblNmea2kInstance);
			base.Controls.Add(this.lblChannelName);
			base.Controls.Add(this.lblFluidType);
			base.Controls.Add(this.cbPressureType);
			base.Controls.Add(this.btnRemovePoint);
			base.Controls.Add(this.btnEditPoint);
			base.Controls.Add(this.btnAddPoint);
			base.Controls.Add(this.lblTableOfCalibratedPints);
			base.Controls.Add(this.btnOutputConfigurationAdvancedCancel);
			base.Controls.Add(this.btnOutputConfigurationAdvancedOk);
			base.Controls.Add(this.rbPressureUnitBar);
			base.Controls.Add(this.rbPressureUnitPSI);
			base.Controls.Add(this.lvCalibratePressureMainPoints);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "frmCalibratePressureMain";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Pressure Calibration";
			base.FormClosing += this.frmCalibratePressureMain_FormClosing;
			base.Shown += this.frmCalibratePressureMain_Shown;
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private unsafe void btnAddPoint_Click(object sender, EventArgs e)
		{
			// With 33 or more points stored, adding is refused.
			if ((uint)CalibrationPointVector.Size(this.m_CalibrationPoints) >= 33u)
			{
				frmDialog.ShowDialogForm(this, "Maximum (32) Calibration Points Already added.", "Whoops!...", MessageBoxButtons.OK);
			}
			else if (this.m_FrmCalibratePressureModifyPoint.ModifyCalibrationPoint(this, null, this.m_CalibrationPoints, this.rbPressureUnitBar.Checked, this.m_AnalogueMode, this.lblChannelName.Text, this.m_Max))
			{
				this.InsertCalibrationPoint(this.m_FrmCalibratePressureModifyPoint.GetCalibrationPoint());
				this.UpdateLvCalibrateFluidLevelMainPoints();
			}
		}

		private void btnEditPoint_Click(object sender, EventArgs e)
		{
			this.EditCalibrationPoint();
		}

		private unsafe void btnOutputConfigurationAdvancedOk_Click(object sender, EventArgs e)
		{
			// Leaving DialogResult unset on either failure keeps the modal form open; setting it
			// to OK closes the form.
			if (this.cbNmea2kInstance.Items.Count <= 0 || this.cbNmea2kInstance.SelectedIndex < 0)
			{
				frmDialog.ShowDialogForm(this, "Invalid Nmea2000 Fluid Instance.\n\nThis Channel cannot be configured with this Fluid Type", "Whoops!...", MessageBoxButtons.OK);
			}
			else if ((uint)CalibrationPointVector.Size(this.m_CalibrationPoints) < 2u)
			{
				frmDialog.ShowDialogForm(this, "Calibration requires at least two points.\n\nPlease add calibration points or click 'Cancel' to return.", "Whoops!...", MessageBoxButtons.OK);
			}
			else
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		private void btnOutputConfigurationAdvancedCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void btnRemovePoint_Click(object sender, EventArgs e)
		{
			this.DeleteCalibrationPoints();
		}

		private void cbFluidType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a user change while the combo has focus refreshes the instances, so setting the
			// index in code has no effect here.
			if (this.cbPressureType.Focused)
			{
				this.UpdateNmea2kPressureInstance();
			}
		}

		private void lvCalibratePressureMainPoints_DoubleClick(object sender, EventArgs e)
		{
			this.EditCalibrationPoint();
		}

		private void lvCalibratePressureMainPoints_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.DeleteCalibrationPoints();
			}
		}

		private void rbPressureUnitBar_CheckedChanged(object sender, EventArgs e)
		{
			// This handler covers both buttons, since checking psi unchecks mbar and raises this
			// event; it reads the psi state and only redraws, leaving the stored pressures
			// unchanged.
			if (this.rbPressureUnitPSI.Checked)
			{
				this.m_Units = _tDisplayUnits.DISPLAY_PSI;
			}
			else
			{
				this.m_Units = _tDisplayUnits.DISPLAY_mBAR;
			}
			this.UpdateLvCalibrateFluidLevelMainPoints();
		}
	}
}
