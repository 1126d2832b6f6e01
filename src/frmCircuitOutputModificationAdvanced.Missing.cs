using System.Windows.Forms;

namespace BeldaNo
{
    // The missing half of frmCircuitOutputModificationAdvanced: its constructor and the load of the
    // dialog from a circuit output, the reverse of GetAdvancedSettings.
    public partial class frmCircuitOutputModificationAdvanced
    {
        public unsafe frmCircuitOutputModificationAdvanced()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                m_LoadConfig = (tCZoneGenericLoad*)Module1.@new((uint)sizeof(tCZoneGenericLoad));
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
        /// Shows the advanced settings of circuitOutput for the output channel it drives (load, whose
        /// word at +52 picks the H-bridge or high-side control types). Durations are tenths of the unit.
        /// </summary>
        public unsafe void SetAdvancedSettings(tZoneCircuitOutputConfig* circuitOutput, tCZoneGenericLoad* load)
        {
            int switching = circuitOutput->m_VoltageData;
            int timers = circuitOutput->m_TimerData;
            int flags = circuitOutput->m_ConfigFlags;
            if (load != null)
                *m_LoadConfig = *load;
            m_TimersAvailableForLoadType = true;
            m_CyclingAvailableForLoadType = true;

            chkbDisplayOnly.Checked = ((flags >> 25) & 1) != 0;
            SetDirectionalityLock(0);
            SetDirectionality((byte)((((flags >> 24) & 1) << 1) | ((flags >> 20) & 1)));
            chkbIgnoreOff.Checked = ((flags >> 23) & 1) != 0;
            SetOutputControlType(circuitOutput);
            pnlTimers.Enabled = pnlCycling.Enabled = ((switching >> 10) & 3) == 0;

            rbMinutes.Checked = ((flags >> 22) & 1) != 0;
            rbSeconds.Checked = !rbMinutes.Checked;
            int kind = (flags >> 16) & 15;
            cbTimerFunctionType.SelectedIndex = kind == 5 ? 1 : kind == 1 ? 4 : kind == 4 ? 5 : kind;
            decimal timeHigh = (decimal)((timers >> 16) & 65535) / 10;
            decimal timeLow = (decimal)(flags & 65535) / 10;
            Module1.SetNumericUpDownValue(nbTimerFunctionTime, kind == 5 ? timeHigh : timeLow);
            Module1.SetNumericUpDownValue(nbTimerFunctionActiveAfterTime, kind == 5 ? timeLow : timeHigh);

            chkbEnableCycling.Checked = ((switching >> 16) & 65535) != 0 || (timers & 65535) != 0;
            Module1.SetNumericUpDownValue(nbCycleOnTime, (decimal)((switching >> 16) & 65535) / 10);
            Module1.SetNumericUpDownValue(nbCycleOffTime, (decimal)(timers & 65535) / 10);
        }
    }
}
