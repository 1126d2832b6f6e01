using System;

namespace BeldaNo
{
    public partial class frmDCMeterBatterySettings
    {
        /// <summary>
        /// Asks the module metering the battery to take its state of charge as full (request 18).
        /// </summary>
        private void btnSetBatteryFullyCharged_Click(object sender, EventArgs e)
        {
            Module1.SendMessageCZoneCalibrationRequest(g_DipSwitch, 18, g_DcChannelNumber, 0, 0, 0);
        }
    }
}
