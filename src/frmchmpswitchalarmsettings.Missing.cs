/*
 * Fills the alarm settings page from an inverter-charger record and a DC meter channel record. The
 * high and low voltage alarms come from the DC meter record. The other severities and the alarm
 * delay come from the inverter-charger record. Both records are also copied into the last-good
 * pair.
 */
namespace BeldaNo
{
    public partial class frmCHMpSwitchAlarmSettings
    {
        /// <summary>
        /// Shows both records' alarm settings and keeps them as the last good values that Cancel
        /// returns to.
        /// </summary>
        public unsafe void UpdateFromConfig(tJalneLorMBInverterChargerConfig* pInverterChargerConfig, tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            // The copy is skipped when the call is given the last-good record itself, so the
            // controls are refreshed without copying a record over itself.
            if (pInverterChargerConfig != m_InverterChargerConfigLastGood)
            {
                *m_InverterChargerConfigLastGood = *pInverterChargerConfig;
                *m_DcMeterConfigLastGood = *pDcMeterConfig;
            }
            // Set points are stored in tenths of a volt, so dividing by 10m gives decimal volts: a
            // stored 145 shows as 14.5.
            nuHighVoltageAlarmOn.Value = Module1.ClampToRange(nuHighVoltageAlarmOn, pDcMeterConfig->HighLimitSetPt / 10m);
            Module1.SelectStoredIndex(cbHighVoltageAlarmSeverity, pDcMeterConfig->HighLimitMajor);
            nuLowVoltageAlarmOn.Value = Module1.ClampToRange(nuLowVoltageAlarmOn, pDcMeterConfig->LowLimitSetPt / 10m);
            Module1.SelectStoredIndex(cbLowVoltageAlarmSeverity, pDcMeterConfig->LowLimitMajor);
            // These severity combos are set from the inverter-charger record's bit-device
            // parameter fields, each field selecting one combo's stored index.
            Module1.SelectStoredIndex(cbReversePolarityAlarmSeverity, pInverterChargerConfig->m_BitDeviceParameters);
            Module1.SelectStoredIndex(cbChargerOverTempAlarmSeverity, pInverterChargerConfig->m_BitDeviceParameters2);
            Module1.SelectStoredIndex(cbBatteryTemperatureAlarm, pInverterChargerConfig->m_BitDeviceParameter1);
            Module1.SelectStoredIndex(cbAc1InOutOfRangeAlarm, pInverterChargerConfig->m_BitDeviceParameter2);
            Module1.SelectStoredIndex(cbShuntMismatchAlarm, pInverterChargerConfig->m_BitDeviceParameter3);
            Module1.SelectStoredIndex(cbTemperatureSensorErrorAlarm, pInverterChargerConfig->m_BitDeviceParameter4);
            // The alarm delay goes in unscaled, unlike the voltage set points above.
            nuAlarmDelay.Value = Module1.ClampToRange(nuAlarmDelay, pInverterChargerConfig->m_BitDeviceParameter11);
        }
    }
}
