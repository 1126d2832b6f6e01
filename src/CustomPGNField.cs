/*
 * Shows and edits one message slot (m_PGNThrow) of the custom PGN configuration held by an
 * unmanaged view controller. SetViewController must come first, because Populate and both handlers
 * dereference m_VC. Populate reads the slot's message from m_VC->m_Config to set the checkbox and
 * the summary. Ticking the checkbox writes enabled straight back into that message and raises
 * PGNFormEnabledChanged. Edit loads the slot through Globals.LoadPGNThrow, opens a modal editor on
 * it and forwards the editor's FormClosed as PGNFormClosed. It then repopulates, so the summary
 * reflects whatever the editor left behind.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    /// <summary>
    /// One message slot of a custom PGN: whether it is sent, what it holds, and Edit, which opens the
    /// field editor (the feedback editor for the feedback slot) on the view's copy of the message.
    /// </summary>
    public unsafe class CustomPGNField : UserControl
    {
        /// <summary>
        /// Not owned by this control; the pointed-to controller has to stay valid for as long as
        /// the control is used.
        /// </summary>
        protected CustomPGNViewController* m_VC;
        protected tCustomPGNThrow m_PGNThrow;

        public event FormClosedEventHandler PGNFormClosed;
        public event EventHandler PGNFormEnabledChanged;

        private Label lblName;
        private CheckBox chkbEnabled;
        private Label lblSummary;
        private Button btnEdit;
        private Container components;

        public CustomPGNField(string label)
        {
            InitializeComponent();
            lblName.Text = label + ":";
        }

        public void SetViewController(tCustomPGNThrow pgnThrow, CustomPGNViewController* vc)
        {
            m_PGNThrow = pgnThrow;
            m_VC = vc;
        }

        public void Populate()
        {
            tCustomPGNMessage* message = Module1.CustomPGNMessage(&m_VC->m_Config, m_PGNThrow);
            // The handler is detached while Checked is set, so loading a value does not write it
            // back or raise PGNFormEnabledChanged.
            chkbEnabled.CheckedChanged -= chkbEnabled_CheckedChanged;
            chkbEnabled.Checked = message->enabled != 0;
            chkbEnabled.CheckedChanged += chkbEnabled_CheckedChanged;
            // For the feedback slot the summary reads, for example, "PGN 65280, Offset 8, 16
            // Bits"; other slots show the number of elements in the message's field vector.
            lblSummary.Text = m_PGNThrow == tCustomPGNThrow.CPN_FEEDBACK
                ? "PGN " + message->pgn + ", Offset " + message->offset + ", " + message->bitWidth + " Bits"
                : "PGN " + message->pgn + ", " + VectorBody.Size(&message->fields) + " Fields";
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The slot is loaded into the view controller before the editor's Populate reads from
            // it.
            Globals.LoadPGNThrow(m_VC, m_PGNThrow);
            if (m_PGNThrow == tCustomPGNThrow.CPN_FEEDBACK)
            {
                using (frmCustomPGNFeedback feedback = new frmCustomPGNFeedback())
                {
                    feedback.SetViewController(m_PGNThrow, m_VC);
                    feedback.Populate();
                    ShowEditor(feedback);
                }
            }
            else
            {
                using (frmCustomPGNFieldEditor editor = new frmCustomPGNFieldEditor())
                {
                    editor.SetViewController(m_PGNThrow, m_VC);
                    editor.Populate();
                    ShowEditor(editor);
                }
            }
        }

        private void ShowEditor(Form editor)
        {
            // Each editor instance gets its own forwarding handler, and the editor is disposed as
            // soon as the using block ends.
            editor.FormClosed += (sender, e) => PGNFormClosed?.Invoke(sender, e);
            editor.ShowDialog(FindForm());
            // Runs however the editor was closed, so the summary and checkbox always match the
            // current message.
            Populate();
        }

        private void chkbEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as 1 or 0 in the message's byte field.
            Module1.CustomPGNMessage(&m_VC->m_Config, m_PGNThrow)->enabled = (byte)(chkbEnabled.Checked ? 1 : 0);
            PGNFormEnabledChanged?.Invoke(this, e);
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
            this.chkbEnabled = new CheckBox();
            this.lblSummary = new Label();
            this.btnEdit = new Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new Point(3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(40, 18);
            this.lblName.TabIndex = 0;
            // 
            // chkbEnabled
            // 
            this.chkbEnabled.AutoSize = true;
            this.chkbEnabled.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkbEnabled.Location = new Point(3, 22);
            this.chkbEnabled.Name = "chkbEnabled";
            this.chkbEnabled.Size = new Size(76, 22);
            this.chkbEnabled.TabIndex = 1;
            this.chkbEnabled.Text = "Enabled";
            this.chkbEnabled.UseVisualStyleBackColor = true;
            this.chkbEnabled.CheckedChanged += new EventHandler(this.chkbEnabled_CheckedChanged);
            // 
            // lblSummary
            // 
            this.lblSummary.BackColor = SystemColors.Window;
            this.lblSummary.BorderStyle = BorderStyle.FixedSingle;
            this.lblSummary.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSummary.Location = new Point(90, 21);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new Size(230, 24);
            this.lblSummary.TabIndex = 2;
            this.lblSummary.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new Point(330, 20);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(85, 26);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // CustomPGNField
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.chkbEnabled);
            this.Controls.Add(this.lblName);
            this.Name = "CustomPGNField";
            this.Size = new Size(420, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
