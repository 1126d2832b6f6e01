/*
 * A modal dialog for editing alarm severities, voltage alarm thresholds and an alarm delay,
 * writing them into two unmanaged config structs. The constructor allocates both structs as the
 * form's last-good copies, and Dispose frees them. OK copies the controls into those structs
 * through UpdateToConfig, while Cancel hands the same structs to UpdateFromConfig before closing.
 * Changing the alarm delay also updates a disabled second delay box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Runtime.InteropServices;

namespace BeldaNo
{
    public partial class frmCHMpSwitchAlarmSettings : Form
    {
        /// <summary>
        /// Unmanaged buffer owned by this form: allocated in the constructor and freed only in
        /// Dispose(true). OK writes into it and Cancel reads from it.
        /// </summary>
        protected unsafe tJalneLorMBInverterChargerConfig* m_InverterChargerConfigLastGood;
        protected unsafe tZoneMeterDcChannelConfig* m_DcMeterConfigLastGood;

        /// <summary>
        /// Both buffers exist from construction on, so the OK and Cancel handlers can dereference
        /// them without checks.
        /// </summary>
        public unsafe frmCHMpSwitchAlarmSettings()
        {
            InitializeComponent();
            m_InverterChargerConfigLastGood = (tJalneLorMBInverterChargerConfig*)Marshal.AllocHGlobal(188);
            m_DcMeterConfigLastGood = (tZoneMeterDcChannelConfig*)Marshal.AllocHGlobal(108);

            // Kept read-only because its value is only set from nuAlarmDelay_ValueChanged.
            nuLowVoltageAlarmDelay.Enabled = false;
        }

        #region Private Variables for Charge Master Plus
        private NumericUpDown nudDcCurrentLimit;
        private CheckBox chkbDcOut_1;
        private CheckBox chkbDcOut_2;
        private CheckBox chkbDcOut_3;

        private GroupBox gbAlarmSwitchSettings;
        private NumericUpDown nuLowVoltageAlarmOn;
        private NumericUpDown nuHighVoltageAlarmOn;

        private Label lblAlarmSeverities;
        private Label lblOnVoltage;
        private Label lblReversePolarityAlarm;
        private Label lblLowVoltageAlarm;
        private Label lblHighVoltageAlarm;
        private ComboBox cbReversePolarityAlarmSeverity;
        private ComboBox cbLowVoltageAlarmSeverity;
        private ComboBox cbHighVoltageAlarmSeverity;
        private ComboBox cbTemperatureSensorErrorAlarm;
        private Label lblTempSensorErrorAlarm;
        private ComboBox cbShuntMismatchAlarm;
        private ComboBox cbAc1InOutOfRangeAlarm;
        private ComboBox cbBatteryTemperatureAlarm;
        private Label lblShuntMismatchAlarm;
        private Label lblAc1OutOfRangeAlarm;
        private Label lblBatteryTemperatureAlarm;
        private GroupBox gbReversePolarity;

        private NumericUpDown nuAlarmDelay;
        private Label lblAlarmDelay;
        private NumericUpDown nuLowVoltageAlarmDelay;
        private GroupBox gbAlarmSwitchGeneral;
        private Button btnAlarmSwitchCancel;
        private Button btnAlarmSwitchSettingsOk;
        private Label lblEnterModuleName;
        private Label lblChargerAlarmSeverities;
        private Label lblGeneralSettingAlarmSeverities;
        private ComboBox cbChargerOverTempAlarmSeverity;
        private Label lblChargerOverTempAlarm;

        private System.ComponentModel.Container components;

        #endregion

        /// <summary>
        /// An empty name falls back to a fixed label. Any other name is shown with a trailing
        /// colon.
        /// </summary>
        public void SetName(string newName)
        {
            if (newName != "")
            {
                lblEnterModuleName.Text = newName + ":";
            }
            else
            {
                lblEnterModuleName.Text = "Unnamed Charge Master Plus:";
            }
        }
        /// <summary>
        /// Writes through both pointers in place and returns nothing, so the caller's struct holds
        /// the result. It runs even though the DC group is hidden and disabled in the designer.
        /// </summary>
        public  unsafe void UpdateToConfig(tJalneLorMBInverterChargerConfig * pInverterChargerConfig, tZoneMeterDcChannelConfig * pDcMeterConfig)
        {
            
        /*DC SECTION ALARMS START*/

            #region DC Section Alarms
            Int32 Scale = 10;

            // Voltages are stored as tenths of a volt in an Int16. For example, 12.5 V gives 12.5
            // * 10 = 125. Convert.ToInt32 rounds to the nearest whole number.
            pDcMeterConfig->HighLimitSetPt = (Int16)Convert.ToInt32(nuHighVoltageAlarmOn.Value * Scale); //NumericUpDown VALUES In the DC area is High Voltage Alarm "On" (ID = 44)
            // The DC severity lists have four items and no "No Alarm" entry, so index 0 here means
            // Critical. With nothing selected, SelectedIndex is -1, which this cast turns into
            // 4294967295.
            pDcMeterConfig->HighLimitMajor = (UInt32)cbHighVoltageAlarmSeverity.SelectedIndex; //Alarm Severity ComboBox settings
            
            // Same tenths-of-a-volt scaling as the high limit.
            Scale = 10;

            pDcMeterConfig->LowLimitSetPt = (Int16)Convert.ToInt32(nuLowVoltageAlarmOn.Value * Scale); //NumericUpDown VALUES In the DC area is Undervoltage Alarm "On" (ID = 48)
            pDcMeterConfig->LowLimitMajor = (UInt32)cbLowVoltageAlarmSeverity.SelectedIndex; //Alarm Severity ComboBox settings
            #endregion

        /*DC SECTION ALARMS END*/



        /*Inverter Charger SECTION ALARMS START*/

            #region Inverter Charger Alarms

            pInverterChargerConfig->m_BitDeviceParameters=(byte)((byte)((byte)pInverterChargerConfig->m_BitDeviceParameters & ~(255)) | (byte)cbReversePolarityAlarmSeverity.SelectedIndex); //Reverse Polarity Alarm ComboBox Settings (ID = 80)
			
			// Masking with ~(255) clears all eight bits, so each byte ends up equal to the
			// selected index. These lists have five items, so 0 is No Alarm and 4 is Warning. An
			// index of -1 becomes 255 after the byte cast.
			pInverterChargerConfig->m_BitDeviceParameters2=(byte)((byte)((byte)pInverterChargerConfig->m_BitDeviceParameters2 & ~(255)) | (byte)cbChargerOverTempAlarmSeverity.SelectedIndex); //Charge Master Overtemp Alarm ComboBox Settings (ID = 128)

            pInverterChargerConfig->m_BitDeviceParameter1=(byte)((byte)((byte)pInverterChargerConfig->m_BitDeviceParameter1 & ~(255)) | (byte)cbBatteryTemperatureAlarm.SelectedIndex); //Invalid battery temp ComboBox Settings (ID = 81)
            
            pInverterChargerConfig->m_BitDeviceParameter2=(byte)((byte)((byte)pInverterChargerConfig->m_BitDeviceParameter2 & ~(255)) | (byte)cbAc1InOutOfRangeAlarm.SelectedIndex); // AC 1 In Out of Range ComboBox Settings (ID = 82)

            pInverterChargerConfig->m_BitDeviceParameter3=(byte)((byte)((byte)pInverterChargerConfig->m_BitDeviceParameter3 & ~(255)) | (byte)cbShuntMismatchAlarm.SelectedIndex); //Shunt Mismatch ComboBox Settings (ID = 83)

            pInverterChargerConfig->m_BitDeviceParameter4=(byte)((byte)((byte)pInverterChargerConfig->m_BitDeviceParameter4 & ~(255)) | (byte)cbTemperatureSensorErrorAlarm.SelectedIndex); //Invalid tempsensor ComboBox Settings (ID = 84)

		
            /*NumericUpDown VALUE for Alarm Delay (ID =125)*/
            Int32 u8Temp = Convert.ToInt32(nuAlarmDelay.Value);
            // The delay box keeps the NumericUpDown default range of 0 to 100 and no decimals. Any
            // value therefore fits in the byte unchanged, so 30 seconds is stored as 30.
            pInverterChargerConfig->m_BitDeviceParameter11=(byte)((byte)((byte)pInverterChargerConfig->m_BitDeviceParameter11 & ~(255)) | (byte)u8Temp);
            #endregion



            /*Inverter Charger SECTION ALARMS END*/




        }

       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected unsafe override void Dispose(bool disposing)
        {
            // The unmanaged buffers are released only on an explicit dispose. The finally block
            // makes sure the base form is still disposed if a free throws.
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    // The null checks keep a failed or partial construction from passing null to
                    // FreeHGlobal.
                    if (m_InverterChargerConfigLastGood != null)
                    {
                        Marshal.FreeHGlobal((IntPtr)m_InverterChargerConfigLastGood);
                    }
                    if (m_DcMeterConfigLastGood != null)
                    {
                        Marshal.FreeHGlobal((IntPtr)m_DcMeterConfigLastGood);
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }




        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCHMpSwitchAlarmSettings));
            this.btnAlarmSwitchCancel = new System.Windows.Forms.Button();
            this.btnAlarmSwitchSettingsOk = new System.Windows.Forms.Button();

            this.lblEnterModuleName = new System.Windows.Forms.Label();


            this.gbAlarmSwitchSettings = new System.Windows.Forms.GroupBox();
            this.nuLowVoltageAlarmDelay = new System.Windows.Forms.NumericUpDown();
            this.lblAlarmDelay = new System.Windows.Forms.Label();
            this.nuAlarmDelay = new System.Windows.Forms.NumericUpDown();
            this.cbLowVoltageAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.cbHighVoltageAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.nuLowVoltageAlarmOn = new System.Windows.Forms.NumericUpDown();
            this.nuHighVoltageAlarmOn = new System.Windows.Forms.NumericUpDown();
            this.lblAlarmSeverities = new System.Windows.Forms.Label();
            this.lblOnVoltage = new System.Windows.Forms.Label();
            this.lblLowVoltageAlarm = new System.Windows.Forms.Label();
            this.lblHighVoltageAlarm = new System.Windows.Forms.Label();
            this.gbReversePolarity = new System.Windows.Forms.GroupBox();
            this.cbChargerOverTempAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblChargerOverTempAlarm = new System.Windows.Forms.Label();
            this.lblChargerAlarmSeverities = new System.Windows.Forms.Label();
            this.cbReversePolarityAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblReversePolarityAlarm = new System.Windows.Forms.Label();
            this.gbAlarmSwitchGeneral = new System.Windows.Forms.GroupBox();
            this.cbTemperatureSensorErrorAlarm = new System.Windows.Forms.ComboBox();
            this.lblGeneralSettingAlarmSeverities = new System.Windows.Forms.Label();
            this.lblTempSensorErrorAlarm = new System.Windows.Forms.Label();
            this.cbShuntMismatchAlarm = new System.Windows.Forms.ComboBox();
            this.cbAc1InOutOfRangeAlarm = new System.Windows.Forms.ComboBox();
            this.cbBatteryTemperatureAlarm = new System.Windows.Forms.ComboBox();
            this.lblShuntMismatchAlarm = new System.Windows.Forms.Label();
            this.lblAc1OutOfRangeAlarm = new System.Windows.Forms.Label();
            this.lblBatteryTemperatureAlarm = new System.Windows.Forms.Label();

           

           

            this.gbAlarmSwitchSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuLowVoltageAlarmDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuAlarmDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuLowVoltageAlarmOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuHighVoltageAlarmOn)).BeginInit();
            this.gbReversePolarity.SuspendLayout();
            this.gbAlarmSwitchGeneral.SuspendLayout();
            this.SuspendLayout();


            // 
            // btnAlarmSwitchCancel
            // 
            this.btnAlarmSwitchCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlarmSwitchCancel.Location = new System.Drawing.Point(369, 352);
            this.btnAlarmSwitchCancel.Name = "btnAlarmSwitchCancel";
            this.btnAlarmSwitchCancel.Size = new System.Drawing.Size(85, 26);
            this.btnAlarmSwitchCancel.TabIndex = 4;
            this.btnAlarmSwitchCancel.Text = "Cancel";
            this.btnAlarmSwitchCancel.UseVisualStyleBackColor = true;
            this.btnAlarmSwitchCancel.Click += new System.EventHandler(this.btnModuleModificationCancel_Click);
            //
            // btnAlarmSwitchSettingsOk
            //

            this.btnAlarmSwitchSettingsOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlarmSwitchSettingsOk.Location = new System.Drawing.Point(278, 352);
            this.btnAlarmSwitchSettingsOk.Name = "btnAlarmSwitchSettingsOk";
            this.btnAlarmSwitchSettingsOk.Size = new System.Drawing.Size(85, 26);
            this.btnAlarmSwitchSettingsOk.TabIndex = 2;
            this.btnAlarmSwitchSettingsOk.Text = "OK";
            this.btnAlarmSwitchSettingsOk.UseVisualStyleBackColor = true;
            this.btnAlarmSwitchSettingsOk.Click += new System.EventHandler(this.btnModuleModificationOk_Click);

            // 
            // lblEnterModuleName
            // 
            this.lblEnterModuleName.AutoSize = true;
            this.lblEnterModuleName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterModuleName.Location = new System.Drawing.Point(12, 9);
            this.lblEnterModuleName.Name = "lblEnterModuleName";
            this.lblEnterModuleName.Size = new System.Drawing.Size(230, 18);
            this.lblEnterModuleName.TabIndex = 5;
            this.lblEnterModuleName.Text = "Module Name: (ChargeMaster Plus)";

            // 
            //gbAlarmSwitchSettings
            // 

            this.gbAlarmSwitchSettings.Controls.Add(this.nuLowVoltageAlarmDelay);
            this.gbAlarmSwitchSettings.Controls.Add(this.lblAlarmDelay);
            this.gbAlarmSwitchSettings.Controls.Add(this.nuAlarmDelay);
            this.gbAlarmSwitchSettings.Controls.Add(this.cbLowVoltageAlarmSeverity);
            this.gbAlarmSwitchSettings.Controls.Add(this.cbHighVoltageAlarmSeverity);
            this.gbAlarmSwitchSettings.Controls.Add(this.nuLowVoltageAlarmOn);
            this.gbAlarmSwitchSettings.Controls.Add(this.nuHighVoltageAlarmOn);
            this.gbAlarmSwitchSettings.Controls.Add(this.lblAlarmSeverities);
            this.gbAlarmSwitchSettings.Controls.Add(this.lblOnVoltage);
            this.gbAlarmSwitchSettings.Controls.Add(this.lblLowVoltageAlarm);
            this.gbAlarmSwitchSettings.Controls.Add(this.lblHighVoltageAlarm);
            this.gbAlarmSwitchSettings.Enabled = false;
            this.gbAlarmSwitchSettings.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAlarmSwitchSettings.Location = new System.Drawing.Point(15, 71);
            this.gbAlarmSwitchSettings.Name = "gbAlarmSwitchSettings";
            this.gbAlarmSwitchSettings.Size = new System.Drawing.Size(451, 117);
            this.gbAlarmSwitchSettings.TabIndex = 212;
            this.gbAlarmSwitchSettings.TabStop = false;
            this.gbAlarmSwitchSettings.Text = "DC 1 OUT, DC 2 OUT, DC 3 IN/OUT:";
            this.gbAlarmSwitchSettings.Visible = false;
            this.gbAlarmSwitchSettings.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // nuLowVoltageAlarmDelay
            // 
            this.nuLowVoltageAlarmDelay.Location = new System.Drawing.Point(189, 82);
            this.nuLowVoltageAlarmDelay.Name = "nuLowVoltageAlarmDelay";
            this.nuLowVoltageAlarmDelay.Size = new System.Drawing.Size(65, 26);
            this.nuLowVoltageAlarmDelay.TabIndex = 14;
            // 
            // lblAlarmDelay
            // 
            this.lblAlarmDelay.AutoSize = true;
            this.lblAlarmDelay.Location = new System.Drawing.Point(186, 29);
            this.lblAlarmDelay.Name = "lblAlarmDelay";
            this.lblAlarmDelay.Size = new System.Drawing.Size(66, 18);
            this.lblAlarmDelay.TabIndex = 13;
            this.lblAlarmDelay.Text = "Delay (s):";
            // 
            // nuAlarmDelay
            // 
            this.nuAlarmDelay.Location = new System.Drawing.Point(189, 51);
            this.nuAlarmDelay.Name = "nuAlarmDelay";
            this.nuAlarmDelay.Size = new System.Drawing.Size(65, 26);
            this.nuAlarmDelay.TabIndex = 12;
            this.nuAlarmDelay.ValueChanged += new System.EventHandler(this.nuAlarmDelay_ValueChanged);
            // 
            // cbLowVoltageAlarmSeverity
            // 
            this.cbLowVoltageAlarmSeverity.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbLowVoltageAlarmSeverity.Location = new System.Drawing.Point(275, 81);
            this.cbLowVoltageAlarmSeverity.Name = "cbLowVoltageAlarmSeverity";
            this.cbLowVoltageAlarmSeverity.Size = new System.Drawing.Size(165, 26);
            this.cbLowVoltageAlarmSeverity.TabIndex = 11;
            // 
            // cbHighVoltageAlarmSeverity
            // 
            this.cbHighVoltageAlarmSeverity.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbHighVoltageAlarmSeverity.Location = new System.Drawing.Point(275, 50);
            this.cbHighVoltageAlarmSeverity.Name = "cbHighVoltageAlarmSeverity";
            this.cbHighVoltageAlarmSeverity.Size = new System.Drawing.Size(165, 26);
            this.cbHighVoltageAlarmSeverity.TabIndex = 10;
            this.cbHighVoltageAlarmSeverity.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // nuLowVoltageAlarmOn
            // 
            this.nuLowVoltageAlarmOn.DecimalPlaces = 2;
            this.nuLowVoltageAlarmOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nuLowVoltageAlarmOn.Location = new System.Drawing.Point(105, 82);
            this.nuLowVoltageAlarmOn.Maximum = new decimal(new int[] {
            158,
            0,
            0,
            65536});
            this.nuLowVoltageAlarmOn.Minimum = new decimal(new int[] {
            81,
            0,
            0,
            65536});
            this.nuLowVoltageAlarmOn.Name = "nuLowVoltageAlarmOn";
            this.nuLowVoltageAlarmOn.Size = new System.Drawing.Size(65, 26);
            this.nuLowVoltageAlarmOn.TabIndex = 8;
            this.nuLowVoltageAlarmOn.Value = new decimal(new int[] {
            81,
            0,
            0,
            65536});
            // 
            // nuHighVoltageAlarmOn
            // 
            this.nuHighVoltageAlarmOn.DecimalPlaces = 2;
            this.nuHighVoltageAlarmOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nuHighVoltageAlarmOn.Location = new System.Drawing.Point(105, 51);
            this.nuHighVoltageAlarmOn.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nuHighVoltageAlarmOn.Minimum = new decimal(new int[] {
            81,
            0,
            0,
            65536});
            this.nuHighVoltageAlarmOn.Name = "nuHighVoltageAlarmOn";
            this.nuHighVoltageAlarmOn.Size = new System.Drawing.Size(65, 26);
            this.nuHighVoltageAlarmOn.TabIndex = 6;
            this.nuHighVoltageAlarmOn.Value = new decimal(new int[] {
            81,
            0,
            0,
            65536});
            this.nuHighVoltageAlarmOn.ValueChanged += new System.EventHandler(this.nuHighVoltageAlarmOn_ValueChanged);
            // 
            // lblAlarmSeverities
            // 
            this.lblAlarmSeverities.AutoSize = true;
            this.lblAlarmSeverities.Location = new System.Drawing.Point(272, 29);
            this.lblAlarmSeverities.Name = "lblAlarmSeverities";
            this.lblAlarmSeverities.Size = new System.Drawing.Size(114, 18);
            this.lblAlarmSeverities.TabIndex = 4;
            this.lblAlarmSeverities.Text = "Alarm Severities:";
            // 
            // lblOnVoltage
            // 
            this.lblOnVoltage.AutoSize = true;
            this.lblOnVoltage.Location = new System.Drawing.Point(102, 29);
            this.lblOnVoltage.Name = "lblOnVoltage";
            this.lblOnVoltage.Size = new System.Drawing.Size(52, 18);
            this.lblOnVoltage.TabIndex = 3;
            this.lblOnVoltage.Text = "On (V):";
            // 
            // lblLowVoltageAlarm
            // 
            this.lblLowVoltageAlarm.AutoSize = true;
            this.lblLowVoltageAlarm.Location = new System.Drawing.Point(9, 84);
            this.lblLowVoltageAlarm.Name = "lblLowVoltageAlarm";
            this.lblLowVoltageAlarm.Size = new System.Drawing.Size(87, 18);
            this.lblLowVoltageAlarm.TabIndex = 1;
            this.lblLowVoltageAlarm.Text = "Low Voltage:";
            // 
            // lblHighVoltageAlarm
            // 
            this.lblHighVoltageAlarm.AutoSize = true;
            this.lblHighVoltageAlarm.Location = new System.Drawing.Point(9, 53);
            this.lblHighVoltageAlarm.Name = "lblHighVoltageAlarm";
            this.lblHighVoltageAlarm.Size = new System.Drawing.Size(90, 18);
            this.lblHighVoltageAlarm.TabIndex = 0;
            this.lblHighVoltageAlarm.Text = "High Voltage:";
            // 
            // gbReversePolarity
            // 
            this.gbReversePolarity.Controls.Add(this.cbChargerOverTempAlarmSeverity);
            this.gbReversePolarity.Controls.Add(this.lblChargerOverTempAlarm);
            this.gbReversePolarity.Controls.Add(this.lblChargerAlarmSeverities);
            this.gbReversePolarity.Controls.Add(this.cbReversePolarityAlarmSeverity);
            this.gbReversePolarity.Controls.Add(this.lblReversePolarityAlarm);
            this.gbReversePolarity.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbReversePolarity.Location = new System.Drawing.Point(15, 30);
            this.gbReversePolarity.Name = "gbReversePolarity";
            this.gbReversePolarity.Size = new System.Drawing.Size(451, 118);
            this.gbReversePolarity.TabIndex = 214;
            this.gbReversePolarity.TabStop = false;
            //
            //cbChargerOverTempAlarmSeverity
            //
            this.cbChargerOverTempAlarmSeverity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChargerOverTempAlarmSeverity.FormattingEnabled = true;
            this.cbChargerOverTempAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbChargerOverTempAlarmSeverity.Location = new Point(274, 69);
            this.cbChargerOverTempAlarmSeverity.Name = "cbChargerOverTempAlarmSeverity";
            this.cbChargerOverTempAlarmSeverity.Size = new System.Drawing.Size(165, 26);
            this.cbChargerOverTempAlarmSeverity.TabIndex = 20;
            //
            // lblChargerOverTempAlarm 
            //
            this.lblChargerOverTempAlarm.AutoSize = true;
            this.lblChargerOverTempAlarm.Location = new Point(8, 72);
            this.lblChargerOverTempAlarm.Name = "lblChargerOverTempAlarm";
            this.lblChargerOverTempAlarm.Size = new Size(210, 18);
            this.lblChargerOverTempAlarm.TabIndex = 19;
            this.lblChargerOverTempAlarm.Text = "Device Over Temperature Alarm:";
           
            // 
            // lblChargerAlarmSeverities
            // 
            this.lblChargerAlarmSeverities.AutoSize = true;
            this.lblChargerAlarmSeverities.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargerAlarmSeverities.Location = new System.Drawing.Point(272, 14);
            this.lblChargerAlarmSeverities.Name = "lblChargerAlarmSeverities";
            this.lblChargerAlarmSeverities.Size = new System.Drawing.Size(114, 18);
            this.lblChargerAlarmSeverities.TabIndex = 18;
            this.lblChargerAlarmSeverities.Text = "Alarm Severities:";
            // 
            // cbReversePolarityAlarmSeverity
            // 
            this.cbReversePolarityAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReversePolarityAlarmSeverity.FormattingEnabled = true;
            this.cbReversePolarityAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            
            this.cbReversePolarityAlarmSeverity.Location = new System.Drawing.Point(274, 35);
            this.cbReversePolarityAlarmSeverity.Name = "cbReversePolarityAlarmSeverity";
            this.cbReversePolarityAlarmSeverity.Size = new System.Drawing.Size(165, 26);
            this.cbReversePolarityAlarmSeverity.TabIndex = 12;
            // 
            // lblReversePolarityAlarm
            // 
            this.lblReversePolarityAlarm.AutoSize = true;
            this.lblReversePolarityAlarm.Location = new System.Drawing.Point(7, 38);
            this.lblReversePolarityAlarm.Name = "lblReversePolarityAlarm";
            this.lblReversePolarityAlarm.Size = new System.Drawing.Size(113, 18);
            this.lblReversePolarityAlarm.TabIndex = 2;
            this.lblReversePolarityAlarm.Text = "Reverse Polarity:";
            // 
            // gbAlarmSwitchGeneral
            // 
            this.gbAlarmSwitchGeneral.Controls.Add(this.cbTemperatureSensorErrorAlarm);
            this.gbAlarmSwitchGeneral.Controls.Add(this.lblGeneralSettingAlarmSeverities);
            this.gbAlarmSwitchGeneral.Controls.Add(this.lblTempSensorErrorAlarm);
            this.gbAlarmSwitchGeneral.Controls.Add(this.cbShuntMismatchAlarm);
            this.gbAlarmSwitchGeneral.Controls.Add(this.cbAc1InOutOfRangeAlarm);
            this.gbAlarmSwitchGeneral.Controls.Add(this.cbBatteryTemperatureAlarm);
            this.gbAlarmSwitchGeneral.Controls.Add(this.lblShuntMismatchAlarm);
            this.gbAlarmSwitchGeneral.Controls.Add(this.lblAc1OutOfRangeAlarm);
            this.gbAlarmSwitchGeneral.Controls.Add(this.lblBatteryTemperatureAlarm);
            this.gbAlarmSwitchGeneral.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAlarmSwitchGeneral.Location = new System.Drawing.Point(15, 158);
            this.gbAlarmSwitchGeneral.Name = "gbAlarmSwitchGeneral";
            this.gbAlarmSwitchGeneral.Size = new System.Drawing.Size(451, 177);
            this.gbAlarmSwitchGeneral.TabIndex = 213;
            this.gbAlarmSwitchGeneral.TabStop = false;
            this.gbAlarmSwitchGeneral.Text = "General:";
            this.gbAlarmSwitchGeneral.Enter += new System.EventHandler(this.gbAlarmSwitchGeneral_Enter);
            // 
            // cbTemperatureSensorErrorAlarm
            // 
            this.cbTemperatureSensorErrorAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemperatureSensorErrorAlarm.FormattingEnabled = true;
            this.cbTemperatureSensorErrorAlarm.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbTemperatureSensorErrorAlarm.Location = new System.Drawing.Point(274, 139);
            this.cbTemperatureSensorErrorAlarm.Name = "cbTemperatureSensorErrorAlarm";
            this.cbTemperatureSensorErrorAlarm.Size = new System.Drawing.Size(165, 26);
            this.cbTemperatureSensorErrorAlarm.TabIndex = 17;
            // 
            // lblGeneralSettingAlarmSeverities
            // 
            this.lblGeneralSettingAlarmSeverities.AutoSize = true;
            this.lblGeneralSettingAlarmSeverities.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneralSettingAlarmSeverities.Location = new System.Drawing.Point(272, 15);
            this.lblGeneralSettingAlarmSeverities.Name = "lblGeneralSettingAlarmSeverities";
            this.lblGeneralSettingAlarmSeverities.Size = new System.Drawing.Size(114, 18);
            this.lblGeneralSettingAlarmSeverities.TabIndex = 17;
            this.lblGeneralSettingAlarmSeverities.Text = "Alarm Severities:";
            // 
            // lblTempSensorErrorAlarm
            // 
            this.lblTempSensorErrorAlarm.AutoSize = true;
            this.lblTempSensorErrorAlarm.Location = new System.Drawing.Point(8, 145);
            this.lblTempSensorErrorAlarm.Name = "lblTempSensorErrorAlarm";
            this.lblTempSensorErrorAlarm.Size = new System.Drawing.Size(170, 18);
            this.lblTempSensorErrorAlarm.TabIndex = 16;
            this.lblTempSensorErrorAlarm.Text = "Temperature Sensor Error:";
            // 
            // cbShuntMismatchAlarm
            // 
            this.cbShuntMismatchAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShuntMismatchAlarm.FormattingEnabled = true;
            this.cbShuntMismatchAlarm.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbShuntMismatchAlarm.Location = new System.Drawing.Point(274, 107);
            this.cbShuntMismatchAlarm.Name = "cbShuntMismatchAlarm";
            this.cbShuntMismatchAlarm.Size = new System.Drawing.Size(165, 26);
            this.cbShuntMismatchAlarm.TabIndex = 15;
            this.cbShuntMismatchAlarm.SelectedIndexChanged += new System.EventHandler(this.cbShuntMismatchAlarm_SelectedIndexChanged);
            // 
            // cbAc1InOutOfRangeAlarm
            // 
            this.cbAc1InOutOfRangeAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAc1InOutOfRangeAlarm.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbAc1InOutOfRangeAlarm.Location = new System.Drawing.Point(274, 73);
            this.cbAc1InOutOfRangeAlarm.Name = "cbAc1InOutOfRangeAlarm";
            this.cbAc1InOutOfRangeAlarm.Size = new System.Drawing.Size(165, 26);
            this.cbAc1InOutOfRangeAlarm.TabIndex = 14;
            // 
            // cbBatteryTemperatureAlarm
            // 
            this.cbBatteryTemperatureAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryTemperatureAlarm.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatteryTemperatureAlarm.Location = new System.Drawing.Point(274, 40);
            this.cbBatteryTemperatureAlarm.Name = "cbBatteryTemperatureAlarm";
            this.cbBatteryTemperatureAlarm.Size = new System.Drawing.Size(165, 26);
            this.cbBatteryTemperatureAlarm.TabIndex = 13;
            // 
            // lblShuntMismatchAlarm
            // 
            this.lblShuntMismatchAlarm.AutoSize = true;
            this.lblShuntMismatchAlarm.Location = new System.Drawing.Point(8, 110);
            this.lblShuntMismatchAlarm.Name = "lblShuntMismatchAlarm";
            this.lblShuntMismatchAlarm.Size = new System.Drawing.Size(112, 18);
            this.lblShuntMismatchAlarm.TabIndex = 5;
            this.lblShuntMismatchAlarm.Text = "Shunt Mismatch:";
            this.lblShuntMismatchAlarm.Click += new System.EventHandler(this.lblShuntMismatchAlarm_Click);
            // 
            // lblAc1OutOfRangeAlarm
            // 
            this.lblAc1OutOfRangeAlarm.AutoSize = true;
            this.lblAc1OutOfRangeAlarm.Location = new System.Drawing.Point(7, 78);
            this.lblAc1OutOfRangeAlarm.Name = "lblAc1OutOfRangeAlarm";
            this.lblAc1OutOfRangeAlarm.Size = new System.Drawing.Size(139, 18);
            this.lblAc1OutOfRangeAlarm.TabIndex = 4;
            this.lblAc1OutOfRangeAlarm.Text = "AC 1 IN Out of Range:";
            // 
            // lblBatteryTemperatureAlarm
            // 
            this.lblBatteryTemperatureAlarm.AutoSize = true;
            this.lblBatteryTemperatureAlarm.Location = new System.Drawing.Point(7, 46);
            this.lblBatteryTemperatureAlarm.Name = "lblBatteryTemperatureAlarm";
            this.lblBatteryTemperatureAlarm.Size = new System.Drawing.Size(140, 18);
            this.lblBatteryTemperatureAlarm.TabIndex = 3;
            this.lblBatteryTemperatureAlarm.Text = "Battery Temperature:";
            // 
            // frmCHMpSwitchAlarmSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(479, 410);
            
            
            
            this.Controls.Add(this.gbReversePolarity);
            this.Controls.Add(this.gbAlarmSwitchGeneral);
            
            this.Controls.Add(this.gbAlarmSwitchSettings);
            this.Controls.Add(this.btnAlarmSwitchCancel);
            this.Controls.Add(this.btnAlarmSwitchSettingsOk);
            this.Controls.Add(this.lblEnterModuleName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCHMpSwitchAlarmSettings";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ChargeMaster Plus Alarm/Switch Settings:";
            this.Load += new System.EventHandler(this.frmCHMpSwitchAlarmSettings_Load);
            this.gbAlarmSwitchSettings.ResumeLayout(false);
            this.gbAlarmSwitchSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuLowVoltageAlarmDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuAlarmDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuLowVoltageAlarmOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuHighVoltageAlarmOn)).EndInit();
            this.gbReversePolarity.ResumeLayout(false);
            this.gbReversePolarity.PerformLayout();
            this.gbAlarmSwitchGeneral.ResumeLayout(false);
            this.gbAlarmSwitchGeneral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Ok and Cancel Buttons
        /// <summary>
        /// The struct is updated before DialogResult is set, because setting DialogResult closes a
        /// modal dialog.
        /// </summary>
        private unsafe void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            UpdateToConfig(m_InverterChargerConfigLastGood, m_DcMeterConfigLastGood);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Passes the same last-good buffers to UpdateFromConfig before closing with Cancel.
        /// </summary>
        private unsafe void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            UpdateFromConfig(m_InverterChargerConfigLastGood, m_DcMeterConfigLastGood);
            
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }



        #endregion

        /// <summary>
        /// Char 13 is the Enter key. Marking it handled stops the default processing.
        /// </summary>
        private void cbModuleType_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Selecting the next control after 'Enter' is pressed
            
                
                
                

                if(e.KeyChar == (char)13)
                {
                e.Handled = true;
                    // Moves forward to the next control, including ones inside containers and ones
                    // that are not tab stops, and wraps around after the last control.
                    this.SelectNextControl(this.ActiveControl, true, false, true, true);
                }
            
            
            
        }

        private void cbDipswitch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        //load function


        private void frmCHMpSwitchAlarmSettings_Load(object sender, EventArgs e)
        {
        }
        //load function ends

        private void cbSystemVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
         

        }

        private void cbBatteryCapacity_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cbBatteryType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// This handler and several other empty ones below are subscribed in InitializeComponent.
        /// Removing one breaks the build unless its subscription is removed too.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void nuHighVoltageAlarmOn_ValueChanged(object sender, EventArgs e)
        {

        }

        private void gbAlarmSwitchGeneral_Enter(object sender, EventArgs e)
        {

        }

        private void lblShuntMismatchAlarm_Click(object sender, EventArgs e)
        {

        }

        private void cbShuntMismatchAlarm_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the delay into nuLowVoltageAlarmDelay so the disabled box always shows the same
        /// value. Both controls use the default 0 to 100 range, so the assignment cannot go out of
        /// range.
        /// </summary>
        private void nuAlarmDelay_ValueChanged(object sender, EventArgs e)
        {
            decimal temp = (nuAlarmDelay.Value);
            
           
            nuLowVoltageAlarmDelay.Value = temp;
        }

        
    }
}
