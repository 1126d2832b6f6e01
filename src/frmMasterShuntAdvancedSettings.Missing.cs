namespace BeldaNo
{
    public partial class frmMasterShuntAdvancedSettings
    {
        /// <summary>
        /// Shows what UpdateToConfig writes: the instance (from the DC instances offered), DoD,
        /// reverse current and battery temperature; then the battery values through the presets.
        /// </summary>
        public unsafe void UpdateFromConfig(tZoneMeterDcChannelConfig* pDcMeterConfig, std.ByteVector* dcInstances)
        {
            std.VectorBody.Assign(m_DcInstances, dcInstances, 1);
            cbN2kDcInstance.Items.Clear();
            for (uint i = 0; i < Module1.ByteVectorSize(m_DcInstances); i++)
            {
                cbN2kDcInstance.Items.Add(Module1.ByteVectorAt(m_DcInstances, i)->ToString());
                if (*Module1.ByteVectorAt(m_DcInstances, i) == pDcMeterConfig->nmea2000Instance)
                    cbN2kDcInstance.SelectedIndex = (int)i;
            }
            int options = *(int*)((byte*)pDcMeterConfig + 0x4);
            nbDod.Value = Module1.ClampToRange(nbDod, options & 0xff);
            chkbReverseCurrent.Checked = (options & (1 << 8)) != 0;
            chkbShowBatteryTemp.Checked = (*(int*)((byte*)pDcMeterConfig + 0x54) & (1 << 11)) != 0;
            cbDeviceMode.SelectedIndex = 0;
            UpdateBatteryPresets(pDcMeterConfig);
            UpdateBatteryFullCurrent(pDcMeterConfig->batteryFullCurrent);
        }
    }
}
