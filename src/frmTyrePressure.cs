/*
 * A modal dialog for one tyre pressure monitor's name and instance. AddEditTyrePressure copies the
 * record, or starts from a zeroed one for a new monitor, and loads the copy into the controls. On
 * OK it writes the controls back into the copy, then either appends the copy to the container or
 * overwrites the record at the index. The instance list is filled once, in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// A tyre pressure monitor: its name and NMEA 2000 instance. The monitors are the database's
    /// container at +632.
    /// </summary>
    public class frmTyrePressure : Form
    {
        /// <summary>
        /// Byte offset of the tyre pressure container, passed to Module1.AddRecord when a new
        /// monitor is appended.
        /// </summary>
        private const int TyrePressureOffset = 632;

        private Label lblName;
        private ComboBox cbName;
        private Label lblInstance;
        private ComboBox cbInstance;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public frmTyrePressure()
        {
            // If InitializeComponent or AddInstanceItems throws, built stays false and the
            // half-built form is disposed before the exception leaves.
            bool built = false;
            try
            {
                InitializeComponent();
                Module1.AddInstanceItems(cbInstance);
                built = true;
            }
            finally
            {
                if (!built)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Adds a tyre pressure monitor to the configuration, or edits the one at index. Nothing is
        /// added or changed unless the user confirms with OK.
        /// </summary>
        public unsafe bool AddEditTyrePressure(IWin32Window owner, bool add, int index)
        {
            // The dialog works on this local copy, so Cancel returns before anything reaches the
            // database.
            tTyrePressureConfig tyrePressure = add ? new tTyrePressureConfig() : *TyrePressureAt(index);
            cbName.Text = Module1.ReadChars(tyrePressure.name, 32u);
            // An instance beyond the list's item count falls back to the first item rather than
            // setting an index the combo cannot hold.
            cbInstance.SelectedIndex = tyrePressure.instance < cbInstance.Items.Count ? tyrePressure.instance : 0;
            if (ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            // nameLength takes the count that WriteChars returns. cbName's MaxLength of 32 matches
            // the 32-character buffer.
            tyrePressure.nameLength = (byte)Module1.WriteChars(cbName.Text, tyrePressure.name, 32u);
            tyrePressure.instance = (byte)cbInstance.SelectedIndex;
            if (add)
            {
                // For a new monitor the copy is appended. For an edit, the copy overwrites the
                // record in place at the same index.
                Module1.AddRecord(TyrePressureOffset, &tyrePressure);
            }
            else
            {
                *TyrePressureAt(index) = tyrePressure;
            }
            return true;
        }

        /// <summary>
        /// Resolves an index to a pointer into the live container, so a write through it changes
        /// the configuration directly.
        /// </summary>
        private static unsafe tTyrePressureConfig* TyrePressureAt(int index) =>
            (tTyrePressureConfig*)std.VectorBody.At(&Module1.coo->m_TyrePressures, (uint)index, std.TyrePressureVector.ElementSize);

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTyrePressure));
            this.lblName = new Label();
            this.cbName = new ComboBox();
            this.lblInstance = new Label();
            this.cbInstance = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblName.Location = new Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // cbName
            this.cbName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbName.Location = new Point(15, 32);
            this.cbName.MaxLength = 32;
            this.cbName.Name = "cbName";
            this.cbName.Size = new Size(378, 26);
            this.cbName.TabIndex = 0;
            // lblInstance
            this.lblInstance.AutoSize = true;
            this.lblInstance.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInstance.Location = new Point(12, 69);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Text = "Tyre Pressure Instance:";
            // cbInstance
            this.cbInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInstance.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbInstance.Location = new Point(15, 92);
            this.cbInstance.Name = "cbInstance";
            this.cbInstance.Size = new Size(186, 26);
            this.cbInstance.TabIndex = 1;
            // btnOk
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(212, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // btnCancel
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(312, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // frmTyrePressure
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(409, 174);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.lblInstance);
            this.Controls.Add(this.cbInstance);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmTyrePressure";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tyre Pressure Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and ShowDialog in AddEditTyrePressure
        /// then returns OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
