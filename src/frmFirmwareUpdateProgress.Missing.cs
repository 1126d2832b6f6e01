/*
 * Shows firmware update progress on the dialog held in the static pFrmFirmwareUpdateProgress, so a
 * caller needs no form reference; with no open dialog the report is dropped.
 */
using System;

namespace BeldaNo
{
    public partial class frmFirmwareUpdateProgress
    {
        // The firmware progress the network reports, shown on the open dialog; a finished or failed update
        // turns the button to "OK", which closes a dialog shown with ShowAutoClose.
        public static void UpdateState(_tJalneLorFirmwareState firmwareState, float progress, int total, int errors, int totalBytes, int progressBytes, ushort productId, byte errorDipswitch)
        {
            // The field is read once into a local so the null and disposed check and every write
            // below use the same form.
            frmFirmwareUpdateProgress form = pFrmFirmwareUpdateProgress;
            if (form == null || form.IsDisposed)
                return;
            // Only the four listed states set the status label; any other state keeps the earlier
            // text but still updates the bar and counters below.
            switch (firmwareState)
            {
                case _tJalneLorFirmwareState.FirmwareWaitingForDevices:
                    form.lblFirmwareState.Text = "Waiting for Devices (manually repower if necessary)";
                    form.btnFirmwareUpdate.Text = "Cancel";
                    break;
                case _tJalneLorFirmwareState.FirmwareTransferring:
                    form.lblFirmwareState.Text = "Updating " + total + " device(s): " + progressBytes + " of " + totalBytes + " bytes";
                    break;
                case _tJalneLorFirmwareState.FirmwareComplete:
                    form.lblFirmwareState.Text = "Update Complete (" + total + " device(s))";
                    break;
                case _tJalneLorFirmwareState.FirmwareError:
                    // A dipswitch of 0 gets its own text; 5 gives "Update Failed at dipswitch 5".
                    form.lblFirmwareState.Text = errorDipswitch == 0 ? "Update Failed: no device took the firmware" : "Update Failed at dipswitch " + errorDipswitch;
                    break;
            }
            // Truncates, then clamps to 0-100: 104.7 gives 104 and then 100, and -3.2 gives -3 and
            // then 0.
            int percent = Math.Max(0, Math.Min(100, (int)progress));
            form.pbFirmwareProgress.Value = percent;
            form.lblProgressPercent.Text = "(" + percent + "%)";
            form.lblTxRetries.Text = "Tx Retries: " + errors;
            if (firmwareState == _tJalneLorFirmwareState.FirmwareComplete || firmwareState == _tJalneLorFirmwareState.FirmwareError)
                form.btnFirmwareUpdate.Text = "OK";
        }
    }
}
