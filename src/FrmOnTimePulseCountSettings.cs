/*
 * Edits the count divisor of one switch input through a modal dialog. SetChannelAddress must be
 * called before the dialog is shown: it stores the address and loads the input's current divisor.
 * OK looks the input up again by that address and writes the value into it. If the input can no
 * longer be found, OK shows an error and keeps the dialog open. Cancel just closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// The on-time / pulse count setting of a switch input (input types 4 and 5): how many seconds on, or
    /// how many pulses, make one count. It is kept with the input in its module's channel list, found by
    /// the address (dipswitch << 8 | channel) SetChannelAddress gives; OK writes it there.
    /// </summary>
    public class FrmOnTimePulseCountSettings : Form
    {
        /// <summary>
        /// Read again by btnOk_Click to find the input that receives the new divisor.
        /// </summary>
        protected ushort g_ChannelAddress;

        private Label lblCountDivisor;
        private NumericUpDown nbCountDivisor;
        private Button btnOk;
        private Button btnCancel;
        private Container components = null;

        public FrmOnTimePulseCountSettings()
        {
            // If InitializeComponent throws, the partly built form is disposed before the
            // exception propagates.
            bool initialised = false;
            try
            {
                InitializeComponent();
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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

        public unsafe void SetChannelAddress(ushort channelAddress)
        {
            g_ChannelAddress = channelAddress;
            t_available_output* input = Native.FindInput(channelAddress);
            // The up-down control's minimum is 1, so a missing input or a stored divisor of 0 is
            // shown as 1.
            Module1.SetNumericUpDownValue(nbCountDivisor, input == null ? 1 : Math.Max((int)input->m_CountDivisor, 1));
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmOnTimePulseCountSettings));
            this.lblCountDivisor = new Label();
            this.nbCountDivisor = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)this.nbCountDivisor).BeginInit();
            base.SuspendLayout();
            this.lblCountDivisor.AutoSize = true;
            this.lblCountDivisor.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCountDivisor.Location = new Point(12, 12);
            this.lblCountDivisor.Name = "lblCountDivisor";
            this.lblCountDivisor.Size = new Size(230, 18);
            this.lblCountDivisor.Text = "Seconds On or Pulses per Count:";
            this.nbCountDivisor.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nbCountDivisor.Location = new Point(15, 36);
            this.nbCountDivisor.Maximum = 65535m;
            this.nbCountDivisor.Minimum = 1m;
            this.nbCountDivisor.Name = "nbCountDivisor";
            this.nbCountDivisor.Size = new Size(120, 25);
            this.nbCountDivisor.Value = 1m;
            this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(62, 76);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += this.btnOk_Click;
            this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(158, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += this.btnCancel_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(262, 114);
            base.Controls.Add(this.lblCountDivisor);
            base.Controls.Add(this.nbCountDivisor);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "FrmOnTimePulseCountSettings";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "On-Time Settings:";
            ((ISupportInitialize)this.nbCountDivisor).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            // The input is looked up again rather than a pointer being kept from
            // SetChannelAddress, so the write goes to whatever is found for the address at the
            // moment OK is pressed.
            t_available_output* input = Native.FindInput(g_ChannelAddress);
            if (input == null)
            {
                frmDialog.ShowDialogForm(this, "The Module this Input is configured for cannot be found.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // The control's range of 1 to 65535 fits the ushort without overflow.
            input->m_CountDivisor = (ushort)nbCountDivisor.Value;
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
