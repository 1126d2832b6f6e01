namespace BeldaNo {
    partial class frmLogicBlockModification {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogicBlockModification));
            this.lblAlarmSeverity = new System.Windows.Forms.Label();
            this.lblLogicType = new System.Windows.Forms.Label();
            this.lblLogicBlockModule = new System.Windows.Forms.Label();
            this.lblLogicBlockChannel = new System.Windows.Forms.Label();
            this.lblLogicBlockName = new System.Windows.Forms.Label();
            this.cbLogicType = new System.Windows.Forms.ComboBox();
            this.cbAvailableLogicBlockChannels = new System.Windows.Forms.ComboBox();
            this.cbLogicBlockName = new System.Windows.Forms.ComboBox();
            this.cbAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.cbLogicBlockModules = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAlarmSeverity
            // 

            this.lblAlarmSeverity.AutoSize = true;
            this.lblAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblAlarmSeverity.Location = new System.Drawing.Point(208, 160);
            this.lblAlarmSeverity.Name = "lblAlarmSeverity";
            this.lblAlarmSeverity.Size = new System.Drawing.Size(103, 18);
            this.lblAlarmSeverity.TabIndex = 0;
            this.lblAlarmSeverity.Text = "Alarm Severity:";
            // 
            // lblLogicType
            // 
            this.lblLogicType.AutoSize = true;
            this.lblLogicType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblLogicType.Location = new System.Drawing.Point(9, 160);
            this.lblLogicType.Name = "lblLogicType";
            this.lblLogicType.Size = new System.Drawing.Size(76, 18);
            this.lblLogicType.TabIndex = 1;
            this.lblLogicType.Text = "Logic Type:";
            // 
            // lblLogicBlockModule
            // 
            this.lblLogicBlockModule.AutoSize = true;
            this.lblLogicBlockModule.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblLogicBlockModule.Location = new System.Drawing.Point(9, 85);
            this.lblLogicBlockModule.Name = "lblLogicBlockModule";
            this.lblLogicBlockModule.Size = new System.Drawing.Size(61, 18);
            this.lblLogicBlockModule.TabIndex = 2;
            this.lblLogicBlockModule.Text = "Module:";
            // 
            // lblLogicBlockChannel
            // 
            this.lblLogicBlockChannel.AutoSize = true;
            this.lblLogicBlockChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblLogicBlockChannel.Location = new System.Drawing.Point(302, 85);
            this.lblLogicBlockChannel.Name = "lblLogicBlockChannel";
            this.lblLogicBlockChannel.Size = new System.Drawing.Size(79, 18);
            this.lblLogicBlockChannel.TabIndex = 4;
            this.lblLogicBlockChannel.Text = "Logic Block:";
            // 
            // lblLogicBlockName
            // 
            this.lblLogicBlockName.AutoSize = true;
            this.lblLogicBlockName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblLogicBlockName.Location = new System.Drawing.Point(9, 21);
            this.lblLogicBlockName.Name = "lblLogicBlockName";
            this.lblLogicBlockName.Size = new System.Drawing.Size(119, 18);
            this.lblLogicBlockName.TabIndex = 5;
            this.lblLogicBlockName.Text = "Logic Block Name:";
            // 
            // cbLogicType
            // 
            this.cbLogicType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbLogicType.FormattingEnabled = true;
            this.cbLogicType.Items.AddRange(new object[] {
            "AND",
            "OR",
            "XOR",
            "NAND",
            "NOR",
            "NXOR"});
            this.cbLogicType.Location = new System.Drawing.Point(12, 181);
            this.cbLogicType.Name = "cbLogicType";
            this.cbLogicType.Size = new System.Drawing.Size(186, 26);
            this.cbLogicType.TabIndex = 3;
            // 
            // cbAvailableLogicBlockChannels
            // 
            this.cbAvailableLogicBlockChannels.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbAvailableLogicBlockChannels.FormattingEnabled = true;
            this.cbAvailableLogicBlockChannels.Location = new System.Drawing.Point(305, 106);
            this.cbAvailableLogicBlockChannels.Name = "cbAvailableLogicBlockChannels";
            this.cbAvailableLogicBlockChannels.Size = new System.Drawing.Size(92, 26);
            this.cbAvailableLogicBlockChannels.TabIndex = 2;
            // 
            // cbLogicBlockName
            // 
            this.cbLogicBlockName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbLogicBlockName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbLogicBlockName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbLogicBlockName.FormattingEnabled = true;
            this.cbLogicBlockName.Location = new System.Drawing.Point(12, 42);
            this.cbLogicBlockName.MaxLength = 32;
            this.cbLogicBlockName.Name = "cbLogicBlockName";
            this.cbLogicBlockName.Size = new System.Drawing.Size(385, 26);
            this.cbLogicBlockName.TabIndex = 0;
            this.cbLogicBlockName.TextChanged += new System.EventHandler(this.cbLogicBlockName_TextChanged_1);
            this.cbLogicBlockName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLogicBlockName_KeyDown_1);
            this.cbLogicBlockName.Leave += new System.EventHandler(this.cbLogicBlockName_Leave_1);
            this.cbLogicBlockName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbLogicBlockName_PreviewKeyDown_1);
            // 
            // cbAlarmSeverity
            // 
            this.cbAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbAlarmSeverity.FormattingEnabled = true;
            this.cbAlarmSeverity.Items.AddRange(new object[] {
            "None (No Alarm)",
            "Systems On",
            "Warning",
            "Standard",
            "Important",
            "Critical"});
            this.cbAlarmSeverity.Location = new System.Drawing.Point(211, 181);
            this.cbAlarmSeverity.Name = "cbAlarmSeverity";
            this.cbAlarmSeverity.Size = new System.Drawing.Size(186, 26);
            this.cbAlarmSeverity.TabIndex = 4;
            // 
            // cbLogicBlockModules
            // 
            this.cbLogicBlockModules.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbLogicBlockModules.FormattingEnabled = true;
            this.cbLogicBlockModules.Items.AddRange(new object[] {
            "None",
            "Alarm when TRUE",
            "Alarm when FALSE"});
            this.cbLogicBlockModules.Location = new System.Drawing.Point(12, 106);
            this.cbLogicBlockModules.Name = "cbLogicBlockModules";
            this.cbLogicBlockModules.Size = new System.Drawing.Size(287, 26);
            this.cbLogicBlockModules.TabIndex = 1;
            this.cbLogicBlockModules.SelectedIndexChanged += new System.EventHandler(this.cbLogicBlockModules_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(308, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(212, 248);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
            // 
            // frmLogicBlockModification
            // 
            this.ClientSize = new System.Drawing.Size(413, 291);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbLogicBlockModules);
            this.Controls.Add(this.cbAlarmSeverity);
            this.Controls.Add(this.cbLogicBlockName);
            this.Controls.Add(this.cbAvailableLogicBlockChannels);
            this.Controls.Add(this.cbLogicType);
            this.Controls.Add(this.lblLogicBlockName);
            this.Controls.Add(this.lblLogicBlockChannel);
            this.Controls.Add(this.lblLogicBlockModule);
            this.Controls.Add(this.lblLogicType);
            this.Controls.Add(this.lblAlarmSeverity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogicBlockModification";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logic Block Modification:";
            this.Shown += new System.EventHandler(this.frmLogicBlockModification_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        #endregion

        private System.Windows.Forms.Label lblAlarmSeverity;
        private System.Windows.Forms.Label lblLogicType;
        private System.Windows.Forms.Label lblLogicBlockModule;
        private System.Windows.Forms.Label lblLogicBlockChannel;
        private System.Windows.Forms.Label lblLogicBlockName;
        private System.Windows.Forms.ComboBox cbLogicType;
        private System.Windows.Forms.ComboBox cbAvailableLogicBlockChannels;
        private System.Windows.Forms.ComboBox cbLogicBlockName;
        private System.Windows.Forms.ComboBox cbAlarmSeverity;
        private System.Windows.Forms.ComboBox cbLogicBlockModules;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
    }
}
