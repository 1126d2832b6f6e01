namespace BeldaNo
{
    partial class frmAcCurrentCalibration
    {
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.TextBox tbCurrentCurrentMeasurement;
        private System.Windows.Forms.Label lblCurrentMeasurementInfo;
        private System.Windows.Forms.Button btnSetCorrectCurrent;
        private System.Windows.Forms.TextBox tbNonZeroCurrent;
        private System.Windows.Forms.Label lblBatteryChargingEfficiency;
        private System.Windows.Forms.Button btnCalibrationCancel;
        private System.Windows.Forms.Button btnCalibrationOk;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcCurrentCalibration));
            this.tbCurrentCurrentMeasurement = new System.Windows.Forms.TextBox();
            this.lblCurrentMeasurementInfo = new System.Windows.Forms.Label();
            this.btnSetCorrectCurrent = new System.Windows.Forms.Button();
            this.tbNonZeroCurrent = new System.Windows.Forms.TextBox();
            this.lblBatteryChargingEfficiency = new System.Windows.Forms.Label();
            this.btnCalibrationCancel = new System.Windows.Forms.Button();
            this.btnCalibrationOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbCurrentCurrentMeasurement
            // 
            this.tbCurrentCurrentMeasurement.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCurrentCurrentMeasurement.ForeColor = System.Drawing.Color.Red;
            this.tbCurrentCurrentMeasurement.Location = new System.Drawing.Point(36, 40);
            this.tbCurrentCurrentMeasurement.Name = "tbCurrentCurrentMeasurement";
            this.tbCurrentCurrentMeasurement.Size = new System.Drawing.Size(180, 25);
            this.tbCurrentCurrentMeasurement.TabIndex = 67;
            this.tbCurrentCurrentMeasurement.Text = "No Data";
            // 
            // lblCurrentMeasurementInfo
            // 
            this.lblCurrentMeasurementInfo.AutoSize = true;
            this.lblCurrentMeasurementInfo.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentMeasurementInfo.Location = new System.Drawing.Point(32, 21);
            this.lblCurrentMeasurementInfo.Name = "lblCurrentMeasurementInfo";
            this.lblCurrentMeasurementInfo.Size = new System.Drawing.Size(167, 18);
            this.lblCurrentMeasurementInfo.TabIndex = 66;
            this.lblCurrentMeasurementInfo.Text = "Calibrated Measurement:";
            // 
            // btnSetCorrectCurrent
            // 
            this.btnSetCorrectCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetCorrectCurrent.Location = new System.Drawing.Point(35, 139);
            this.btnSetCorrectCurrent.Name = "btnSetCorrectCurrent";
            this.btnSetCorrectCurrent.Size = new System.Drawing.Size(180, 25);
            this.btnSetCorrectCurrent.TabIndex = 65;
            this.btnSetCorrectCurrent.Text = "Set Correct Current";
            this.btnSetCorrectCurrent.UseVisualStyleBackColor = true;
            this.btnSetCorrectCurrent.Click += new System.EventHandler(this.btnSetCorrectCurrent_Click);
            // 
            // tbNonZeroCurrent
            // 
            this.tbNonZeroCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNonZeroCurrent.Location = new System.Drawing.Point(35, 95);
            this.tbNonZeroCurrent.Name = "tbNonZeroCurrent";
            this.tbNonZeroCurrent.Size = new System.Drawing.Size(181, 25);
            this.tbNonZeroCurrent.TabIndex = 63;
            this.tbNonZeroCurrent.TextChanged += new System.EventHandler(this.tbNonZeroCurrent_TextChanged);
            this.tbNonZeroCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNonZeroCurrent_KeyPress);
            this.tbNonZeroCurrent.Leave += new System.EventHandler(this.tbNonZeroCurrent_Leave);
            // 
            // lblBatteryChargingEfficiency
            // 
            this.lblBatteryChargingEfficiency.AutoSize = true;
            this.lblBatteryChargingEfficiency.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryChargingEfficiency.Location = new System.Drawing.Point(32, 76);
            this.lblBatteryChargingEfficiency.Name = "lblBatteryChargingEfficiency";
            this.lblBatteryChargingEfficiency.Size = new System.Drawing.Size(157, 18);
            this.lblBatteryChargingEfficiency.TabIndex = 64;
            this.lblBatteryChargingEfficiency.Text = "Enter Non-Zero Current:";
            // 
            // btnCalibrationCancel
            // 
            this.btnCalibrationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrationCancel.Location = new System.Drawing.Point(136, 195);
            this.btnCalibrationCancel.Name = "btnCalibrationCancel";
            this.btnCalibrationCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCalibrationCancel.TabIndex = 62;
            this.btnCalibrationCancel.Text = "Cancel";
            this.btnCalibrationCancel.UseVisualStyleBackColor = true;
            this.btnCalibrationCancel.Click += new System.EventHandler(this.btnCalibrationCancel_Click);
            // 
            // btnCalibrationOk
            // 
            this.btnCalibrationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrationOk.Location = new System.Drawing.Point(36, 195);
            this.btnCalibrationOk.Name = "btnCalibrationOk";
            this.btnCalibrationOk.Size = new System.Drawing.Size(80, 26);
            this.btnCalibrationOk.TabIndex = 61;
            this.btnCalibrationOk.Text = "OK";
            this.btnCalibrationOk.UseVisualStyleBackColor = true;
            this.btnCalibrationOk.Click += new System.EventHandler(this.btnCalibrationOk_Click);
            // 
            // frmAcCurrentCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 241);
            this.Controls.Add(this.tbCurrentCurrentMeasurement);
            this.Controls.Add(this.lblCurrentMeasurementInfo);
            this.Controls.Add(this.btnSetCorrectCurrent);
            this.Controls.Add(this.tbNonZeroCurrent);
            this.Controls.Add(this.lblBatteryChargingEfficiency);
            this.Controls.Add(this.btnCalibrationCancel);
            this.Controls.Add(this.btnCalibrationOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAcCurrentCalibration";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AC Current Calibration:";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcCurrentCalibration_FormClosing);
            this.Shown += new System.EventHandler(this.frmAcCurrentCalibration_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
