/*
 * Calibrates one output channel's current. While the form is shown, it streams live current
 * readings for the channel, and its buttons send calibration requests. g_ChannelIndex packs both
 * targets: the dipswitch in bits 8-15 and the channel in the low byte, so 0x0503 is dipswitch 5,
 * channel 3. Closing the form stops the readings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    // The handlers frmOutputModificationAdvancedCurrentCal's file lacks: live current of the channel while
    // shown, and the calibration requests (14 zero current, 15 current in tenths of an amp, 16 defaults).
    public partial class frmOutputModificationAdvancedCurrentCal
    {
        private byte Dipswitch => (byte)(g_ChannelIndex >> 8);

        private byte Channel => (byte)g_ChannelIndex;

        private void frmOutputModificationAdvancedCurrentCal_Shown(object sender, EventArgs e)
        {
            Module1.StartLiveReadings(LiveReading.OutputCurrent, Dipswitch, Channel);
        }

        private void frmOutputModificationAdvancedCurrentCal_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.StopLiveReadings();
        }

        private void btnSetZeroCurrent_Click(object sender, EventArgs e)
        {
            // A red reading means there is no data, and no request is sent.
            if (tbExistingCurrentMeasurement.ForeColor == Color.Red)
                frmDialog.ShowDialogForm(this, "No Data for Calibration.", "Whoops!...", MessageBoxButtons.OK);
            else
                Module1.SendMessageCZoneCalibrationRequest(Dipswitch, 14, Channel, 0, 0, 0);
        }

        private void btnSetCorrectNonZeroCurrent_Click(object sender, EventArgs e)
        {
            if (tbExistingCurrentMeasurement.ForeColor == Color.Red)
            {
                frmDialog.ShowDialogForm(this, "No Data for Calibration.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // An empty box or a value of zero or less is refused before any request is sent.
            if (tbCorrectNonZeroCurrent.Text == "" || Convert.ToDouble(tbCorrectNonZeroCurrent.Text) <= 0d)
            {
                frmDialog.ShowDialogForm(this, "Enter the Non-Zero Current flowing in the Load.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // The current is sent in tenths, rounded, so 2.34 gives 23.
            g_AmpsX10 = (ushort)Math.Round(Convert.ToDouble(tbCorrectNonZeroCurrent.Text) * 10d);
            Module1.SendMessageCZoneCalibrationRequest(Dipswitch, 15, Channel, g_AmpsX10, 0, 0);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sent without the no-data check that the other two buttons make.
            Module1.SendMessageCZoneCalibrationRequest(Dipswitch, 16, Channel, 0, 0, 0);
        }
    }
}
