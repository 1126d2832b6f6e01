/*
 * Runs the main DC meter dialog over a meter record owned by the caller. ModifyDcMeter stores
 * pointers into that record. UpdateFromDcMeterConfig fills this form and the shared sub-dialogs
 * from the record, and UpdateToDcMeterConfig copies the controls back into the same fields,
 * handing the channel pointer to the sub-dialogs in the same order. The device and input lists are
 * native lists obtained from api and freed here before each reload, and m_AvailableChannels points
 * into m_AllAvailableChannels. One NMEA 2000 instance list backs both instance combos, and their
 * indexes are used to read it back.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmDCMeterMain
    {
        public frmDCMeterMain()
        {
            // If InitializeComponent throws, the partly built form is disposed before the
            // exception leaves the constructor.
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Edits a DC meter: OK writes the dialog and its sub-dialogs into the record, Cancel leaves it.
        /// </summary>
        public unsafe bool ModifyDcMeter(IWin32Window owner, tZoneMeterConfig* meterConfig, AutoCompleteStringCollection dcLabels)
        {
            // A null record is reported and the dialog is not shown.
            if (meterConfig == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'ModifyDcMeter' Called with 'meterConfig == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            // These pointers must stay valid until the dialog closes, because every later read and
            // write goes through them.
            g_pMeterConfig = (api.tZoneMeterConfig*)meterConfig;
            g_pDcMeterConfig = (api.tZoneMeterDcChannelConfig*)&meterConfig->Dc;
            m_pMasterBusMeterConfig = (api.tJalneLorMBMeteringConfig*)&meterConfig->MBDc;
            m_DcLabels = dcLabels;
            UpdateFromDcMeterConfig();
            // Returns true only when the dialog closes with OK.
            return ShowDialog(owner) == DialogResult.OK;
        }

        unsafe private void UpdateFromDcMeterConfig()
        {
            tZoneMeterConfig* meter = (tZoneMeterConfig*)g_pMeterConfig;
            tZoneMeterDcChannelConfig* dc = &meter->Dc;
            tJalneLorMBMeteringConfig* mb = (tJalneLorMBMeteringConfig*)m_pMasterBusMeterConfig;

            cbMeterName.Items.Clear();
            cbMeterName.AutoCompleteCustomSource.Clear();
            // A null label collection leaves both lists empty.
            for (int i = 0; m_DcLabels != null && i < m_DcLabels.Count; i++)
            {
                cbMeterName.Items.Add(m_DcLabels[i]);
                cbMeterName.AutoCompleteCustomSource.Add(m_DcLabels[i]);
            }
            cbMeterName.Text = Module1.ReadChars(meter->Name, 32u);

            // The input list points into the module list, so it goes first.
            m_AvailableChannels = null;
            cbMeterInput.Items.Clear();
            if (m_AllAvailableChannels != null)
            {
                api.free(m_AllAvailableChannels);
            }
            m_AllAvailableChannels = api.avail_dc_meter_channels(meter);
            cbMeterDevice.Items.Clear();
            int device = 0;
            for (uint i = 0; i < api.avail_discovered_modules_count(m_AllAvailableChannels); i++)
            {
                // The high byte is the module's dipswitch and the low byte is the input. For
                // example, 0x0503 belongs to dipswitch 5 and appears as DC Input 4.
                uint dipswitch = api.avail_discovered_modules_array(m_AllAvailableChannels, i)->channel_TypeAndSensor >> 8;
                cbMeterDevice.Items.Add(Module1.FindModule((byte)dipswitch)->getName());
                // The device whose dipswitch matches the high byte of the saved channel is
                // preselected. With no match the first device is chosen, and with no devices none
                // is.
                if (dipswitch == (uint)(meter->m_DipswitchChannel >> 8))
                {
                    device = (int)i;
                }
            }
            cbMeterDevice.SelectedIndex = cbMeterDevice.Items.Count > 0 ? device : -1;
            // Called directly because assigning the SelectedIndex the combo already has raises no
            // SelectedIndexChanged event.
            cbMeterDevice_SelectedIndexChanged(cbMeterDevice, EventArgs.Empty);
            for (int i = 0; i < cbMeterInput.Items.Count; i++)
            {
                // The full 16-bit value, module and input together, must match. With no match the
                // input selection is left as it was.
                if ((ushort)api.avail_channels_array(m_AvailableChannels, (uint)i)->channel_TypeAndSensor == meter->m_DipswitchChannel)
                {
                    cbMeterInput.SelectedIndex = i;
                }
            }

            if (g_AvailableNmea2kInstances != null)
            {
                api.free(g_AvailableNmea2kInstances);
            }
            g_AvailableNmea2kInstances = api.avail_dc_meter_instances(meter);
            std.ByteVector* instances = (std.ByteVector*)g_AvailableNmea2kInstances;
            cbNmea2kInstance.Items.Clear();
            cbMB_DCInstance.Items.Clear();
            for (uint i = 0; i < Module1.ByteVectorSize(instances); i++)
            {
                byte instance = *Module1.ByteVectorAt(instances, i);
                cbNmea2kInstance.Items.Add(instance.ToString());
                cbMB_DCInstance.Items.Add(instance.ToString());
                // Right after Clear nothing is selected, so the first instance is picked as a
                // fallback and a later match replaces it. For instances 0, 1, 2 and a stored 2,
                // index 0 is chosen first and then index 2.
                if (instance == dc->nmea2000Instance || cbNmea2kInstance.SelectedIndex < 0)
                {
                    cbNmea2kInstance.SelectedIndex = (int)i;
                }
                if (instance == mb->Instance || cbMB_DCInstance.SelectedIndex < 0)
                {
                    cbMB_DCInstance.SelectedIndex = (int)i;
                }
            }

            // A stored index beyond a list falls back to its first entry instead of throwing.
            cbNominalVoltage.SelectedIndex = dc->NominalVoltage < cbNominalVoltage.Items.Count ? dc->NominalVoltage : 0;
            cbDcType.SelectedIndex = dc->DcType < cbDcType.Items.Count ? dc->DcType : 0;
            chkbDIShowVolts.Checked = (dc->DisplayOptions & 1) != 0;
            chkbDIShowCurrent.Checked = (dc->DisplayOptions & 2) != 0;
            chkbDIShowSOC.Checked = (dc->DisplayOptions & 4) != 0;
            chkbDIShowBatteryTemp.Checked = (dc->DisplayOptions & 8) != 0;

            // Kept in fields and written back by UpdateToDcMeterConfig.
            m_MBVoltage = mb->Voltage;
            m_MBCurrent = mb->Current;
            m_StateofCharge = mb->StateOfCharge;
            m_BatteryTemp = mb->BatteryTemp;
            cbMB_Device.SelectedIndex = mb->Device < cbMB_Device.Items.Count ? mb->Device : 0;
            cbMB_Item.SelectedIndex = mb->Item < cbMB_Item.Items.Count ? mb->Item : 0;
            cbMB_DCType.SelectedIndex = mb->DcType < cbMB_DCType.Items.Count ? mb->DcType : 0;
            cbMB_NominalVoltage.SelectedIndex = mb->NominalVoltage < cbMB_NominalVoltage.Items.Count ? mb->NominalVoltage : 0;
            // Clamped to each box's Maximum, since a larger Value would throw.
            nbMB_BatteryCapacity.Value = Math.Min(mb->Capacity, nbMB_BatteryCapacity.Maximum);
            nbMB_DoD.Value = Math.Min(mb->DoD, nbMB_DoD.Maximum);

            // Each sub-dialog is loaded from the record now, so opening one later shows the saved
            // values.
            g_FrmDcCurrentCalibration.SetCalibration(dc);
            g_FrmDcVoltageCalibration.SetCalibration(dc);
            g_FrmDCMeterBatterySettings.SetBatterySettings(meter, dc);
            m_FrmDCMeterNoiseFloor.SetNoiseFloorSettings(meter, dc);
            g_FrmDCMeterAlarmSwitchSettings.SetAlarmSwitchSettings(meter, dc);
            CheckNoiseFloorVisibility();
            UpdateDisplayOptions();
        }

        unsafe private void UpdateToDcMeterConfig()
        {
            tZoneMeterConfig* meter = (tZoneMeterConfig*)g_pMeterConfig;
            tZoneMeterDcChannelConfig* dc = &meter->Dc;
            tJalneLorMBMeteringConfig* mb = (tJalneLorMBMeteringConfig*)m_pMasterBusMeterConfig;

            // NameLength takes the count that WriteChars returns.
            meter->NameLength = (byte)Module1.WriteChars(cbMeterName.Text, meter->Name, 32u);
            meter->m_DipswitchChannel = (ushort)api.avail_channels_array(m_AvailableChannels, (uint)cbMeterInput.SelectedIndex)->channel_TypeAndSensor;
            meter->m_ModuleType = 0;
            // Without a selection the stored instance is kept.
            if (cbNmea2kInstance.SelectedIndex >= 0)
            {
                dc->nmea2000Instance = *Module1.ByteVectorAt((std.ByteVector*)g_AvailableNmea2kInstances, (uint)cbNmea2kInstance.SelectedIndex);
            }
            dc->NominalVoltage = (byte)Math.Max(cbNominalVoltage.SelectedIndex, 0);
            dc->DcType = (byte)Math.Max(cbDcType.SelectedIndex, 0);
            // A bit is set only when its m_Show flag is on and its box is checked, so an option
            // that is turned off for this meter is cleared even if its box stays checked.
            dc->DisplayOptions = (byte)((m_ShowVolts && chkbDIShowVolts.Checked ? 1 : 0) | (m_ShowAmps && chkbDIShowCurrent.Checked ? 2 : 0) |
                                        (m_ShowSOC && chkbDIShowSOC.Checked ? 4 : 0) | (m_ShowTemp && chkbDIShowBatteryTemp.Checked ? 8 : 0));
            // The sub-dialogs write their controls into the same channel record; the alarm dialog
            // packs its severities and options as GetAlarmSwitchSettings does.
            g_FrmDcCurrentCalibration.GetCalibration(dc);
            g_FrmDcVoltageCalibration.GetCalibration(dc);
            g_FrmDCMeterBatterySettings.GetBatterySettings(dc);
            m_FrmDCMeterNoiseFloor.GetNoiseFloorSettings(dc);
            g_FrmDCMeterAlarmSwitchSettings.GetAlarmSwitchSettings(dc);

            mb->Voltage = m_MBVoltage;
            mb->Current = m_MBCurrent;
            mb->StateOfCharge = m_StateofCharge;
            mb->BatteryTemp = m_BatteryTemp;
            // An unselected combo stores 0, its first entry.
            mb->Device = (byte)Math.Max(cbMB_Device.SelectedIndex, 0);
            mb->Item = (byte)Math.Max(cbMB_Item.SelectedIndex, 0);
            mb->DcType = (byte)Math.Max(cbMB_DCType.SelectedIndex, 0);
            mb->NominalVoltage = (byte)Math.Max(cbMB_NominalVoltage.SelectedIndex, 0);
            if (cbMB_DCInstance.SelectedIndex >= 0)
            {
                mb->Instance = *Module1.ByteVectorAt((std.ByteVector*)g_AvailableNmea2kInstances, (uint)cbMB_DCInstance.SelectedIndex);
            }
            // The casts truncate any fraction in the box values.
            mb->Capacity = (ushort)nbMB_BatteryCapacity.Value;
            mb->DoD = (byte)nbMB_DoD.Value;
        }

        unsafe private bool CheckDataValidity()
        {
            // The default name offered is the DC type text and the instance text joined by a
            // space.
            return Module1.CheckMeterName(this, cbMeterName, cbDcType.Text + " " + cbNmea2kInstance.Text, (tZoneMeterConfig*)g_pMeterConfig);
        }

        /// <summary>
        /// Points m_AvailableChannels at the selected device's inputs and lists them.
        /// </summary>
        unsafe private void GetAvailableChannels()
        {
            // Cleared before the range check so that an invalid device leaves no stale pointer
            // into the module list.
            m_AvailableChannels = null;
            cbMeterInput.Items.Clear();
            if (cbMeterDevice.SelectedIndex < 0 || cbMeterDevice.SelectedIndex >= api.avail_discovered_modules_count(m_AllAvailableChannels))
            {
                return;
            }
            m_AvailableChannels = api.avail_discovered_modules_array(m_AllAvailableChannels, (UInt32)cbMeterDevice.SelectedIndex);
            for (uint i = 0; i < api.avail_channels_count(m_AvailableChannels); i++)
            {
                // The input number is the low byte plus one, so low byte 0 shows as DC Input 1.
                cbMeterInput.Items.Add("DC Input " + ((api.avail_channels_array(m_AvailableChannels, i)->channel_TypeAndSensor & 0xFF) + 1));
            }
            // A device with no inputs leaves the input combo without a selection.
            if (cbMeterInput.Items.Count > 0)
            {
                cbMeterInput.SelectedIndex = 0;
            }
        }

        unsafe private void btnAlarmSwitchSettings_Click(object sender, EventArgs e)
        {
            // The alarm dialog shows the name as currently typed, even if it has not been saved.
            g_FrmDCMeterAlarmSwitchSettings.UpdateName(cbMeterName.Text);
            if (g_FrmDCMeterAlarmSwitchSettings.ShowDialog() != DialogResult.OK)
            {
                // Cancel reloads the sub-dialog from the record and discards its edits. After OK
                // the edited values stay in its controls until UpdateToDcMeterConfig copies them
                // out.
                g_FrmDCMeterAlarmSwitchSettings.SetAlarmSwitchSettings((tZoneMeterConfig*)g_pMeterConfig, (tZoneMeterDcChannelConfig*)g_pDcMeterConfig);
            }
        }

        /// <summary>
        /// Both MasterBus selections feed UpdateDisplayOptions, so it runs again after either one
        /// changes.
        /// </summary>
        private void cbMB_Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDisplayOptions();
        }

        private void cbMB_Item_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDisplayOptions();
        }
    }
}
