/*
 * A small modal dialog that edits only a module's name. The protected constructor sets the
 * caption, so each derived form shares this layout. Edit copies the stored name into the
 * 32-character box, shows the dialog and writes the text back only on OK. The OK and Cancel
 * buttons close the form through their DialogResult, without handlers.
 */
namespace BeldaNo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The module-type dialog of a module whose only setting the configuration keeps is its name (MegaBox,
    /// Cypress 2, DDS, Europa): each of those forms is this dialog under its own caption.
    /// </summary>
    public unsafe class frmModuleNameConfiguration : Form
    {
        private Label lblModuleName;
        private TextBox tbModuleName;
        private Button btnOk;
        private Button btnCancel;

        protected frmModuleNameConfiguration(string caption)
        {
            try
            {
                this.InitializeComponent();
                this.Text = caption;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public bool Edit(IWin32Window owner, tModuleConfig* moduleConfig)
        {
            this.tbModuleName.Text = moduleConfig->getName();
            if (this.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            // Cancel leaves the name untouched; on OK the text is stored as typed, without
            // trimming.
            Module1.SetModuleName(moduleConfig, this.tbModuleName.Text);
            return true;
        }

        private void InitializeComponent()
        {
            this.lblModuleName = new Label();
            this.tbModuleName = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModuleName.Location = new Point(13, 9);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Text = "Module Name:";
            this.tbModuleName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbModuleName.Location = new Point(16, 30);
            this.tbModuleName.MaxLength = 32;
            this.tbModuleName.Name = "tbModuleName";
            this.tbModuleName.Size = new Size(320, 25);
            this.tbModuleName.TabIndex = 0;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(164, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(83, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(253, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(83, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 108);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.tbModuleName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
