/*
 * Edits a ChargeMaster Plus module's name and alarm settings through two records held in buffers
 * that this form owns. Edit loads the meter record, keyed by the dipswitch shifted into the high
 * byte, and the inverter/charger record, keyed by the dipswitch itself, and then shows the dialog.
 * The alarm button passes both buffers to a sub-dialog, which changes them only on its own OK. On
 * OK, Edit renames the module, copies the name into the meter record and stores both records.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The module-type dialog of a ChargeMaster Plus: its name, and its alarm settings in its
    /// inverter/charger record and in the DC part of the meter on the module's first channel. All
    /// are edited in copies that only OK writes.
    /// </summary>
    public unsafe partial class frmCHMpConfiguration : Form
    {
        private tCZoneMBInverterChargerConfig* m_InverterChargerConfig;
        private tZoneMeterConfig* m_MeterConfig;
        private readonly frmCHMpSwitchAlarmSettings m_FrmCHMpSwitchAlarmSettings;
        private Label lblModuleName;
        private TextBox tbModuleName;
        private Button btnAlarmSwitchSettings;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public frmCHMpConfiguration()
        {
            try
            {
                this.InitializeComponent();
                // Both buffers live as long as the form and are freed in Dispose. Each Edit
                // reloads them, so changes left behind by a cancelled edit do not carry over.
                this.m_MeterConfig = (tZoneMeterConfig*)Module1.@new((uint)sizeof(tZoneMeterConfig));
                this.m_InverterChargerConfig = (tCZoneMBInverterChargerConfig*)Module1.@new((uint)sizeof(tCZoneMBInverterChargerConfig));
                this.m_FrmCHMpSwitchAlarmSettings = new frmCHMpSwitchAlarmSettings();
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
                try
                {
                    this.components?.Dispose();
                    Module1.delete(this.m_MeterConfig);
                    Module1.delete(this.m_InverterChargerConfig);
                    this.m_MeterConfig = null;
                    this.m_InverterChargerConfig = null;
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        // The sub-dialog is disposed in a finally block, so it is released even if
                        // the base dispose throws.
                        this.m_FrmCHMpSwitchAlarmSettings?.Dispose();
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
            Module1.LoadRecord(308, 36, (ushort)(moduleConfig->dipswitch << 8), true, this.m_MeterConfig);
            Module1.LoadRecord(552, 8, moduleConfig->dipswitch, false, this.m_InverterChargerConfig);
            this.tbModuleName.Text = moduleConfig->getName();
            if (this.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            Module1.SetModuleName(moduleConfig, this.tbModuleName.Text);
            // The meter record gets the name too. NameLength takes the count returned by the copy,
            // which is passed 32 as its limit to match the text box's MaxLength.
            this.m_MeterConfig->NameLength = (byte)Module1.StringToNative(this.tbModuleName.Text, this.m_MeterConfig->Name, 32u);
            Module1.StoreRecord(308, 36, true, this.m_MeterConfig);
            Module1.StoreRecord(552, 8, false, this.m_InverterChargerConfig);
            return true;
        }

        private void btnAlarmSwitchSettings_Click(object sender, EventArgs e)
        {
            tJalneLorMBInverterChargerConfig* inverterCharger = (tJalneLorMBInverterChargerConfig*)this.m_InverterChargerConfig;
            this.m_FrmCHMpSwitchAlarmSettings.SetName(this.tbModuleName.Text);
            // The sub-dialog gets the name as it is currently typed, even before OK, together with
            // the DC part of the meter record.
            this.m_FrmCHMpSwitchAlarmSettings.UpdateFromConfig(inverterCharger, &this.m_MeterConfig->Dc);
            if (this.m_FrmCHMpSwitchAlarmSettings.ShowDialog(this) == DialogResult.OK)
            {
                this.m_FrmCHMpSwitchAlarmSettings.UpdateToConfig(inverterCharger, &this.m_MeterConfig->Dc);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// btnCancel closes the dialog through its DialogResult property and has no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCHMpConfiguration));
            this.lblModuleName = new Label();
            this.tbModuleName = new TextBox();
            this.btnAlarmSwitchSettings = new Button();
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
            // btnAlarmSwitchSettings
            // 
            this.btnAlarmSwitchSettings.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAlarmSwitchSettings.Location = new Point(16, 66);
            this.btnAlarmSwitchSettings.Name = "btnAlarmSwitchSettings";
            this.btnAlarmSwitchSettings.Size = new Size(200, 26);
            this.btnAlarmSwitchSettings.TabIndex = 1;
            this.btnAlarmSwitchSettings.Text = "Alarm/Switch Settings";
            this.btnAlarmSwitchSettings.Click += new EventHandler(this.btnAlarmSwitchSettings_Click);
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
            // frmCHMpConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 148);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.tbModuleName);
            this.Controls.Add(this.btnAlarmSwitchSettings);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmCHMpConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ChargeMaster Plus Configuration:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
