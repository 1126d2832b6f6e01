/*
 * Edits the contactor wiring of the ACMI module with a given dipswitch, using one scratch record
 * that the constructor allocates and Dispose frees. Edit loads the module's record into it, fills
 * six name boxes and six line lists, and returns false on Cancel. After OK it writes the controls
 * back into the buffer and stores it.
 */
namespace BeldaNo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The contactor wiring of an AC mains interface module: for each of its six load groups a name and the AC
    /// lines its contactor switches (the load dialog offers each wired group as an AC source). The module's
    /// record is edited in a copy that only OK writes.
    /// </summary>
    public unsafe class frmACMIModuleConfig : Form
    {
        private const int GROUPS = 6;
        /// <summary>
        /// An entry's index is a line mask: bit 0 is L1, bit 1 is L2 and bit 2 is L3, so index 5 is
        /// "L1 + L3" and index 0 is "Not Used".
        /// </summary>
        private static readonly string[] s_Lines = { "Not Used", "L1", "L2", "L1 + L2", "L3", "L1 + L3", "L2 + L3", "L1 + L2 + L3" };
        private tCZoneACMIModuleConfig* m_Config;
        private Label lblGroupName;
        private Label lblLines;
        private TextBox[] tbGroupNames;
        private ComboBox[] cbGroupLines;
        private Button btnOk;
        private Button btnCancel;

        public frmACMIModuleConfig()
        {
            try
            {
                this.InitializeComponent();
                // The scratch record lives for the form's lifetime and is reused by every Edit
                // call.
                this.m_Config = (tCZoneACMIModuleConfig*)Module1.@new((uint)sizeof(tCZoneACMIModuleConfig));
            }
            catch
            {
                // When InitializeComponent or the allocation throws, the form is disposed before
                // the exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The pointer is nulled after delete, so a second Dispose does not free the record
            // again.
            if (disposing && this.m_Config != null)
            {
                Module1.delete(this.m_Config);
                this.m_Config = null;
            }
            base.Dispose(disposing);
        }

        public bool Edit(IWin32Window owner, byte dipswitch)
        {
            Module1.LoadRecord(576, 204, dipswitch, false, this.m_Config);
            for (int group = 0; group < GROUPS; group++)
            {
                // Group names sit 33 bytes apart in m_generatorDescriptions and are read as at
                // most 32 characters; group 2 starts at byte 66.
                this.tbGroupNames[group].Text = Module1.ReadChars(this.m_Config->m_generatorDescriptions + group * 33, 32u);
                // The & 7 keeps any stored byte inside the eight entries of s_Lines.
                this.cbGroupLines[group].SelectedIndex = this.m_Config->channelGroups[group] & 7;
            }
            if (this.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            for (int group = 0; group < GROUPS; group++)
            {
                // This writes into the same 33-byte slot, at most 32 characters, which matches the
                // text boxes' MaxLength of 32.
                Module1.WriteChars(this.tbGroupNames[group].Text, this.m_Config->m_generatorDescriptions + group * 33, 32u);
                this.m_Config->channelGroups[group] = (byte)this.cbGroupLines[group].SelectedIndex;
            }
            Module1.StoreRecord(576, 204, false, this.m_Config);
            return true;
        }

        private void InitializeComponent()
        {
            Font font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblGroupName = new Label { AutoSize = true, Font = font, Location = new Point(13, 9), Name = "lblGroupName", Text = "Load Group Name:" };
            this.lblLines = new Label { AutoSize = true, Font = font, Location = new Point(250, 9), Name = "lblLines", Text = "Contactor Lines:" };
            this.tbGroupNames = new TextBox[GROUPS];
            this.cbGroupLines = new ComboBox[GROUPS];
            this.SuspendLayout();
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.lblLines);
            for (int group = 0; group < GROUPS; group++)
            {
                this.tbGroupNames[group] = new TextBox { Font = font, Location = new Point(16, 32 + group * 32), MaxLength = 32, Name = "tbGroupName" + (group + 1), Size = new Size(225, 25), TabIndex = group * 2 };
                this.cbGroupLines[group] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Font = font, Location = new Point(253, 32 + group * 32), Name = "cbGroupLines" + (group + 1), Size = new Size(140, 26), TabIndex = group * 2 + 1 };
                this.cbGroupLines[group].Items.AddRange(s_Lines);
                this.Controls.Add(this.tbGroupNames[group]);
                this.Controls.Add(this.cbGroupLines[group]);
            }
            this.btnOk = new Button { DialogResult = DialogResult.OK, Font = font, Location = new Point(214, 232), Name = "btnOk", Size = new Size(87, 26), TabIndex = 12, Text = "OK" };
            this.btnCancel = new Button { DialogResult = DialogResult.Cancel, Font = font, Location = new Point(307, 232), Name = "btnCancel", Size = new Size(87, 26), TabIndex = 13, Text = "Cancel" };
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(408, 270);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACMIModuleConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Contactor Wiring Configuration:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
