/*
 * Checks three small dialogs on their own. frmDialog returns the button pressed and uses its third
 * argument as the title; frmCircuitOutputTableNumeric edits a level in tenths; and
 * frmSystemModification refuses OK while the system name is empty.
 */
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public class CommonDialogTests
    {
        [Fact]
        public void MessageDialogReturnsTheButtonPressed()
        {
            string shownText = null;
            Ui.WhenShown<frmDialog>(d =>
            {
                shownText = d.Text;
                Ui.Press(d, "No");
            });
            // Pressing No in a Yes/No/Cancel dialog comes back as DialogResult.No, and the caption
            // argument becomes the form's Text.
            Assert.Equal(DialogResult.No, frmDialog.ShowDialogForm(null, "Save existing configuration before closing?", "Whoops!...", MessageBoxButtons.YesNoCancel));
            Assert.Equal("Whoops!...", shownText);
        }

        [Fact]
        public void NumericLevelIsEditedInTenthsOfAPercent()
        {
            using (frmCircuitOutputTableNumeric form = new frmCircuitOutputTableNumeric())
            {
                Ui.WhenShown<frmCircuitOutputTableNumeric>(f =>
                {
                    Ui.Get<NumericUpDown>(f, "nbPwmValue").Value = 45.5m;
                    Ui.Press(f, "OK");
                });
                // 45.5 entered replaces the starting 200 and is returned as 455, since the level
                // is handled in tenths.
                Assert.Equal(455, form.EditCircuitOutputTableNumeric(null, 200, false, "Level:"));
            }
        }

        [Fact]
        public void NumericLevelCancelledWithoutNegativesGivesTheMirroredValue()
        {
            using (frmCircuitOutputTableNumeric form = new frmCircuitOutputTableNumeric())
            {
                decimal shown = 0;
                Ui.WhenShown<frmCircuitOutputTableNumeric>(f =>
                {
                    shown = Ui.Get<NumericUpDown>(f, "nbPwmValue").Value;
                    Ui.Press(f, "Cancel");
                });
                // Starting from -250 with negatives not allowed, the box shows 25, and Cancel
                // returns 250 with the sign dropped rather than the -250 passed in.
                Assert.Equal(250, form.EditCircuitOutputTableNumeric(null, -250, false, "Level:"));
                Assert.Equal(25m, shown);
            }
        }

        [Fact]
        public void SystemNameIsRequiredBeforeOk()
        {
            using (frmSystemModification form = new frmSystemModification())
            {
                form.SetSystemName("New JalneLor System");
                bool refused = false;
                Ui.WhenShown<frmSystemModification>(f =>
                {
                    Ui.Get<TextBox>(f, "tbSystemName").Text = "";
                    Ui.WhenShown<frmDialog>(d => Ui.Press(d, "OK"));
                    Ui.Press(f, "OK");
                    // Refusal is seen as the form still being visible with DialogResult None after
                    // OK with an empty name; the message dialog that appears is dismissed first.
                    refused = f.Visible && f.DialogResult == DialogResult.None;
                    Ui.Get<TextBox>(f, "tbSystemName").Text = "Sea Breeze";
                    Ui.Press(f, "OK");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.True(refused);
                // The second OK, with a name filled in, closes the form with OK, and GetSystemName
                // returns the new name rather than the one set before showing.
                Assert.Equal("Sea Breeze", form.GetSystemName());
            }
        }
    }
}
