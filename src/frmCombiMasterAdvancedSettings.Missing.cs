using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmCombiMasterAdvancedSettings
    {
        public frmCombiMasterAdvancedSettings()
        {
            try
            {
                InitializeComponent();
                // The groups' expanded heights, which the function and cluster type changes read back.
                gbDryContact.Tag = gbDryContact.Height;
                gbClusterSetup.Tag = gbClusterSetup.Height;
                m_FrmCombiMasterAdvancedSettings_AC = new frmCombiMasterAdvancedSettingsAC();
                m_FrmCombiMasterAdvancedSettings_DC = new frmCombiMasterAdvancedSettingsDC();
                m_FrmCombiMasterClusterConfiguration = new frmCombiMasterClusterConfiguration();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        // The records and lists belong to the caller; the form only lets go of them.
        private unsafe void Destructor()
        {
            m_CombiMasterConfig = null;
            m_ClusterInfo = null;
            m_AvailableCombiMasters = null;
        }

        /// <summary>
        /// The sub-dialogs write into these records and the cluster list when they are closed with
        /// OK, so the caller keeps a copy to restore when this dialog is cancelled.
        /// </summary>
        public unsafe void SetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterDcChannelConfig*[] dcMeterConfigs,
            tZoneMeterAcChannelConfig*[] acMeterConfigs, CombiMasterList* clusterInfo, CombiMasterList* availableCombiMasters)
        {
            m_CombiMasterConfig = pCombiMasterConfig;
            m_MeterConfigs = meterConfigs;
            m_DcMeterConfigs = dcMeterConfigs;
            m_AcMeterConfigs = acMeterConfigs;
            m_ClusterInfo = clusterInfo;
            m_AvailableCombiMasters = availableCombiMasters;
            InitDryContactControls();
            UpdateToUI();
        }

        public unsafe void GetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig)
        {
            pCombiMasterConfig->dryContactFunction = (byte)cbDryContactFunction.SelectedIndex;
            pCombiMasterConfig->dryContactPower = (ushort)nbDryContactPowerLevel.Value;
            pCombiMasterConfig->dryContactOnDelay = (ushort)nbDryContactDelayOn.Value;
            pCombiMasterConfig->dryContactOffDelay = (ushort)nbDryContactDelayOff.Value;
            pCombiMasterConfig->n2kInstance = (byte)Module1.GetSelectedInstance(cbN2kCMrInstance);
            // A replica stays as its primary made it; None leaves the cluster, Primary leads it.
            if (!ConfigHelpers.IsEnabled(pCombiMasterConfig->clusterEnable))
            {
                return;
            }
            if (cbClusterType.SelectedIndex == 0)
            {
                pCombiMasterConfig->clusterFlags &= 0xFC;
            }
            else if (cbClusterType.SelectedIndex == 1)
            {
                pCombiMasterConfig->clusterFlags |= 3;
                pCombiMasterConfig->clusterPrimary = pCombiMasterConfig->dipswitch;
            }
        }

        protected unsafe void UpdateInstanceComboBox()
        {
            Module1.FillInstanceComboBox(cbN2kCMrInstance, m_DcInstances, m_CombiMasterConfig->n2kInstance, -1);
        }

        // A replica shows the name of its cluster's primary.
        protected unsafe void UpdateClusterName()
        {
            tModuleConfig* primary = Module1.FindModule(m_CombiMasterConfig->clusterPrimary);
            tbClusterName.Text = primary == null ? "" : primary->getName();
        }
    }
}
