/*
 * Shows firmware download progress: the caller sets a status line, pushes percentage updates and
 * finally calls CloseProgress. The m_AutoClosing flag links CloseProgress to the closing handler,
 * which cancels any close that runs while the flag is false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldaNo {
    public class frmFirmwareDownloadProgress : System.Windows.Forms.Form {

        /// <summary>
        /// True only while CloseProgress is running Close, so the closing handler can tell that
        /// close apart from the others.
        /// </summary>
        protected bool m_AutoClosing;
        protected frmDialog m_CloseDialog;
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.Container components;


        public frmFirmwareDownloadProgress() {
            try {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
            }
            catch {
                // Releases any controls that were already created before the construction failure
                // is rethrown.
                Dispose();
                throw;
            }

            m_AutoClosing = false;
        }


        public void SetDownloadingString(String downloadingString)
        {
            lblDownloadingString.Text = downloadingString;
        }

        public void UpdateProgress(int progress)
        {
            // The label uses the value before it is clamped, so 120 shows "(120%)" while the bar
            // is set to 100.
            lblProgressPercent.Text = "(" + progress.ToString("F0") + "%)";
            if (progress < 0)
            {
                progress = 0;
            }
            else if (progress > 100)
            {
                progress = 100;
            }
            
            // ProgressBar.Value throws outside Minimum..Maximum, and the default range of 0..100
            // is left unchanged in InitializeComponent.
            pbFirmwareProgress.Value = progress;
        }

        public void CloseProgress()
        {
            m_AutoClosing = true;
            // The flag is reset after Close returns so that later closes are refused again.
            Close();
            m_AutoClosing = false;
        }

        private System.Windows.Forms.Label lblDownloadingString;
        private System.Windows.Forms.ProgressBar pbFirmwareProgress;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label lblProgressPercent;
        private System.Windows.Forms.Button btnFirmwareUpdate;

        /// <summary>Dispose of resources.</summary>
        protected override void Dispose(Boolean A_0) {
            try {
                if (A_0) {
                    if (components != null) {
                        ((System.IDisposable)components).Dispose();
                    }
                }
            }
            finally {
                base.Dispose(A_0);
            }
        }

        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirmwareDownloadProgress));
            this.lblDownloadingString = new System.Windows.Forms.Label();
            this.pbFirmwareProgress = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lblProgressPercent = new System.Windows.Forms.Label();
            this.btnFirmwareUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDownloadingString
            // 
            this.lblDownloadingString.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblDownloadingString.Location = new System.Drawing.Point(142, 35);
            this.lblDownloadingString.Name = "lblDownloadingString";
            this.lblDownloadingString.Size = new System.Drawing.Size(506, 47);
            this.lblDownloadingString.TabIndex = 1;
            this.lblDownloadingString.Text = "16 Switch Control Interfaces ";
            // 
            // pbFirmwareProgress
            // 
            this.pbFirmwareProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbFirmwareProgress.Location = new System.Drawing.Point(147, 69);
            this.pbFirmwareProgress.Name = "pbFirmwareProgress";
            this.pbFirmwareProgress.Size = new System.Drawing.Size(499, 23);
            this.pbFirmwareProgress.Step = 1;
            this.pbFirmwareProgress.TabIndex = 2;
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgress.AutoSize = true;
            this.lblProgress.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new System.Drawing.Point(55, 66);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(91, 26);
            this.lblProgress.TabIndex = 3;
            this.lblProgress.Text = "Progress:";
            // 
            // lblProgressPercent
            // 
            this.lblProgressPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgressPercent.AutoSize = true;
            this.lblProgressPercent.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblProgressPercent.Location = new System.Drawing.Point(652, 66);
            this.lblProgressPercent.Name = "lblProgressPercent";
            this.lblProgressPercent.Size = new System.Drawing.Size(74, 26);
            this.lblProgressPercent.TabIndex = 4;
            this.lblProgressPercent.Text = "(100%)";
            // 
            // btnFirmwareUpdate
            // 
            this.btnFirmwareUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirmwareUpdate.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnFirmwareUpdate.Location = new System.Drawing.Point(311, 112);
            this.btnFirmwareUpdate.Name = "btnFirmwareUpdate";
            this.btnFirmwareUpdate.Size = new System.Drawing.Size(179, 43);
            this.btnFirmwareUpdate.TabIndex = 15;
            this.btnFirmwareUpdate.Text = "Cancel";
            this.btnFirmwareUpdate.UseVisualStyleBackColor = true;
            this.btnFirmwareUpdate.Click += new System.EventHandler(this.btnFirmwareUpdate_Click);
            // 
            // frmFirmwareDownloadProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 167);
            this.Controls.Add(this.btnFirmwareUpdate);
            this.Controls.Add(this.lblProgressPercent);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pbFirmwareProgress);
            this.Controls.Add(this.lblDownloadingString);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFirmwareDownloadProgress";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CZone Software Download Progress:";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void btnFirmwareUpdate_Click(object sender, EventArgs e)
        {
            // Only sets DialogResult and leaves m_AutoClosing false.
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmFirmwareDownloadProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_AutoClosing)
            {
            }
            else
            {
                // Refuses every close that CloseProgress did not start.
                e.Cancel = true;
            }
        }
    }
}
