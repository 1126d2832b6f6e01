/*
 * Shows a dialog of check boxes and turns the checked rows into a 32-bit category mask.
 * GetDisplayCategories reads a bit number for each checked row from the native m_CheckBoxIndexes
 * table and sets that bit. OK and Cancel only set DialogResult, so the caller reads the mask after
 * the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmDisplayOptions : Form
    {
         /// <summary>
         /// Native table, read by row index through Module1.aaen to get that row's bit number;
         /// released and set to null in ReleaseResources.
         /// </summary>
         unsafe ago* m_CheckBoxIndexes;
        private Label lblDisplayCategories;
        private Button btnDeselectAll;
        private Button btnCancel;
        private Button btnOk;
        private CheckedListBox cbkbbItems;
        private Container components;

        /// <summary>
        /// Example: if rows 0 and 2 are checked and map to 3 and 5, the result is 8 | 32 = 40, and
        /// with no checked rows it is 0. C# keeps only the low five bits of an int shift count, so
        /// a mapped value of 32 sets bit 0.
        /// </summary>
        public unsafe UInt32 GetDisplayCategories()
        {
            // set the return value to zero
            UInt32 display_categories = 0x00;

            // for all of the check boxes
            for (int index = 0; index < this.cbkbbItems.Items.Count; ++index)
            {
                // if the check box is checked
                if (this.cbkbbItems.GetItemChecked(index))
                {
                    // set the bit of the category mapped to this check box
                    display_categories |= (UInt32)(1 << (int)(*Module1.aaen(m_CheckBoxIndexes, (uint)index)));
                }
            }

            // return the results
            return display_categories;
        }

        unsafe void ReleaseResources()
        {
            IDisposable disposable = this.components;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            if (this.m_CheckBoxIndexes != null)
            {
                Module1.aanc(this.m_CheckBoxIndexes, 1u);
                // Setting the field to null makes a later call skip the release.
                this.m_CheckBoxIndexes = null;
            }
        }


        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = null;

            componentResourceManager = new ComponentResourceManager(typeof(frmDisplayOptions));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.lblDisplayCategories = new Label();
            this.btnDeselectAll = new Button();
            this.cbkbbItems = new CheckedListBox();
            SuspendLayout();

            //
            // btnOk
            //
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOk.Location = new System.Drawing.Point(214, 512);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);

            //
            // btnCancel
            //
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCancel.Location = new System.Drawing.Point(320, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);


            //
            // lblDisplayCategories
            //
            this.lblDisplayCategories.AutoSize = true;
            this.lblDisplayCategories.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblDisplayCategories.Location = new System.Drawing.Point(9, 9);
            this.lblDisplayCategories.Name = "lblDisplayCategories";
            this.lblDisplayCategories.Size = new System.Drawing.Size(126, 18);
            this.lblDisplayCategories.TabIndex = 234;
            this.lblDisplayCategories.Text = "Display Categories:";


            //
            // btnDeselectAll
            //
            this.btnDeselectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeselectAll.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDeselectAll.Location = new System.Drawing.Point(11, 512);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(134, 26);
            this.btnDeselectAll.TabIndex = 236;
            this.btnDeselectAll.Text = "Deselect All";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new EventHandler(this.btnDeselectAll_Click);


            //
            // cbkbbItems
            //
            this.cbkbbItems.BackColor = System.Drawing.SystemColors.Control;
            this.cbkbbItems.BorderStyle = BorderStyle.None;
            this.cbkbbItems.CheckOnClick = true;
            this.cbkbbItems.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.cbkbbItems.FormattingEnabled = true;
            this.cbkbbItems.Location = new System.Drawing.Point(12, 30);
            this.cbkbbItems.Name = "cbkbbItems";
            this.cbkbbItems.Size = new System.Drawing.Size(408, 80);
            this.cbkbbItems.TabIndex = 243;
            this.cbkbbItems.SelectedIndexChanged += new EventHandler(this.cbkbbItems_SelectedIndexChanged);

            //
            // frmDisplayOptions
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(432, 550);
            Controls.Add(this.cbkbbItems);
            Controls.Add(this.btnCancel);
            Controls.Add(this.btnOk);
            Controls.Add(this.btnDeselectAll);
            Controls.Add(this.lblDisplayCategories);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            Name = "frmDisplayOptions";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Display Categories:";
            base.ResumeLayout(false);
            base.PerformLayout();



        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            // for all of the check boxes
            for (int index = 0; index < this.cbkbbItems.Items.Count; ++index)
            {
                // uncheck the check box
                cbkbbItems.SetItemChecked(index, false);
            }
        }

        private void cbkbbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CheckOnClick toggles the check on each click, and clearing the selection removes the
            // row highlight, so only the check marks show the choice.
            cbkbbItems.ClearSelected();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    // The finally block runs base.Dispose even if ReleaseResources throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
