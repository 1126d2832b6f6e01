/*
 * Edit opens a MasterBusDeviceCopy of the CombiMaster at a module's dipswitch, gathers the
 * CombiMasters of the configuration with ReadCluster, and shows this form. Its two buttons pass
 * that copy to the advanced-settings dialog and the alarm dialog. Only after OK is the copy
 * committed and WriteCluster run, taking the primary's settings from the copy's configuration. The
 * instance list and the two dipswitch lists are native vectors created in the constructor, passed
 * to the sub-dialogs on each click, and freed on Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    // The configuration of a CombiMaster module (frmModuleModification's form for this module type):
    // its advanced settings, with the AC, DC and cluster dialogs, and its alarm settings. The dialogs
    // edit a copy of the device, which OK writes into the configuration together with the cluster.
    public partial class frmCombiMasterConfiguration : Form
    {
        private readonly frmCombiMasterAdvancedSettings m_FrmCombiMasterAdvancedSettings;
        private readonly frmCombiMasterAlarmSwitchSettings m_FrmCombiMasterAlarmSwitchSettings;
        /// <summary>
        /// Set by Edit and used by the click handlers only while Edit's dialog is open. Edit's
        /// using block disposes it when Edit returns.
        /// </summary>
        private MasterBusDeviceCopy m_Device;
        private string m_ModuleName;
        /// <summary>
        /// When true, WriteCluster copies all of the primary's settings into each listed replica,
        /// not only the cluster fields.
        /// </summary>
        private bool m_UpdateAllReplica;
        /// <summary>
        /// Owned by this form: created in the constructor, then freed and nulled in
        /// ReleaseResources.
        /// </summary>
        private unsafe std.cs* m_Instances;
        private unsafe CombiMasterList* m_ClusterInfo;
        private unsafe CombiMasterList* m_AvailableCombiMasters;

        public unsafe frmCombiMasterConfiguration()
        {
            try
            {
                InitializeComponent();
                m_FrmCombiMasterAdvancedSettings = new frmCombiMasterAdvancedSettings();
                m_FrmCombiMasterAlarmSwitchSettings = new frmCombiMasterAlarmSwitchSettings();
                m_Instances = Module1.AllNmea2000Instances();
                // Each list lives in its own block from Module1.@new and is built there as a
                // vector.
                m_ClusterInfo = (CombiMasterList*)std.VectorBody.Construct(Module1.@new(12u));
                m_AvailableCombiMasters = (CombiMasterList*)std.VectorBody.Construct(Module1.@new(12u));
            }
            catch
            {
                // If construction fails partway, the sub-dialogs may still be null when Dispose
                // runs, so Dispose reaches them through ?.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Edits the CombiMaster at the module's dipswitch (a new one when the configuration has none
        /// yet); returns true when OK wrote it into the configuration.
        /// </summary>
        public unsafe bool Edit(IWin32Window owner, tModuleConfig* module)
        {
            m_ModuleName = module->getName();
            // A blank or whitespace-only name is shown as "Unnamed CombiMaster:".
            lblModuleName.Text = string.IsNullOrWhiteSpace(m_ModuleName) ? "Unnamed CombiMaster:" : m_ModuleName + ":";
            using (m_Device = new MasterBusDeviceCopy(module->dipswitch, tMasterBusDeviceKind.CombiMaster, 3))
            {
                if (m_Device.IsNew)
                {
                    // When the copy reports IsNew, clustering starts out enabled.
                    m_Device.Config->clusterEnable = 1;
                }
                ReadCluster();
                // Reset on each edit, so a choice made in an earlier edit never spreads settings
                // to replicas.
                m_UpdateAllReplica = false;
                // Cancel returns before Commit and WriteCluster, so neither the device nor the
                // other units are written here.
                if (ShowDialog(owner) != DialogResult.OK)
                {
                    return false;
                }
                m_Device.Commit();
                WriteCluster();
                return true;
            }
        }

        // Every CombiMaster of the configuration (this one too), and the replicas this one leads.
        private unsafe void ReadCluster()
        {
            // This unit goes first in the available list. For example, with self 2, a unit 5 that
            // is a replica with primary 2, and a unit 7 outside any cluster, available becomes [2,
            // 5, 7] and the cluster list becomes [5].
            byte self = m_Device.Config->dipswitch;
            std.VectorBody.Clear(m_ClusterInfo);
            std.VectorBody.Clear(m_AvailableCombiMasters);
            ConfigHelpers.Add(m_AvailableCombiMasters, self);
            for (uint i = 0; i < Module1.InverterChargerCount(); i++)
            {
                tCZoneMBInverterChargerConfig* unit = CombiMasterAt(i);
                // Other device kinds come back null from CombiMasterAt and are skipped, as is this
                // unit itself.
                if (unit == null || unit->dipswitch == self)
                {
                    continue;
                }
                ConfigHelpers.Add(m_AvailableCombiMasters, unit->dipswitch);
                if (ConfigHelpers.IsInCluster(unit) && !ConfigHelpers.IsClusterPrimary(unit) && unit->clusterPrimary == self)
                {
                    ConfigHelpers.Add(m_ClusterInfo, unit->dipswitch);
                }
            }
        }

        // The units in this primary's list become its replicas (with its settings when asked); the
        // ones it led before and no longer lists leave the cluster.
        private unsafe void WriteCluster()
        {
            tCZoneMBInverterChargerConfig* primary = m_Device.Config;
            for (uint i = 0; i < Module1.InverterChargerCount(); i++)
            {
                tCZoneMBInverterChargerConfig* unit = CombiMasterAt(i);
                if (unit == null || unit->dipswitch == primary->dipswitch)
                {
                    continue;
                }
                // A unit becomes a replica only while this unit is a cluster primary and lists it.
                if (ConfigHelpers.IsClusterPrimary(primary) && IsListed(unit->dipswitch))
                {
                    if (m_UpdateAllReplica)
                    {
                        // The unit keeps its own dipswitch, kind and instance.
                        tCZoneMBInverterChargerConfig own = *unit;
                        *unit = *primary;
                        // Restores the 3 bytes starting at dipswitch from the saved copy, which
                        // relies on those fields lying there.
                        Module1.memcpy(&unit->dipswitch, &own.dipswitch, 3u);
                    }
                    // Flags become 1 plus the primary's value-4 bit, with all other bits dropped:
                    // primary flags 6 give 5, and primary flags 2 give 1.
                    unit->clusterFlags = (byte)(1 | (primary->clusterFlags & 4));
                    unit->clusterMemberCount = primary->clusterMemberCount;
                    unit->clusterPrimary = primary->dipswitch;
                }
                else if (ConfigHelpers.IsInCluster(unit) && !ConfigHelpers.IsClusterPrimary(unit) && unit->clusterPrimary == primary->dipswitch)
                {
                    // A unit that was a replica of this one but is no longer listed has its flags
                    // cleared. The same happens to all of its replicas once this unit stops being
                    // a primary.
                    unit->clusterFlags = 0;
                }
            }
        }

        private unsafe bool IsListed(byte dipswitch)
        {
            for (uint i = 0; i < ConfigHelpers.GetSize(m_ClusterInfo); i++)
            {
                if (ConfigHelpers.GetAt(m_ClusterInfo, i) == dipswitch)
                {
                    return true;
                }
            }
            return false;
        }

        private static unsafe tCZoneMBInverterChargerConfig* CombiMasterAt(uint i)
        {
            tCZoneMBInverterChargerConfig* unit = Module1.InverterChargerAt(i);
            // Any other device kind gives null, and callers skip it.
            return unit->deviceKind == tMasterBusDeviceKind.CombiMaster ? unit : null;
        }

        private unsafe void ReleaseResources()
        {
            if (components != null)
            {
                components.Dispose();
            }
            std.VectorBody.Delete(m_Instances, 1u);
            std.VectorBody.Delete(m_ClusterInfo, 1u);
            std.VectorBody.Delete(m_AvailableCombiMasters, 1u);
            // Nulled so the fields no longer point at the freed vectors.
            m_Instances = null;
            m_ClusterInfo = null;
            m_AvailableCombiMasters = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The nested finally blocks make sure the base disposal and the sub-dialogs'
                // disposal run even if freeing the native lists throws.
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
                        m_FrmCombiMasterAdvancedSettings?.Dispose();
                        m_FrmCombiMasterAlarmSwitchSettings?.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCombiMasterConfiguration));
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
            this.lblModuleName.Text = "Module Name (CombiMaster)";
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
            this.Name = "frmCombiMasterConfiguration";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CombiMaster Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblModuleName;
        private Button btnAdvancedSettings;
        private Button btnAlarmSwitchSettings;
        private Button btnModuleModificationOk;
        private Button btnModuleModificationCancel;
        private Container components = null;

        // The sub-dialogs write into the copy when they are closed with OK, so a cancelled advanced
        // dialog puts the copy and the cluster list back as they were.
        private unsafe void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            // Takes snapshots of the copy and of the member list before the dialog can change
            // them.
            byte[] saved = m_Device.Save();
            CombiMasterList savedCluster;
            std.VectorBody.Construct(&savedCluster);
            std.VectorBody.Assign(&savedCluster, m_ClusterInfo, 1);
            m_FrmCombiMasterAdvancedSettings.SetModuleText(m_ModuleName);
            // The same instance list serves both instance parameters.
            m_FrmCombiMasterAdvancedSettings.SetAvailableInstances(m_Instances, m_Instances);
            m_FrmCombiMasterAdvancedSettings.SetUpdateAllReplicaState(m_UpdateAllReplica);
            m_FrmCombiMasterAdvancedSettings.SetData(m_Device.Config, m_Device.Meters, m_Device.Dc(0), m_Device.Ac(1, 2), m_ClusterInfo, m_AvailableCombiMasters);
            if (m_FrmCombiMasterAdvancedSettings.ShowDialog(this) == DialogResult.OK)
            {
                // Only the configuration is read back here. The update-all choice is kept for
                // WriteCluster, which runs after this form's OK.
                m_FrmCombiMasterAdvancedSettings.GetData(m_Device.Config);
                m_UpdateAllReplica = m_FrmCombiMasterAdvancedSettings.GetUpdateAllReplicaState();
            }
            else
            {
                m_Device.Restore(saved);
                std.VectorBody.Assign(m_ClusterInfo, &savedCluster, 1);
            }
            // Empties the local vector before the method returns.
            std.VectorBody.Clear(&savedCluster);
        }

        private unsafe void btnAlarmSwitchSettings_Click(object sender, EventArgs e)
        {
            // The alarm dialog works on the first DC channel of meter 0. No snapshot is taken, so
            // Cancel simply skips GetData.
            tZoneMeterDcChannelConfig* dc = m_Device.Dc(0)[0];
            m_FrmCombiMasterAlarmSwitchSettings.SetModuleText(m_ModuleName);
            m_FrmCombiMasterAlarmSwitchSettings.SetData(dc->batteryType, m_Device.Config, dc);
            if (m_FrmCombiMasterAlarmSwitchSettings.ShowDialog(this) == DialogResult.OK)
            {
                m_FrmCombiMasterAlarmSwitchSettings.GetData(m_Device.Config, dc);
            }
        }

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
