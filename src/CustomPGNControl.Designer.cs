namespace BeldaNo
{
    partial class CustomPGNControl
    {
        private System.Windows.Forms.Button btnRemoveCustomPGN;
        private System.Windows.Forms.Button btnEditCustomPGN;
        private System.Windows.Forms.Button btnAddCustomPGN;
        private System.Windows.Forms.Button btnImportCustomPGN;
        private System.Windows.Forms.Button btnExportCustomPGN;
        private System.Windows.Forms.TreeView tvCustomPGNs;
        private System.Windows.Forms.Label lblCustomPGNHeading;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.Container components;

        private void InitializeComponent()
        {
            this.btnExportCustomPGN = new System.Windows.Forms.Button();
            this.btnImportCustomPGN = new System.Windows.Forms.Button();
            this.btnRemoveCustomPGN = new System.Windows.Forms.Button();
            this.btnEditCustomPGN = new System.Windows.Forms.Button();
            this.btnAddCustomPGN = new System.Windows.Forms.Button();
            this.tvCustomPGNs = new System.Windows.Forms.TreeView();
            this.lblCustomPGNHeading = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExportCustomPGN
            // 
            this.btnExportCustomPGN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportCustomPGN.AutoSize = true;
            this.btnExportCustomPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportCustomPGN.Location = new System.Drawing.Point(355, 431);
            this.btnExportCustomPGN.Margin = new System.Windows.Forms.Padding(0);
            this.btnExportCustomPGN.MinimumSize = new System.Drawing.Size(62, 19);
            this.btnExportCustomPGN.Name = "btnExportCustomPGN";
            this.btnExportCustomPGN.Size = new System.Drawing.Size(62, 28);
            this.btnExportCustomPGN.TabIndex = 28;
            this.btnExportCustomPGN.Text = "Export";
            this.btnExportCustomPGN.UseVisualStyleBackColor = true;
            this.btnExportCustomPGN.Click += new System.EventHandler(this.btnExportCustomPGN_Click);
            // 
            // btnImportCustomPGN
            // 
            this.btnImportCustomPGN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportCustomPGN.AutoSize = true;
            this.btnImportCustomPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportCustomPGN.Location = new System.Drawing.Point(270, 431);
            this.btnImportCustomPGN.Margin = new System.Windows.Forms.Padding(0);
            this.btnImportCustomPGN.MinimumSize = new System.Drawing.Size(62, 19);
            this.btnImportCustomPGN.Name = "btnImportCustomPGN";
            this.btnImportCustomPGN.Size = new System.Drawing.Size(62, 28);
            this.btnImportCustomPGN.TabIndex = 27;
            this.btnImportCustomPGN.Text = "Import";
            this.btnImportCustomPGN.UseVisualStyleBackColor = true;
            this.btnImportCustomPGN.Click += new System.EventHandler(this.btnImportCustomPGN_Click);
            // 
            // btnRemoveCustomPGN
            // 
            this.btnRemoveCustomPGN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveCustomPGN.AutoSize = true;
            this.btnRemoveCustomPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveCustomPGN.Location = new System.Drawing.Point(136, 431);
            this.btnRemoveCustomPGN.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemoveCustomPGN.MinimumSize = new System.Drawing.Size(62, 19);
            this.btnRemoveCustomPGN.Name = "btnRemoveCustomPGN";
            this.btnRemoveCustomPGN.Size = new System.Drawing.Size(62, 28);
            this.btnRemoveCustomPGN.TabIndex = 28;
            this.btnRemoveCustomPGN.Text = "Remove";
            this.btnRemoveCustomPGN.UseVisualStyleBackColor = true;
            this.btnRemoveCustomPGN.Click += new System.EventHandler(this.btnRemoveCustomPGN_Click);
            // 
            // btnEditCustomPGN
            // 
            this.btnEditCustomPGN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditCustomPGN.AutoSize = true;
            this.btnEditCustomPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditCustomPGN.Location = new System.Drawing.Point(68, 431);
            this.btnEditCustomPGN.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditCustomPGN.MinimumSize = new System.Drawing.Size(62, 19);
            this.btnEditCustomPGN.Name = "btnEditCustomPGN";
            this.btnEditCustomPGN.Size = new System.Drawing.Size(62, 28);
            this.btnEditCustomPGN.TabIndex = 27;
            this.btnEditCustomPGN.Text = "Edit";
            this.btnEditCustomPGN.UseVisualStyleBackColor = true;
            this.btnEditCustomPGN.Click += new System.EventHandler(this.btnEditCustomPGN_Click);
            // 
            // btnAddCustomPGN
            // 
            this.btnAddCustomPGN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddCustomPGN.AutoSize = true;
            this.btnAddCustomPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddCustomPGN.Location = new System.Drawing.Point(0, 431);
            this.btnAddCustomPGN.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddCustomPGN.MinimumSize = new System.Drawing.Size(62, 19);
            this.btnAddCustomPGN.Name = "btnAddCustomPGN";
            this.btnAddCustomPGN.Size = new System.Drawing.Size(62, 28);
            this.btnAddCustomPGN.TabIndex = 26;
            this.btnAddCustomPGN.Text = "Add";
            this.btnAddCustomPGN.UseVisualStyleBackColor = true;
            this.btnAddCustomPGN.Click += new System.EventHandler(this.btnAddCustomPGN_Click);
            // 
            // tvCustomPGNs
            // 
            this.tvCustomPGNs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tvCustomPGNs.HideSelection = false;
            this.tvCustomPGNs.Location = new System.Drawing.Point(1, 17);
            this.tvCustomPGNs.Margin = new System.Windows.Forms.Padding(0);
            this.tvCustomPGNs.Name = "tvCustomPGNs";
            this.tvCustomPGNs.ShowRootLines = false;
            this.tvCustomPGNs.Size = new System.Drawing.Size(428, 413);
            this.tvCustomPGNs.TabIndex = 29;
            this.tvCustomPGNs.DoubleClick += new System.EventHandler(this.tvCustomPGNs_DoubleClick);
            this.tvCustomPGNs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvCustomPGNs_KeyPress);
            this.tvCustomPGNs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvCustomPGNs_KeyUp);
            // 
            // lblCustomPGNHeading
            // 
            this.lblCustomPGNHeading.AutoSize = true;
            this.lblCustomPGNHeading.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomPGNHeading.Location = new System.Drawing.Point(1, 2);
            this.lblCustomPGNHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustomPGNHeading.Name = "lblCustomPGNHeading";
            this.lblCustomPGNHeading.Size = new System.Drawing.Size(167, 18);
            this.lblCustomPGNHeading.TabIndex = 25;
            this.lblCustomPGNHeading.Text = "Configured Custom PGNs:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.tvCustomPGNs);
            this.panel1.Controls.Add(this.btnAddCustomPGN);
            this.panel1.Controls.Add(this.lblCustomPGNHeading);
            this.panel1.Controls.Add(this.btnEditCustomPGN);
            this.panel1.Controls.Add(this.btnRemoveCustomPGN);
            this.panel1.Controls.Add(this.btnImportCustomPGN);
            this.panel1.Controls.Add(this.btnExportCustomPGN);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 460);
            this.panel1.TabIndex = 30;
            // 
            // CustomPGNControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CustomPGNControl";
            this.Size = new System.Drawing.Size(1100, 460);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
