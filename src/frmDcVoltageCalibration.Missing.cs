using System;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmDcVoltageCalibration
    {
        /// <summary>
        /// Sets the non-zero point: the live reading is the entered voltage (hundredths of a volt); the
        /// 20 A meter takes the point into its own calibration as well.
        /// </summary>
        private unsafe void button1_Click(object sender, EventArgs e)
        {
            if (tbExistingVoltageMeasurement.ForeColor == Color.Red || tbNonZeroVoltage.Text == "")
            {
                frmDialog.ShowDialogForm(this, "No Data for Calibration.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            g_pDcMeterConfig->calibrationValue = g_LiveRawData;
            g_pDcMeterConfig->calVoltage = (ushort)Math.Round(Convert.ToDouble(tbNonZeroVoltage.Text) * 100);
            if (m_ModuleType == tModuleType.WTMI_MODTYPE_MCZ1CH20A)
            {
                Module1.SendMessageCZoneCalibrationRequest(g_DipSwitch, 13, g_ChannelIndex, g_pDcMeterConfig->calVoltage, 0, 0);
            }
        }

        private void frmDcVoltageCalibration_Shown(object sender, EventArgs e)
        {
            Module1.StartLiveReadings(LiveReading.DcVoltage, g_DipSwitch, g_ChannelIndex);
        }

        private void frmDcVoltageCalibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.StopLiveReadings();
        }
    }
}
