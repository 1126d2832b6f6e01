/*
 * Backs a dialog that edits alarm severities and on/off voltage thresholds for two channels, A and
 * B. Construction builds the controls and then replaces every severity drop-down list with a
 * five-entry list. Whenever a threshold box on the A or B tab has focus and changes, the
 * designer's ValueChanged handler passes it to UpdateOnOffValuesA or UpdateOnOffValuesB. Those
 * methods move the paired box so the on/off pair stays consistent. GetValue and SetValue turn a
 * drop-down's selection into an index and back.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMacPlusAlarmSwitchSettings48V : Form
    {
        public frmMacPlusAlarmSwitchSettings48V()
        {
            // Must run first, because InitAlarmSeverities touches combo boxes that are null until
            // InitializeComponent creates them.
            InitializeComponent();

            // Overwrites the four designer-time entries of each severity list, so indices below
            // follow this method's list.
            InitAlarmSeverities();
        }

        protected int m_MacPlusChargerType;

        public void SetModuleText(string Name)
        {
            // Null, empty or all-whitespace names get a placeholder label; any other name gets a
            // trailing colon.
            if (string.IsNullOrWhiteSpace(Name))
            {
                this.lblModuleName.Text = "Unnamed MacPlus:";
            }
            else
            {
                this.lblModuleName.Text = Name + ":";
            }
        }

        /// <summary>
        /// Keeps each channel-A pair ordered: High Off never above High On, and Low Off never below
        /// Low On. The pair's other box moves, not the one the user edited. Matching is by control
        /// Name, so a box outside these eight changes nothing.
        /// </summary>
        public void UpdateOnOffValuesA(NumericUpDown tempUpDown)
        {
            if (tempUpDown.Name == this.nbInputVoltageHighOnA.Name)
            {
                if (this.nbInputVoltageHighOffA.Value > this.nbInputVoltageHighOnA.Value)
                {
                    // Example: Input High On lowered to 52.0 while High Off is 53.5, so High Off
                    // drops to 52.0. Setting it raises ValueChanged again for High Off. The pair
                    // is now equal, so the cascade stops after one step.
                    this.nbInputVoltageHighOffA.Value = this.nbInputVoltageHighOnA.Value;
                }
            }
            else if (tempUpDown.Name == this.nbOutputVoltageHighOnA.Name)
            {
                if (this.nbOutputVoltageHighOffA.Value > this.nbOutputVoltageHighOnA.Value)
                {
                    this.nbOutputVoltageHighOffA.Value = this.nbOutputVoltageHighOnA.Value;
                }
            }
            else if (tempUpDown.Name == this.nbInputVoltageLowOnA.Name)
            {
                if (this.nbInputVoltageLowOffA.Value < this.nbInputVoltageLowOnA.Value)
                {
                    // Low side runs the other way. Example: Low On raised to 44.0 with Low Off at
                    // 43.0, so Low Off rises to 44.0.
                    this.nbInputVoltageLowOffA.Value = this.nbInputVoltageLowOnA.Value;
                }
            }
            else if (tempUpDown.Name == this.nbOutputVoltageLowOnA.Name)
            {
                if (this.nbOutputVoltageLowOffA.Value < this.nbOutputVoltageLowOnA.Value)
                {
                    this.nbOutputVoltageLowOffA.Value = this.nbOutputVoltageLowOnA.Value;
                }
            }
            else if (tempUpDown.Name == this.nbInputVoltageHighOffA.Name)
            {
                if (this.nbInputVoltageHighOnA.Value < this.nbInputVoltageHighOffA.Value)
                {
                    // Editing an Off value pushes the On value instead, so whichever box was
                    // edited keeps the user's number.
                    this.nbInputVoltageHighOnA.Value = this.nbInputVoltageHighOffA.Value;
                }
            }
            else if (tempUpDown.Name == this.nbOutputVoltageHighOffA.Name)
            {
                if (this.nbOutputVoltageHighOnA.Value < this.nbOutputVoltageHighOffA.Value)
                {
                    this.nbOutputVoltageHighOnA.Value = this.nbOutputVoltageHighOffA.Value;
                }
            }
            else if (tempUpDown.Name == this.nbInputVoltageLowOffA.Name)
            {
                if (this.nbInputVoltageLowOnA.Value > this.nbInputVoltageLowOffA.Value)
                {
                    this.nbInputVoltageLowOnA.Value = this.nbInputVoltageLowOffA.Value;
                }
            }
            else if (tempUpDown.Name == this.nbOutputVoltageLowOffA.Name)
            {
                if (this.nbOutputVoltageLowOnA.Value > this.nbOutputVoltageLowOffA.Value)
                {
                    this.nbOutputVoltageLowOnA.Value = this.nbOutputVoltageLowOffA.Value;
                }
            }
        }

        /// <summary>
        /// Same rules as UpdateOnOffValuesA, applied to the channel-B boxes. Both channels share
        /// the 0 to 64 range, so copying one box's value into its partner cannot go out of bounds.
        /// </summary>
        public void UpdateOnOffValuesB(NumericUpDown tempUpDown)
        {
            if (tempUpDown.Name == this.nbInputVoltageHighOnB.Name)
            {
                if (this.nbInputVoltageHighOffB.Value > this.nbInputVoltageHighOnB.Value)
                {
                    this.nbInputVoltageHighOffB.Value = this.nbInputVoltageHighOnB.Value;
                }
            }
            else if (tempUpDown.Name == this.nbOutputVoltageHighOnB.Name)
            {
                if (this.nbOutputVoltageHighOffB.Value > this.nbOutputVoltageHighOnB.Value)
                {
                    this.nbOutputVoltageHighOffB.Value = this.nbOutputVoltageHighOnB.Value;
                }
            }
            else if (tempUpDown.Name == this.nbInputVoltageLowOnB.Name)
            {
                if (this.nbInputVoltageLowOffB.Value < this.nbInputVoltageLowOnB.Value)
                {
                    this.nbInputVoltageLowOffB.Value = this.nbInputVoltageLowOnB.Value;
                }
            }
            else if (tempUpDown.Name == this.nbOutputVoltageLowOnB.Name)
            {
                if (this.nbOutputVoltageLowOffB.Value < this.nbOutputVoltageLowOnB.Value)
                {
                    this.nbOutputVoltageLowOffB.Value = this.nbOutputVoltageLowOnB.Value;
                }
            }
            else if (tempUpDown.Name == this.nbInputVoltageHighOffB.Name)
            {
                if (this.nbInputVoltageHighOnB.Value < this.nbInputVoltageHighOffB.Value)
                {
                    this.nbInputVoltageHighOnB.Value = this.nbInputVoltageHighOffB.Value;
                }
            }
            else if (tempUpDown.Name == this.nbOutputVoltageHighOffB.Name)
            {
                if (this.nbOutputVoltageHighOnB.Value < this.nbOutputVoltageHighOffB.Value)
                {
                    this.nbOutputVoltageHighOnB.Value = this.nbOutputVoltageHighOffB.Value;
                }
            }
            else if (tempUpDown.Name == this.nbInputVoltageLowOffB.Name)
            {
                if (this.nbInputVoltageLowOnB.Value > this.nbInputVoltageLowOffB.Value)
                {
                    this.nbInputVoltageLowOnB.Value = this.nbInputVoltageLowOffB.Value;
                }
            }
            else if (tempUpDown.Name == this.nbOutputVoltageLowOffB.Name)
            {
                if (this.nbOutputVoltageLowOnB.Value > this.nbOutputVoltageLowOffB.Value)
                {
                    this.nbOutputVoltageLowOnB.Value = this.nbOutputVoltageLowOffB.Value;
                }
            }
        }

        protected void InitAlarmSeverities()
        {
            string[] TempString = null;
            // Index 0 is "None (No Alarm)", so "Critical" is 1 and "Warning" is 4. The same
            // five-entry list goes to all nine severity combo boxes.
            TempString = new[] {"None (No Alarm)", "Critical (Most Severe)", "Important", "Standard", "Warning (Least Severe)"};
            this.cbVoltageHighIO.Items.Clear();
            this.cbVoltageLowIO.Items.Clear();

            this.cbBatteryTemperatureHigh.Items.Clear();
            this.cbBatteryTemperatureLow.Items.Clear();

            this.cbTemperatureHigh.Items.Clear();
            this.cbOverVoltageProtection.Items.Clear();
            this.cbOverCurrentProtection.Items.Clear();
            this.cbHighCableLosses.Items.Clear();
            this.cbHardwareFault.Items.Clear();

            this.cbVoltageHighIO.Items.AddRange(TempString);
            this.cbVoltageLowIO.Items.AddRange(TempString);

            this.cbBatteryTemperatureHigh.Items.AddRange(TempString);
            this.cbBatteryTemperatureLow.Items.AddRange(TempString);

            this.cbTemperatureHigh.Items.AddRange(TempString);
            this.cbOverVoltageProtection.Items.AddRange(TempString);
            this.cbOverCurrentProtection.Items.AddRange(TempString);
            this.cbHighCableLosses.Items.AddRange(TempString);
            this.cbHardwareFault.Items.AddRange(TempString);
        }

        /// <summary>
        /// Returns the selected index, from 0 to 4. With nothing selected (SelectedIndex -1) it
        /// returns 0, which is the "None (No Alarm)" entry.
        /// </summary>
        protected int GetValue(ComboBox combobox)
        {
            int returnValue = default(int);

            {
                if (combobox.SelectedIndex < 0)
                {
                    returnValue = 0;
                }
                else
                {
                    returnValue = combobox.SelectedIndex;
                }
            }

            int returnValueRet = default(int);
            returnValueRet = returnValue;
            return returnValueRet;
        }

        protected void SetValue(ComboBox combobox, int Value)
        {
            // Value must be -1 or an index of an existing entry, from 0 to 4. ComboBox throws
            // ArgumentOutOfRangeException for anything else.
            combobox.SelectedIndex = Value;
        }
    }
}
