/*
 * Edits the name and instance of a level control record in a modal dialog: Modify checks the
 * pointer, then EditNameAndInstance loads both combos from the native fields, shows the dialog and
 * writes them back only on OK. NoRecord and EditNameAndInstance are protected and take raw field
 * pointers, not the level control type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// A level control: its name and NMEA 2000 instance.
    /// </summary>
    public class frmLevelControl : Form
    {
        private Label lblName;
        private ComboBox cbName;
        protected Label lblInstance;
        private ComboBox cbInstance;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public frmLevelControl()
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

        public unsafe bool Modify(IWin32Window owner, tLevelControlConfig* levelControl) =>
            levelControl == null ? NoRecord("Modify", "levelControl") : EditNameAndInstance(owner, &levelControl->nameLength, levelControl->name, &levelControl->instance);

        /// <summary>
        /// Builds the text from both names, e.g. "Error: 'Modify' Called with 'levelControl ==
        /// nullptr' !!", and returns false so a caller can return its result.
        /// </summary>
        protected bool NoRecord(string entry, string record)
        {
            frmDialog.ShowDialogForm(this, "Error: '" + entry + "' Called with '" + record + " == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
            return false;
        }

        // The name (33 bytes after its length) and the instance byte of a record that has both.
        protected unsafe bool EditNameAndInstance(IWin32Window owner, byte* nameLength, sbyte* name, byte* instance)
        {
            cbName.Text = Module1.ReadChars(name, 32u);
            // The stored byte is used as the combo index directly; one past the end of the list
            // selects entry 0.
            cbInstance.SelectedIndex = *instance < cbInstance.Items.Count ? *instance : 0;
            // Cancel returns before any byte is written; on OK the length WriteChars returns goes
            // to nameLength and the selected index becomes the instance.
            if (ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            *nameLength = (byte)Module1.WriteChars(cbName.Text, name, 32u);
            *instance = (byte)cbInstance.SelectedIndex;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLevelControl));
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
            this.lblInstance.Text = "Level Control Instance:";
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
            // frmLevelControl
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
            this.Name = "frmLevelControl";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Level Control Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and ends ShowDialog with this value.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
