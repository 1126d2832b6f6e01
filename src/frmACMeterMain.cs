/*
 * Dialog that edits one AC meter channel's settings, which live in native structures reached
 * through pointers and Module1 helper functions. OK validates the inputs and writes them back
 * before closing, while Cancel closes without writing. Alarm/switch settings, voltage and current
 * calibration, and MasterBus values each open a modal sub-dialog held in a readonly field, with
 * results passed back through config pointers or fields. Disposal frees the native vectors and
 * then disposes each sub-dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmACMeterMain : Form
	{
		/// <summary>
		/// The nested try/finally blocks make every later step run even if an earlier one throws:
		/// native release, then base disposal, then each sub-dialog in turn. When called with
		/// disposing false, only base.Dispose(false) runs, so no native memory is freed on that
		/// path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							this.m_FrmPGNSwitching.Dispose();
						}
						finally
						{
							try
							{
								this.g_FrmACMeterAlarmSwitchSettings.Dispose();
							}
							finally
							{
								try
								{
									this.g_FrmAcVoltageCalibration.Dispose();
								}
								finally
								{
									try
									{
										this.g_FrmAcCurrentCalibration.Dispose();
									}
									finally
									{
										this.m_FrmMBACValues.Dispose();
									}
								}
							}
						}
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Disposes the designer container, then frees each native vector that is non-null through
		/// its matching Module1 delete helper, passing 1U each time.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
			if (this.g_AvailableMeterChannels != null)
			{
				Module1.DeleteMeterChannelVector(this.g_AvailableMeterChannels, 1U);
			}
			if (this.g_AvailableNmea2kInstances != null)
			{
				Module1.DeleteByteVector(this.g_AvailableNmea2kInstances, 1U);
			}
			if (this.g_MeterModuleConfigs != null)
			{
				Module1.DeleteMeterModuleVector(this.g_MeterModuleConfigs, 1U);
			}
			if (this.m_MasterBusDevices != null)
			{
				Module1.DeleteMasterBusDeviceVector(this.m_MasterBusDevices, 1U);
			}
			// This pointer is only cleared here, not freed.
			this.m_pMasterBusMeterConfig = null;
			if (this.m_AvailableLines != null)
			{
				Module1.DeleteByteVector(this.m_AvailableLines, 1U);
			}
			if (this.m_OriginalMeterConfig != null)
			{
				// Frees the saved copy of the channel config, giving its size as 108 bytes.
				Module1.delete((void*)this.m_OriginalMeterConfig, 108U);
			}
		}

		/// <summary>
		/// Input controls are toggled through Enabled, but the input/output radio buttons and the
		/// message-type label are toggled through Visible. The transmit checkbox is toggled both
		/// ways.
		/// </summary>
		private void AllowEditingOfElements(bool allow)
		{
			this.chkbDIShowVolts.Enabled = allow;
			this.chkbDIShowCurrent.Enabled = allow;
			this.chkbDIShowCurrent.Enabled = allow;
			this.chkbDIShowVolts.Enabled = allow;
			this.chkbDIShowCurrent.Enabled = allow;
			this.cbMeterChannel.Enabled = allow;
			this.cbNmea2kInstance.Enabled = allow;
			this.cbACLine.Enabled = allow;
			this.nbNominalFrequency.Enabled = allow;
			this.nbNominalVoltage.Enabled = allow;
			this.rbACInput.Visible = allow;
			this.rbACOutput.Visible = allow;
			this.lblMessageType.Visible = allow;
			// Both show flags become true whatever the value of allow.
			this.m_ShowVoltageVisible = true;
			this.m_ShowCurrentVisible = true;
			this.chkbTransmitNewPGNs.Enabled = allow;
			this.chkbTransmitNewPGNs.Visible = allow;
			this.cbMeterName.Enabled = allow;
		}

		/// <summary>
		/// Builds and places the controls and wires their events. Nominal voltage is limited to
		/// 100–400 and starts at 100, while nominal frequency keeps the NumericUpDown defaults. The
		/// meter name accepts at most 32 characters. The second alarm/switch button shares the
		/// first one's click handler. The MasterBus kW checkbox starts hidden. Each BeginInit and
		/// SuspendLayout is paired with an EndInit or ResumeLayout at the end.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmACMeterMain));
			this.cbMeterName = new ComboBox();
			this.cbMeterChannel = new ComboBox();
			this.lblCurrentChannel = new Label();
			this.lblMeterName = new Label();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.lblDisplayInterfaceOptions = new Label();
			this.chkbDIShowVolts = new CheckBox();
			this.chkbDIShowCurrent = new CheckBox();
			this.btnAlarmSwitchSettings = new Button();
			this.btnCalibrateVoltage = new Button();
			this.btnCalibrateCurrent = new Button();
			this.cbNmea2kInstance = new ComboBox();
			this.lblNmea2kInstance = new Label();
			this.lblNominalVoltage = new Label();
			this.lblNominalFrequency = new Label();
			this.nbNominalVoltage = new NumericUpDown();
			this.nbNominalFrequency = new NumericUpDown();
			this.lblPhaseNumber = new Label();
			this.rbACInput = new RadioButton();
			this.rbACOutput = new RadioButton();
			this.lblMessageType = new Label();
			this.lblMasterBusDevice = new Label();
			this.cbMB_Device = new ComboBox();
			this.lblMasterBusItem = new Label();
			this.cbMB_Item = new ComboBox();
			this.pnlMasterBus = new Panel();
			this.btnMBValues = new Button();
			this.cbACLine = new ComboBox();
			this.chkbTransmitNewPGNs = new CheckBox();
			this.chkbMasterbusKw = new CheckBox();
			this.btnThirdPartyAlarmSwitch = new Button();
			this.cbACType = new ComboBox();
			this.lblACType = new Label();
			((ISupportInitialize)this.nbNominalVoltage).BeginInit();
			((ISupportInitialize)this.nbNominalFrequency).BeginInit();
			this.pnlMasterBus.SuspendLayout();
			base.SuspendLayout();
			this.cbMeterName.AutoCompleteCustomSource.AddRange(new string[]
			{
				"n1",
				"n2",
				"n3",
				"n4",
				"n5",
				"n6"
			});
			this.cbMeterName.AutoCompleteMode = AutoCompleteMode.Append;
			this.cbMeterName.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.cbMeterName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbMeterName.FormattingEnabled = true;
			this.cbMeterName.Items.AddRange(new object[]
			{
				"n1",
				"n2",
				"n3",
				"n4",
				"n5",
				"n6"
			});
			this.cbMeterName.Location = new Point(20, 37);
			this.cbMeterName.Margin = new Padding(4);
			this.cbMeterName.MaxLength = 32;
			this.cbMeterName.Name = "cbMeterName";
			this.cbMeterName.Size = new Size(561, 30);
			this.cbMeterName.TabIndex = 108;
			this.cbMeterChannel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbMeterChannel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbMeterChannel.FormattingEnabled = true;
			this.cbMeterChannel.Location = new Point(20, 97);
			this.cbMeterChannel.Margin = new Padding(4);
			this.cbMeterChannel.Name = "cbMeterChannel";
			this.cbMeterChannel.Size = new Size(561, 30);
			this.cbMeterChannel.TabIndex = 109;
			this.cbMeterChannel.SelectedIndexChanged += new EventHandler(this.cbMeterChannel_SelectedIndexChanged);
			this.lblCurrentChannel.AutoSize = true;
			this.lblCurrentChannel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCurrentChannel.Location = new Point(15, 73);
			this.lblCurrentChannel.Margin = new Padding(4, 0, 4, 0);
			this.lblCurrentChannel.Name = "lblCurrentChannel";
			this.lblCurrentChannel.Size = new Size(188, 23);
			this.lblCurrentChannel.TabIndex = 127;
			this.lblCurrentChannel.Text = "Meter Interface Input:";
			this.lblMeterName.AutoSize = true;
			this.lblMeterName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMeterName.Location = new Point(15, 12);
			this.lblMeterName.Margin = new Padding(4, 0, 4, 0);
			this.lblMeterName.Name = "lblMeterName";
			this.lblMeterName.Size = new Size(117, 23);
			this.lblMeterName.TabIndex = 126;
			this.lblMeterName.Text = "Meter Name:";
			this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(473, 548);
			this.btnCancel.Margin = new Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(113, 32);
			this.btnCancel.TabIndex = 121;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new Point(345, 548);
			this.btnOk.Margin = new Padding(4);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(113, 32);
			this.btnOk.TabIndex = 120;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.lblDisplayInterfaceOptions.AutoSize = true;
			this.lblDisplayInterfaceOptions.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDisplayInterfaceOptions.Location = new Point(16, 357);
			this.lblDisplayInterfaceOptions.Margin = new Padding(4, 0, 4, 0);
			this.lblDisplayInterfaceOptions.Name = "lblDisplayInterfaceOptions";
			this.lblDisplayInterfaceOptions.Size = new Size(139, 23);
			this.lblDisplayInterfaceOptions.TabIndex = 125;
			this.lblDisplayInterfaceOptions.Text = "Display Options:";
			this.chkbDIShowVolts.AutoSize = true;
			this.chkbDIShowVolts.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkbDIShowVolts.Location = new Point(24, 383);
			this.chkbDIShowVolts.Margin = new Padding(4);
			this.chkbDIShowVolts.Name = "chkbDIShowVolts";
			this.chkbDIShowVolts.Size = new Size(119, 27);
			this.chkbDIShowVolts.TabIndex = 113;
			this.chkbDIShowVolts.Text = "Show Volts";
			this.chkbDIShowVolts.UseVisualStyleBackColor = true;
			this.chkbDIShowCurrent.AutoSize = true;
			this.chkbDIShowCurrent.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkbDIShowCurrent.Location = new Point(24, 415);
			this.chkbDIShowCurrent.Margin = new Padding(4);
			this.chkbDIShowCurrent.Name = "chkbDIShowCurrent";
			this.chkbDIShowCurrent.Size = new Size(140, 27);
			this.chkbDIShowCurrent.TabIndex = 114;
			this.chkbDIShowCurrent.Text = "Show Current";
			this.chkbDIShowCurrent.UseVisualStyleBackColor = true;
			this.btnAlarmSwitchSettings.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnAlarmSwitchSettings.Location = new Point(344, 311);
			this.btnAlarmSwitchSettings.Margin = new Padding(4);
			this.btnAlarmSwitchSettings.Name = "btnAlarmSwitchSettings";
			this.btnAlarmSwitchSettings.Size = new Size(240, 32);
			this.btnAlarmSwitchSettings.TabIndex = 119;
			this.btnAlarmSwitchSettings.Text = "Alarm/Switch Settings";
			this.btnAlarmSwitchSettings.UseVisualStyleBackColor = true;
			this.btnAlarmSwitchSettings.Click += new EventHandler(this.btnAlarmSwitchSettings_Click);
			this.btnCalibrateVoltage.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCalibrateVoltage.Location = new Point(343, 169);
			this.btnCalibrateVoltage.Margin = new Padding(4);
			this.btnCalibrateVoltage.Name = "btnCalibrateVoltage";
			this.btnCalibrateVoltage.Size = new Size(240, 32);
			this.btnCalibrateVoltage.TabIndex = 116;
			this.btnCalibrateVoltage.Text = "Calibrate Voltage";
			this.btnCalibrateVoltage.UseVisualStyleBackColor = true;
			this.btnCalibrateVoltage.Click += new EventHandler(this.btnCalibrateVoltage_Click);
			this.btnCalibrateCurrent.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCalibrateCurrent.Location = new Point(343, 209);
			this.btnCalibrateCurrent.Margin = new Padding(4);
			this.btnCalibrateCurrent.Name = "btnCalibrateCurrent";
			this.btnCalibrateCurrent.Size = new Size(240, 32);
			this.btnCalibrateCurrent.TabIndex = 117;
			this.btnCalibrateCurrent.Text = "Calibrate Current";
			this.btnCalibrateCurrent.UseVisualStyleBackColor = true;
			this.btnCalibrateCurrent.Click += new EventHandler(this.btnCalibrateCurrent_Click);
			this.cbNmea2kInstance.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbNmea2kInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbNmea2kInstance.FormattingEnabled = true;
			this.cbNmea2kInstance.Location = new Point(20, 170);
			this.cbNmea2kInstance.Margin = new Padding(4);
			this.cbNmea2kInstance.Name = "cbNmea2kInstance";
			this.cbNmea2kInstance.Size = new Size(132, 30);
			this.cbNmea2kInstance.TabIndex = 110;
			this.cbNmea2kInstance.SelectedIndexChanged += new EventHandler(this.cbNmea2kInstance_SelectedIndexChanged);
			this.lblNmea2kInstance.AutoSize = true;
			this.lblNmea2kInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblNmea2kInstance.Location = new Point(16, 146);
			this.lblNmea2kInstance.Margin = new Padding(4, 0, 4, 0);
			this.lblNmea2kInstance.Name = "lblNmea2kInstance";
			this.lblNmea2kInstance.Size = new Size(108, 23);
			this.lblNmea2kInstance.TabIndex = 124;
			this.lblNmea2kInstance.Text = "AC Instance:";
			this.lblNominalVoltage.AutoSize = true;
			this.lblNominalVoltage.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblNominalVoltage.Location = new Point(15, 212);
			this.lblNominalVoltage.Margin = new Padding(4, 0, 4, 0);
			this.lblNominalVoltage.Name = "lblNominalVoltage";
			this.lblNominalVoltage.Size = new Size(146, 23);
			this.lblNominalVoltage.TabIndex = 123;
			this.lblNominalVoltage.Text = "Nominal Voltage:";
			this.lblNominalFrequency.AutoSize = true;
			this.lblNominalFrequency.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblNominalFrequency.Location = new Point(15, 277);
			this.lblNominalFrequency.Margin = new Padding(4, 0, 4, 0);
			this.lblNominalFrequency.Name = "lblNominalFrequency";
			this.lblNominalFrequency.Size = new Size(169, 23);
			this.lblNominalFrequency.TabIndex = 122;
			this.lblNominalFrequency.Text = "Nominal Frequency:";
			this.nbNominalVoltage.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbNominalVoltage.Location = new Point(20, 238);
			this.nbNominalVoltage.Margin = new Padding(4);
			this.nbNominalVoltage.Maximum = new decimal(new int[]
			{
				400,
				0,
				0,
				0
			});
			this.nbNominalVoltage.Minimum = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.nbNominalVoltage.Name = "nbNominalVoltage";
			this.nbNominalVoltage.Size = new Size(293, 30);
			this.nbNominalVoltage.TabIndex = 128;
			this.nbNominalVoltage.Value = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.nbNominalFrequency.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbNominalFrequency.Location = new Point(20, 303);
			this.nbNominalFrequency.Margin = new Padding(4);
			this.nbNominalFrequency.Name = "nbNominalFrequency";
			this.nbNominalFrequency.Size = new Size(293, 30);
			this.nbNominalFrequency.TabIndex = 129;
			this.lblPhaseNumber.AutoSize = true;
			this.lblPhaseNumber.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblPhaseNumber.Location = new Point(173, 146);
			this.lblPhaseNumber.Margin = new Padding(4, 0, 4, 0);
			this.lblPhaseNumber.Name = "lblPhaseNumber";
			this.lblPhaseNumber.Size = new Size(74, 23);
			this.lblPhaseNumber.TabIndex = 130;
			this.lblPhaseNumber.Text = "AC Line:";
			this.rbACInput.AutoSize = true;
			this.rbACInput.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.rbACInput.Location = new Point(196, 382);
			this.rbACInput.Margin = new Padding(4);
			this.rbACInput.Name = "rbACInput";
			this.rbACInput.Size = new Size(99, 27);
			this.rbACInput.TabIndex = 132;
			this.rbACInput.TabStop = true;
			this.rbACInput.Text = "AC Input";
			this.rbACInput.UseVisualStyleBackColor = true;
			this.rbACOutput.AutoSize = true;
			this.rbACOutput.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.rbACOutput.Location = new Point(196, 414);
			this.rbACOutput.Margin = new Padding(4);
			this.rbACOutput.Name = "rbACOutput";
			this.rbACOutput.Size = new Size(114, 27);
			this.rbACOutput.TabIndex = 133;
			this.rbACOutput.TabStop = true;
			this.rbACOutput.Text = "AC Output";
			this.rbACOutput.UseVisualStyleBackColor = true;
			this.lblMessageType.AutoSize = true;
			this.lblMessageType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMessageType.Location = new Point(192, 357);
			this.lblMessageType.Margin = new Padding(4, 0, 4, 0);
			this.lblMessageType.Name = "lblMessageType";
			this.lblMessageType.Size = new Size(127, 23);
			this.lblMessageType.TabIndex = 134;
			this.lblMessageType.Text = "Message Type:";
			this.lblMasterBusDevice.AutoSize = true;
			this.lblMasterBusDevice.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMasterBusDevice.Location = new Point(20, 10);
			this.lblMasterBusDevice.Margin = new Padding(4, 0, 4, 0);
			this.lblMasterBusDevice.Name = "lblMasterBusDevice";
			this.lblMasterBusDevice.Size = new Size(160, 23);
			this.lblMasterBusDevice.TabIndex = 138;
			this.lblMasterBusDevice.Text = "MasterBus Device:";
			this.cbMB_Device.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbMB_Device.DropDownWidth = 220;
			this.cbMB_Device.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbMB_Device.FormattingEnabled = true;
			this.cbMB_Device.Items.AddRange(new object[]
			{
				"Not Fitted",
				"Fitted"
			});
			this.cbMB_Device.Location = new Point(24, 33);
			this.cbMB_Device.Margin = new Padding(4);
			this.cbMB_Device.Name = "cbMB_Device";
			this.cbMB_Device.Size = new Size(239, 30);
			this.cbMB_Device.TabIndex = 137;
			this.cbMB_Device.SelectedIndexChanged += new EventHandler(this.cbMB_Device_SelectedIndexChanged);
			this.lblMasterBusItem.AutoSize = true;
			this.lblMasterBusItem.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMasterBusItem.Location = new Point(20, 70);
			this.lblMasterBusItem.Margin = new Padding(4, 0, 4, 0);
			this.lblMasterBusItem.Name = "lblMasterBusItem";
			this.lblMasterBusItem.Size = new Size(187, 23);
			this.lblMasterBusItem.TabIndex = 136;
			this.lblMasterBusItem.Text = "Monitoring Data Item:";
			this.cbMB_Item.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbMB_Item.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbMB_Item.FormattingEnabled = true;
			this.cbMB_Item.Items.AddRange(new object[]
			{
				"Not Fitted",
				"Fitted"
			});
			this.cbMB_Item.Location = new Point(24, 95);
			this.cbMB_Item.Margin = new Padding(4);
			this.cbMB_Item.Name = "cbMB_Item";
			this.cbMB_Item.Size = new Size(239, 30);
			this.cbMB_Item.TabIndex = 135;
			this.cbMB_Item.SelectedIndexChanged += new EventHandler(this.cbMB_Item_SelectedIndexChanged);
			this.pnlMasterBus.Controls.Add(this.btnMBValues);
			this.pnlMasterBus.Controls.Add(this.cbMB_Device);
			this.pnlMasterBus.Controls.Add(this.lblMasterBusItem);
			this.pnlMasterBus.Controls.Add(this.lblMasterBusDevice);
			this.pnlMasterBus.Controls.Add(this.cbMB_Item);
			this.pnlMasterBus.Location = new Point(321, 132);
			this.pnlMasterBus.Margin = new Padding(4);
			this.pnlMasterBus.Name = "pnlMasterBus";
			this.pnlMasterBus.Size = new Size(273, 172);
			this.pnlMasterBus.TabIndex = 139;
			this.btnMBValues.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnMBValues.Location = new Point(23, 135);
			this.btnMBValues.Margin = new Padding(4);
			this.btnMBValues.Name = "btnMBValues";
			this.btnMBValues.Size = new Size(240, 32);
			this.btnMBValues.TabIndex = 188;
			this.btnMBValues.Text = "Edit MasterBus Values";
			this.btnMBValues.UseVisualStyleBackColor = true;
			this.btnMBValues.Click += new EventHandler(this.btnMBValues_Click);
			this.cbACLine.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbACLine.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbACLine.FormattingEnabled = true;
			this.cbACLine.Items.AddRange(new object[]
			{
				"1",
				"2",
				"3"
			});
			this.cbACLine.Location = new Point(177, 170);
			this.cbACLine.Margin = new Padding(4);
			this.cbACLine.Name = "cbACLine";
			this.cbACLine.Size = new Size(132, 30);
			this.cbACLine.TabIndex = 142;
			this.chkbTransmitNewPGNs.AutoSize = true;
			this.chkbTransmitNewPGNs.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkbTransmitNewPGNs.Location = new Point(345, 356);
			this.chkbTransmitNewPGNs.Margin = new Padding(4);
			this.chkbTransmitNewPGNs.Name = "chkbTransmitNewPGNs";
			this.chkbTransmitNewPGNs.Size = new Size(229, 27);
			this.chkbTransmitNewPGNs.TabIndex = 143;
			this.chkbTransmitNewPGNs.Text = "Transmit Alternate PGNs";
			this.chkbTransmitNewPGNs.UseVisualStyleBackColor = true;
			this.chkbMasterbusKw.AutoSize = true;
			this.chkbMasterbusKw.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkbMasterbusKw.Location = new Point(345, 390);
			this.chkbMasterbusKw.Margin = new Padding(4);
			this.chkbMasterbusKw.Name = "chkbMasterbusKw";
			this.chkbMasterbusKw.Size = new Size(203, 27);
			this.chkbMasterbusKw.TabIndex = 144;
			this.chkbMasterbusKw.Text = "Masterbus Power kW";
			this.chkbMasterbusKw.UseVisualStyleBackColor = true;
			this.chkbMasterbusKw.Visible = false;
			this.btnThirdPartyAlarmSwitch.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnThirdPartyAlarmSwitch.Location = new Point(343, 303);
			this.btnThirdPartyAlarmSwitch.Margin = new Padding(4);
			this.btnThirdPartyAlarmSwitch.Name = "btnThirdPartyAlarmSwitch";
			this.btnThirdPartyAlarmSwitch.Size = new Size(240, 32);
			this.btnThirdPartyAlarmSwitch.TabIndex = 145;
			this.btnThirdPartyAlarmSwitch.Text = "Alarm/Switch Settings";
			this.btnThirdPartyAlarmSwitch.UseVisualStyleBackColor = true;
			this.btnThirdPartyAlarmSwitch.Click += new EventHandler(this.btnAlarmSwitchSettings_Click);
			this.cbACType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbACType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbACType.FormattingEnabled = true;
			this.cbACType.Location = new Point(347, 494);
			this.cbACType.Margin = new Padding(4);
			this.cbACType.Name = "cbACType";
			this.cbACType.Size = new Size(239, 30);
			this.cbACType.TabIndex = 195;
			this.lblACType.AutoSize = true;
			this.lblACType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblACType.Location = new Point(344, 468);
			this.lblACType.Margin = new Padding(4, 0, 4, 0);
			this.lblACType.Name = "lblACType";
			this.lblACType.Size = new Size(78, 23);
			this.lblACType.TabIndex = 196;
			this.lblACType.Text = "AC Type:";
			base.AutoScaleDimensions = new SizeF(8f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(604, 596);
			base.Controls.Add(this.cbACType);
			base.Controls.Add(this.lblACType);
			base.Controls.Add(this.btnThirdPartyAlarmSwitch);
			base.Controls.Add(this.chkbMasterbusKw);
			base.Controls.Add(this.chkbTransmitNewPGNs);
			base.Controls.Add(this.pnlMasterBus);
			base.Controls.Add(this.nbNominalVoltage);
			base.Controls.Add(this.lblNominalVoltage);
			base.Controls.Add(this.lblMessageType);
			base.Controls.Add(this.rbACOutput);
			base.Controls.Add(this.rbACInput);
			base.Controls.Add(this.btnCalibrateVoltage);
			base.Controls.Add(this.lblPhaseNumber);
			base.Controls.Add(this.nbNominalFrequency);
			base.Controls.Add(this.cbMeterName);
			base.Controls.Add(this.cbMeterChannel);
			base.Controls.Add(this.lblCurrentChannel);
			base.Controls.Add(this.lblMeterName);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.lblDisplayInterfaceOptions);
			base.Controls.Add(this.chkbDIShowVolts);
			base.Controls.Add(this.chkbDIShowCurrent);
			base.Controls.Add(this.btnAlarmSwitchSettings);
			base.Controls.Add(this.btnCalibrateCurrent);
			base.Controls.Add(this.cbNmea2kInstance);
			base.Controls.Add(this.lblNmea2kInstance);
			base.Controls.Add(this.lblNominalFrequency);
			base.Controls.Add(this.cbACLine);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(4);
			base.Name = "frmACMeterMain";
			base.ShowInTaskbar = false;
			base.SizeGripStyle = SizeGripStyle.Hide;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "AC Meter Configuration:";
			((ISupportInitialize)this.nbNominalVoltage).EndInit();
			((ISupportInitialize)this.nbNominalFrequency).EndInit();
			this.pnlMasterBus.ResumeLayout(false);
			this.pnlMasterBus.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog, so the form stays open whenever
		/// CheckDataValidity fails. The config is written back before the dialog closes.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.CheckDataValidity())
			{
				this.UpdateToAcMeterConfig();
				base.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Closes without writing anything back to the config.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private unsafe void btnAlarmSwitchSettings_Click(object sender, EventArgs e)
		{
			this.g_FrmACMeterAlarmSwitchSettings.UpdateName(this.cbMeterName.Text);
			decimal value = this.nbNominalVoltage.Value;
			// ToUInt32 drops the fraction and the cast keeps the low 16 bits; the spinner's
			// 100–400 range fits within them.
			this.g_FrmACMeterAlarmSwitchSettings.UpdateNominalVoltage((ushort)decimal.ToUInt32(value));
			if (this.g_FrmACMeterAlarmSwitchSettings.ShowDialog() != DialogResult.OK)
			{
				this.g_FrmACMeterAlarmSwitchSettings.SetAlarmSwitchSettings(this.g_pMeterConfig, this.g_pAcMeterConfig);
			}
		}

		private unsafe void btnCalibrateVoltage_Click(object sender, EventArgs e)
		{
			// With no channels there is nothing to index, so the selected index is never read.
			if (Module1.MeterChannelCount(this.g_AvailableMeterChannels) <= 0U)
			{
				return;
			}
			bool calRawDataSource = false;
			// The meter module vector is found 64 bytes into the global module config.
			std.MeterModuleVector* moduleMeters = (std.MeterModuleVector*)((byte*)Module1.g_pModuleConfig + 64);
			for (uint num = 0U; num < Module1.MeterModuleCount(moduleMeters); num++)
			{
				byte* meterModule = (byte*)Module1.MeterModuleAt(moduleMeters, num);
				// A module matches when its first byte equals bits 8–15 of the selected channel
				// value and the int at its offset 4 equals 14. For example, a channel value of
				// 0x0203 is compared against a first byte of 0x02. The first match ends the scan.
				if (*meterModule == (byte)(*Module1.MeterChannelAt(this.g_AvailableMeterChannels, (uint)this.cbMeterChannel.SelectedIndex) >> 8) && *(int*)(meterModule + 4) == 14)
				{
					calRawDataSource = true;
					break;
				}
			}
			this.g_FrmAcVoltageCalibration.SetCalRawDataSource(*Module1.MeterChannelAt(this.g_AvailableMeterChannels, (uint)this.cbMeterChannel.SelectedIndex), calRawDataSource);
			// Any result other than OK writes the calibration into g_pAcMeterConfig and returns.
			// OK instead clears m_NewConfigNoCalibration.
			if (this.g_FrmAcVoltageCalibration.ShowDialog() != DialogResult.OK)
			{
				this.g_FrmAcVoltageCalibration.SetCalibration(this.g_pAcMeterConfig);
				return;
			}
			this.m_NewConfigNoCalibration = false;
		}

		/// <summary>
		/// Runs the same module scan as voltage calibration, but never changes
		/// m_NewConfigNoCalibration.
		/// </summary>
		private unsafe void btnCalibrateCurrent_Click(object sender, EventArgs e)
		{
			if (Module1.MeterChannelCount(this.g_AvailableMeterChannels) <= 0U)
			{
				return;
			}
			bool calRawDataSource = false;
			std.MeterModuleVector* moduleMeters = (std.MeterModuleVector*)((byte*)Module1.g_pModuleConfig + 64);
			for (uint num = 0U; num < Module1.MeterModuleCount(moduleMeters); num++)
			{
				byte* meterModule = (byte*)Module1.MeterModuleAt(moduleMeters, num);
				if (*meterModule == (byte)(*Module1.MeterChannelAt(this.g_AvailableMeterChannels, (uint)this.cbMeterChannel.SelectedIndex) >> 8) && *(int*)(meterModule + 4) == 14)
				{
					calRawDataSource = true;
					break;
				}
			}
			this.g_FrmAcCurrentCalibration.SetCalRawDataSource(*Module1.MeterChannelAt(this.g_AvailableMeterChannels, (uint)this.cbMeterChannel.SelectedIndex), calRawDataSource);
			if (this.g_FrmAcCurrentCalibration.ShowDialog() != DialogResult.OK)
			{
				this.g_FrmAcCurrentCalibration.SetCalibration(this.g_pAcMeterConfig);
			}
		}

		private void btnMBValues_Click(object sender, EventArgs e)
		{
			// These snapshots let the code tell whether the dialog changed any value.
			uint mbvoltage = this.m_MBVoltage;
			uint mbcurrent = this.m_MBCurrent;
			uint mbfrequency = this.m_MBFrequency;
			uint mbpower = this.m_MBPower;
			this.m_FrmMBACValues.SetVoltage(this.m_MBVoltage);
			this.m_FrmMBACValues.SetCurrent(this.m_MBCurrent);
			this.m_FrmMBACValues.SetFrequency(this.m_MBFrequency);
			this.m_FrmMBACValues.SetPower(this.m_MBPower);
			if (this.m_FrmMBACValues.ShowDialog() == DialogResult.OK)
			{
				this.m_MBVoltage = this.m_FrmMBACValues.GetVoltage();
				this.m_MBCurrent = this.m_FrmMBACValues.GetCurrent();
				this.m_MBFrequency = this.m_FrmMBACValues.GetFrequency();
				this.m_MBPower = this.m_FrmMBACValues.GetPower();
				if (this.m_MBVoltage != mbvoltage || this.m_MBCurrent != mbcurrent || this.m_MBFrequency != mbfrequency || this.m_MBPower != mbpower)
				{
					// Any change selects the last entry of the data item list.
					this.cbMB_Item.SelectedIndex = this.cbMB_Item.Items.Count - 1;
				}
			}
			// These run whatever the dialog returned. A value of 0 hides its checkbox, so a
			// voltage of 0 hides Show Volts.
			this.chkbDIShowVolts.Visible = (this.m_MBVoltage > 0U);
			this.chkbDIShowCurrent.Visible = (this.m_MBCurrent > 0U);
			this.m_ShowVoltageVisible = (this.m_MBVoltage > 0U);
			this.m_ShowCurrentVisible = (this.m_MBCurrent > 0U);
		}

		private readonly frmMBACValues m_FrmMBACValues;

		private readonly frmAcCurrentCalibration g_FrmAcCurrentCalibration;

		private readonly frmAcVoltageCalibration g_FrmAcVoltageCalibration;

		private readonly frmACMeterAlarmSwitchSettings g_FrmACMeterAlarmSwitchSettings;

		private readonly frmPGNSwitching m_FrmPGNSwitching;

		/// <summary>
		/// Native vectors are owned by this form and freed in ReleaseResources.
		/// </summary>
		private unsafe std.MeterChannelVector* g_AvailableMeterChannels;

		private unsafe std.ByteVector* g_AvailableNmea2kInstances;

		private unsafe std.MeterModuleVector* g_MeterModuleConfigs;

		private uint m_MBVoltage;

		private uint m_MBCurrent;

		private uint m_MBFrequency;

		private uint m_MBPower;

		private unsafe tZoneMeterConfig* g_pMeterConfig;

		private unsafe tZoneMeterAcChannelConfig* g_pAcMeterConfig;

		/// <summary>
		/// Freed in ReleaseResources with a size of 108 bytes.
		/// </summary>
		private unsafe tZoneMeterAcChannelConfig* m_OriginalMeterConfig;

		private bool m_BridgeSelected;

		/// <summary>
		/// Cleared only when voltage calibration returns OK.
		/// </summary>
		private bool m_NewConfigNoCalibration;

		/// <summary>
		/// Set true by AllowEditingOfElements; btnMBValues_Click sets it from whether the MasterBus
		/// voltage is non-zero.
		/// </summary>
		private bool m_ShowVoltageVisible;

		private bool m_ShowCurrentVisible;

		private unsafe std.ByteVector* m_AvailableLines;

		private unsafe std.MasterBusDeviceVector* m_MasterBusDevices;

		private unsafe tCZoneMBMeteringConfig* m_pMasterBusMeterConfig;

		private AutoCompleteStringCollection m_AcLabels;

		private ComboBox cbACType;

		private Label lblACType;

		private Button btnThirdPartyAlarmSwitch;

		private Panel pnlMasterBus;

		private Button btnMBValues;

		private ComboBox cbACLine;

		private CheckBox chkbTransmitNewPGNs;

		private CheckBox chkbMasterbusKw;

		private RadioButton rbACInput;

		private RadioButton rbACOutput;

		private Label lblMessageType;

		private Label lblMasterBusDevice;

		private ComboBox cbMB_Device;

		private Label lblMasterBusItem;

		private ComboBox cbMB_Item;

		private ComboBox cbMeterName;

		private ComboBox cbMeterChannel;

		private Label lblCurrentChannel;

		private Label lblMeterName;

		private Button btnCancel;

		private Button btnOk;

		private Label lblDisplayInterfaceOptions;

		private CheckBox chkbDIShowVolts;

		private CheckBox chkbDIShowCurrent;

		private Button btnAlarmSwitchSettings;

		private Button btnCalibrateVoltage;

		private Button btnCalibrateCurrent;

		private ComboBox cbNmea2kInstance;

		private Label lblNmea2kInstance;

		private Label lblNominalVoltage;

		private Label lblNominalFrequency;

		private NumericUpDown nbNominalVoltage;

		private Label lblPhaseNumber;

		private NumericUpDown nbNominalFrequency;

		private Container components;
	}
}
