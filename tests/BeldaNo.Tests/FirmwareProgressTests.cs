/*
 * Checks the firmware update and download progress dialogs: that an update form closes itself when
 * done, that cancelling asks for confirmation first, and that the download bar stays within its
 * range while the label shows the raw percent.
 */
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public class FirmwareProgressTests
    {
        [Fact]
        public void UpdateProgressClosesItselfWhenTheUpdateFinishes()
        {
            using (frmFirmwareUpdateProgress form = new frmFirmwareUpdateProgress())
            {
                // Setting the button's text to "OK" is what the form treats as the finished state,
                // so ShowAutoClose returns true.
                Ui.WhenShown<frmFirmwareUpdateProgress>(f => Ui.Get<Button>(f, "btnFirmwareUpdate").Text = "OK");
                Assert.True(form.ShowAutoClose());
            }
        }

        [Fact]
        public void CancellingAnUpdateAsksFirstAndRefusalKeepsItRunning()
        {
            using (frmFirmwareUpdateProgress form = new frmFirmwareUpdateProgress())
            {
                bool keptOpen = false;
                Ui.WhenShown<frmFirmwareUpdateProgress>(f =>
                {
                    // The first confirmation is refused, so the progress form must still be
                    // visible; the second is accepted and ShowAutoClose returns false.
                    Ui.WhenShown<frmDialog>(d => Ui.Press(d, "Cancel"));
                    Ui.Press(f, "Cancel");
                    keptOpen = f.Visible;
                    Ui.WhenShown<frmDialog>(d => Ui.Press(d, "OK"));
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ShowAutoClose());
                Assert.True(keptOpen);
            }
        }

        [Fact]
        public void DownloadProgressShowsThePercentAndKeepsTheBarInRange()
        {
            using (frmFirmwareDownloadProgress form = new frmFirmwareDownloadProgress())
            {
                // The label shows the raw value while the bar is held at its maximum of 100; a
                // negative value puts the bar at 0.
                form.UpdateProgress(120);
                Assert.Equal("(120%)", Ui.Get<Label>(form, "lblProgressPercent").Text);
                Assert.Equal(100, Ui.Get<ProgressBar>(form, "pbFirmwareProgress").Value);
                form.UpdateProgress(-5);
                Assert.Equal(0, Ui.Get<ProgressBar>(form, "pbFirmwareProgress").Value);
            }
        }
    }
}
