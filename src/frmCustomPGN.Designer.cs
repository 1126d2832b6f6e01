namespace BeldaNo
{
    partial class frmCustomPGN
    {
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMemoryConsumedValue;
        private System.Windows.Forms.Label lblMemoryConsumed;
        private System.Windows.Forms.Label lblChannelsConsumed;
        private System.Windows.Forms.Label lblChannelsConsumedValue;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label lblConsumption;
        private System.Windows.Forms.Label lblConsumptionValue;
        private NameControl wNameControl;
        private ModuleAndChannelSelect wModuleAndChannelSelect;
        private CustomPGNField wPGN;
        private CustomPGNField wOnThrow;
        private CustomPGNField wOnThrowHeld;
        private CustomPGNField wOnThrowReleased;
        private CustomPGNField wOffThrow;
        private CustomPGNField wOffThrowHeld;
        private CustomPGNField wOffThrowReleased;
        private CustomPGNField wHeartbeat;
        private CustomPGNField wFeedback;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMemoryConsumedValue = new System.Windows.Forms.Label();
            this.lblMemoryConsumed = new System.Windows.Forms.Label();
            this.lblChannelsConsumed = new System.Windows.Forms.Label();
            this.lblChannelsConsumedValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(240, 613);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 38;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(341, 613);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMemoryConsumedValue
            // 
            this.lblMemoryConsumedValue.AutoSize = true;
            this.lblMemoryConsumedValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMemoryConsumedValue.Location = new System.Drawing.Point(140, 120);
            this.lblMemoryConsumedValue.Name = "lblMemoryConsumedValue";
            this.lblMemoryConsumedValue.Size = new System.Drawing.Size(69, 18);
            this.lblMemoryConsumedValue.TabIndex = 254;
            this.lblMemoryConsumedValue.Text = "0 : 0 Bytes";
            // 
            // lblMemoryConsumed
            // 
            this.lblMemoryConsumed.AutoSize = true;
            this.lblMemoryConsumed.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMemoryConsumed.Location = new System.Drawing.Point(9, 120);
            this.lblMemoryConsumed.Name = "lblMemoryConsumed";
            this.lblMemoryConsumed.Size = new System.Drawing.Size(65, 18);
            this.lblMemoryConsumed.TabIndex = 255;
            this.lblMemoryConsumed.Text = "Memory:";
            // 
            // lblChannelsConsumed
            // 
            this.lblChannelsConsumed.AutoSize = true;
            this.lblChannelsConsumed.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannelsConsumed.Location = new System.Drawing.Point(306, 120);
            this.lblChannelsConsumed.Name = "lblChannelsConsumed";
            this.lblChannelsConsumed.Size = new System.Drawing.Size(65, 18);
            this.lblChannelsConsumed.TabIndex = 257;
            this.lblChannelsConsumed.Text = "Channels";
            // 
            // lblChannelsConsumedValue
            // 
            this.lblChannelsConsumedValue.AutoSize = true;
            this.lblChannelsConsumedValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannelsConsumedValue.Location = new System.Drawing.Point(397, 120);
            this.lblChannelsConsumedValue.Name = "lblChannelsConsumedValue";
            this.lblChannelsConsumedValue.Size = new System.Drawing.Size(32, 18);
            this.lblChannelsConsumedValue.TabIndex = 256;
            this.lblChannelsConsumedValue.Text = "0 : 0";
            // 
            // frmCustomPGN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 651);
            this.Controls.Add(this.lblChannelsConsumed);
            this.Controls.Add(this.lblChannelsConsumedValue);
            this.Controls.Add(this.lblMemoryConsumed);
            this.Controls.Add(this.lblMemoryConsumedValue);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmCustomPGN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom PGN";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
