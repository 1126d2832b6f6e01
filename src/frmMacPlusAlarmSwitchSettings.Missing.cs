/*
 * Moves the 12/24 V MacPlus alarm severities and alarm levels between the configuration and the
 * dialog. Four voltage severities live in the DC channel configs and are read and written through
 * ConfigHelpers with the keys 12 and 16; the other seven are bytes in the MacPlus config. The ten
 * level boxes pass through MacPlusBank with AlarmScales in LevelBoxes' order. The default button
 * resets only the severity lists, and nothing reaches the configuration until GetData runs.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMacPlusAlarmSwitchSettings
    {
        // The input voltage severities are DC channel 0's (DC 1 IN), the output ones channel 1's.
        public unsafe void SetData(tCZoneMBInverterChargerConfig* pMacPlusConfig, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            SetValue(cbInputVoltageHigh, ConfigHelpers.GetVoltageSeverity(dcMeterConfigs[0], 12));
            SetValue(cbInputVoltageLow, ConfigHelpers.GetVoltageSeverity(dcMeterConfigs[0], 16));
            SetValue(cbOutputVoltageHigh, ConfigHelpers.GetVoltageSeverity(dcMeterConfigs[1], 12));
            SetValue(cbOutputVoltageLow, ConfigHelpers.GetVoltageSeverity(dcMeterConfigs[1], 16));
            // GetData casts GetValue's result to byte, so the list values must fit in 0 to 255.
            SetValue(cbOverVoltageProtection, pMacPlusConfig->overVoltageSeverity);
            SetValue(cbOverCurrentProtection, pMacPlusConfig->overloadSeverity);
            SetValue(cbHighCableLosses, pMacPlusConfig->highCableLossesSeverity);
            SetValue(cbHardwareFault, pMacPlusConfig->inverterSeverity);
            SetValue(cbTemperatureHigh, pMacPlusConfig->overTemperatureSeverity);
            SetValue(cbBatteryTemperatureHigh, pMacPlusConfig->batteryTemperatureHighSeverity);
            SetValue(cbBatteryTemperatureLow, pMacPlusConfig->batteryTemperatureLowSeverity);
            // The five input levels come first, then the five output levels, matched to
            // alarmLevels in LevelBoxes' order.
            MacPlusBank.Show(LevelBoxes, pMacPlusConfig->alarmLevels, MacPlusBank.AlarmScales);
        }

        public unsafe void GetData(tCZoneMBInverterChargerConfig* pMacPlusConfig, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            // Writes back with the same channel and key pairs that SetData read from.
            ConfigHelpers.SetVoltageSeverity(dcMeterConfigs[0], 12, GetValue(cbInputVoltageHigh));
            ConfigHelpers.SetVoltageSeverity(dcMeterConfigs[0], 16, GetValue(cbInputVoltageLow));
            ConfigHelpers.SetVoltageSeverity(dcMeterConfigs[1], 12, GetValue(cbOutputVoltageHigh));
            ConfigHelpers.SetVoltageSeverity(dcMeterConfigs[1], 16, GetValue(cbOutputVoltageLow));
            pMacPlusConfig->overVoltageSeverity = (byte)GetValue(cbOverVoltageProtection);
            pMacPlusConfig->overloadSeverity = (byte)GetValue(cbOverCurrentProtection);
            pMacPlusConfig->highCableLossesSeverity = (byte)GetValue(cbHighCableLosses);
            pMacPlusConfig->inverterSeverity = (byte)GetValue(cbHardwareFault);
            pMacPlusConfig->overTemperatureSeverity = (byte)GetValue(cbTemperatureHigh);
            pMacPlusConfig->batteryTemperatureHighSeverity = (byte)GetValue(cbBatteryTemperatureHigh);
            pMacPlusConfig->batteryTemperatureLowSeverity = (byte)GetValue(cbBatteryTemperatureLow);
            MacPlusBank.Read(LevelBoxes, pMacPlusConfig->alarmLevels, MacPlusBank.AlarmScales);
        }

        /// <summary>
        /// Builds a new array on every access; Show and Read both use it, so reordering it moves
        /// every level to a different field.
        /// </summary>
        private NumericUpDown[] LevelBoxes => new[] { nbInputVoltageHighOn, nbInputVoltageHighOff, nbInputVoltageLowOn, nbInputVoltageLowOff, nbInputVoltageLowDelay,
            nbOutputVoltageHighOn, nbOutputVoltageHighOff, nbOutputVoltageLowOn, nbOutputVoltageLowOff, nbOutputVoltageLowDelay };

        // Every alarm goes back to the list's default entry, None; the levels stay as they are.
        private void btnModuleModificationDefault_Click(object sender, EventArgs e)
        {
            foreach (ComboBox severity in new[] { cbInputVoltageHigh, cbInputVoltageLow, cbOutputVoltageHigh, cbOutputVoltageLow, cbOverVoltageProtection,
                cbOverCurrentProtection, cbHighCableLosses, cbHardwareFault, cbTemperatureHigh, cbBatteryTemperatureHigh, cbBatteryTemperatureLow })
            {
                // Only the selection changes; the configuration is written later by GetData, if
                // the dialog ends with OK.
                SetValue(severity, 0);
            }
        }
    }
}
