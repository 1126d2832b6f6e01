/*
 * Edits one MLI Ultra module in native working copies. Edit loads the battery record and the
 * cluster meter record, collects the batteries that are now replicas of this module into
 * m_ClusterInfo, and shows the dialog. The two settings buttons open reused child dialogs that
 * read and write those same copies and set the two apply flags. After OK, Edit stores the name and
 * records, then stores or removes the cluster meter depending on m_ClusterMaster. It then calls
 * UpdateReplicas, which walks the global battery list and joins or releases batteries by
 * m_ClusterInfo and the flags.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The module-type dialog of an MLI Ultra battery: its name, its record (advanced and alarm
    /// settings) and, when it is the primary of a cluster, the cluster's meter (name and instance on
    /// the module's channel 0xFF) and which batteries are its replicas. All are edited in copies that
    /// only OK writes; OK then joins the replicas to the cluster and releases the ones taken out (a
    /// battery that is no longer a primary drops its cluster's meter).
    /// </summary>
    public unsafe partial class frmMliUltraConfiguration : Form
    {
        /// <summary>
        /// The channel byte of the cluster meter's key: Edit builds the key as dipswitch &lt;&lt; 8
        /// | 0xFF, so dipswitch 5 gives 0x05FF.
        /// </summary>
        private const byte CLUSTER_CHANNEL = 0xFF;
        /// <summary>
        /// The edited module's dipswitch, kept from Edit; it keys this module's records and is the
        /// cluster id given to its replicas.
        /// </summary>
        private byte m_Dipswitch;
        /// <summary>
        /// Set from the advanced settings dialog; when true, UpdateReplicas also sets relay type 1
        /// on each replica.
        /// </summary>
        private bool m_ApplyDaisyChain;
        /// <summary>
        /// Set from the alarm/switch dialog; when true, UpdateReplicas copies that dialog's current
        /// settings onto each replica.
        /// </summary>
        private bool m_ApplyAlarmSwitchSettings;
        /// <summary>
        /// Native working copies owned by this form: allocated in the constructor, refilled by each
        /// Edit and freed in Dispose.
        /// </summary>
        private tMliUltra* m_MliUltra;
        private tZoneMeterConfig* m_ClusterMeter;
        /// <summary>
        /// One entry per replica, with the replica's dipswitch in bits 8-15 and a meter instance in
        /// the low byte; a replica's position here sets its cluster index.
        /// </summary>
        private std.UIntVector* m_ClusterInfo;
        private std.ByteVector* m_DcInstances;
        /// <summary>
        /// Created once and reused on every click, so they keep their state between openings;
        /// disposed with this form.
        /// </summary>
        private readonly frmMliUltraAdvancedSettings m_FrmMliUltraAdvancedSettings;
        private readonly frmMliUltraAlarmSwitchSettings m_FrmMliUltraAlarmSwitchSettings;
        private Label lblModuleName;
        private TextBox tbModuleName;
        private Button btnAdvancedSettings;
        private Button btnAlarmSwitchSettings;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public frmMliUltraConfiguration()
        {
            // If an allocation or the designer step throws, the catch disposes the partly built
            // form and rethrows.
            try
            {
                this.InitializeComponent();
                this.m_MliUltra = (tMliUltra*)Module1.@new((uint)sizeof(tMliUltra));
                this.m_ClusterMeter = (tZoneMeterConfig*)Module1.@new((uint)sizeof(tZoneMeterConfig));
                this.m_ClusterInfo = (std.UIntVector*)std.VectorBody.Construct(Module1.@new(12u));
                this.m_DcInstances = (std.ByteVector*)std.VectorBody.Construct(Module1.@new(12u));
                this.m_FrmMliUltraAdvancedSettings = new frmMliUltraAdvancedSettings();
                this.m_FrmMliUltraAlarmSwitchSettings = new frmMliUltraAlarmSwitchSettings();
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
                    // The native buffers are freed and their fields nulled, so nothing later in
                    // this form reads freed memory through them.
                    Module1.delete(this.m_MliUltra);
                    Module1.delete(this.m_ClusterMeter);
                    Module1.UIntVector_Delete(this.m_ClusterInfo, 1u);
                    Module1.DeleteByteVector(this.m_DcInstances, 1u);
                    this.m_MliUltra = null;
                    this.m_ClusterMeter = null;
                    this.m_ClusterInfo = null;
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
                        // These run in the inner finally, so the child dialogs are disposed even
                        // if base disposal throws.
                        this.m_FrmMliUltraAdvancedSettings?.Dispose();
                        this.m_FrmMliUltraAlarmSwitchSettings?.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Reads the global battery list on each call, so the count follows any change to that
        /// list.
        /// </summary>
        private static uint BatteryCount() => std.VectorBody.Size(&Module1.coo->m_MliUltras);

        /// <summary>
        /// Points into the global vector itself, so writes through it change the stored battery
        /// directly; the pointer holds only while that vector is not resized.
        /// </summary>
        private static tMliUltra* BatteryAt(uint i) => (tMliUltra*)std.VectorBody.At(&Module1.coo->m_MliUltras, i, std.MliUltraVector.ElementSize);

        public bool Edit(IWin32Window owner, tModuleConfig* moduleConfig)
        {
            this.m_Dipswitch = moduleConfig->dipswitch;
            // Overwrites the working copy with the stored record of this dipswitch, discarding
            // anything an earlier Edit left there.
            Module1.LoadRecord(248, 41, this.m_Dipswitch, false, this.m_MliUltra);
            Module1.LoadRecord(308, 36, (ushort)(this.m_Dipswitch << 8 | CLUSTER_CHANNEL), true, this.m_ClusterMeter);
            // Rebuilt from scratch: a replica is a battery marked member, not master, with this
            // dipswitch as its cluster id.
            Module1.UIntVector_Clear(this.m_ClusterInfo);
            for (uint i = 0; i < BatteryCount(); i++)
            {
                if (BatteryAt(i)->m_ClusterMember && !BatteryAt(i)->m_ClusterMaster && BatteryAt(i)->m_ClusterId == this.m_Dipswitch)
                {
                    // Example: replica dipswitch 3 and cluster instance 7 give 0x0307 (775);
                    // UpdateReplicas reads back only the dipswitch byte.
                    uint entry = (uint)BatteryAt(i)->m_Dipswitch << 8 | this.m_ClusterMeter->Dc.nmea2000Instance;
                    std.VectorBody.PushBack(this.m_ClusterInfo, &entry, 4);
                }
            }
            // Reset on each call so apply choices from an earlier Edit do not reach this session's
            // replicas.
            this.m_ApplyDaisyChain = false;
            this.m_ApplyAlarmSwitchSettings = false;
            this.tbModuleName.Text = moduleConfig->getName();
            // On Cancel, false is returned here and no stored record is written; only the working
            // copies were filled.
            if (this.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            // The name and battery record are stored first; UpdateReplicas later copies
            // m_ClusterConfiguration and m_ClusterTopology from this same copy.
            Module1.SetModuleName(moduleConfig, this.tbModuleName.Text);
            Module1.StoreRecord(248, 41, false, this.m_MliUltra);
            // A primary stores its cluster meter; a module that is no longer primary loses the
            // stored meter whose m_DipswitchChannel matches the copy's, if there is one.
            if (this.m_MliUltra->m_ClusterMaster)
            {
                Module1.StoreRecord(308, 36, true, this.m_ClusterMeter);
            }
            else
            {
                for (uint i = 0; i < Module1.MeterCount(); i++)
                {
                    if (Module1.MeterAt(i)->m_DipswitchChannel == this.m_ClusterMeter->m_DipswitchChannel)
                    {
                        // Stops after the first match, since removing a record shifts the later
                        // indices.
                        Module1.RemoveRecord(308, i);
                        break;
                    }
                }
            }
            this.UpdateReplicas();
            return true;
        }

        /// <summary>
        /// Replicas take the primary's cluster configuration and topology, its dipswitch as the
        /// cluster id and their place in the list as the index (the primary is 0).
        /// </summary>
        private void UpdateReplicas()
        {
            for (uint i = 0; i < BatteryCount(); i++)
            {
                tMliUltra* battery = BatteryAt(i);
                // The module itself is skipped: it is neither joined as a replica nor released.
                if (battery->m_Dipswitch == this.m_Dipswitch)
                {
                    continue;
                }
                int index = -1;
                // The loop does not stop at a match, so if a dipswitch appears twice the later
                // entry sets the index; the first entry gives index 1.
                for (uint n = 0; n < Module1.UIntVector_Size(this.m_ClusterInfo); n++)
                {
                    if (((*Module1.UIntVector_At(this.m_ClusterInfo, n) >> 8) & 0xFF) == battery->m_Dipswitch)
                    {
                        index = (int)n + 1;
                    }
                }
                // index stays -1 for batteries not in the list, and a match gives at least 1, so 0
                // never reaches SetClusterIndex.
                if (index > 0)
                {
                    Module1.tMliUltra_SetClusterConfiguration(battery, this.m_MliUltra->m_ClusterConfiguration);
                    Module1.tMliUltra_SetClusterTopology(battery, this.m_MliUltra->m_ClusterTopology);
                    Module1.tMliUltra_SetClusterMaster(battery, false);
                    Module1.tMliUltra_SetClusterMember(battery, true);
                    Module1.tMliUltra_SetClusterId(battery, this.m_Dipswitch);
                    Module1.tMliUltra_SetClusterIndex(battery, index);
                    if (this.m_ApplyDaisyChain)
                    {
                        Module1.tMliUltra_SetRelayType(battery, 1);
                    }
                    if (this.m_ApplyAlarmSwitchSettings)
                    {
                        // Writes the alarm dialog's last values into this replica, not into the
                        // module's copy.
                        this.m_FrmMliUltraAlarmSwitchSettings.GetConfigData(battery);
                    }
                }
                else if (battery->m_ClusterMember && !battery->m_ClusterMaster && battery->m_ClusterId == this.m_Dipswitch)
                {
                    // A battery that was a replica of this cluster but is no longer listed is
                    // released: its configuration, topology, id and index go to 0 and its
                    // membership is cleared; batteries of other clusters are left alone.
                    Module1.tMliUltra_SetClusterConfiguration(battery, 0u);
                    Module1.tMliUltra_SetClusterTopology(battery, 0u);
                    Module1.tMliUltra_SetClusterMember(battery, false);
                    Module1.tMliUltra_SetClusterId(battery, 0);
                    Module1.tMliUltra_SetClusterIndex(battery, 0);
                }
            }
        }

        private void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            frmMliUltraAdvancedSettings settings = this.m_FrmMliUltraAdvancedSettings;
            // Refreshes the DC instance list before each opening and passes the stored cluster
            // meter record found by its key, which may differ from the unsaved working copy.
            Module1.GetAvailableMeterInstances(this.m_DcInstances, false, (tZoneMeterConfig*)Module1.FindRecord(308, 36, this.m_ClusterMeter->m_DipswitchChannel, true));
            settings.SetFormName(this.tbModuleName.Text);
            // The dialog gets the working copies and the current replica list; nothing comes back
            // unless it returns OK.
            settings.SetConfigData(this.m_MliUltra, this.m_DcInstances, this.m_ClusterInfo, this.m_ClusterMeter->Dc.nmea2000Instance);
            settings.SetClusterName(this.m_ClusterMeter);
            settings.SetApplyMasterAdvanceSettings(this.m_ApplyDaisyChain);
            if (settings.ShowDialog(this) == DialogResult.OK)
            {
                settings.GetConfigData(this.m_MliUltra);
                settings.GetClusterName(this.m_ClusterMeter);
                // Replaces the replica list, which decides the replicas and their indexes when the
                // main dialog's OK is pressed.
                settings.GetClusterInfo(this.m_ClusterInfo);
                // The instance is narrowed to a byte, so a value above 255 keeps only its low 8
                // bits; for example, 260 becomes 4.
                this.m_ClusterMeter->Dc.nmea2000Instance = (byte)settings.GetClusterInstance();
                this.m_ApplyDaisyChain = settings.GetSetDaisyChainForClusterSlaves();
            }
        }

        private void btnAlarmSwitchSettings_Click(object sender, EventArgs e)
        {
            frmMliUltraAlarmSwitchSettings settings = this.m_FrmMliUltraAlarmSwitchSettings;
            settings.SetFormName(this.tbModuleName.Text);
            settings.SetConfigData(this.m_MliUltra);
            settings.SetApplyMasterAlarmSwitchSettings(this.m_ApplyAlarmSwitchSettings);
            if (settings.ShowDialog(this) == DialogResult.OK)
            {
                settings.GetConfigData(this.m_MliUltra);
                // Overwritten on each OK of the child dialog, so only the last choice counts.
                this.m_ApplyAlarmSwitchSettings = settings.GetApplyMasterAlarmSwitchSettings();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with OK; Cancel needs no handler
            // because its button's DialogResult is set in InitializeComponent.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMliUltraConfiguration));
            this.lblModuleName = new Label();
            this.tbModuleName = new TextBox();
            this.btnAdvancedSettings = new Button();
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
            // btnAlarmSwitchSettings
            // 
            this.btnAlarmSwitchSettings.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAlarmSwitchSettings.Location = new Point(16, 98);
            this.btnAlarmSwitchSettings.Name = "btnAlarmSwitchSettings";
            this.btnAlarmSwitchSettings.Size = new Size(200, 26);
            this.btnAlarmSwitchSettings.TabIndex = 2;
            this.btnAlarmSwitchSettings.Text = "Alarm/Switch Settings";
            this.btnAlarmSwitchSettings.Click += new EventHandler(this.btnAlarmSwitchSettings_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(164, 142);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(83, 26);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(253, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(83, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // frmMliUltraConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 180);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.tbModuleName);
            this.Controls.Add(this.btnAdvancedSettings);
            this.Controls.Add(this.btnAlarmSwitchSettings);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmMliUltraConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MLI Ultra Configuration:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
