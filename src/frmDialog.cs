/*
 * Builds a fixed-size modal box at run time. ShowDialogForm creates a fresh frmDialog, sets the
 * caption and text, and maps the MessageBoxButtons value to one, two or three DialogResults.
 * SetButtons then sizes the window around the measured text and places one button per result. The
 * answer is the pressed button's DialogResult, and the using block disposes the form once it has
 * been read. Any button value other than OKCancel, YesNo and YesNoCancel falls back to a single OK
 * button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// The program's own message box: shows a text with the buttons a MessageBoxButtons value asks
    /// for and returns the DialogResult of the button pressed.
    /// </summary>
    public class frmDialog : Form
    {
        private Label lblText;
        private Button btnFirst;
        private Button btnSecond;
        private Button btnThird;
        private Container components = null;

        public frmDialog()
        {
            // If InitializeComponent throws, the flag stays false and the half-built form is
            // disposed before the exception leaves the constructor.
            bool flag = false;
            try
            {
                InitializeComponent();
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

        public static DialogResult ShowDialogForm(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            using (frmDialog dialog = new frmDialog())
            {
                dialog.Text = caption;
                dialog.lblText.Text = text;
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel:
                        dialog.SetButtons(DialogResult.OK, DialogResult.Cancel);
                        break;
                    case MessageBoxButtons.YesNo:
                        dialog.SetButtons(DialogResult.Yes, DialogResult.No);
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        dialog.SetButtons(DialogResult.Yes, DialogResult.No, DialogResult.Cancel);
                        break;
                    default:
                        dialog.SetButtons(DialogResult.OK);
                        break;
                }
                // Each visible button carries its own DialogResult, so pressing it closes the
                // modal form with that value; closing through the title bar gives Cancel.
                return dialog.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Shows one button per result, in order and right-aligned under the text; the first
        /// answers Enter, and the one that means Cancel answers Escape.
        /// </summary>
        private void SetButtons(params DialogResult[] results)
        {
            Button[] buttons = { btnFirst, btnSecond, btnThird };
            // A proposed width of 560 with height 0 wraps the text at the label's MaximumSize and
            // leaves the height free.
            Size textSize = lblText.GetPreferredSize(new Size(560, 0));
            // Example with YesNo and text measuring 200 by 20: width = max(200, 180) + 40 = 240
            // and the client area is 240 by 100. The buttons sit at x = 40 and x = 130 on y = 60,
            // each 80 wide with 10 between them.
            int width = Math.Max(textSize.Width, results.Length * 90) + 40;
            ClientSize = new Size(width, textSize.Height + 80);
            for (int i = 0; i < buttons.Length; i++)
            {
                // Unused buttons are hidden rather than removed, so the three fields always exist.
                buttons[i].Visible = i < results.Length;
                if (i < results.Length)
                {
                    buttons[i].Text = results[i].ToString();
                    buttons[i].DialogResult = results[i];
                    buttons[i].Location = new Point(width - 20 - (results.Length - i) * 90, textSize.Height + 40);
                    if (results[i] == DialogResult.Cancel)
                    {
                        CancelButton = buttons[i];
                    }
                }
            }
            AcceptButton = btnFirst;
        }

        private void InitializeComponent()
        {
            this.lblText = new Label();
            this.btnFirst = new Button();
            this.btnSecond = new Button();
            this.btnThird = new Button();
            this.SuspendLayout();
            this.lblText.AutoSize = true;
            this.lblText.MaximumSize = new Size(560, 0);
            this.lblText.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblText.Location = new Point(20, 20);
            this.lblText.Name = "lblText";
            this.lblText.TabIndex = 3;
            this.btnFirst.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new Size(80, 26);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnSecond.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSecond.Name = "btnSecond";
            this.btnSecond.Size = new Size(80, 26);
            this.btnSecond.TabIndex = 1;
            this.btnSecond.UseVisualStyleBackColor = true;
            this.btnThird.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnThird.Name = "btnThird";
            this.btnThird.Size = new Size(80, 26);
            this.btnThird.TabIndex = 2;
            this.btnThird.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnThird);
            this.Controls.Add(this.btnSecond);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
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
    }
}
