/*
 * Edits an analogue input's four threshold rows and converts between raw levels and display text.
 * Raw on and off levels live in g_SwitchOn and g_SwitchOff, indexed by the level constants. The
 * setters store a raw value and render it. On any box's Leave, and on OK, ReadLevels parses every
 * box back through TextToLevel and re-renders it, so the boxes show the clamped raw value.
 * SetSignalDetails fixes the units, range and tank capacity that both conversions use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// Dialog that edits the four switch and alarm levels of an analogue input (very high, high, low,
    /// very low): for each its on and off levels, delay, whether it switches and whether it raises an
    /// alarm, and the alarm's severity. Levels are held as raw integers and shown in the signal's display
    /// units; fluid levels (raw 25000 = full) are shown as a volume of the tank capacity, or as a
    /// percentage when there is none. frmAdChannelModification loads it between UpdatingForm(true) and
    /// UpdatingForm(false) and reads it back after OK.
    /// </summary>
    public class frmSetSwitchThresholds : Form
    {
        /// <summary>
        /// The four level indices double as array indices and as row positions: a row's top is 64 +
        /// 34 × index, so Very High sits at 64 and Very Low at 166.
        /// </summary>
        private const int VeryHigh = 0, High = 1, Low = 2, VeryLow = 3;
        /// <summary>
        /// A raw fluid level of 25000 is a full tank; raw levels scale linearly against it.
        /// </summary>
        private const int FullLevel = 25000;
        /// <summary>
        /// Indexed by the level constants; these arrays build each row's control names and its
        /// caption.
        /// </summary>
        private static readonly string[] LevelNames = { "VeryHigh", "High", "Low", "VeryLow" };
        private static readonly string[] LevelCaptions = { "Very High:", "High:", "Low:", "Very Low:" };

        /// <summary>
        /// Typed levels are clamped to this range only when max exceeds min; with both zero, no
        /// clamp applies.
        /// </summary>
        protected int g_MaxRawValue;
        protected int g_MinRawValue;
        /// <summary>
        /// Zero means no capacity is known, and fluid levels are then shown as a percentage of
        /// full.
        /// </summary>
        protected uint g_TankCapacity;
        protected _tDisplayUnits g_DisplayUnits;
        /// <summary>
        /// True between UpdatingForm(true) and UpdatingForm(false); check-box changes then leave
        /// the enabled states alone.
        /// </summary>
        protected bool g_UpdatingForm;
        /// <summary>
        /// Raw levels per row; the text boxes only ever show these values formatted, and the
        /// getters return them.
        /// </summary>
        protected readonly int[] g_SwitchOn = new int[4];
        protected readonly int[] g_SwitchOff = new int[4];

        private Label lblSignalDetails;
        private Label lblUnits;
        /// <summary>
        /// One control per row in each array, indexed by the level constants.
        /// </summary>
        private readonly CheckBox[] chkbSwitch = new CheckBox[4];
        private readonly CheckBox[] chkbAlarm = new CheckBox[4];
        private readonly TextBox[] tbSwitchOn = new TextBox[4];
        private readonly TextBox[] tbSwitchOff = new TextBox[4];
        private readonly NumericUpDown[] nbDelay = new NumericUpDown[4];
        private readonly ComboBox[] cbSeverity = new ComboBox[4];
        private Button btnModifySwitchThresholdsOk;
        private Button btnModifySwitchThresholdsCancel;
        private Container components = null;

        public frmSetSwitchThresholds()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                // Until SetSignalDetails runs, levels are treated as fluid levels with no capacity
                // and shown as percentages.
                g_DisplayUnits = _tDisplayUnits.UNITS_VOLUME_METRIC;
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The base form is disposed in the finally even when disposing the components throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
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

        /// <summary>
        /// Brackets a batch of setters; the level boxes' enabled states follow the switch and alarm
        /// check boxes once the batch ends, and not on each setter inside it.
        /// </summary>
        public void UpdatingForm(bool updating)
        {
            g_UpdatingForm = updating;
            if (!updating)
            {
                // Ending a batch applies the enabled states once, from the check boxes as the
                // setters left them.
                UpdateLevelsEnabled();
            }
        }

        /// <summary>
        /// Call before the level setters: the units format the levels, max and min clip typed levels,
        /// and the tank capacity turns fluid levels into volumes.
        /// </summary>
        public void SetSignalDetails(string signalName, _tDisplayUnits units, uint maxRawValue, uint minRawValue, uint tankCapacity, tModuleType moduleType)
        {
            g_DisplayUnits = units;
            g_MaxRawValue = (int)maxRawValue;
            g_MinRawValue = (int)minRawValue;
            g_TankCapacity = tankCapacity;
            lblSignalDetails.Text = signalName == "" ? "Unnamed Signal" : signalName;
            // Units not listed here leave the units caption as it was, initially Level (l).
            switch (units)
            {
                case _tDisplayUnits.UNITS_TEMPERATURE_METRIC:
                case _tDisplayUnits.UNITS_TEMPERATURE_ALT_METRIC:
                    lblUnits.Text = "Temperature (deg C)";
                    break;
                case _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL:
                case _tDisplayUnits.UNITS_TEMPERATURE_ALT_IMPERIAL:
                    lblUnits.Text = "Temperature (deg F)";
                    break;
                case _tDisplayUnits.UNITS_PRESSURE_METRIC:
                    lblUnits.Text = "Pressure (mbar)";
                    break;
                case _tDisplayUnits.UNITS_PRESSURE_IMPERIAL:
                    lblUnits.Text = "Pressure (psi)";
                    break;
                case _tDisplayUnits.UNITS_VOLUME_METRIC:
                    lblUnits.Text = tankCapacity > 0 ? "Level (l)" : "Level (%)";
                    break;
                case _tDisplayUnits.UNITS_VOLUME_IMPERIAL:
                    lblUnits.Text = tankCapacity > 0 ? "Level (gal)" : "Level (%)";
                    break;
                case _tDisplayUnits.UNITS_VOLTAGE:
                    lblUnits.Text = "Voltage (V)";
                    break;
                case _tDisplayUnits.UNITS_CURRENT:
                    lblUnits.Text = "Current (A)";
                    break;
                case _tDisplayUnits.UNITS_ON_TIME:
                    lblUnits.Text = "On Time";
                    break;
                case _tDisplayUnits.UNITS_PULSE_COUNT:
                    lblUnits.Text = "Pulse Count";
                    break;
            }
            // Levels set earlier are re-rendered in the new units, so the boxes match whichever
            // units arrived last.
            for (int level = VeryHigh; level <= VeryLow; level++)
            {
                tbSwitchOn[level].Text = LevelToText(g_SwitchOn[level]);
                tbSwitchOff[level].Text = LevelToText(g_SwitchOff[level]);
            }
        }

        public void SetSwitchVeryHighOn(int level) { SetLevel(tbSwitchOn, g_SwitchOn, VeryHigh, level); }
        public void SetSwitchVeryHighOff(int level) { SetLevel(tbSwitchOff, g_SwitchOff, VeryHigh, level); }
        public void SetSwitchHighOn(int level) { SetLevel(tbSwitchOn, g_SwitchOn, High, level); }
        public void SetSwitchHighOff(int level) { SetLevel(tbSwitchOff, g_SwitchOff, High, level); }
        public void SetSwitchLowOn(int level) { SetLevel(tbSwitchOn, g_SwitchOn, Low, level); }
        public void SetSwitchLowOff(int level) { SetLevel(tbSwitchOff, g_SwitchOff, Low, level); }
        public void SetSwitchVeryLowOn(int level) { SetLevel(tbSwitchOn, g_SwitchOn, VeryLow, level); }
        public void SetSwitchVeryLowOff(int level) { SetLevel(tbSwitchOff, g_SwitchOff, VeryLow, level); }

        /// <summary>
        /// Getters return the stored raw values, not the box text, so untouched boxes give back
        /// exactly what was set.
        /// </summary>
        public int GetSwitchVeryHighOn() { return g_SwitchOn[VeryHigh]; }
        public int GetSwitchVeryHighOff() { return g_SwitchOff[VeryHigh]; }
        public int GetSwitchHighOn() { return g_SwitchOn[High]; }
        public int GetSwitchHighOff() { return g_SwitchOff[High]; }
        public int GetSwitchLowOn() { return g_SwitchOn[Low]; }
        public int GetSwitchLowOff() { return g_SwitchOff[Low]; }
        public int GetSwitchVeryLowOn() { return g_SwitchOn[VeryLow]; }
        public int GetSwitchVeryLowOff() { return g_SwitchOff[VeryLow]; }

        // Delays are tenths of a second; the boxes show seconds.
        public void SetVeryHighDelay(int delay) { Module1.SetNumericUpDownValue(nbDelay[VeryHigh], delay / 10m); }
        public void SetHighDelay(int delay) { Module1.SetNumericUpDownValue(nbDelay[High], delay / 10m); }
        public void SetLowDelay(int delay) { Module1.SetNumericUpDownValue(nbDelay[Low], delay / 10m); }
        public void SetVeryLowDelay(int delay) { Module1.SetNumericUpDownValue(nbDelay[VeryLow], delay / 10m); }

        /// <summary>
        /// Seconds back to tenths: 2.5 s gives 25. The box maximum of 6553.5 s keeps the result
        /// within a ushort (65535).
        /// </summary>
        public ushort GetVeryHighDelay() { return (ushort)(nbDelay[VeryHigh].Value * 10m); }
        public ushort GetHighDelay() { return (ushort)(nbDelay[High].Value * 10m); }
        public ushort GetLowDelay() { return (ushort)(nbDelay[Low].Value * 10m); }
        public ushort GetVeryLowDelay() { return (ushort)(nbDelay[VeryLow].Value * 10m); }

        public void SetVeryHighSwitchEnabled(bool enabled) { chkbSwitch[VeryHigh].Checked = enabled; }
        public void SetHighSwitchEnabled(bool enabled) { chkbSwitch[High].Checked = enabled; }
        public void SetLowSwitchEnabled(bool enabled) { chkbSwitch[Low].Checked = enabled; }
        public void SetVeryLowSwitchEnabled(bool enabled) { chkbSwitch[VeryLow].Checked = enabled; }

        public bool GetVeryHighSwitchEnabled() { return chkbSwitch[VeryHigh].Checked; }
        public bool GetHighSwitchEnabled() { return chkbSwitch[High].Checked; }
        public bool GetLowSwitchEnabled() { return chkbSwitch[Low].Checked; }
        public bool GetVeryLowSwitchEnabled() { return chkbSwitch[VeryLow].Checked; }

        public void SetVeryHighAlarmEnabled(bool enabled) { chkbAlarm[VeryHigh].Checked = enabled; }
        public void SetHighAlarmEnabled(bool enabled) { chkbAlarm[High].Checked = enabled; }
        public void SetLowAlarmEnabled(bool enabled) { chkbAlarm[Low].Checked = enabled; }
        public void SetVeryLowAlarmEnabled(bool enabled) { chkbAlarm[VeryLow].Checked = enabled; }

        public bool GetVeryHighAlarmEnabled() { return chkbAlarm[VeryHigh].Checked; }
        public bool GetHighAlarmEnabled() { return chkbAlarm[High].Checked; }
        public bool GetLowAlarmEnabled() { return chkbAlarm[Low].Checked; }
        public bool GetVeryLowAlarmEnabled() { return chkbAlarm[VeryLow].Checked; }

        public void SetVeryHighSeverity(byte severity) { SetSeverity(VeryHigh, severity); }
        public void SetHighSeverity(byte severity) { SetSeverity(High, severity); }
        public void SetLowSeverity(byte severity) { SetSeverity(Low, severity); }
        public void SetVeryLowSeverity(byte severity) { SetSeverity(VeryLow, severity); }

        /// <summary>
        /// With no item selected, SelectedIndex is -1, which Math.Max turns into 0 (None); the six
        /// items give values 0 to 5.
        /// </summary>
        public byte GetLevelVeryHighSeverity() { return (byte)Math.Max(cbSeverity[VeryHigh].SelectedIndex, 0); }
        public byte GetLevelHighSeverity() { return (byte)Math.Max(cbSeverity[High].SelectedIndex, 0); }
        public byte GetLevelLowSeverity() { return (byte)Math.Max(cbSeverity[Low].SelectedIndex, 0); }
        public byte GetLevelVeryLowSeverity() { return (byte)Math.Max(cbSeverity[VeryLow].SelectedIndex, 0); }

        // A switch forced on by the input type cannot be switched off here.
        public void SetHighSwitchEditable(bool editable) { chkbSwitch[High].Enabled = editable; }
        public void SetLowSwitchEditable(bool editable) { chkbSwitch[Low].Enabled = editable; }

        private void SetLevel(TextBox[] boxes, int[] levels, int level, int value)
        {
            levels[level] = value;
            boxes[level].Text = LevelToText(value);
        }

        private void SetSeverity(int level, byte severity)
        {
            // A severity beyond the six entries falls back to index 0, None.
            cbSeverity[level].SelectedIndex = severity < cbSeverity[level].Items.Count ? severity : 0;
        }

        private bool IsFluidLevel()
        {
            // Only volume units count as fluid levels; every other unit converts through Module1
            // directly.
            return g_DisplayUnits == _tDisplayUnits.UNITS_VOLUME_METRIC || g_DisplayUnits == _tDisplayUnits.UNITS_VOLUME_IMPERIAL;
        }

        private string LevelToText(int level)
        {
            if (!IsFluidLevel())
            {
                return Module1.ConversionLevelsToString(level, g_DisplayUnits);
            }
            if (g_TankCapacity == 0)
            {
                // With no capacity, the level is a percentage of full: raw 12500 gives 12500 × 100
                // / 25000 = 50.0, shown with one decimal.
                return (level * 100.0 / FullLevel).ToString("F1");
            }
            // The product is taken in 64 bits because level × capacity can pass the int range;
            // with capacity 200, raw 12500 becomes 12500 × 200 / 25000 = 100 before unit
            // formatting.
            return Module1.ConversionLevelsToString((int)((long)level * g_TankCapacity / FullLevel), g_DisplayUnits);
        }

        // Typed text to a raw level, held to the signal's range.
        private int TextToLevel(string text)
        {
            int level;
            if (!IsFluidLevel())
            {
                level = Module1.ConversionStringToLevels(text, g_DisplayUnits);
            }
            else if (g_TankCapacity == 0)
            {
                // Percent to raw is the inverse, rounded: 50 gives 12500, and 33.3 gives 8325.
                level = (int)Math.Round((double)Module1.ParseNumber(text) * FullLevel / 100.0);
            }
            else
            {
                // Volume back to raw: with capacity 200, a converted value of 100 gives 100 ×
                // 25000 / 200 = 12500; integer division truncates.
                level = (int)((long)Module1.ConversionStringToLevels(text, g_DisplayUnits) * FullLevel / g_TankCapacity);
            }
            if (g_MaxRawValue > g_MinRawValue)
            {
                // Example: with a range of 0 to 25000, a typed 120 % gives 30000, which is clamped
                // to 25000.
                level = Math.Max(g_MinRawValue, Math.Min(g_MaxRawValue, level));
            }
            return level;
        }

        // A level's boxes take input when it switches or alarms; its severity only when it alarms.
        private void UpdateLevelsEnabled()
        {
            for (int level = VeryHigh; level <= VeryLow; level++)
            {
                // Severity depends on the alarm alone, so a switch-only row keeps its levels and
                // delay editable but its severity greyed out.
                bool used = chkbSwitch[level].Checked || chkbAlarm[level].Checked;
                tbSwitchOn[level].Enabled = used;
                tbSwitchOff[level].Enabled = used;
                nbDelay[level].Enabled = used;
                cbSeverity[level].Enabled = chkbAlarm[level].Checked;
            }
        }

        private void ReadLevels()
        {
            for (int level = VeryHigh; level <= VeryLow; level++)
            {
                // An empty box keeps the previous raw value, and the re-render below puts that
                // value back into the box.
                if (tbSwitchOn[level].Text.Length > 0)
                {
                    g_SwitchOn[level] = TextToLevel(tbSwitchOn[level].Text);
                }
                if (tbSwitchOff[level].Text.Length > 0)
                {
                    g_SwitchOff[level] = TextToLevel(tbSwitchOff[level].Text);
                }
                // Re-rendering replaces typed text with the clamped, converted value, so a typed
                // 120 % shows as 100.0.
                tbSwitchOn[level].Text = LevelToText(g_SwitchOn[level]);
                tbSwitchOff[level].Text = LevelToText(g_SwitchOff[level]);
            }
        }

        private static Font DialogFont()
        {
            return new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        }

        /// <summary>
        /// Every control gets its own font and a fixed height of 26, and is added to the form's
        /// Controls as it is created; the control is returned so callers can keep it or set more on
        /// it.
        /// </summary>
        private T NewControl<T>(T control, string name, string text, int x, int y, int width) where T : Control
        {
            control.Font = DialogFont();
            control.Location = new Point(x, y);
            control.Name = name;
            control.Size = new Size(width, 26);
            control.Text = text;
            Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Builds the header row, then one row per level from the constants, with labels set 3
        /// pixels lower to line up with the boxes. It wires both check boxes of every row to the
        /// enabled-state handler and both level boxes to Leave, and places OK and Cancel below the
        /// last row at 206.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSetSwitchThresholds));
            base.SuspendLayout();
            this.lblSignalDetails = NewControl(new Label(), "lblSignalDetails", "Unnamed Signal", 12, 9, 400);
            this.lblUnits = NewControl(new Label(), "lblUnits", "Level (l)", 12, 36, 200);
            NewControl(new Label(), "lblSwitchOn", "On:", 250, 36, 80);
            NewControl(new Label(), "lblSwitchOff", "Off:", 340, 36, 80);
            NewControl(new Label(), "lblDelay", "Delay (s):", 430, 36, 80);
            NewControl(new Label(), "lblSeverity", "Alarm Severity:", 520, 36, 130);
            for (int level = VeryHigh; level <= VeryLow; level++)
            {
                int top = 64 + level * 34;
                NewControl(new Label(), "lbl" + LevelNames[level], LevelCaptions[level], 12, top + 3, 80);
                this.chkbSwitch[level] = NewControl(new CheckBox(), "chkb" + LevelNames[level] + "Switch", "Switch", 95, top, 75);
                this.chkbAlarm[level] = NewControl(new CheckBox(), "chkb" + LevelNames[level] + "Alarm", "Alarm", 170, top, 70);
                this.tbSwitchOn[level] = NewControl(new TextBox(), "tbSwitch" + LevelNames[level] + "On", "", 250, top, 80);
                this.tbSwitchOff[level] = NewControl(new TextBox(), "tbSwitch" + LevelNames[level] + "Off", "", 340, top, 80);
                this.nbDelay[level] = NewControl(new NumericUpDown(), "nb" + LevelNames[level] + "Delay", "", 430, top, 80);
                this.nbDelay[level].DecimalPlaces = 1;
                this.nbDelay[level].Increment = 0.1m;
                this.nbDelay[level].Maximum = 6553.5m;
                this.cbSeverity[level] = NewControl(new ComboBox(), "cb" + LevelNames[level] + "Severity", "", 520, top, 140);
                this.cbSeverity[level].DropDownStyle = ComboBoxStyle.DropDownList;
                this.cbSeverity[level].Items.AddRange(new object[] { "None", "Systems On", "Warning", "Standard", "Important", "Critical" });
                this.chkbSwitch[level].CheckedChanged += this.chkbSwitchOrAlarm_CheckedChanged;
                this.chkbAlarm[level].CheckedChanged += this.chkbSwitchOrAlarm_CheckedChanged;
                this.tbSwitchOn[level].Leave += this.tbSwitchLevel_Leave;
                this.tbSwitchOff[level].Leave += this.tbSwitchLevel_Leave;
            }
            this.btnModifySwitchThresholdsOk = NewControl(new Button(), "btnModifySwitchThresholdsOk", "OK", 474, 206, 90);
            this.btnModifySwitchThresholdsOk.Click += this.btnModifySwitchThresholdsOk_Click;
            this.btnModifySwitchThresholdsCancel = NewControl(new Button(), "btnModifySwitchThresholdsCancel", "Cancel", 570, 206, 90);
            this.btnModifySwitchThresholdsCancel.Click += this.btnModifySwitchThresholdsCancel_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(674, 244);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmSetSwitchThresholds";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Alarm/Switch Settings:";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void chkbSwitchOrAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // Outside a batch, each tick re-applies all four rows at once.
            if (!g_UpdatingForm)
            {
                UpdateLevelsEnabled();
            }
        }

        private void tbSwitchLevel_Leave(object sender, EventArgs e)
        {
            // Any box's Leave reads all eight boxes, not only the one left.
            ReadLevels();
        }

        private void btnModifySwitchThresholdsOk_Click(object sender, EventArgs e)
        {
            // A last read, so the getters reflect the boxes' text when OK is taken.
            ReadLevels();
            DialogResult = DialogResult.OK;
        }

        private void btnModifySwitchThresholdsCancel_Click(object sender, EventArgs e)
        {
            // Leave has already copied typed levels into the raw arrays, so they do not revert on
            // Cancel; read the getters only after OK.
            DialogResult = DialogResult.Cancel;
        }
    }
}
