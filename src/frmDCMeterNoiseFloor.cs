/*
 * Shows a modal dialog for editing one DC channel's noise floor, which is stored in tenths of an
 * amp in an unmanaged config struct. The caller fills the controls with SetNoiseFloorSettings
 * before showing the form and, after OK, copies them back with GetNoiseFloorSettings. A raw value
 * of 10 or less means the floor is on, and anything above means off. Turning the floor off writes
 * 50, so the next load reads it back as off. The enable checkbox gates the other controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldaNo
{
    public class frmDCMeterNoiseFloor : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblNoiseFloorCurrent;
        private System.Windows.Forms.Button btnDcAdvancedConfigurationCancel;
        private System.Windows.Forms.Button btnDcAdvancedConfigurationOk;
        private System.Windows.Forms.NumericUpDown nbNoiseFloorCurrent;
        private System.Windows.Forms.CheckBox chkbShowNegative;
        private System.Windows.Forms.CheckBox chkbEnableNoiseFloor;
        private System.ComponentModel.Container components;

        public frmDCMeterNoiseFloor()
        {
            InitializeComponent();
        }

        public unsafe void SetNoiseFloorSettings(BeldaNo.tZoneMeterConfig* pMeterConfig, BeldaNo.tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            int measurementScalingFactor = 10;
            int check = 0;

            // Raw values 0 to 10 fit the spinner's 0.0 to 1.0 range after dividing by 10, so a
            // stored 7 shows as 0.7.
            if (pDcMeterConfig->noiseFloorCurrent <= 10) {
                // Setting Checked to true fires CheckedChanged, which enables the spinner, the
                // label and the negative checkbox.
                chkbEnableNoiseFloor.Checked = true;
                decimal noiseFloorSetting;
                noiseFloorSetting = (decimal)pDcMeterConfig->noiseFloorCurrent/measurementScalingFactor;
                nbNoiseFloorCurrent.Value = noiseFloorSetting;
                if (pDcMeterConfig->noiseFloorAllowNegativeCurrent > 0) {
                    chkbShowNegative.Checked = true;
                }
                else {
                    chkbShowNegative.Checked = false;
                }
            }
            else {
                // The controls start disabled, so leaving the box unchecked keeps them greyed out.
                chkbEnableNoiseFloor.Checked = false;
                decimal noiseFloorSetting;
                noiseFloorSetting = (decimal)check;
                nbNoiseFloorCurrent.Value = noiseFloorSetting;
                chkbShowNegative.Checked = false;
            }
        }

        public unsafe void GetNoiseFloorSettings(BeldaNo.tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            int measurementScalingFactor = 10;
            if (chkbEnableNoiseFloor.Checked) {
                decimal noiseFloorSetting;
                // Converts back to tenths, so 0.7 becomes 7; the spinner's 0 to 1 range keeps the
                // result within 0 to 10 before the ushort cast.
                noiseFloorSetting = nbNoiseFloorCurrent.Value*measurementScalingFactor;
                pDcMeterConfig->noiseFloorCurrent = (ushort)noiseFloorSetting;
                if (chkbShowNegative.Checked) {
                    pDcMeterConfig->noiseFloorAllowNegativeCurrent = 1;
                }
                else {
                    pDcMeterConfig->noiseFloorAllowNegativeCurrent = 0;
                }
            }
            else {
                // 50 lies above the threshold of 10 in SetNoiseFloorSettings, so a disabled floor
                // loads back as disabled.
                pDcMeterConfig->noiseFloorCurrent = 50;
                pDcMeterConfig->noiseFloorAllowNegativeCurrent = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spinner steps by 0.1 between 0 and 1 with one decimal place, which matches the
        /// tenths stored in the struct.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDCMeterNoiseFloor));
            this.lblNoiseFloorCurrent = new System.Windows.Forms.Label();
            this.btnDcAdvancedConfigurationCancel = new System.Windows.Forms.Button();
            this.btnDcAdvancedConfigurationOk = new System.Windows.Forms.Button();
            this.nbNoiseFloorCurrent = new System.Windows.Forms.NumericUpDown();
            this.chkbShowNegative = new System.Windows.Forms.CheckBox();
            this.chkbEnableNoiseFloor = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nbNoiseFloorCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNoiseFloorCurrent
            // 
            this.lblNoiseFloorCurrent.AutoSize = true;
            this.lblNoiseFloorCurrent.Enabled = false;
            this.lblNoiseFloorCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoiseFloorCurrent.Location = new System.Drawing.Point(23, 19);
            this.lblNoiseFloorCurrent.Name = "lblNoiseFloorCurrent";
            this.lblNoiseFloorCurrent.Size = new System.Drawing.Size(105, 18);
            this.lblNoiseFloorCurrent.TabIndex = 109;
            this.lblNoiseFloorCurrent.Text = "Noise Floor (A):";
            // 
            // btnDcAdvancedConfigurationCancel
            // 
            this.btnDcAdvancedConfigurationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDcAdvancedConfigurationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDcAdvancedConfigurationCancel.Location = new System.Drawing.Point(121, 161);
            this.btnDcAdvancedConfigurationCancel.Name = "btnDcAdvancedConfigurationCancel";
            this.btnDcAdvancedConfigurationCancel.Size = new System.Drawing.Size(85, 26);
            this.btnDcAdvancedConfigurationCancel.TabIndex = 103;
            this.btnDcAdvancedConfigurationCancel.Text = "Cancel";
            this.btnDcAdvancedConfigurationCancel.UseVisualStyleBackColor = true;
            this.btnDcAdvancedConfigurationCancel.Click += new System.EventHandler(this.btnDcAdvancedConfigurationCancel_Click);
            // 
            // btnDcAdvancedConfigurationOk
            // 
            this.btnDcAdvancedConfigurationOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDcAdvancedConfigurationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDcAdvancedConfigurationOk.Location = new System.Drawing.Point(26, 161);
            this.btnDcAdvancedConfigurationOk.Name = "btnDcAdvancedConfigurationOk";
            this.btnDcAdvancedConfigurationOk.Size = new System.Drawing.Size(85, 26);
            this.btnDcAdvancedConfigurationOk.TabIndex = 102;
            this.btnDcAdvancedConfigurationOk.Text = "OK";
            this.btnDcAdvancedConfigurationOk.UseVisualStyleBackColor = true;
            this.btnDcAdvancedConfigurationOk.Click += new System.EventHandler(this.btnDcAdvancedConfigurationOk_Click);
            // 
            // nbNoiseFloorCurrent
            // 
            this.nbNoiseFloorCurrent.DecimalPlaces = 1;
            this.nbNoiseFloorCurrent.Enabled = false;
            this.nbNoiseFloorCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbNoiseFloorCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbNoiseFloorCurrent.Location = new System.Drawing.Point(26, 40);
            this.nbNoiseFloorCurrent.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nbNoiseFloorCurrent.Name = "nbNoiseFloorCurrent";
            this.nbNoiseFloorCurrent.Size = new System.Drawing.Size(102, 25);
            this.nbNoiseFloorCurrent.TabIndex = 123;
            // 
            // chkbShowNegative
            // 
            this.chkbShowNegative.AutoSize = true;
            this.chkbShowNegative.Enabled = false;
            this.chkbShowNegative.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbShowNegative.Location = new System.Drawing.Point(26, 109);
            this.chkbShowNegative.Name = "chkbShowNegative";
            this.chkbShowNegative.Size = new System.Drawing.Size(166, 22);
            this.chkbShowNegative.TabIndex = 124;
            this.chkbShowNegative.Text = "Allow Negative Values";
            this.chkbShowNegative.UseVisualStyleBackColor = true;
            // 
            // chkbEnableNoiseFloor
            // 
            this.chkbEnableNoiseFloor.AutoSize = true;
            this.chkbEnableNoiseFloor.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbEnableNoiseFloor.Location = new System.Drawing.Point(26, 81);
            this.chkbEnableNoiseFloor.Name = "chkbEnableNoiseFloor";
            this.chkbEnableNoiseFloor.Size = new System.Drawing.Size(143, 22);
            this.chkbEnableNoiseFloor.TabIndex = 125;
            this.chkbEnableNoiseFloor.Text = "Enable Noise Floor";
            this.chkbEnableNoiseFloor.UseVisualStyleBackColor = true;
            this.chkbEnableNoiseFloor.CheckedChanged += new System.EventHandler(this.chkbEnableNoiseFloor_CheckedChanged);
            // 
            // frmDCMeterNoiseFloor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 199);
            this.Controls.Add(this.chkbEnableNoiseFloor);
            this.Controls.Add(this.chkbShowNegative);
            this.Controls.Add(this.nbNoiseFloorCurrent);
            this.Controls.Add(this.lblNoiseFloorCurrent);
            this.Controls.Add(this.btnDcAdvancedConfigurationCancel);
            this.Controls.Add(this.btnDcAdvancedConfigurationOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDCMeterNoiseFloor";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DC Noise Floor Settings:";
            this.Shown += new System.EventHandler(this.frmDCMeterNoiseFloor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nbNoiseFloorCurrent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmDCMeterNoiseFloor_Shown(object sender, EventArgs e)
        {

        }

        private void btnDcAdvancedConfigurationOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns this value to the caller
            // of ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnDcAdvancedConfigurationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void chkbEnableNoiseFloor_CheckedChanged(object sender, EventArgs e)
        {
            // The spinner, label and negative checkbox stay usable only while the floor is
            // enabled.
            if (chkbEnableNoiseFloor.Checked) {
                nbNoiseFloorCurrent.Enabled = true;
                chkbShowNegative.Enabled = true;
                lblNoiseFloorCurrent.Enabled = true;
            }
            else {
                nbNoiseFloorCurrent.Enabled = false;
                chkbShowNegative.Enabled = false;
                lblNoiseFloorCurrent.Enabled = false;
            }
        }
    }
}
