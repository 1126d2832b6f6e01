/*
 * Edits an RBMS module's name, nominal voltage and engine count, together with its native VSR
 * record, in a modal dialog. Edit loads the record for the module's dipswitch, falls back to two
 * engines if the load fails, and stores the record only when OK is chosen. The VSR Settings button
 * passes the current voltage and engine choices to a child dialog and copies its values back into
 * the same native record.
 */
namespace BeldaNo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The module-type dialog of an RBMS module: its name, the system's nominal voltage and number of engines,
    /// and its VSR settings (frmRBMSVSRSettings). The module's VSR record is edited in a copy that only OK
    /// writes.
    /// </summary>
    public unsafe class frmRBMSModuleConfiguration : Form
    {
        private tVSRConfig* m_VSRConfig;
        private readonly frmRBMSVSRSettings m_FrmRBMSVSRSettings;
        private Label lblModuleName;
        private TextBox tbModuleName;
        private Label lblNominalVoltage;
        private ComboBox cbNominalVoltage;
        private Label lblEngines;
        private ComboBox cbEngines;
        private Button btnVSRSettings;
        private Button btnOk;
        private Button btnCancel;

        public frmRBMSModuleConfiguration()
        {
            try
            {
                this.InitializeComponent();
                // The native record is allocated once per form and freed in Dispose.
                this.m_VSRConfig = (tVSRConfig*)Module1.@new((uint)sizeof(tVSRConfig));
                this.m_FrmRBMSVSRSettings = new frmRBMSVSRSettings();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Module1.delete(this.m_VSRConfig);
                // Nulling the pointer after the free keeps a second Dispose from freeing it again.
                this.m_VSRConfig = null;
                this.m_FrmRBMSVSRSettings?.Dispose();
            }
            base.Dispose(disposing);
        }

        public bool Edit(IWin32Window owner, tModuleConfig* moduleConfig)
        {
            if (!Module1.LoadRecord(668, 8, moduleConfig->dipswitch, false, this.m_VSRConfig))
            {
                // When the load fails, the remaining fields keep whatever the buffer held before.
                this.m_VSRConfig->engines = 2;
            }
            this.tbModuleName.Text = moduleConfig->getName();
            // Combo indices match the stored codes: nominalVoltage 0 is "12 V" and 1 is "24 V";
            // engines 1-3 map to indices 0-2.
            this.cbNominalVoltage.SelectedIndex = this.m_VSRConfig->nominalVoltage;
            this.cbEngines.SelectedIndex = this.m_VSRConfig->engines - 1;
            // On Cancel nothing is stored, although changes made through VSR Settings remain in
            // m_VSRConfig.
            if (this.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            Module1.SetModuleName(moduleConfig, this.tbModuleName.Text);
            this.m_VSRConfig->nominalVoltage = (byte)this.cbNominalVoltage.SelectedIndex;
            this.m_VSRConfig->engines = (byte)(this.cbEngines.SelectedIndex + 1);
            Module1.StoreRecord(668, 8, false, this.m_VSRConfig);
            return true;
        }

        private void btnVSRSettings_Click(object sender, EventArgs e)
        {
            this.m_FrmRBMSVSRSettings.SetNominalVoltage((uint)this.cbNominalVoltage.SelectedIndex);
            this.m_FrmRBMSVSRSettings.SetEngines((uint)this.cbEngines.SelectedIndex + 1, this.m_VSRConfig);
            if (this.m_FrmRBMSVSRSettings.Modify())
            {
                // Values are copied back only when the settings dialog reports a change was
                // accepted.
                this.m_FrmRBMSVSRSettings.GetValues(this.m_VSRConfig);
            }
        }

        private void InitializeComponent()
        {
            Font font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModuleName = new Label { AutoSize = true, Font = font, Location = new Point(13, 9), Name = "lblModuleName", Text = "Module Name:" };
            this.tbModuleName = new TextBox { Font = font, Location = new Point(16, 30), MaxLength = 32, Name = "tbModuleName", Size = new Size(320, 25), TabIndex = 0 };
            this.lblNominalVoltage = new Label { AutoSize = true, Font = font, Location = new Point(13, 66), Name = "lblNominalVoltage", Text = "Nominal Voltage:" };
            this.cbNominalVoltage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Font = font, Location = new Point(180, 63), Name = "cbNominalVoltage", Size = new Size(156, 26), TabIndex = 1 };
            this.cbNominalVoltage.Items.AddRange(new object[] { "12 V", "24 V" });
            this.lblEngines = new Label { AutoSize = true, Font = font, Location = new Point(13, 100), Name = "lblEngines", Text = "Number of Engines:" };
            this.cbEngines = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Font = font, Location = new Point(180, 97), Name = "cbEngines", Size = new Size(156, 26), TabIndex = 2 };
            this.cbEngines.Items.AddRange(new object[] { "1", "2", "3" });
            this.btnVSRSettings = new Button { Font = font, Location = new Point(16, 134), Name = "btnVSRSettings", Size = new Size(200, 26), TabIndex = 3, Text = "VSR Settings" };
            this.btnVSRSettings.Click += new EventHandler(this.btnVSRSettings_Click);
            this.btnOk = new Button { DialogResult = DialogResult.OK, Font = font, Location = new Point(164, 176), Name = "btnOk", Size = new Size(83, 26), TabIndex = 4, Text = "OK" };
            this.btnCancel = new Button { DialogResult = DialogResult.Cancel, Font = font, Location = new Point(253, 176), Name = "btnCancel", Size = new Size(83, 26), TabIndex = 5, Text = "Cancel" };
            this.SuspendLayout();
            this.Controls.AddRange(new Control[] { this.lblModuleName, this.tbModuleName, this.lblNominalVoltage, this.cbNominalVoltage, this.lblEngines, this.cbEngines, this.btnVSRSettings, this.btnOk, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 214);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRBMSModuleConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RBMS Configuration:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
