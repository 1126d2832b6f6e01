/*
 * Modal progress dialog for a firmware update whose single button serves as both Cancel and OK,
 * with its text acting as the state. A click closes the dialog with Cancel or OK depending on that
 * text. Closing while it still reads Cancel asks the user to confirm, unless ExitingFromConfig was
 * set first. ShowAutoClose shows the dialog so that it closes itself with OK as soon as the button
 * text changes to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;

namespace BeldaNo
{
    public partial class frmFirmwareUpdateProgress : Form
    {
        /// <summary>
        /// Holds the most recently constructed instance; each constructor call overwrites it.
        /// </summary>
        static frmFirmwareUpdateProgress pFrmFirmwareUpdateProgress = null;
        /// <summary>
        /// When set before closing, skips the cancel confirmation once; the closing handler clears
        /// it after every close attempt, whether or not the close goes ahead.
        /// </summary>
        public bool ExitingFromConfig;
        /// <summary>
        /// Static, so shared by all instances; true only while ShowAutoClose has the dialog open.
        /// </summary>
        private static bool m_AutoClose;

        private Label lblTxRetries;
        private Label lblUpdatingHeading;
        private Label lblNumberAndType;
        private ProgressBar pbFirmwareProgress;
        private Label lblProgress;
        private Label lblProgressPercent;
        private Button btnFirmwareUpdate;
        private Label lblFirmwareStateHeading;
        private Label lblFirmwareState;
        private System.ComponentModel.Container components = null;

        public frmFirmwareUpdateProgress()
        {
            bool constructed = false;
            try
            {
                pFrmFirmwareUpdateProgress = this;
                InitializeComponent();
                this.ExitingFromConfig = false;
                m_AutoClose = false;
                constructed = true;
            }
            finally
            {
                // If InitializeComponent throws, the half-built form is disposed before the
                // exception propagates.
                if (!constructed)
                    base.Dispose(true);
            }
        }

        public bool ShowAutoClose()
        {
            m_AutoClose = true;

            // Both result paths clear the flag so that later text changes to OK no longer close
            // the form on their own.
            if (ShowDialog() == DialogResult.Cancel)
            {
                m_AutoClose = false;
                return false;
            }
            m_AutoClose = false;
            return true;
        }

        public void SetNumberAndType(string numberAndType)
        {
            lblNumberAndType.Text = numberAndType;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirmwareUpdateProgress));
            this.lblUpdatingHeading = new Label();
            this.lblNumberAndType = new Label();
            this.pbFirmwareProgress = new ProgressBar();
            this.lblProgress = new Label();
            this.lblProgressPercent = new Label();
            this.btnFirmwareUpdate = new Button();
            this.lblFirmwareStateHeading = new Label();
            this.lblFirmwareState = new Label();
            this.lblTxRetries = new Label();
            this.SuspendLayout();
            // 
            // lblUpdatingHeading
            // 
            this.lblUpdatingHeading.AutoSize = true;
            this.lblUpdatingHeading.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdatingHeading.Location = new Point(33, 24);
            this.lblUpdatingHeading.Name = "lblUpdatingHeading";
            this.lblUpdatingHeading.Size = new Size(75, 19);
            this.lblUpdatingHeading.TabIndex = 0;
            this.lblUpdatingHeading.Text = "Updating:";
            // 
            // lblNumberAndType
            // 
            this.lblNumberAndType.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberAndType.Location = new Point(116, 24);
            this.lblNumberAndType.Name = "lblNumberAndType";
            this.lblNumberAndType.Size = new Size(608, 86);
            this.lblNumberAndType.TabIndex = 1;
            this.lblNumberAndType.Text = "16 Switch Control Interfaces ";
            // 
            // pbFirmwareProgress
            // 
            this.pbFirmwareProgress.Location = new Point(121, 127);
            this.pbFirmwareProgress.Name = "pbFirmwareProgress";
            this.pbFirmwareProgress.Size = new Size(499, 20);
            this.pbFirmwareProgress.TabIndex = 2;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new Point(35, 126);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new Size(71, 19);
            this.lblProgress.TabIndex = 3;
            this.lblProgress.Text = "Progress:";
            // 
            // lblProgressPercent
            // 
            this.lblProgressPercent.AutoSize = true;
            this.lblProgressPercent.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressPercent.Location = new Point(626, 127);
            this.lblProgressPercent.Name = "lblProgressPercent";
            this.lblProgressPercent.Size = new Size(55, 19);
            this.lblProgressPercent.TabIndex = 4;
            this.lblProgressPercent.Text = "(100%)";
            // 
            // btnFirmwareUpdate
            // 
            this.btnFirmwareUpdate.Font = new Font("Calibri", 12F, FontStyle.Bold);
            this.btnFirmwareUpdate.Location = new Point(284, 182);
            this.btnFirmwareUpdate.Name = "btnFirmwareUpdate";
            this.btnFirmwareUpdate.Size = new Size(179, 43);
            this.btnFirmwareUpdate.TabIndex = 15;
            this.btnFirmwareUpdate.Text = "Cancel";
            this.btnFirmwareUpdate.UseVisualStyleBackColor = true;
            this.btnFirmwareUpdate.TextChanged += new EventHandler(this.btnFirmwareUpdate_TextChanged);
            this.btnFirmwareUpdate.Click += new EventHandler(this.btnFirmwareUpdate_Click);
            // 
            // lblFirmwareStateHeading
            // 
            this.lblFirmwareStateHeading.AutoSize = true;
            this.lblFirmwareStateHeading.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareStateHeading.Location = new Point(42, 85);
            this.lblFirmwareStateHeading.Name = "lblFirmwareStateHeading";
            this.lblFirmwareStateHeading.Size = new Size(56, 19);
            this.lblFirmwareStateHeading.TabIndex = 16;
            this.lblFirmwareStateHeading.Text = "Status:";
            // 
            // lblFirmwareState
            // 
            this.lblFirmwareState.AutoSize = true;
            this.lblFirmwareState.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareState.Location = new Point(116, 85);
            this.lblFirmwareState.Name = "lblFirmwareState";
            this.lblFirmwareState.Size = new Size(362, 19);
            this.lblFirmwareState.TabIndex = 17;
            this.lblFirmwareState.Text = "Waiting for Devices (manually repower if necessary)";
            // 
            // lblTxRetries
            // 
            this.lblTxRetries.AutoSize = true;
            this.lblTxRetries.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTxRetries.Location = new Point(118, 156);
            this.lblTxRetries.Name = "lblTxRetries";
            this.lblTxRetries.Size = new Size(75, 15);
            this.lblTxRetries.TabIndex = 18;
            this.lblTxRetries.Text = "Tx Retries: 0";
            this.lblTxRetries.TextAlign = ContentAlignment.TopRight;
            // 
            // frmFirmwareUpdateProgress
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(742, 246);
            this.Controls.Add(this.lblTxRetries);
            this.Controls.Add(this.lblFirmwareState);
            this.Controls.Add(this.lblFirmwareStateHeading);
            this.Controls.Add(this.btnFirmwareUpdate);
            this.Controls.Add(this.lblProgressPercent);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pbFirmwareProgress);
            this.Controls.Add(this.lblUpdatingHeading);
            this.Controls.Add(this.lblNumberAndType);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFirmwareUpdateProgress";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "JalneLor Firmware Updater:";
            this.FormClosing += new FormClosingEventHandler(this.frmFirmwareUpdateProgress_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnFirmwareUpdate_Click(object sender, EventArgs e)
        {
            if (btnFirmwareUpdate.Text == "Cancel")
                DialogResult = DialogResult.Cancel;
            else
                DialogResult = DialogResult.OK;
        }

        private void frmFirmwareUpdateProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting DialogResult from the Cancel click also lands here, so answering anything
            // but OK to the prompt keeps the dialog open.
            if (!this.ExitingFromConfig && btnFirmwareUpdate.Text == "Cancel" && frmDialog.ShowDialogForm(this, "\n\r    CANCEL FIRMWARE UPDATE?\n\r\n\r    (Devices must be repowered before updating again!)    ", "Firmware Updater:", MessageBoxButtons.OKCancel) != DialogResult.OK)
                e.Cancel = true;

            this.ExitingFromConfig = false;
        }

        private void btnFirmwareUpdate_TextChanged(object sender, EventArgs e)
        {
            // The text is OK here, so the closing handler's confirmation is skipped and the dialog
            // closes straight away.
            if (m_AutoClose && btnFirmwareUpdate.Text == "OK")
                DialogResult = DialogResult.OK;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try {
                    if (components != null) {
                        components.Dispose();
                    }
                }
                finally {
                    base.Dispose(true);
                }
            } else
                base.Dispose(false);
        }
    }
}
