/*
 * A dialog that edits one byte of a wiper record. PopulateForm reads the low byte of the 32-bit
 * word at offset 44 into the up-down control. PopulateConfig writes the control's value back into
 * that byte and keeps the other three bytes unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// Advanced timing of a primary wiper: the pause between intermittent wipes, in seconds, kept in
    /// the low byte of the wiper's options word (+44).
    /// </summary>
    public class frmWiperControlAdvanced : Form
    {
        private const int OptionsWord = 44;

        private NumericUpDown nbIntermittentDelay;
        private Label lblIntermittentDelay;
        private Button btnOK;
        private Button btnCancel;
        private Container components;

        public frmWiperControlAdvanced()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public unsafe void PopulateForm(tWiperControlConfig* config)
        {
            // The stored byte can be up to 255 but the control's Maximum is 60. Clamping avoids
            // the ArgumentOutOfRangeException that NumericUpDown.Value throws outside its range,
            // so a stored 200 shows as 60.
            nbIntermittentDelay.Value = Math.Min(*(int*)((byte*)config + OptionsWord) & 255, nbIntermittentDelay.Maximum);
        }

        public unsafe void PopulateConfig(tWiperControlConfig* config)
        {
            // -256 is the mask 0xFFFFFF00. For example, 0x12345678 with a value of 10 becomes
            // 0x1234560A.
            int* options = (int*)((byte*)config + OptionsWord);
            *options = *options & -256 | (byte)nbIntermittentDelay.Value;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWiperControlAdvanced));
            nbIntermittentDelay = new NumericUpDown();
            lblIntermittentDelay = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)nbIntermittentDelay).BeginInit();
            SuspendLayout();
            lblIntermittentDelay.AutoSize = true;
            lblIntermittentDelay.Font = new Font("Calibri", 11F, FontStyle.Bold);
            lblIntermittentDelay.Location = new Point(12, 15);
            lblIntermittentDelay.Name = "lblIntermittentDelay";
            lblIntermittentDelay.Text = "Intermittent Delay (seconds):";
            nbIntermittentDelay.Font = new Font("Calibri", 11F, FontStyle.Bold);
            nbIntermittentDelay.Location = new Point(15, 36);
            nbIntermittentDelay.Maximum = 60;
            nbIntermittentDelay.Name = "nbIntermittentDelay";
            nbIntermittentDelay.Size = new Size(90, 25);
            nbIntermittentDelay.TabIndex = 0;
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOK.Location = new Point(112, 80);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(85, 26);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCancel.Location = new Point(212, 80);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(85, 26);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(309, 118);
            Controls.Add(lblIntermittentDelay);
            Controls.Add(nbIntermittentDelay);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmWiperControlAdvanced";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wiper Advanced Settings";
            ((ISupportInitialize)nbIntermittentDelay).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
