namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public partial class frmConfigureToolSettings : Form
    {
        // Methods
        public frmConfigureToolSettings()
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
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

        public bool Start(IWin32Window owner)
        {
            this.tbConfigureToolSettingsActivationCodeInput.Clear();
            this.btnOk.Enabled = false;
            this.tbConfigureToolSettingsActivationCodeInput.Focus();
            bool flag = true;
            if (this.ShowDialog(owner) == DialogResult.OK)
            {
                flag = true;
            }
            else
            {
                Environment.Exit(-1);
                flag = false;
            }
            return flag;
        }


        public bool StartNoShow(IWin32Window owner)
        {
             this.tbConfigureToolSettingsActivationCodeInput.Clear();
            this.btnOk.Enabled = false;
            this.tbConfigureToolSettingsActivationCodeInput.Focus();
            this.tbConfigureToolSettingsActivationCodeInput.Text = "SYTELOR";
            object sender = null;
            EventArgs e = null;
            this.btnOk_Click(sender, e);
            
            bool flag=true;
            return flag;
        }


        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        IDisposable components = this.components;
                        if (components != null)
                        {
                            components.Dispose();
                        }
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

        private void InitializeComponent()
        {
            this.tbConfigureToolSettingsActivationCodeInput = new TextBox();
            this.lblConfigureToolSettingsActivationCodeInput = new Label();
            this.btnOk = new Button();

            base.SuspendLayout();

            this.lblConfigureToolSettingsActivationCodeInput.AutoSize = true;
            this.lblConfigureToolSettingsActivationCodeInput.Font = new Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            Point point2 = new Point(12, 10);
            this.lblConfigureToolSettingsActivationCodeInput.Location = point2;
            this.lblConfigureToolSettingsActivationCodeInput.Name = "lblConfigureToolSettingsActivationCodeInput";
            Size size = new Size(0x3e, 0x12);
            this.lblConfigureToolSettingsActivationCodeInput.Size = size;
            this.lblConfigureToolSettingsActivationCodeInput.TabIndex = 159;
            this.lblConfigureToolSettingsActivationCodeInput.Text = "Please enter login code:";
 
            this.tbConfigureToolSettingsActivationCodeInput.Font = new Font("Calibri", 11, FontStyle.Bold, GraphicsUnit.Point, 0);
            Point point4 = new Point(15, 40);
            this.tbConfigureToolSettingsActivationCodeInput.Location = point4;
            this.tbConfigureToolSettingsActivationCodeInput.Name = "tbConfigureToolSettingsActivationCodeInput";
            Size size3 = new Size(0x111, 25);
            this.tbConfigureToolSettingsActivationCodeInput.Size = size3;
            this.tbConfigureToolSettingsActivationCodeInput.TabIndex = 98;
            this.tbConfigureToolSettingsActivationCodeInput.TextChanged += new EventHandler(this.tbConfigureToolSettingsUnlockInput_TextChanged);
            this.tbConfigureToolSettingsActivationCodeInput.KeyPress += new KeyPressEventHandler(this.tbConfigureToolSettingsUnlockInput_KeyPress);
            this.tbConfigureToolSettingsActivationCodeInput.Leave+=new EventHandler(this.tbConfigureToolSettingsUnlockInput_Leave);
       
   


            this.btnOk.Anchor = ((AnchorStyles.Left | AnchorStyles.Bottom));
            this.btnOk.Font=new Font("Calibri", 11f,FontStyle.Bold, GraphicsUnit.Point, 0) ;
            Point point8 = new Point(210, 75);
            this.btnOk.Location = point8;
            this.btnOk.Name = "btnOk";
            Size size6 = new Size(80, 26);
            this.btnOk.Size = size6;
            this.btnOk.TabIndex = 167;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click+=new EventHandler(this.btnOk_Click);

            SizeF ef = new SizeF((float)6f, (float)13f);
            base.AutoScaleDimensions = ef;
            base.AutoScaleMode = AutoScaleMode.Font;
            Size size7 = new Size(300, 120);
            base.ClientSize = size7;
            base.Controls.Add(this.tbConfigureToolSettingsActivationCodeInput);
            base.Controls.Add(this.lblConfigureToolSettingsActivationCodeInput);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmConfigureToolSettings";
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Login";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void tbConfigureToolSettingsUnlockInput_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tbConfigureToolSettingsUnlockInput_Leave(object sender, EventArgs e)
        {
        }

        // Fields
        private IContainer components = null;
        private Label lblConfigureToolSettingsActivationCodeInput;
 
        private TextBox tbConfigureToolSettingsActivationCodeInput;

        private Button btnOk;
    }
}
