/*
 * Edits a MasterShunt module's name and battery settings through a native copy of its meter
 * record. Edit loads the record keyed by the module's dipswitch, shows the form modally, and on OK
 * writes the name to both the module and the record before storing the record back. The
 * advanced-settings button hands the record's DC part to a child dialog. The child's accepted
 * changes land in the same copy, so they are stored only if this dialog then closes with OK. This
 * form allocates and frees the native buffers it uses.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The module-type dialog of a MasterShunt: its name, and its battery settings in the DC part
    /// of the meter on the module's first channel. Both are edited in copies that only OK writes.
    /// </summary>
    public unsafe partial class frmMasterShuntConfiguration : Form
    {
        /// <summary>
        /// Reloaded on every Edit call, so changes from a cancelled session do not carry over into
        /// the next one.
        /// </summary>
        private tZoneMeterConfig* m_MeterConfig;
        private std.ByteVector* m_DcInstances;
        private readonly frmMasterShuntAdvancedSettings m_FrmMasterShuntAdvancedSettings;
        private Label lblModuleName;
        private TextBox tbModuleName;
        private Button btnAdvancedSettings;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public frmMasterShuntConfiguration()
        {
            try
            {
                this.InitializeComponent();
                this.m_MeterConfig = (tZoneMeterConfig*)Module1.@new((uint)sizeof(tZoneMeterConfig));
                this.m_DcInstances = (std.ByteVector*)std.VectorBody.Construct(Module1.@new(12u));
                this.m_FrmMasterShuntAdvancedSettings = new frmMasterShuntAdvancedSettings();
            }
            catch
            {
                // If construction fails partway, the form is disposed before the exception is
                // passed on.
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.components?.Dispose();
                    Module1.delete(this.m_MeterConfig);
                    Module1.DeleteByteVector(this.m_DcInstances, 1u);
                    this.m_MeterConfig = null;
                    this.m_DcInstances = null;
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        // The child dialog is disposed in a finally block, so it is released even
                        // if base disposal throws.
                        this.m_FrmMasterShuntAdvancedSettings?.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        public bool Edit(IWin32Window owner, tModuleConfig* moduleConfig)
        {
            // The dipswitch goes into the high byte of the key; for example, dipswitch 3 gives
            // 0x0300.
            Module1.LoadRecord(308, 36, (ushort)(moduleConfig->dipswitch << 8), true, this.m_MeterConfig);
            this.tbModuleName.Text = moduleConfig->getName();
            if (this.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            Module1.SetModuleName(moduleConfig, this.tbModuleName.Text);
            // The name copied into the record is capped at 32, and the returned length is stored
            // beside it. The text box's MaxLength of 32 keeps typed names within that cap.
            this.m_MeterConfig->NameLength = (byte)Module1.StringToNative(this.tbModuleName.Text, this.m_MeterConfig->Name, 32u);
            Module1.StoreRecord(308, 36, true, this.m_MeterConfig);
            return true;
        }

        /// <summary>
        /// The float voltage range follows the meter's nominal voltage (12, 24 or 48 V); the
        /// instances offered are those no other DC meter uses.
        /// </summary>
        private void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            tZoneMeterDcChannelConfig* dc = &this.m_MeterConfig->Dc;
            Module1.GetAvailableMeterInstances(this.m_DcInstances, false, (tZoneMeterConfig*)Module1.FindRecord(308, 36, this.m_MeterConfig->m_DipswitchChannel, true));
            // The shift maps NominalVoltage 0, 1 or 2 to 1, 2 or 4. The limits and the
            // user-defined battery mode are set before UpdateFromConfig fills the controls.
            this.m_FrmMasterShuntAdvancedSettings.UpdateFloatVoltageLimits((byte)(1 << dc->NominalVoltage));
            this.m_FrmMasterShuntAdvancedSettings.SetUserDefinedBattery(true);
            this.m_FrmMasterShuntAdvancedSettings.UpdateFromConfig(dc, this.m_DcInstances);
            if (this.m_FrmMasterShuntAdvancedSettings.ShowDialog(this) == DialogResult.OK)
            {
                // dc points into m_MeterConfig, so accepted changes stay in the copy until Edit
                // stores it on OK.
                this.m_FrmMasterShuntAdvancedSettings.UpdateToConfig(dc);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form and makes ShowDialog in Edit return OK.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMasterShuntConfiguration));
            this.lblModuleName = new Label();
            this.tbModuleName = new TextBox();
            this.btnAdvancedSettings = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblModuleName
            // 
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModuleName.Location = new Point(13, 9);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Text = "Module Name:";
            // 
            // tbModuleName
            // 
            this.tbModuleName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbModuleName.Location = new Point(16, 30);
            this.tbModuleName.MaxLength = 32;
            this.tbModuleName.Name = "tbModuleName";
            this.tbModuleName.Size = new Size(320, 25);
            this.tbModuleName.TabIndex = 0;
            // 
            // btnAdvancedSettings
            // 
            this.btnAdvancedSettings.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAdvancedSettings.Location = new Point(16, 66);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new Size(200, 26);
            this.btnAdvancedSettings.TabIndex = 1;
            this.btnAdvancedSettings.Text = "Advanced Settings";
            this.btnAdvancedSettings.Click += new EventHandler(this.btnAdvancedSettings_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(164, 110);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(83, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(253, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(83, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // frmMasterShuntConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 148);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.tbModuleName);
            this.Controls.Add(this.btnAdvancedSettings);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmMasterShuntConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MasterShunt Configuration:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
