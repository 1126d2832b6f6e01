/*
 * A modal dialog lets the user edit one module's alarm severities and its on/off voltage switch
 * levels. The constructor builds the controls and then refills every severity combobox with a
 * five-entry list, so the selected index works as an integer severity code that callers read and
 * write through GetValue and SetValue. The eight on/off voltage spinners all feed
 * nbAlarmSwitch_ValueChanged. While one of them has focus, that handler calls UpdateOnOffValues,
 * which keeps each "High" pair's Off value at or below its On value and each "Low" pair's Off
 * value at or above its On value. The OK and Cancel buttons only set DialogResult; the caller
 * reads the values back afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMacPlusAlarmSwitchSettings : Form
    {
        protected int m_MacPlusChargerType;
        private System.Windows.Forms.Button btnModuleModificationOk;
        private System.Windows.Forms.Button btnModuleModificationCancel;
        private System.Windows.Forms.ComboBox cbOutputVoltageHigh;
        private System.Windows.Forms.ComboBox cbOutputVoltageLow;
        private System.Windows.Forms.ComboBox cbInputVoltageLow;
        private System.Windows.Forms.ComboBox cbInputVoltageHigh;
        private System.Windows.Forms.ComboBox cbOverVoltageProtection;
        private System.Windows.Forms.Label lbOutputVoltageLow;
        private System.Windows.Forms.Label lbOutputVoltageHigh;
        private System.Windows.Forms.Label lbInputVoltageLow;
        private System.Windows.Forms.Label lbInputVoltageHigh;
        private System.Windows.Forms.Label lbHighCableLosses;
        private System.Windows.Forms.GroupBox gbGeneral;
        private System.Windows.Forms.Label lblModuleName;
        private System.Windows.Forms.NumericUpDown nbOutputVoltageLowDelay;
        private System.Windows.Forms.NumericUpDown nbInputVoltageLowDelay;
        private System.Windows.Forms.ComboBox cbHighCableLosses;
        private System.Windows.Forms.ComboBox cbHardwareFault;
        private System.Windows.Forms.Label lbHardwareFault;
        private System.Windows.Forms.Label lbOverVoltageProtection;
        private System.Windows.Forms.Label lbOffVoltage;
        private System.Windows.Forms.NumericUpDown nbInputVoltageHighOn;
        private System.Windows.Forms.NumericUpDown nbInputVoltageLowOn;
        private System.Windows.Forms.NumericUpDown nbOutputVoltageHighOn;
        private System.Windows.Forms.NumericUpDown nbOutputVoltageLowOn;
        private System.Windows.Forms.NumericUpDown nbOutputVoltageLowOff;
        private System.Windows.Forms.NumericUpDown nbOutputVoltageHighOff;
        private System.Windows.Forms.NumericUpDown nbInputVoltageHighOff;
        private System.Windows.Forms.Label lbOnVoltage;
        private System.Windows.Forms.NumericUpDown nbInputVoltageLowOff;
        private System.Windows.Forms.Label lbDelay;
        private System.Windows.Forms.Label lbOverCurrentProtection;
        private System.Windows.Forms.ComboBox cbOverCurrentProtection;
        private System.Windows.Forms.GroupBox gbBattery;
        private System.Windows.Forms.GroupBox gbDevice;
        private System.Windows.Forms.ComboBox cbTemperatureHigh;
        private System.Windows.Forms.Label lbTemperatureHigh;
        private System.Windows.Forms.Label lbBatteryTemperatureHigh;
        private System.Windows.Forms.ComboBox cbBatteryTemperatureHigh;
        private System.Windows.Forms.Label lbBatteryTemperatureLow;
        private System.Windows.Forms.ComboBox cbBatteryTemperatureLow;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Label lbAlarmSeveritiesInputOutput;
        /// <summary>
        /// Only DisposeComponents touches this field, and it disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components;

        public frmMacPlusAlarmSwitchSettings()
        {
            // The order matters: InitAlarmSeverities uses the comboboxes that InitializeComponent
            // creates. It then replaces their four designer items, so index 0 means "None" instead
            // of "Critical".
            InitializeComponent();
            InitAlarmSeverities();
        } // frmMacPlusAlarmSwitchSettings.frmMacPlusAlarmSwitchSettings()

        public void SetModuleText(string Name)
        {
            // Null, empty or whitespace-only names get the fallback label. Any other name gets a
            // trailing colon, so "Charger 1" is shown as "Charger 1:".
            if (String.IsNullOrWhiteSpace(Name))
            {
               this.lblModuleName.Text = "Unnamed MacPlus:";
            }
            else
            {
               this.lblModuleName.Text = Name + ":";
            }
        } // frmMacPlusAlarmSwitchSettings.SetModuleText()

        /// <summary>
        /// The control is matched by its Name string, not by reference. Setting a partner's Value
        /// raises ValueChanged on that partner. The focus guard still passes because the edited
        /// control keeps focus, so this method runs again for the partner and finds the pair
        /// already consistent, which ends the chain.
        /// </summary>
        public void UpdateOnOffValues(NumericUpDown tempUpDown)
        {
           if (tempUpDown.Name == this.nbInputVoltageHighOn.Name)
           {
              decimal tempValue;
              tempValue = this.nbInputVoltageHighOn.Value;// nbInputVoltageHighOn was changed, adjust nbInputVoltageHighOff correspondingly.
              // For a High pair, Off must not exceed On. For example, lowering On from 30.0 to
              // 25.0 while Off is 28.0 sets Off to 25.0.
              if (this.nbInputVoltageHighOff.Value > tempValue)
              {
                 tempValue = this.nbInputVoltageHighOn.Value;
                 this.nbInputVoltageHighOff.Value = tempValue;
              }
           }//if (tempUpDown.Name == this.nbInputVoltageHighOn.Name)
           else if (tempUpDown.Name == this.nbOutputVoltageHighOn.Name)
           {
              decimal tempValue;
              tempValue = this.nbOutputVoltageHighOn.Value;// nbOutputVoltageHighOn was changed, adjust nbOutputVoltageHighOff correspondingly.
              if (this.nbOutputVoltageHighOff.Value > tempValue)
              {
                 tempValue = this.nbOutputVoltageHighOn.Value;
                 this.nbOutputVoltageHighOff.Value = tempValue;
              }
           }//else if (tempUpDown.Name == this.nbOutputVoltageHighOn.Name)
           else if (tempUpDown.Name == this.nbInputVoltageLowOn.Name)
           {
              decimal tempValue;
              tempValue = this.nbInputVoltageLowOn.Value;// nbInputVoltageLowOn was changed, adjust nbInputVoltageLowOff correspondingly.
              // For a Low pair the rule is reversed: Off must not fall below On. Raising On above
              // Off pulls Off up to match.
              if (this.nbInputVoltageLowOff.Value < tempValue)
              {
                 tempValue = this.nbInputVoltageLowOn.Value;
                 this.nbInputVoltageLowOff.Value = tempValue;
              }
           }//else if (tempUpDown.Name == this.nbInputVoltageLowOn.Name)
           else if (tempUpDown.Name == this.nbOutputVoltageLowOn.Name)
           {
              decimal tempValue;
              tempValue = this.nbOutputVoltageLowOn.Value;// nbOutputVoltageLowOn was changed, adjust nbOutputVoltageLowOff correspondingly.
              if (this.nbOutputVoltageLowOff.Value < tempValue)
              {
                 tempValue = this.nbOutputVoltageLowOn.Value;
                 this.nbOutputVoltageLowOff.Value = tempValue;
              }
           }//else if (tempUpDown.Name == this.nbOutputVoltageLowOn.Name)
           else if (tempUpDown.Name == this.nbInputVoltageHighOff.Name)
           {
              decimal tempValue;
              tempValue = this.nbInputVoltageHighOff.Value; // nbInputVoltageHighOff was changed, adjust nbInputVoltageHighOn correspondingly.
              // Editing Off drives On here. Raising High Off above On lifts On to the same value.
              if (this.nbInputVoltageHighOn.Value < tempValue)
              {
                 tempValue = this.nbInputVoltageHighOff.Value;
                 this.nbInputVoltageHighOn.Value = tempValue;
              }
           }//else if (tempUpDown.Name == this.nbInputVoltageHighOff.Name)
           else if (tempUpDown.Name == this.nbOutputVoltageHighOff.Name)
           {
              decimal tempValue;
              tempValue = this.nbOutputVoltageHighOff.Value;// nbOutputVoltageHighOff was changed, adjust nbOutputVoltageHighOn correspondingly.
              if (this.nbOutputVoltageHighOn.Value < tempValue)
              {
                 tempValue = this.nbOutputVoltageHighOff.Value;
                 this.nbOutputVoltageHighOn.Value = tempValue;
              }
           }//else if (tempUpDown.Name == this.nbOutputVoltageHighOff.Name)
           else if (tempUpDown.Name == this.nbInputVoltageLowOff.Name)
           {
              decimal tempValue;
              tempValue = this.nbInputVoltageLowOff.Value;// nbInputVoltageLowOff was changed, adjust nbInputVoltageLowOn correspondingly.
              // Lowering Low Off below On pulls On down to the same value.
              if (this.nbInputVoltageLowOn.Value > tempValue)
              {
                 tempValue = this.nbInputVoltageLowOff.Value;
                 this.nbInputVoltageLowOn.Value = tempValue;
              }
           }//else if (tempUpDown.Name == this.nbInputVoltageLowOff.Name)
           else if (tempUpDown.Name == this.nbOutputVoltageLowOff.Name)
           {
              decimal tempValue;
              tempValue = this.nbOutputVoltageLowOff.Value; // nbOutputVoltageLowOff was changed, adjust nbOutputVoltageLowOn correspondingly.
              if (this.nbOutputVoltageLowOn.Value > tempValue)
              {
                 tempValue = this.nbOutputVoltageLowOff.Value;
                 this.nbOutputVoltageLowOn.Value = tempValue;
              }
           }//else if (tempUpDown.Name == this.nbOutputVoltageLowOff.Name)
        } // frmMacPlusAlarmSwitchSettings.UpdateOnOffValues()

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        //Initialize the comboboxes alarm severities
        protected void InitAlarmSeverities()
        {
            // Index 0 is "None (No Alarm)", and the other four keep the designer order shifted up
            // by one. Every combobox gets this same array, so an index means the same severity in
            // each of them.
            string[] alarmSeverities = null;
            alarmSeverities = new string[5];
            alarmSeverities[0] = "None (No Alarm)";
            alarmSeverities[1] = "Critical (Most Severe)";
            alarmSeverities[2] = "Important";
            alarmSeverities[3] = "Standard";
            alarmSeverities[4] = "Warning (Least Severe)";

            // Clearing first is needed; without it the designer's four items would stay in front
            // of these five and every index would be off by four.
            this.cbOutputVoltageHigh.Items.Clear();
            this.cbOutputVoltageLow.Items.Clear();
            this.cbInputVoltageHigh.Items.Clear();
            this.cbInputVoltageLow.Items.Clear();
 

            this.cbBatteryTemperatureHigh.Items.Clear();
            this.cbBatteryTemperatureLow.Items.Clear();

            this.cbTemperatureHigh.Items.Clear();

            this.cbOverVoltageProtection.Items.Clear();
            this.cbOverCurrentProtection.Items.Clear();
            this.cbHighCableLosses.Items.Clear();
            this.cbHardwareFault.Items.Clear();


            // All eleven severity comboboxes get identical items, so after this call the valid
            // selections are 0 through 4.
            this.cbOutputVoltageHigh.Items.AddRange(alarmSeverities);
            this.cbOutputVoltageLow.Items.AddRange(alarmSeverities);
            this.cbInputVoltageHigh.Items.AddRange(alarmSeverities);
            this.cbInputVoltageLow.Items.AddRange(alarmSeverities);
 

            this.cbBatteryTemperatureHigh.Items.AddRange(alarmSeverities);
            this.cbBatteryTemperatureLow.Items.AddRange(alarmSeverities);

            this.cbTemperatureHigh.Items.AddRange(alarmSeverities);

            this.cbOverVoltageProtection.Items.AddRange(alarmSeverities);
            this.cbOverCurrentProtection.Items.AddRange(alarmSeverities);
            this.cbHighCableLosses.Items.AddRange(alarmSeverities);
            this.cbHardwareFault.Items.AddRange(alarmSeverities); 
        } // frmMacPlusAlarmSwitchSettings.InitAlarmSeverities()

        /// <summary>
        /// When nothing is selected, SelectedIndex is -1, which is reported as 0, the "None" entry.
        /// </summary>
        protected int GetValue(ComboBox combobox)
        {
            return (combobox.SelectedIndex < 0 ? 0 : combobox.SelectedIndex);
        } // frmMacPlusAlarmSwitchSettings.GetValue()

        protected void SetValue(ComboBox combobox, int Value)
        {
            // There is no range check. -1 clears the selection, and a value outside -1 to
            // Items.Count-1 makes WinForms throw ArgumentOutOfRangeException. After
            // InitAlarmSeverities the valid codes are 0 through 4.
            combobox.SelectedIndex = Value;
        } // frmMacPlusAlarmSwitchSettings.SetValue()

        /// <summary>
        /// Builds three group boxes: Input/Output, Battery and Device. The eight on/off spinners
        /// are set to one decimal place, a 0.1 step and a maximum of 64. Each of them gets both the
        /// ValueChanged and the Leave handler. The two delay spinners keep the default range and
        /// get only the Leave handler. Every severity combobox is a DropDownList, so the user can
        /// only pick listed entries.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMacPlusAlarmSwitchSettings));
            this.gbGeneral = new System.Windows.Forms.GroupBox();
            this.lbAlarmSeveritiesInputOutput = new System.Windows.Forms.Label();
            this.nbOutputVoltageLowDelay = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageLowDelay = new System.Windows.Forms.NumericUpDown();
            this.lbDelay = new System.Windows.Forms.Label();
            this.lbOnVoltage = new System.Windows.Forms.Label();
            this.lbOffVoltage = new System.Windows.Forms.Label();
            this.nbOutputVoltageLowOff = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageHighOff = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageLowOff = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageHighOff = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageLowOn = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageHighOn = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageLowOn = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageHighOn = new System.Windows.Forms.NumericUpDown();
            this.cbOutputVoltageLow = new System.Windows.Forms.ComboBox();
            this.cbOutputVoltageHigh = new System.Windows.Forms.ComboBox();
            this.cbInputVoltageLow = new System.Windows.Forms.ComboBox();
            this.cbInputVoltageHigh = new System.Windows.Forms.ComboBox();
            this.lbOutputVoltageLow = new System.Windows.Forms.Label();
            this.lbOutputVoltageHigh = new System.Windows.Forms.Label();
            this.lbInputVoltageLow = new System.Windows.Forms.Label();
            this.lbInputVoltageHigh = new System.Windows.Forms.Label();
            this.cbOverCurrentProtection = new System.Windows.Forms.ComboBox();
            this.cbHighCableLosses = new System.Windows.Forms.ComboBox();
            this.cbHardwareFault = new System.Windows.Forms.ComboBox();
            this.lbOverCurrentProtection = new System.Windows.Forms.Label();
            this.lbHighCableLosses = new System.Windows.Forms.Label();
            this.lbHardwareFault = new System.Windows.Forms.Label();
            this.cbOverVoltageProtection = new System.Windows.Forms.ComboBox();
            this.lbOverVoltageProtection = new System.Windows.Forms.Label();
            this.lblModuleName = new System.Windows.Forms.Label();
            this.btnModuleModificationOk = new System.Windows.Forms.Button();
            this.btnModuleModificationCancel = new System.Windows.Forms.Button();
            this.gbBattery = new System.Windows.Forms.GroupBox();
            this.lbBatteryTemperatureHigh = new System.Windows.Forms.Label();
            this.cbBatteryTemperatureHigh = new System.Windows.Forms.ComboBox();
            this.lbBatteryTemperatureLow = new System.Windows.Forms.Label();
            this.cbBatteryTemperatureLow = new System.Windows.Forms.ComboBox();
            this.lbTemperatureHigh = new System.Windows.Forms.Label();
            this.cbTemperatureHigh = new System.Windows.Forms.ComboBox();
            this.gbDevice = new System.Windows.Forms.GroupBox();
            this.btnDefault = new System.Windows.Forms.Button();
            this.gbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageLowDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageLowDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageLowOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageHighOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageLowOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageHighOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageLowOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageHighOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageLowOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageHighOn)).BeginInit();
            this.gbBattery.SuspendLayout();
            this.gbDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbGeneral
            // 
            this.gbGeneral.Controls.Add(this.lbAlarmSeveritiesInputOutput);
            this.gbGeneral.Controls.Add(this.nbOutputVoltageLowDelay);
            this.gbGeneral.Controls.Add(this.nbInputVoltageLowDelay);
            this.gbGeneral.Controls.Add(this.lbDelay);
            this.gbGeneral.Controls.Add(this.lbOnVoltage);
            this.gbGeneral.Controls.Add(this.lbOffVoltage);
            this.gbGeneral.Controls.Add(this.nbOutputVoltageLowOff);
            this.gbGeneral.Controls.Add(this.nbOutputVoltageHighOff);
            this.gbGeneral.Controls.Add(this.nbInputVoltageLowOff);
            this.gbGeneral.Controls.Add(this.nbInputVoltageHighOff);
            this.gbGeneral.Controls.Add(this.nbOutputVoltageLowOn);
            this.gbGeneral.Controls.Add(this.nbOutputVoltageHighOn);
            this.gbGeneral.Controls.Add(this.nbInputVoltageLowOn);
            this.gbGeneral.Controls.Add(this.nbInputVoltageHighOn);
            this.gbGeneral.Controls.Add(this.cbOutputVoltageLow);
            this.gbGeneral.Controls.Add(this.cbOutputVoltageHigh);
            this.gbGeneral.Controls.Add(this.cbInputVoltageLow);
            this.gbGeneral.Controls.Add(this.cbInputVoltageHigh);
            this.gbGeneral.Controls.Add(this.lbOutputVoltageLow);
            this.gbGeneral.Controls.Add(this.lbOutputVoltageHigh);
            this.gbGeneral.Controls.Add(this.lbInputVoltageLow);
            this.gbGeneral.Controls.Add(this.lbInputVoltageHigh);
            this.gbGeneral.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbGeneral.Location = new System.Drawing.Point(11, 28);
            this.gbGeneral.Margin = new System.Windows.Forms.Padding(2);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.Padding = new System.Windows.Forms.Padding(2);
            this.gbGeneral.Size = new System.Drawing.Size(595, 200);
            this.gbGeneral.TabIndex = 0;
            this.gbGeneral.TabStop = false;
            this.gbGeneral.Text = "Input/Output:";
            // 
            // lbAlarmSeveritiesInputOutput
            // 
            this.lbAlarmSeveritiesInputOutput.AutoSize = true;
            this.lbAlarmSeveritiesInputOutput.Location = new System.Drawing.Point(436, 14);
            this.lbAlarmSeveritiesInputOutput.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbAlarmSeveritiesInputOutput.Name = "lbAlarmSeveritiesInputOutput";
            this.lbAlarmSeveritiesInputOutput.Size = new System.Drawing.Size(114, 18);
            this.lbAlarmSeveritiesInputOutput.TabIndex = 37;
            this.lbAlarmSeveritiesInputOutput.Text = "Alarm Severities:";
            // 
            // nbOutputVoltageLowDelay
            // 
            this.nbOutputVoltageLowDelay.Location = new System.Drawing.Point(342, 164);
            this.nbOutputVoltageLowDelay.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowDelay.Name = "nbOutputVoltageLowDelay";
            this.nbOutputVoltageLowDelay.Size = new System.Drawing.Size(56, 26);
            this.nbOutputVoltageLowDelay.TabIndex = 27;
            this.nbOutputVoltageLowDelay.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageLowDelay
            // 
            this.nbInputVoltageLowDelay.Location = new System.Drawing.Point(342, 80);
            this.nbInputVoltageLowDelay.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowDelay.Name = "nbInputVoltageLowDelay";
            this.nbInputVoltageLowDelay.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowDelay.TabIndex = 26;
            this.nbInputVoltageLowDelay.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbDelay
            // 
            this.lbDelay.AutoSize = true;
            this.lbDelay.Location = new System.Drawing.Point(342, 14);
            this.lbDelay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new System.Drawing.Size(81, 18);
            this.lbDelay.TabIndex = 25;
            this.lbDelay.Text = "Delay (Sec):";
            // 
            // lbOnVoltage
            // 
            this.lbOnVoltage.AutoSize = true;
            this.lbOnVoltage.Location = new System.Drawing.Point(198, 14);
            this.lbOnVoltage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOnVoltage.Name = "lbOnVoltage";
            this.lbOnVoltage.Size = new System.Drawing.Size(52, 18);
            this.lbOnVoltage.TabIndex = 24;
            this.lbOnVoltage.Text = "On (V):";
            // 
            // lbOffVoltage
            // 
            this.lbOffVoltage.AutoSize = true;
            this.lbOffVoltage.Location = new System.Drawing.Point(272, 14);
            this.lbOffVoltage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOffVoltage.Name = "lbOffVoltage";
            this.lbOffVoltage.Size = new System.Drawing.Size(53, 18);
            this.lbOffVoltage.TabIndex = 23;
            this.lbOffVoltage.Text = "Off (V):";
            // 
            // nbOutputVoltageLowOff
            // 
            this.nbOutputVoltageLowOff.DecimalPlaces = 1;
            this.nbOutputVoltageLowOff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageLowOff.Location = new System.Drawing.Point(268, 164);
            this.nbOutputVoltageLowOff.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowOff.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageLowOff.Name = "nbOutputVoltageLowOff";
            this.nbOutputVoltageLowOff.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageLowOff.TabIndex = 22;
            this.nbOutputVoltageLowOff.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageLowOff.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageHighOff
            // 
            this.nbOutputVoltageHighOff.DecimalPlaces = 1;
            this.nbOutputVoltageHighOff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageHighOff.Location = new System.Drawing.Point(268, 119);
            this.nbOutputVoltageHighOff.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageHighOff.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageHighOff.Name = "nbOutputVoltageHighOff";
            this.nbOutputVoltageHighOff.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageHighOff.TabIndex = 21;
            this.nbOutputVoltageHighOff.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageHighOff.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageLowOff
            // 
            this.nbInputVoltageLowOff.DecimalPlaces = 1;
            this.nbInputVoltageLowOff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageLowOff.Location = new System.Drawing.Point(268, 79);
            this.nbInputVoltageLowOff.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowOff.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageLowOff.Name = "nbInputVoltageLowOff";
            this.nbInputVoltageLowOff.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowOff.TabIndex = 20;
            this.nbInputVoltageLowOff.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageLowOff.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageHighOff
            // 
            this.nbInputVoltageHighOff.DecimalPlaces = 1;
            this.nbInputVoltageHighOff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageHighOff.Location = new System.Drawing.Point(268, 37);
            this.nbInputVoltageHighOff.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageHighOff.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageHighOff.Name = "nbInputVoltageHighOff";
            this.nbInputVoltageHighOff.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageHighOff.TabIndex = 19;
            this.nbInputVoltageHighOff.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageHighOff.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageLowOn
            // 
            this.nbOutputVoltageLowOn.DecimalPlaces = 1;
            this.nbOutputVoltageLowOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageLowOn.Location = new System.Drawing.Point(194, 164);
            this.nbOutputVoltageLowOn.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowOn.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageLowOn.Name = "nbOutputVoltageLowOn";
            this.nbOutputVoltageLowOn.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageLowOn.TabIndex = 18;
            this.nbOutputVoltageLowOn.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageLowOn.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageHighOn
            // 
            this.nbOutputVoltageHighOn.DecimalPlaces = 1;
            this.nbOutputVoltageHighOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageHighOn.Location = new System.Drawing.Point(194, 119);
            this.nbOutputVoltageHighOn.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageHighOn.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageHighOn.Name = "nbOutputVoltageHighOn";
            this.nbOutputVoltageHighOn.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageHighOn.TabIndex = 17;
            this.nbOutputVoltageHighOn.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageHighOn.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageLowOn
            // 
            this.nbInputVoltageLowOn.DecimalPlaces = 1;
            this.nbInputVoltageLowOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageLowOn.Location = new System.Drawing.Point(194, 78);
            this.nbInputVoltageLowOn.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowOn.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageLowOn.Name = "nbInputVoltageLowOn";
            this.nbInputVoltageLowOn.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowOn.TabIndex = 16;
            this.nbInputVoltageLowOn.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageLowOn.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageHighOn
            // 
            this.nbInputVoltageHighOn.DecimalPlaces = 1;
            this.nbInputVoltageHighOn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageHighOn.Location = new System.Drawing.Point(194, 37);
            this.nbInputVoltageHighOn.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageHighOn.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageHighOn.Name = "nbInputVoltageHighOn";
            this.nbInputVoltageHighOn.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageHighOn.TabIndex = 15;
            this.nbInputVoltageHighOn.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageHighOn.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // cbOutputVoltageLow
            // 
            this.cbOutputVoltageLow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputVoltageLow.FormattingEnabled = true;
            this.cbOutputVoltageLow.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbOutputVoltageLow.Location = new System.Drawing.Point(436, 162);
            this.cbOutputVoltageLow.Margin = new System.Windows.Forms.Padding(2);
            this.cbOutputVoltageLow.Name = "cbOutputVoltageLow";
            this.cbOutputVoltageLow.Size = new System.Drawing.Size(139, 26);
            this.cbOutputVoltageLow.TabIndex = 11;
            // 
            // cbOutputVoltageHigh
            // 
            this.cbOutputVoltageHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputVoltageHigh.FormattingEnabled = true;
            this.cbOutputVoltageHigh.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbOutputVoltageHigh.Location = new System.Drawing.Point(436, 121);
            this.cbOutputVoltageHigh.Margin = new System.Windows.Forms.Padding(2);
            this.cbOutputVoltageHigh.Name = "cbOutputVoltageHigh";
            this.cbOutputVoltageHigh.Size = new System.Drawing.Size(139, 26);
            this.cbOutputVoltageHigh.TabIndex = 10;
            // 
            // cbInputVoltageLow
            // 
            this.cbInputVoltageLow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInputVoltageLow.FormattingEnabled = true;
            this.cbInputVoltageLow.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbInputVoltageLow.Location = new System.Drawing.Point(436, 80);
            this.cbInputVoltageLow.Margin = new System.Windows.Forms.Padding(2);
            this.cbInputVoltageLow.Name = "cbInputVoltageLow";
            this.cbInputVoltageLow.Size = new System.Drawing.Size(139, 26);
            this.cbInputVoltageLow.TabIndex = 9;
            // 
            // cbInputVoltageHigh
            // 
            this.cbInputVoltageHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInputVoltageHigh.FormattingEnabled = true;
            this.cbInputVoltageHigh.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbInputVoltageHigh.Location = new System.Drawing.Point(436, 40);
            this.cbInputVoltageHigh.Margin = new System.Windows.Forms.Padding(2);
            this.cbInputVoltageHigh.Name = "cbInputVoltageHigh";
            this.cbInputVoltageHigh.Size = new System.Drawing.Size(139, 26);
            this.cbInputVoltageHigh.TabIndex = 8;
            // 
            // lbOutputVoltageLow
            // 
            this.lbOutputVoltageLow.AutoSize = true;
            this.lbOutputVoltageLow.Location = new System.Drawing.Point(11, 166);
            this.lbOutputVoltageLow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputVoltageLow.Name = "lbOutputVoltageLow";
            this.lbOutputVoltageLow.Size = new System.Drawing.Size(134, 18);
            this.lbOutputVoltageLow.TabIndex = 5;
            this.lbOutputVoltageLow.Text = "Output Voltage Low:";
            // 
            // lbOutputVoltageHigh
            // 
            this.lbOutputVoltageHigh.AutoSize = true;
            this.lbOutputVoltageHigh.Location = new System.Drawing.Point(11, 121);
            this.lbOutputVoltageHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputVoltageHigh.Name = "lbOutputVoltageHigh";
            this.lbOutputVoltageHigh.Size = new System.Drawing.Size(137, 18);
            this.lbOutputVoltageHigh.TabIndex = 4;
            this.lbOutputVoltageHigh.Text = "Output Voltage High:";
            // 
            // lbInputVoltageLow
            // 
            this.lbInputVoltageLow.AutoSize = true;
            this.lbInputVoltageLow.Location = new System.Drawing.Point(11, 80);
            this.lbInputVoltageLow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputVoltageLow.Name = "lbInputVoltageLow";
            this.lbInputVoltageLow.Size = new System.Drawing.Size(123, 18);
            this.lbInputVoltageLow.TabIndex = 3;
            this.lbInputVoltageLow.Text = "Input Voltage Low:";
            // 
            // lbInputVoltageHigh
            // 
            this.lbInputVoltageHigh.AutoSize = true;
            this.lbInputVoltageHigh.Location = new System.Drawing.Point(11, 40);
            this.lbInputVoltageHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputVoltageHigh.Name = "lbInputVoltageHigh";
            this.lbInputVoltageHigh.Size = new System.Drawing.Size(126, 18);
            this.lbInputVoltageHigh.TabIndex = 2;
            this.lbInputVoltageHigh.Text = "Input Voltage High:";
            // 
            // cbOverCurrentProtection
            // 
            this.cbOverCurrentProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOverCurrentProtection.FormattingEnabled = true;
            this.cbOverCurrentProtection.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbOverCurrentProtection.Location = new System.Drawing.Point(436, 82);
            this.cbOverCurrentProtection.Margin = new System.Windows.Forms.Padding(2);
            this.cbOverCurrentProtection.Name = "cbOverCurrentProtection";
            this.cbOverCurrentProtection.Size = new System.Drawing.Size(139, 26);
            this.cbOverCurrentProtection.TabIndex = 35;
            // 
            // cbHighCableLosses
            // 
            this.cbHighCableLosses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHighCableLosses.FormattingEnabled = true;
            this.cbHighCableLosses.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbHighCableLosses.Location = new System.Drawing.Point(436, 142);
            this.cbHighCableLosses.Margin = new System.Windows.Forms.Padding(2);
            this.cbHighCableLosses.Name = "cbHighCableLosses";
            this.cbHighCableLosses.Size = new System.Drawing.Size(139, 26);
            this.cbHighCableLosses.TabIndex = 33;
            // 
            // cbHardwareFault
            // 
            this.cbHardwareFault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHardwareFault.FormattingEnabled = true;
            this.cbHardwareFault.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbHardwareFault.Location = new System.Drawing.Point(436, 112);
            this.cbHardwareFault.Margin = new System.Windows.Forms.Padding(2);
            this.cbHardwareFault.Name = "cbHardwareFault";
            this.cbHardwareFault.Size = new System.Drawing.Size(139, 26);
            this.cbHardwareFault.TabIndex = 32;
            // 
            // lbOverCurrentProtection
            // 
            this.lbOverCurrentProtection.AutoSize = true;
            this.lbOverCurrentProtection.Location = new System.Drawing.Point(14, 84);
            this.lbOverCurrentProtection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOverCurrentProtection.Name = "lbOverCurrentProtection";
            this.lbOverCurrentProtection.Size = new System.Drawing.Size(160, 18);
            this.lbOverCurrentProtection.TabIndex = 34;
            this.lbOverCurrentProtection.Text = "Over Current Protection:";
            // 
            // lbHighCableLosses
            // 
            this.lbHighCableLosses.AutoSize = true;
            this.lbHighCableLosses.Location = new System.Drawing.Point(14, 145);
            this.lbHighCableLosses.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHighCableLosses.Name = "lbHighCableLosses";
            this.lbHighCableLosses.Size = new System.Drawing.Size(121, 18);
            this.lbHighCableLosses.TabIndex = 31;
            this.lbHighCableLosses.Text = "High Cable Losses:";
            // 
            // lbHardwareFault
            // 
            this.lbHardwareFault.AutoSize = true;
            this.lbHardwareFault.Location = new System.Drawing.Point(14, 115);
            this.lbHardwareFault.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHardwareFault.Name = "lbHardwareFault";
            this.lbHardwareFault.Size = new System.Drawing.Size(106, 18);
            this.lbHardwareFault.TabIndex = 30;
            this.lbHardwareFault.Text = "Hardware Fault:";
            // 
            // cbOverVoltageProtection
            // 
            this.cbOverVoltageProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOverVoltageProtection.FormattingEnabled = true;
            this.cbOverVoltageProtection.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbOverVoltageProtection.Location = new System.Drawing.Point(436, 52);
            this.cbOverVoltageProtection.Margin = new System.Windows.Forms.Padding(2);
            this.cbOverVoltageProtection.Name = "cbOverVoltageProtection";
            this.cbOverVoltageProtection.Size = new System.Drawing.Size(139, 26);
            this.cbOverVoltageProtection.TabIndex = 29;
            // 
            // lbOverVoltageProtection
            // 
            this.lbOverVoltageProtection.AutoSize = true;
            this.lbOverVoltageProtection.Location = new System.Drawing.Point(14, 54);
            this.lbOverVoltageProtection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOverVoltageProtection.Name = "lbOverVoltageProtection";
            this.lbOverVoltageProtection.Size = new System.Drawing.Size(160, 18);
            this.lbOverVoltageProtection.TabIndex = 28;
            this.lbOverVoltageProtection.Text = "Over Voltage Protection:";
            // 
            // lblModuleName
            // 
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName.Location = new System.Drawing.Point(14, 7);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(162, 18);
            this.lblModuleName.TabIndex = 1;
            this.lblModuleName.Text = "Module Name (MacPlus)";
            // 
            // btnModuleModificationOk
            // 
            this.btnModuleModificationOk.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationOk.Location = new System.Drawing.Point(433, 510);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new System.Drawing.Size(83, 26);
            this.btnModuleModificationOk.TabIndex = 5;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Click += new System.EventHandler(this.btnModuleModificationOk_Click);
            // 
            // btnModuleModificationCancel
            // 
            this.btnModuleModificationCancel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationCancel.Location = new System.Drawing.Point(523, 510);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new System.Drawing.Size(83, 26);
            this.btnModuleModificationCancel.TabIndex = 6;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new System.EventHandler(this.btnModuleModificationCancel_Click);
            // 
            // gbBattery
            // 
            this.gbBattery.Controls.Add(this.lbBatteryTemperatureHigh);
            this.gbBattery.Controls.Add(this.cbBatteryTemperatureHigh);
            this.gbBattery.Controls.Add(this.lbBatteryTemperatureLow);
            this.gbBattery.Controls.Add(this.cbBatteryTemperatureLow);
            this.gbBattery.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbBattery.Location = new System.Drawing.Point(11, 233);
            this.gbBattery.Margin = new System.Windows.Forms.Padding(2);
            this.gbBattery.Name = "gbBattery";
            this.gbBattery.Padding = new System.Windows.Forms.Padding(2);
            this.gbBattery.Size = new System.Drawing.Size(595, 85);
            this.gbBattery.TabIndex = 7;
            this.gbBattery.TabStop = false;
            this.gbBattery.Text = "Battery:";
            // 
            // lbBatteryTemperatureHigh
            // 
            this.lbBatteryTemperatureHigh.AutoSize = true;
            this.lbBatteryTemperatureHigh.Location = new System.Drawing.Point(14, 23);
            this.lbBatteryTemperatureHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBatteryTemperatureHigh.Name = "lbBatteryTemperatureHigh";
            this.lbBatteryTemperatureHigh.Size = new System.Drawing.Size(123, 18);
            this.lbBatteryTemperatureHigh.TabIndex = 1;
            this.lbBatteryTemperatureHigh.Text = "Temperature High:";
            // 
            // cbBatteryTemperatureHigh
            // 
            this.cbBatteryTemperatureHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryTemperatureHigh.FormattingEnabled = true;
            this.cbBatteryTemperatureHigh.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatteryTemperatureHigh.Location = new System.Drawing.Point(436, 17);
            this.cbBatteryTemperatureHigh.Margin = new System.Windows.Forms.Padding(2);
            this.cbBatteryTemperatureHigh.Name = "cbBatteryTemperatureHigh";
            this.cbBatteryTemperatureHigh.Size = new System.Drawing.Size(139, 26);
            this.cbBatteryTemperatureHigh.TabIndex = 7;
            // 
            // lbBatteryTemperatureLow
            // 
            this.lbBatteryTemperatureLow.AutoSize = true;
            this.lbBatteryTemperatureLow.Location = new System.Drawing.Point(14, 54);
            this.lbBatteryTemperatureLow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBatteryTemperatureLow.Name = "lbBatteryTemperatureLow";
            this.lbBatteryTemperatureLow.Size = new System.Drawing.Size(120, 18);
            this.lbBatteryTemperatureLow.TabIndex = 13;
            this.lbBatteryTemperatureLow.Text = "Temperature Low:";
            // 
            // cbBatteryTemperatureLow
            // 
            this.cbBatteryTemperatureLow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryTemperatureLow.FormattingEnabled = true;
            this.cbBatteryTemperatureLow.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatteryTemperatureLow.Location = new System.Drawing.Point(436, 49);
            this.cbBatteryTemperatureLow.Margin = new System.Windows.Forms.Padding(2);
            this.cbBatteryTemperatureLow.Name = "cbBatteryTemperatureLow";
            this.cbBatteryTemperatureLow.Size = new System.Drawing.Size(139, 26);
            this.cbBatteryTemperatureLow.TabIndex = 14;
            // 
            // lbTemperatureHigh
            // 
            this.lbTemperatureHigh.AutoSize = true;
            this.lbTemperatureHigh.Location = new System.Drawing.Point(14, 24);
            this.lbTemperatureHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbTemperatureHigh.Name = "lbTemperatureHigh";
            this.lbTemperatureHigh.Size = new System.Drawing.Size(123, 18);
            this.lbTemperatureHigh.TabIndex = 0;
            this.lbTemperatureHigh.Text = "Temperature High:";
            // 
            // cbTemperatureHigh
            // 
            this.cbTemperatureHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemperatureHigh.FormattingEnabled = true;
            this.cbTemperatureHigh.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbTemperatureHigh.Location = new System.Drawing.Point(436, 22);
            this.cbTemperatureHigh.Margin = new System.Windows.Forms.Padding(2);
            this.cbTemperatureHigh.Name = "cbTemperatureHigh";
            this.cbTemperatureHigh.Size = new System.Drawing.Size(139, 26);
            this.cbTemperatureHigh.TabIndex = 6;
            // 
            // gbDevice
            // 
            this.gbDevice.Controls.Add(this.cbHighCableLosses);
            this.gbDevice.Controls.Add(this.cbOverCurrentProtection);
            this.gbDevice.Controls.Add(this.cbHardwareFault);
            this.gbDevice.Controls.Add(this.lbTemperatureHigh);
            this.gbDevice.Controls.Add(this.lbOverCurrentProtection);
            this.gbDevice.Controls.Add(this.cbTemperatureHigh);
            this.gbDevice.Controls.Add(this.lbOverVoltageProtection);
            this.gbDevice.Controls.Add(this.lbHighCableLosses);
            this.gbDevice.Controls.Add(this.cbOverVoltageProtection);
            this.gbDevice.Controls.Add(this.lbHardwareFault);
            this.gbDevice.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbDevice.Location = new System.Drawing.Point(11, 325);
            this.gbDevice.Margin = new System.Windows.Forms.Padding(2);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Padding = new System.Windows.Forms.Padding(2);
            this.gbDevice.Size = new System.Drawing.Size(595, 180);
            this.gbDevice.TabIndex = 36;
            this.gbDevice.TabStop = false;
            this.gbDevice.Text = "Device:";
            // 
            // btnDefault
            // 
            this.btnDefault.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnDefault.Location = new System.Drawing.Point(342, 510);
            this.btnDefault.Margin = new System.Windows.Forms.Padding(2);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(83, 26);
            this.btnDefault.TabIndex = 37;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnModuleModificationDefault_Click);
            // 
            // frmMacPlusAlarmSwitchSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(615, 547);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.gbDevice);
            this.Controls.Add(this.gbBattery);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.gbGeneral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmMacPlusAlarmSwitchSettings";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MacPlus Alarm/Switch Settings";
            this.gbGeneral.ResumeLayout(false);
            this.gbGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageLowDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageLowDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageLowOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageHighOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageLowOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageHighOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageLowOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOutputVoltageHighOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageLowOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputVoltageHighOn)).EndInit();
            this.gbBattery.ResumeLayout(false);
            this.gbBattery.PerformLayout();
            this.gbDevice.ResumeLayout(false);
            this.gbDevice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Setting DialogResult closes the form when it was opened with ShowDialog and passes OK
        /// back to the caller.
        /// </summary>
        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes a dialog opened with ShowDialog and returns Cancel, so the caller can discard the
        /// edits.
        /// </summary>
        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        // Update numeric up down fields when up/down arrows are used.
        private void nbUpdateText_OnLeave(object sender, EventArgs e)
        {
            NumericUpDown upDownControl = null;

            // The direct cast assumes the sender is a NumericUpDown; InitializeComponent wires
            // this handler only to NumericUpDown controls.
            upDownControl = (NumericUpDown)sender;
            
            decimal nbValue = upDownControl.Value;
            // Rewriting Text from Value makes the displayed text match the numeric value the
            // control holds.
            upDownControl.Text = nbValue.ToString();
        }

        // Checks Higher and Lower Valued alarm. ON and OFF voltage levels depends on each other.
        private void nbAlarmSwitch_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown tempUpDown = null;

            // A sender that is not a NumericUpDown gives null here and is ignored.
            tempUpDown = sender as NumericUpDown;
            // When the ON and OFF up down controls changed then update the corresponding value.
            if (tempUpDown != null)
            {
               // Value changes made while none of the eight spinners has focus, such as designer
               // setup or a caller loading saved values before the dialog is shown, skip the
               // adjustment. Only user edits move the partner value.
               if (nbOutputVoltageLowOff.Focused || nbOutputVoltageHighOff.Focused || nbInputVoltageLowOff.Focused || nbInputVoltageHighOff.Focused
                  || nbOutputVoltageLowOn.Focused || nbOutputVoltageHighOn.Focused || nbInputVoltageLowOn.Focused || nbInputVoltageHighOn.Focused)
               {
                  this.UpdateOnOffValues(tempUpDown);
               }
            }
        } // frmMacPlusAlarmSwitchSettings.nbAlarmSwitch_ValueChanged()

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// When disposing is true, components are released first. base.Dispose(true) sits in
			// finally so the form is still torn down if component disposal throws.
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// When disposing is false, only the base class runs; the components container is
				// not touched.
				base.Dispose(false);
			}
		}
    }
}
