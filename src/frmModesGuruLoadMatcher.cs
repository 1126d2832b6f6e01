using System;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// The modes guru's load matcher. The guru only creates and disposes it: the CSV import that
    /// would match loads is hidden in the guru's designer.
    /// </summary>
    public class frmModesGuruLoadMatcher : Form
    {
        public frmModesGuruLoadMatcher()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmModesGuruLoadMatcher";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "JalneLor Modes Guru: Match Loads";
            this.ResumeLayout(false);
        }
    }
}
