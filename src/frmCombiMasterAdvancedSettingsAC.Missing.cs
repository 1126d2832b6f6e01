/*
 * Moves the AC settings of a CombiMaster between its inverter-charger record, the names of its AC
 * 1 IN and OUT meters, and the NMEA 2000 instances of their two AC channels. SetData fills the
 * controls from these records, and GetData writes the controls back into the same records, field
 * by field.
 */
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmCombiMasterAdvancedSettingsAC
    {
        // The AC 1 IN and OUT channels are the CombiMaster's meters 1 and 2 and its AC channels 0 and 1.
        public unsafe void SetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterAcChannelConfig*[] acMeterConfigs)
        {
            m_pAcMeterConfigs = acMeterConfigs;
            tbAc1InName.Text = Module1.ReadChars(meterConfigs[1]->Name, 32u);
            tbAc1OutName.Text = Module1.ReadChars(meterConfigs[2]->Name, 32u);
            // Each box is filled with its own channel's instance as the one to include and the
            // other channel's instance as the one to exclude, so the IN and OUT boxes are built
            // from each other's values.
            UpdateAcInstance(cbAc1InN2kInstance, acMeterConfigs[0]->nmea2000Instance, acMeterConfigs[1]->nmea2000Instance);
            UpdateAcInstance(cbAc1OutN2kInstance, acMeterConfigs[1]->nmea2000Instance, acMeterConfigs[0]->nmea2000Instance);
            chkbAc1InTransmitNewPGNs.Checked = pCombiMasterConfig->acInTransmitAlternatePgns != 0;
            chkbAc1OutTransmitNewPGNs.Checked = pCombiMasterConfig->acOutTransmitAlternatePgns != 0;
            chkbAcInSupport.Checked = pCombiMasterConfig->acInSupport != 0;
            // Only a stored 1 selects the second entry. Any other value, such as 2, shows index 0.
            cbAcInWindow.SelectedIndex = pCombiMasterConfig->acInWindow == 1 ? 1 : 0;
            Module1.SetNumericUpDownValue(numMaxAcInLimit, pCombiMasterConfig->maxAcInLimit);
            cbInvertedFrequency.SelectedIndex = pCombiMasterConfig->inverterFrequency == 1 ? 1 : 0;
            chkbInveterEnergySaveMode.Checked = pCombiMasterConfig->energySaveMode != 0;
        }

        public unsafe void GetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterAcChannelConfig*[] acMeterConfigs)
        {
            // The value WriteChars returns, cast to a byte, becomes the meter's name length. The
            // name buffer is 32 bytes.
            meterConfigs[1]->NameLength = (byte)Module1.WriteChars(tbAc1InName.Text, meterConfigs[1]->Name, 32u);
            meterConfigs[2]->NameLength = (byte)Module1.WriteChars(tbAc1OutName.Text, meterConfigs[2]->Name, 32u);
            acMeterConfigs[0]->nmea2000Instance = (byte)Utils.GetSelectedInstance(cbAc1InN2kInstance);
            acMeterConfigs[1]->nmea2000Instance = (byte)Utils.GetSelectedInstance(cbAc1OutN2kInstance);
            pCombiMasterConfig->acInTransmitAlternatePgns = (byte)(chkbAc1InTransmitNewPGNs.Checked ? 1 : 0);
            pCombiMasterConfig->acOutTransmitAlternatePgns = (byte)(chkbAc1OutTransmitNewPGNs.Checked ? 1 : 0);
            pCombiMasterConfig->acInSupport = (byte)(chkbAcInSupport.Checked ? 1 : 0);
            // The combo index is stored as it is, so a window that SetData showed as index 0 is
            // saved back as 0.
            pCombiMasterConfig->acInWindow = (byte)cbAcInWindow.SelectedIndex;
            // The ushort cast drops any fractional part of the numeric box's decimal value.
            pCombiMasterConfig->maxAcInLimit = (ushort)numMaxAcInLimit.Value;
            pCombiMasterConfig->inverterFrequency = (byte)cbInvertedFrequency.SelectedIndex;
            pCombiMasterConfig->energySaveMode = (byte)(chkbInveterEnergySaveMode.Checked ? 1 : 0);
        }

        protected unsafe void UpdateAcInstance(ComboBox box, int instanceToInclude, int instanceToExclude)
        {
            Module1.FillInstanceComboBox(box, m_AcInstances, instanceToInclude, instanceToExclude);
        }
    }
}
