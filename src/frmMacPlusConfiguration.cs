/*
 * Edit wraps the module's device in a MasterBusDeviceCopy for one modal showing, and the two
 * settings buttons open sub-dialogs that read from and write into that copy. Each button fetches
 * DC channels 0 and 1 and picks the 48 V or the 12/24 V dialog by the copy's device kind. It then
 * fills that dialog with SetData and applies GetData only when the dialog returns OK. The four
 * sub-dialogs and the NMEA 2000 instance vector are built once in the constructor and reused on
 * every Edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    // The configuration of a MacPlus DC-DC converter module (frmModuleModification's form for this
    // module type): its advanced and alarm settings, in the 48 V version's dialogs when the device is
    // one. The dialogs edit a copy of the device, which OK writes into the configuration.
    public partial class frmMacPlusConfiguration : Form
    {
        /// <summary>
        /// Built once and reused, so each SetData call must reload every control it owns.
        /// </summary>
        private readonly frmMacPlusAdvancedSettings m_FrmMacPlusAdvancedSettings;
        private readonly frmMacPlusAdvancedSettings48V m_FrmMacPlusAdvancedSettings48V;
        private readonly frmMacPlusAlarmSwitchSettings m_FrmMacPlusAlarmSwitchSettings;
        private readonly frmMacPlusAlarmSwitchSettings48V m_FrmMacPlusAlarmSwitchSettings48V;
        /// <summary>
        /// Set and disposed by Edit's using block; the button handlers read it while the dialog is
        /// up.
        /// </summary>
        private MasterBusDeviceCopy m_Device;
        private string m_ModuleName;
        private unsafe std.cs* m_Instances;

        public unsafe frmMacPlusConfiguration()
        {
            try
            {
                InitializeComponent();
                m_FrmMacPlusAdvancedSettings = new frmMacPlusAdvancedSettings();
                m_FrmMacPlusAdvancedSettings48V = new frmMacPlusAdvancedSettings48V();
                m_FrmMacPlusAlarmSwitchSettings = new frmMacPlusAlarmSwitchSettings();
                m_FrmMacPlusAlarmSwitchSettings48V = new frmMacPlusAlarmSwitchSettings48V();
                m_Instances = Module1.AllNmea2000Instances();
            }
            catch
            {
                // Releases the sub-dialogs already created before the exception goes on to the
                // caller.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Edits the MacPlus at the module's dipswitch (a new 12/24 V one when the configuration has
        /// none yet); returns true when OK wrote it into the configuration.
        /// </summary>
        public unsafe bool Edit(IWin32Window owner, tModuleConfig* module)
        {
            m_ModuleName = module->getName();
            // A null, empty or blank name shows as "Unnamed MacPlus:", and a name such as Port
            // shows as "Port:".
            lblModuleName.Text = string.IsNullOrWhiteSpace(m_ModuleName) ? "Unnamed MacPlus:" : m_ModuleName + ":";
            using (m_Device = new MasterBusDeviceCopy(module->dipswitch, tMasterBusDeviceKind.MacPlus, 2))
            {
                // Cancel, a title-bar close and any other result return false without Commit; the
                // using block still disposes the copy.
                if (ShowDialog(owner) != DialogResult.OK)
                {
                    return false;
                }
                m_Device.Commit();
                return true;
            }
        }

        /// <summary>
        /// Read from the copy on each click, so the choice of dialog follows the copy's current
        /// device kind.
        /// </summary>
        private unsafe bool Is48V => m_Device.Config->deviceKind == tMasterBusDeviceKind.MacPlus48V;

        private unsafe void ReleaseResources()
        {
            if (components != null)
            {
                components.Dispose();
            }
            std.VectorBody.Delete(m_Instances, 1u);
            m_Instances = null;
        }

        protected override void Dispose(bool disposing)
        {
            // The nested finally blocks make base disposal and sub-dialog disposal run even if an
            // earlier step throws; the null checks cover a constructor that failed before the
            // sub-dialogs were assigned.
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        m_FrmMacPlusAdvancedSettings?.Dispose();
                        m_FrmMacPlusAdvancedSettings48V?.Dispose();
                        m_FrmMacPlusAlarmSwitchSettings?.Dispose();
                        m_FrmMacPlusAlarmSwitchSettings48V?.Dispose();
                    }
                }
            }
            else
            {
                // On the finalizer path only the base class is told, and neither the native vector
                // nor the sub-dialogs are touched.
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMacPlusConfiguration));
            Font bold = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModuleName = new Label();
            this.btnAdvancedSettings = new Button();
            this.btnAlarmSwitchSettings = new Button();
            this.btnModuleModificationOk = new Button();
            this.btnModuleModificationCancel = new Button();
            this.SuspendLayout();
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = bold;
            this.lblModuleName.Location = new Point(21, 20);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Text = "Module Name (MacPlus)";
            this.btnAdvancedSettings.Font = bold;
            this.btnAdvancedSettings.Location = new Point(25, 60);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new Size(250, 32);
            this.btnAdvancedSettings.TabIndex = 1;
            this.btnAdvancedSettings.Text = "Advanced Settings";
            this.btnAdvancedSettings.Click += new EventHandler(this.btnAdvancedSettings_Click);
            this.btnAlarmSwitchSettings.Font = bold;
            this.btnAlarmSwitchSettings.Location = new Point(25, 100);
            this.btnAlarmSwitchSettings.Name = "btnAlarmSwitchSettings";
            this.btnAlarmSwitchSettings.Size = new Size(250, 32);
            this.btnAlarmSwitchSettings.TabIndex = 2;
            this.btnAlarmSwitchSettings.Text = "Alarm/Switch Settings";
            this.btnAlarmSwitchSettings.Click += new EventHandler(this.btnAlarmSwitchSettings_Click);
            this.btnModuleModificationOk.Font = bold;
            this.btnModuleModificationOk.Location = new Point(25, 160);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new Size(120, 32);
            this.btnModuleModificationOk.TabIndex = 3;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.Click += new EventHandler(this.btnModuleModificationOk_Click);
            this.btnModuleModificationCancel.Font = bold;
            this.btnModuleModificationCancel.Location = new Point(155, 160);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new Size(120, 32);
            this.btnModuleModificationCancel.TabIndex = 4;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.Click += new EventHandler(this.btnModuleModificationCancel_Click);
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 210);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.btnAdvancedSettings);
            this.Controls.Add(this.btnAlarmSwitchSettings);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmMacPlusConfiguration";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MacPlus Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblModuleName;
        private Button btnAdvancedSettings;
        private Button btnAlarmSwitchSettings;
        private Button btnModuleModificationOk;
        private Button btnModuleModificationCancel;
        private Container components = null;

        private unsafe void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            // Fetched fresh from the copy on each click; indexes 0 and 1 are the two DC channels
            // the dialogs edit.
            tZoneMeterDcChannelConfig*[] dc = m_Device.Dc(0, 1);
            if (Is48V)
            {
                m_FrmMacPlusAdvancedSettings48V.SetModuleText(m_ModuleName);
                m_FrmMacPlusAdvancedSettings48V.SetAvailableDcInstances(m_Instances);
                // Only the 48 V dialog gets both channels' battery types, and it gets them before
                // its data is loaded.
                m_FrmMacPlusAdvancedSettings48V.SetGreyedOutItems(dc[0]->batteryType, dc[1]->batteryType);
                m_FrmMacPlusAdvancedSettings48V.SetData(m_Device.Config, m_Device.Meters, dc);
                // Cancel skips GetData, so the copy keeps what it held before the dialog opened.
                if (m_FrmMacPlusAdvancedSettings48V.ShowDialog(this) == DialogResult.OK)
                {
                    m_FrmMacPlusAdvancedSettings48V.GetData(m_Device.Config, m_Device.Meters, dc);
                }
                return;
            }
            m_FrmMacPlusAdvancedSettings.SetModuleText(m_ModuleName);
            m_FrmMacPlusAdvancedSettings.SetAvailableDcInstances(m_Instances);
            m_FrmMacPlusAdvancedSettings.SetData(m_Device.Config, m_Device.Meters, dc);
            if (m_FrmMacPlusAdvancedSettings.ShowDialog(this) == DialogResult.OK)
            {
                m_FrmMacPlusAdvancedSettings.GetData(m_Device.Config, m_Device.Meters, dc);
            }
        }

        private unsafe void btnAlarmSwitchSettings_Click(object sender, EventArgs e)
        {
            tZoneMeterDcChannelConfig*[] dc = m_Device.Dc(0, 1);
            if (Is48V)
            {
                m_FrmMacPlusAlarmSwitchSettings48V.SetModuleText(m_ModuleName);
                m_FrmMacPlusAlarmSwitchSettings48V.SetData(m_Device.Config, dc);
                if (m_FrmMacPlusAlarmSwitchSettings48V.ShowDialog(this) == DialogResult.OK)
                {
                    m_FrmMacPlusAlarmSwitchSettings48V.GetData(m_Device.Config, dc);
                }
                return;
            }
            m_FrmMacPlusAlarmSwitchSettings.SetModuleText(m_ModuleName);
            m_FrmMacPlusAlarmSwitchSettings.SetData(m_Device.Config, dc);
            if (m_FrmMacPlusAlarmSwitchSettings.ShowDialog(this) == DialogResult.OK)
            {
                m_FrmMacPlusAlarmSwitchSettings.GetData(m_Device.Config, dc);
            }
        }

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, and that value is what ShowDialog
            // returns in Edit.
            this.DialogResult = DialogResult.OK;
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
