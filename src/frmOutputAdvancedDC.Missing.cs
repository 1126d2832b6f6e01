namespace BeldaNo
{
    // The missing half of frmOutputAdvancedDC: the load of the dialog from an output channel, the reverse of
    // GetConfig and GetParallelledChannels, so that OK without changes writes back what the channel held.
    public partial class frmOutputAdvancedDC
    {
        /// <summary>
        /// Shows the advanced settings of an output channel and its paralleled channels. The run current is
        /// stored per channel in tenths of an amp and shown in amps for all paralleled channels; levels and
        /// times are tenths. Boxes of panels that GetConfig skips show the stored bits all the same.
        /// </summary>
        public unsafe void SetConfig(tZoneOutputChannelConfig* pOutputConfig, ulong parallelledChannels)
        {
            const decimal SCALE = 10;
            uint* pConfigWords = (uint*)pOutputConfig;
            uint limits = pConfigWords[10], alarms = pConfigWords[11], switches = pConfigWords[13];

            cbAmpsWatts.SelectedIndex = 0;
            for (int index = 0; index < m_ParallelCheckBoxes.Length; index++)
                m_ParallelCheckBoxes[index].Checked = ((parallelledChannels >> (index + m_Parallel_Channels_Offset)) & 1) != 0;
            Module1.SetNumericUpDownValue(nbNominalRunCurrent, (limits & 0xFF) * GetNumberOfParallelChannels() / SCALE);

            chkbLowRunCurrentSwitch.Checked = ((alarms >> 20) & 1) != 0;
            Module1.xfa(cbLowRunCurrentAlarmSeverity, (byte)((alarms >> 14) & 0xF));
            chkbRelayOnOffSystemOnSwitch.Checked = chkbSystemOnSwitch.Checked = ((switches >> 2) & 1) != 0;
            Module1.xfa(cbRelayOnOffOnAlarmSeverity, (byte)((alarms >> 10) & 0xF));
            Module1.xfa(cbSystemsOnAlarmSeverity, (byte)((alarms >> 10) & 0xF));

            Module1.SetNumericUpDownValue(nbAbsoluteLevelLimitHigh, (alarms & 0x3FF) / SCALE);
            Module1.SetNumericUpDownValue(nbHBridgeAbsoluteLevelLimitHigh, (alarms & 0x3FF) / SCALE);
            Module1.SetNumericUpDownValue(nbHBridgeAbsoluteLevelLimitLow, ((limits >> 16) & 0x3FF) / SCALE);
            Module1.SetNumericUpDownValue(nbAlarmDelay, ((limits >> 16) & 0x3FF) / SCALE);
            chkbExternalSystemsOn.Checked = ((switches >> 8) & 1) != 0;
            Module1.xfa(cbExternalSystemsOnAlarm, (byte)((switches >> 16) & 0xF));

            chkbInvert.Checked = ((pConfigWords[9] >> 20) & 1) != 0;
            chkbCanStayOn.Checked = ((alarms >> 18) & 1) != 0;
            cbPowerUpState.SelectedIndex = (int)((switches >> 6) & 1);
            chkStayOnDuringSleep.Checked = ((switches >> 20) & 1) != 0;
            chkbHBridgeOverCurrentAutoStop.Checked = ((switches >> 21) & 1) != 0;
            Module1.SetNumericUpDownValue(nbHBridgeFuseBlankingPeriod, ((switches >> 22) & 0xF) / SCALE);
        }
    }
}
