using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmOutputAdvancedDC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmOutputAdvancedDC()
        {
            InitializeComponent();

            const int MAX_OUTPUT_VOLTAGE = 12; // Default. (12V).

            // This is the maximum voltage (in volts) for this channel.
            m_NominalVoltage = (decimal)MAX_OUTPUT_VOLTAGE; // Default.
            // This is used to offset the returned value (used by parallelled channels).
            m_Parallel_Channels_Offset = 0;

            // Store checkboxes of paralleled channels.
            Array.Resize(ref m_ParallelCheckBoxes, 20); //Maximum 20 channels.

            m_ParallelCheckBoxes[0] = chkbParallel1;
            m_ParallelCheckBoxes[1] = chkbParallel2;
            m_ParallelCheckBoxes[2] = chkbParallel3;
            m_ParallelCheckBoxes[3] = chkbParallel4;
            m_ParallelCheckBoxes[4] = chkbParallel5;
            m_ParallelCheckBoxes[5] = chkbParallel6;
            m_ParallelCheckBoxes[6] = chkbParallel7;
            m_ParallelCheckBoxes[7] = chkbParallel8;
            m_ParallelCheckBoxes[8] = chkbParallel9;
            m_ParallelCheckBoxes[9] = chkbParallel10;
            m_ParallelCheckBoxes[10] = chkbParallel11;
            m_ParallelCheckBoxes[11] = chkbParallel12;
            m_ParallelCheckBoxes[12] = chkbParallel13;
            m_ParallelCheckBoxes[13] = chkbParallel14;
            m_ParallelCheckBoxes[14] = chkbParallel15;
            m_ParallelCheckBoxes[15] = chkbParallel16;
            m_ParallelCheckBoxes[16] = chkbParallel17;
            m_ParallelCheckBoxes[17] = chkbParallel18;
            m_ParallelCheckBoxes[18] = chkbParallel19;
            m_ParallelCheckBoxes[19] = chkbParallel20;

            cbAmpsWatts.SelectedIndex = 0;

            // Store config panels.
            Array.Resize(ref m_ConfigPanels, 8);

            m_ConfigPanels[0] = pnlCurrent;
            m_ConfigPanels[1] = pnlRelayOnOff;
            m_ConfigPanels[2] = pnlPWM;
            m_ConfigPanels[3] = pnlPWMHBridge;
            m_ConfigPanels[4] = pnlExternalSystemsOn;
            m_ConfigPanels[5] = pnlParallel;
            m_ConfigPanels[6] = pnlDefaultPowerStates;
            m_ConfigPanels[7] = pnlDefaultSleepStates;

            Array.Resize(ref m_VisibleConfigPanels, 8);
            for (int index = 0; index < m_VisibleConfigPanels.Length; index++)
            {
                m_VisibleConfigPanels[index] = false;
            }

            // Some items in design mode need to be hidden in code.
            lblHBridgeFuseBlankingPeriod.Visible = false;
            nbHBridgeFuseBlankingPeriod.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (m_VisibleConfigPanels != null)
                {
                    m_VisibleConfigPanels = null;
                }
            }
            base.Dispose(disposing);
        }

        byte GetNumberOfParallelChannels()
        {
            // Build set of paralleled channels.
            byte NumberOfParalleledChannels = 0;
            for (uint index = 0; index < m_ParallelCheckBoxes.Length; index++)
            {
                if (m_ParallelCheckBoxes[(int)index].Checked && m_ParallelCheckBoxes[(int)index].Enabled)
                {
                    NumberOfParalleledChannels++;
                }
            }
            if (NumberOfParalleledChannels == 0)
            {
                return 1;
            }
            else
            {
                return NumberOfParalleledChannels;
            }
        }

        // Replaces the bits of a field (mask at shift) within a configuration word.
        private static void SetBitField(ref uint word, int shift, uint mask, uint value)
        {
            word = (word & ~(mask << shift)) | ((value & mask) << shift);
        }

        public unsafe void GetConfig(tZoneOutputChannelConfig* pOutputConfig)
        {
            const int SCALE = (10); // Values are stored in tenths.

            // 32-bit words of the configuration (index = byte offset / 4).
            const int HBRIDGE_WORD = 9;   // Byte offset 36.
            const int LIMITS_WORD = 10;   // Byte offset 40.
            const int ALARMS_WORD = 11;   // Byte offset 44.
            const int MISC_WORD = 12;     // Byte offset 48.
            const int SWITCHES_WORD = 13; // Byte offset 52.

            uint* pConfigWords = (uint*)pOutputConfig;
            byte NumberOfParalleledChannels;
            float RunValue;

            // Convert the nominal run power to current if "Watts" is selected.
            if (cbAmpsWatts.SelectedIndex > 0)
            {
                RunValue = (float)(nbNominalRunCurrent.Value / m_NominalVoltage * SCALE);
                NumberOfParalleledChannels = GetNumberOfParallelChannels();
                SetBitField(ref pConfigWords[LIMITS_WORD], 0, 0xFF, (uint)((double)RunValue / NumberOfParalleledChannels));
                RunValue = (float)(nbNominalRunCurrent.Value / m_NominalVoltage * SCALE);
                NumberOfParalleledChannels = GetNumberOfParallelChannels();
                SetBitField(ref pConfigWords[LIMITS_WORD], 8, 0xFF, (uint)((double)RunValue / NumberOfParalleledChannels));
            }
            else
            {
                // Convert value to configuration format, (amps as 1/10).
                RunValue = (float)(nbNominalRunCurrent.Value * SCALE);
                NumberOfParalleledChannels = GetNumberOfParallelChannels();
                SetBitField(ref pConfigWords[LIMITS_WORD], 0, 0xFF, (uint)((double)RunValue / NumberOfParalleledChannels));
                RunValue = (float)(nbNominalRunCurrent.Value * SCALE);
                NumberOfParalleledChannels = GetNumberOfParallelChannels();
                SetBitField(ref pConfigWords[LIMITS_WORD], 8, 0xFF, (uint)((double)RunValue / NumberOfParalleledChannels));
            }
            // Low-run-current alarm enable.
            SetBitField(ref pConfigWords[ALARMS_WORD], 20, 0x1, chkbLowRunCurrentSwitch.Checked ? 1u : 0u);
            SetBitField(ref pConfigWords[ALARMS_WORD], 19, 0x1, (cbLowRunCurrentAlarmSeverity.SelectedIndex > 0) ? 1u : 0u);
            SetBitField(ref pConfigWords[ALARMS_WORD], 14, 0xF, ConfigHelpers.GetAlarmResponse(cbLowRunCurrentAlarmSeverity));
            if (m_VisibleConfigPanels[1])
            {
                // Relay ONOFF configuration alarm enable.
                SetBitField(ref pConfigWords[SWITCHES_WORD], 2, 0x1, chkbRelayOnOffSystemOnSwitch.Checked ? 1u : 0u);
                SetBitField(ref pConfigWords[ALARMS_WORD], 21, 0x1, (cbRelayOnOffOnAlarmSeverity.SelectedIndex > 0) ? 1u : 0u);
                SetBitField(ref pConfigWords[ALARMS_WORD], 10, 0xF, ConfigHelpers.GetAlarmResponse(cbRelayOnOffOnAlarmSeverity));
            }
            else
            {
                // Systems On configuration alarm enable.
                SetBitField(ref pConfigWords[SWITCHES_WORD], 2, 0x1, chkbSystemOnSwitch.Checked ? 1u : 0u);
                SetBitField(ref pConfigWords[ALARMS_WORD], 21, 0x1, (cbSystemsOnAlarmSeverity.SelectedIndex > 0) ? 1u : 0u);
                SetBitField(ref pConfigWords[ALARMS_WORD], 10, 0xF, ConfigHelpers.GetAlarmResponse(cbSystemsOnAlarmSeverity));
            }
            if (m_VisibleConfigPanels[3])
            {
                // HBridge Level Limits.
                SetBitField(ref pConfigWords[ALARMS_WORD], 0, 0x3FF, (uint)(float)(nbHBridgeAbsoluteLevelLimitHigh.Value * SCALE));
                SetBitField(ref pConfigWords[LIMITS_WORD], 16, 0x3FF, (uint)(float)(nbHBridgeAbsoluteLevelLimitLow.Value * SCALE));
            }
            else
            {
                SetBitField(ref pConfigWords[ALARMS_WORD], 0, 0x3FF, (uint)(float)(nbAbsoluteLevelLimitHigh.Value * SCALE));
                SetBitField(ref pConfigWords[LIMITS_WORD], 16, 0x3FF, 0); // Clear value.
            }
            if (m_VisibleConfigPanels[4])
            {
                // External systems on alarm (Only available in systems adapters).
                SetBitField(ref pConfigWords[LIMITS_WORD], 16, 0x3FF, (uint)(nbAlarmDelay.Value * SCALE));
                SetBitField(ref pConfigWords[SWITCHES_WORD], 8, 0x1, chkbExternalSystemsOn.Checked ? 1u : 0u);
                SetBitField(ref pConfigWords[SWITCHES_WORD], 16, 0xF, ConfigHelpers.GetAlarmResponse(cbExternalSystemsOnAlarm));
            }
            else
            {
                SetBitField(ref pConfigWords[SWITCHES_WORD], 8, 0x1, 0);
                SetBitField(ref pConfigWords[SWITCHES_WORD], 16, 0xF, 0);
            }

            // HBridge invert.
            SetBitField(ref pConfigWords[HBRIDGE_WORD], 20, 0x1, chkbInvert.Checked ? 1u : 0u);
            SetBitField(ref pConfigWords[SWITCHES_WORD], 13, 0x1, 0); // Clear any current B13.
            SetBitField(ref pConfigWords[ALARMS_WORD], 18, 0x1, chkbCanStayOn.Checked ? 1u : 0u);

            if (m_VisibleConfigPanels[6])
            {
                // Power up state.
                if (cbPowerUpState.SelectedIndex == 1) // On.
                {
                    SetBitField(ref pConfigWords[SWITCHES_WORD], 6, 0x1, 1); // B6 (0100 0000b)
                }
                else // Off.
                {
                    SetBitField(ref pConfigWords[SWITCHES_WORD], 6, 0x1, 0); // B6 (0100 0000b) Clear B6.
                }
            }

            SetBitField(ref pConfigWords[MISC_WORD], 16, 0xFFFF, 0); // Clear upper half.

            SetBitField(ref pConfigWords[SWITCHES_WORD], 20, 0x1, chkStayOnDuringSleep.Checked ? 1u : 0u);
            // HBridge Over-Current auto-fuse.
            SetBitField(ref pConfigWords[SWITCHES_WORD], 21, 0x1, chkbHBridgeOverCurrentAutoStop.Checked ? 1u : 0u);

            if (chkbHBridgeOverCurrentAutoStop.Checked)
            {
                SetBitField(ref pConfigWords[SWITCHES_WORD], 22, 0xF, (uint)(nbHBridgeFuseBlankingPeriod.Value * SCALE));
            }
            else
            {
                SetBitField(ref pConfigWords[SWITCHES_WORD], 22, 0xF, 0); // B22:B25
            }
        }

        public void SetNominalVoltage(byte nominal_voltage)
        {
            m_NominalVoltage = (decimal)nominal_voltage;
        }

        public ulong GetParallelledChannels()
        {
            // Build set of paralleled channels.
            ulong ParalleledChannels = 0;
            for (uint index = 0; index < m_ParallelCheckBoxes.Length; index++)
            {
                if (m_ParallelCheckBoxes[(int)index].Checked && m_ParallelCheckBoxes[(int)index].Enabled)
                {
                    ParalleledChannels |= ((ulong)1) << (int)index;
                }
            }
            return ParalleledChannels << m_Parallel_Channels_Offset;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputAdvancedDC));
            this.btnOutputConfigurationAdvancedCancel = new System.Windows.Forms.Button();
            this.btnOutputConfigurationAdvancedOk = new System.Windows.Forms.Button();
            this.lblAbsoluteLevelLimitHigh = new System.Windows.Forms.Label();
            this.cbSystemsOnAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblSeverity = new System.Windows.Forms.Label();
            this.chkbLowRunCurrentSwitch = new System.Windows.Forms.CheckBox();
            this.chkbSystemOnSwitch = new System.Windows.Forms.CheckBox();
            this.nbAbsoluteLevelLimitHigh = new System.Windows.Forms.NumericUpDown();
            this.nbNominalRunCurrent = new System.Windows.Forms.NumericUpDown();
            this.lblNominalRunCurrent = new System.Windows.Forms.Label();
            this.lblNominalRunCurrentInfo = new System.Windows.Forms.Label();
            this.lblSystemsOnInfo = new System.Windows.Forms.Label();
            this.chkbParallel1 = new System.Windows.Forms.CheckBox();
            this.lblParalleledChannels = new System.Windows.Forms.Label();
            this.chkbParallel2 = new System.Windows.Forms.CheckBox();
            this.chkbParallel3 = new System.Windows.Forms.CheckBox();
            this.chkbParallel4 = new System.Windows.Forms.CheckBox();
            this.chkbParallel5 = new System.Windows.Forms.CheckBox();
            this.chkbParallel6 = new System.Windows.Forms.CheckBox();
            this.cbLowRunCurrentAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblLowRunCurrentSeverity = new System.Windows.Forms.Label();
            this.chkbParallel7 = new System.Windows.Forms.CheckBox();
            this.chkbParallel12 = new System.Windows.Forms.CheckBox();
            this.chkbParallel11 = new System.Windows.Forms.CheckBox();
            this.chkbParallel10 = new System.Windows.Forms.CheckBox();
            this.chkbParallel9 = new System.Windows.Forms.CheckBox();
            this.chkbParallel8 = new System.Windows.Forms.CheckBox();
            this.cbAmpsWatts = new System.Windows.Forms.ComboBox();
            this.chkbParallel15 = new System.Windows.Forms.CheckBox();
            this.chkbParallel20 = new System.Windows.Forms.CheckBox();
            this.chkbParallel19 = new System.Windows.Forms.CheckBox();
            this.chkbParallel18 = new System.Windows.Forms.CheckBox();
            this.chkbParallel17 = new System.Windows.Forms.CheckBox();
            this.chkbParallel16 = new System.Windows.Forms.CheckBox();
            this.chkbParallel13 = new System.Windows.Forms.CheckBox();
            this.chkbParallel14 = new System.Windows.Forms.CheckBox();
            this.pnlExternalSystemsOn = new System.Windows.Forms.Panel();
            this.nbAlarmDelay = new System.Windows.Forms.NumericUpDown();
            this.lblAlarmDelay = new System.Windows.Forms.Label();
            this.lblExternalSystemsOnAlarm = new System.Windows.Forms.Label();
            this.cbExternalSystemsOnAlarm = new System.Windows.Forms.ComboBox();
            this.chkbExternalSystemsOn = new System.Windows.Forms.CheckBox();
            this.pnlDefaultPowerStates = new System.Windows.Forms.Panel();
            this.lblAtPowerUp = new System.Windows.Forms.Label();
            this.chkbCanStayOn = new System.Windows.Forms.CheckBox();
            this.cbPowerUpState = new System.Windows.Forms.ComboBox();
            this.pnlParallel = new System.Windows.Forms.Panel();
            this.pnlCurrent = new System.Windows.Forms.Panel();
            this.pnlPWM = new System.Windows.Forms.Panel();
            this.pnlRelayOnOff = new System.Windows.Forms.Panel();
            this.chkbRelayOnOffSystemOnSwitch = new System.Windows.Forms.CheckBox();
            this.cbRelayOnOffOnAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblRelayOnOffAlarmSevertity = new System.Windows.Forms.Label();
            this.pnlPWMHBridge = new System.Windows.Forms.Panel();
            this.chkbHBridgeOverCurrentAutoStop = new System.Windows.Forms.CheckBox();
            this.nbHBridgeFuseBlankingPeriod = new System.Windows.Forms.NumericUpDown();
            this.lblHBridgeFuseBlankingPeriod = new System.Windows.Forms.Label();
            this.nbHBridgeAbsoluteLevelLimitHigh = new System.Windows.Forms.NumericUpDown();
            this.chkbInvert = new System.Windows.Forms.CheckBox();
            this.nbHBridgeAbsoluteLevelLimitLow = new System.Windows.Forms.NumericUpDown();
            this.lblHBridgeAbsoluteLevelLimitLow = new System.Windows.Forms.Label();
            this.lblHBridgeAbsoluteLevelLimitHigh = new System.Windows.Forms.Label();
            this.pnlDefaultSleepStates = new System.Windows.Forms.Panel();
            this.chkStayOnDuringSleep = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsoluteLevelLimitHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbNominalRunCurrent)).BeginInit();
            this.pnlExternalSystemsOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAlarmDelay)).BeginInit();
            this.pnlDefaultPowerStates.SuspendLayout();
            this.pnlParallel.SuspendLayout();
            this.pnlCurrent.SuspendLayout();
            this.pnlPWM.SuspendLayout();
            this.pnlRelayOnOff.SuspendLayout();
            this.pnlPWMHBridge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbHBridgeFuseBlankingPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHBridgeAbsoluteLevelLimitHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHBridgeAbsoluteLevelLimitLow)).BeginInit();
            this.pnlDefaultSleepStates.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOutputConfigurationAdvancedCancel
            // 
            this.btnOutputConfigurationAdvancedCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutputConfigurationAdvancedCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationAdvancedCancel.Location = new System.Drawing.Point(349, 766);
            this.btnOutputConfigurationAdvancedCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutputConfigurationAdvancedCancel.Name = "btnOutputConfigurationAdvancedCancel";
            this.btnOutputConfigurationAdvancedCancel.Size = new System.Drawing.Size(90, 26);
            this.btnOutputConfigurationAdvancedCancel.TabIndex = 9;
            this.btnOutputConfigurationAdvancedCancel.Text = "Cancel";
            this.btnOutputConfigurationAdvancedCancel.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationAdvancedCancel.Click += new System.EventHandler(this.btnOutputConfigurationAdvancedCancel_Click);
            // 
            // btnOutputConfigurationAdvancedOk
            // 
            this.btnOutputConfigurationAdvancedOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutputConfigurationAdvancedOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationAdvancedOk.Location = new System.Drawing.Point(251, 766);
            this.btnOutputConfigurationAdvancedOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutputConfigurationAdvancedOk.Name = "btnOutputConfigurationAdvancedOk";
            this.btnOutputConfigurationAdvancedOk.Size = new System.Drawing.Size(90, 26);
            this.btnOutputConfigurationAdvancedOk.TabIndex = 8;
            this.btnOutputConfigurationAdvancedOk.Text = "OK";
            this.btnOutputConfigurationAdvancedOk.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationAdvancedOk.Click += new System.EventHandler(this.btnOutputConfigurationAdvancedOk_Click);
            // 
            // lblAbsoluteLevelLimitHigh
            // 
            this.lblAbsoluteLevelLimitHigh.AutoSize = true;
            this.lblAbsoluteLevelLimitHigh.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsoluteLevelLimitHigh.Location = new System.Drawing.Point(-3, 1);
            this.lblAbsoluteLevelLimitHigh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAbsoluteLevelLimitHigh.Name = "lblAbsoluteLevelLimitHigh";
            this.lblAbsoluteLevelLimitHigh.Size = new System.Drawing.Size(216, 18);
            this.lblAbsoluteLevelLimitHigh.TabIndex = 57;
            this.lblAbsoluteLevelLimitHigh.Text = "Max. On/Forward Level: (PWM%)";
            // 
            // cbSystemsOnAlarmSeverity
            // 
            this.cbSystemsOnAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSystemsOnAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSystemsOnAlarmSeverity.FormattingEnabled = true;
            this.cbSystemsOnAlarmSeverity.Items.AddRange(new object[] {
            "None",
            "Systems On",
            "Warning",
            "Standard",
            "Important",
            "Critical"});
            this.cbSystemsOnAlarmSeverity.Location = new System.Drawing.Point(0, 81);
            this.cbSystemsOnAlarmSeverity.Name = "cbSystemsOnAlarmSeverity";
            this.cbSystemsOnAlarmSeverity.Size = new System.Drawing.Size(192, 26);
            this.cbSystemsOnAlarmSeverity.TabIndex = 118;
            // 
            // lblSeverity
            // 
            this.lblSeverity.AutoSize = true;
            this.lblSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblSeverity.Location = new System.Drawing.Point(-3, 60);
            this.lblSeverity.Name = "lblSeverity";
            this.lblSeverity.Size = new System.Drawing.Size(124, 18);
            this.lblSeverity.TabIndex = 119;
            this.lblSeverity.Text = "Systems On Alarm:";
            // 
            // chkbLowRunCurrentSwitch
            // 
            this.chkbLowRunCurrentSwitch.AutoSize = true;
            this.chkbLowRunCurrentSwitch.Location = new System.Drawing.Point(215, 143);
            this.chkbLowRunCurrentSwitch.Name = "chkbLowRunCurrentSwitch";
            this.chkbLowRunCurrentSwitch.Size = new System.Drawing.Size(173, 22);
            this.chkbLowRunCurrentSwitch.TabIndex = 120;
            this.chkbLowRunCurrentSwitch.Text = "Low Run Current Switch";
            this.chkbLowRunCurrentSwitch.UseVisualStyleBackColor = true;
            // 
            // chkbSystemOnSwitch
            // 
            this.chkbSystemOnSwitch.AutoSize = true;
            this.chkbSystemOnSwitch.Location = new System.Drawing.Point(215, 83);
            this.chkbSystemOnSwitch.Name = "chkbSystemOnSwitch";
            this.chkbSystemOnSwitch.Size = new System.Drawing.Size(143, 22);
            this.chkbSystemOnSwitch.TabIndex = 121;
            this.chkbSystemOnSwitch.Text = "Systems On Switch";
            this.chkbSystemOnSwitch.UseVisualStyleBackColor = true;
            // 
            // nbAbsoluteLevelLimitHigh
            // 
            this.nbAbsoluteLevelLimitHigh.DecimalPlaces = 1;
            this.nbAbsoluteLevelLimitHigh.Location = new System.Drawing.Point(0, 22);
            this.nbAbsoluteLevelLimitHigh.Name = "nbAbsoluteLevelLimitHigh";
            this.nbAbsoluteLevelLimitHigh.Size = new System.Drawing.Size(192, 25);
            this.nbAbsoluteLevelLimitHigh.TabIndex = 122;
            // 
            // nbNominalRunCurrent
            // 
            this.nbNominalRunCurrent.DecimalPlaces = 1;
            this.nbNominalRunCurrent.Location = new System.Drawing.Point(0, 21);
            this.nbNominalRunCurrent.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nbNominalRunCurrent.Name = "nbNominalRunCurrent";
            this.nbNominalRunCurrent.Size = new System.Drawing.Size(130, 25);
            this.nbNominalRunCurrent.TabIndex = 124;
            // 
            // lblNominalRunCurrent
            // 
            this.lblNominalRunCurrent.AutoSize = true;
            this.lblNominalRunCurrent.Location = new System.Drawing.Point(-3, 0);
            this.lblNominalRunCurrent.Name = "lblNominalRunCurrent";
            this.lblNominalRunCurrent.Size = new System.Drawing.Size(188, 18);
            this.lblNominalRunCurrent.TabIndex = 125;
            this.lblNominalRunCurrent.Text = "Nominal Run Current/Power:";
            // 
            // lblNominalRunCurrentInfo
            // 
            this.lblNominalRunCurrentInfo.AutoSize = true;
            this.lblNominalRunCurrentInfo.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalRunCurrentInfo.Location = new System.Drawing.Point(117, 60);
            this.lblNominalRunCurrentInfo.Name = "lblNominalRunCurrentInfo";
            this.lblNominalRunCurrentInfo.Size = new System.Drawing.Size(259, 18);
            this.lblNominalRunCurrentInfo.TabIndex = 126;
            this.lblNominalRunCurrentInfo.Text = "(more than 80% of Nominal Run Current)";
            // 
            // lblSystemsOnInfo
            // 
            this.lblSystemsOnInfo.AutoSize = true;
            this.lblSystemsOnInfo.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemsOnInfo.Location = new System.Drawing.Point(148, 120);
            this.lblSystemsOnInfo.Name = "lblSystemsOnInfo";
            this.lblSystemsOnInfo.Size = new System.Drawing.Size(230, 18);
            this.lblSystemsOnInfo.TabIndex = 129;
            this.lblSystemsOnInfo.Text = "(less than 80% of Nom. Run Current)";
            // 
            // chkbParallel1
            // 
            this.chkbParallel1.AutoSize = true;
            this.chkbParallel1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel1.Location = new System.Drawing.Point(0, 21);
            this.chkbParallel1.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel1.Name = "chkbParallel1";
            this.chkbParallel1.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel1.TabIndex = 130;
            this.chkbParallel1.Text = "1";
            this.chkbParallel1.UseVisualStyleBackColor = true;
            this.chkbParallel1.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // lblParalleledChannels
            // 
            this.lblParalleledChannels.AutoSize = true;
            this.lblParalleledChannels.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParalleledChannels.Location = new System.Drawing.Point(-3, 1);
            this.lblParalleledChannels.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblParalleledChannels.Name = "lblParalleledChannels";
            this.lblParalleledChannels.Size = new System.Drawing.Size(182, 18);
            this.lblParalleledChannels.TabIndex = 131;
            this.lblParalleledChannels.Text = "Paralleled Output Channels:";
            // 
            // chkbParallel2
            // 
            this.chkbParallel2.AutoSize = true;
            this.chkbParallel2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel2.Location = new System.Drawing.Point(21, 21);
            this.chkbParallel2.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel2.Name = "chkbParallel2";
            this.chkbParallel2.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel2.TabIndex = 132;
            this.chkbParallel2.Text = "2";
            this.chkbParallel2.UseVisualStyleBackColor = true;
            this.chkbParallel2.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel3
            // 
            this.chkbParallel3.AutoSize = true;
            this.chkbParallel3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel3.Location = new System.Drawing.Point(42, 21);
            this.chkbParallel3.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel3.Name = "chkbParallel3";
            this.chkbParallel3.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel3.TabIndex = 133;
            this.chkbParallel3.Text = "3";
            this.chkbParallel3.UseVisualStyleBackColor = true;
            this.chkbParallel3.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel4
            // 
            this.chkbParallel4.AutoSize = true;
            this.chkbParallel4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel4.Location = new System.Drawing.Point(63, 21);
            this.chkbParallel4.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel4.Name = "chkbParallel4";
            this.chkbParallel4.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel4.TabIndex = 134;
            this.chkbParallel4.Text = "4";
            this.chkbParallel4.UseVisualStyleBackColor = true;
            this.chkbParallel4.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel5
            // 
            this.chkbParallel5.AutoSize = true;
            this.chkbParallel5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel5.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel5.Location = new System.Drawing.Point(84, 21);
            this.chkbParallel5.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel5.Name = "chkbParallel5";
            this.chkbParallel5.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel5.TabIndex = 135;
            this.chkbParallel5.Text = "5";
            this.chkbParallel5.UseVisualStyleBackColor = true;
            this.chkbParallel5.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel6
            // 
            this.chkbParallel6.AutoSize = true;
            this.chkbParallel6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel6.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel6.Location = new System.Drawing.Point(105, 21);
            this.chkbParallel6.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel6.Name = "chkbParallel6";
            this.chkbParallel6.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel6.TabIndex = 136;
            this.chkbParallel6.Text = "6";
            this.chkbParallel6.UseVisualStyleBackColor = true;
            this.chkbParallel6.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // cbLowRunCurrentAlarmSeverity
            // 
            this.cbLowRunCurrentAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLowRunCurrentAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLowRunCurrentAlarmSeverity.FormattingEnabled = true;
            this.cbLowRunCurrentAlarmSeverity.Items.AddRange(new object[] {
            "None",
            "Systems On",
            "Warning",
            "Standard",
            "Important",
            "Critical"});
            this.cbLowRunCurrentAlarmSeverity.Location = new System.Drawing.Point(0, 141);
            this.cbLowRunCurrentAlarmSeverity.Name = "cbLowRunCurrentAlarmSeverity";
            this.cbLowRunCurrentAlarmSeverity.Size = new System.Drawing.Size(192, 26);
            this.cbLowRunCurrentAlarmSeverity.TabIndex = 137;
            // 
            // lblLowRunCurrentSeverity
            // 
            this.lblLowRunCurrentSeverity.AutoSize = true;
            this.lblLowRunCurrentSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblLowRunCurrentSeverity.Location = new System.Drawing.Point(-3, 120);
            this.lblLowRunCurrentSeverity.Name = "lblLowRunCurrentSeverity";
            this.lblLowRunCurrentSeverity.Size = new System.Drawing.Size(154, 18);
            this.lblLowRunCurrentSeverity.TabIndex = 138;
            this.lblLowRunCurrentSeverity.Text = "Low Run Current Alarm:";
            // 
            // chkbParallel7
            // 
            this.chkbParallel7.AutoSize = true;
            this.chkbParallel7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel7.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel7.Location = new System.Drawing.Point(126, 21);
            this.chkbParallel7.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel7.Name = "chkbParallel7";
            this.chkbParallel7.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel7.TabIndex = 142;
            this.chkbParallel7.Text = "7";
            this.chkbParallel7.UseVisualStyleBackColor = true;
            this.chkbParallel7.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel12
            // 
            this.chkbParallel12.AutoSize = true;
            this.chkbParallel12.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel12.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel12.Location = new System.Drawing.Point(227, 21);
            this.chkbParallel12.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel12.Name = "chkbParallel12";
            this.chkbParallel12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbParallel12.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel12.TabIndex = 141;
            this.chkbParallel12.Text = "12";
            this.chkbParallel12.UseVisualStyleBackColor = true;
            this.chkbParallel12.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel11
            // 
            this.chkbParallel11.AutoSize = true;
            this.chkbParallel11.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel11.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel11.Location = new System.Drawing.Point(206, 21);
            this.chkbParallel11.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel11.Name = "chkbParallel11";
            this.chkbParallel11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbParallel11.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel11.TabIndex = 140;
            this.chkbParallel11.Text = "11";
            this.chkbParallel11.UseVisualStyleBackColor = true;
            this.chkbParallel11.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel10
            // 
            this.chkbParallel10.AutoSize = true;
            this.chkbParallel10.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel10.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel10.Location = new System.Drawing.Point(185, 21);
            this.chkbParallel10.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel10.Name = "chkbParallel10";
            this.chkbParallel10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbParallel10.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel10.TabIndex = 139;
            this.chkbParallel10.Text = "10";
            this.chkbParallel10.UseVisualStyleBackColor = true;
            this.chkbParallel10.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel9
            // 
            this.chkbParallel9.AutoSize = true;
            this.chkbParallel9.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel9.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel9.Location = new System.Drawing.Point(168, 21);
            this.chkbParallel9.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel9.Name = "chkbParallel9";
            this.chkbParallel9.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel9.TabIndex = 138;
            this.chkbParallel9.Text = "9";
            this.chkbParallel9.UseVisualStyleBackColor = true;
            this.chkbParallel9.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel8
            // 
            this.chkbParallel8.AutoSize = true;
            this.chkbParallel8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel8.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel8.Location = new System.Drawing.Point(147, 21);
            this.chkbParallel8.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel8.Name = "chkbParallel8";
            this.chkbParallel8.Size = new System.Drawing.Size(19, 36);
            this.chkbParallel8.TabIndex = 137;
            this.chkbParallel8.Text = "8";
            this.chkbParallel8.UseVisualStyleBackColor = true;
            this.chkbParallel8.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // cbAmpsWatts
            // 
            this.cbAmpsWatts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAmpsWatts.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAmpsWatts.FormattingEnabled = true;
            this.cbAmpsWatts.Items.AddRange(new object[] {
            "Amps",
            "Watts"});
            this.cbAmpsWatts.Location = new System.Drawing.Point(132, 21);
            this.cbAmpsWatts.Name = "cbAmpsWatts";
            this.cbAmpsWatts.Size = new System.Drawing.Size(60, 26);
            this.cbAmpsWatts.TabIndex = 181;
            this.cbAmpsWatts.SelectedIndexChanged += new System.EventHandler(this.cbAmpsWatts_SelectedIndexChanged);
            // 
            // chkbParallel15
            // 
            this.chkbParallel15.AutoSize = true;
            this.chkbParallel15.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel15.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel15.Location = new System.Drawing.Point(290, 21);
            this.chkbParallel15.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel15.Name = "chkbParallel15";
            this.chkbParallel15.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel15.TabIndex = 190;
            this.chkbParallel15.Text = "15";
            this.chkbParallel15.UseVisualStyleBackColor = true;
            this.chkbParallel15.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel20
            // 
            this.chkbParallel20.AutoSize = true;
            this.chkbParallel20.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel20.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel20.Location = new System.Drawing.Point(395, 21);
            this.chkbParallel20.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel20.Name = "chkbParallel20";
            this.chkbParallel20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbParallel20.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel20.TabIndex = 189;
            this.chkbParallel20.Text = "20";
            this.chkbParallel20.UseVisualStyleBackColor = true;
            this.chkbParallel20.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel19
            // 
            this.chkbParallel19.AutoSize = true;
            this.chkbParallel19.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel19.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel19.Location = new System.Drawing.Point(374, 21);
            this.chkbParallel19.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel19.Name = "chkbParallel19";
            this.chkbParallel19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbParallel19.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel19.TabIndex = 188;
            this.chkbParallel19.Text = "19";
            this.chkbParallel19.UseVisualStyleBackColor = true;
            this.chkbParallel19.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel18
            // 
            this.chkbParallel18.AutoSize = true;
            this.chkbParallel18.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel18.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel18.Location = new System.Drawing.Point(353, 21);
            this.chkbParallel18.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel18.Name = "chkbParallel18";
            this.chkbParallel18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbParallel18.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel18.TabIndex = 187;
            this.chkbParallel18.Text = "18";
            this.chkbParallel18.UseVisualStyleBackColor = true;
            this.chkbParallel18.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel17
            // 
            this.chkbParallel17.AutoSize = true;
            this.chkbParallel17.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel17.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel17.Location = new System.Drawing.Point(332, 21);
            this.chkbParallel17.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel17.Name = "chkbParallel17";
            this.chkbParallel17.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel17.TabIndex = 186;
            this.chkbParallel17.Text = "17";
            this.chkbParallel17.UseVisualStyleBackColor = true;
            this.chkbParallel17.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel16
            // 
            this.chkbParallel16.AutoSize = true;
            this.chkbParallel16.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel16.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel16.Location = new System.Drawing.Point(311, 21);
            this.chkbParallel16.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel16.Name = "chkbParallel16";
            this.chkbParallel16.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel16.TabIndex = 185;
            this.chkbParallel16.Text = "16";
            this.chkbParallel16.UseVisualStyleBackColor = true;
            this.chkbParallel16.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel13
            // 
            this.chkbParallel13.AutoSize = true;
            this.chkbParallel13.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel13.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel13.Location = new System.Drawing.Point(248, 21);
            this.chkbParallel13.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel13.Name = "chkbParallel13";
            this.chkbParallel13.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel13.TabIndex = 183;
            this.chkbParallel13.Text = "13";
            this.chkbParallel13.UseVisualStyleBackColor = true;
            this.chkbParallel13.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // chkbParallel14
            // 
            this.chkbParallel14.AutoSize = true;
            this.chkbParallel14.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkbParallel14.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbParallel14.Location = new System.Drawing.Point(269, 21);
            this.chkbParallel14.Margin = new System.Windows.Forms.Padding(4);
            this.chkbParallel14.Name = "chkbParallel14";
            this.chkbParallel14.Size = new System.Drawing.Size(26, 36);
            this.chkbParallel14.TabIndex = 184;
            this.chkbParallel14.Text = "14";
            this.chkbParallel14.UseVisualStyleBackColor = true;
            this.chkbParallel14.CheckedChanged += new System.EventHandler(this.chkbParallel_CheckedChanged);
            // 
            // pnlExternalSystemsOn
            // 
            this.pnlExternalSystemsOn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlExternalSystemsOn.Controls.Add(this.nbAlarmDelay);
            this.pnlExternalSystemsOn.Controls.Add(this.lblAlarmDelay);
            this.pnlExternalSystemsOn.Controls.Add(this.lblExternalSystemsOnAlarm);
            this.pnlExternalSystemsOn.Controls.Add(this.cbExternalSystemsOnAlarm);
            this.pnlExternalSystemsOn.Controls.Add(this.chkbExternalSystemsOn);
            this.pnlExternalSystemsOn.Location = new System.Drawing.Point(16, 498);
            this.pnlExternalSystemsOn.Name = "pnlExternalSystemsOn";
            this.pnlExternalSystemsOn.Size = new System.Drawing.Size(422, 80);
            this.pnlExternalSystemsOn.TabIndex = 191;
            // 
            // nbAlarmDelay
            // 
            this.nbAlarmDelay.DecimalPlaces = 1;
            this.nbAlarmDelay.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbAlarmDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbAlarmDelay.Location = new System.Drawing.Point(216, 23);
            this.nbAlarmDelay.Maximum = new decimal(new int[] {
            102,
            0,
            0,
            0});
            this.nbAlarmDelay.Name = "nbAlarmDelay";
            this.nbAlarmDelay.Size = new System.Drawing.Size(140, 25);
            this.nbAlarmDelay.TabIndex = 183;
            // 
            // lblAlarmDelay
            // 
            this.lblAlarmDelay.AutoSize = true;
            this.lblAlarmDelay.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarmDelay.Location = new System.Drawing.Point(213, 2);
            this.lblAlarmDelay.Name = "lblAlarmDelay";
            this.lblAlarmDelay.Size = new System.Drawing.Size(66, 18);
            this.lblAlarmDelay.TabIndex = 184;
            this.lblAlarmDelay.Text = "Delay (s):";
            // 
            // lblExternalSystemsOnAlarm
            // 
            this.lblExternalSystemsOnAlarm.AutoSize = true;
            this.lblExternalSystemsOnAlarm.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblExternalSystemsOnAlarm.Location = new System.Drawing.Point(-3, 1);
            this.lblExternalSystemsOnAlarm.Name = "lblExternalSystemsOnAlarm";
            this.lblExternalSystemsOnAlarm.Size = new System.Drawing.Size(180, 18);
            this.lblExternalSystemsOnAlarm.TabIndex = 182;
            this.lblExternalSystemsOnAlarm.Text = "External Systems-On Alarm:";
            // 
            // cbExternalSystemsOnAlarm
            // 
            this.cbExternalSystemsOnAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExternalSystemsOnAlarm.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbExternalSystemsOnAlarm.FormattingEnabled = true;
            this.cbExternalSystemsOnAlarm.Items.AddRange(new object[] {
            "None",
            "Systems On",
            "Warning",
            "Standard",
            "Important",
            "Critical"});
            this.cbExternalSystemsOnAlarm.Location = new System.Drawing.Point(0, 22);
            this.cbExternalSystemsOnAlarm.Name = "cbExternalSystemsOnAlarm";
            this.cbExternalSystemsOnAlarm.Size = new System.Drawing.Size(192, 26);
            this.cbExternalSystemsOnAlarm.TabIndex = 181;
            // 
            // chkbExternalSystemsOn
            // 
            this.chkbExternalSystemsOn.AutoSize = true;
            this.chkbExternalSystemsOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbExternalSystemsOn.Location = new System.Drawing.Point(0, 54);
            this.chkbExternalSystemsOn.Name = "chkbExternalSystemsOn";
            this.chkbExternalSystemsOn.Size = new System.Drawing.Size(239, 22);
            this.chkbExternalSystemsOn.TabIndex = 180;
            this.chkbExternalSystemsOn.Text = "External Systems-On Circuit Status";
            this.chkbExternalSystemsOn.UseVisualStyleBackColor = true;
            // 
            // pnlDefaultPowerStates
            // 
            this.pnlDefaultPowerStates.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlDefaultPowerStates.Controls.Add(this.lblAtPowerUp);
            this.pnlDefaultPowerStates.Controls.Add(this.chkbCanStayOn);
            this.pnlDefaultPowerStates.Controls.Add(this.cbPowerUpState);
            this.pnlDefaultPowerStates.Location = new System.Drawing.Point(16, 662);
            this.pnlDefaultPowerStates.Name = "pnlDefaultPowerStates";
            this.pnlDefaultPowerStates.Size = new System.Drawing.Size(422, 54);
            this.pnlDefaultPowerStates.TabIndex = 192;
            // 
            // lblAtPowerUp
            // 
            this.lblAtPowerUp.AutoSize = true;
            this.lblAtPowerUp.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblAtPowerUp.Location = new System.Drawing.Point(1, 2);
            this.lblAtPowerUp.Name = "lblAtPowerUp";
            this.lblAtPowerUp.Size = new System.Drawing.Size(159, 18);
            this.lblAtPowerUp.TabIndex = 145;
            this.lblAtPowerUp.Text = "Default Power-Up State:";
            // 
            // chkbCanStayOn
            // 
            this.chkbCanStayOn.AutoSize = true;
            this.chkbCanStayOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbCanStayOn.Location = new System.Drawing.Point(216, 16);
            this.chkbCanStayOn.Margin = new System.Windows.Forms.Padding(4);
            this.chkbCanStayOn.Name = "chkbCanStayOn";
            this.chkbCanStayOn.Size = new System.Drawing.Size(188, 40);
            this.chkbCanStayOn.TabIndex = 66;
            this.chkbCanStayOn.Text = "Stay ON when Configuring\r\nOR if Comms Fail";
            this.chkbCanStayOn.UseVisualStyleBackColor = true;
            this.chkbCanStayOn.CheckedChanged += new System.EventHandler(this.chkbCanStayOn_CheckedChanged);
            // 
            // cbPowerUpState
            // 
            this.cbPowerUpState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPowerUpState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPowerUpState.FormattingEnabled = true;
            this.cbPowerUpState.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbPowerUpState.Location = new System.Drawing.Point(0, 23);
            this.cbPowerUpState.Name = "cbPowerUpState";
            this.cbPowerUpState.Size = new System.Drawing.Size(192, 26);
            this.cbPowerUpState.TabIndex = 144;
            this.cbPowerUpState.SelectedIndexChanged += new System.EventHandler(this.cbPowerUpState_SelectedIndexChanged);
            // 
            // pnlParallel
            // 
            this.pnlParallel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlParallel.Controls.Add(this.lblParalleledChannels);
            this.pnlParallel.Controls.Add(this.chkbParallel6);
            this.pnlParallel.Controls.Add(this.chkbParallel5);
            this.pnlParallel.Controls.Add(this.chkbParallel15);
            this.pnlParallel.Controls.Add(this.chkbParallel8);
            this.pnlParallel.Controls.Add(this.chkbParallel20);
            this.pnlParallel.Controls.Add(this.chkbParallel4);
            this.pnlParallel.Controls.Add(this.chkbParallel19);
            this.pnlParallel.Controls.Add(this.chkbParallel9);
            this.pnlParallel.Controls.Add(this.chkbParallel18);
            this.pnlParallel.Controls.Add(this.chkbParallel3);
            this.pnlParallel.Controls.Add(this.chkbParallel17);
            this.pnlParallel.Controls.Add(this.chkbParallel10);
            this.pnlParallel.Controls.Add(this.chkbParallel16);
            this.pnlParallel.Controls.Add(this.chkbParallel2);
            this.pnlParallel.Controls.Add(this.chkbParallel13);
            this.pnlParallel.Controls.Add(this.chkbParallel11);
            this.pnlParallel.Controls.Add(this.chkbParallel14);
            this.pnlParallel.Controls.Add(this.chkbParallel12);
            this.pnlParallel.Controls.Add(this.chkbParallel7);
            this.pnlParallel.Controls.Add(this.chkbParallel1);
            this.pnlParallel.Location = new System.Drawing.Point(16, 589);
            this.pnlParallel.Name = "pnlParallel";
            this.pnlParallel.Size = new System.Drawing.Size(422, 58);
            this.pnlParallel.TabIndex = 193;
            // 
            // pnlCurrent
            // 
            this.pnlCurrent.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlCurrent.Controls.Add(this.lblNominalRunCurrent);
            this.pnlCurrent.Controls.Add(this.lblNominalRunCurrentInfo);
            this.pnlCurrent.Controls.Add(this.nbNominalRunCurrent);
            this.pnlCurrent.Controls.Add(this.lblSystemsOnInfo);
            this.pnlCurrent.Controls.Add(this.lblSeverity);
            this.pnlCurrent.Controls.Add(this.chkbSystemOnSwitch);
            this.pnlCurrent.Controls.Add(this.cbLowRunCurrentAlarmSeverity);
            this.pnlCurrent.Controls.Add(this.chkbLowRunCurrentSwitch);
            this.pnlCurrent.Controls.Add(this.cbAmpsWatts);
            this.pnlCurrent.Controls.Add(this.cbSystemsOnAlarmSeverity);
            this.pnlCurrent.Controls.Add(this.lblLowRunCurrentSeverity);
            this.pnlCurrent.Location = new System.Drawing.Point(17, 7);
            this.pnlCurrent.Name = "pnlCurrent";
            this.pnlCurrent.Size = new System.Drawing.Size(422, 169);
            this.pnlCurrent.TabIndex = 194;
            // 
            // pnlPWM
            // 
            this.pnlPWM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlPWM.Controls.Add(this.nbAbsoluteLevelLimitHigh);
            this.pnlPWM.Controls.Add(this.lblAbsoluteLevelLimitHigh);
            this.pnlPWM.Location = new System.Drawing.Point(16, 250);
            this.pnlPWM.Name = "pnlPWM";
            this.pnlPWM.Size = new System.Drawing.Size(422, 49);
            this.pnlPWM.TabIndex = 195;
            // 
            // pnlRelayOnOff
            // 
            this.pnlRelayOnOff.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlRelayOnOff.Controls.Add(this.chkbRelayOnOffSystemOnSwitch);
            this.pnlRelayOnOff.Controls.Add(this.cbRelayOnOffOnAlarmSeverity);
            this.pnlRelayOnOff.Controls.Add(this.lblRelayOnOffAlarmSevertity);
            this.pnlRelayOnOff.Location = new System.Drawing.Point(16, 191);
            this.pnlRelayOnOff.Name = "pnlRelayOnOff";
            this.pnlRelayOnOff.Size = new System.Drawing.Size(421, 47);
            this.pnlRelayOnOff.TabIndex = 196;
            // 
            // chkbRelayOnOffSystemOnSwitch
            // 
            this.chkbRelayOnOffSystemOnSwitch.AutoSize = true;
            this.chkbRelayOnOffSystemOnSwitch.Location = new System.Drawing.Point(216, 21);
            this.chkbRelayOnOffSystemOnSwitch.Name = "chkbRelayOnOffSystemOnSwitch";
            this.chkbRelayOnOffSystemOnSwitch.Size = new System.Drawing.Size(143, 22);
            this.chkbRelayOnOffSystemOnSwitch.TabIndex = 122;
            this.chkbRelayOnOffSystemOnSwitch.Text = "Systems On Switch";
            this.chkbRelayOnOffSystemOnSwitch.UseVisualStyleBackColor = true;
            // 
            // cbRelayOnOffOnAlarmSeverity
            // 
            this.cbRelayOnOffOnAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRelayOnOffOnAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRelayOnOffOnAlarmSeverity.FormattingEnabled = true;
            this.cbRelayOnOffOnAlarmSeverity.Items.AddRange(new object[] {
            "None (No Alarm)",
            "Systems On",
            "Warning",
            "Standard",
            "Important",
            "Critical"});
            this.cbRelayOnOffOnAlarmSeverity.Location = new System.Drawing.Point(0, 19);
            this.cbRelayOnOffOnAlarmSeverity.Name = "cbRelayOnOffOnAlarmSeverity";
            this.cbRelayOnOffOnAlarmSeverity.Size = new System.Drawing.Size(194, 26);
            this.cbRelayOnOffOnAlarmSeverity.TabIndex = 120;
            // 
            // lblRelayOnOffAlarmSevertity
            // 
            this.lblRelayOnOffAlarmSevertity.AutoSize = true;
            this.lblRelayOnOffAlarmSevertity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblRelayOnOffAlarmSevertity.Location = new System.Drawing.Point(-3, 1);
            this.lblRelayOnOffAlarmSevertity.Name = "lblRelayOnOffAlarmSevertity";
            this.lblRelayOnOffAlarmSevertity.Size = new System.Drawing.Size(132, 18);
            this.lblRelayOnOffAlarmSevertity.TabIndex = 121;
            this.lblRelayOnOffAlarmSevertity.Text = "\'On\' Alarm Severity:";
            // 
            // pnlPWMHBridge
            // 
            this.pnlPWMHBridge.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlPWMHBridge.Controls.Add(this.chkbHBridgeOverCurrentAutoStop);
            this.pnlPWMHBridge.Controls.Add(this.nbHBridgeFuseBlankingPeriod);
            this.pnlPWMHBridge.Controls.Add(this.lblHBridgeFuseBlankingPeriod);
            this.pnlPWMHBridge.Controls.Add(this.nbHBridgeAbsoluteLevelLimitHigh);
            this.pnlPWMHBridge.Controls.Add(this.chkbInvert);
            this.pnlPWMHBridge.Controls.Add(this.nbHBridgeAbsoluteLevelLimitLow);
            this.pnlPWMHBridge.Controls.Add(this.lblHBridgeAbsoluteLevelLimitLow);
            this.pnlPWMHBridge.Controls.Add(this.lblHBridgeAbsoluteLevelLimitHigh);
            this.pnlPWMHBridge.Location = new System.Drawing.Point(15, 311);
            this.pnlPWMHBridge.Name = "pnlPWMHBridge";
            this.pnlPWMHBridge.Size = new System.Drawing.Size(422, 177);
            this.pnlPWMHBridge.TabIndex = 197;
            // 
            // chkbHBridgeOverCurrentAutoStop
            // 
            this.chkbHBridgeOverCurrentAutoStop.AutoSize = true;
            this.chkbHBridgeOverCurrentAutoStop.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbHBridgeOverCurrentAutoStop.Location = new System.Drawing.Point(0, 80);
            this.chkbHBridgeOverCurrentAutoStop.Margin = new System.Windows.Forms.Padding(4);
            this.chkbHBridgeOverCurrentAutoStop.Name = "chkbHBridgeOverCurrentAutoStop";
            this.chkbHBridgeOverCurrentAutoStop.Size = new System.Drawing.Size(259, 40);
            this.chkbHBridgeOverCurrentAutoStop.TabIndex = 187;
            this.chkbHBridgeOverCurrentAutoStop.Text = "Repurpose Over Current as Auto-Stop\r\n(Disables Over Current Alarms)";
            this.chkbHBridgeOverCurrentAutoStop.UseVisualStyleBackColor = true;
            this.chkbHBridgeOverCurrentAutoStop.CheckedChanged += new System.EventHandler(this.chkbHBridgeOverCurrentAutoStop_CheckedChanged);
            // 
            // nbHBridgeFuseBlankingPeriod
            // 
            this.nbHBridgeFuseBlankingPeriod.DecimalPlaces = 1;
            this.nbHBridgeFuseBlankingPeriod.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbHBridgeFuseBlankingPeriod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbHBridgeFuseBlankingPeriod.Location = new System.Drawing.Point(0, 146);
            this.nbHBridgeFuseBlankingPeriod.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nbHBridgeFuseBlankingPeriod.Name = "nbHBridgeFuseBlankingPeriod";
            this.nbHBridgeFuseBlankingPeriod.Size = new System.Drawing.Size(192, 25);
            this.nbHBridgeFuseBlankingPeriod.TabIndex = 185;
            // 
            // lblHBridgeFuseBlankingPeriod
            // 
            this.lblHBridgeFuseBlankingPeriod.AutoSize = true;
            this.lblHBridgeFuseBlankingPeriod.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHBridgeFuseBlankingPeriod.Location = new System.Drawing.Point(-3, 125);
            this.lblHBridgeFuseBlankingPeriod.Name = "lblHBridgeFuseBlankingPeriod";
            this.lblHBridgeFuseBlankingPeriod.Size = new System.Drawing.Size(183, 18);
            this.lblHBridgeFuseBlankingPeriod.TabIndex = 186;
            this.lblHBridgeFuseBlankingPeriod.Text = "Off-Stop Blanking Period (s):";
            // 
            // nbHBridgeAbsoluteLevelLimitHigh
            // 
            this.nbHBridgeAbsoluteLevelLimitHigh.DecimalPlaces = 1;
            this.nbHBridgeAbsoluteLevelLimitHigh.Location = new System.Drawing.Point(0, 22);
            this.nbHBridgeAbsoluteLevelLimitHigh.Name = "nbHBridgeAbsoluteLevelLimitHigh";
            this.nbHBridgeAbsoluteLevelLimitHigh.Size = new System.Drawing.Size(192, 25);
            this.nbHBridgeAbsoluteLevelLimitHigh.TabIndex = 122;
            // 
            // chkbInvert
            // 
            this.chkbInvert.AutoSize = true;
            this.chkbInvert.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbInvert.Location = new System.Drawing.Point(0, 54);
            this.chkbInvert.Margin = new System.Windows.Forms.Padding(4);
            this.chkbInvert.Name = "chkbInvert";
            this.chkbInvert.Size = new System.Drawing.Size(172, 22);
            this.chkbInvert.TabIndex = 7;
            this.chkbInvert.Text = "Invert Motor Directions";
            this.chkbInvert.UseVisualStyleBackColor = true;
            // 
            // nbHBridgeAbsoluteLevelLimitLow
            // 
            this.nbHBridgeAbsoluteLevelLimitLow.DecimalPlaces = 1;
            this.nbHBridgeAbsoluteLevelLimitLow.Location = new System.Drawing.Point(217, 22);
            this.nbHBridgeAbsoluteLevelLimitLow.Name = "nbHBridgeAbsoluteLevelLimitLow";
            this.nbHBridgeAbsoluteLevelLimitLow.Size = new System.Drawing.Size(192, 25);
            this.nbHBridgeAbsoluteLevelLimitLow.TabIndex = 123;
            // 
            // lblHBridgeAbsoluteLevelLimitLow
            // 
            this.lblHBridgeAbsoluteLevelLimitLow.AutoSize = true;
            this.lblHBridgeAbsoluteLevelLimitLow.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHBridgeAbsoluteLevelLimitLow.Location = new System.Drawing.Point(216, 1);
            this.lblHBridgeAbsoluteLevelLimitLow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHBridgeAbsoluteLevelLimitLow.Name = "lblHBridgeAbsoluteLevelLimitLow";
            this.lblHBridgeAbsoluteLevelLimitLow.Size = new System.Drawing.Size(191, 18);
            this.lblHBridgeAbsoluteLevelLimitLow.TabIndex = 59;
            this.lblHBridgeAbsoluteLevelLimitLow.Text = "Max. Reverse Level: (PWM%)";
            // 
            // lblHBridgeAbsoluteLevelLimitHigh
            // 
            this.lblHBridgeAbsoluteLevelLimitHigh.AutoSize = true;
            this.lblHBridgeAbsoluteLevelLimitHigh.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHBridgeAbsoluteLevelLimitHigh.Location = new System.Drawing.Point(-3, 1);
            this.lblHBridgeAbsoluteLevelLimitHigh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHBridgeAbsoluteLevelLimitHigh.Name = "lblHBridgeAbsoluteLevelLimitHigh";
            this.lblHBridgeAbsoluteLevelLimitHigh.Size = new System.Drawing.Size(216, 18);
            this.lblHBridgeAbsoluteLevelLimitHigh.TabIndex = 57;
            this.lblHBridgeAbsoluteLevelLimitHigh.Text = "Max. On/Forward Level: (PWM%)";
            // 
            // pnlDefaultSleepStates
            // 
            this.pnlDefaultSleepStates.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlDefaultSleepStates.Controls.Add(this.chkStayOnDuringSleep);
            this.pnlDefaultSleepStates.Location = new System.Drawing.Point(15, 722);
            this.pnlDefaultSleepStates.Name = "pnlDefaultSleepStates";
            this.pnlDefaultSleepStates.Size = new System.Drawing.Size(422, 36);
            this.pnlDefaultSleepStates.TabIndex = 193;
            // 
            // chkStayOnDuringSleep
            // 
            this.chkStayOnDuringSleep.AutoSize = true;
            this.chkStayOnDuringSleep.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkStayOnDuringSleep.Location = new System.Drawing.Point(4, 4);
            this.chkStayOnDuringSleep.Margin = new System.Windows.Forms.Padding(4);
            this.chkStayOnDuringSleep.Name = "chkStayOnDuringSleep";
            this.chkStayOnDuringSleep.Size = new System.Drawing.Size(158, 22);
            this.chkStayOnDuringSleep.TabIndex = 66;
            this.chkStayOnDuringSleep.Text = "Stay ON During Sleep";
            this.chkStayOnDuringSleep.UseVisualStyleBackColor = true;
            // 
            // frmOutputAdvancedDC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(452, 805);
            this.Controls.Add(this.pnlDefaultSleepStates);
            this.Controls.Add(this.pnlPWMHBridge);
            this.Controls.Add(this.pnlRelayOnOff);
            this.Controls.Add(this.pnlPWM);
            this.Controls.Add(this.pnlCurrent);
            this.Controls.Add(this.pnlParallel);
            this.Controls.Add(this.pnlDefaultPowerStates);
            this.Controls.Add(this.pnlExternalSystemsOn);
            this.Controls.Add(this.btnOutputConfigurationAdvancedCancel);
            this.Controls.Add(this.btnOutputConfigurationAdvancedOk);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(20, 119);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmOutputAdvancedDC";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load Configuration Advanced Settings:";
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsoluteLevelLimitHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbNominalRunCurrent)).EndInit();
            this.pnlExternalSystemsOn.ResumeLayout(false);
            this.pnlExternalSystemsOn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAlarmDelay)).EndInit();
            this.pnlDefaultPowerStates.ResumeLayout(false);
            this.pnlDefaultPowerStates.PerformLayout();
            this.pnlParallel.ResumeLayout(false);
            this.pnlParallel.PerformLayout();
            this.pnlCurrent.ResumeLayout(false);
            this.pnlCurrent.PerformLayout();
            this.pnlPWM.ResumeLayout(false);
            this.pnlPWM.PerformLayout();
            this.pnlRelayOnOff.ResumeLayout(false);
            this.pnlRelayOnOff.PerformLayout();
            this.pnlPWMHBridge.ResumeLayout(false);
            this.pnlPWMHBridge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbHBridgeFuseBlankingPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHBridgeAbsoluteLevelLimitHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHBridgeAbsoluteLevelLimitLow)).EndInit();
            this.pnlDefaultSleepStates.ResumeLayout(false);
            this.pnlDefaultSleepStates.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void btnOutputConfigurationAdvancedOk_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnOutputConfigurationAdvancedCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void chkbInvert_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) // Return key
            {
                e.Handled = true;
                this.SelectNextControl((Control)this.ActiveControl, true, false, true, true);
            }
        }

        private void chkbSystemOnAlarm_CheckedChanged(object sender, EventArgs e)
        {
            cbSystemsOnAlarmSeverity.Enabled = chkbSystemOnAlarm.Checked;
            lblSeverity.Enabled = chkbSystemOnAlarm.Checked;
        }

        private void chkbParallel_CheckedChanged(object sender, EventArgs e)
        {
            const int NOT_USED_HEX = 0x00000000;
            const double ABSOLUTE_MAXIMUM = 20;
            decimal m_NominalRunCurrentValue = 0;
            decimal m_NominalRunMaximum_Amps_80_percent;
            decimal m_NominalRunMaximum_Watts_80_percent;

            // Calculate new maximum for this amount of paralleled channels selected.
            byte NumberOfParalleledChannels = GetNumberOfParallelChannels();

            // Store the current value to assign later.
            m_NominalRunCurrentValue = this.nbNominalRunCurrent.Value;
            // Temporarily assign 0 so that the new maximum can be allocated without conflicting.
            nbNominalRunCurrent.Value = (decimal)NOT_USED_HEX;
            // Depends whether we are talking Amps or Watts.
            if (cbAmpsWatts.SelectedIndex > 0)
            {
                // We are talking Watts.
                m_NominalRunMaximum_Watts_80_percent = (decimal)ABSOLUTE_MAXIMUM * m_NominalVoltage * (decimal)NumberOfParalleledChannels;

                nbNominalRunCurrent.Maximum = m_NominalRunMaximum_Watts_80_percent;
            }
            else
            {
                // We are talking Amps

                m_NominalRunMaximum_Amps_80_percent = (decimal)ABSOLUTE_MAXIMUM * (decimal)NumberOfParalleledChannels;

                this.nbNominalRunCurrent.Maximum = m_NominalRunMaximum_Amps_80_percent;
            }

            // Assign the value after, but only if maximum can be assigned - if not, assign its maximum.
            if (m_NominalRunCurrentValue <= this.nbNominalRunCurrent.Maximum)
            {
                nbNominalRunCurrent.Value = m_NominalRunCurrentValue;
            }
            else
            {
                nbNominalRunCurrent.Value = this.nbNominalRunCurrent.Maximum;
            }
        }

        private void chkbCanStayOn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbCanStayOn.Focused != true)
            {
                return;
            }

            // If stay on power-up after config only, use power-up message.            
            if (chkbCanStayOn.Checked) // Don't show message on stay-ON turned off (& ON power up).
            {
                if (frmDialog.ShowDialogForm(this, "THIS OPTION SHOULD ONLY BE ENABLED FOR LOADS THAT ARE SAFE TO RUN UNMONITORED. \nIF ON WHEN CONFIGURING, SOFT FUSING WILL BE DISABLED FOR THIS LOAD.   \n\nAre You Sure You Want To Do This?", "Warning!...", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    this.SelectNextControl((Control)this.ActiveControl, false, false, true, true);
                    chkbCanStayOn.Checked = false;
                    this.SelectNextControl((Control)this.ActiveControl, true, false, true, true);
                }
            }
        }

        private void cbPowerUpState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPowerUpState.Focused != true)
            {
                return;
            }

            // If ON power-up message.        
            if (cbPowerUpState.SelectedIndex != 0) // Don't show message on power-up off.
            {
                if (frmDialog.ShowDialogForm(this, "THIS OPTION SHOULD ONLY BE ENABLED FOR LOADS THAT ARE SAFE TO RUN AUTOMATICALLY/WITH NO USER INTERVENTION.\n\nAre You Sure You Want To Do This?", "Warning!...", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    this.SelectNextControl((Control)this.ActiveControl, false, false, true, true);
                    cbPowerUpState.SelectedIndex = 0;
                    this.SelectNextControl((Control)this.ActiveControl, true, false, true, true);
                }
            }
        }

        private void cbAmpsWatts_SelectedIndexChanged(object sender, EventArgs e)
        {
            const int NOT_USED_HEX = 0x00000000;
            const double ABSOLUTE_MAXIMUM = 20;
            decimal m_NominalRunCurrentValue = 0;
            decimal m_NominalRunMaximum_Amps_80_percent;

            // Calculate new maximum for this amount of paralleled channels selected.
            byte NumberOfParalleledChannels = GetNumberOfParallelChannels();

            // Store the current value to assign later.
            m_NominalRunCurrentValue = this.nbNominalRunCurrent.Value;
            // Temporarily assign 0 so that the new maximum can be allocated without conflicting.
            nbNominalRunCurrent.Value = (decimal)NOT_USED_HEX;
            // Depends whether we are talking Amps or Watts.
            if (cbAmpsWatts.SelectedIndex > 0)
            {
                // We are talking Watts.
                this.nbNominalRunCurrent.Maximum = ((decimal)ABSOLUTE_MAXIMUM * m_NominalVoltage * (decimal)NumberOfParalleledChannels);
                nbNominalRunCurrent.Value = (m_NominalRunCurrentValue * m_NominalVoltage);
            }
            else
            {
                // We are talking Amps
                m_NominalRunMaximum_Amps_80_percent = (decimal)ABSOLUTE_MAXIMUM * (decimal)NumberOfParalleledChannels;

                this.nbNominalRunCurrent.Maximum = m_NominalRunMaximum_Amps_80_percent;
                nbNominalRunCurrent.Value = (m_NominalRunCurrentValue / m_NominalVoltage);
            }
        }

        private void chkbHBridgeOverCurrentAutoStop_CheckedChanged(object sender, EventArgs e)
        {
            lblHBridgeFuseBlankingPeriod.Visible = chkbHBridgeOverCurrentAutoStop.Checked;
            nbHBridgeFuseBlankingPeriod.Visible = chkbHBridgeOverCurrentAutoStop.Checked;
        }

        System.Windows.Forms.Panel[] m_ConfigPanels;
        System.Windows.Forms.Panel pnlDefaultPowerStates;
        System.Windows.Forms.Label lblAtPowerUp;
        System.Windows.Forms.CheckBox chkbCanStayOn;
        System.Windows.Forms.ComboBox cbPowerUpState;
        System.Windows.Forms.Panel pnlParallel;
        System.Windows.Forms.Panel pnlCurrent;
        System.Windows.Forms.Panel pnlPWM;
        System.Windows.Forms.Panel pnlRelayOnOff;
        System.Windows.Forms.CheckBox chkbRelayOnOffSystemOnSwitch;
        System.Windows.Forms.ComboBox cbRelayOnOffOnAlarmSeverity;
        System.Windows.Forms.Label lblRelayOnOffAlarmSevertity;
        System.Windows.Forms.Panel pnlPWMHBridge;
        System.Windows.Forms.NumericUpDown nbHBridgeAbsoluteLevelLimitHigh;
        System.Windows.Forms.Label lblHBridgeAbsoluteLevelLimitHigh;
        System.Windows.Forms.CheckBox chkbInvert;
        System.Windows.Forms.NumericUpDown nbHBridgeAbsoluteLevelLimitLow;
        System.Windows.Forms.Label lblHBridgeAbsoluteLevelLimitLow;
        System.Windows.Forms.Panel pnlDefaultSleepStates;
        System.Windows.Forms.CheckBox chkStayOnDuringSleep;
        System.Windows.Forms.CheckBox chkbHBridgeOverCurrentAutoStop;
        System.Windows.Forms.NumericUpDown nbHBridgeFuseBlankingPeriod;
        System.Windows.Forms.Label lblHBridgeFuseBlankingPeriod;
        bool[] m_VisibleConfigPanels;
        System.Windows.Forms.CheckBox[] m_ParallelCheckBoxes;
        _t_channel_type m_channel_type;
        System.Windows.Forms.ComboBox cbAmpsWatts;
        System.Windows.Forms.Label lblNominalRunCurrentInfo;
        System.Windows.Forms.ComboBox cbLowRunCurrentAlarmSeverity;
        System.Windows.Forms.Label lblLowRunCurrentSeverity;
        System.Windows.Forms.ComboBox cbSystemsOnAlarmSeverity;
        System.Windows.Forms.Label lblParalleledChannels;
        System.Windows.Forms.CheckBox chkbParallel1;
        System.Windows.Forms.CheckBox chkbParallel2;
        System.Windows.Forms.CheckBox chkbParallel3;
        System.Windows.Forms.CheckBox chkbParallel4;
        System.Windows.Forms.CheckBox chkbParallel5;
        System.Windows.Forms.CheckBox chkbParallel6;
        System.Windows.Forms.CheckBox chkbParallel7;
        System.Windows.Forms.CheckBox chkbParallel8;
        System.Windows.Forms.CheckBox chkbParallel9;
        System.Windows.Forms.CheckBox chkbParallel10;
        System.Windows.Forms.CheckBox chkbParallel11;
        System.Windows.Forms.CheckBox chkbParallel12;
        System.Windows.Forms.CheckBox chkbParallel13;
        System.Windows.Forms.CheckBox chkbParallel14;
        System.Windows.Forms.CheckBox chkbParallel15;
        System.Windows.Forms.CheckBox chkbParallel16;
        System.Windows.Forms.CheckBox chkbParallel17;
        System.Windows.Forms.CheckBox chkbParallel18;
        System.Windows.Forms.CheckBox chkbParallel19;
        System.Windows.Forms.CheckBox chkbParallel20;
        System.Windows.Forms.Label lblSystemsOnInfo;
        System.Windows.Forms.NumericUpDown nbNominalRunCurrent;
        System.Windows.Forms.Label lblNominalRunCurrent;
        System.Windows.Forms.CheckBox chkbSystemOnAlarm;
        System.Windows.Forms.Label lblSeverity;
        System.Windows.Forms.CheckBox chkbLowRunCurrentSwitch;
        System.Windows.Forms.CheckBox chkbSystemOnSwitch;
        System.Windows.Forms.NumericUpDown nbAbsoluteLevelLimitHigh;
        System.Windows.Forms.Label lblAbsoluteLevelLimitHigh;
        System.Windows.Forms.Button btnOutputConfigurationAdvancedCancel;
        System.Windows.Forms.Button btnOutputConfigurationAdvancedOk;
        System.Windows.Forms.Label lblHBridgeInvert;
        System.Windows.Forms.Panel pnlExternalSystemsOn;
        System.Windows.Forms.NumericUpDown nbAlarmDelay;
        System.Windows.Forms.Label lblAlarmDelay;
        System.Windows.Forms.Label lblExternalSystemsOnAlarm;
        System.Windows.Forms.ComboBox cbExternalSystemsOnAlarm;
        System.Windows.Forms.CheckBox chkbExternalSystemsOn;
        decimal m_NominalVoltage;
        int m_OriginalHeight;
        int m_Parallel_Channels_Offset;
        uint m_ParallellableChannels;
    }
}
