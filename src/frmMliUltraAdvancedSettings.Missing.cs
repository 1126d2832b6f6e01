/*
 * Edits one MLI Ultra battery's advanced settings on local native copies. The constructor fills
 * the fixed choice lists, lifts the numeric limits to the 16-bit maximum and allocates the copies.
 * SetConfigData then loads a battery record, its allowed DC instances and its cluster list into
 * those copies and into the controls. The topology button passes the same copies to the cluster
 * dialog, which rewrites them only when it closes with OK, so the record the caller passed is not
 * changed here.
 */
namespace BeldaNo
{
    using System;
    using System.Windows.Forms;
    using std;

    public unsafe partial class frmMliUltraAdvancedSettings
    {
        public frmMliUltraAdvancedSettings()
        {
            try
            {
                this.InitializeComponent();
                this.cbRelayType.Items.AddRange(new object[] { "Monostable", "Daisy Chain", "Bistable", "Soft Start" });
                this.cbFeedbackType.Items.AddRange(new object[] { "None", "Normally Open", "Normally Closed" });
                // Raised to 65535 so that any 16-bit stored value fits the control's range.
                this.nbPulseInterval.Maximum = ushort.MaxValue;
                this.nbPulseWidth.Maximum = ushort.MaxValue;
                this.nbSoftStartDelay.Maximum = ushort.MaxValue;
                // This form owns these buffers; later copies use an element size of 1 byte for
                // instances and 4 bytes for cluster entries.
                this.m_DcInstances = (ByteVector*)VectorBody.Construct(Module1.@new(12u));
                this.m_LocalClusterInfo = (UIntVector*)VectorBody.Construct(Module1.@new(12u));
                this.m_LocalMliUltra = (tMliUltra*)Module1.@new((uint)sizeof(tMliUltra));
                this.m_frmMliUltraClusterConfiguration = new frmMliUltraClusterConfiguration();
                this.enableRelayOptionsGroupBox(true);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Shows a battery's settings: the DC instances it may take, its cluster (members and the
        /// cluster's own instance) and the record itself, which the topology dialog edits a copy of.
        /// </summary>
        public void SetConfigData(tMliUltra* pMliUltra, ByteVector* dcInstances, UIntVector* clusterInfo, byte clusterInstance)
        {
            *this.m_LocalMliUltra = *pMliUltra;
            this.m_OriginalDipswitch = pMliUltra->m_Dipswitch;
            VectorBody.Assign(this.m_DcInstances, dcInstances, 1);
            VectorBody.Assign(this.m_LocalClusterInfo, clusterInfo, 4);
            // Clearing the items also clears the selection, so a combo whose value is not among
            // the instances ends up with nothing selected.
            this.cbN2kDcInstance.Items.Clear();
            this.cbClusterN2kInstance.Items.Clear();
            for (uint i = 0; i < Module1.ByteVector_Size(this.m_DcInstances); i++)
            {
                this.cbN2kDcInstance.Items.Add(Module1.ByteVector_At(this.m_DcInstances, i)->ToString());
                this.cbClusterN2kInstance.Items.Add(Module1.ByteVector_At(this.m_DcInstances, i)->ToString());
                // Both combos offer the same instances. For example, with instances 0, 3 and 7, a
                // battery instance of 3 selects item 1 and a cluster instance of 9 selects
                // nothing.
                if (*Module1.ByteVector_At(this.m_DcInstances, i) == pMliUltra->m_N2kInstance)
                    this.cbN2kDcInstance.SelectedIndex = (int)i;
                if (*Module1.ByteVector_At(this.m_DcInstances, i) == clusterInstance)
                    this.cbClusterN2kInstance.SelectedIndex = (int)i;
            }
            this.nbDod.Value = Module1.ClampToRange(this.nbDod, pMliUltra->m_Dod);
            // Item 1 marks this battery as a cluster primary, and item 0 marks it as not being
            // one.
            this.cbClusterType.SelectedIndex = pMliUltra->m_ClusterMaster ? 1 : 0;
            this.chkbShowBatteryTemp.Checked = pMliUltra->m_ShowBatteryTemperature;
            Module1.SelectStoredIndex(this.cbRelayType, pMliUltra->m_RelayType);
            this.nbPulseInterval.Value = pMliUltra->m_PulseInterval;
            Module1.SelectStoredIndex(this.cbFeedbackType, pMliUltra->m_FeedbackType);
            this.nbPulseWidth.Value = pMliUltra->m_PulseWidth;
            this.nbSoftStartDelay.Value = pMliUltra->m_SoftStartDelay;
            Module1.SelectStoredIndex(this.cbSOCMethod, pMliUltra->m_SocMethod);
        }

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnConfirmTopology_Click(object sender, EventArgs e)
        {
            // The cluster dialog works on the local copies and writes back only on OK, so Cancel
            // keeps the cluster as it was.
            this.m_frmMliUltraClusterConfiguration.SetData(this.m_LocalMliUltra, this.m_LocalClusterInfo);
            if (this.m_frmMliUltraClusterConfiguration.ShowDialog(this) == DialogResult.OK)
            {
                this.m_frmMliUltraClusterConfiguration.GetData(this.m_LocalMliUltra, this.m_LocalClusterInfo);
            }
        }
    }
}
