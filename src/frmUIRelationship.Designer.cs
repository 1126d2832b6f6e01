namespace BeldaNo
{
    partial class frmUIRelationship
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUIRelationship));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbPrimaryItem = new System.Windows.Forms.ComboBox();
            this.lblPrimaryItem = new System.Windows.Forms.Label();
            this.cbSecondaryItem = new System.Windows.Forms.ComboBox();
            this.lblSecondaryItem = new System.Windows.Forms.Label();
            this.cbRelationshipType = new System.Windows.Forms.ComboBox();
            this.lblRelationshipType = new System.Windows.Forms.Label();
            this.btnDisplayCategories = new System.Windows.Forms.Button();
            this.lblDescription0 = new System.Windows.Forms.Label();
            this.lblDescription1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(310, 262);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 26);
            this.btnOK.TabIndex = 239;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(410, 262);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 240;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbPrimaryItem
            // 
            this.cbPrimaryItem.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbPrimaryItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbPrimaryItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrimaryItem.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrimaryItem.FormattingEnabled = true;
            this.cbPrimaryItem.Items.AddRange(new object[] {
            "[Type 1]: 2-Speed, 4-Wire (Open-Circuit Park)",
            "[Type 2]: 2-Speed, 5-Wire (Battery Neg. Park)",
            "Speich [Type 1]",
            "Wexco [Type 1]",
            "AM Equipment - Coast to Park [Type 1]",
            "Roca W12 [Type 1]",
            "AFI 1000/2000 [Type 1]",
            "AM Equipment - 238 [Type 2]",
            "AM Equipment - Dynamic Park [Type 2]",
            "Roca W25 [Type 2]"});
            this.cbPrimaryItem.Location = new System.Drawing.Point(12, 134);
            this.cbPrimaryItem.Name = "cbPrimaryItem";
            this.cbPrimaryItem.Size = new System.Drawing.Size(483, 26);
            this.cbPrimaryItem.TabIndex = 250;
            this.cbPrimaryItem.SelectedIndexChanged += new System.EventHandler(this.cbPrimaryItem_SelectedIndexChanged);
            // 
            // lblPrimaryItem
            // 
            this.lblPrimaryItem.AutoSize = true;
            this.lblPrimaryItem.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryItem.Location = new System.Drawing.Point(12, 113);
            this.lblPrimaryItem.Name = "lblPrimaryItem";
            this.lblPrimaryItem.Size = new System.Drawing.Size(92, 18);
            this.lblPrimaryItem.TabIndex = 249;
            this.lblPrimaryItem.Text = "Primary Item:";
            // 
            // cbSecondaryItem
            // 
            this.cbSecondaryItem.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbSecondaryItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbSecondaryItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecondaryItem.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSecondaryItem.FormattingEnabled = true;
            this.cbSecondaryItem.Items.AddRange(new object[] {
            "[Type 1]: 2-Speed, 4-Wire (Open-Circuit Park)",
            "[Type 2]: 2-Speed, 5-Wire (Battery Neg. Park)",
            "Speich [Type 1]",
            "Wexco [Type 1]",
            "AM Equipment - Coast to Park [Type 1]",
            "Roca W12 [Type 1]",
            "AFI 1000/2000 [Type 1]",
            "AM Equipment - 238 [Type 2]",
            "AM Equipment - Dynamic Park [Type 2]",
            "Roca W25 [Type 2]"});
            this.cbSecondaryItem.Location = new System.Drawing.Point(12, 195);
            this.cbSecondaryItem.Name = "cbSecondaryItem";
            this.cbSecondaryItem.Size = new System.Drawing.Size(483, 26);
            this.cbSecondaryItem.TabIndex = 252;
            this.cbSecondaryItem.SelectedIndexChanged += new System.EventHandler(this.cbSecondaryItem_SelectedIndexChanged);
            // 
            // lblSecondaryItem
            // 
            this.lblSecondaryItem.AutoSize = true;
            this.lblSecondaryItem.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondaryItem.Location = new System.Drawing.Point(12, 174);
            this.lblSecondaryItem.Name = "lblSecondaryItem";
            this.lblSecondaryItem.Size = new System.Drawing.Size(76, 18);
            this.lblSecondaryItem.TabIndex = 251;
            this.lblSecondaryItem.Text = "Child Item:";
            // 
            // cbRelationshipType
            // 
            this.cbRelationshipType.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbRelationshipType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbRelationshipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRelationshipType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRelationshipType.FormattingEnabled = true;
            this.cbRelationshipType.Items.AddRange(new object[] {
            "Subitem",
            "Fallback"});
            this.cbRelationshipType.Location = new System.Drawing.Point(12, 32);
            this.cbRelationshipType.Name = "cbRelationshipType";
            this.cbRelationshipType.Size = new System.Drawing.Size(139, 26);
            this.cbRelationshipType.TabIndex = 254;
            this.cbRelationshipType.SelectedIndexChanged += new System.EventHandler(this.cbRelationshipType_SelectedIndexChanged);
            // 
            // lblRelationshipType
            // 
            this.lblRelationshipType.AutoSize = true;
            this.lblRelationshipType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelationshipType.Location = new System.Drawing.Point(12, 11);
            this.lblRelationshipType.Name = "lblRelationshipType";
            this.lblRelationshipType.Size = new System.Drawing.Size(116, 18);
            this.lblRelationshipType.TabIndex = 253;
            this.lblRelationshipType.Text = "Association Type:";
            // 
            // btnDisplayCategories
            // 
            this.btnDisplayCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDisplayCategories.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplayCategories.Location = new System.Drawing.Point(15, 262);
            this.btnDisplayCategories.Name = "btnDisplayCategories";
            this.btnDisplayCategories.Size = new System.Drawing.Size(220, 26);
            this.btnDisplayCategories.TabIndex = 255;
            this.btnDisplayCategories.Text = "Edit/View Display Categories";
            this.btnDisplayCategories.UseVisualStyleBackColor = true;
            this.btnDisplayCategories.Click += new System.EventHandler(this.btnDisplayCategories_Click);
            // 
            // lblDescription0
            // 
            this.lblDescription0.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription0.Location = new System.Drawing.Point(12, 61);
            this.lblDescription0.Name = "lblDescription0";
            this.lblDescription0.Size = new System.Drawing.Size(310, 42);
            this.lblDescription0.TabIndex = 256;
            this.lblDescription0.Text = "A Subitem will be accessible from the primary item, wherever supported in the app" +
    ".";
            // 
            // lblDescription1
            // 
            this.lblDescription1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription1.Location = new System.Drawing.Point(12, 61);
            this.lblDescription1.Name = "lblDescription1";
            this.lblDescription1.Size = new System.Drawing.Size(349, 42);
            this.lblDescription1.TabIndex = 257;
            this.lblDescription1.Text = "A Fallback provides a secondary source of data to the primary item, wherever suppo" +
    "rted in the app.";
            // 
            // frmUIRelationship
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 300);
            this.Controls.Add(this.lblDescription1);
            this.Controls.Add(this.lblDescription0);
            this.Controls.Add(this.btnDisplayCategories);
            this.Controls.Add(this.cbRelationshipType);
            this.Controls.Add(this.lblRelationshipType);
            this.Controls.Add(this.cbSecondaryItem);
            this.Controls.Add(this.lblSecondaryItem);
            this.Controls.Add(this.cbPrimaryItem);
            this.Controls.Add(this.lblPrimaryItem);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUIRelationship";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Item Association:";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDisplayCategories;
        private System.Windows.Forms.ComboBox cbPrimaryItem;
        private System.Windows.Forms.Label lblPrimaryItem;
        private System.Windows.Forms.ComboBox cbSecondaryItem;
        private System.Windows.Forms.Label lblSecondaryItem;
        private System.Windows.Forms.ComboBox cbRelationshipType;
        private System.Windows.Forms.Label lblRelationshipType;
        private System.Windows.Forms.Label lblDescription0;
        private System.Windows.Forms.Label lblDescription1;
    }
}
