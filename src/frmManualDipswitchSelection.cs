/*
 * Lets the user set an 8-bit dipswitch value by toggling eight button-style checkboxes, where
 * switch n stands for bit n-1. SelectDipswitch loads the caller's byte into the switches, shows
 * the form modally and writes the packed value back only on OK. As switches toggle, the
 * CheckedChanged handler keeps each switch's caption, its colour and the running value label in
 * step.
 */
namespace BeldaNo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Picks a dipswitch graphically: the eight switches of the module's dipswitch (switch 1 = bit 0, down =
    /// on), with the value they set.
    /// </summary>
    public class frmManualDipswitchSelection : Form
    {
        /// <summary>
        /// Index i holds the switch for bit i, and its TabIndex is also i, which the change handler
        /// uses to number the caption.
        /// </summary>
        private CheckBox[] chkbSwitches;
        private Label lblDipswitch;
        private Button btnOk;
        private Button btnCancel;

        public frmManualDipswitchSelection()
        {
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public bool SelectDipswitch(IWin32Window owner, ref byte dipswitch)
        {
            for (int bit = 0; bit < 8; bit++)
            {
                // Example: 5 (binary 00000101) checks switches 1 and 3 and clears the rest. Each
                // assignment that changes a state fires chkbSwitch_CheckedChanged, so the captions
                // and the label follow.
                this.chkbSwitches[bit].Checked = (dipswitch >> bit & 1) != 0;
            }
            if (this.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            // On Cancel or on closing the form, the ref argument keeps the value passed in.
            dipswitch = this.GetDipswitch();
            return true;
        }

        private byte GetDipswitch()
        {
            int value = 0;
            for (int bit = 0; bit < 8; bit++)
            {
                value |= (this.chkbSwitches[bit].Checked ? 1 : 0) << bit;
            }
            return (byte)value;
        }

        private void chkbSwitch_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            box.Text = (box.TabIndex + 1) + (box.Checked ? "\nON" : "\nOFF");
            box.BackColor = box.Checked ? Color.SteelBlue : Color.WhiteSmoke;
            this.lblDipswitch.Text = "Dipswitch: " + this.GetDipswitch();
        }

        private void InitializeComponent()
        {
            Font font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbSwitches = new CheckBox[8];
            this.lblDipswitch = new Label { AutoSize = true, Font = font, Location = new Point(13, 100), Name = "lblDipswitch", Text = "Dipswitch: 0" };
            this.SuspendLayout();
            for (int bit = 0; bit < 8; bit++)
            {
                this.chkbSwitches[bit] = new CheckBox
                {
                    Appearance = Appearance.Button, BackColor = Color.WhiteSmoke, Font = font, Location = new Point(16 + bit * 42, 16),
                    Name = "chkbSwitch" + (bit + 1), Size = new Size(38, 70), TabIndex = bit, Text = (bit + 1) + "\nOFF", TextAlign = ContentAlignment.MiddleCenter
                };
                this.chkbSwitches[bit].CheckedChanged += new EventHandler(this.chkbSwitch_CheckedChanged);
                this.Controls.Add(this.chkbSwitches[bit]);
            }
            this.btnOk = new Button { DialogResult = DialogResult.OK, Font = font, Location = new Point(170, 130), Name = "btnOk", Size = new Size(83, 26), TabIndex = 8, Text = "OK" };
            this.btnCancel = new Button { DialogResult = DialogResult.Cancel, Font = font, Location = new Point(259, 130), Name = "btnCancel", Size = new Size(83, 26), TabIndex = 9, Text = "Cancel" };
            this.Controls.Add(this.lblDipswitch);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(356, 168);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManualDipswitchSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Dipswitch:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
