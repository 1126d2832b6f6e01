namespace BeldaNo
{
    partial class frmAcVoltageCalibration
    {
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.TextBox tbExistingVoltageMeasurement;
        private System.Windows.Forms.Label lblVoltageMeasurementInfo;
        private System.Windows.Forms.Button btnSetCorrectVoltage;
        private System.Windows.Forms.TextBox tbNonZeroVoltage;
        private System.Windows.Forms.Label lblBatteryChargingEfficiency;
        private System.Windows.Forms.Button btnCalibrationCancel;
        private System.Windows.Forms.Button btnCalibrationOk;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcVoltageCalibration));
            this.tbExistingVoltageMeasurement = new System.Windows.Forms.TextBox();
            this.lblVoltageMeasurementInfo = new System.Windows.Forms.Label();
            this.btnSetCorrectVoltage = new System.Windows.Forms.Button();
            this.tbNonZeroVoltage = new System.Windows.Forms.TextBox();
            this.lblBatteryChargingEfficiency = new System.Windows.Forms.Label();
            this.btnCalibrationCancel = new System.Windows.Forms.Button();
            this.btnCalibrationOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbExistingVoltageMeasurement
            // 
            this.tbExistingVoltageMeasurement.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbExistingVoltageMeasurement.ForeColor = System.Drawing.Color.Red;
            this.tbExistingVoltageMeasurement.Location = new System.Drawing.Point(30, 40);
            this.tbExistingVoltageMeasurement.Name = "tbExistingVoltageMeasurement";
            this.tbExistingVoltageMeasurement.ReadOnly = true;
            this.tbExistingVoltageMeasurement.Size = new System.Drawing.Size(180, 25);
            this.tbExistingVoltageMeasurement.TabIndex = 67;
            this.tbExistingVoltageMeasurement.Text = "No Data";
            // 
            // lblVoltageMeasurementInfo
            // 
            this.lblVoltageMeasurementInfo.AutoSize = true;
            this.lblVoltageMeasurementInfo.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltageMeasurementInfo.Location = new System.Drawing.Point(26, 21);
            this.lblVoltageMeasurementInfo.Name = "lblVoltageMeasurementInfo";
            this.lblVoltageMeasurementInfo.Size = new System.Drawing.Size(167, 18);
            this.lblVoltageMeasurementInfo.TabIndex = 66;
            this.lblVoltageMeasurementInfo.Text = "Calibrated Measurement:";
            // 
            // btnSetCorrectVoltage
            // 
            this.btnSetCorrectVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetCorrectVoltage.Location = new System.Drawing.Point(30, 144);
            this.btnSetCorrectVoltage.Name = "btnSetCorrectVoltage";
            this.btnSetCorrectVoltage.Size = new System.Drawing.Size(180, 26);
            this.btnSetCorrectVoltage.TabIndex = 65;
            this.btnSetCorrectVoltage.Text = "Set Non-Zero Voltage";
            this.btnSetCorrectVoltage.UseVisualStyleBackColor = true;
            this.btnSetCorrectVoltage.Click += new System.EventHandler(this.btnSetCorrectVoltage_Click);
            // 
            // tbNonZeroVoltage
            // 
            this.tbNonZeroVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNonZeroVoltage.Location = new System.Drawing.Point(29, 100);
            this.tbNonZeroVoltage.Name = "tbNonZeroVoltage";
            this.tbNonZeroVoltage.Size = new System.Drawing.Size(180, 25);
            this.tbNonZeroVoltage.TabIndex = 63;
            this.tbNonZeroVoltage.TextChanged += new System.EventHandler(this.tbNonZeroVoltage_TextChanged);
            this.tbNonZeroVoltage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNonZeroVoltage_KeyPress);
            this.tbNonZeroVoltage.Leave += new System.EventHandler(this.tbNonZeroVoltage_Leave);
            // 
            // lblBatteryChargingEfficiency
            // 
            this.lblBatteryChargingEfficiency.AutoSize = true;
            this.lblBatteryChargingEfficiency.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryChargingEfficiency.Location = new System.Drawing.Point(25, 81);
            this.lblBatteryChargingEfficiency.Name = "lblBatteryChargingEfficiency";
            this.lblBatteryChargingEfficiency.Size = new System.Drawing.Size(157, 18);
            this.lblBatteryChargingEfficiency.TabIndex = 64;
            this.lblBatteryChargingEfficiency.Text = "Enter Non-Zero Voltage:";
            // 
            // btnCalibrationCancel
            // 
            this.btnCalibrationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrationCancel.Location = new System.Drawing.Point(130, 197);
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
            this.btnCalibrationOk.Location = new System.Drawing.Point(30, 197);
            this.btnCalibrationOk.Name = "btnCalibrationOk";
            this.btnCalibrationOk.Size = new System.Drawing.Size(80, 26);
            this.btnCalibrationOk.TabIndex = 61;
            this.btnCalibrationOk.Text = "OK";
            this.btnCalibrationOk.UseVisualStyleBackColor = true;
            this.btnCalibrationOk.Click += new System.EventHandler(this.btnCalibrationOk_Click);
            // 
            // frmAcVoltageCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 240);
            this.Controls.Add(this.tbExistingVoltageMeasurement);
            this.Controls.Add(this.lblVoltageMeasurementInfo);
            this.Controls.Add(this.btnSetCorrectVoltage);
            this.Controls.Add(this.tbNonZeroVoltage);
            this.Controls.Add(this.lblBatteryChargingEfficiency);
            this.Controls.Add(this.btnCalibrationCancel);
            this.Controls.Add(this.btnCalibrationOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAcVoltageCalibration";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AC Voltage Calibration:";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcVoltageCalibration_FormClosing);
            this.Shown += new System.EventHandler(this.frmAcVoltageCalibration_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
