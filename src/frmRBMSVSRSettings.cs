/*
 * A modal dialog that edits voltage-sensitive switch settings and packs them into a
 * caller-supplied tVSRConfig through a pointer. SetNominalVoltage and SetEngines change the
 * spinner ranges and the port checkbox. Modify shows the dialog and reports whether OK closed it.
 * GetValues reads whatever the controls hold, so it carries user edits only when called after the
 * dialog. The ValueChanged handlers keep the charging threshold above the flat threshold, and
 * checkbox changes enable or disable the threshold controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeldaNo
{
    public class frmRBMSVSRSettings : Form
    {
        public frmRBMSVSRSettings()
        {
            try
            {
                InitializeComponent();

                // Both defaults sit inside the designer range of 0 to 32 V. The charging value is
                // above the flat value. The ValueChanged handlers skip these writes because
                // neither spinner has focus yet.
                nbBatteryChargingThreshold.Value = (decimal)13.3;
                nbBatteryFlatThreshold.Value = (decimal)12.7;

                // While false, UpdateSettingsEnabled never enables the dual-sense checkbox.
                m_IsDualSenseFeatureEnabled = false;
            }
            catch   // cleanup controls on exception.
            {
                // Releases any controls InitializeComponent already created before the exception
                // propagates.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// A nonzero index selects a 15–30 V range, and zero selects 8–15 V. Existing values are
        /// doubled or halved to follow the range, for example 13.3 to 26.6 and back to 13.3.
        /// </summary>
        public void SetNominalVoltage(uint nominalVoltageIndex)
        {
            if (nominalVoltageIndex > 0)
            {
                // Maximum is raised first, because NumericUpDown throws when Value is set above
                // Maximum, and the old maximum may be 15.
                nbBatteryChargingThreshold.Maximum = (decimal)30;
                nbBatteryFlatThreshold.Maximum = (decimal)30;

                if (nbBatteryChargingThreshold.Value < (decimal)18)
                {
                    decimal batteryChargingThreshold = nbBatteryChargingThreshold.Value * (decimal)2;

                    if (batteryChargingThreshold > nbBatteryChargingThreshold.Maximum)
                        batteryChargingThreshold = nbBatteryChargingThreshold.Maximum;

                    nbBatteryChargingThreshold.Value = batteryChargingThreshold;
                }

                if (nbBatteryFlatThreshold.Value < (decimal)18)
                {
                    decimal batteryFlatThreshold = nbBatteryFlatThreshold.Value * (decimal)2;

                    if (batteryFlatThreshold > nbBatteryFlatThreshold.Maximum)
                        batteryFlatThreshold = nbBatteryFlatThreshold.Maximum;

                    nbBatteryFlatThreshold.Value = batteryFlatThreshold;
                }

                // Minimum is raised only after doubling, because raising it first would clamp 13.3
                // up to 15, which would then double to 30.
                nbBatteryChargingThreshold.Minimum = (decimal)15;
                nbBatteryFlatThreshold.Minimum = (decimal)15;
            }
            else
            {
                // In the low range, Minimum drops first and Maximum drops last, so values are
                // halved before the new maximum clamps them. A value of exactly 18 is not halved
                // and ends at 15.
                nbBatteryChargingThreshold.Minimum = (decimal)8;
                nbBatteryFlatThreshold.Minimum = (decimal)8;

                if (nbBatteryChargingThreshold.Value > (decimal)18)
                    nbBatteryChargingThreshold.Value = nbBatteryChargingThreshold.Value / (decimal)2;

                if (nbBatteryFlatThreshold.Value > (decimal)18)
                    nbBatteryFlatThreshold.Value = nbBatteryFlatThreshold.Value / (decimal)2;

                nbBatteryChargingThreshold.Maximum = (decimal)15;
                nbBatteryFlatThreshold.Maximum = (decimal)15;
            }
        }

        /// <summary>
        /// Three engines show the port checkbox. Otherwise the port checkbox is hidden, bit 1 of
        /// other (the port bit GetValues writes) is cleared, and the center checkbox is relabelled
        /// Port. It still drives bit 2.
        /// </summary>
        public unsafe void SetEngines(uint engines, tVSRConfig* vsrConfig)
        {
            if (engines == 3)
            {
                chkbPortVSREnabled.Enabled = true;
                chkbPortVSREnabled.Visible = true;

                chkbCenterVSREnabled.Text = "Center VSS Enabled";
            }
            else
            {
                chkbPortVSREnabled.Enabled = false;
                chkbPortVSREnabled.Visible = false;

                // Clear port VSR.
                vsrConfig->other &= 0xFFFFFFFDu;

                chkbCenterVSREnabled.Text = "Port VSS Enabled";
            }
        }

        /// <summary>
        /// thresholds holds hundredths of a volt: the charging value in the low 16 bits and the
        /// flat value in the high 16 bits. For example, 13.3 becomes 1330 and 12.7 becomes 1270,
        /// and the 30 V maximum, 3000, fits a ushort.
        /// </summary>
        public unsafe void GetValues(tVSRConfig* vsrConfig)
        {
            ushort batteryChargingThreshold = (ushort)(nbBatteryChargingThreshold.Value * 100);
            vsrConfig->thresholds = (vsrConfig->thresholds & 0xFFFF0000u) | (batteryChargingThreshold & 0x0000FFFFu);

            ushort batteryFlatThreshold = (ushort)(nbBatteryFlatThreshold.Value * 100);
            vsrConfig->thresholds = (vsrConfig->thresholds & 0x0000FFFFu) | ((batteryFlatThreshold & 0x0000FFFFu) << 16);

            // The low nibble of other holds bit 0 dual-sense, bit 1 port, bit 2 center and bit 3
            // starboard, and bits 4–31 are kept. This line clears the nibble, and each later line
            // ORs in its bit over the earlier ones. Port and starboard checked alone give 0xA.
            vsrConfig->other = (vsrConfig->other & 0xFFFFFFF0) | ((chkbDualSenseEnabled.Checked ? 1u : 0u) & 0x00000001 & 0x0000000F);
            vsrConfig->other = (vsrConfig->other & 0xFFFFFFF0) | ((vsrConfig->other & 0x0000000F | (((chkbPortVSREnabled.Checked ? 1u : 0u) & 0x00000001) << 1)) & 0x0000000F);
            vsrConfig->other = (vsrConfig->other & 0xFFFFFFF0) | ((vsrConfig->other & 0x0000000F | (((chkbCenterVSREnabled.Checked ? 1u : 0u) & 0x00000001) << 2)) & 0x0000000F);
            vsrConfig->other = (vsrConfig->other & 0xFFFFFFF0) | ((vsrConfig->other & 0x0000000F | (((chkbStbdVSREnabled.Checked ? 1u : 0u) & 0x00000001) << 3)) & 0x0000000F);
        }

        // Return True if modified.
        public bool Modify()
        {
            // Makes the charging spinner the active control when the dialog opens.
            nbBatteryChargingThreshold.Select();

            // Only btnOk_Click sets OK. Cancel or closing the window returns false.
            if (ShowDialog() != DialogResult.OK)
                return false;

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs only from CheckedChanged, so until a checkbox toggles, the controls keep their
        /// designer state, which is enabled.
        /// </summary>
        private void UpdateSettingsEnabled()
        {
            if (chkbPortVSREnabled.Checked ||
                chkbCenterVSREnabled.Checked ||
                chkbStbdVSREnabled.Checked)
            {
                lblVSRThresholds.Enabled = true;
                lblBatteryCharged.Enabled = true;
                nbBatteryChargingThreshold.Enabled = true;
                lblBatteryFlat.Enabled = true;
                nbBatteryFlatThreshold.Enabled = true;

                // Dual-sense is enabled only when the feature flag is set, but it is disabled
                // whenever no switch is checked.
                if (m_IsDualSenseFeatureEnabled)
                    chkbDualSenseEnabled.Enabled = true;
            }
            else
            {
                lblVSRThresholds.Enabled = false;
                lblBatteryCharged.Enabled = false;
                nbBatteryChargingThreshold.Enabled = false;
                lblBatteryFlat.Enabled = false;
                nbBatteryFlatThreshold.Enabled = false;
                chkbDualSenseEnabled.Enabled = false;
            }
        }

        /// <summary>
        /// Gates the dual-sense checkbox in UpdateSettingsEnabled.
        /// </summary>
        private bool m_IsDualSenseFeatureEnabled;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.NumericUpDown nbBatteryChargingThreshold;
        private System.Windows.Forms.Label lblBatteryCharged;
        private System.Windows.Forms.NumericUpDown nbBatteryFlatThreshold;
        private System.Windows.Forms.Label lblBatteryFlat;
        private System.Windows.Forms.CheckBox chkbDualSenseEnabled;
        private System.Windows.Forms.Label lblVSRThresholds;
        private System.Windows.Forms.CheckBox chkbPortVSREnabled;
        private System.Windows.Forms.CheckBox chkbCenterVSREnabled;
        private System.Windows.Forms.CheckBox chkbStbdVSREnabled;
        private System.Windows.Forms.Label lblVSSNote;
        private System.ComponentModel.Container components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRBMSVSRSettings));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.nbBatteryChargingThreshold = new System.Windows.Forms.NumericUpDown();
            lblBatteryCharged = new System.Windows.Forms.Label();
            this.nbBatteryFlatThreshold = new System.Windows.Forms.NumericUpDown();
            lblBatteryFlat = new System.Windows.Forms.Label();
            this.chkbDualSenseEnabled = new System.Windows.Forms.CheckBox();
            this.lblVSRThresholds = new System.Windows.Forms.Label();
            this.chkbPortVSREnabled = new System.Windows.Forms.CheckBox();
            this.chkbCenterVSREnabled = new System.Windows.Forms.CheckBox();
            this.chkbStbdVSREnabled = new System.Windows.Forms.CheckBox();
            this.lblVSSNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryChargingThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryFlatThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(229, 324);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(134, 324);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // nbBatteryChargingThreshold
            // 
            this.nbBatteryChargingThreshold.DecimalPlaces = 1;
            this.nbBatteryChargingThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbBatteryChargingThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbBatteryChargingThreshold.Location = new System.Drawing.Point(12, 62);
            this.nbBatteryChargingThreshold.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nbBatteryChargingThreshold.Name = "nbBatteryChargingThreshold";
            this.nbBatteryChargingThreshold.Size = new System.Drawing.Size(133, 25);
            this.nbBatteryChargingThreshold.TabIndex = 169;
            this.nbBatteryChargingThreshold.ValueChanged += new System.EventHandler(this.nbBatteryChargingThreshold_ValueChanged);
            // 
            // lblBatteryCharged
            // 
            this.lblBatteryCharged.AutoSize = true;
            this.lblBatteryCharged.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryCharged.Location = new System.Drawing.Point(9, 41);
            this.lblBatteryCharged.Name = "lblBatteryCharged";
            this.lblBatteryCharged.Size = new System.Drawing.Size(110, 18);
            this.lblBatteryCharged.TabIndex = 168;
            this.lblBatteryCharged.Text = "VSS Engages (V):";
            // 
            // nbBatteryFlatThreshold
            // 
            this.nbBatteryFlatThreshold.DecimalPlaces = 1;
            this.nbBatteryFlatThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbBatteryFlatThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbBatteryFlatThreshold.Location = new System.Drawing.Point(184, 62);
            this.nbBatteryFlatThreshold.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nbBatteryFlatThreshold.Name = "nbBatteryFlatThreshold";
            this.nbBatteryFlatThreshold.Size = new System.Drawing.Size(130, 25);
            this.nbBatteryFlatThreshold.TabIndex = 171;
            this.nbBatteryFlatThreshold.ValueChanged += new System.EventHandler(this.nbBatteryFlatThreshold_ValueChanged);
            // 
            // lblBatteryFlat
            // 
            this.lblBatteryFlat.AutoSize = true;
            this.lblBatteryFlat.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryFlat.Location = new System.Drawing.Point(183, 41);
            this.lblBatteryFlat.Name = "lblBatteryFlat";
            this.lblBatteryFlat.Size = new System.Drawing.Size(130, 18);
            this.lblBatteryFlat.TabIndex = 170;
            this.lblBatteryFlat.Text = "VSS Disengages (V):";
            // 
            // chkbDualSenseEnabled
            // 
            this.chkbDualSenseEnabled.AutoSize = true;
            this.chkbDualSenseEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbDualSenseEnabled.Location = new System.Drawing.Point(12, 207);
            this.chkbDualSenseEnabled.Name = "chkbDualSenseEnabled";
            this.chkbDualSenseEnabled.Size = new System.Drawing.Size(221, 22);
            this.chkbDualSenseEnabled.TabIndex = 218;
            this.chkbDualSenseEnabled.Text = "Dual-Sense (Bi-Directional) VSS";
            this.chkbDualSenseEnabled.UseVisualStyleBackColor = true;
            // 
            // lblVSRThresholds
            // 
            this.lblVSRThresholds.AutoSize = true;
            this.lblVSRThresholds.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVSRThresholds.Location = new System.Drawing.Point(9, 14);
            this.lblVSRThresholds.Name = "lblVSRThresholds";
            this.lblVSRThresholds.Size = new System.Drawing.Size(215, 18);
            this.lblVSRThresholds.TabIndex = 221;
            this.lblVSRThresholds.Text = "Voltage Sensitive Switch Settings:";
            // 
            // chkbPortVSREnabled
            // 
            this.chkbPortVSREnabled.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkbPortVSREnabled.AutoSize = true;
            this.chkbPortVSREnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbPortVSREnabled.Location = new System.Drawing.Point(12, 102);
            this.chkbPortVSREnabled.Name = "chkbPortVSREnabled";
            this.chkbPortVSREnabled.Size = new System.Drawing.Size(132, 22);
            this.chkbPortVSREnabled.TabIndex = 222;
            this.chkbPortVSREnabled.Text = "Port VSS Enabled";
            this.chkbPortVSREnabled.UseVisualStyleBackColor = true;
            this.chkbPortVSREnabled.CheckedChanged += new System.EventHandler(this.chkbVSREnabled_CheckedChanged);
            // 
            // chkbCenterVSREnabled
            // 
            this.chkbCenterVSREnabled.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkbCenterVSREnabled.AutoSize = true;
            this.chkbCenterVSREnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbCenterVSREnabled.Location = new System.Drawing.Point(12, 130);
            this.chkbCenterVSREnabled.Name = "chkbCenterVSREnabled";
            this.chkbCenterVSREnabled.Size = new System.Drawing.Size(148, 22);
            this.chkbCenterVSREnabled.TabIndex = 223;
            this.chkbCenterVSREnabled.Text = "Center VSS Enabled";
            this.chkbCenterVSREnabled.UseVisualStyleBackColor = true;
            this.chkbCenterVSREnabled.CheckedChanged += new System.EventHandler(this.chkbVSREnabled_CheckedChanged);
            // 
            // chkbStbdVSREnabled
            // 
            this.chkbStbdVSREnabled.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkbStbdVSREnabled.AutoSize = true;
            this.chkbStbdVSREnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbStbdVSREnabled.Location = new System.Drawing.Point(12, 158);
            this.chkbStbdVSREnabled.Name = "chkbStbdVSREnabled";
            this.chkbStbdVSREnabled.Size = new System.Drawing.Size(134, 22);
            this.chkbStbdVSREnabled.TabIndex = 224;
            this.chkbStbdVSREnabled.Text = "Stbd VSS Enabled";
            this.chkbStbdVSREnabled.UseVisualStyleBackColor = true;
            this.chkbStbdVSREnabled.CheckedChanged += new System.EventHandler(this.chkbVSREnabled_CheckedChanged);
            // 
            // lblVSSNote
            // 
            this.lblVSSNote.AutoSize = true;
            this.lblVSSNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVSSNote.Location = new System.Drawing.Point(9, 232);
            this.lblVSSNote.Name = "lblVSSNote";
            this.lblVSSNote.Size = new System.Drawing.Size(293, 72);
            this.lblVSSNote.TabIndex = 225;
            this.lblVSSNote.Text = "Note: For Dual-Sense operation, there is a 20\r\nminute delay before the first VSS " +
                "is turned on,\r\nthen subsequent 20 minute delays before\r\neach remaining VSS is " +
                "turned on.";
            // 
            // frmRBMSVSRSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 362);
            this.Controls.Add(this.lblVSSNote);
            this.Controls.Add(this.chkbStbdVSREnabled);
            this.Controls.Add(this.chkbCenterVSREnabled);
            this.Controls.Add(this.chkbPortVSREnabled);
            this.Controls.Add(this.lblVSRThresholds);
            this.Controls.Add(this.chkbDualSenseEnabled);
            this.Controls.Add(this.nbBatteryFlatThreshold);
            this.Controls.Add(lblBatteryFlat);
            this.Controls.Add(this.nbBatteryChargingThreshold);
            this.Controls.Add(lblBatteryCharged);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRBMSVSRSettings";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VSS Settings:";
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryChargingThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryFlatThreshold)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog in Modify returns
            // this value.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void chkbVSREnabled_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSettingsEnabled();
        }

        private void nbBatteryChargingThreshold_ValueChanged(object sender, EventArgs e)
        {
            // Only user edits are validated. Programmatic changes, including the correction
            // written by the other handler, arrive while this spinner lacks focus, which stops the
            // two handlers from triggering each other.
            if (nbBatteryChargingThreshold.Focused == false)
                return;

            if (nbBatteryChargingThreshold.Value <= nbBatteryFlatThreshold.Value)
            {
                frmDialog.ShowDialogForm(this, "Battery Charging Threshold must be larger than Battery Not Charging Threshold.", "Whoops!...", MessageBoxButtons.OK);
                // Keeps a 1 V gap where possible. With the minimum at 8, charging dropped to 12.0
                // under a flat value of 12.7 sets flat to 11.0, and charging at 8.5 sets flat to
                // 8.
                if (nbBatteryChargingThreshold.Value > (nbBatteryFlatThreshold.Minimum + (decimal)1))
                    nbBatteryFlatThreshold.Value = nbBatteryChargingThreshold.Value - (decimal)1;
                else
                    nbBatteryFlatThreshold.Value = nbBatteryFlatThreshold.Minimum;
            }
        }

        private void nbBatteryFlatThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (nbBatteryFlatThreshold.Focused == false)
                return;

            if (nbBatteryChargingThreshold.Value <= nbBatteryFlatThreshold.Value)
            {
                frmDialog.ShowDialogForm(this, "Battery Charging Threshold must be larger than Battery Not Charging Threshold.", "Whoops!...", MessageBoxButtons.OK);
                // The mirror case clamps at the maximum. With the maximum at 15, flat raised to
                // 13.5 sets charging to 14.5, and flat at 14.5 sets charging to 15.
                if (nbBatteryFlatThreshold.Value < (nbBatteryChargingThreshold.Maximum - (decimal)1))
                    nbBatteryChargingThreshold.Value = nbBatteryFlatThreshold.Value + (decimal)1;
                else
                    nbBatteryChargingThreshold.Value = nbBatteryChargingThreshold.Maximum;
            }
        }
    }
}
