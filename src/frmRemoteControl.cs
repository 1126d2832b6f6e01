using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// A remote control: its name and NMEA 2000 instance.
    /// </summary>
    public class frmRemoteControl : Form
    {
        private Label lblName;
        private ComboBox cbName;
        private Label lblInstance;
        private ComboBox cbInstance;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public frmRemoteControl()
        {
            bool built = false;
            try
            {
                InitializeComponent();
                Module1.AddInstanceItems(cbInstance);
                built = true;
            }
            finally
            {
                if (!built)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Writes back to the config only when the user confirms with OK. A null pointer shows an
        /// error and returns false without showing the dialog.
        /// </summary>
        public unsafe bool Edit(IWin32Window owner, tRemoteControl* remoteControl)
        {
            if (remoteControl == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'Edit' Called with 'remoteControl == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            cbName.Text = Module1.ReadChars(remoteControl->name, 32u);
            cbInstance.SelectedIndex = remoteControl->instance < cbInstance.Items.Count ? remoteControl->instance : 0;
            if (ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            remoteControl->nameLength = (byte)Module1.WriteChars(cbName.Text, remoteControl->name, 32u);
            remoteControl->instance = (byte)cbInstance.SelectedIndex;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRemoteControl));
            this.lblName = new Label();
            this.cbName = new ComboBox();
            this.lblInstance = new Label();
            this.cbInstance = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblName.Location = new Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // cbName
            this.cbName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbName.Location = new Point(15, 32);
            this.cbName.MaxLength = 32;
            this.cbName.Name = "cbName";
            this.cbName.Size = new Size(378, 26);
            this.cbName.TabIndex = 0;
            // lblInstance
            this.lblInstance.AutoSize = true;
            this.lblInstance.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInstance.Location = new Point(12, 69);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Text = "Remote Control Instance:";
            // cbInstance
            this.cbInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInstance.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbInstance.Location = new Point(15, 92);
            this.cbInstance.Name = "cbInstance";
            this.cbInstance.Size = new Size(186, 26);
            this.cbInstance.TabIndex = 1;
            // btnOk
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(212, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // btnCancel
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(312, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // frmRemoteControl
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(409, 174);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.lblInstance);
            this.Controls.Add(this.cbInstance);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmRemoteControl";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Remote Control Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
