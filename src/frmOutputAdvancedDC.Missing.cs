namespace BeldaNo
{
    // The missing half of frmOutputAdvancedDC: the panels of the edited channel's kind, and the load of the dialog
    // from an output channel, the reverse of GetConfig and GetParallelledChannels, so that OK without changes
    // writes back what the channel held.
    public partial class frmOutputAdvancedDC
    {
        /// <summary>
        /// Shows the panels of the channel's kind, each with the flag GetConfig reads, stacked 10 pixels apart with
        /// the buttons below them. Every output has the run current, power-up and sleep panels; an H-bridge load has
        /// the H-bridge panel, any other load the PWM level that GetConfig writes in its place; a channel that may be
        /// paralleled has the parallel panel, with a box for each channel it may be paralleled with. No module of the
        /// program is a relay module or a systems adapter, so the relay and external systems-on panels stay hidden.
        /// </summary>
        public void SetChannel(_tLoadType loadType, ulong parallellableChannels)
        {
            bool hBridge = loadType == _tLoadType.Load_HBridge;
            bool[] visible = { true, false, !hBridge, hBridge, false, parallellableChannels != 0, true, true };
            int top = pnlCurrent.Top;
            for (int index = 0; index < m_ConfigPanels.Length; index++)
            {
                m_VisibleConfigPanels[index] = m_ConfigPanels[index].Visible = visible[index];
                if (visible[index])
                {
                    m_ConfigPanels[index].Top = top;
                    top += m_ConfigPanels[index].Height + 10;
                }
            }
            for (int index = 0; index < m_ParallelCheckBoxes.Length; index++)
                m_ParallelCheckBoxes[index].Enabled = ((parallellableChannels >> (index + m_Parallel_Channels_Offset)) & 1) != 0;
            ClientSize = new System.Drawing.Size(ClientSize.Width, top + btnOutputConfigurationAdvancedOk.Height + 13);
        }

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
            Module1.SelectAlarmSeverity(cbLowRunCurrentAlarmSeverity, (byte)((alarms >> 14) & 0xF));
            chkbRelayOnOffSystemOnSwitch.Checked = chkbSystemOnSwitch.Checked = ((switches >> 2) & 1) != 0;
            Module1.SelectAlarmSeverity(cbRelayOnOffOnAlarmSeverity, (byte)((alarms >> 10) & 0xF));
            Module1.SelectAlarmSeverity(cbSystemsOnAlarmSeverity, (byte)((alarms >> 10) & 0xF));

            Module1.SetNumericUpDownValue(nbAbsoluteLevelLimitHigh, (alarms & 0x3FF) / SCALE);
            Module1.SetNumericUpDownValue(nbHBridgeAbsoluteLevelLimitHigh, (alarms & 0x3FF) / SCALE);
            Module1.SetNumericUpDownValue(nbHBridgeAbsoluteLevelLimitLow, ((limits >> 16) & 0x3FF) / SCALE);
            Module1.SetNumericUpDownValue(nbAlarmDelay, ((limits >> 16) & 0x3FF) / SCALE);
            chkbExternalSystemsOn.Checked = ((switches >> 8) & 1) != 0;
            Module1.SelectAlarmSeverity(cbExternalSystemsOnAlarm, (byte)((switches >> 16) & 0xF));

            chkbInvert.Checked = ((pConfigWords[9] >> 20) & 1) != 0;
            chkbCanStayOn.Checked = ((alarms >> 18) & 1) != 0;
            cbPowerUpState.SelectedIndex = (int)((switches >> 6) & 1);
            chkStayOnDuringSleep.Checked = ((switches >> 20) & 1) != 0;
            chkbHBridgeOverCurrentAutoStop.Checked = ((switches >> 21) & 1) != 0;
            Module1.SetNumericUpDownValue(nbHBridgeFuseBlankingPeriod, ((switches >> 22) & 0xF) / SCALE);
        }
    }
}
