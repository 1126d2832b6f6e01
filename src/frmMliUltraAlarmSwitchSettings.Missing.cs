/*
 * Loads an MLI Ultra record's alarm settings into the alarm dialog. Each alarm's severity goes to
 * its combo box through SelectStoredIndex, which positions the combo from the stored value rather
 * than by assigning SelectedIndex directly. Each trigger value, delay and switch level goes to its
 * numeric control through SetNumericUpDownValue. Only the low-voltage trigger is scaled; every
 * other value is passed as stored.
 */
namespace BeldaNo
{
    public partial class frmMliUltraAlarmSwitchSettings
    {
        /// <summary>
        /// Shows the record's alarm severities, trigger values and switch levels; the reverse of
        /// GetConfigData (the low voltage is kept in tenths of a volt).
        /// </summary>
        public unsafe void SetConfigData(tMliUltra* pMliUltra)
        {
            Module1.SelectStoredIndex(cbPreLowVoltageAlarmSeverity, pMliUltra->m_PreLowVoltageAlarmSeverity);
            Module1.SelectStoredIndex(cbBatteryFullAlarmSeverity, pMliUltra->m_BatteryFullAlarmSeverity);
            Module1.SelectStoredIndex(cbBatteryPreLowAlarmSeverity, pMliUltra->m_BatteryPreLowAlarmSeverity);
            Module1.SelectStoredIndex(cbBatteryLowAlarmSeverity, pMliUltra->m_BatteryLowAlarmSeverity);
            Module1.SelectStoredIndex(cbDaysSinceFullyChargedAlarmSeverity, pMliUltra->m_DaysSinceFullyChargedAlarmSeverity);
            Module1.SelectStoredIndex(cbTempHighAlarmSeverity, pMliUltra->m_HighTempAlarmSeverity);
            Module1.SelectStoredIndex(cbTempLowAlarmSeverity, pMliUltra->m_LowTempAlarmSeverity);
            Module1.SelectStoredIndex(cbBatterySafetyAlarmSeverity, pMliUltra->m_BatterySafetyAlarmSeverity);
            Module1.SelectStoredIndex(cbOverCurrentAlarmSeverity, pMliUltra->m_OverCurrentAlarmSeverity);
            Module1.SelectStoredIndex(cbRelayFailureAlarmSeverity, pMliUltra->m_RelayFailureAlarmSeverity);
            Module1.SelectStoredIndex(cbHWFailureAlarmSeverity, pMliUltra->m_HardwareFailureAlarmSeverity);
            // The value is divided by the decimal 10m, so tenths convert exactly: for example, a
            // stored 115 shows as 11.5 and 120 as 12.0.
            Module1.SetNumericUpDownValue(nbLowVoltageAlarmOn, pMliUltra->m_LowVoltageAlarmOn / 10m);
            // From here on, values such as the delay, the battery percentages, the day count, the
            // temperatures and the three switch levels are shown unscaled.
            Module1.SetNumericUpDownValue(nbLowVoltageDelay, pMliUltra->m_LowVoltageDelay);
            Module1.SetNumericUpDownValue(nbBatteryFullAlarmOn, pMliUltra->m_BatteryFullAlarmOn);
            Module1.SetNumericUpDownValue(nbBatteryPreLowAlarmOn, pMliUltra->m_BatteryPreLowAlarmOn);
            Module1.SetNumericUpDownValue(nbBatteryLowAlarmOn, pMliUltra->m_BatteryLowAlarmOn);
            Module1.SetNumericUpDownValue(nbDaysSinceFullyChargedAlarm, pMliUltra->m_DaysSinceFullyChargedAlarmOn);
            Module1.SetNumericUpDownValue(nbHighTemp, pMliUltra->m_HighTempAlarmOn);
            Module1.SetNumericUpDownValue(nbLowTemp, pMliUltra->m_LowTempAlarmOn);
            Module1.SetNumericUpDownValue(nbBatterySwitchLvl1, pMliUltra->m_BatterySwitchLevel1);
            Module1.SetNumericUpDownValue(nbBatterySwitchLvl2, pMliUltra->m_BatterySwitchLevel2);
            Module1.SetNumericUpDownValue(nbBatterySwitchLvl3, pMliUltra->m_BatterySwitchLevel3);
        }
    }
}
