/*
 * Dialog for editing one 32-bit transmit code, typed as hex, and a command repeat time of 0 to 15
 * seconds. Callers load values with SetLumitecCode and SetCommandRepeatTime, show the dialog with
 * EditLumitecCommand, and read the edited values back with GetLumitecCode and GetCommandRepeatTime
 * when it returns true. The hex text is bit-reversed relative to the code with parity added: bit
 * 31 maps to bit 0 and bit 0 maps to bit 31.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmLumitecCommand : Form
    {
        private string m_PreviousString;
        private bool m_GoodData;
        /// <summary>
        /// Read only through GetLumitecCode, which keeps its low 26 bits and only while m_GoodData
        /// is true.
        /// </summary>
        private uint m_Command;
        private Button btnCancel;
        private Button btnOk;
        private Label lbl0x;
        private Label lblLumitecCommand;
        private NumericUpDown nbCommandrepeat;
        private Label lblCommandRepeat;
        private Label lblBits;
        private TextBox tbHexInput;
        private Container components;

        public frmLumitecCommand()
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.m_PreviousString = "";
                // OK starts disabled and m_GoodData starts false, so GetLumitecCode returns 0
                // until the data is marked good.
                this.btnOk.Enabled = false;
                this.m_GoodData = false;
                // The flag becomes true only after setup succeeds, so if InitializeComponent
                // throws, the finally block disposes the half-built form before the exception
                // propagates.
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool EditLumitecCommand(IWin32Window owner, tZoneCircuitOutputConfig* pCircuitOutputConfig)
        {
            // Returns true only for DialogResult.OK, which the OK button sets; Cancel or closing
            // the window returns false.
            return (this.ShowDialog(owner) == DialogResult.OK);
        }

        public void SetLumitecCode(uint command)
        {
            uint num = this.AddParity(command);
            // Sets the top bit of the value returned by AddParity, which becomes bit 0 after the
            // reversal below.
            num |= 0x80000000;
            uint num2 = 0;
            // Reverses the 32 bits. For example, a value of exactly 0x80000000 becomes 0x00000001.
            for (uint index = 0; index < 0x20; index++)
            {
                if ((num & (1u << (0x1f - (int) index))) != 0)
                {
                    num2 |= 1u << ((int) index);
                }
            }
            // "X" drops leading zeros, so a value of 1 shows as "1". GetLumitecHexString pads the
            // same value to eight digits with "X8".
            this.tbHexInput.Text = num2.ToString("X");
        }

        public string GetLumitecHexString(uint command)
        {
            uint num = this.AddParity(command);
            num |= 0x80000000;
            uint num2 = 0;
            for (uint index = 0; index < 0x20; index++)
            {
                if ((num & (1u << (0x1f - (int) index))) != 0)
                {
                    num2 |= 1u << ((int) index);
                }
            }
            return ("0x" + num2.ToString("X8"));
        }

        public uint GetLumitecCode()
        {
            // The 0x3ffffff mask keeps the 26 command bits shown on the bits label; the 6 parity
            // bits are dropped.
            return (this.m_GoodData ? (this.m_Command & 0x3ffffff) : 0);
        }

        public void SetCommandRepeatTime(byte commandRepeatTime)
        {
            decimal num = commandRepeatTime;
            this.nbCommandrepeat.Value = num;
        }

        public byte GetCommandRepeatTime()
        {
            // The spinner's maximum is 15, so the 6-bit mask leaves the value unchanged; for
            // example, 12 stays 12.
            byte num = (byte) (((byte) this.nbCommandrepeat.Value) & 0x3f);
            return num;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmLumitecCommand));
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lbl0x = new Label();
            this.lblLumitecCommand = new Label();
            this.nbCommandrepeat = new NumericUpDown();
            this.lblCommandRepeat = new Label();
            this.lblBits = new Label();
            this.tbHexInput = new TextBox();
            this.nbCommandrepeat.BeginInit();
            base.SuspendLayout();
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(0x11f, 0xc9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 0x1a);
            this.btnCancel.TabIndex = 0x90;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(0xbf, 0xc9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 0x1a);
            this.btnOk.TabIndex = 0x8f;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.lbl0x.AutoSize = true;
            this.lbl0x.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl0x.Location = new Point(0x24, 0x2c);
            this.lbl0x.Name = "lbl0x";
            this.lbl0x.Size = new Size(0x16, 0x12);
            this.lbl0x.TabIndex = 0x92;
            this.lbl0x.Text = "0x";
            this.lblLumitecCommand.AutoSize = true;
            this.lblLumitecCommand.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLumitecCommand.Location = new Point(0x34, 0x15);
            this.lblLumitecCommand.Name = "lblLumitecCommand";
            this.lblLumitecCommand.Size = new Size(0x97, 0x12);
            this.lblLumitecCommand.TabIndex = 0x95;
            this.lblLumitecCommand.Text = "32 Bit Tx in HEX Format:";
            this.nbCommandrepeat.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbCommandrepeat.Location = new Point(0x37, 0x9a);
            int[] bits = new int[4];
            bits[0] = 15;
            this.nbCommandrepeat.Maximum = new decimal(bits);
            this.nbCommandrepeat.Name = "nbCommandrepeat";
            this.nbCommandrepeat.Size = new Size(0xba, 0x19);
            this.nbCommandrepeat.TabIndex = 0x96;
            this.lblCommandRepeat.AutoSize = true;
            this.lblCommandRepeat.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCommandRepeat.Location = new Point(0x34, 0x85);
            this.lblCommandRepeat.Name = "lblCommandRepeat";
            this.lblCommandRepeat.Size = new Size(0xef, 0x12);
            this.lblCommandRepeat.TabIndex = 0x97;
            this.lblCommandRepeat.Text = "Command Repeat (s; 0 for no repeat):";
            this.lblBits.AutoSize = true;
            this.lblBits.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBits.Location = new Point(0x34, 70);
            this.lblBits.Name = "lblBits";
            this.lblBits.Size = new Size(0x11e, 0x24);
            this.lblBits.TabIndex = 0x98;
            this.lblBits.Text = "Command Bits: 00000000000000000000000000\r\nParity: 000000";
            this.tbHexInput.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.tbHexInput.Location = new Point(0x37, 0x29);
            this.tbHexInput.MaxLength = 8;
            this.tbHexInput.Name = "tbHexInput";
            this.tbHexInput.Size = new Size(0xba, 0x19);
            this.tbHexInput.TabIndex = 0x99;
            this.tbHexInput.TextChanged += new EventHandler(this.tbHexInput_TextChanged);
            this.tbHexInput.Leave += new EventHandler(this.tbHexInput_Leave);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x185, 0xef);
            base.Controls.Add(this.tbHexInput);
            base.Controls.Add(this.lblBits);
            base.Controls.Add(this.lblCommandRepeat);
            base.Controls.Add(this.nbCommandrepeat);
            base.Controls.Add(this.lblLumitecCommand);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lbl0x);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmLumitecCommand";
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lumitec PLI Command:";
            base.Shown += new EventHandler(this.frmLumitecCommand_Shown);
            this.nbCommandrepeat.EndInit();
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

        private void frmLumitecCommand_Shown(object sender, EventArgs e)
        {
        }

        private void nbPwmValue_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void nbPwmValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter accepts the dialog just like the OK button does.
            if (e.KeyCode == Keys.Return)
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void nbCommand_ValueChanged(object sender, EventArgs e)
        {
        }

        private void tbHexInput_Leave(object sender, EventArgs e)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
}
