/*
 * A fixed dialog that edits one battery module's alarm severities, alarm thresholds and switch
 * levels, then copies them into a native tMliUltra structure. OK and Cancel only set DialogResult.
 * GetConfigData then reads every control and passes each value to an MliUltraConfig setter. The
 * "Apply to cluster" checkbox and m_ApplyMasterAlarmSwitchSettings are kept equal in both
 * directions: the setter updates both, and the checkbox handler copies the box's state back into
 * the field.
 */
namespace BeldaNo
{
    using System;
    using System.Windows.Forms;
    public partial class frmMliUltraAlarmSwitchSettings : Form
    {
        /// <summary>
        /// Mirrors chkbApplyAll.Checked. It is false after construction, and both
        /// SetApplyMasterAlarmSwitchSettings and chkbApplyAll_CheckedChanged keep it in step with
        /// the box.
        /// </summary>
        public bool m_ApplyMasterAlarmSwitchSettings;

        private Label lblModuleName;
        private Label lblOverCurrent;
        private Label lblSafetyAlarmSeverity;
        private GroupBox gbSafety;
        private ComboBox cbOverCurrentAlarmSeverity;
        private Label lblLastTime100Percent;
        private Label lblBatteryLow;
        private GroupBox gbBattery;
        private Label lblBatteryPreLow;
        private ComboBox cbBatteryPreLowAlarmSeverity;
        private Label lblBatteryFullAlarm;
        private Label lblDays;
        private Label lblBatteryAlarmSeverities;
        private NumericUpDown nbBatteryFullAlarmOn;
        private ComboBox cbDaysSinceFullyChargedAlarmSeverity;
        private NumericUpDown nbDaysSinceFullyChargedAlarm;
        private Label lblOnPercent;
        private ComboBox cbBatteryLowAlarmSeverity;
        private NumericUpDown nbBatteryLowAlarmOn;
        private ComboBox cbBatteryFullAlarmSeverity;
        private NumericUpDown nbBatteryPreLowAlarmOn;
        private Button btnCancel;
        private Button btnOk;
        private ComboBox cbPreLowVoltageAlarmSeverity;
        private Label lblOn;
        private Label lblAlarmSeverity;
        private Label lblPreLowVoltageAlarm;
        private GroupBox gbVoltage;
        private Label label1;
        private NumericUpDown nbLowVoltageDelay;
        private Label lblBatterySafety;
        private ComboBox cbBatterySafetyAlarmSeverity;
        private NumericUpDown nbLowTemp;
        private ComboBox cbTempHighAlarmSeverity;
        private ComboBox cbTempLowAlarmSeverity;
        private NumericUpDown nbHighTemp;
        private Label lblTempAlarmSeverity;
        private Label lblHighTempAlarm;
        private Label lblLowTempAlarm;
        private GroupBox gbTemp;
        private Label lblTemp;
        private NumericUpDown nbLowVoltageAlarmOn;
        private Label lblRelayFailure;
        private ComboBox cbRelayFailureAlarmSeverity;
        private Label lblHwFailure;
        private ComboBox cbHWFailureAlarmSeverity;
        private Label lblBatteryLvl3Switch;
        private Label lblBatteryLvl2Switch;
        private Label lblBatteryLvl1Switch;
        private NumericUpDown nbBatterySwitchLvl1;
        private NumericUpDown nbBatterySwitchLvl3;
        private NumericUpDown nbBatterySwitchLvl2;
        private GroupBox gbLast100Percent;

        private CheckBox chkbApplyAll;
        private System.ComponentModel.Container components;
        public frmMliUltraAlarmSwitchSettings()
        {
            InitializeComponent();
            // Set after InitializeComponent, which leaves chkbApplyAll unchecked, so the field and
            // the box start in agreement.
            m_ApplyMasterAlarmSwitchSettings = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it can be null here and the
                // null-conditional call is required.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pMliUltra is passed unchanged to every setter, so it must point to a live structure for
        /// the whole call. Each severity is the combo's SelectedIndex cast to Byte, and index 0 is
        /// "No Alarm". A combo with no selection gives -1, which the unchecked cast turns into 255.
        /// </summary>
        public unsafe void GetConfigData(tMliUltra* pMliUltra)
        {
            Int32    temp;
            // voltages
             temp                     = cbPreLowVoltageAlarmSeverity.SelectedIndex;
            MliUltraConfig.SetPreLowVoltageAlarmSeverity(pMliUltra, (Byte)temp);

            // batteries
            MliUltraConfig.SetBatteryFullAlarmSeverity(pMliUltra, (Byte)cbBatteryFullAlarmSeverity.SelectedIndex);
            MliUltraConfig.SetBatteryPreLowAlarmSeverity(pMliUltra, (Byte)cbBatteryPreLowAlarmSeverity.SelectedIndex);
            MliUltraConfig.SetBatteryLowAlarmSeverity(pMliUltra, (Byte)cbBatteryLowAlarmSeverity.SelectedIndex);
            // This combo has a sixth item, "Systems On", so its index can reach 5, while every
            // other severity ranges from 0 to 4.
            MliUltraConfig.SetDaysSinceFullyChargedAlarmSeverity(pMliUltra, (Byte)cbDaysSinceFullyChargedAlarmSeverity.SelectedIndex);

           
            // temperature
            MliUltraConfig.SetHighTempAlarmSeverity(pMliUltra, (Byte)cbTempHighAlarmSeverity.SelectedIndex);
            MliUltraConfig.SetLowTempAlarmSeverity(pMliUltra, (Byte)cbTempLowAlarmSeverity.SelectedIndex);

            // safety related
            MliUltraConfig.SetBatterySafetyAlarmSeverity(pMliUltra, (Byte)cbBatterySafetyAlarmSeverity.SelectedIndex);
            MliUltraConfig.SetOverCurrentAlarmSeverity(pMliUltra, (Byte)cbOverCurrentAlarmSeverity.SelectedIndex);
            MliUltraConfig.SetRelayFailureAlarmSeverity(pMliUltra, (Byte)cbRelayFailureAlarmSeverity.SelectedIndex);
            MliUltraConfig.SetHardwareFailureAlarmSeverity(pMliUltra, (Byte)cbHWFailureAlarmSeverity.SelectedIndex);


            #region VoltageSeverities
            // **** Voltage tab alarm severities ***** (On value is meant to be in tenths, 1240 for example is 124.0V)
            var tenth = 10; //used to scale to tenths
            // The box shows one decimal place and steps by 0.1. For example, 12.4 times 10 gives
            // 124.0, and Convert.ToUInt32 then gives 124.
            var newVal = nbLowVoltageAlarmOn.Value * tenth;
            MliUltraConfig.SetLowVoltageAlarmOn(pMliUltra, Convert.ToUInt32(newVal)); 

            // The delay is sent without scaling. Its box has no decimal places and a maximum of
            // 64.0, so it holds whole seconds from 0 to 64.
            newVal = nbLowVoltageDelay.Value;
            MliUltraConfig.SetLowVoltageDelay(pMliUltra, Convert.ToUInt32(newVal)); 
            #endregion

            #region alarm/switch info
            //Battery capacity alarm values
            newVal = nbBatteryFullAlarmOn.Value;
            // None of these boxes sets a Minimum or, apart from the days box (255), a Maximum.
            // They keep the NumericUpDown defaults of 0 to 100, so the UInt32 conversion never
            // sees a negative value.
            MliUltraConfig.SetBatteryFullAlarmOn(pMliUltra, Convert.ToUInt32(newVal)); 
            newVal = nbBatteryPreLowAlarmOn.Value;
            MliUltraConfig.SetBatteryPreLowAlarmOn(pMliUltra, Convert.ToUInt32(newVal)); 
            newVal = nbBatteryLowAlarmOn.Value;
            MliUltraConfig.SetBatteryLowAlarmOn(pMliUltra, Convert.ToUInt32(newVal)); 
            newVal = nbDaysSinceFullyChargedAlarm.Value;
            MliUltraConfig.SetDaysSinceFullyChargedAlarmOn(pMliUltra, Convert.ToUInt32(newVal)); 


            //temperature alarm values
            newVal = nbHighTemp.Value;
            // Temperatures go through signed setters. The boxes still use the default 0 to 100
            // range, so below-zero limits cannot be entered.
            MliUltraConfig.SetHighTempAlarmOn(pMliUltra, Convert.ToInt32(newVal)); 
            newVal = nbLowTemp.Value;
            MliUltraConfig.SetLowTempAlarmOn(pMliUltra, Convert.ToInt32(newVal)); 
                

            
            // The switch thresholds reuse the same three capacity boxes as the alarms, so each
            // switch point always equals its alarm point.
            newVal = nbBatteryFullAlarmOn.Value;
            MliUltraConfig.SetBatteryFullSwitchOn(pMliUltra, Convert.ToUInt32(newVal));
            newVal = nbBatteryPreLowAlarmOn.Value;
            MliUltraConfig.SetBatteryPreLowSwitchOn(pMliUltra, Convert.ToUInt32(newVal));
            newVal = nbBatteryLowAlarmOn.Value;
            MliUltraConfig.SetBatteryLowSwitchOn(pMliUltra, Convert.ToUInt32(newVal));
            #endregion

            #region levelSwitchInfo
            newVal = nbBatterySwitchLvl1.Value;
            MliUltraConfig.SetBatterySwitchLevel1(pMliUltra, Convert.ToUInt32(newVal));
            newVal = nbBatterySwitchLvl2.Value;
            MliUltraConfig.SetBatterySwitchLevel2(pMliUltra, Convert.ToUInt32(newVal));
            newVal = nbBatterySwitchLvl3.Value;
            MliUltraConfig.SetBatterySwitchLevel3(pMliUltra, Convert.ToUInt32(newVal));
            #endregion
        }

        /// <summary>
        /// A null name does not equal "", so it takes the first branch and the label becomes just
        /// ":".
        /// </summary>
        public  void SetFormName(string newName)
        {
            if (newName != "")
            {
                lblModuleName.Text = newName + ":";
            }
            else
            {
                lblModuleName.Text = "Unnamed Battery:";
            }
        }

        public bool  GetApplyMasterAlarmSwitchSettings()
        {
            return  m_ApplyMasterAlarmSwitchSettings;
        }

        /// <summary>
        /// Assigning Checked raises CheckedChanged only when the value changes, and the handler
        /// writes the same value back, so the two stay equal without looping.
        /// </summary>
        public void  SetApplyMasterAlarmSwitchSettings(System.Boolean state)
        {
            this.m_ApplyMasterAlarmSwitchSettings = state;
            chkbApplyAll.Checked = state;
        }

        /// <summary>
        /// The group boxes suspend layout, and the NumericUpDowns are wrapped in BeginInit and
        /// EndInit while their properties are set. The severity combos use DropDownList, so only
        /// listed items can be chosen. Every NumericUpDown routes its Leave event to
        /// numbersOnly_OnLeave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMliUltraAlarmSwitchSettings));
            this.lblModuleName = new System.Windows.Forms.Label();
            this.lblOverCurrent = new System.Windows.Forms.Label();
            this.lblSafetyAlarmSeverity = new System.Windows.Forms.Label();
            this.gbSafety = new System.Windows.Forms.GroupBox();
            this.lblRelayFailure = new System.Windows.Forms.Label();
            this.cbRelayFailureAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblHwFailure = new System.Windows.Forms.Label();
            this.cbHWFailureAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblBatterySafety = new System.Windows.Forms.Label();
            this.cbBatterySafetyAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.cbOverCurrentAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblLastTime100Percent = new System.Windows.Forms.Label();
            this.lblBatteryLow = new System.Windows.Forms.Label();
            this.gbBattery = new System.Windows.Forms.GroupBox();
            this.lblBatteryLvl3Switch = new System.Windows.Forms.Label();
            this.lblBatteryLvl2Switch = new System.Windows.Forms.Label();
            this.lblBatteryLvl1Switch = new System.Windows.Forms.Label();
            this.nbBatterySwitchLvl1 = new NumericUpDown();
            this.nbBatterySwitchLvl3 = new NumericUpDown();
            this.nbBatterySwitchLvl2 = new NumericUpDown();
            this.lblBatteryPreLow = new System.Windows.Forms.Label();
            this.cbBatteryPreLowAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblBatteryFullAlarm = new System.Windows.Forms.Label();
            this.lblBatteryAlarmSeverities = new System.Windows.Forms.Label();
            this.nbBatteryFullAlarmOn = new NumericUpDown();
            this.lblOnPercent = new System.Windows.Forms.Label();
            this.cbBatteryLowAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.nbBatteryLowAlarmOn = new NumericUpDown();
            this.cbBatteryFullAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.nbBatteryPreLowAlarmOn = new NumericUpDown();
            this.lblDays = new System.Windows.Forms.Label();
            this.cbDaysSinceFullyChargedAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.nbDaysSinceFullyChargedAlarm = new NumericUpDown();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.cbPreLowVoltageAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblOn = new System.Windows.Forms.Label();
            this.lblAlarmSeverity = new System.Windows.Forms.Label();
            this.lblPreLowVoltageAlarm = new System.Windows.Forms.Label();
            this.gbVoltage = new System.Windows.Forms.GroupBox();
            this.nbLowVoltageAlarmOn = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nbLowVoltageDelay = new NumericUpDown();
            this.nbLowTemp = new NumericUpDown();
            this.cbTempHighAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.cbTempLowAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.nbHighTemp = new NumericUpDown();
            this.lblTempAlarmSeverity = new System.Windows.Forms.Label();
            this.lblHighTempAlarm = new System.Windows.Forms.Label();
            this.lblLowTempAlarm = new System.Windows.Forms.Label();
            this.gbTemp = new System.Windows.Forms.GroupBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.gbLast100Percent = new System.Windows.Forms.GroupBox();

            this.chkbApplyAll = new System.Windows.Forms.CheckBox();
            this.gbSafety.SuspendLayout();
            this.gbBattery.SuspendLayout();
            this.nbBatterySwitchLvl1.BeginInit();
            this.nbBatterySwitchLvl3.BeginInit();
            this.nbBatterySwitchLvl2.BeginInit();
            this.nbBatteryFullAlarmOn.BeginInit();
            this.nbBatteryLowAlarmOn.BeginInit();
            this.nbBatteryPreLowAlarmOn.BeginInit();
            this.nbDaysSinceFullyChargedAlarm.BeginInit();
            this.gbVoltage.SuspendLayout();
            this.nbLowVoltageAlarmOn.BeginInit();
            this.nbLowVoltageDelay.BeginInit();
            this.nbLowTemp.BeginInit();
            this.nbHighTemp.BeginInit();
            this.gbTemp.SuspendLayout();
            this.gbLast100Percent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblModuleName
            // 
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblModuleName.Location = new System.Drawing.Point(12, 9);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(167, 18);
            this.lblModuleName.TabIndex = 202;
            this.lblModuleName.Text = "Module Name (MLI Ultra)";
            
            // 
            // lblOverCurrent
            // 
            this.lblOverCurrent.AutoSize = true;
            this.lblOverCurrent.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblOverCurrent.Location = new System.Drawing.Point(16, 71);
            this.lblOverCurrent.Name = "lblOverCurrent";
            this.lblOverCurrent.Size = new System.Drawing.Size(92, 18);
            this.lblOverCurrent.TabIndex = 166;
            this.lblOverCurrent.Text = "Over Current:";
            // 
            // lblSafetyAlarmSeverity
            // 
            this.lblSafetyAlarmSeverity.AutoSize = true;
            this.lblSafetyAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblSafetyAlarmSeverity.Location = new System.Drawing.Point(336, 16);
            this.lblSafetyAlarmSeverity.Name = "lblSafetyAlarmSeverity";
            this.lblSafetyAlarmSeverity.Size = new System.Drawing.Size(114, 18);
            this.lblSafetyAlarmSeverity.TabIndex = 168;
            this.lblSafetyAlarmSeverity.Text = "Alarm Severities:";
            // 
            // gbSafety
            // 
            this.gbSafety.Controls.Add(this.lblRelayFailure);
            this.gbSafety.Controls.Add(this.cbRelayFailureAlarmSeverity);
            this.gbSafety.Controls.Add(this.lblHwFailure);
            this.gbSafety.Controls.Add(this.cbHWFailureAlarmSeverity);
            this.gbSafety.Controls.Add(this.lblBatterySafety);
            this.gbSafety.Controls.Add(this.cbBatterySafetyAlarmSeverity);
            this.gbSafety.Controls.Add(this.lblOverCurrent);
            this.gbSafety.Controls.Add(this.lblSafetyAlarmSeverity);
            this.gbSafety.Controls.Add(this.cbOverCurrentAlarmSeverity);
            this.gbSafety.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.gbSafety.Location = new System.Drawing.Point(12, 563);
            this.gbSafety.Name = "gbSafety";
            this.gbSafety.Size = new System.Drawing.Size(543, 172);
            this.gbSafety.TabIndex = 201;
            this.gbSafety.TabStop = false;
            // 
            // lblRelayFailure
            // 
            this.lblRelayFailure.AutoSize = true;
            this.lblRelayFailure.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblRelayFailure.Location = new System.Drawing.Point(16, 107);
            this.lblRelayFailure.Name = "lblRelayFailure";
            this.lblRelayFailure.Size = new System.Drawing.Size(92, 18);
            this.lblRelayFailure.TabIndex = 174;
            this.lblRelayFailure.Text = "Relay Failure:";
            // 
            // cbRelayFailureAlarmSeverity
            // 
            this.cbRelayFailureAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRelayFailureAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbRelayFailureAlarmSeverity.FormattingEnabled = true;
            this.cbRelayFailureAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbRelayFailureAlarmSeverity.Location = new System.Drawing.Point(339, 104);
            this.cbRelayFailureAlarmSeverity.Name = "cbRelayFailureAlarmSeverity";
            this.cbRelayFailureAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbRelayFailureAlarmSeverity.TabIndex = 175;
            // 
            // lblHwFailure
            // 
            this.lblHwFailure.AutoSize = true;
            this.lblHwFailure.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblHwFailure.Location = new System.Drawing.Point(17, 137);
            this.lblHwFailure.Name = "lblHwFailure";
            this.lblHwFailure.Size = new System.Drawing.Size(118, 18);
            this.lblHwFailure.TabIndex = 172;
            this.lblHwFailure.Text = "Hardware Failure:";
            // 
            // cbHWFailureAlarmSeverity
            // 
            this.cbHWFailureAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHWFailureAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbHWFailureAlarmSeverity.FormattingEnabled = true;
            this.cbHWFailureAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbHWFailureAlarmSeverity.Location = new System.Drawing.Point(339, 137);
            this.cbHWFailureAlarmSeverity.Name = "cbHWFailureAlarmSeverity";
            this.cbHWFailureAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbHWFailureAlarmSeverity.TabIndex = 173;
            // 
            // lblBatterySafety
            // 
            this.lblBatterySafety.AutoSize = true;
            this.lblBatterySafety.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblBatterySafety.Location = new System.Drawing.Point(15, 38);
            this.lblBatterySafety.Name = "lblBatterySafety";
            this.lblBatterySafety.Size = new System.Drawing.Size(99, 18);
            this.lblBatterySafety.TabIndex = 170;
            this.lblBatterySafety.Text = "Battery Safety:";
            // 
            // cbBatterySafetyAlarmSeverity
            // 
            this.cbBatterySafetyAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatterySafetyAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbBatterySafetyAlarmSeverity.FormattingEnabled = true;
            this.cbBatterySafetyAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatterySafetyAlarmSeverity.Location = new System.Drawing.Point(339, 38);
            this.cbBatterySafetyAlarmSeverity.Name = "cbBatterySafetyAlarmSeverity";
            this.cbBatterySafetyAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbBatterySafetyAlarmSeverity.TabIndex = 171;
            // 
            // cbOverCurrentAlarmSeverity
            // 
            this.cbOverCurrentAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOverCurrentAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbOverCurrentAlarmSeverity.FormattingEnabled = true;
            this.cbOverCurrentAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbOverCurrentAlarmSeverity.Location = new System.Drawing.Point(339, 71);
            this.cbOverCurrentAlarmSeverity.Name = "cbOverCurrentAlarmSeverity";
            this.cbOverCurrentAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbOverCurrentAlarmSeverity.TabIndex = 169;
            
            // 
            // lblLastTime100Percent
            // 
            this.lblLastTime100Percent.AutoSize = true;
            this.lblLastTime100Percent.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblLastTime100Percent.Location = new System.Drawing.Point(20, 37);
            this.lblLastTime100Percent.Name = "lblLastTime100Percent";
            this.lblLastTime100Percent.Size = new System.Drawing.Size(105, 18);
            this.lblLastTime100Percent.TabIndex = 219;
            this.lblLastTime100Percent.Text = "Last Time 100%:";
            // 
            // lblBatteryLow
            // 
            this.lblBatteryLow.AutoSize = true;
            this.lblBatteryLow.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblBatteryLow.Location = new System.Drawing.Point(17, 109);
            this.lblBatteryLow.Name = "lblBatteryLow";
            this.lblBatteryLow.Size = new System.Drawing.Size(123, 18);
            this.lblBatteryLow.TabIndex = 218;
            this.lblBatteryLow.Text = "Very Low Capacity:";
            //
            // gbBattery
            //
            this.gbBattery.Controls.Add(this.lblBatteryLvl3Switch);
            this.gbBattery.Controls.Add(this.lblBatteryLvl2Switch);
            this.gbBattery.Controls.Add(this.lblBatteryLvl1Switch);
            this.gbBattery.Controls.Add(this.nbBatterySwitchLvl1);
            this.gbBattery.Controls.Add(this.nbBatterySwitchLvl3);
            this.gbBattery.Controls.Add(this.nbBatterySwitchLvl2);
            this.gbBattery.Controls.Add(this.lblBatteryLow);
            this.gbBattery.Controls.Add(this.lblBatteryPreLow);
            this.gbBattery.Controls.Add(this.cbBatteryPreLowAlarmSeverity);
            this.gbBattery.Controls.Add(this.lblBatteryFullAlarm);
            this.gbBattery.Controls.Add(this.lblBatteryAlarmSeverities);
            this.gbBattery.Controls.Add(this.nbBatteryFullAlarmOn);
            this.gbBattery.Controls.Add(this.lblOnPercent);
            this.gbBattery.Controls.Add(this.cbBatteryLowAlarmSeverity);
            this.gbBattery.Controls.Add(this.nbBatteryLowAlarmOn);
            this.gbBattery.Controls.Add(this.cbBatteryFullAlarmSeverity);
            this.gbBattery.Controls.Add(this.nbBatteryPreLowAlarmOn);
            this.gbBattery.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.gbBattery.Location = new System.Drawing.Point(12, 106);
            this.gbBattery.Name = "gbBattery";
            this.gbBattery.Size = new System.Drawing.Size(543, 266);
            this.gbBattery.TabIndex = 200;
            this.gbBattery.TabStop = false;
            //
            // lblBatteryLvl3Switch
            //
            this.lblBatteryLvl3Switch.AutoSize = true;
            this.lblBatteryLvl3Switch.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblBatteryLvl3Switch.Location = new System.Drawing.Point(17, 222);
            this.lblBatteryLvl3Switch.Name = "lblBatteryLvl3Switch";
            this.lblBatteryLvl3Switch.Size = new System.Drawing.Size(103, 18);
            this.lblBatteryLvl3Switch.TabIndex = 225;
            this.lblBatteryLvl3Switch.Text = "Battery Level 3:";
            //
            // lblBatteryLvl2Switch
            //
            this.lblBatteryLvl2Switch.AutoSize = true;
            this.lblBatteryLvl2Switch.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblBatteryLvl2Switch.Location = new System.Drawing.Point(17, 188);
            this.lblBatteryLvl2Switch.Name = "lblBatteryLvl2Switch";
            this.lblBatteryLvl2Switch.Size = new System.Drawing.Size(103, 18);
            this.lblBatteryLvl2Switch.TabIndex = 224;
            this.lblBatteryLvl2Switch.Text = "Battery Level 2:";
            //
            // lblBatteryLvl1Switch
            //
            this.lblBatteryLvl1Switch.AutoSize = true;
            this.lblBatteryLvl1Switch.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblBatteryLvl1Switch.Location = new System.Drawing.Point(17, 152);
            this.lblBatteryLvl1Switch.Name = "lblBatteryLvl1Switch";
            this.lblBatteryLvl1Switch.Size = new System.Drawing.Size(103, 18);
            this.lblBatteryLvl1Switch.TabIndex = 223;
            this.lblBatteryLvl1Switch.Text = "Battery Level 1:";
            //
            // nbBatterySwitchLvl1
            //
            this.nbBatterySwitchLvl1.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbBatterySwitchLvl1.Location = new System.Drawing.Point(153, 150);
            this.nbBatterySwitchLvl1.Name = "nbBatterySwitchLvl1";
            this.nbBatterySwitchLvl1.Size = new System.Drawing.Size(60, 25);
            this.nbBatterySwitchLvl1.TabIndex = 220;
            this.nbBatterySwitchLvl1.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            //
            // nbBatterySwitchLvl3
            //
            this.nbBatterySwitchLvl3.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbBatterySwitchLvl3.Location = new System.Drawing.Point(153, 220);
            this.nbBatterySwitchLvl3.Name = "nbBatterySwitchLvl3";
            this.nbBatterySwitchLvl3.Size = new System.Drawing.Size(60, 25);
            this.nbBatterySwitchLvl3.TabIndex = 222;
            this.nbBatterySwitchLvl3.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            //
            // nbBatterySwitchLvl2
            //
            this.nbBatterySwitchLvl2.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbBatterySwitchLvl2.Location = new System.Drawing.Point(153, 186);
            this.nbBatterySwitchLvl2.Name = "nbBatterySwitchLvl2";
            this.nbBatterySwitchLvl2.Size = new System.Drawing.Size(60, 25);
            this.nbBatterySwitchLvl2.TabIndex = 221;
            this.nbBatterySwitchLvl2.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            //
            // lblBatteryPreLow
            //
            this.lblBatteryPreLow.AutoSize = true;
            this.lblBatteryPreLow.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblBatteryPreLow.Location = new System.Drawing.Point(17, 74);
            this.lblBatteryPreLow.Name = "lblBatteryPreLow";
            this.lblBatteryPreLow.Size = new System.Drawing.Size(92, 18);
            this.lblBatteryPreLow.TabIndex = 217;
            this.lblBatteryPreLow.Text = "Low Capacity:";

            // 
            // cbBatteryPreLowAlarmSeverity
            // 
            this.cbBatteryPreLowAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryPreLowAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbBatteryPreLowAlarmSeverity.FormattingEnabled = true;
            this.cbBatteryPreLowAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatteryPreLowAlarmSeverity.Location = new System.Drawing.Point(339, 69);
            this.cbBatteryPreLowAlarmSeverity.Name = "cbBatteryPreLowAlarmSeverity";
            this.cbBatteryPreLowAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbBatteryPreLowAlarmSeverity.TabIndex = 204;
            // 
            // lblBatteryFullAlarm
            // 
            this.lblBatteryFullAlarm.AutoSize = true;
            this.lblBatteryFullAlarm.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblBatteryFullAlarm.Location = new System.Drawing.Point(16, 36);
            this.lblBatteryFullAlarm.Name = "lblBatteryFullAlarm";
            this.lblBatteryFullAlarm.Size = new System.Drawing.Size(83, 18);
            this.lblBatteryFullAlarm.TabIndex = 216;
            this.lblBatteryFullAlarm.Text = "Battery Full:";
            // 
            // lblBatteryAlarmSeverities
            // 
            this.lblBatteryAlarmSeverities.AutoSize = true;
            this.lblBatteryAlarmSeverities.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblBatteryAlarmSeverities.Location = new System.Drawing.Point(336, 13);
            this.lblBatteryAlarmSeverities.Name = "lblBatteryAlarmSeverities";
            this.lblBatteryAlarmSeverities.Size = new System.Drawing.Size(114, 18);
            this.lblBatteryAlarmSeverities.TabIndex = 211;
            this.lblBatteryAlarmSeverities.Text = "Alarm Severities:";
            // 
            // nbBatteryFullAlarmOn
            // 
            this.nbBatteryFullAlarmOn.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbBatteryFullAlarmOn.Location = new System.Drawing.Point(153, 34);
            this.nbBatteryFullAlarmOn.Name = "nbBatteryFullAlarmOn";
            this.nbBatteryFullAlarmOn.Size = new System.Drawing.Size(60, 25);
            this.nbBatteryFullAlarmOn.TabIndex = 207;
            this.nbBatteryFullAlarmOn.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            // 
            // lblOnPercent
            // 
            this.lblOnPercent.AutoSize = true;
            this.lblOnPercent.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblOnPercent.Location = new System.Drawing.Point(153, 13);
            this.lblOnPercent.Name = "lblOnPercent";
            this.lblOnPercent.Size = new System.Drawing.Size(54, 18);
            this.lblOnPercent.TabIndex = 210;
            this.lblOnPercent.Text = "On (%):";
            // 
            // cbBatteryLowAlarmSeverity
            // 
            this.cbBatteryLowAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryLowAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbBatteryLowAlarmSeverity.FormattingEnabled = true;
            this.cbBatteryLowAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatteryLowAlarmSeverity.Location = new System.Drawing.Point(339, 105);
            this.cbBatteryLowAlarmSeverity.Name = "cbBatteryLowAlarmSeverity";
            this.cbBatteryLowAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbBatteryLowAlarmSeverity.TabIndex = 205;
            // 
            // nbBatteryLowAlarmOn
            // 
            this.nbBatteryLowAlarmOn.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbBatteryLowAlarmOn.Location = new System.Drawing.Point(153, 106);
            this.nbBatteryLowAlarmOn.Name = "nbBatteryLowAlarmOn";
            this.nbBatteryLowAlarmOn.Size = new System.Drawing.Size(60, 25);
            this.nbBatteryLowAlarmOn.TabIndex = 209;
            this.nbBatteryLowAlarmOn.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            // 
            // cbBatteryFullAlarmSeverity
            // 
            this.cbBatteryFullAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryFullAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbBatteryFullAlarmSeverity.FormattingEnabled = true;
            this.cbBatteryFullAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatteryFullAlarmSeverity.Location = new System.Drawing.Point(339, 33);
            this.cbBatteryFullAlarmSeverity.Name = "cbBatteryFullAlarmSeverity";
            this.cbBatteryFullAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbBatteryFullAlarmSeverity.TabIndex = 206;
            // 
            // nbBatteryPreLowAlarmOn
            // 
            this.nbBatteryPreLowAlarmOn.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbBatteryPreLowAlarmOn.Location = new System.Drawing.Point(153, 70);
            this.nbBatteryPreLowAlarmOn.Name = "nbBatteryPreLowAlarmOn";
            this.nbBatteryPreLowAlarmOn.Size = new System.Drawing.Size(60, 25);
            this.nbBatteryPreLowAlarmOn.TabIndex = 208;
            this.nbBatteryPreLowAlarmOn.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            // 
            // lblDays
            // 
            this.lblDays.AutoSize = true;
            this.lblDays.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblDays.Location = new System.Drawing.Point(153, 14);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(72, 18);
            this.lblDays.TabIndex = 214;
            this.lblDays.Text = "On (Days):";
            // 
            // cbDaysSinceFullyChargedAlarmSeverity
            // 
            this.cbDaysSinceFullyChargedAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDaysSinceFullyChargedAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbDaysSinceFullyChargedAlarmSeverity.FormattingEnabled = true;
            this.cbDaysSinceFullyChargedAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)",
            "Systems On"});
            this.cbDaysSinceFullyChargedAlarmSeverity.Location = new System.Drawing.Point(339, 34);
            this.cbDaysSinceFullyChargedAlarmSeverity.Name = "cbDaysSinceFullyChargedAlarmSeverity";
            this.cbDaysSinceFullyChargedAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbDaysSinceFullyChargedAlarmSeverity.TabIndex = 212;
            // 
            // nbDaysSinceFullyChargedAlarm
            // 
            this.nbDaysSinceFullyChargedAlarm.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbDaysSinceFullyChargedAlarm.Location = new System.Drawing.Point(153, 35);
            this.nbDaysSinceFullyChargedAlarm.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nbDaysSinceFullyChargedAlarm.Name = "nbDaysSinceFullyChargedAlarm";
            this.nbDaysSinceFullyChargedAlarm.Size = new System.Drawing.Size(60, 25);
            this.nbDaysSinceFullyChargedAlarm.TabIndex = 213;
            this.nbDaysSinceFullyChargedAlarm.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnCancel.Location = new System.Drawing.Point(442, 743);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 198;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnOk.Location = new System.Drawing.Point(351, 743);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 197;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbPreLowVoltageAlarmSeverity
            // 
            this.cbPreLowVoltageAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPreLowVoltageAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbPreLowVoltageAlarmSeverity.FormattingEnabled = true;
            this.cbPreLowVoltageAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbPreLowVoltageAlarmSeverity.Location = new System.Drawing.Point(339, 36);
            this.cbPreLowVoltageAlarmSeverity.Name = "cbPreLowVoltageAlarmSeverity";
            this.cbPreLowVoltageAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbPreLowVoltageAlarmSeverity.TabIndex = 131;
            // 
            // lblOn
            // 
            this.lblOn.AutoSize = true;
            this.lblOn.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblOn.Location = new System.Drawing.Point(150, 19);
            this.lblOn.Name = "lblOn";
            this.lblOn.Size = new System.Drawing.Size(52, 18);
            this.lblOn.TabIndex = 117;
            this.lblOn.Text = "On (V):";
            // 
            // lblAlarmSeverity
            // 
            this.lblAlarmSeverity.AutoSize = true;
            this.lblAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblAlarmSeverity.Location = new System.Drawing.Point(336, 16);
            this.lblAlarmSeverity.Name = "lblAlarmSeverity";
            this.lblAlarmSeverity.Size = new System.Drawing.Size(114, 18);
            this.lblAlarmSeverity.TabIndex = 114;
            this.lblAlarmSeverity.Text = "Alarm Severities:";
            // 
            // lblPreLowVoltageAlarm
            // 
            this.lblPreLowVoltageAlarm.AutoSize = true;
            this.lblPreLowVoltageAlarm.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblPreLowVoltageAlarm.Location = new System.Drawing.Point(16, 37);
            this.lblPreLowVoltageAlarm.Name = "lblPreLowVoltageAlarm";
            this.lblPreLowVoltageAlarm.Size = new System.Drawing.Size(87, 18);
            this.lblPreLowVoltageAlarm.TabIndex = 172;
            this.lblPreLowVoltageAlarm.Text = "Low Voltage:";
            //
            // gbVoltage
            //
            this.gbVoltage.Controls.Add(this.nbLowVoltageAlarmOn);
            this.gbVoltage.Controls.Add(this.label1);
            this.gbVoltage.Controls.Add(this.nbLowVoltageDelay);
            this.gbVoltage.Controls.Add(this.lblPreLowVoltageAlarm);
            this.gbVoltage.Controls.Add(this.lblAlarmSeverity);
            this.gbVoltage.Controls.Add(this.lblOn);
            this.gbVoltage.Controls.Add(this.cbPreLowVoltageAlarmSeverity);
            this.gbVoltage.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.gbVoltage.Location = new System.Drawing.Point(12, 30);
            this.gbVoltage.Name = "gbVoltage";
            this.gbVoltage.Size = new System.Drawing.Size(543, 75);
            this.gbVoltage.TabIndex = 199;
            this.gbVoltage.TabStop = false;

            // 
            // nbLowVoltageAlarmOn
            // 
            this.nbLowVoltageAlarmOn.DecimalPlaces = 1;
            this.nbLowVoltageAlarmOn.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbLowVoltageAlarmOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbLowVoltageAlarmOn.Location = new System.Drawing.Point(153, 37);
            this.nbLowVoltageAlarmOn.Name = "nbLowVoltageAlarmOn";
            this.nbLowVoltageAlarmOn.Size = new System.Drawing.Size(60, 25);
            this.nbLowVoltageAlarmOn.TabIndex = 208;
            this.nbLowVoltageAlarmOn.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label1.Location = new System.Drawing.Point(237, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 18);
            this.label1.TabIndex = 173;
            this.label1.Text = "Delay (Sec):";
            // 
            // nbLowVoltageDelay
            // 
            this.nbLowVoltageDelay.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbLowVoltageDelay.Location = new System.Drawing.Point(240, 37);
            this.nbLowVoltageDelay.Maximum = new decimal(new int[] {
            640,
            0,
            0,
            65536});
            this.nbLowVoltageDelay.Name = "nbLowVoltageDelay";
            this.nbLowVoltageDelay.Size = new System.Drawing.Size(60, 25);
            this.nbLowVoltageDelay.TabIndex = 174;
            this.nbLowVoltageDelay.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            // 
            // nbLowTemp
            // 
            this.nbLowTemp.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbLowTemp.Location = new System.Drawing.Point(153, 66);
            this.nbLowTemp.Name = "nbLowTemp";
            this.nbLowTemp.Size = new System.Drawing.Size(60, 25);
            this.nbLowTemp.TabIndex = 208;
            this.nbLowTemp.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            // 
            // cbTempHighAlarmSeverity
            // 
            this.cbTempHighAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTempHighAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbTempHighAlarmSeverity.FormattingEnabled = true;
            this.cbTempHighAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbTempHighAlarmSeverity.Location = new System.Drawing.Point(339, 34);
            this.cbTempHighAlarmSeverity.Name = "cbTempHighAlarmSeverity";
            this.cbTempHighAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbTempHighAlarmSeverity.TabIndex = 206;
            
            // 
            // cbTempLowAlarmSeverity
            // 
            this.cbTempLowAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTempLowAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbTempLowAlarmSeverity.FormattingEnabled = true;
            this.cbTempLowAlarmSeverity.Items.AddRange(new object[] {
            "No Alarm",
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbTempLowAlarmSeverity.Location = new System.Drawing.Point(339, 65);
            this.cbTempLowAlarmSeverity.Name = "cbTempLowAlarmSeverity";
            this.cbTempLowAlarmSeverity.Size = new System.Drawing.Size(176, 26);
            this.cbTempLowAlarmSeverity.TabIndex = 205;
            
            // 
            // nbHighTemp
            // 
            this.nbHighTemp.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbHighTemp.Location = new System.Drawing.Point(153, 35);
            this.nbHighTemp.Name = "nbHighTemp";
            this.nbHighTemp.Size = new System.Drawing.Size(60, 25);
            this.nbHighTemp.TabIndex = 207;
            this.nbHighTemp.Leave += new System.EventHandler(this.numbersOnly_OnLeave);
            // 
            // lblTempAlarmSeverity
            // 
            this.lblTempAlarmSeverity.AutoSize = true;
            this.lblTempAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblTempAlarmSeverity.Location = new System.Drawing.Point(336, 13);
            this.lblTempAlarmSeverity.Name = "lblTempAlarmSeverity";
            this.lblTempAlarmSeverity.Size = new System.Drawing.Size(114, 18);
            this.lblTempAlarmSeverity.TabIndex = 211;
            this.lblTempAlarmSeverity.Text = "Alarm Severities:";
            // 
            // lblHighTempAlarm
            // 
            this.lblHighTempAlarm.AutoSize = true;
            this.lblHighTempAlarm.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblHighTempAlarm.Location = new System.Drawing.Point(17, 37);
            this.lblHighTempAlarm.Name = "lblHighTempAlarm";
            this.lblHighTempAlarm.Size = new System.Drawing.Size(123, 18);
            this.lblHighTempAlarm.TabIndex = 216;
            this.lblHighTempAlarm.Text = "Temperature High:";
            // 
            // lblLowTempAlarm
            // 
            this.lblLowTempAlarm.AutoSize = true;
            this.lblLowTempAlarm.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblLowTempAlarm.Location = new System.Drawing.Point(17, 68);
            this.lblLowTempAlarm.Name = "lblLowTempAlarm";
            this.lblLowTempAlarm.Size = new System.Drawing.Size(120, 18);
            this.lblLowTempAlarm.TabIndex = 217;
            this.lblLowTempAlarm.Text = "Temperature Low:";
            // 
            // gbTemp
            // 
            this.gbTemp.Controls.Add(this.lblTemp);
            this.gbTemp.Controls.Add(this.lblLowTempAlarm);
            this.gbTemp.Controls.Add(this.lblHighTempAlarm);
            this.gbTemp.Controls.Add(this.lblTempAlarmSeverity);
            this.gbTemp.Controls.Add(this.nbHighTemp);
            this.gbTemp.Controls.Add(this.cbTempLowAlarmSeverity);
            this.gbTemp.Controls.Add(this.cbTempHighAlarmSeverity);
            this.gbTemp.Controls.Add(this.nbLowTemp);
            this.gbTemp.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.gbTemp.Location = new System.Drawing.Point(12, 456);
            this.gbTemp.Name = "gbTemp";
            this.gbTemp.Size = new System.Drawing.Size(543, 106);
            this.gbTemp.TabIndex = 220;
            this.gbTemp.TabStop = false;
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblTemp.Location = new System.Drawing.Point(153, 13);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(52, 18);
            this.lblTemp.TabIndex = 220;
            this.lblTemp.Text = "On (°C)";
            //
            // gbLast100Percent
            //
            this.gbLast100Percent.Controls.Add(this.cbDaysSinceFullyChargedAlarmSeverity);
            this.gbLast100Percent.Controls.Add(this.nbDaysSinceFullyChargedAlarm);
            this.gbLast100Percent.Controls.Add(this.lblDays);
            this.gbLast100Percent.Controls.Add(this.lblLastTime100Percent);
            this.gbLast100Percent.Location = new System.Drawing.Point(12, 377);
            this.gbLast100Percent.Name = "gbLast100Percent";
            this.gbLast100Percent.Size = new System.Drawing.Size(543, 78);
            this.gbLast100Percent.TabIndex = 226;
            this.gbLast100Percent.TabStop = false;

            //
            // chkbApplyAll
            //
            this.chkbApplyAll.AutoSize = true;
            this.chkbApplyAll.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.chkbApplyAll.Location = new System.Drawing.Point(206, 745);
            this.chkbApplyAll.Name = "chkbApplyAll";
            this.chkbApplyAll.Size = new System.Drawing.Size(124, 22);
            this.chkbApplyAll.TabIndex = 228;
            this.chkbApplyAll.Text = "Apply to cluster";
            this.chkbApplyAll.UseVisualStyleBackColor = true;
            this.chkbApplyAll.CheckedChanged += new System.EventHandler(this.chkbApplyAll_CheckedChanged);

            // 
            // frmMliUltraAlarmSwitchSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 780);
            this.Controls.Add(this.chkbApplyAll);
            this.Controls.Add(this.gbLast100Percent);
            this.Controls.Add(this.gbTemp);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.gbSafety);
            this.Controls.Add(this.gbBattery);
            this.Controls.Add(this.gbVoltage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMliUltraAlarmSwitchSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Battery Alarm/Switch Settings:";
            this.gbSafety.ResumeLayout(false);
            this.gbSafety.PerformLayout();
            this.gbBattery.ResumeLayout(false);
            this.gbBattery.PerformLayout();
            this.nbBatterySwitchLvl1.EndInit();
            this.nbBatterySwitchLvl3.EndInit();
            this.nbBatterySwitchLvl2.EndInit();
            this.nbBatteryFullAlarmOn.EndInit();
            this.nbBatteryLowAlarmOn.EndInit();
            this.nbBatteryPreLowAlarmOn.EndInit();
            this.nbDaysSinceFullyChargedAlarm.EndInit();
            this.gbVoltage.ResumeLayout(false);
            this.gbVoltage.PerformLayout();
            this.nbLowVoltageAlarmOn.EndInit();
            this.nbLowVoltageDelay.EndInit();
            this.nbLowTemp.EndInit();
            this.nbHighTemp.EndInit();
            this.gbTemp.ResumeLayout(false);
            this.gbTemp.PerformLayout();
            this.gbLast100Percent.ResumeLayout(false);
            this.gbLast100Percent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// When the form is shown modally, assigning DialogResult closes it and returns this result
        /// to the caller.
        /// </summary>
        void  btnOk_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        void  btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Reading Value makes the control parse and clamp any typed text. Writing that number back
        /// to Text replaces leftover typing, such as an out-of-range entry, with the value
        /// GetConfigData will actually read.
        /// </summary>
        void  numbersOnly_OnLeave(System.Object sender, System.EventArgs e)
        {
            var tb = default(NumericUpDown);
            tb = (NumericUpDown)sender;
            var val = tb.Value;
            tb.Text = val.ToString();
        }

        /// <summary>
        /// This is the only path from user clicks to m_ApplyMasterAlarmSwitchSettings.
        /// </summary>
        void  chkbApplyAll_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            m_ApplyMasterAlarmSwitchSettings = chkbApplyAll.Checked;
        }
    }
}
