/*
 * Moves the 48 V MacPlus alarm severities and two sets of alarm levels between the configuration
 * and the dialog. One pair of voltage severity lists covers both DC channels through ConfigHelpers
 * with the keys 12 and 16, and seven more severities are bytes in the MacPlus config. LevelBoxesA
 * pairs with alarmLevels and LevelBoxesB with alarmLevels2, both scaled by AlarmScales. The
 * default button resets only the severities.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMacPlusAlarmSwitchSettings48V
    {
        // The voltage severities serve both DC channels; levels A are channel 0's, levels B channel 1's.
        public unsafe void SetData(tCZoneMBInverterChargerConfig* pMacPlusConfig, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            // Only channel 0's severities are loaded; if channel 1 held other values, GetData
            // overwrites them with these on save.
            SetValue(cbVoltageHighIO, ConfigHelpers.GetVoltageSeverity(dcMeterConfigs[0], 12));
            SetValue(cbVoltageLowIO, ConfigHelpers.GetVoltageSeverity(dcMeterConfigs[0], 16));
            SetValue(cbOverVoltageProtection, pMacPlusConfig->overVoltageSeverity);
            SetValue(cbOverCurrentProtection, pMacPlusConfig->overloadSeverity);
            SetValue(cbHighCableLosses, pMacPlusConfig->highCableLossesSeverity);
            SetValue(cbHardwareFault, pMacPlusConfig->inverterSeverity);
            SetValue(cbTemperatureHigh, pMacPlusConfig->overTemperatureSeverity);
            SetValue(cbBatteryTemperatureHigh, pMacPlusConfig->batteryTemperatureHighSeverity);
            SetValue(cbBatteryTemperatureLow, pMacPlusConfig->batteryTemperatureLowSeverity);
            MacPlusBank.Show(LevelBoxesA, pMacPlusConfig->alarmLevels, MacPlusBank.AlarmScales);
            MacPlusBank.Show(LevelBoxesB, pMacPlusConfig->alarmLevels2, MacPlusBank.AlarmScales);
        }

        public unsafe void GetData(tCZoneMBInverterChargerConfig* pMacPlusConfig, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            // Writes the same two choices into every channel the caller passes; the configuration
            // form passes two.
            foreach (tZoneMeterDcChannelConfig* dc in dcMeterConfigs)
            {
                ConfigHelpers.SetVoltageSeverity(dc, 12, GetValue(cbVoltageHighIO));
                ConfigHelpers.SetVoltageSeverity(dc, 16, GetValue(cbVoltageLowIO));
            }
            // Each cast to byte keeps only the low eight bits of GetValue's result.
            pMacPlusConfig->overVoltageSeverity = (byte)GetValue(cbOverVoltageProtection);
            pMacPlusConfig->overloadSeverity = (byte)GetValue(cbOverCurrentProtection);
            pMacPlusConfig->highCableLossesSeverity = (byte)GetValue(cbHighCableLosses);
            pMacPlusConfig->inverterSeverity = (byte)GetValue(cbHardwareFault);
            pMacPlusConfig->overTemperatureSeverity = (byte)GetValue(cbTemperatureHigh);
            pMacPlusConfig->batteryTemperatureHighSeverity = (byte)GetValue(cbBatteryTemperatureHigh);
            pMacPlusConfig->batteryTemperatureLowSeverity = (byte)GetValue(cbBatteryTemperatureLow);
            MacPlusBank.Read(LevelBoxesA, pMacPlusConfig->alarmLevels, MacPlusBank.AlarmScales);
            MacPlusBank.Read(LevelBoxesB, pMacPlusConfig->alarmLevels2, MacPlusBank.AlarmScales);
        }

        /// <summary>
        /// Builds a new array on every access; Show and Read both use it, so its order decides
        /// which alarmLevels entry each box edits.
        /// </summary>
        private NumericUpDown[] LevelBoxesA => new[] { nbInputVoltageHighOnA, nbInputVoltageHighOffA, nbInputVoltageLowOnA, nbInputVoltageLowOffA, nbInputVoltageLowDelayA,
            nbOutputVoltageHighOnA, nbOutputVoltageHighOffA, nbOutputVoltageLowOnA, nbOutputVoltageLowOffA, nbOutputVoltageLowDelayA };

        /// <summary>
        /// Keeps the same order as LevelBoxesA, for alarmLevels2.
        /// </summary>
        private NumericUpDown[] LevelBoxesB => new[] { nbInputVoltageHighOnB, nbInputVoltageHighOffB, nbInputVoltageLowOnB, nbInputVoltageLowOffB, nbInputVoltageLowDelayB,
            nbOutputVoltageHighOnB, nbOutputVoltageHighOffB, nbOutputVoltageLowOnB, nbOutputVoltageLowOffB, nbOutputVoltageLowDelayB };

        // Every alarm goes back to the list's default entry, None; the levels stay as they are.
        private void btnModuleModificationDefault_Click(object sender, EventArgs e)
        {
            foreach (ComboBox severity in new[] { cbVoltageHighIO, cbVoltageLowIO, cbOverVoltageProtection, cbOverCurrentProtection, cbHighCableLosses,
                cbHardwareFault, cbTemperatureHigh, cbBatteryTemperatureHigh, cbBatteryTemperatureLow })
            {
                // Only the selection changes; the configuration is written later by GetData, if
                // the dialog ends with OK.
                SetValue(severity, 0);
            }
        }
    }
}
