/*
 * Enables OK only while the code box holds text. On OK it accepts only one fixed code and closes
 * with OK; any other entry shows a message, empties the box and puts focus back there, so the
 * dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    // The login check: only the code that StartNoShow passes opens the program.
    public partial class frmConfigureToolSettings : Form
    {
        private void tbConfigureToolSettingsUnlockInput_TextChanged(object sender, EventArgs e)
        {
            this.btnOk.Enabled = this.tbConfigureToolSettingsActivationCodeInput.Text.Length > 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, with no trimming.
            if (this.tbConfigureToolSettingsActivationCodeInput.Text == "SYTELOR")
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            frmDialog.ShowDialogForm(this, "The login code is not valid.", "Login", MessageBoxButtons.OK);
            this.tbConfigureToolSettingsActivationCodeInput.Clear();
            this.tbConfigureToolSettingsActivationCodeInput.Focus();
        }
    }
}
