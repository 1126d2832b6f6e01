/*
 * Starts live AC voltage readings for the form's dipswitch and channel index when the form is
 * shown, and stops them when it closes.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmAcVoltageCalibration
    {
        private void frmAcVoltageCalibration_Shown(object sender, EventArgs e)
        {
            Module1.StartLiveReadings(LiveReading.AcVoltage, g_DipSwitch, g_ChannelIndex);
        }

        private void frmAcVoltageCalibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.StopLiveReadings();
        }
    }
}
