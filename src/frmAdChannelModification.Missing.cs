/*
 * Edits one SI channel record of the zone configuration in a modal dialog. ModifyAdChannel takes a
 * snapshot of the record and builds a list of modules with their free inputs. It then loads the
 * record into fields and controls through UpdateFromAdConfig and shows the form. On OK,
 * btnOk_Click gathers the choices of the visible panel and UpdateToAdConfig writes them back,
 * while Cancel restores the snapshot. The module and input combo boxes index
 * m_AllAvailableChannels and m_AvailableChannels directly, and both lists are freed when the
 * dialog returns.
 */
using System;
using System.Windows.Forms;
using configuration_tool;
using std;

namespace BeldaNo
{
    // The constructor, entry point, OK and the list helpers of frmAdChannelModification that its six parts lack.
    public partial class frmAdChannelModification
    {
        private const int FullLevel = 25000;

        /// <summary>
        /// Builds the controls, then creates the child calibration and settings dialogs and the
        /// native buffers the channel editor works in.
        /// </summary>
        public unsafe frmAdChannelModification()
        {
            // If any step throws, initialised stays false and the finally block disposes the form
            // before the exception leaves the constructor.
            bool initialised = false;
            try
            {
                InitializeComponent();
                // The multiplex labels and number boxes are moved into their panels, so they show
                // and hide along with those panels.
                pnlMultiplexSwitchParallel.Controls.AddRange(new Control[] { lblMultiplexParallelNote, lblMultiplexParallelRSeries, nbMultiplexParallelRSeries, lblMultiplexParallelRParallel, nbMultiplexParallelRParallel, lblMultiplexParallelRSwitch1, nbMultiplexParallelRSwitch1, lblMultiplexParallelRSwitch2, nbMultiplexParallelRSwitch2, lblMultiplexParallelRSwitch3, nbMultiplexParallelRSwitch3, lblMultiplexParallelRSwitch4, nbMultiplexParallelRSwitch4 });
                pnlMultiplexSwitchSeries.Controls.AddRange(new Control[] { lblMultiplexSeriesNote, lblMultiplexSeriesR1, nbMultiplexSeriesR1, lblMultiplexSeriesR2, nbMultiplexSeriesR2, lblMultiplexSeriesR3, nbMultiplexSeriesR3, lblMultiplexSeriesR4, nbMultiplexSeriesR4, lblMultiplexSeriesR5, nbMultiplexSeriesR5 });
                // The picture boxes go to the back of their parents' z-order, so controls sharing
                // a parent draw over them.
                pbMuxParallel.SendToBack();
                pbMuxSeries.SendToBack();
                m_OriginalHeight = Height;
                g_FrmCalibrateFluidLevelMain = new frmCalibrateFluidLevelMain();
                g_FrmCalibratePressureMain = new frmCalibratePressureMain();
                g_FrmCalibrateTemperatureMain = new frmCalibrateTemperatureMain();
                g_FrmSetSwitchThresholds = new frmSetSwitchThresholds();
                m_FrmPGNSwitching = new frmPGNSwitching();
                m_FrmOnTimePulseCountSettings = new FrmOnTimePulseCountSettings();
                // m_CalibrationPoints is the dialog's own vector; UpdateFromAdConfig fills it from
                // the record and UpdateToAdConfig copies it back.
                m_CalibrationPoints = (CalibrationPointVector*)VectorBody.Construct(Module1.@new(12u));
                // Buffer for the snapshot that ModifyAdChannel takes of the record before editing.
                m_OriginalAdConfig = (tZoneAdChannelConfig*)Module1.@new(296u);
                InitialiseAnalogueModes();
                // The instance is published through pfrmAdChannelModification only after every
                // step above has run.
                pfrmAdChannelModification = this;
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Edits an SI channel of the configuration (its view controller set first). OK writes the dialog
        /// into it; Cancel leaves it as it was.
        /// </summary>
        public unsafe bool ModifyAdChannel(IWin32Window owner, tZoneAdChannelConfig* adConfig)
        {
            // m_AdConfig must be set before FillAvailableChannels runs, because that method skips
            // this record when deciding which inputs are taken.
            m_AdConfig = adConfig;
            *m_OriginalAdConfig = *adConfig;
            // A fresh module list is built for each call and freed before the call returns.
            m_AllAvailableChannels = (ChannelInfoVector*)VectorBody.Construct(Module1.@new(12u));
            FillAvailableChannels();
            // UpdateFromAdConfig runs after the list is filled because it picks the module by
            // searching that list.
            UpdateFromAdConfig();
            // Any result other than OK, such as closing the window, counts as cancel.
            bool modified = ShowDialog(owner) == DialogResult.OK;
            // Cancel copies the snapshot back over the whole record, undoing anything written
            // through m_AdConfig while the dialog was open.
            if (!modified)
            {
                *adConfig = *m_OriginalAdConfig;
            }
            // Each module entry owns the channels vector built in FillAvailableChannels; those
            // vectors are cleared before the outer vector is deleted.
            for (uint i = 0; i < Globals.GetDataSiteCount(m_AllAvailableChannels); i++)
            {
                VectorBody.Clear(&Globals.GetDataSiteMetadata(m_AllAvailableChannels, i)->channels);
            }
            Module1.DeleteChannelInfoVector(m_AllAvailableChannels, 1u);
            // Both pointers are nulled because m_AvailableChannels pointed into the vector just
            // freed.
            m_AllAvailableChannels = null;
            m_AvailableChannels = null;
            return modified;
        }

        // The modules of the configuration with the inputs no other SI channel uses.
        private unsafe void FillAvailableChannels()
        {
            for (uint m = 0; m < Module1.ModuleCount(); m++)
            {
                // The module is copied and the copy's channels vector is re-initialised, so the
                // copy starts with no inputs; the source module's inputs are only read below.
                tModuleConfig module = *Module1.ModuleAt(m);
                VectorBody.Construct(&module.channels);
                for (uint c = 0; c < VectorBody.Size(&Module1.ModuleAt(m)->channels); c++)
                {
                    t_available_output* input = (t_available_output*)VectorBody.At(&Module1.ModuleAt(m)->channels, c, sc.ElementSize);
                    bool used = false;
                    for (uint a = 0; a < Globals.GetZoneAdChannelCount(Module1.coo); a++)
                    {
                        tZoneAdChannelConfig* channel = Globals.GetZoneAdChannel(Module1.coo, a);
                        // An input is taken when another SI channel, not the one being edited, has
                        // the address dipswitch << 8 | low byte of channelAddress; for example,
                        // dipswitch 3 and input 5 give 0x0305. Excluding m_AdConfig keeps the
                        // channel's own input selectable.
                        used |= channel != m_AdConfig && channel->Address == (module.dipswitch << 8 | (byte)input->channelAddress);
                    }
                    if (!used)
                    {
                        VectorBody.PushBack(&module.channels, input, sc.ElementSize);
                    }
                }
                // Modules left with no free inputs are not listed; their empty vector is cleared
                // instead.
                if (VectorBody.Size(&module.channels) > 0)
                {
                    // The copy, holding the inputs gathered above, goes into
                    // m_AllAvailableChannels, which now owns its channels vector.
                    VectorBody.PushBack(m_AllAvailableChannels, &module, bfy.ElementSize);
                }
                else
                {
                    VectorBody.Clear(&module.channels);
                }
            }
        }

        // The inputs of the selected module; the channel's own input is selected when it is among them.
        private unsafe void SetAvailableAdChannels()
        {
            // The box and the list are cleared first, so an invalid module selection leaves both
            // empty.
            cbSelectedChannel.Items.Clear();
            m_AvailableChannels = null;
            if (!Module1.IsValidModuleSelection(cbAdModules, m_AllAvailableChannels))
            {
                return;
            }
            // Points into the selected module's entry inside m_AllAvailableChannels and is valid
            // only until ModifyAdChannel frees that list.
            m_AvailableChannels = (ChannelInfoList*)&Globals.GetDataSiteMetadata(m_AllAvailableChannels, (uint)cbAdModules.SelectedIndex)->channels;
            int selected = 0;
            for (uint c = 0; c < Module1.ChannelInfoListSize(m_AvailableChannels); c++)
            {
                t_available_output* input = (t_available_output*)Module1.ChannelInfoListAt(m_AvailableChannels, c);
                cbSelectedChannel.Items.Add(Module1.ReadChars(input->name, 32u));
                // Only the low byte is compared, since the module is already fixed by cbAdModules.
                // With no match, the first input is selected.
                if ((byte)input->channelAddress == (byte)m_AdConfig->Address)
                {
                    selected = (int)c;
                }
            }
            if (cbSelectedChannel.Items.Count > 0)
            {
                cbSelectedChannel.SelectedIndex = selected;
            }
        }

        // The free instances of the chosen type fill the instance box, the channel's own selected.
        private unsafe void Nmea2kTypeChanged(ComboBox typeBox, ComboBox instanceBox, AdInstanceList* list)
        {
            // A cleared type box (index -1) keeps the previously selected type.
            if (typeBox.SelectedIndex >= 0)
            {
                list->data.selectedType = (byte)typeBox.SelectedIndex;
            }
            // Recomputes the free instances for the list's analogue type and selected type from
            // the configuration's SI channels, passing the edited channel as well.
            Module1.GetFreeNmea2kInstances(&list->data.instances, &Globals.ModuleChannel->configuration.m_AdChannels, (byte)list->type, list->data.selectedType, m_AdConfig);
            ViewUtils_c.PopulateInstance(instanceBox, &list->data);
        }

        /// <summary>
        /// namesBox lists the view's type names (its own items while the view holds none); typeBox shows
        /// the list's type, and its handler refills the instances of that type.
        /// </summary>
        private unsafe void UpdateInstanceLists(ComboBox namesBox, StringCollection* typeNames, ComboBox typeBox, AdInstanceData* data)
        {
            if (VectorBody.Size(typeNames) > 0)
            {
                namesBox.Items.Clear();
                for (uint i = 0; i < VectorBody.Size(typeNames); i++)
                {
                    namesBox.Items.Add(Module1.ReadChars(((tConfigText*)VectorBody.At(typeNames, i, StringCollection.ElementSize))->text, 32u));
                }
            }
            // Setting -1 first makes the next assignment a change even when the index is the same,
            // so typeBox's index-changed handler runs. A stored type beyond the box's items falls
            // back to 0.
            typeBox.SelectedIndex = -1;
            typeBox.SelectedIndex = data->selectedType < typeBox.Items.Count ? data->selectedType : 0;
        }

        // A third-party sender's data type decides the kind of its instance (fluid, pressure or temperature).
        private unsafe void cbThirdPartyAnalogueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdInstanceList* list = &((AdChannelViewController*)m_AdVC)->thirdPartyInstances;
            // Index 0 or less (including no selection) means fluid, 1 means pressure, and 2 or
            // more means temperature; index 3 also marks extended range, which btnOk_Click reads.
            list->type = cbThirdPartyAnalogueType.SelectedIndex <= 0 ? tAnalogueType.DataProvided_AnalogueFluid
                : cbThirdPartyAnalogueType.SelectedIndex == 1 ? tAnalogueType.DataProvided_AnaloguePressure : tAnalogueType.DataProvided_AnalogueTemperature;
            Nmea2kTypeChanged(cbThirdPartyInstanceType, cbThirdPartyInstance, list);
        }

        /// <summary>
        /// A new instance type keeps the current analogue type and only refills the third-party
        /// instance box.
        /// </summary>
        private unsafe void cbThirdPartyInstanceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Nmea2kTypeChanged(cbThirdPartyInstanceType, cbThirdPartyInstance, &((AdChannelViewController*)m_AdVC)->thirdPartyInstances);
        }

        // The channel's settings into the form, its controls and the calibration dialog of its data type.
        private unsafe void UpdateFromAdConfig()
        {
            AdChannelViewController* view = (AdChannelViewController*)m_AdVC;
            m_CurrentAnalogueMode = m_AdConfig->m_AnalogueMode;
            // The data type is the low three bits of mode, so it runs from 0 to 7;
            // UpdateToAdConfig writes back only those bits.
            m_CurrentAnalogueDataType = (byte)(m_AdConfig->mode & 7);
            m_FluidType = m_AdConfig->m_Nmea2000FluidLevelType;
            m_FluidInstance = m_AdConfig->m_Nmea2000FluidLevelInstance;
            m_TankCapacity = m_AdConfig->m_TankCapacity;
            m_ImperialUnits = m_AdConfig->m_ImperialUnits != 0;
            m_ExtendedRange = m_AdConfig->m_ExtendedRange != 0;
            VectorBody.Assign(m_CalibrationPoints, &m_AdConfig->m_CalibrationPoints, sizeof(tAnalogueModuleCalibrationPoint));
            m_HighLevelOn = m_AdConfig->m_HighLevelOn;
            m_HighLevelOff = m_AdConfig->m_HighLevelOff;
            m_LowLevelOn = m_AdConfig->m_LowLevelOn;
            m_LowLevelOff = m_AdConfig->m_LowLevelOff;
            m_VeryHighLevelOn = m_AdConfig->m_VeryHighLevelOn;
            m_VeryHighLevelOff = m_AdConfig->m_VeryHighLevelOff;
            m_VeryLowLevelOn = m_AdConfig->m_VeryLowLevelOn;
            m_VeryLowLevelOff = m_AdConfig->m_VeryLowLevelOff;
            m_HighLevelDelay = m_AdConfig->m_HighLevelDelay;
            m_LowLevelDelay = m_AdConfig->m_LowLevelDelay;
            m_VeryHighLevelDelay = m_AdConfig->m_VeryHighLevelDelay;
            m_VeryLowLevelDelay = m_AdConfig->m_VeryLowLevelDelay;
            // Bit 0 is high, bit 1 low, bit 2 very high and bit 3 very low, for switches and
            // alarms alike; for example, 5 enables high and very high. UpdateToAdConfig packs them
            // the same way.
            m_HighSwitchEnabled = (m_AdConfig->m_SwitchesEnabled & 1) != 0;
            m_LowSwitchEnabled = (m_AdConfig->m_SwitchesEnabled & 2) != 0;
            m_VeryHighSwitchEnabled = (m_AdConfig->m_SwitchesEnabled & 4) != 0;
            m_VeryLowSwitchEnabled = (m_AdConfig->m_SwitchesEnabled & 8) != 0;
            m_HighAlarmEnabled = (m_AdConfig->m_AlarmsEnabled & 1) != 0;
            m_LowAlarmEnabled = (m_AdConfig->m_AlarmsEnabled & 2) != 0;
            m_VeryHighAlarmEnabled = (m_AdConfig->m_AlarmsEnabled & 4) != 0;
            m_VeryLowAlarmEnabled = (m_AdConfig->m_AlarmsEnabled & 8) != 0;
            m_HighLevelSeverity = m_AdConfig->m_HighLevelSeverity;
            m_LowLevelSeverity = m_AdConfig->m_LowLevelSeverity;
            m_VeryHighLevelSeverity = m_AdConfig->m_VeryHighLevelSeverity;
            m_VeryLowLevelSeverity = m_AdConfig->m_VeryLowLevelSeverity;

            tbChannelName.Text = Module1.ReadChars(m_AdConfig->name, 32u);
            GetAvailableModules();
            int module = 0;
            // The last module whose zone_id equals SiModuleID wins; with no match, module stays 0.
            for (uint i = 0; i < Globals.GetDataSiteCount(m_AllAvailableChannels); i++)
            {
                module = Globals.GetDataSiteMetadata(m_AllAvailableChannels, i)->zone_id == m_AdConfig->SiModuleID ? (int)i : module;
            }
            // Math.Min keeps the index inside the box; with no modules it becomes -1, leaving
            // nothing selected.
            cbAdModules.SelectedIndex = Math.Min(module, cbAdModules.Items.Count - 1);
            SetAnalogueMode(m_CurrentAnalogueMode);
            SetAnalogueDataType(m_CurrentAnalogueDataType);
            // A mode of 0 counts as unset: the mode and data type are then taken from what the
            // controls show after SetAnalogueMode and SetAnalogueDataType.
            if (m_CurrentAnalogueMode == 0)
            {
                m_CurrentAnalogueMode = GetAnalogueMode();
                m_CurrentAnalogueDataType = GetAnalogueDataType();
            }
            // This is computed after that fallback, since the maximum depends on the final mode.
            m_MaxResistance = Module1.GetMaxResistance(m_ModuleType, m_CurrentAnalogueMode);
            UpdateMinMaxValues();
            cbThermistorCalibrationType.SelectedIndex = Math.Min((int)m_AdConfig->m_ThermistorCalibrationType, cbThermistorCalibrationType.Items.Count - 1);
            rbFluidUnitGallons.Checked = m_ImperialUnits;
            rbFluidUnitLitres.Checked = !m_ImperialUnits;
            // The stored capacity is divided by 10 for litres or by 37.85411789 for gallons, then
            // rounded; for example, 1000 shows as 100 litres or 26 gallons.
            Module1.SetNumericUpDownValue(nbTankCapacity, Math.Round(m_TankCapacity / (m_ImperialUnits ? 37.85411789m : 10m)));
            // In mode 22 the level threshold fields hold the six parallel multiplex values, and in
            // mode 24 five of them hold the series values; btnOk_Click reads them back with the
            // same mapping.
            if (m_CurrentAnalogueMode == 22)
            {
                Module1.SetNumericUpDownValue(nbMultiplexParallelRSwitch1, m_HighLevelOn);
                Module1.SetNumericUpDownValue(nbMultiplexParallelRSwitch2, m_HighLevelOff);
                Module1.SetNumericUpDownValue(nbMultiplexParallelRSwitch3, m_LowLevelOn);
                Module1.SetNumericUpDownValue(nbMultiplexParallelRSwitch4, m_LowLevelOff);
                Module1.SetNumericUpDownValue(nbMultiplexParallelRParallel, m_VeryHighLevelOn);
                Module1.SetNumericUpDownValue(nbMultiplexParallelRSeries, m_VeryHighLevelOff);
            }
            else if (m_CurrentAnalogueMode == 24)
            {
                Module1.SetNumericUpDownValue(nbMultiplexSeriesR1, m_HighLevelOn);
                Module1.SetNumericUpDownValue(nbMultiplexSeriesR2, m_HighLevelOff);
                Module1.SetNumericUpDownValue(nbMultiplexSeriesR3, m_LowLevelOn);
                Module1.SetNumericUpDownValue(nbMultiplexSeriesR4, m_LowLevelOff);
                Module1.SetNumericUpDownValue(nbMultiplexSeriesR5, m_VeryHighLevelOn);
            }
            // Threshold editing is off in these two modes because the threshold fields carry the
            // multiplex values there.
            btnSetSwitchingThresholds.Enabled = m_CurrentAnalogueMode != 22 && m_CurrentAnalogueMode != 24;

            // All four instance lists start from the single type and instance stored in the
            // record.
            AdInstanceList*[] lists = { &view->fluidInstances, &view->temperatureInstances, &view->thermistorInstances, &view->thirdPartyInstances };
            foreach (AdInstanceList* list in lists)
            {
                list->data.selectedType = m_FluidType;
                list->data.selectedInstance = m_FluidInstance;
            }
            // Pressure maps to 1, temperature to 3 with extended range or 2 without, and any other
            // type to 0; this is the reverse of the mapping in the analogue type handler.
            cbThirdPartyAnalogueType.SelectedIndex = m_CurrentAnalogueDataType == Calibration.kChannelConfigurationViewCalibratePressure ? 1
                : m_CurrentAnalogueDataType == Calibration.kChannelConfigurationViewCalibrateTemperature ? (m_ExtendedRange ? 3 : 2) : 0;
            UpdateFluidInstance();
            UpdateTemperatureInstance();
            UpdateThermistorInstance();
            UpdateThirdPartyOptions();
            // Setting -1 and then the value forces an index change, as in UpdateInstanceLists; a
            // type past the box's items falls back to 0.
            cbMegaboxTemperatureType.SelectedIndex = -1;
            cbMegaboxTemperatureType.SelectedIndex = m_FluidType < cbMegaboxTemperatureType.Items.Count ? m_FluidType : 0;

            // Only the calibration dialog matching the data type is loaded; pressure and
            // temperature each have their own, and every other type goes to the fluid level
            // dialog.
            switch (m_CurrentAnalogueDataType)
            {
                case Calibration.kChannelConfigurationViewCalibratePressure:
                    g_FrmCalibratePressureMain.SetAdExistingChannels(&Module1.g_ExistingAdChannels->m_AdChannels, m_AdConfig);
                    g_FrmCalibratePressureMain.SetAdChannelCalibrationMax(m_MaxResistance);
                    g_FrmCalibratePressureMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_TankCapacity, m_ImperialUnits ? (byte)1 : (byte)0, m_FluidType, m_FluidInstance);
                    break;
                case Calibration.kChannelConfigurationViewCalibrateTemperature:
                    g_FrmCalibrateTemperatureMain.SetAdExistingChannels(&Module1.g_ExistingAdChannels->m_AdChannels, m_AdConfig);
                    g_FrmCalibrateTemperatureMain.SetAdChannelCalibrationMax(m_MaxResistance);
                    g_FrmCalibrateTemperatureMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_TankCapacity, m_ImperialUnits ? (byte)1 : (byte)0, m_FluidType, m_FluidInstance, m_ExtendedRange);
                    break;
                default:
                    // Unlike the other two, the fluid dialog receives the whole existing-channel
                    // set rather than its m_AdChannels member.
                    g_FrmCalibrateFluidLevelMain.SetAdExistingChannels(Module1.g_ExistingAdChannels, m_AdConfig);
                    g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(m_MaxResistance);
                    // Only the fluid level type passes the tank capacity; all other types pass
                    // 10000.
                    g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(m_CalibrationPoints, m_CurrentAnalogueMode, m_CurrentAnalogueDataType == Calibration.kChannelConfigurationViewCalibrateFluidLevel ? m_TankCapacity : 10000u, m_ImperialUnits ? (byte)1 : (byte)0, m_FluidType, m_FluidInstance);
                    break;
            }
        }

        // The instance chosen in a panel's instance box becomes the channel's NMEA 2000 type and instance.
        private unsafe void CommitNmea2kInstance(ComboBox instanceBox, AdInstanceList* list)
        {
            // The commit happens first, so m_FluidType and m_FluidInstance read the list's updated
            // selection.
            ViewUtils_c.CommitInstance(&list->data, instanceBox.SelectedIndex);
            m_FluidType = list->data.selectedType;
            m_FluidInstance = list->data.selectedInstance;
        }

        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            // Both a valid module and a valid input are required, since UpdateToAdConfig indexes
            // both lists with these selections.
            if (!Module1.IsValidModuleSelection(cbAdModules, m_AllAvailableChannels) || !Module1.IsValidChannelSelection(cbSelectedChannel, m_AvailableChannels))
            {
                frmDialog.ShowDialogForm(this, "No Signal Input Channel Selected.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // A name made only of spaces counts as empty; OK takes the input's name, while Cancel
            // leaves the dialog open.
            if (tbChannelName.Text.Trim() == "")
            {
                if (frmDialog.ShowDialogForm(this, "No Name Entered for Signal Input.\n\nClick OK to use:     '" + cbSelectedChannel.Text + "'            ", "Whoops!...", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                tbChannelName.Text = cbSelectedChannel.Text;
            }
            // When these selectors are hidden, the mode and data type loaded by UpdateFromAdConfig
            // are kept.
            if (cbInterfaceType.Visible)
            {
                m_CurrentAnalogueMode = GetAnalogueMode();
            }
            if (cbDataType.Visible)
            {
                m_CurrentAnalogueDataType = GetAnalogueDataType();
            }
            AdChannelViewController* view = (AdChannelViewController*)m_AdVC;
            // Only the first visible panel in this order is committed; the thermistor panel
            // commits only when its calibration type is not the first entry.
            if (pnlMbiStandard.Visible)
            {
                CommitNmea2kInstance(cbMBIFluidInstance, &view->fluidInstances);
                // The fluid panel replaces the data type with the fluid list's type.
                m_CurrentAnalogueDataType = (byte)view->fluidInstances.type;
                m_ImperialUnits = rbFluidUnitGallons.Checked;
                // This reverses the display scaling: 100 litres stores 1000, and 26 gallons stores
                // 26 × 37.85411789 = 984.2, rounded to 984.
                m_TankCapacity = (uint)Math.Round(nbTankCapacity.Value * (m_ImperialUnits ? 37.85411789m : 10m));
            }
            else if (pnlMbiDometicHvac.Visible)
            {
                CommitNmea2kInstance(cbHvacTemperatureInstance, &view->temperatureInstances);
            }
            else if (pnlThirdParty.Visible)
            {
                CommitNmea2kInstance(cbThirdPartyInstance, &view->thirdPartyInstances);
                // Index 3 of the analogue type box is the extended-range temperature entry.
                m_ExtendedRange = cbThirdPartyAnalogueType.SelectedIndex == 3;
                m_CurrentAnalogueDataType = (byte)view->thirdPartyInstances.type;
            }
            else if (pnlThermistor.Visible && cbThermistorCalibrationType.SelectedIndex != 0)
            {
                CommitNmea2kInstance(cbThermistorTemperatureInstance, &view->thermistorInstances);
            }
            else if (pnlMegaboxThermistor.Visible)
            {
                CommitNmea2kInstance(cbMegaboxThermistorInstance, &view->thermistorInstances);
            }
            // This uses the same field mapping that UpdateFromAdConfig uses to fill these boxes;
            // the decimal values are truncated to int.
            if (m_CurrentAnalogueMode == 22)
            {
                m_HighLevelOn = (int)nbMultiplexParallelRSwitch1.Value;
                m_HighLevelOff = (int)nbMultiplexParallelRSwitch2.Value;
                m_LowLevelOn = (int)nbMultiplexParallelRSwitch3.Value;
                m_LowLevelOff = (int)nbMultiplexParallelRSwitch4.Value;
                m_VeryHighLevelOn = (int)nbMultiplexParallelRParallel.Value;
                m_VeryHighLevelOff = (int)nbMultiplexParallelRSeries.Value;
            }
            else if (m_CurrentAnalogueMode == 24)
            {
                m_HighLevelOn = (int)nbMultiplexSeriesR1.Value;
                m_HighLevelOff = (int)nbMultiplexSeriesR2.Value;
                m_LowLevelOn = (int)nbMultiplexSeriesR3.Value;
                m_LowLevelOff = (int)nbMultiplexSeriesR4.Value;
                m_VeryHighLevelOn = (int)nbMultiplexSeriesR5.Value;
            }
            UpdateToAdConfig();
            // Setting DialogResult closes the modal dialog; the early returns above skip it, so a
            // failed check keeps the dialog open.
            DialogResult = DialogResult.OK;
        }

        private unsafe void UpdateToAdConfig()
        {
            // Both indexes are checked in btnOk_Click before this runs.
            tModuleConfig* module = Globals.GetDataSiteMetadata(m_AllAvailableChannels, (uint)cbAdModules.SelectedIndex);
            t_available_output* input = (t_available_output*)Module1.ChannelInfoListAt(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex);
            m_AdConfig->nameLength = (byte)Module1.WriteChars(tbChannelName.Text, m_AdConfig->name, 32u);
            // The address is rebuilt with the module's dipswitch in the high byte and the input's
            // channel in the low byte, the same form that FillAvailableChannels compares.
            m_AdConfig->Address = (ushort)(module->dipswitch << 8 | (byte)input->channelAddress);
            m_AdConfig->m_AnalogueMode = m_CurrentAnalogueMode;
            // Only the low three bits of mode change; for example, mode 0xF2 with data type 5
            // becomes 0xF5.
            m_AdConfig->mode = (m_AdConfig->mode & ~7) | (m_CurrentAnalogueDataType & 7);
            m_AdConfig->m_Nmea2000FluidLevelType = m_FluidType;
            m_AdConfig->m_Nmea2000FluidLevelInstance = m_FluidInstance;
            m_AdConfig->m_TankCapacity = m_TankCapacity;
            m_AdConfig->m_ImperialUnits = m_ImperialUnits ? (byte)1 : (byte)0;
            m_AdConfig->m_ExtendedRange = m_ExtendedRange ? (byte)1 : (byte)0;
            VectorBody.Assign(&m_AdConfig->m_CalibrationPoints, m_CalibrationPoints, sizeof(tAnalogueModuleCalibrationPoint));
            m_AdConfig->m_HighLevelOn = m_HighLevelOn;
            m_AdConfig->m_HighLevelOff = m_HighLevelOff;
            m_AdConfig->m_LowLevelOn = m_LowLevelOn;
            m_AdConfig->m_LowLevelOff = m_LowLevelOff;
            m_AdConfig->m_VeryHighLevelOn = m_VeryHighLevelOn;
            m_AdConfig->m_VeryHighLevelOff = m_VeryHighLevelOff;
            m_AdConfig->m_VeryLowLevelOn = m_VeryLowLevelOn;
            m_AdConfig->m_VeryLowLevelOff = m_VeryLowLevelOff;
            m_AdConfig->m_HighLevelDelay = m_HighLevelDelay;
            m_AdConfig->m_LowLevelDelay = m_LowLevelDelay;
            m_AdConfig->m_VeryHighLevelDelay = m_VeryHighLevelDelay;
            m_AdConfig->m_VeryLowLevelDelay = m_VeryLowLevelDelay;
            // The flags are packed back into bits 0 to 3; for example, high and very low enabled
            // gives 1 | 8 = 9.
            m_AdConfig->m_SwitchesEnabled = (byte)((m_HighSwitchEnabled ? 1 : 0) | (m_LowSwitchEnabled ? 2 : 0) | (m_VeryHighSwitchEnabled ? 4 : 0) | (m_VeryLowSwitchEnabled ? 8 : 0));
            m_AdConfig->m_AlarmsEnabled = (byte)((m_HighAlarmEnabled ? 1 : 0) | (m_LowAlarmEnabled ? 2 : 0) | (m_VeryHighAlarmEnabled ? 4 : 0) | (m_VeryLowAlarmEnabled ? 8 : 0));
            m_AdConfig->m_HighLevelSeverity = m_HighLevelSeverity;
            m_AdConfig->m_LowLevelSeverity = m_LowLevelSeverity;
            m_AdConfig->m_VeryHighLevelSeverity = m_VeryHighLevelSeverity;
            m_AdConfig->m_VeryLowLevelSeverity = m_VeryLowLevelSeverity;
            // No selection (-1) is stored as 0.
            m_AdConfig->m_ThermistorCalibrationType = (byte)Math.Max(cbThermistorCalibrationType.SelectedIndex, 0);
        }
    }
}
