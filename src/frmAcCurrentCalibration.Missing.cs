/*
 * Starts live AC current readings for the form's dipswitch and channel index when the form is
 * shown, and stops them when it closes.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmAcCurrentCalibration
    {
        private void frmAcCurrentCalibration_Shown(object sender, EventArgs e)
        {
            Module1.StartLiveReadings(LiveReading.AcCurrent, g_DipSwitch, g_ChannelIndex);
        }

        private void frmAcCurrentCalibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.StopLiveReadings();
        }
    }
}
