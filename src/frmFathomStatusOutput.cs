/*
 * Shows a fixed-size dialog where the user picks one entry from a drop-down list of available
 * outputs. OK or Cancel sets the dialog result, which closes the form when it is shown modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmFathomStatusOutput : Form
    {
        private Label lblFathomStatusOutput;
        /// <summary>
        /// Its DropDownList style means only items already in the list can be chosen, never free
        /// text.
        /// </summary>
        private ComboBox cbFathomStatusOutputs;
        private Button btnCancel;
        private Button btnOk;
        private Container components;

        public frmFathomStatusOutput()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFathomStatusOutput));
            lblFathomStatusOutput = new Label();
            cbFathomStatusOutputs = new ComboBox();
            btnCancel = new Button();
            btnOk = new Button();
            SuspendLayout();
            // 
            // lblFathomStatusOutput
            // 
            lblFathomStatusOutput.AutoSize = true;
            lblFathomStatusOutput.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblFathomStatusOutput.Location = new Point(9, 17);
            lblFathomStatusOutput.Name = "lblFathomStatusOutput";
            lblFathomStatusOutput.Size = new Size(123, 18);
            lblFathomStatusOutput.TabIndex = 67;
            lblFathomStatusOutput.Text = "Available Outputs:";
            // 
            // cbFathomStatusOutputs
            // 
            cbFathomStatusOutputs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbFathomStatusOutputs.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbFathomStatusOutputs.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFathomStatusOutputs.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cbFathomStatusOutputs.FormattingEnabled = true;
            cbFathomStatusOutputs.Location = new Point(12, 38);
            cbFathomStatusOutputs.Name = "cbFathomStatusOutputs";
            cbFathomStatusOutputs.Size = new Size(422, 26);
            cbFathomStatusOutputs.TabIndex = 66;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnCancel.Location = new Point(344, 106);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 26);
            btnCancel.TabIndex = 69;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnOk.Location = new Point(246, 106);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(90, 26);
            btnOk.TabIndex = 68;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // frmFathomStatusOutput
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(446, 144);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lblFathomStatusOutput);
            Controls.Add(cbFathomStatusOutputs);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmFathomStatusOutput";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Fathom Status Output:";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns this
            // value to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes the base disposal run even if disposing the components
                // throws.
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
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
