/*
 * Edits the inverter/charger record of a module. ModifyInverterCharger loads the record into a
 * stack copy, or sets defaults when none loads, points g_pInverterChargerConfig at it for the
 * call, and runs UpdateFromConfig, the dialog and UpdateToConfig. Most choice combos are backed by
 * a native vector holding each entry's stored value at the same index, filled with AddChoice and
 * read with SelectChoice and SelectedChoice, so the record holds values rather than combo
 * positions. The event handlers keep the AC line boxes, the three DC boxes and the two instance
 * boxes consistent while the dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using std;

namespace BeldaNo {
    public partial class frmMBInverterCharger {
        public unsafe frmMBInverterCharger() {
            // A throw during construction disposes the form and is rethrown.
            try {
                InitializeComponent();
                m_FrmMBInverterChargerValues = new frmMBInverterChargerValues();
                // Each list is a native vector made here and kept for the form's life;
                // UpdateFromConfig clears and refills them.
                g_DcInstances = (cString*) VectorBody.Construct(Module1.@new(12u));
                g_AcInstances = (cString*) VectorBody.Construct(Module1.@new(12u));
                g_AcLines = (cString*) VectorBody.Construct(Module1.@new(12u));
                g_inverterInstances = (cString*) VectorBody.Construct(Module1.@new(12u));
                g_chargerInstances = (cString*) VectorBody.Construct(Module1.@new(12u));
                m_ChargerCircuits = (cVector*) VectorBody.Construct(Module1.@new(12u));
                m_InverterCircuits = (cVector*) VectorBody.Construct(Module1.@new(12u));
                g_AvailableDataSources = (cVector*) VectorBody.Construct(Module1.@new(12u));
            } catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Edits the MasterBus inverter/charger of a module (its record is found by the module's
        /// dipswitch with no device kind at +9, so a CombiMaster or MacPlus record of the same module is
        /// not read as one, and added on OK when it has none). OK writes the dialog into the record and
        /// the module's name; Cancel leaves both.
        /// </summary>
        public unsafe bool ModifyInverterCharger(IWin32Window owner, tModuleConfig* moduleConfig, AutoCompleteStringCollection acLabels, AutoCompleteStringCollection dcLabels) {
            tJalneLorMBInverterChargerConfig config;
            // When no record loads, ten bytes from m_ChargerInstance on are set to 255, the value
            // every None entry below carries, no AC lines are set, and both control circuits take
            // 0xFFFF, their None value.
            if (!Module1.LoadRecord(552, 8, moduleConfig->dipswitch, true, &config)) {
                Module1.memset(&config.m_ChargerInstance, 255, 10u);
                config.m_InputAcLines = config.m_OutputAcLines = 0;
                config.m_ChargerControlCircuit = config.m_InverterControlCircuit = 0xFFFF;
            }
            // config lives on this method's stack, so the pointer is only valid inside this call;
            // the finally clears it.
            g_pInverterChargerConfig = &config;
            m_AcLabels = acLabels;
            m_DcLabels = dcLabels;
            try {
                UpdateFromConfig(moduleConfig);
                if (ShowDialog(owner) != DialogResult.OK)
                    return false;
                // OK fills the stack copy, renames the module from the name combo, then stores the
                // copy.
                UpdateToConfig();
                Module1.SetModuleName(moduleConfig, cbInverterChargerName.Text);
                Module1.StoreRecord(552, 8, true, &config);
                return true;
            } finally {
                g_pInverterChargerConfig = null;
            }
        }

        /// <summary>
        /// Pushes the first size bytes of value, its low bytes on little-endian platforms, and adds
        /// the text, so the vector and the combo grow together.
        /// </summary>
        private static unsafe void AddChoice(ComboBox box, void* list, int size, uint value, string text) {
            VectorBody.PushBack(list, &value, size);
            box.Items.Add(text);
        }

        /// <summary>
        /// Starts at entry 0 and then takes the last entry whose stored value matches: charger
        /// instance 7 is entry 8, since None is entry 0.
        /// </summary>
        private static unsafe void SelectChoice(ComboBox box, void* list, int size, uint value) {
            box.SelectedIndex = 0;
            for (uint i = 0; i < VectorBody.Size(list); i++)
                if ((size == 1 ? *VectorBody.At(list, i, 1) : *(ushort*) VectorBody.At(list, i, 2)) == value)
                    box.SelectedIndex = (int) i;
        }

        private static unsafe uint SelectedChoice(ComboBox box, void* list, int size) {
            // No selection reads entry 0, the None entry of every list built in UpdateFromConfig.
            byte* value = VectorBody.At(list, (uint) Math.Max(box.SelectedIndex, 0), size);
            return size == 1 ? *value : *(ushort*) value;
        }

        /// <summary>
        /// Lists the configuration's AC supplies (the AC meters of one instance, with their lines),
        /// DC meters, circuits and MasterBus interfaces, each after a "None" entry, then shows the
        /// record.
        /// </summary>
        private unsafe void UpdateFromConfig(tModuleConfig* moduleConfig) {
            tJalneLorMBInverterChargerConfig* config = g_pInverterChargerConfig;
            cbInverterChargerName.Items.Clear();
            cbInverterChargerName.AutoCompleteCustomSource.Clear();
            // Name suggestions are the AC labels and then the DC labels; either collection may be
            // null.
            foreach (AutoCompleteStringCollection labels in new[] { m_AcLabels, m_DcLabels }) {
                for (int i = 0; labels != null && i < labels.Count; i++) {
                    cbInverterChargerName.Items.Add(labels[i]);
                    cbInverterChargerName.AutoCompleteCustomSource.Add(labels[i]);
                }
            }
            cbInverterChargerName.Text = moduleConfig->getName();

            ComboBox[] instanceBoxes = { cbChargerInstance, cbInverterInstance, cbInputAcInstance, cbOutputAcInstance, cbDcInstance1, cbDcInstance2, cbDcInstance3, cbChargerControlCircuit, cbInverterControlCircuit, cbDataSource };
            foreach (ComboBox box in instanceBoxes)
                box.Items.Clear();
            // Every backing vector is cleared with its combo so indexes line up again on each
            // call.
            void*[] lists = { g_chargerInstances, g_inverterInstances, g_AcInstances, g_AcLines, g_DcInstances, m_ChargerCircuits, m_InverterCircuits, g_AvailableDataSources };
            foreach (void* list in lists)
                VectorBody.Clear(list);
            AddChoice(cbChargerInstance, g_chargerInstances, 1, 255, "None");
            AddChoice(cbInverterInstance, g_inverterInstances, 1, 255, "None");
            // Instances 0-252 follow None (255), giving each of the two combos 254 entries.
            for (uint instance = 0; instance < 253; instance++) {
                AddChoice(cbChargerInstance, g_chargerInstances, 1, instance, instance.ToString());
                AddChoice(cbInverterInstance, g_inverterInstances, 1, instance, instance.ToString());
            }
            // The AC and DC lists start with a None entry pushed directly, instance 255 with no
            // lines, matching the "None" strings added to the combos below.
            uint none = 255, noLines = 0;
            VectorBody.PushBack(g_AcInstances, &none, 1);
            VectorBody.PushBack(g_AcLines, &noLines, 1);
            VectorBody.PushBack(g_DcInstances, &none, 1);
            List<string> acSupplies = new List<string> { "None" };
            List<string> dcMeters = new List<string> { "None" };
            for (uint i = 0; i < Module1.MeterCount(); i++) {
                tZoneMeterConfig* meter = Module1.MeterAt(i);
                // A meter whose m_ModuleType is 0 goes to the DC list, one entry per meter; any
                // other type is treated as AC.
                if (meter->m_ModuleType == 0) {
                    VectorBody.PushBack(g_DcInstances, &meter->Dc.nmea2000Instance, 1);
                    dcMeters.Add(Module1.ReadChars(meter->Name, 32u));
                    continue;
                }
                // Searches the AC instances listed so far, None included; a new instance adds a
                // supply named after this meter, while a known one only gains this meter's line.
                uint supply = 0;
                while (supply < VectorBody.Size(g_AcInstances) && *VectorBody.At(g_AcInstances, supply, 1) != meter->Ac.Nmea2kInstance)
                    supply++;
                if (supply == VectorBody.Size(g_AcInstances)) {
                    VectorBody.PushBack(g_AcInstances, &meter->Ac.Nmea2kInstance, 1);
                    VectorBody.PushBack(g_AcLines, &noLines, 1);
                    acSupplies.Add(Module1.ReadChars(meter->Name, 32u));
                }
                *VectorBody.At(g_AcLines, supply, 1) |= (byte) (1 << meter->Ac.Line);
            }
            cbInputAcInstance.Items.AddRange(acSupplies.ToArray());
            cbOutputAcInstance.Items.AddRange(acSupplies.ToArray());
            foreach (ComboBox box in new[] { cbDcInstance1, cbDcInstance2, cbDcInstance3 })
                box.Items.AddRange(dcMeters.ToArray());
            // Control circuits store 2-byte circuit ids, with 0xFFFF as None.
            AddChoice(cbChargerControlCircuit, m_ChargerCircuits, 2, 0xFFFF, "None");
            AddChoice(cbInverterControlCircuit, m_InverterCircuits, 2, 0xFFFF, "None");
            for (uint i = 0; i < Module1.CircuitCount(); i++) {
                tCircuitConfig* circuit = Module1.CircuitAt(i);
                AddChoice(cbChargerControlCircuit, m_ChargerCircuits, 2, circuit->id, Module1.ReadChars(circuit->name, 32u));
                AddChoice(cbInverterControlCircuit, m_InverterCircuits, 2, circuit->id, Module1.ReadChars(circuit->name, 32u));
            }
            AddChoice(cbDataSource, g_AvailableDataSources, 1, 255, "None");
            // Data sources are the modules whose moduleType is 8, stored by dipswitch.
            for (uint i = 0; i < Module1.ModuleCount(); i++)
                if (Module1.ModuleAt(i)->moduleType == 8)
                    AddChoice(cbDataSource, g_AvailableDataSources, 1, Module1.ModuleAt(i)->dipswitch, Module1.ModuleAt(i)->getName());

            // m_Device and m_Item are combo positions, as UpdateToConfig writes the selected index
            // back.
            Module1.SelectStoredIndex(cbMB_Device, config->m_Device);
            Module1.SelectStoredIndex(cbMB_Item, config->m_Item);
            SelectChoice(cbChargerInstance, g_chargerInstances, 1, config->m_ChargerInstance);
            SelectChoice(cbInverterInstance, g_inverterInstances, 1, config->m_InverterInstance);
            SelectACMeter(false, config->m_InputAcInstance, config->m_InputAcLines);
            SelectACMeter(true, config->m_OutputAcInstance, config->m_OutputAcLines);
            // All three DC boxes start at None before SelectDCMeter is called for each stored
            // instance.
            cbDcInstance1.SelectedIndex = cbDcInstance2.SelectedIndex = cbDcInstance3.SelectedIndex = 0;
            for (byte meter = 0; meter < 3; meter++)
                SelectDCMeter(meter, config->m_DcInstances[meter]);
            SelectChoice(cbChargerControlCircuit, m_ChargerCircuits, 2, config->m_ChargerControlCircuit);
            SelectChoice(cbInverterControlCircuit, m_InverterCircuits, 2, config->m_InverterControlCircuit);
            SelectChoice(cbDataSource, g_AvailableDataSources, 1, config->m_DataSource);
            // These five values are held in fields until UpdateToConfig;
            // cbMB_Item_SelectedIndexChanged may zero the first four in between.
            m_InverterEnable = config->m_InverterEnable;
            m_ChargerEnable = config->m_ChargerEnable;
            m_InverterStatus = config->m_InverterStatus;
            m_ChargerStatus = config->m_ChargerStatus;
            m_InverterChargerType = config->m_Type;
        }

        private unsafe void UpdateToConfig() {
            tJalneLorMBInverterChargerConfig* config = g_pInverterChargerConfig;
            // No selection stores 0.
            config->m_Device = (byte) Math.Max(cbMB_Device.SelectedIndex, 0);
            config->m_Item = (byte) Math.Max(cbMB_Item.SelectedIndex, 0);
            config->m_ChargerInstance = (byte) SelectedChoice(cbChargerInstance, g_chargerInstances, 1);
            config->m_InverterInstance = (byte) SelectedChoice(cbInverterInstance, g_inverterInstances, 1);
            config->m_InputAcInstance = (byte) SelectedChoice(cbInputAcInstance, g_AcInstances, 1);
            config->m_InputAcLines = (byte) ((chkbACInputLine1.Checked ? 1 : 0) | (chkbACInputLine2.Checked ? 2 : 0) | (chkbACInputLine3.Checked ? 4 : 0));
            config->m_OutputAcInstance = (byte) SelectedChoice(cbOutputAcInstance, g_AcInstances, 1);
            config->m_OutputAcLines = (byte) ((chkbACOutputLine1.Checked ? 1 : 0) | (chkbACOutputLine2.Checked ? 2 : 0) | (chkbACOutputLine3.Checked ? 4 : 0));
            // Each DC box reads its own entry; None gives 255.
            config->m_DcInstances[0] = (byte) SelectedChoice(cbDcInstance1, g_DcInstances, 1);
            config->m_DcInstances[1] = (byte) SelectedChoice(cbDcInstance2, g_DcInstances, 1);
            config->m_DcInstances[2] = (byte) SelectedChoice(cbDcInstance3, g_DcInstances, 1);
            config->m_ChargerControlCircuit = (ushort) SelectedChoice(cbChargerControlCircuit, m_ChargerCircuits, 2);
            config->m_InverterControlCircuit = (ushort) SelectedChoice(cbInverterControlCircuit, m_InverterCircuits, 2);
            config->m_DataSource = (byte) SelectedChoice(cbDataSource, g_AvailableDataSources, 1);
            config->m_InverterEnable = m_InverterEnable;
            config->m_ChargerEnable = m_ChargerEnable;
            config->m_InverterStatus = m_InverterStatus;
            config->m_ChargerStatus = m_ChargerStatus;
            config->m_Type = m_InverterChargerType;
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // Closes the dialog; ModifyInverterCharger then writes the controls back.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A supply picked by the user shows its lines: a supply of all three lines leaves line 1
        /// checked and the boxes free to pick another; any other supply shows its fixed lines.
        /// </summary>
        private unsafe void ShowAcLines(bool output) {
            ComboBox box = output ? cbOutputAcInstance : cbInputAcInstance;
            // Acts only while the combo has focus, so a selection made by code while focus is
            // elsewhere returns at once.
            if (!box.Focused || box.SelectedIndex < 0)
                return;
            byte lines = *NativeContainers.ElementAt(g_AcLines, (uint) box.SelectedIndex);
            // A mask of 5 is passed as is and all three boxes are disabled; 7 is passed as 1 and
            // the boxes stay enabled.
            SelectACMeter(output, *NativeContainers.ElementAt(g_AcInstances, (uint) box.SelectedIndex), (byte) (lines == 7 ? 1 : lines));
            foreach (CheckBox line in output ? new[] { chkbACOutputLine1, chkbACOutputLine2, chkbACOutputLine3 } : new[] { chkbACInputLine1, chkbACInputLine2, chkbACInputLine3 })
                line.Enabled = lines == 7;
        }

        private void cbOutputAcInstance_SelectedIndexChanged(object sender, EventArgs e) {
            ShowAcLines(true);
        }

        private void cbInputAcInstance_SelectedIndexChanged(object sender, EventArgs e) {
            ShowAcLines(false);
        }

        /// <summary>
        /// A DC meter takes one box only: picking it in one box sets the others that held it to
        /// None.
        /// </summary>
        private void SelectDcMeterOnce(ComboBox picked) {
            // Entry 0 or no selection clears nothing, so several boxes may hold None; setting
            // another box to 0 runs its handler, which then returns here.
            if (picked.SelectedIndex <= 0)
                return;
            foreach (ComboBox other in new[] { cbDcInstance1, cbDcInstance2, cbDcInstance3 })
                if (other != picked && other.SelectedIndex == picked.SelectedIndex)
                    other.SelectedIndex = 0;
        }

        private void cbDcInstance1_SelectedIndexChanged(object sender, EventArgs e) {
            SelectDcMeterOnce(cbDcInstance1);
        }

        private void cbDcInstance2_SelectedIndexChanged(object sender, EventArgs e) {
            SelectDcMeterOnce(cbDcInstance2);
        }

        private void cbDcInstance3_SelectedIndexChanged(object sender, EventArgs e) {
            SelectDcMeterOnce(cbDcInstance3);
        }

        /// <summary>
        /// ChargeMaster Plus and the Mass Chargers are chargers only, AC Master and Mass Sine
        /// inverters only, the Mass Combi both; the side a device lacks is set to None and locked.
        /// </summary>
        private void cbMB_Device_SelectedIndexChanged(object sender, EventArgs e) {
            // Indexes 0-3 allow a charger and 1 or 4 up an inverter, so 1 allows both, 2 is
            // charger only and 5 inverter only.
            bool charger = cbMB_Device.SelectedIndex <= 3;
            bool inverter = cbMB_Device.SelectedIndex == 1 || cbMB_Device.SelectedIndex >= 4;
            // A side that isn't allowed is set to None before its box is disabled, so no stored
            // instance stays on it.
            if (!charger)
                cbChargerInstance.SelectedIndex = 0;
            if (!inverter)
                cbInverterInstance.SelectedIndex = 0;
            cbChargerInstance.Enabled = lblChargerInstanceHeading.Enabled = charger;
            cbInverterInstance.Enabled = lblInverterInstanceHeading.Enabled = inverter;
        }

        /// <summary>
        /// An item the user marks as not fitted uses no MasterBus values.
        /// </summary>
        private void cbMB_Item_SelectedIndexChanged(object sender, EventArgs e) {
            // Only a choice of entry 0 made with focus on the combo clears them; a selection set
            // by code while it lacks focus keeps the loaded values.
            if (cbMB_Item.Focused && cbMB_Item.SelectedIndex == 0)
                m_InverterEnable = m_ChargerEnable = m_InverterStatus = m_ChargerStatus = 0;
        }
    }
}
