/*
 * Edits the name held in a view controller: Populate shows its stored characters, and
 * ValidateAndCommit writes the text back and stores the length. SetViewController must be called
 * first, because both methods dereference m_VC.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe class NameControl : UserControl
    {
        protected ViewController* m_VC;

        private Label lblName;
        private TextBox tbName;
        private Container components;

        public NameControl()
        {
            InitializeComponent();
        }

        public void SetViewController(ViewController* vc)
        {
            this.m_VC = vc;
        }

        public void Populate()
        {
            tbName.Text = Module1.ReadChars(m_VC->name, m_VC->nameLength);
        }

        public bool ValidateAndCommit()
        {
            // A blank or whitespace-only name is rejected, but the trim only affects this check;
            // the stored name keeps any surrounding spaces.
            if (tbName.Text.Trim().Length == 0)
            {
                frmDialog.ShowDialogForm(this, "Please enter a Name.", "Whoops!...", MessageBoxButtons.OK);
                tbName.Focus();
                return false;
            }
            // At most 32 characters are written, matching the text box's MaxLength. WriteChars'
            // return value is stored as the byte length that Populate reads.
            m_VC->nameLength = (byte)Module1.WriteChars(tbName.Text, m_VC->name, 32u);
            return true;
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

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.tbName = new TextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new Point(3, 10);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(48, 18);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // tbName
            // 
            this.tbName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbName.Location = new Point(3, 31);
            this.tbName.MaxLength = 32;
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(332, 25);
            this.tbName.TabIndex = 1;
            // 
            // NameControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lblName);
            this.Name = "NameControl";
            this.Size = new Size(340, 62);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
