/*
 * Modal dialog in which the user checks which devices to update and whether to read and save
 * configuration during the update, then confirms with OK or Cancel. After the dialog returns,
 * callers read the choices back through SomethingSelected and ReadConfigBeforeUpdate. Two static
 * native pointers are passed to Module1.afvm when the form is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;

namespace BeldaNo
{
    public unsafe partial class frmFirmwareUpdateQuery : Form
    {
        static unsafe std.awf* m_supported_products = null;
        static unsafe std.awf* m_supported_sub_modules = null;

        private Label lblQuery;
        private Button btnOk;
        private Button btnCancel;
        private CheckedListBox cbkbbUpdateableItems;
        private CheckBox chkbReadConfigBeforeUpdate;
        private Button btnSelectAll;
        private System.ComponentModel.Container components = null;

        public bool SomethingSelected()
        {
            // Stops at the first checked item; an empty list returns false.
            for (var x = 0; x < cbkbbUpdateableItems.Items.Count; x++)
            {
                if (cbkbbUpdateableItems.GetItemChecked(x))
                    return true;
            }

            return false;
        }

        public bool ReadConfigBeforeUpdate()
        {
            return chkbReadConfigBeforeUpdate.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null) {
                        components.Dispose();
                    }
                    // The pointers are static, so disposing any instance acts on the values shared
                    // by all instances.
                    if (m_supported_products != null) Module1.afvm(m_supported_products, 1u);
                    if (m_supported_sub_modules != null) Module1.afvm(m_supported_sub_modules, 1u);
                }
                finally {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        private void frmFirmwareUpdateQuery_Shown(object sender, EventArgs e)
        {
            // Puts focus on OK rather than the list when the dialog first appears.
            btnOk.Focus();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            var x = 0;
            // Finds the first unchecked item; x reaches Count only if every item is checked, e.g.
            // with 3 items all checked x ends at 3.
            for (x = 0; x < cbkbbUpdateableItems.Items.Count; x++)
            {
                if (!cbkbbUpdateableItems.GetItemChecked(x))
                    break;
            }

            // If all items are checked, or the list is empty, every check is cleared. Otherwise,
            // e.g. with 2 of 3 checked, the loop broke at the unchecked index and every item gets
            // checked.
            if (x >= cbkbbUpdateableItems.Items.Count)
            {
                for (x = 0; x < cbkbbUpdateableItems.Items.Count; x++)
                {
                    cbkbbUpdateableItems.SetItemChecked(x, false);
                }
            }
            else
            {
                for (x = 0; x < cbkbbUpdateableItems.Items.Count; x++)
                {
                    cbkbbUpdateableItems.SetItemChecked(x, true);
                }
            }
        }

        private void cbkbbUpdateableItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With CheckOnClick a click toggles the checkbox; clearing the selection leaves no row
            // highlighted afterwards.
            this.cbkbbUpdateableItems.ClearSelected();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirmwareUpdateQuery));
            this.lblQuery = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.cbkbbUpdateableItems = new CheckedListBox();
            this.chkbReadConfigBeforeUpdate = new CheckBox();
            this.btnSelectAll = new Button();
            this.SuspendLayout();
            // 
            // lblQuery
            // 
            this.lblQuery.AutoSize = true;
            this.lblQuery.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.lblQuery.Location = new Point(9, 9);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new Size(152, 18);
            this.lblQuery.TabIndex = 8;
            this.lblQuery.Text = "Devices to be Updated:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.btnOk.Location = new Point(191, 305);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.btnCancel.Location = new Point(287, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // cbkbbUpdateableItems
            // 
            this.cbkbbUpdateableItems.BackColor = SystemColors.Control;
            this.cbkbbUpdateableItems.BorderStyle = BorderStyle.None;
            this.cbkbbUpdateableItems.CheckOnClick = true;
            this.cbkbbUpdateableItems.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.cbkbbUpdateableItems.FormattingEnabled = true;
            this.cbkbbUpdateableItems.Location = new Point(12, 41);
            this.cbkbbUpdateableItems.Name = "cbkbbUpdateableItems";
            this.cbkbbUpdateableItems.Size = new Size(184, 80);
            this.cbkbbUpdateableItems.TabIndex = 24;
            this.cbkbbUpdateableItems.SelectedIndexChanged += new EventHandler(this.cbkbbUpdateableItems_SelectedIndexChanged);
            // 
            // chkbReadConfigBeforeUpdate
            // 
            this.chkbReadConfigBeforeUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.chkbReadConfigBeforeUpdate.AutoSize = true;
            this.chkbReadConfigBeforeUpdate.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.chkbReadConfigBeforeUpdate.Location = new Point(12, 231);
            this.chkbReadConfigBeforeUpdate.Name = "chkbReadConfigBeforeUpdate";
            this.chkbReadConfigBeforeUpdate.Size = new Size(329, 58);
            this.chkbReadConfigBeforeUpdate.TabIndex = 25;
            this.chkbReadConfigBeforeUpdate.Text = "Read/Save/Update Configuration During Update.\r\n(Recommended when Updating Between Major\r\nFirmware Versions)";
            this.chkbReadConfigBeforeUpdate.UseVisualStyleBackColor = true;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSelectAll.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.btnSelectAll.Location = new Point(252, 37);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(125, 26);
            this.btnSelectAll.TabIndex = 26;
            this.btnSelectAll.Text = "(De)Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // frmFirmwareUpdateQuery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(389, 343);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.chkbReadConfigBeforeUpdate);
            this.Controls.Add(this.cbkbbUpdateableItems);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblQuery);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFirmwareUpdateQuery";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.Shown += new EventHandler(this.frmFirmwareUpdateQuery_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
