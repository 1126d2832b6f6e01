/*
 * Builds an empty 390 by 150 fixed dialog titled for a firmware update check, centred on its owner
 * and kept off the taskbar; a throw during layout setup disposes the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    // Held by the main window (m_frmFirmwareCheckDialog); no line of the program calls it yet, so it has only its constructor.
    public class frmFirmwareCheckDialog : Form
    {
        public frmFirmwareCheckDialog()
        {
            bool constructed = false;
            try
            {
                InitializeComponent();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(390, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmFirmwareCheckDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Firmware Update Check:";
            this.ResumeLayout(false);
        }
    }
}
