/*
 * Runs a modal dialog that configures one DC meter channel. The user picks a metering device and
 * an input, and the form shows, hides, enables or moves its controls to match what that device and
 * input can report. Picking a device sets m_ModuleType from the discovered-module list. The
 * device, input and DC-type handlers then call UpdateDisplayOptions, which branches on module
 * type, on the low byte of the chosen channel's channel_TypeAndSensor and, for other module types,
 * on its dc_input_features flags. Child dialogs for calibration, battery, noise floor and
 * alarm/switch settings are created once with this form, reused on each click and given the
 * channel's raw-data source before they are shown. Native arrays and config structs are held as
 * raw pointers and released in Dispose through ReleaseNativeResources, before the child forms are
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmDCMeterMain : Form
    {
        /// <summary>
        /// These child dialogs live as long as this form, and each click reuses the same instance.
        /// A form closed from ShowDialog is hidden rather than destroyed, so its control values
        /// carry over to the next opening. All seven are disposed at the end of Dispose.
        /// </summary>
        frmMBDCValues m_FrmMBDCValues = new frmMBDCValues();
        frmDcCurrentCalibration g_FrmDcCurrentCalibration = new frmDcCurrentCalibration();
        frmDcVoltageCalibration g_FrmDcVoltageCalibration = new frmDcVoltageCalibration();
        frmDCMeterNoiseFloor m_FrmDCMeterNoiseFloor = new frmDCMeterNoiseFloor();
        frmDCMeterBatterySettings g_FrmDCMeterBatterySettings = new frmDCMeterBatterySettings();
        /// <summary>
        /// UpdateDisplayOptions calls SetPowerAvailable and SetLoadSheddingAvailable on this dialog
        /// in every branch except the no-channel and LNI_PM ones. It does so whether or not the
        /// user ever opens the dialog.
        /// </summary>
        frmDCMeterAlarmSwitchSettings g_FrmDCMeterAlarmSwitchSettings = new frmDCMeterAlarmSwitchSettings();
        frmPGNSwitching m_FrmPGNSwitching = new frmPGNSwitching();

        /// <summary>
        /// The native buffer that api.avail_discovered_modules_count and
        /// api.avail_discovered_modules_array read to turn a cbMeterDevice index into a module
        /// type. It is passed to api.free in ReleaseNativeResources when not null.
        /// </summary>
        unsafe api.tHwChannelDef* m_AllAvailableChannels = null;
        /// <summary>
        /// Indexed by cbMeterInput.SelectedIndex through api.avail_channels_array.
        /// UpdateDisplayOptions and CheckNoiseFloorVisibility test the index against
        /// api.avail_channels_count before reading. ReleaseNativeResources only sets this pointer
        /// to null and never passes it to api.free.
        /// </summary>
        unsafe api.tHwChannelDef* m_AvailableChannels = null;
        System.Windows.Forms.AutoCompleteStringCollection m_DcLabels = null;
        /// <summary>
        /// Owned native buffer, passed to api.free in ReleaseNativeResources when not null.
        /// </summary>
        unsafe api.tNmea2kInstanceDef* g_AvailableNmea2kInstances = null;
        /// <summary>
        /// Owned native buffer, passed to api.free in ReleaseNativeResources when not null.
        /// </summary>
        unsafe api.tNmea2kInstanceDef* m_Nmea2kChargerInstances = null;
        /// <summary>
        /// Owned native buffer, passed to api.free in ReleaseNativeResources when not null.
        /// </summary>
        unsafe api.tMasterBusDevice* m_MasterBusDevices = null;
        /// <summary>
        /// These four values are edited through m_FrmMBDCValues. In the MTYPE_JALNELOR_MASTERBUS
        /// branch, when cbMB_Device is not on its last item, a zero value hides the matching
        /// display checkbox and any nonzero value shows it.
        /// </summary>
        UInt32 m_MBVoltage = 0;
        UInt32 m_MBCurrent = 0;
        UInt32 m_StateofCharge = 0;
        UInt32 m_BatteryTemp = 0;
        /// <summary>
        /// Set from the selected cbMeterDevice entry. It picks the branch of UpdateDisplayOptions
        /// and is passed, cast to tModuleType, to the calibration and battery dialogs. It falls
        /// back to MTYPE_UNKNOWN when the device index is out of range.
        /// </summary>
        api.tModuleType m_ModuleType = api.tModuleType.MTYPE_UNKNOWN;
        unsafe api.tJalneLorMBMeteringConfig* m_pMasterBusMeterConfig = null;
        /// <summary>
        /// g_pMeterConfig and g_pDcMeterConfig are passed, cast to the tZone types, to the child
        /// dialogs' SetCalibration, SetBatterySettings and SetNoiseFloorSettings calls.
        /// </summary>
        unsafe api.tZoneMeterConfig* g_pMeterConfig = null;
        unsafe api.tZoneMeterDcChannelConfig* g_pDcMeterConfig = null;
        /// <summary>
        /// Released with api.delete, unlike the buffers above, which go to api.free.
        /// </summary>
        unsafe api.tZoneMeterDcChannelConfig* m_OriginalDcMeterConfig = null;
        /// <summary>
        /// Each flag is written only by its SetShow...Visible helper. It therefore always equals
        /// the Visible value that helper last gave the matching checkbox.
        /// </summary>
        bool m_ShowVolts = false;
        bool m_ShowAmps = false;
        bool m_ShowSOC = false;
        bool m_ShowTemp = false;

        /// <summary>
        /// Disposes components, frees the owned native buffers and deletes m_OriginalDcMeterConfig,
        /// null-checking each pointer first. m_AvailableChannels and m_pMasterBusMeterConfig are
        /// only reset to null. Dispose(true) calls this before base.Dispose.
        /// </summary>
        unsafe private void ReleaseNativeResources()
        {
            // InitializeComponent never assigns components, so this check keeps the Dispose call
            // from running on null.
            if (this.components != null)
            {
                components.Dispose();
            }
            if (g_AvailableNmea2kInstances != null)
            {
                api.free(g_AvailableNmea2kInstances);
            }
            if (m_Nmea2kChargerInstances != null)
            {
                api.free(m_Nmea2kChargerInstances);
            }
            if (m_AllAvailableChannels != null)
            {
                api.free(m_AllAvailableChannels);
            }
            m_AvailableChannels = null;
            if (m_MasterBusDevices != null)
            {
                api.free(m_MasterBusDevices);
            }
            m_pMasterBusMeterConfig = null;
            if (m_OriginalDcMeterConfig != null)
                api.delete(m_OriginalDcMeterConfig);
        }

        /// <summary>
        /// Keeps the checkbox's Visible and m_ShowVolts in step. UpdateDisplayOptions calls this
        /// helper instead of setting Visible directly.
        /// </summary>
        private void SetShowVoltsVisible(Boolean visible)
        {
            chkbDIShowVolts.Visible = visible;
            m_ShowVolts = visible;
        }

        private void SetShowAmpsVisible(Boolean visible)
        {
            chkbDIShowCurrent.Visible = visible;
            m_ShowAmps = visible;
        }

        /// <summary>
        /// Besides the checkbox, this toggles the battery capacity and DoD inputs inside
        /// pnlMasterBus and moves btnMBValues. When shown, the button goes to Top 169, below the
        /// inputs at 133. When hidden, it moves up to nbMB_BatteryCapacity.Top (133) and fills the
        /// gap.
        /// </summary>
        private void SetShowSOCVisible(Boolean visible)
        {
            chkbDIShowSOC.Visible = visible;
            m_ShowSOC = visible;
            if (visible)
            {
                nbMB_BatteryCapacity.Visible = true;
                lblMB_BatteryCapacity.Visible = true;
                nbMB_DoD.Visible = true;
                lblMB_DoD.Visible = true;
                btnMBValues.Top = 169;
            }
            else
            {
                nbMB_BatteryCapacity.Visible = false;
                lblMB_BatteryCapacity.Visible = false;
                nbMB_DoD.Visible = false;
                lblMB_DoD.Visible = false;
                btnMBValues.Top = nbMB_BatteryCapacity.Top;
            }
        }

        private void SetShowTempVisible(Boolean visible)
        {
            chkbDIShowBatteryTemp.Visible = visible;
            m_ShowTemp = visible;
        }

        /// <summary>
        /// Shows btnNoiseFloorOptions only for MTYPE_IOM when an input is selected whose
        /// channel_TypeAndSensor low byte is 0 or 1 and the DC type is not index 0 ("Battery" in
        /// the designer list). It returns the same decision. Example: low byte 1 with "Alternator"
        /// (index 1) shows the button; the same input with "Battery" hides it.
        /// </summary>
        private unsafe Boolean CheckNoiseFloorVisibility()
        {
            Boolean NoiseFloorVisible = false;

            // The range test against api.avail_channels_count comes before the array read, and &&
            // short-circuits. An index of -1 or one past the count therefore never reaches
            // avail_channels_array.
            if (m_ModuleType == api.tModuleType.MTYPE_IOM &&
                cbMeterInput.SelectedIndex >= 0 &&
                cbDcType.SelectedIndex != 0 &&
                cbMeterInput.SelectedIndex < api.avail_channels_count(m_AvailableChannels) &&
                ((api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor & 0xFF) < 2))
            {
                btnNoiseFloorOptions.Visible = true;
                NoiseFloorVisible = true;
            }
            else
            {
                btnNoiseFloorOptions.Visible = false;
            }
            return NoiseFloorVisible;
        }

        /// <summary>
        /// Recomputes the module-dependent control state from the current selections: the Enabled
        /// state of the top combo boxes and display checkboxes, the Visible state of the settings
        /// buttons and pnlMasterBus, btnAlarmSwitchSettings.Top, and the power and load-shedding
        /// availability of the alarm/switch dialog. Most branches assign each of these explicitly,
        /// so the result depends on the selections, not on call history. The exceptions are noted
        /// in their branches.
        /// </summary>
        unsafe private void UpdateDisplayOptions()
        {
            // No usable channel. Only name and device stay editable, and every display option is
            // shown but locked. All settings buttons and OK are hidden, so the dialog can only be
            // cancelled until a device with channels is picked.
            if (m_AvailableChannels == null || api.avail_channels_count(m_AvailableChannels) == 0 ||
                cbMeterInput.SelectedIndex < 0 ||
                cbMeterInput.SelectedIndex >= api.avail_channels_count(m_AvailableChannels))
            {
                cbMeterName.Enabled = true;
                cbMeterDevice.Enabled = true;
                cbMeterInput.Enabled = false;
                cbNmea2kInstance.Enabled = false;
                cbNominalVoltage.Enabled = false;
                cbDcType.Enabled = false;
                SetShowVoltsVisible(true);
                SetShowAmpsVisible(true);
                SetShowSOCVisible(true);
                SetShowTempVisible(true);
                chkbDIShowVolts.Enabled = false;
                chkbDIShowCurrent.Enabled = false;
                chkbDIShowSOC.Enabled = false;
                chkbDIShowBatteryTemp.Enabled = false;
                pnlMasterBus.Visible = false;
                btnAlarmSwitchSettings.Top = 200;
                btnCalibrateVoltage.Visible = false;
                btnBatterySettings.Visible = false;
                btnAlarmSwitchSettings.Visible = false;
                btnCalibrateCurrent.Visible = false;
                btnOk.Visible = false;
            }
            else
            {
                // Past the outer test, m_AvailableChannels is non-null and
                // cbMeterInput.SelectedIndex lies in [0, count). That keeps every
                // avail_channels_array read in the branches below in range.
                if (m_ModuleType == api.tModuleType.MTYPE_JALNELOR_MASTERBUS)
                {
                    cbMeterName.Enabled = true;
                    cbMeterDevice.Enabled = true;
                    cbMeterInput.Enabled = true;
                    cbNmea2kInstance.Enabled = true;
                    cbNominalVoltage.Enabled = true;
                    cbDcType.Enabled = true;
                    // pnlMasterBus spans y 109 to 304 (Top 109 plus height 195), so
                    // btnAlarmSwitchSettings drops to 311 to sit below it. Both calibration
                    // buttons are hidden for this module type.
                    pnlMasterBus.Visible = true;
                    btnAlarmSwitchSettings.Top = 311;
                    btnCalibrateVoltage.Visible = false;
                    btnCalibrateCurrent.Visible = false;
                    if (cbDcType.SelectedIndex == 0)
                    {
                        btnBatterySettings.Visible = true;
                    }
                    else
                    {
                        btnBatterySettings.Visible = false;
                    }
                    btnAlarmSwitchSettings.Visible = true;
                    chkbDIShowVolts.Enabled = true;
                    chkbDIShowCurrent.Enabled = true;
                    chkbDIShowSOC.Enabled = true;
                    chkbDIShowBatteryTemp.Enabled = true;
                    // The last cbMB_Device item ("Fitted" in the designer list) shows all four
                    // options. Otherwise each option shows only if its edited value is nonzero.
                    // Example: m_MBVoltage 5 with the rest 0 leaves only Show Volts visible, and
                    // SetShowSOCVisible(false) also hides the capacity and DoD inputs.
                    if (cbMB_Device.SelectedIndex == cbMB_Device.Items.Count - 1)
                    {
                        SetShowVoltsVisible(true);
                        SetShowAmpsVisible(true);
                        SetShowSOCVisible(true);
                        SetShowTempVisible(true);
                    }
                    else
                    {
                        SetShowVoltsVisible(m_MBVoltage == 0 ? false : true);
                        SetShowAmpsVisible(m_MBCurrent == 0 ? false : true);
                        SetShowSOCVisible(m_StateofCharge == 0 ? false : true);
                        SetShowTempVisible(m_BatteryTemp == 0 ? false : true);
                    }
                    // This module type always offers power but never load shedding in the
                    // alarm/switch dialog.
                    g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(true);
                    g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(false);
                    btnOk.Visible = true;
                }
                else if (m_ModuleType == api.tModuleType.MTYPE_IOM)
                {
                    cbMeterName.Enabled = true;
                    cbMeterDevice.Enabled = true;
                    cbMeterInput.Enabled = true;
                    cbNmea2kInstance.Enabled = true;
                    cbNominalVoltage.Enabled = true;
                    cbDcType.Enabled = true;
                    chkbDIShowVolts.Enabled = true;
                    chkbDIShowCurrent.Enabled = true;
                    chkbDIShowSOC.Enabled = true;
                    chkbDIShowBatteryTemp.Enabled = true;
                    pnlMasterBus.Visible = false;
                    SetShowVoltsVisible(true);
                    // Temperature is never offered for MTYPE_IOM inputs.
                    SetShowTempVisible(false);
                    pnlMasterBus.Visible = false;
                    btnAlarmSwitchSettings.Top = 200;
                    btnCalibrateVoltage.Visible = true;

                    // Battery settings need both DC type index 0 and a channel low byte below 2,
                    // the same low-byte test that CheckNoiseFloorVisibility uses.
                    if (cbDcType.SelectedIndex == 0 &&
                        ((api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor & 0xFF) < 2))
                    {
                        btnBatterySettings.Visible = true;
                    }
                    else
                    {
                        btnBatterySettings.Visible = false;
                    }

                    btnAlarmSwitchSettings.Visible = true;
                    g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(true);
                    // A low byte above 1 turns power off, hides current calibration, current and
                    // SOC, and locks Show Volts. Otherwise current is shown and SOC follows DC
                    // type index 0. Example: low byte 2 keeps only a locked Show Volts; low byte 1
                    // with "Battery" shows current and SOC.
                    if ((api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor & 0xFF) > 1)
                    {
                        g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(false);
                        btnCalibrateCurrent.Visible = false;
                        SetShowAmpsVisible(false);
                        SetShowSOCVisible(false);
                        chkbDIShowVolts.Enabled = false;
                    }
                    else
                    {
                        g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(true);
                        btnCalibrateCurrent.Visible = true;
                        SetShowAmpsVisible(true);
                        chkbDIShowVolts.Enabled = true;
                        if (cbDcType.SelectedIndex == 0)
                        {
                            SetShowSOCVisible(true);
                        }
                        else
                        {
                            SetShowSOCVisible(false);
                        }
                    }
                    btnOk.Visible = true;
                }
                else if (m_ModuleType == api.tModuleType.MTYPE_WSM)
                {
                    btnCalibrateVoltage.Visible = true;
                    cbMeterName.Enabled = true;
                    cbMeterDevice.Enabled = true;
                    cbMeterInput.Enabled = true;
                    cbNmea2kInstance.Enabled = true;
                    cbNominalVoltage.Enabled = true;
                    cbDcType.Enabled = true;
                    chkbDIShowVolts.Enabled = true;
                    chkbDIShowCurrent.Enabled = true;
                    chkbDIShowSOC.Enabled = true;
                    chkbDIShowBatteryTemp.Enabled = true;
                    pnlMasterBus.Visible = false;
                    SetShowVoltsVisible(true);
                    pnlMasterBus.Visible = false;
                    btnAlarmSwitchSettings.Top = 200;
                    btnAlarmSwitchSettings.Visible = true;
                    g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(true);
                    // WSM uses 12 as the low-byte threshold. A value of 13 or more hides current,
                    // SOC, temperature and battery settings. Values 0 to 12 show current and
                    // temperature, with SOC and battery settings only for DC type index 0.
                    if ((api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor & 0xFF) > 12)
                    {
                        g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(false);
                        btnCalibrateCurrent.Visible = false;
                        btnBatterySettings.Visible = false;
                        SetShowAmpsVisible(false);
                        SetShowSOCVisible(false);
                        SetShowTempVisible(false);
                        chkbDIShowVolts.Enabled = false;
                    }
                    else
                    {
                        g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(true);
                        btnCalibrateCurrent.Visible = true;
                        chkbDIShowVolts.Enabled = true;
                        SetShowAmpsVisible(true);
                        SetShowTempVisible(true);
                        if (cbDcType.SelectedIndex == 0)
                        {
                            SetShowSOCVisible(true);
                            btnBatterySettings.Visible = true;
                        }
                        else
                        {
                            SetShowSOCVisible(false);
                            btnBatterySettings.Visible = false;
                        }
                    }
                    btnOk.Visible = true;
                }
                else if (m_ModuleType == api.tModuleType.MTYPE_ST_CURRENT_MONITOR)
                {
                    cbMeterName.Enabled = true;
                    cbMeterDevice.Enabled = true;
                    cbMeterInput.Enabled = true;
                    cbNmea2kInstance.Enabled = true;
                    cbNominalVoltage.Enabled = true;
                    cbDcType.Enabled = true;
                    chkbDIShowVolts.Enabled = true;
                    chkbDIShowCurrent.Enabled = true;
                    chkbDIShowSOC.Enabled = true;
                    chkbDIShowBatteryTemp.Enabled = true;
                    pnlMasterBus.Visible = false;
                    SetShowVoltsVisible(true);
                    SetShowTempVisible(false);
                    btnAlarmSwitchSettings.Top = 200;
                    // This module type allows battery settings only when the low byte is 0, and
                    // both calibration buttons stay hidden whatever the input.
                    if (cbDcType.SelectedIndex == 0 && ((api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor & 0xFF) < 1))
                    {
                        btnBatterySettings.Visible = true;
                    }
                    else
                    {
                        btnBatterySettings.Visible = false;
                    }

                    btnAlarmSwitchSettings.Visible = true;
                    g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(true);
                    btnCalibrateCurrent.Visible = false;
                    btnCalibrateVoltage.Visible = false;
                    // A nonzero low byte also disables lblDisplayInterfaceOptions, and the else
                    // path enables it again. Only this branch and the SMARTPOD2 branch touch that
                    // label, so a later switch to another module type keeps whatever state they
                    // left.
                    if ((api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor & 0xFF) > 0)
                    {
                        g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(false);
                        SetShowAmpsVisible(false);
                        SetShowSOCVisible(false);
                        chkbDIShowVolts.Enabled = false;
                        lblDisplayInterfaceOptions.Enabled = false;
                    }
                    else
                    {
                        g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(true);
                        SetShowAmpsVisible(true);
                        chkbDIShowVolts.Enabled = true;
                        lblDisplayInterfaceOptions.Enabled = true;
                        if (cbDcType.SelectedIndex == 0)
                        {
                            SetShowSOCVisible(true);
                        }
                        else
                        {
                            SetShowSOCVisible(false);
                        }
                    }
                    btnOk.Visible = true;
                }
                else if (m_ModuleType == api.tModuleType.MTYPE_INTELLICLAMP ||
                    m_ModuleType == api.tModuleType.MTYPE_INTELLICLAMP_2)
                {
                    cbMeterName.Enabled = true;
                    cbMeterDevice.Enabled = true;
                    cbMeterInput.Enabled = true;
                    cbNmea2kInstance.Enabled = true;
                    cbNominalVoltage.Enabled = true;
                    cbDcType.Enabled = true;
                    chkbDIShowVolts.Enabled = true;
                    chkbDIShowCurrent.Enabled = true;
                    chkbDIShowSOC.Enabled = true;
                    chkbDIShowBatteryTemp.Enabled = true;
                    btnAlarmSwitchSettings.Top = 200;
                    pnlMasterBus.Visible = false;
                    // Load shedding is offered only when the low byte exceeds 23. Power is never
                    // available, and only voltage calibration and a locked Show Volts remain.
                    if ((api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor & 0xFF) > 23)
                    {
                        g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(true);
                    }
                    else
                    {
                        g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(false);
                    }
                    g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(false);
                    SetShowTempVisible(false);
                    pnlMasterBus.Visible = false;
                    btnCalibrateVoltage.Visible = true;
                    btnCalibrateCurrent.Visible = false;
                    btnAlarmSwitchSettings.Visible = true;
                    SetShowSOCVisible(false);
                    btnBatterySettings.Visible = false;
                    SetShowVoltsVisible(true);
                    chkbDIShowVolts.Enabled = false;
                    SetShowAmpsVisible(false);
                    btnOk.Visible = true;
                }
                else if (m_ModuleType == api.tModuleType.MTYPE_SMARTPOD2)
                {
                    // cbMeterName and cbMeterInput are not assigned here, so they keep the Enabled
                    // state left by the previous call. Show Volts stays enabled while every other
                    // display option is hidden.
                    cbMeterDevice.Enabled = true;
                    cbNmea2kInstance.Enabled = true;
                    cbNominalVoltage.Enabled = true;
                    cbDcType.Enabled = true;
                    g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(true);
                    g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(false);
                    SetShowTempVisible(false);
                    pnlMasterBus.Visible = false;
                    btnCalibrateVoltage.Visible = true;
                    btnCalibrateCurrent.Visible = false;
                    btnAlarmSwitchSettings.Visible = true;
                    SetShowSOCVisible(false);
                    btnBatterySettings.Visible = false;
                    SetShowVoltsVisible(true);
                    chkbDIShowVolts.Enabled = true;
                    SetShowAmpsVisible(false);
                    lblDisplayInterfaceOptions.Visible = true;
                    lblDisplayInterfaceOptions.Enabled = false;
                    btnOk.Visible = true;
                }
                else if (m_ModuleType == api.tModuleType.MTYPE_LNI_PM_DC ||
                    m_ModuleType == api.tModuleType.MTYPE_LNI_PM_DC_FLOW ||
                    m_ModuleType == api.tModuleType.MTYPE_LNI_PM_PRESSURE ||
                    m_ModuleType == api.tModuleType.MTYPE_LNI_PM_HIM_DC ||
                    m_ModuleType == api.tModuleType.MTYPE_LNI_PM_HIW_DC)
                {
                    // Every input is locked, and SelectionLength is cleared so no text in
                    // cbMeterName stays highlighted. Only OK and Cancel remain usable.
                    cbMeterName.Enabled = false;
                    cbMeterName.SelectionLength = 0;
                    cbMeterDevice.Enabled = false;
                    cbMeterInput.Enabled = false;
                    cbNmea2kInstance.Enabled = false;
                    cbNominalVoltage.Enabled = false;
                    cbDcType.Enabled = false;
                    SetShowVoltsVisible(true);
                    SetShowAmpsVisible(true);
                    SetShowSOCVisible(true);
                    SetShowTempVisible(true);
                    chkbDIShowVolts.Enabled = false;
                    chkbDIShowCurrent.Enabled = false;
                    chkbDIShowSOC.Enabled = false;
                    chkbDIShowBatteryTemp.Enabled = false;
                    pnlMasterBus.Visible = false;
                    btnAlarmSwitchSettings.Top = 200;
                    btnCalibrateVoltage.Visible = false;
                    btnBatterySettings.Visible = false;
                    btnAlarmSwitchSettings.Visible = false;
                    btnCalibrateCurrent.Visible = false;
                    btnOk.Visible = true;
                }
                else if (m_ModuleType == api.tModuleType.MTYPE_UNKNOWN)
                {
                    // Everything is editable and shown, power is available but load shedding is
                    // not, and there is no calibration. The final SetShowSOCVisible call overrides
                    // the earlier true, so SOC and battery settings follow DC type index 0.
                    cbMeterName.Enabled = true;
                    cbMeterDevice.Enabled = true;
                    cbMeterInput.Enabled = true;
                    cbNmea2kInstance.Enabled = true;
                    cbNominalVoltage.Enabled = true;
                    cbDcType.Enabled = true;
                    SetShowVoltsVisible(true);
                    SetShowAmpsVisible(true);
                    SetShowSOCVisible(true);
                    SetShowTempVisible(true);
                    chkbDIShowVolts.Enabled = true;
                    chkbDIShowCurrent.Enabled = true;
                    chkbDIShowSOC.Enabled = true;
                    chkbDIShowBatteryTemp.Enabled = true;
                    btnAlarmSwitchSettings.Top = 200;
                    g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(false);
                    g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(true);
                    pnlMasterBus.Visible = false;
                    btnCalibrateVoltage.Visible = false;
                    btnCalibrateCurrent.Visible = false;
                    btnAlarmSwitchSettings.Visible = true;
                    btnOk.Visible = true;
                    if (cbDcType.SelectedIndex == 0)
                    {
                        SetShowSOCVisible(true);
                        btnBatterySettings.Visible = true;
                    }
                    else
                    {
                        SetShowSOCVisible(false);
                        btnBatterySettings.Visible = false;
                    }
                }
                else
                {
                    // For the remaining module types, the channel's dc_input_features bit flags
                    // decide the layout instead of low-byte thresholds.
                    if (cbMeterInput.SelectedIndex >= 0 &&
                        cbMeterInput.SelectedIndex < api.avail_channels_count(m_AvailableChannels))
                    {
                        // features is read once per call, and each test below masks one flag.
                        // Example: DC_INPUT_VOLTAGE set with DC_INPUT_CURRENT clear shows Show
                        // Volts but locks it, hides current and SOC, and turns power off in the
                        // alarm dialog.
                        api.tDcInputFeatures features = api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->dc_input_features;
                        cbMeterName.Enabled = true;
                        cbMeterDevice.Enabled = true;
                        cbMeterInput.Enabled = true;
                        cbNmea2kInstance.Enabled = true;
                        cbNominalVoltage.Enabled = true;
                        cbDcType.Enabled = true;
                        chkbDIShowVolts.Enabled = true;
                        chkbDIShowCurrent.Enabled = true;
                        chkbDIShowSOC.Enabled = true;
                        chkbDIShowBatteryTemp.Enabled = true;
                        pnlMasterBus.Visible = false;
                        SetShowVoltsVisible(((UInt32)features & (UInt32)api.tDcInputFeatures.DC_INPUT_VOLTAGE) != 0);
                        SetShowTempVisible(((UInt32)features & (UInt32)api.tDcInputFeatures.DC_INPUT_BATTERY_TEMP_METER) != 0 ? true : false);
                        pnlMasterBus.Visible = false;
                        btnAlarmSwitchSettings.Top = 200;
                        btnCalibrateVoltage.Visible = true;
                        if (cbDcType.SelectedIndex == 0 && ((UInt32)features & (UInt32)api.tDcInputFeatures.DC_INPUT_BATTERY_CONFIG) != 0)
                        {
                            btnBatterySettings.Visible = true;
                        }
                        else
                        {
                            btnBatterySettings.Visible = false;
                        }

                        btnAlarmSwitchSettings.Visible = true;
                        // For load-shedding modules, availability depends on
                        // api.find_labeled_binary_item, looked up with the full
                        // channel_TypeAndSensor rather than its low byte. A result of 0xFFFF turns
                        // load shedding off and any other value turns it on. Other modules always
                        // get it.
                        if (api.IS_DC_LOAD_SHEDDING_MODULE(m_ModuleType))
                        {
                            UInt32 channel_type = api.find_labeled_binary_item(0, (UInt32)api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor,
                                                                              api.tBinaryItemType.IO_ITEM_DC_LOAD_SHED_PRIORITY);
                            if (channel_type == 0xFFFF)
                            {
                                g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(false);
                            }
                            else
                            {
                                g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(true);
                            }
                        }
                        else
                        {
                            g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(true);
                        }
                        // Without DC_INPUT_CURRENT, the current, SOC and power options go. With
                        // it, SOC needs both DC type index 0 and DC_INPUT_BATTERY_CONFIG, the same
                        // pair that shows btnBatterySettings above.
                        if (((UInt32)features & (UInt32)api.tDcInputFeatures.DC_INPUT_CURRENT) == 0)
                        {
                            g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(false);
                            btnCalibrateCurrent.Visible = false;
                            SetShowAmpsVisible(false);
                            SetShowSOCVisible(false);
                            chkbDIShowVolts.Enabled = false;
                        }
                        else
                        {
                            g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(true);
                            btnCalibrateCurrent.Visible = true;
                            SetShowAmpsVisible(true);
                            chkbDIShowVolts.Enabled = true;
                            if (cbDcType.SelectedIndex == 0 && ((UInt32)features & (UInt32)api.tDcInputFeatures.DC_INPUT_BATTERY_CONFIG) != 0)
                            {
                                SetShowSOCVisible(true);
                            }
                            else
                            {
                                SetShowSOCVisible(false);
                            }
                        }
                        btnOk.Visible = true;
                    }
                    else
                    {
                        cbMeterName.Enabled = true;
                        cbMeterDevice.Enabled = true;
                        cbMeterInput.Enabled = true;
                        cbNmea2kInstance.Enabled = true;
                        cbNominalVoltage.Enabled = true;
                        cbDcType.Enabled = true;
                        SetShowVoltsVisible(true);
                        SetShowAmpsVisible(true);
                        SetShowSOCVisible(true);
                        SetShowTempVisible(true);
                        chkbDIShowVolts.Enabled = true;
                        chkbDIShowCurrent.Enabled = true;
                        chkbDIShowSOC.Enabled = true;
                        chkbDIShowBatteryTemp.Enabled = true;
                        btnAlarmSwitchSettings.Top = 200;
                        g_FrmDCMeterAlarmSwitchSettings.SetLoadSheddingAvailable(false);
                        g_FrmDCMeterAlarmSwitchSettings.SetPowerAvailable(false);
                        pnlMasterBus.Visible = false;
                        btnCalibrateVoltage.Visible = false;
                        btnCalibrateCurrent.Visible = false;
                        btnAlarmSwitchSettings.Visible = false;
                        btnOk.Visible = true;
                        if (cbDcType.SelectedIndex == 0)
                        {
                            SetShowSOCVisible(true);
                            btnBatterySettings.Visible = true;
                        }
                        else
                        {
                            SetShowSOCVisible(false);
                            btnBatterySettings.Visible = false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds and lays out every control, loads the icon from resources and wires the handlers,
        /// with layout suspended until the end. The item lists fix index meanings used elsewhere:
        /// cbDcType index 0 is "Battery". cbNominalVoltage holds 12, 24, 48 but cbMB_NominalVoltage
        /// holds 12, 24, 36, 48, so index 2 means 48 in one and 36 in the other.
        /// nbMB_BatteryCapacity allows 0 to 65532, and nbMB_DoD keeps the NumericUpDown default of
        /// 0 to 100. cbMeterName takes free text up to 32 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDCMeterMain));
            cbNominalVoltage = new System.Windows.Forms.ComboBox();
            lblNominalVoltage = new System.Windows.Forms.Label();
            cbDcType = new System.Windows.Forms.ComboBox();
            lblDcType = new System.Windows.Forms.Label();
            cbNmea2kInstance = new System.Windows.Forms.ComboBox();
            lblNmea2kInstance = new System.Windows.Forms.Label();
            btnAlarmSwitchSettings = new System.Windows.Forms.Button();
            btnCalibrateVoltage = new System.Windows.Forms.Button();
            btnCalibrateCurrent = new System.Windows.Forms.Button();
            lblDisplayInterfaceOptions = new System.Windows.Forms.Label();
            chkbDIShowSOC = new System.Windows.Forms.CheckBox();
            chkbDIShowVolts = new System.Windows.Forms.CheckBox();
            chkbDIShowCurrent = new System.Windows.Forms.CheckBox();
            btnBatterySettings = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            cbMeterName = new System.Windows.Forms.ComboBox();
            cbMeterDevice = new System.Windows.Forms.ComboBox();
            lblCurrentChannel = new System.Windows.Forms.Label();
            lblMeterName = new System.Windows.Forms.Label();
            pnlMasterBus = new System.Windows.Forms.Panel();
            nbMB_DoD = new System.Windows.Forms.NumericUpDown();
            lblMB_DoD = new System.Windows.Forms.Label();
            btnMBValues = new System.Windows.Forms.Button();
            nbMB_BatteryCapacity = new System.Windows.Forms.NumericUpDown();
            lblMB_BatteryCapacity = new System.Windows.Forms.Label();
            cbMB_DCInstance = new System.Windows.Forms.ComboBox();
            lblMB_DCInstance = new System.Windows.Forms.Label();
            cbMB_NominalVoltage = new System.Windows.Forms.ComboBox();
            lblMB_NominalVoltage = new System.Windows.Forms.Label();
            cbMB_DCType = new System.Windows.Forms.ComboBox();
            lblMB_DCType = new System.Windows.Forms.Label();
            lblMasterBusDevice = new System.Windows.Forms.Label();
            cbMB_Device = new System.Windows.Forms.ComboBox();
            lblMasterBusItem = new System.Windows.Forms.Label();
            cbMB_Item = new System.Windows.Forms.ComboBox();
            chkbDIShowBatteryTemp = new System.Windows.Forms.CheckBox();
            cbMeterInput = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            btnNoiseFloorOptions = new System.Windows.Forms.Button();
            pnlMasterBus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nbMB_DoD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nbMB_BatteryCapacity)).BeginInit();
            SuspendLayout();
            // 
            // cbNominalVoltage
            // 
            cbNominalVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbNominalVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbNominalVoltage.FormattingEnabled = true;
            cbNominalVoltage.Items.AddRange(new object[] { "12", "24", "48" });
            cbNominalVoltage.Location = new System.Drawing.Point(13, 184);
            cbNominalVoltage.Name = "cbNominalVoltage";
            cbNominalVoltage.Size = new System.Drawing.Size(220, 26);
            cbNominalVoltage.TabIndex = 5;
            cbNominalVoltage.SelectedIndexChanged += new System.EventHandler(cbNominalVoltage_SelectedIndexChanged);
            // 
            // lblNominalVoltage
            // 
            lblNominalVoltage.AutoSize = true;
            lblNominalVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNominalVoltage.Location = new System.Drawing.Point(10, 163);
            lblNominalVoltage.Name = "lblNominalVoltage";
            lblNominalVoltage.Size = new System.Drawing.Size(115, 18);
            lblNominalVoltage.TabIndex = 72;
            lblNominalVoltage.Text = "Nominal Voltage:";
            // 
            // cbDcType
            // 
            cbDcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbDcType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbDcType.FormattingEnabled = true;
            cbDcType.Items.AddRange(new object[] { "Battery", "Alternator", "Converter", "Solar Cell", "Wind Generator", "Other" });
            cbDcType.Location = new System.Drawing.Point(13, 239);
            cbDcType.Name = "cbDcType";
            cbDcType.Size = new System.Drawing.Size(220, 26);
            cbDcType.TabIndex = 4;
            cbDcType.SelectedIndexChanged += new System.EventHandler(cbDcType_SelectedIndexChanged);
            // 
            // lblDcType
            // 
            lblDcType.AutoSize = true;
            lblDcType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDcType.Location = new System.Drawing.Point(10, 217);
            lblDcType.Name = "lblDcType";
            lblDcType.Size = new System.Drawing.Size(62, 18);
            lblDcType.TabIndex = 70;
            lblDcType.Text = "DC Type:";
            // 
            // cbNmea2kInstance
            // 
            cbNmea2kInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbNmea2kInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbNmea2kInstance.FormattingEnabled = true;
            cbNmea2kInstance.Location = new System.Drawing.Point(13, 130);
            cbNmea2kInstance.Name = "cbNmea2kInstance";
            cbNmea2kInstance.Size = new System.Drawing.Size(220, 26);
            cbNmea2kInstance.TabIndex = 3;
            // 
            // lblNmea2kInstance
            // 
            lblNmea2kInstance.AutoSize = true;
            lblNmea2kInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNmea2kInstance.Location = new System.Drawing.Point(10, 111);
            lblNmea2kInstance.Name = "lblNmea2kInstance";
            lblNmea2kInstance.Size = new System.Drawing.Size(154, 18);
            lblNmea2kInstance.TabIndex = 74;
            lblNmea2kInstance.Text = "NMEA2000 DC Instance:";
            // 
            // btnAlarmSwitchSettings
            // 
            btnAlarmSwitchSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAlarmSwitchSettings.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAlarmSwitchSettings.Location = new System.Drawing.Point(251, 200);
            btnAlarmSwitchSettings.Name = "btnAlarmSwitchSettings";
            btnAlarmSwitchSettings.Size = new System.Drawing.Size(180, 26);
            btnAlarmSwitchSettings.TabIndex = 12;
            btnAlarmSwitchSettings.Text = "Alarm/Switch Settings";
            btnAlarmSwitchSettings.UseVisualStyleBackColor = true;
            btnAlarmSwitchSettings.Click += new System.EventHandler(btnAlarmSwitchSettings_Click);
            // 
            // btnCalibrateVoltage
            // 
            btnCalibrateVoltage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCalibrateVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCalibrateVoltage.Location = new System.Drawing.Point(251, 129);
            btnCalibrateVoltage.Name = "btnCalibrateVoltage";
            btnCalibrateVoltage.Size = new System.Drawing.Size(180, 26);
            btnCalibrateVoltage.TabIndex = 9;
            btnCalibrateVoltage.Text = "Calibrate Voltage";
            btnCalibrateVoltage.UseVisualStyleBackColor = true;
            btnCalibrateVoltage.Click += new System.EventHandler(btnCalibrateVoltage_Click);
            // 
            // btnCalibrateCurrent
            // 
            btnCalibrateCurrent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCalibrateCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCalibrateCurrent.Location = new System.Drawing.Point(251, 159);
            btnCalibrateCurrent.Name = "btnCalibrateCurrent";
            btnCalibrateCurrent.Size = new System.Drawing.Size(180, 26);
            btnCalibrateCurrent.TabIndex = 10;
            btnCalibrateCurrent.Text = "Calibrate Current";
            btnCalibrateCurrent.UseVisualStyleBackColor = true;
            btnCalibrateCurrent.Click += new System.EventHandler(btnCalibrateCurrent_Click);
            // 
            // lblDisplayInterfaceOptions
            // 
            lblDisplayInterfaceOptions.AutoSize = true;
            lblDisplayInterfaceOptions.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDisplayInterfaceOptions.Location = new System.Drawing.Point(12, 314);
            lblDisplayInterfaceOptions.Name = "lblDisplayInterfaceOptions";
            lblDisplayInterfaceOptions.Size = new System.Drawing.Size(109, 18);
            lblDisplayInterfaceOptions.TabIndex = 99;
            lblDisplayInterfaceOptions.Text = "Display Options:";
            // 
            // chkbDIShowSOC
            // 
            chkbDIShowSOC.AutoSize = true;
            chkbDIShowSOC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbDIShowSOC.Location = new System.Drawing.Point(18, 387);
            chkbDIShowSOC.Name = "chkbDIShowSOC";
            chkbDIShowSOC.Size = new System.Drawing.Size(158, 22);
            chkbDIShowSOC.TabIndex = 8;
            chkbDIShowSOC.Text = "Show State of Charge";
            chkbDIShowSOC.UseVisualStyleBackColor = true;
            // 
            // chkbDIShowVolts
            // 
            chkbDIShowVolts.AutoSize = true;
            chkbDIShowVolts.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbDIShowVolts.Location = new System.Drawing.Point(18, 335);
            chkbDIShowVolts.Name = "chkbDIShowVolts";
            chkbDIShowVolts.Size = new System.Drawing.Size(95, 22);
            chkbDIShowVolts.TabIndex = 6;
            chkbDIShowVolts.Text = "Show Volts";
            chkbDIShowVolts.UseVisualStyleBackColor = true;
            // 
            // chkbDIShowCurrent
            // 
            chkbDIShowCurrent.AutoSize = true;
            chkbDIShowCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbDIShowCurrent.Location = new System.Drawing.Point(18, 361);
            chkbDIShowCurrent.Name = "chkbDIShowCurrent";
            chkbDIShowCurrent.Size = new System.Drawing.Size(111, 22);
            chkbDIShowCurrent.TabIndex = 7;
            chkbDIShowCurrent.Text = "Show Current";
            chkbDIShowCurrent.UseVisualStyleBackColor = true;
            // 
            // btnBatterySettings
            // 
            btnBatterySettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnBatterySettings.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnBatterySettings.Location = new System.Drawing.Point(251, 240);
            btnBatterySettings.Name = "btnBatterySettings";
            btnBatterySettings.Size = new System.Drawing.Size(180, 26);
            btnBatterySettings.TabIndex = 11;
            btnBatterySettings.Text = "Battery Configuration";
            btnBatterySettings.UseVisualStyleBackColor = true;
            btnBatterySettings.Click += new System.EventHandler(btnBatterySettings_Click);
            // 
            // btnCancel
            // 
            btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Location = new System.Drawing.Point(345, 449);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(85, 26);
            btnCancel.TabIndex = 14;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnOk
            // 
            btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOk.Location = new System.Drawing.Point(250, 449);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(85, 26);
            btnOk.TabIndex = 13;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // cbMeterName
            // 
            cbMeterName.AutoCompleteCustomSource.AddRange(new string[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            cbMeterName.AutoCompleteMode = AutoCompleteMode.Append;
            cbMeterName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cbMeterName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbMeterName.FormattingEnabled = true;
            cbMeterName.Items.AddRange(new object[] { "n1", "n2", "n3", "n4", "n5", "n6" });
            cbMeterName.Location = new System.Drawing.Point(13, 29);
            cbMeterName.MaxLength = 32;
            cbMeterName.Name = "cbMeterName";
            cbMeterName.Size = new System.Drawing.Size(416, 26);
            cbMeterName.TabIndex = 1;
            // 
            // cbMeterDevice
            // 
            cbMeterDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMeterDevice.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbMeterDevice.FormattingEnabled = true;
            cbMeterDevice.Location = new System.Drawing.Point(13, 78);
            cbMeterDevice.Name = "cbMeterDevice";
            cbMeterDevice.Size = new System.Drawing.Size(220, 26);
            cbMeterDevice.TabIndex = 2;
            cbMeterDevice.SelectedIndexChanged += new System.EventHandler(cbMeterDevice_SelectedIndexChanged);
            // 
            // lblCurrentChannel
            // 
            lblCurrentChannel.AutoSize = true;
            lblCurrentChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCurrentChannel.Location = new System.Drawing.Point(9, 58);
            lblCurrentChannel.Name = "lblCurrentChannel";
            lblCurrentChannel.Size = new System.Drawing.Size(115, 18);
            lblCurrentChannel.TabIndex = 107;
            lblCurrentChannel.Text = "Metering Device:";
            // 
            // lblMeterName
            // 
            lblMeterName.AutoSize = true;
            lblMeterName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMeterName.Location = new System.Drawing.Point(9, 9);
            lblMeterName.Name = "lblMeterName";
            lblMeterName.Size = new System.Drawing.Size(91, 18);
            lblMeterName.TabIndex = 106;
            lblMeterName.Text = "Meter Name:";
            // 
            // pnlMasterBus
            // 
            pnlMasterBus.Controls.Add(nbMB_DoD);
            pnlMasterBus.Controls.Add(lblMB_DoD);
            pnlMasterBus.Controls.Add(btnMBValues);
            pnlMasterBus.Controls.Add(nbMB_BatteryCapacity);
            pnlMasterBus.Controls.Add(lblMB_BatteryCapacity);
            pnlMasterBus.Controls.Add(cbMB_DCInstance);
            pnlMasterBus.Controls.Add(lblMB_DCInstance);
            pnlMasterBus.Controls.Add(cbMB_NominalVoltage);
            pnlMasterBus.Controls.Add(lblMB_NominalVoltage);
            pnlMasterBus.Controls.Add(cbMB_DCType);
            pnlMasterBus.Controls.Add(lblMB_DCType);
            pnlMasterBus.Controls.Add(lblMasterBusDevice);
            pnlMasterBus.Controls.Add(cbMB_Device);
            pnlMasterBus.Controls.Add(lblMasterBusItem);
            pnlMasterBus.Controls.Add(cbMB_Item);
            pnlMasterBus.Location = new System.Drawing.Point(1, 109);
            pnlMasterBus.Name = "pnlMasterBus";
            pnlMasterBus.Size = new System.Drawing.Size(442, 195);
            pnlMasterBus.TabIndex = 117;
            // 
            // nbMB_DoD
            // 
            nbMB_DoD.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbMB_DoD.Location = new System.Drawing.Point(311, 133);
            nbMB_DoD.Name = "nbMB_DoD";
            nbMB_DoD.Size = new System.Drawing.Size(123, 25);
            nbMB_DoD.TabIndex = 189;
            // 
            // lblMB_DoD
            // 
            lblMB_DoD.AutoSize = true;
            lblMB_DoD.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMB_DoD.Location = new System.Drawing.Point(308, 113);
            lblMB_DoD.Name = "lblMB_DoD";
            lblMB_DoD.Size = new System.Drawing.Size(131, 18);
            lblMB_DoD.TabIndex = 188;
            lblMB_DoD.Text = "DoD Remaining (%):";
            // 
            // btnMBValues
            // 
            btnMBValues.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMBValues.Location = new System.Drawing.Point(249, 163);
            btnMBValues.Name = "btnMBValues";
            btnMBValues.Size = new System.Drawing.Size(180, 26);
            btnMBValues.TabIndex = 187;
            btnMBValues.Text = "Edit MasterBus Values";
            btnMBValues.UseVisualStyleBackColor = true;
            btnMBValues.Click += new System.EventHandler(btnMBValues_Click);
            // 
            // nbMB_BatteryCapacity
            // 
            nbMB_BatteryCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbMB_BatteryCapacity.Location = new System.Drawing.Point(155, 133);
            nbMB_BatteryCapacity.Maximum = new decimal(new int[] { 65532, 0, 0, 0 });
            nbMB_BatteryCapacity.Name = "nbMB_BatteryCapacity";
            nbMB_BatteryCapacity.Size = new System.Drawing.Size(139, 25);
            nbMB_BatteryCapacity.TabIndex = 128;
            // 
            // lblMB_BatteryCapacity
            // 
            lblMB_BatteryCapacity.AutoSize = true;
            lblMB_BatteryCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMB_BatteryCapacity.Location = new System.Drawing.Point(152, 113);
            lblMB_BatteryCapacity.Name = "lblMB_BatteryCapacity";
            lblMB_BatteryCapacity.Size = new System.Drawing.Size(142, 18);
            lblMB_BatteryCapacity.TabIndex = 127;
            lblMB_BatteryCapacity.Text = "Battery Capacity (Ah):";
            // 
            // cbMB_DCInstance
            // 
            cbMB_DCInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMB_DCInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbMB_DCInstance.FormattingEnabled = true;
            cbMB_DCInstance.Location = new System.Drawing.Point(12, 78);
            cbMB_DCInstance.Name = "cbMB_DCInstance";
            cbMB_DCInstance.Size = new System.Drawing.Size(220, 26);
            cbMB_DCInstance.TabIndex = 118;
            // 
            // lblMB_DCInstance
            // 
            lblMB_DCInstance.AutoSize = true;
            lblMB_DCInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMB_DCInstance.Location = new System.Drawing.Point(8, 58);
            lblMB_DCInstance.Name = "lblMB_DCInstance";
            lblMB_DCInstance.Size = new System.Drawing.Size(154, 18);
            lblMB_DCInstance.TabIndex = 123;
            lblMB_DCInstance.Text = "NMEA2000 DC Instance:";
            // 
            // cbMB_NominalVoltage
            // 
            cbMB_NominalVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMB_NominalVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbMB_NominalVoltage.FormattingEnabled = true;
            cbMB_NominalVoltage.Items.AddRange(new object[] { "12", "24", "36", "48" });
            cbMB_NominalVoltage.Location = new System.Drawing.Point(12, 132);
            cbMB_NominalVoltage.Name = "cbMB_NominalVoltage";
            cbMB_NominalVoltage.Size = new System.Drawing.Size(128, 26);
            cbMB_NominalVoltage.TabIndex = 120;
            // 
            // lblMB_NominalVoltage
            // 
            lblMB_NominalVoltage.AutoSize = true;
            lblMB_NominalVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMB_NominalVoltage.Location = new System.Drawing.Point(8, 112);
            lblMB_NominalVoltage.Name = "lblMB_NominalVoltage";
            lblMB_NominalVoltage.Size = new System.Drawing.Size(115, 18);
            lblMB_NominalVoltage.TabIndex = 122;
            lblMB_NominalVoltage.Text = "Nominal Voltage:";
            // 
            // cbMB_DCType
            // 
            cbMB_DCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMB_DCType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbMB_DCType.FormattingEnabled = true;
            cbMB_DCType.Items.AddRange(new object[] { "Battery", "Alternator", "Converter", "Solar Cell", "Wind Generator", "Other" });
            cbMB_DCType.Location = new System.Drawing.Point(250, 77);
            cbMB_DCType.Name = "cbMB_DCType";
            cbMB_DCType.Size = new System.Drawing.Size(184, 26);
            cbMB_DCType.TabIndex = 119;
            cbMB_DCType.SelectedIndexChanged += new System.EventHandler(cbMB_DCType_SelectedIndexChanged);
            // 
            // lblMB_DCType
            // 
            lblMB_DCType.AutoSize = true;
            lblMB_DCType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMB_DCType.Location = new System.Drawing.Point(247, 58);
            lblMB_DCType.Name = "lblMB_DCType";
            lblMB_DCType.Size = new System.Drawing.Size(132, 18);
            lblMB_DCType.TabIndex = 121;
            lblMB_DCType.Text = "NMEA2000 DC Type:";
            // 
            // lblMasterBusDevice
            // 
            lblMasterBusDevice.AutoSize = true;
            lblMasterBusDevice.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMasterBusDevice.Location = new System.Drawing.Point(8, 4);
            lblMasterBusDevice.Name = "lblMasterBusDevice";
            lblMasterBusDevice.Size = new System.Drawing.Size(123, 18);
            lblMasterBusDevice.TabIndex = 117;
            lblMasterBusDevice.Text = "MasterBus Device:";
            // 
            // cbMB_Device
            // 
            cbMB_Device.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMB_Device.DropDownWidth = 400;
            cbMB_Device.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbMB_Device.FormattingEnabled = true;
            cbMB_Device.Items.AddRange(new object[] { "Not Fitted", "Fitted" });
            cbMB_Device.Location = new System.Drawing.Point(12, 24);
            cbMB_Device.Name = "cbMB_Device";
            cbMB_Device.Size = new System.Drawing.Size(220, 26);
            cbMB_Device.TabIndex = 116;
            cbMB_Device.SelectedIndexChanged += new System.EventHandler(cbMB_Device_SelectedIndexChanged);
            // 
            // lblMasterBusItem
            // 
            lblMasterBusItem.AutoSize = true;
            lblMasterBusItem.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMasterBusItem.Location = new System.Drawing.Point(247, 4);
            lblMasterBusItem.Name = "lblMasterBusItem";
            lblMasterBusItem.Size = new System.Drawing.Size(145, 18);
            lblMasterBusItem.TabIndex = 115;
            lblMasterBusItem.Text = "Monitoring Data Item:";
            // 
            // cbMB_Item
            // 
            cbMB_Item.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMB_Item.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbMB_Item.FormattingEnabled = true;
            cbMB_Item.Items.AddRange(new object[] { "Not Fitted", "Fitted" });
            cbMB_Item.Location = new System.Drawing.Point(250, 24);
            cbMB_Item.Name = "cbMB_Item";
            cbMB_Item.Size = new System.Drawing.Size(184, 26);
            cbMB_Item.TabIndex = 114;
            cbMB_Item.SelectedIndexChanged += new System.EventHandler(cbMB_Item_SelectedIndexChanged);
            // 
            // chkbDIShowBatteryTemp
            // 
            chkbDIShowBatteryTemp.AutoSize = true;
            chkbDIShowBatteryTemp.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbDIShowBatteryTemp.Location = new System.Drawing.Point(18, 413);
            chkbDIShowBatteryTemp.Name = "chkbDIShowBatteryTemp";
            chkbDIShowBatteryTemp.Size = new System.Drawing.Size(192, 22);
            chkbDIShowBatteryTemp.TabIndex = 118;
            chkbDIShowBatteryTemp.Text = "Show Battery Temperature";
            chkbDIShowBatteryTemp.UseVisualStyleBackColor = true;
            // 
            // cbMeterInput
            // 
            cbMeterInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMeterInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbMeterInput.FormattingEnabled = true;
            cbMeterInput.Location = new System.Drawing.Point(251, 77);
            cbMeterInput.Name = "cbMeterInput";
            cbMeterInput.Size = new System.Drawing.Size(184, 26);
            cbMeterInput.TabIndex = 119;
            cbMeterInput.SelectedIndexChanged += new System.EventHandler(cbMeterInput_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(248, 58);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(102, 18);
            label1.TabIndex = 120;
            label1.Text = "Input/Channel:";
            // 
            // btnNoiseFloorOptions
            // 
            btnNoiseFloorOptions.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnNoiseFloorOptions.Location = new System.Drawing.Point(251, 365);
            btnNoiseFloorOptions.Name = "btnNoiseFloorOptions";
            btnNoiseFloorOptions.Size = new System.Drawing.Size(180, 26);
            btnNoiseFloorOptions.TabIndex = 188;
            btnNoiseFloorOptions.Text = "Noise Floor Options";
            btnNoiseFloorOptions.UseVisualStyleBackColor = true;
            btnNoiseFloorOptions.Click += new System.EventHandler(btnNoiseFloorOptions_Click);
            // 
            // frmDCMeterMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(443, 487);
            Controls.Add(label1);
            Controls.Add(cbMeterInput);
            Controls.Add(chkbDIShowBatteryTemp);
            Controls.Add(lblDisplayInterfaceOptions);
            Controls.Add(chkbDIShowSOC);
            Controls.Add(chkbDIShowVolts);
            Controls.Add(chkbDIShowCurrent);
            Controls.Add(pnlMasterBus);
            Controls.Add(cbMeterName);
            Controls.Add(cbMeterDevice);
            Controls.Add(lblCurrentChannel);
            Controls.Add(lblMeterName);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(btnBatterySettings);
            Controls.Add(btnCalibrateVoltage);
            Controls.Add(btnCalibrateCurrent);
            Controls.Add(cbNmea2kInstance);
            Controls.Add(lblNmea2kInstance);
            Controls.Add(cbNominalVoltage);
            Controls.Add(lblNominalVoltage);
            Controls.Add(cbDcType);
            Controls.Add(lblDcType);
            Controls.Add(btnAlarmSwitchSettings);
            Controls.Add(btnNoiseFloorOptions);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmDCMeterMain";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "DC Meter Configuration:";
            pnlMasterBus.ResumeLayout(false);
            pnlMasterBus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nbMB_DoD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nbMB_BatteryCapacity)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Forwards the index, not the voltage, to both child dialogs: choosing "48" sends 2. The
        /// Focused check means a SelectedIndex set in code while the box has no focus pushes
        /// nothing.
        /// </summary>
        private void cbNominalVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbNominalVoltage.Focused)
            {
                g_FrmDCMeterBatterySettings.ChangeNominalVoltage((uint)cbNominalVoltage.SelectedIndex);
                g_FrmDCMeterAlarmSwitchSettings.ChangeNominalVoltage(cbNominalVoltage.SelectedIndex);
            }
        }

        /// <summary>
        /// Maps the chosen device to m_ModuleType through the discovered-module list in
        /// m_AllAvailableChannels, then calls GetAvailableChannels before UpdateDisplayOptions.
        /// UpdateDisplayOptions reads m_AvailableChannels and cbMeterInput, so the order matters.
        /// </summary>
        unsafe private void cbMeterDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckNoiseFloorVisibility();

            if (cbMeterDevice.SelectedIndex >= 0 &&
                cbMeterDevice.SelectedIndex < api.avail_discovered_modules_count(m_AllAvailableChannels))
            {
                // module_type is converted through int into the enum. A value matching no named
                // branch of UpdateDisplayOptions falls to its feature-flag branch.
                m_ModuleType = (api.tModuleType)(int)api.avail_discovered_modules_array(m_AllAvailableChannels, (UInt32)cbMeterDevice.SelectedIndex)->module_type;
            }
            else
            {
                m_ModuleType = api.tModuleType.MTYPE_UNKNOWN;
            }
            GetAvailableChannels();
            UpdateDisplayOptions();
        }

        /// <summary>
        /// Does nothing when the input list is empty. Otherwise it gives the voltage calibration
        /// dialog the channel's channel_TypeAndSensor, cast to UInt16, and the module type, then
        /// shows the dialog modally.
        /// </summary>
        unsafe private void btnCalibrateVoltage_Click(object sender, EventArgs e)
        {
            if (cbMeterInput.Items.Count <= 0)
                return;

            g_FrmDcVoltageCalibration.SetCalRawDataSource((UInt16)api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor, (tModuleType)m_ModuleType);
            if (g_FrmDcVoltageCalibration.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                g_FrmDcVoltageCalibration.SetCalibration((tZoneMeterDcChannelConfig*)g_pDcMeterConfig);
            }
        }

        /// <summary>
        /// Same flow as voltage calibration, for the current dialog. UpdateDisplayOptions hides
        /// this button for inputs without current.
        /// </summary>
        unsafe private void btnCalibrateCurrent_Click(object sender, EventArgs e)
        {
            if (cbMeterInput.Items.Count <= 0)
                return;

            g_FrmDcCurrentCalibration.SetCalRawDataSource((UInt16)api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor, (tModuleType)m_ModuleType);
            if (g_FrmDcCurrentCalibration.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                g_FrmDcCurrentCalibration.SetCalibration((tZoneMeterDcChannelConfig*)g_pDcMeterConfig);
            }
        }

        /// <summary>
        /// DC type index 0 gates SOC, battery settings and the noise-floor button, so both
        /// visibility passes rerun.
        /// </summary>
        private void cbDcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckNoiseFloorVisibility();
            UpdateDisplayOptions();
        }

        /// <summary>
        /// Sends the current cbMeterName text and the channel's raw-data source to the battery
        /// dialog before opening it, so the dialog sees name edits not yet saved.
        /// </summary>
        unsafe private void btnBatterySettings_Click(object sender, EventArgs e)
        {
            g_FrmDCMeterBatterySettings.UpdateName(cbMeterName.Text);
            g_FrmDCMeterBatterySettings.SetCalRawDataSource((tModuleType)m_ModuleType, (UInt16)api.avail_channels_array(m_AvailableChannels, (UInt32)cbMeterInput.SelectedIndex)->channel_TypeAndSensor);
            if (g_FrmDCMeterBatterySettings.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                g_FrmDCMeterBatterySettings.SetBatterySettings((tZoneMeterConfig*)g_pMeterConfig, (tZoneMeterDcChannelConfig*)g_pDcMeterConfig);
            }
        }

        /// <summary>
        /// Invalid data leaves DialogResult unset, so the dialog stays open. On success the config
        /// is written first, because assigning DialogResult on a modal form closes it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CheckDataValidity())
            {
                UpdateToDcMeterConfig();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Assigning Cancel closes the modal form without writing the config.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        
        /// <summary>
        /// Seeds the values dialog with the four current values and copies them back only on OK. If
        /// any value changed, cbMB_Item moves to its last entry, which raises its
        /// SelectedIndexChanged handler. UpdateDisplayOptions runs either way. Example: voltage 0
        /// to 12 selects the last item and, with cbMB_Device not on its last item, makes Show Volts
        /// visible.
        /// </summary>
        private void btnMBValues_Click(object sender, EventArgs e)
        {
            UInt32 OldVoltage = m_MBVoltage;
            UInt32 OldCurrent = m_MBCurrent;
            UInt32 OldSOC = m_StateofCharge;
            UInt32 OldBattTemp = m_BatteryTemp;
            m_FrmMBDCValues.SetVoltage(m_MBVoltage);
            m_FrmMBDCValues.SetCurrent(m_MBCurrent);
            m_FrmMBDCValues.SetStateofCharge(m_StateofCharge);
            m_FrmMBDCValues.SetBatteryTemp(m_BatteryTemp);
            if (m_FrmMBDCValues.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_MBVoltage = m_FrmMBDCValues.GetVoltage();
                m_MBCurrent = m_FrmMBDCValues.GetCurrent();
                m_StateofCharge = m_FrmMBDCValues.GetStateofCharge();
                m_BatteryTemp = m_FrmMBDCValues.GetBatteryTemp();
                if (m_MBVoltage != OldVoltage ||
                    m_MBCurrent != OldCurrent ||
                    m_StateofCharge != OldSOC ||
                    m_BatteryTemp != OldBattTemp)
                {
                    cbMB_Item.SelectedIndex = cbMB_Item.Items.Count - 1;
                }
            }
            UpdateDisplayOptions();
        }

        /// <summary>
        /// Only triggers a refresh: UpdateDisplayOptions reads cbDcType, not cbMB_DCType.
        /// </summary>
        private void cbMB_DCType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDisplayOptions();
        }

        /// <summary>
        /// A new input changes the channel low byte and the feature flags that both visibility
        /// passes read.
        /// </summary>
        private void cbMeterInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckNoiseFloorVisibility();
            UpdateDisplayOptions();
        }

        /// <summary>
        /// The noise-floor dialog opens with whatever it held before. Its button is visible only
        /// under the conditions in CheckNoiseFloorVisibility.
        /// </summary>
        unsafe private void btnNoiseFloorOptions_Click(object sender, EventArgs e)
        {
            if (m_FrmDCMeterNoiseFloor.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                m_FrmDCMeterNoiseFloor.SetNoiseFloorSettings((tZoneMeterConfig*)g_pMeterConfig, (tZoneMeterDcChannelConfig*)g_pDcMeterConfig);
            }
        }

        /// <summary>
        /// On the disposing path, native state is released first, then the form and its controls,
        /// then each child form. Each step sits in the finally of the one before, so an exception
        /// in one step still lets all later steps run before it propagates. The finalizer path only
        /// calls base.Dispose(false) and touches no native pointer or child form.
        /// </summary>
        protected unsafe override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNativeResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            m_FrmPGNSwitching.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                g_FrmDCMeterAlarmSwitchSettings.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    g_FrmDCMeterBatterySettings.Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        m_FrmDCMeterNoiseFloor.Dispose();
                                    }
                                    finally
                                    {
                                        try
                                        {
                                            g_FrmDcVoltageCalibration.Dispose();
                                        }
                                        finally
                                        {
                                            try
                                            {
                                                g_FrmDcCurrentCalibration.Dispose();
                                            }
                                            finally
                                            {
                                                m_FrmMBDCValues.Dispose();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Control fields created in InitializeComponent. They stay null until it runs, so no
        /// handler or helper that reads them can run earlier.
        /// </summary>
        System.Windows.Forms.NumericUpDown nbMB_DoD;
        System.Windows.Forms.Label lblMB_DoD;
        System.Windows.Forms.Button btnNoiseFloorOptions;
        System.Windows.Forms.Button btnMBValues;
        System.Windows.Forms.CheckBox chkbDIShowBatteryTemp;
        System.Windows.Forms.ComboBox cbMeterInput;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Panel pnlMasterBus;
        System.Windows.Forms.ComboBox cbMB_DCInstance;
        System.Windows.Forms.Label lblMB_DCInstance;
        System.Windows.Forms.ComboBox cbMB_NominalVoltage;
        System.Windows.Forms.Label lblMB_NominalVoltage;
        System.Windows.Forms.ComboBox cbMB_DCType;
        System.Windows.Forms.Label lblMB_DCType;
        System.Windows.Forms.Label lblMasterBusDevice;
        System.Windows.Forms.ComboBox cbMB_Device;
        System.Windows.Forms.Label lblMasterBusItem;
        System.Windows.Forms.ComboBox cbMB_Item;
        System.Windows.Forms.NumericUpDown nbMB_BatteryCapacity;
        System.Windows.Forms.Label lblMB_BatteryCapacity;
        System.Windows.Forms.ComboBox cbNominalVoltage;
        System.Windows.Forms.Label lblNominalVoltage;
        System.Windows.Forms.ComboBox cbDcType;
        System.Windows.Forms.Label lblDcType;
        System.Windows.Forms.ComboBox cbNmea2kInstance;
        System.Windows.Forms.Label lblNmea2kInstance;
        System.Windows.Forms.Button btnAlarmSwitchSettings;
        System.Windows.Forms.Button btnCalibrateVoltage;
        System.Windows.Forms.Button btnCalibrateCurrent;
        System.Windows.Forms.Label lblDisplayInterfaceOptions;
        System.Windows.Forms.CheckBox chkbDIShowSOC;
        System.Windows.Forms.CheckBox chkbDIShowVolts;
        System.Windows.Forms.CheckBox chkbDIShowCurrent;
        System.Windows.Forms.Button btnBatterySettings;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.Button btnOk;
        System.Windows.Forms.ComboBox cbMeterName;
        System.Windows.Forms.ComboBox cbMeterDevice;
        System.Windows.Forms.Label lblCurrentChannel;
        System.Windows.Forms.Label lblMeterName;
        System.ComponentModel.Container components = null;
    }
}
