using System;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmDcCurrentCalibration
    {
        /// <summary>
        /// Sets the non-zero point: the live reading is the entered current (tenths of an amp); the
        /// modules that calibrate themselves take the point as well, as with the zero point.
        /// </summary>
        unsafe private void btnSetCorrectNonZeroCurrent_Click(object sender, EventArgs e)
        {
            if (tbExistingCurrentMeasurement.ForeColor == Color.Red)
            {
                frmDialog.ShowDialogForm(this, "No Data for Calibration.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            g_pDcMeterConfig->nonZeroCalibrationValue = g_LiveRawData;
            g_pDcMeterConfig->nonZeroCalibrationAmps = (int)(nbNonZeroCurrent.Value * 10);
            if (m_ModuleType == tModuleType.eM_IOM44 || m_ModuleType == tModuleType.eM_UIO88 || m_ModuleType == tModuleType.eM_UIO22 || m_ModuleType == tModuleType.eM_DCM44)
            {
                Module1.SendMessageCZoneCalibrationRequest(g_DipSwitch, 15, g_ChannelIndex, g_pDcMeterConfig->nonZeroCalibrationAmps, 0, 0);
            }
        }

        /// <summary>
        /// A second non-zero point instead of the zero point: the zero reading is where the line through
        /// the two points meets zero amps.
        /// </summary>
        unsafe private void btnSetSecondaryNonZeroAmps_Click(object sender, EventArgs e)
        {
            int secondaryAmps = (int)(nbSecondaryNonZeroCurrent.Value * 10);
            if (tbExistingCurrentMeasurement.ForeColor == Color.Red)
            {
                frmDialog.ShowDialogForm(this, "No Data for Calibration.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            if (secondaryAmps == g_pDcMeterConfig->nonZeroCalibrationAmps)
            {
                frmDialog.ShowDialogForm(this, "Set the Non-Zero Amps first, then a Secondary Non-Zero current that differs from it.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            double countsPerTenthAmp = (double)(g_pDcMeterConfig->nonZeroCalibrationValue - g_LiveRawData) / (g_pDcMeterConfig->nonZeroCalibrationAmps - secondaryAmps);
            g_pDcMeterConfig->zeroCurrentCalibrationValue = (int)Math.Round(g_LiveRawData - secondaryAmps * countsPerTenthAmp);
        }

        private void frmDcCurrentCalibration_Shown(object sender, EventArgs e)
        {
            Module1.StartLiveReadings(LiveReading.DcCurrent, g_DipSwitch, g_ChannelIndex);
        }

        private void frmDcCurrentCalibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.StopLiveReadings();
        }
    }
}
