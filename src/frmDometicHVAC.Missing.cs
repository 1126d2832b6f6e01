/*
 * Edits one HVAC output. Modify snapshots the settings record, points the form at both records,
 * and loads them into the controls through UpdateFromConfig. It then shows the dialog; on OK it
 * writes the controls back through UpdateToConfig, otherwise it restores the snapshot. Combo boxes
 * are paired with native id vectors filled in the same order, so a box's SelectedIndex reads the
 * id at the same position. The constructor builds the combo arrays, those vectors, the bound
 * dictionaries and the instance lists that the load and save steps index into.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The parts of frmDometicHVAC that its file lacks: construction, the entry point, the OK button and
    // the lists it offers. The dialog edits an HVAC's output channel (name, address) and its settings record.
    public partial class frmDometicHVAC
    {
        /// <summary>
        /// Sixteen slots of four addresses each, so SetAvailableChannels tries channel offsets 0,
        /// 4, 8 up to 60 on the chosen module.
        /// </summary>
        private const int HvacSlots = 16;

        public unsafe frmDometicHVAC()
        {
            // Left false if any step throws, so the finally disposes the partly built form.
            bool built = false;
            try
            {
                InitializeComponent();
                m_FrmDometicHVACAdvanced = new frmDometicHVACAdvanced();
                m_FrmCzHvacAdvanced = new frmCzHvacAdvanced();
                // The position in each array is the index into config->circuits or
                // config->czoneCircuits used by LoadCircuits and SaveCircuits, so the order must
                // match the record.
                m_CircuitComboBoxes = new ComboBox[] { cbOperatingModeCircuit, cbSetTemperatureCircuit, cbFanSpeedCircuit, cbFanModeCircuit };
                m_CzHvacCircuitComboBoxes = new ComboBox[]
                {
                    cbCompressorCircuit, cbPrimaryHeatCircuit, cbSecondaryHeatCircuit,
                    cbFanLowCircuit, cbFanMediumCircuit, cbFanHighCircuit,
                    cbHeatFanLowCircuit, cbHeatFanMediumCircuit, cbHeatFanHighCircuit,
                    cbFanOnlyFanLowCircuit, cbFanOnlyFanMediumCircuit, cbFanOnlyFanHighCircuit
                };
                // Box i stands for bit i + 2 of config->modes, so these eight boxes cover bits 2
                // to 9.
                m_CzHvacOperatingModeCheckBoxes = new CheckBox[]
                {
                    chkbOperatingMode1, chkbOperatingMode2, chkbOperatingMode3, chkbOperatingMode4,
                    chkbOperatingMode5, chkbOperatingMode6, chkbOperatingMode7, chkbOperatingMode8
                };
                m_CircuitIds = (std.bfn*)Module1.@new(12u);
                m_CZoneHVACCircuitIds = (std.bfn*)Module1.@new(12u);
                m_HVACModuleConfigs = (std.ej*)Module1.@new(12u);
                m_AvailableChannels = (std.va*)Module1.@new(12u);
                m_Signals = (std.vh*)Module1.@new(12u);
                m_AvailableTemperatureInstances = (std.cs*)Module1.@new(12u);
                m_AvailableRvcInstances = (std.cs*)Module1.@new(12u);
                m_AvailableHvacInstances = (std.cs*)Module1.@new(12u);
                m_CZoneAmbientTemperatureInstances = (std.cs*)Module1.@new(12u);
                // Keys are the stored heat-type numbers, which Bind makes the SelectedValue of
                // each box; the secondary list has no heat pump entry.
                primaryHeatTypesDict = new Dictionary<int, string>
                {
                    { (int)t_HeatTypes.CZ_HEAT_PUMP, "Heat Pump" },
                    { (int)t_HeatTypes.CZ_HEAT_ELECTRIC_ELEMENT, "Electric Element" },
                    { (int)t_HeatTypes.CZ_HEAT_ENGINE_COOLANT, "Engine Coolant" }
                };
                secondaryHeatTypesDict = new Dictionary<int, string>
                {
                    { (int)t_HeatTypes.CZ_HEAT_ELECTRIC_ELEMENT, "Electric Element" },
                    { (int)t_HeatTypes.CZ_HEAT_ENGINE_COOLANT, "Engine Coolant" }
                };
                fanSpeedDict = new Dictionary<int, string> { { 1, "1 Speed" }, { 2, "2 Speeds" }, { 3, "3 Speeds" } };
                heatFanSpeedDict = new Dictionary<int, string>(fanSpeedDict);
                FanOnlyFanSpeedDict = new Dictionary<int, string>(fanSpeedDict);
                Bind(cbPrimaryHeatType, primaryHeatTypesDict);
                Bind(cbSecondaryHeatType, secondaryHeatTypesDict);
                Bind(cbFanSpeed, fanSpeedDict);
                Bind(cbHeatFanSpeed, heatFanSpeedDict);
                Bind(cbFanOnlyFanSpeed, FanOnlyFanSpeedDict);
                cbModel.Items.Clear();
                cbModel.Items.AddRange(new object[] { "Dometic HVAC R", "Dometic T8600", "Dometic T8800" });
                // Each vector gets instance numbers 0 to InstanceCount - 1, so a box's
                // SelectedIndex equals the instance number it shows.
                FillInstances(m_AvailableTemperatureInstances, cbNmea2kInstance, cbHVACTemperatureInstance);
                FillInstances(m_CZoneAmbientTemperatureInstances, cbRoomTemperatureInstance);
                FillInstances(m_AvailableHvacInstances, cbHvacInstance, cbCZoneHVACInstance);
                FillInstances(m_AvailableRvcInstances, cbRVCInstance);
                built = true;
            }
            finally
            {
                if (!built)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Edits the HVAC whose output channel and settings are handed in. OK writes the dialog back
        /// into both; Cancel leaves both as they were, including what the advanced dialogs changed.
        /// </summary>
        public unsafe bool Modify(IWin32Window owner, tZoneOutputChannelConfig* outputConfig, tDometicHvacConfig* hvacConfig)
        {
            // Both pointers are dereferenced below, so a null in either one stops here before the
            // form opens.
            if (outputConfig == null || hvacConfig == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'Modify' Called with 'hvacConfig == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            // Copied before UpdateFromConfig, which may reset the set-point limits in the record;
            // restoring it on any result other than OK undoes that reset too.
            tDometicHvacConfig saved = *hvacConfig;
            // Both fields must be set before UpdateFromConfig, which reads them.
            m_pModifiedOutputConfig = outputConfig;
            m_HvacConfig = hvacConfig;
            UpdateFromConfig();
            if (ShowDialog(owner) == DialogResult.OK)
            {
                UpdateToConfig();
                return true;
            }
            *hvacConfig = saved;
            return false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The selected module's free HVAC addresses: one per four channels, where no other output lies.
        /// </summary>
        private unsafe void SetAvailableChannels()
        {
            VectorBody.Clear(m_AvailableChannels);
            cbChannel.Items.Clear();
            if (!cbModules.Valid(m_HVACModuleConfigs))
            {
                return;
            }
            // The module's dipswitch picks the address range; m_AvailableChannels and cbChannel
            // stay parallel, one address per listed slot.
            byte module = m_HVACModuleConfigs->at(cbModules.SelectedIndex).dipswitch;
            int selected = 0;
            for (uint slot = 0; slot < HvacSlots; slot++)
            {
                ushort address = Module1.ChannelAddress(module, slot * 4);
                if (IsSlotUsed(address))
                {
                    continue;
                }
                // Only the low 16 bits of outputNumber are compared. If no free slot matches,
                // selected stays 0 and the first free slot is shown.
                if (address == (ushort)m_pModifiedOutputConfig->outputNumber)
                {
                    selected = cbChannel.Items.Count;
                }
                VectorBody.PushBack(m_AvailableChannels, &address, sizeof(ushort));
                // Labels count from 1: slot 2 (offset 8) is shown as HVAC 3.
                cbChannel.Items.Add("HVAC " + (slot + 1));
            }
            if (cbChannel.Items.Count > 0)
            {
                cbChannel.SelectedIndex = selected;
            }
        }

        // Whether an output other than the edited one lies on one of the four addresses of the slot.
        private unsafe bool IsSlotUsed(ushort address)
        {
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_OutputChannels); i++)
            {
                tZoneOutputChannelConfig* output = Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i);
                // The unsigned 16-bit difference wraps for outputs below the slot, so only address
                // to address + 3 count. With address 0x0204, output 0x0206 gives 2 and the slot is
                // used, while output 0x0203 gives 0xFFFF and does not count. The edited output is
                // skipped by pointer, so its own slot stays available.
                if (output != m_pModifiedOutputConfig && (ushort)((ushort)output->outputNumber - address) < 4)
                {
                    return true;
                }
            }
            return false;
        }

        private unsafe void UpdateFromConfig()
        {
            tDometicHvacConfig* config = m_HvacConfig;
            // Limits outside the numeric box's range, or with minimum above maximum, are replaced
            // by the box's own Minimum and Maximum before the set point is clamped against them.
            if (config->setPointAbsoluteMinimum < nbSetPointTemperature.Minimum || config->setPointAbsoluteMaximum > nbSetPointTemperature.Maximum
                || config->setPointAbsoluteMinimum > config->setPointAbsoluteMaximum)
            {
                config->setPointAbsoluteMinimum = (short)nbSetPointTemperature.Minimum;
                config->setPointAbsoluteMaximum = (short)nbSetPointTemperature.Maximum;
            }
            m_HVAC_Type = (t_HVAC_Type)config->hvacType;
            cbName.Text = Module1.ReadChars(m_pModifiedOutputConfig->name, 32u);

            VectorBody.Clear(m_HVACModuleConfigs);
            cbModules.Items.Clear();
            int module = -1;
            for (uint i = 0; i < Module1.ModuleCount(); i++)
            {
                VectorBody.PushBack(m_HVACModuleConfigs, Module1.ModuleAt(i), ModuleVector.ElementSize);
                cbModules.Items.Add(Module1.ModuleAt(i)->getName());
                // The module is matched on bits 8 to 15 of outputNumber: output 0x0305 selects the
                // module with dipswitch 3. With no match, module stays -1.
                if (Module1.ModuleAt(i)->dipswitch == (byte)(m_pModifiedOutputConfig->outputNumber >> 8))
                {
                    module = (int)i;
                }
            }
            for (int i = 0; i < m_CzHvacOperatingModeCheckBoxes.Length; i++)
            {
                m_CzHvacOperatingModeCheckBoxes[i].Checked = (config->modes & (1 << (i + 2))) != 0;
            }
            cbModules.SelectedIndex = module;
            // After Items.Clear the index is already -1, so setting it to -1 raises no
            // SelectedIndexChanged; the handler is called directly so it still runs.
            if (module < 0)
            {
                cbModules_SelectedIndexChanged(this, EventArgs.Empty);
            }
            UpdateDisplay();

            nbDometicAddress.Value = config->deviceAddress;
            // The RVC list reuses deviceAddress, the same field the numeric Dometic address shows;
            // UpdateToConfig writes that field from one or the other depending on the HVAC type.
            SelectInstance(cbRVCInstance, config->deviceAddress);
            SelectInstance(cbHvacInstance, config->hvacInstance);
            SelectInstance(cbNmea2kInstance, config->temperatureInstance);
            SelectInstance(cbCZoneHVACInstance, config->czoneHvacInstance);
            SelectInstance(cbRoomTemperatureInstance, config->roomTemperatureInstance);
            SelectInstance(cbHVACTemperatureInstance, config->hvacTemperatureInstance);
            cbModel.SelectedIndex = config->model < cbModel.Items.Count ? config->model : 0;
            LoadCircuits(m_CircuitIds, m_CircuitComboBoxes, config->circuits);
            LoadCircuits(m_CZoneHVACCircuitIds, m_CzHvacCircuitComboBoxes, config->czoneCircuits);
            ComboBox[] signals = { cbPrimaryCoolAvailableSignal, cbPrimaryHeatAvailableSignal, cbSecondaryHeatAvailableSignal };
            for (int i = 0; i < signals.Length; i++)
            {
                List<ushort> addresses = Module1.AddSignalItems(signals[i]);
                Fill(m_Signals, addresses);
                signals[i].SelectedIndex = Module1.IndexOrFirst(addresses, config->signals[i]);
            }
            cbPrimaryHeatType.SelectedValue = (int)config->primaryHeatType;
            cbSecondaryHeatType.SelectedValue = (int)config->secondaryHeatType;
            // fanSpeeds holds one byte per box: bits 16 to 23 for cbFanSpeed, bits 8 to 15 for
            // cbFanOnlyFanSpeed and bits 0 to 7 for cbHeatFanSpeed.
            SelectFanSpeed(cbFanSpeed, config->fanSpeeds >> 16);
            SelectFanSpeed(cbHeatFanSpeed, config->fanSpeeds);
            SelectFanSpeed(cbFanOnlyFanSpeed, config->fanSpeeds >> 8);
            // Example: with limits 16 and 30, a stored set point of 35 shows as 30 and a stored 10
            // shows as 16.
            nbSetPointTemperature.Value = Math.Min(Math.Max(config->setPoint, config->setPointAbsoluteMinimum), config->setPointAbsoluteMaximum);
            m_FrmDometicHVACAdvanced.SetAdvancedConfig(config);
        }

        private unsafe void UpdateToConfig()
        {
            tDometicHvacConfig* config = m_HvacConfig;
            tZoneOutputChannelConfig* output = m_pModifiedOutputConfig;
            // nameLength takes the count that WriteChars returns for the text it wrote.
            output->nameLength = (sbyte)Module1.WriteChars(cbName.Text, output->name, 32u);
            // With no valid channel selection, both addresses stay as they were.
            if (VectorBody.Valid(cbChannel, m_AvailableChannels))
            {
                ushort address = *(ushort*)VectorBody.At(m_AvailableChannels, (uint)cbChannel.SelectedIndex, sizeof(ushort));
                // Only the low 16 bits are replaced in both records; the upper bits of
                // outputNumber and address are kept.
                output->outputNumber = (output->outputNumber & ~0xFFFF) | address;
                config->address = (config->address & ~0xFFFF) | address;
            }
            // Clears bits 9 to 12 (mask 0x1E00) and puts the value 4 there (0x0800), leaving every
            // other bit as it was.
            output->cfgPriority = (output->cfgPriority & ~(15 << 9)) | (4 << 9);
            config->hvacType = (byte)m_HVAC_Type;
            // Math.Max turns an empty selection (-1) into 0, here and in the lines below.
            config->deviceAddress = m_HVAC_Type == t_HVAC_Type.DOMETIC_AIRNET_TYPE ? (byte)nbDometicAddress.Value : (byte)Math.Max(cbRVCInstance.SelectedIndex, 0);
            config->hvacInstance = (byte)Math.Max(cbHvacInstance.SelectedIndex, 0);
            config->temperatureInstance = (byte)Math.Max(cbNmea2kInstance.SelectedIndex, 0);
            config->czoneHvacInstance = (byte)Math.Max(cbCZoneHVACInstance.SelectedIndex, 0);
            config->roomTemperatureInstance = (byte)Math.Max(cbRoomTemperatureInstance.SelectedIndex, 0);
            config->hvacTemperatureInstance = (byte)Math.Max(cbHVACTemperatureInstance.SelectedIndex, 0);
            config->model = (byte)Math.Max(cbModel.SelectedIndex, 0);
            // Dometic circuits keep their id even when a box is disabled, while CZone circuits
            // store 0xFFFF for a disabled box.
            SaveCircuits(m_CircuitIds, m_CircuitComboBoxes, config->circuits, false);
            SaveCircuits(m_CZoneHVACCircuitIds, m_CzHvacCircuitComboBoxes, config->czoneCircuits, true);
            ComboBox[] signals = { cbPrimaryCoolAvailableSignal, cbPrimaryHeatAvailableSignal, cbSecondaryHeatAvailableSignal };
            for (int i = 0; i < signals.Length; i++)
            {
                config->signals[i] = IdAt(m_Signals, signals[i], true);
            }
            // Clears the low 16 bits and sets only bits 2 to 9 from the boxes, so bits 0, 1 and 10
            // to 15 end up 0; the upper 16 bits are kept.
            config->modes &= ~0xFFFF;
            for (int i = 0; i < m_CzHvacOperatingModeCheckBoxes.Length; i++)
            {
                if (m_CzHvacOperatingModeCheckBoxes[i].Checked)
                {
                    config->modes |= 1 << (i + 2);
                }
            }
            config->primaryHeatType = GetConfiguredType(cbPrimaryHeatType);
            config->secondaryHeatType = GetConfiguredType(cbSecondaryHeatType);
            // Keeps the top byte and rebuilds the three lower bytes in the same layout that
            // SelectFanSpeed reads.
            config->fanSpeeds = (config->fanSpeeds & unchecked((int)0xFF000000)) | FanSpeedStep(cbFanSpeed) << 16 | FanSpeedStep(cbFanOnlyFanSpeed) << 8 | FanSpeedStep(cbHeatFanSpeed);
            config->setPoint = (byte)nbSetPointTemperature.Value;
            // For a CZone HVAC the advanced dialog is not read, so those fields keep what the
            // record already held.
            if (m_HVAC_Type != t_HVAC_Type.CZONE_TYPE)
            {
                m_FrmDometicHVACAdvanced.GetAdvancedConfig(config);
            }
        }

        /// <summary>
        /// With a BindingSource over the dictionary, each item is a key/value pair, so the box
        /// shows Value and its SelectedValue is the int Key.
        /// </summary>
        private static void Bind(ComboBox box, Dictionary<int, string> items)
        {
            box.Items.Clear();
            box.DisplayMember = "Value";
            box.ValueMember = "Key";
            box.DataSource = new BindingSource(items, null);
        }

        private static unsafe void FillInstances(std.cs* instances, params ComboBox[] boxes)
        {
            // Instances are appended, not replaced, so each vector is filled once, from the
            // constructor.
            for (int i = 0; i < Module1.InstanceCount; i++)
            {
                byte instance = (byte)i;
                VectorBody.PushBack(instances, &instance, 1);
            }
            foreach (ComboBox box in boxes)
            {
                Module1.AddInstanceItems(box);
            }
        }

        private static void SelectInstance(ComboBox box, byte instance)
        {
            // An instance past the end of the list falls back to the first item.
            box.SelectedIndex = instance < box.Items.Count ? instance : 0;
        }

        private static unsafe void Fill(void* ids, List<ushort> values)
        {
            // Cleared first, so the vector holds exactly the list from the latest call.
            VectorBody.Clear(ids);
            foreach (ushort value in values)
            {
                ushort id = value;
                VectorBody.PushBack(ids, &id, sizeof(ushort));
            }
        }

        // The id behind a combo's selection; none (0xFFFF) for no selection or, where asked, a disabled combo.
        private static unsafe ushort IdAt(void* ids, ComboBox box, bool noneWhenDisabled)
        {
            if ((noneWhenDisabled && !box.Enabled) || !VectorBody.Valid(box, ids))
            {
                return 0xFFFF;
            }
            return *(ushort*)VectorBody.At(ids, (uint)box.SelectedIndex, sizeof(ushort));
        }

        private static unsafe void LoadCircuits(std.bfn* ids, ComboBox[] boxes, ushort* circuits)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                List<ushort> circuitIds = Module1.AddCircuitItems(boxes[i]);
                Fill(ids, circuitIds);
                boxes[i].SelectedIndex = Module1.IndexOrFirst(circuitIds, circuits[i]);
            }
        }

        private static unsafe void SaveCircuits(std.bfn* ids, ComboBox[] boxes, ushort* circuits, bool noneWhenDisabled)
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                circuits[i] = IdAt(ids, boxes[i], noneWhenDisabled);
            }
        }

        // The speed count of a stored step in percent (0 = one speed).
        private void SelectFanSpeed(ComboBox box, int step)
        {
            // Callers pass fanSpeeds already shifted, and the mask keeps its low byte: 0x00030201
            // >> 8 = 0x0302, masked to 0x02. A step of 0 shows one speed without calling the
            // converter.
            step &= 0xFF;
            box.SelectedValue = step == 0 ? 1 : (int)ConvertFanSpeedToFanSpeedCount(step);
        }

        private int FanSpeedStep(ComboBox box)
        {
            // A count of 0 stores step 0 without calling the converter, the reverse of
            // SelectFanSpeed's zero case.
            byte count = GetConfiguredType(box);
            return count == 0 ? 0 : ConvertFanSpeedCountToFanSpeed(count);
        }
    }
}
