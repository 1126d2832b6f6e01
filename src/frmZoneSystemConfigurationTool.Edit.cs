/*
 * Runs the edit and delete actions of the main window's trees and lists. Each action reads the
 * selected node or row, whose Tag holds a record index, module index, circuit id or address, and
 * looks up the matching entry in the loaded configuration through Module1, m_Db or CurrentConfig.
 * An edit passes that entry, or a loaded copy of a record, to its dialog and refills only the
 * affected lists when the dialog reports success. A delete first drops the circuit switch and
 * output references keyed by the item's address, then removes the record and refills the lists.
 * Anything the reference removal needs from the record is read before the record is removed.
 */
using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The Edit*/Delete* jobs of the main window's lists: each Edit opens its dialog's entry point on the
    // record the selection stands for and refills the lists on OK; each Delete removes the selected records
    // from the one configuration with the references to them, then refills the lists.
    public partial class frmZoneSystemConfigurationTool : Form
    {
        // The SI channel dialog's view (its NMEA 2000 instance lists), kept for the life of the program.
        static readonly unsafe AdChannelViewController* m_AdChannelViewController = (AdChannelViewController*)Module1.@new((uint)sizeof(AdChannelViewController));

        // The selected module (a child node; a gray one past the configured modules is none).
        private unsafe tModuleConfig* SelectedModule()
        {
            // A top-level node is a group and has no Parent, so it yields null. A child node's Tag
            // is checked against the configured module count: with 3 modules, Tag 3 or higher also
            // yields null.
            if ((tvModules.SelectedNode == null) || (tvModules.SelectedNode.Parent == null) || ((int)tvModules.SelectedNode.Tag >= (int)m_Db->getModuleConfigCount()))
                return null;
            return m_Db->getModuleConfig((uint)(int)tvModules.SelectedNode.Tag);
        }

        private unsafe void EditModule()
        {
            // ModifyModule's bool decides whether anything is refilled; when it returns false, the
            // lists keep their current contents.
            if ((SelectedModule() != null) && m_FrmModuleModification.ModifyModule(this, SelectedModule()))
                UpdateAllLists();
        }

        private unsafe void DeleteModules()
        {
            if (SelectedModule() == null)
                return;

            // All lists are refilled after the removal, so no tree keeps a Tag that indexed the
            // removed module.
            m_FrmModuleModification.RemoveModule(SelectedModule());
            UpdateAllLists();
        }

        // The record index that the selected leaf of a grouped list stands for (a node under a group, with no
        // nodes of its own and not gray); -1 when none is selected.
        private static int SelectedLeaf(TreeView tree)
        {
            TreeNode node = tree.SelectedNode;
            // A root node, a group node that has children, and a gray placeholder node all yield
            // -1. Only a plain child node returns its Tag.
            return (node == null) || (node.Parent == null) || (node.Nodes.Count > 0) || (node.ForeColor == System.Drawing.Color.Gray) ? -1 : (int)node.Tag;
        }

        // Meter records with a module type are AC meters, the others DC meters.
        private unsafe void EditMeter()
        {
            int index = SelectedLeaf(tvPowerMetering);
            if (index < 0)
                return;

            tZoneMeterConfig* meter = Module1.MeterConfigs_Item(m_MeterConfigs, (uint)index);
            // A nonzero m_ModuleType opens the AC dialog with m_AcLabels; zero opens the DC dialog
            // with m_DcLabels. Either way, only the meter tree is refilled.
            if (meter->m_ModuleType != 0 ? m_FrmACMeterMain.ModifyAcMeter(this, meter, m_AcLabels) : m_FrmDCMeterMain.ModifyDcMeter(this, meter, m_DcLabels))
                UpdateTvMeters();
        }

        private void DeleteMeters()
        {
            int index = SelectedLeaf(tvPowerMetering);
            if (index < 0)
                return;

            // Removes by the index the leaf's Tag gives. Because SelectedLeaf is used, group and
            // gray nodes are refused before anything is removed.
            Module1.RemoveRecord(308, (uint)index);
            UpdateTvMeters();
        }

        private unsafe void EditLoad()
        {
            // Only the children count is checked, not Parent, so a childless top-level node also
            // passes as a load.
            if ((tvLoads.SelectedNode == null) || (tvLoads.SelectedNode.Nodes.Count > 0))
                return;

            // ModifyOutput returns a DialogResult rather than a bool, so only an OK result refills
            // the two lists that show output channels.
            if (m_FrmOutputModification.ModifyOutput(this, Module1.OutputChannelAt(m_DCCircuitConfigs, (uint)(int)tvLoads.SelectedNode.Tag)) == DialogResult.OK)
            {
                UpdateLvLoads();
                UpdateLvCircuitOutputs();
            }
        }

        private unsafe void DeleteLoads()
        {
            if ((tvLoads.SelectedNode == null) || (tvLoads.SelectedNode.Nodes.Count > 0))
                return;

            // The Tag indexes m_DCCircuitConfigs, but removal goes by the record's outputNumber
            // cut to 16 bits. Every output channel keyed by that address goes, not only the
            // selected one; for example, outputNumber 0x10005 becomes address 5.
            DeleteOutputChannels((ushort)Module1.OutputChannelAt(m_DCCircuitConfigs, (uint)(int)tvLoads.SelectedNode.Tag)->outputNumber);
            UpdateLvLoads();
            UpdateLvCircuitOutputs();
        }

        // The output channels at an address go with the circuit outputs that run them.
        private void DeleteOutputChannels(ushort address)
        {
            // First drops, in every circuit, the circuit outputs whose low 16 bits match the
            // address. Then it removes every record at offset 376 keyed by that address.
            RemoveCircuitOutputReferencesForIndex(address);
            Module1.RemoveKeyedRecords(376, 36, address, true);
        }

        private unsafe void EditSiChannel()
        {
            int index = SelectedLeaf(tvSignals);
            if (index < 0)
                return;

            // The dialog object is reused, so the same static view controller is handed to it
            // before each ModifyAdChannel call.
            m_FrmAdChannelModification.SetViewController(m_AdChannelViewController);
            if (m_FrmAdChannelModification.ModifyAdChannel(this, Module1.SignalConfigs_Item(m_SignalConfigs, (uint)index)))
                UpdateTvSiChannels();
        }

        // An SI channel goes with the circuit switches on it.
        private unsafe void DeleteSiChannels()
        {
            int index = SelectedLeaf(tvSignals);
            if (index < 0)
                return;

            // The signal's zone_id, cut to 16 bits, is the index matched against circuit switches.
            // It is read before RemoveRecord removes the element the pointer refers to.
            RemoveCircuitSwitchReferencesForIndex((ushort)Module1.SignalConfigs_Item(m_SignalConfigs, (uint)index)->zone_id);
            Module1.RemoveRecord(396, (uint)index);
            UpdateTvSiChannels();
            UpdateLvCircuitSwitches();
        }

        // The circuit of the one selected row of a circuit list (Tag = circuit id); null otherwise.
        private unsafe tCircuitConfig* SelectedCircuit(ListView list)
        {
            // Returns null when no rows or several rows are selected. FindCircuit can also return
            // null for an unknown id, which is why every caller checks the result.
            return list.SelectedItems.Count == 1 ? Module1.FindCircuit((ushort)(int)list.SelectedItems[0].Tag) : null;
        }

        private unsafe void EditCircuit()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvCircuits);
            if (pCircuit == null)
                return;

            // The switch and output lists show the selected circuit's controls and loads, so they
            // are refilled together with the circuit list.
            if (m_FrmCircuitModification.ModifyCircuit(this, pCircuit, m_AllLabels, null, false))
            {
                UpdateLvCircuits();
                UpdateLvCircuitSwitches();
                UpdateLvCircuitOutputs();
            }
        }

        private void DeleteCircuits()
        {
            // Each selected circuit's id references are dropped before the circuit itself is
            // removed. The lists are refilled only after the loop, so the SelectedItems being
            // enumerated stay unchanged during it.
            foreach (ListViewItem item in lvCircuits.SelectedItems)
            {
                DeleteCircuitIdReferences((ushort)(int)item.Tag);
                Module1.RemoveCircuit((ushort)(int)item.Tag);
            }

            UpdateLvCircuits();
            UpdateLvCircuitSwitches();
            UpdateLvCircuitOutputs();
        }

        private unsafe void EditCircuitSwitch()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvCircuits);
            // Needs exactly one selected circuit and exactly one selected switch row. The row's
            // position is used as the element index into the circuit's controls.
            if ((pCircuit == null) || (lvCircuitSwitches.SelectedIndices.Count != 1))
                return;

            if (m_FrmSwitchModification.ModifySwitch(this, (tZoneCommanderConfig*)Module1.pej(&pCircuit->controls, (uint)lvCircuitSwitches.SelectedIndices[0]), pCircuit))
                UpdateLvCircuitSwitches();
        }

        private unsafe void DeleteCircuitSwitches()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvCircuits);
            if (pCircuit == null)
                return;

            // Erases the selected switch rows from the circuit's controls, using the element size
            // el gives.
            EraseSelectedRows(lvCircuitSwitches, &pCircuit->controls, el.ElementSize);
            UpdateLvCircuitSwitches();
        }

        private unsafe void EditCircuitLoad()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvCircuits);
            if ((pCircuit == null) || (lvCircuitOutputs.SelectedIndices.Count != 1))
                return;

            // The selected output row's position picks the load element in the circuit's m_Loads.
            if (m_FrmCircuitOutputModification.ModifyCircuitOutput(this, Module1.LoadVectorAt(&pCircuit->m_Loads, (uint)lvCircuitOutputs.SelectedIndices[0]), pCircuit, null, false, false))
                UpdateLvCircuitOutputs();
        }

        private unsafe void DeleteCircuitLoads()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvCircuits);
            if (pCircuit == null)
                return;

            EraseSelectedRows(lvCircuitOutputs, &pCircuit->m_Loads, LoadVector.ElementSize);
            UpdateLvCircuitOutputs();
        }

        // The loads CopyCircuitLoads took are added to the selected circuit.
        private unsafe void PasteCircuitLoads()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvCircuits);
            if (pCircuit == null)
                return;

            // Each copied load is appended to the end of the circuit's loads, in order. There is
            // no check for loads already present, so pasting twice adds them twice. An empty copy
            // adds nothing, but the list is still refilled.
            for (uint i = 0; i < Module1.LoadVectorSize(m_CopiedCircuitLoads); i++)
                Module1.LoadVectorPushBack(&pCircuit->m_Loads, Module1.LoadVectorAt(m_CopiedCircuitLoads, i));
            UpdateLvCircuitOutputs();
        }

        // Row i of the list is element i of the vector; the selected rows are erased from the last one up.
        private unsafe void EraseSelectedRows(ListView list, void* vector, int elementSize)
        {
            // Walking from the last selected index down keeps earlier indices valid. For example,
            // with rows 1 and 3 selected in a 5-element vector, erasing 3 first leaves element 1
            // in place; erasing 1 first would shift the old element 3 to 2. Indices at or beyond
            // the vector size are skipped.
            for (int i = list.SelectedIndices.Count - 1; i >= 0; i--)
            {
                if (list.SelectedIndices[i] < VectorBody.Size(vector))
                    VectorBody.Erase(vector, (uint)list.SelectedIndices[i], elementSize);
            }
        }

        // Only source nodes (panel, then contactor, then source) stand for contactor entries.
        private void DeleteACMIContactors()
        {
            // A node with no grandparent is a panel or contactor node and is ignored. Only a node
            // at least two levels deep is deleted, by its Tag.
            if ((tvACMIContactors.SelectedNode == null) || (tvACMIContactors.SelectedNode.Parent == null) || (tvACMIContactors.SelectedNode.Parent.Parent == null))
                return;

            // The meter tree is refilled as well as the contactor tree after the contactor record
            // is removed.
            Module1.RemoveRecord(320, (uint)(int)tvACMIContactors.SelectedNode.Tag);
            UpdateTvACMIContactors();
            UpdateTvMeters();
        }

        private unsafe void EditInverterCharger()
        {
            if (tvConfiguredInverterChargers.SelectedNode == null)
                return;

            // The Tag is used directly as a module index into m_Db, without the count check
            // SelectedModule performs.
            if (m_FrmInverterChargerConfig.ModifyInverterCharger(this, m_Db->getModuleConfig((uint)(int)tvConfiguredInverterChargers.SelectedNode.Tag), m_AcLabels, m_DcLabels))
            {
                UpdateTvInvertersChargers();
                UpdateLvModules();
            }
        }

        // The inverter/charger is its module: both go, with the module's inverter/charger record.
        private unsafe void DeleteInverterCharger()
        {
            if (tvConfiguredInverterChargers.SelectedNode == null)
                return;

            tModuleConfig* module = m_Db->getModuleConfig((uint)(int)tvConfiguredInverterChargers.SelectedNode.Tag);
            // The module's dipswitch is read before RemoveModule takes the module, so the keyed
            // records at offset 552 can still be found.
            Module1.RemoveKeyedRecords(552, 8, module->dipswitch, true);
            m_FrmModuleModification.RemoveModule(module);
            UpdateAllLists();
        }

        private void DeleteMBRepeatDatas()
        {
            DeleteSelectedRecord(tvMBRepeatData, 540, UpdateTvMBRepeatDatas);
        }

        // A switch's circuit switch and output references go with it, for its index and index + 16.
        private unsafe void DeletePGNSwitch()
        {
            if (tvPGNSwitching.SelectedNode == null)
                return;

            tJalneLorPGNSwitchConfig* pSwitch = Module1.PGNSwitchVectorAt(&Module1.m_ZoneSystem->m_PGNSwitches, (uint)(int)tvPGNSwitching.SelectedNode.Tag);
            // The high byte and low byte of m_DipswitchChannel are passed to GetSwitchIndex; for
            // example, 0x0203 gives 2 and 3.
            uint pgnAddress = Module1.GetSwitchIndex((uint)(pSwitch->m_DipswitchChannel >> 8 & 0xff), (uint)(pSwitch->m_DipswitchChannel & 0xff));
            RemoveSwitchReferences((ushort)pgnAddress);
            RemoveSwitchReferences((ushort)(pgnAddress + 16));
            // The references are dropped while pSwitch is still valid. DeleteSelectedRecord then
            // removes the record by the same Tag and refills the tree.
            DeleteSelectedRecord(tvPGNSwitching, 332, UpdateTvPgnSwitches);
        }

        private unsafe void DeleteTODSwitch()
        {
            if (tvTimeOfDaySwitching.SelectedNode == null)
                return;

            tTODSwitchConfig* pSwitch = Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag);
            // Unlike a PGN switch, m_DipswitchChannel is itself the index, and only that one
            // address is cleared.
            RemoveSwitchReferences(pSwitch->m_DipswitchChannel);
            DeleteSelectedRecord(tvTimeOfDaySwitching, 344, UpdateTvTODSwitches);
        }

        private void RemoveSwitchReferences(ushort index)
        {
            // Clears both kinds of reference for the index: the circuit switches keyed by it, and
            // the circuit outputs whose low 16 bits match it.
            RemoveCircuitSwitchReferencesForIndex(index);
            RemoveCircuitOutputReferencesForIndex(index);
        }

        // Both generator trees list the gensets, so both are refilled.
        private void DeleteGenerators()
        {
            // Both generator trees delete from offset 656, so a Tag from either tree indexes the
            // same container.
            DeleteSelectedRecord(tvGenerators, 656, UpdateTvGenerators);
            UpdateTvAutoGeneratorControl();
        }

        private void DeleteAutoGeneratorControls()
        {
            DeleteSelectedRecord(tvAutoGeneratorControl, 656, UpdateTvAutoGeneratorControl);
            UpdateTvGenerators();
        }

        // A water maker is an output channel (the Tag its index).
        private unsafe void DeleteWaterMakers()
        {
            if (tvWaterMakers.SelectedNode == null)
                return;

            DeleteOutputChannels((ushort)Module1.OutputChannelAt(m_DCCircuitConfigs, (uint)(int)tvWaterMakers.SelectedNode.Tag)->outputNumber);
            UpdateTvWaterMakers();
            UpdateLvLoads();
        }

        // The Tag is the HVAC's output channel address; its output is the one of the HVAC kind (4) there, and its
        // settings record has the same address.
        private unsafe void EditDometicHVAC()
        {
            if (tvDometicHVACs.SelectedNode == null)
                return;

            ushort address = (ushort)(int)tvDometicHVACs.SelectedNode.Tag;
            tZoneOutputChannelConfig* output = null;
            // The loop condition stops the search at the first match, so a later output with the
            // same address is never used. Bits 9 to 12 of cfgPriority must equal 4; for example,
            // 0x0800 >> 9 gives 4.
            for (uint i = 0; (output == null) && (i < VectorBody.Size(&Module1.coo->m_OutputChannels)); i++)
            {
                tZoneOutputChannelConfig* candidate = Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i);
                if (((ushort)candidate->outputNumber == address) && (((candidate->cfgPriority >> 9) & 15) == 4))
                    output = candidate;
            }
            // FindRecord gives the place to write back to. LoadRecord copies the settings into the
            // local hvac, so the dialog edits a copy that is stored only on success.
            byte* record = Module1.FindRecord(696, 36, address, true);
            tDometicHvacConfig hvac;
            Module1.LoadRecord(696, 36, address, true, &hvac);
            // If no output of that kind exists at the address, the dialog is not shown and nothing
            // changes.
            if ((output != null) && m_FrmDometicHVAC.Modify(this, output, &hvac))
            {
                // Keeps the upper bits of hvac.address and takes the low 16 bits of the output's
                // current outputNumber, so the settings follow an address changed in the dialog.
                // For example, 0x00010005 with outputNumber 7 becomes 0x00010007.
                hvac.address = (hvac.address & ~0xFFFF) | (output->outputNumber & 0xFFFF);
                Module1.WriteBackRecord(696, record, &hvac);
                UpdateTvDometicHvac();
                UpdateLvLoads();
            }
        }

        private void DeleteDometicHVACs()
        {
            if (tvDometicHVACs.SelectedNode == null)
                return;

            // Both the output channels and the HVAC settings records keyed by the Tag address are
            // removed.
            DeleteOutputChannels((ushort)(int)tvDometicHVACs.SelectedNode.Tag);
            Module1.RemoveKeyedRecords(696, 36, (ushort)(int)tvDometicHVACs.SelectedNode.Tag, true);
            UpdateTvDometicHvac();
            UpdateLvLoads();
        }

        private void DeleteThirdPartyGenerators()
        {
            DeleteSelectedRecord(tvThirdPartyGenerator, 716, UpdateTvThirdPartyGenerators);
        }

        private void DeleteZipdeeAwnings()
        {
            DeleteSelectedRecord(tvZipdeeAwnings, 1068, UpdateTvZipdeeAwnings);
        }

        private void DeleteFantasticFans()
        {
            DeleteSelectedRecord(tvFantasticFans, 1080, UpdateTvFantasticFans);
        }

        private void DeleteRemoteControls()
        {
            DeleteSelectedRecord(tvRemoteControls, 1092, UpdateTvRemoteControls);
        }

        private void DeleteTyrePressure()
        {
            DeleteSelectedRecord(tvTyrePressure, 632, UpdateTvTyrePressure);
        }

        private void DeleteAudioControls()
        {
            DeleteSelectedRecord(tvAudioControls, 836, UpdateTvAudioControls);
        }

        private void DeleteLevelControl()
        {
            DeleteSelectedRecord(tvLevelControl, 1056, UpdateTvLevelControl);
        }

        // A wiper is three records: the wiper (Tag = its index), its motor output and its park input, found by
        // their addresses (module, then channel or input).
        private unsafe void EditWiper()
        {
            if (tvWipers.SelectedNode == null)
                return;

            // The Tag indexes m_WiperControls. The low byte of channels is the module and the bits
            // above it are the output channel; for example, 0x0302 gives module 2, channel 3.
            tWiperControlConfig* wiper = (tWiperControlConfig*)VectorBody.At(&Module1.coo->m_WiperControls, (uint)(int)tvWipers.SelectedNode.Tag, WiperVector.ElementSize);
            ushort outputAddress = Module1.ChannelAddress((byte)wiper->channels, (uint)(wiper->channels >> 8));
            ushort parkAddress = Module1.ChannelAddress((byte)wiper->channels, (uint)wiper->inputs);
            // The record places are found before the copies are loaded, so that the dialog's edits
            // to output and park can be written back only when Modify returns true.
            byte* outputRecord = Module1.FindRecord(376, 36, outputAddress, true);
            byte* parkRecord = Module1.FindRecord(396, 36, parkAddress, true);
            tZoneOutputChannelConfig output;
            tZoneAdChannelConfig park;
            Module1.LoadRecord(376, 36, outputAddress, true, &output);
            Module1.LoadRecord(396, 36, parkAddress, true, &park);
            if (m_FrmWiperControl.Modify(this, wiper, &output, &park))
            {
                Module1.WriteBackRecord(376, outputRecord, &output);
                Module1.WriteBackRecord(396, parkRecord, &park);
                UpdateTvWipers();
                UpdateLvLoads();
                UpdateTvSiChannels();
            }
        }

        private unsafe void DeleteWipers()
        {
            if (tvWipers.SelectedNode == null)
                return;

            tWiperControlConfig* wiper = (tWiperControlConfig*)VectorBody.At(&Module1.coo->m_WiperControls, (uint)(int)tvWipers.SelectedNode.Tag, WiperVector.ElementSize);
            // Both addresses are computed from the wiper before DeleteSelectedRecord removes it,
            // since the wiper pointer is not read afterwards.
            DeleteOutputChannels(Module1.ChannelAddress((byte)wiper->channels, (uint)(wiper->channels >> 8)));
            Module1.RemoveKeyedRecords(396, 36, Module1.ChannelAddress((byte)wiper->channels, (uint)wiper->inputs), true);
            DeleteSelectedRecord(tvWipers, 528, UpdateTvWipers);
            UpdateLvLoads();
            UpdateTvSiChannels();
        }

        // The Tag is the Fathom generator's dipswitch.
        private unsafe void DeleteFathomGenerators()
        {
            if (tvFathomGenerators.SelectedNode == null)
                return;

            // Searches the configured Fathom entries for the first DipSwitch equal to the Tag. The
            // loop breaks right after removal, as the count and later entries may have changed. If
            // nothing matches, the lists are still refilled.
            for (uint i = 0; i < CurrentConfig->NumFathomConfigureds; i++)
            {
                if (CurrentConfig->Fathom[i].DipSwitch == (int)tvFathomGenerators.SelectedNode.Tag)
                {
                    Module1.RemoveRecord(464, i);
                    break;
                }
            }

            UpdateTvFathomGenerators();
            UpdateLvLoads();
            UpdateTvSiChannels();
        }

        // The record a tree's selected node stands for (Tag = its index in the database container at this
        // offset) is removed, then the tree refilled.
        private void DeleteSelectedRecord(TreeView tree, int databaseOffset, Action update)
        {
            if (tree.SelectedNode == null)
                return;

            // The Tag is cast to an index and used as given; the update callback refills whichever
            // tree the caller passed.
            Module1.RemoveRecord(databaseOffset, (uint)(int)tree.SelectedNode.Tag);
            update();
        }

        // A logic block is a circuit (lvLogicBlocks Tag = its id) whose first switch is the address of its
        // output channel; its inputs are the circuit's outputs.
        private unsafe tZoneOutputChannelConfig* LogicBlockOutput(tCircuitConfig* pCircuit)
        {
            // A circuit with no switches has no output, so null is returned. Otherwise the first
            // control's address, cut to 16 bits, is the key looked up at offset 376.
            if (VectorBody.Size(&pCircuit->controls) == 0)
                return null;
            return (tZoneOutputChannelConfig*)Module1.FindRecord(376, 36, (ushort)((tZoneCommanderConfig*)Module1.pej(&pCircuit->controls, 0u))->address, true);
        }

        private unsafe void EditLogicBlock()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvLogicBlocks);
            if (pCircuit == null)
                return;

            // LogicBlockOutput may be null here, and that null is passed to the dialog as it is.
            if (m_FrmLogicBlockModification.ModifyLogicBlock(this, pCircuit, LogicBlockOutput(pCircuit), m_AllLabels))
            {
                UpdateLvLogicBlocks();
                UpdateLvLogicBlockInputs();
                UpdateLvLoads();
                UpdateLvCircuits();
            }
        }

        private unsafe void DeleteLogicBlocks()
        {
            foreach (ListViewItem item in lvLogicBlocks.SelectedItems)
            {
                tCircuitConfig* pCircuit = Module1.FindCircuit((ushort)(int)item.Tag);
                // The output is looked up while the circuit still exists, and its channels are
                // deleted before RemoveCircuit. A circuit not found, or one without switches,
                // skips this step but still loses its references.
                if ((pCircuit != null) && (LogicBlockOutput(pCircuit) != null))
                    DeleteOutputChannels((ushort)LogicBlockOutput(pCircuit)->outputNumber);
                DeleteCircuitIdReferences((ushort)(int)item.Tag);
                Module1.RemoveCircuit((ushort)(int)item.Tag);
            }

            UpdateLvLogicBlocks();
            UpdateLvLogicBlockInputs();
            UpdateLvLoads();
            UpdateLvCircuits();
        }

        private unsafe void EditLogicBlockInput()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvLogicBlocks);
            if ((pCircuit == null) || (lvLogicBlockInputs.SelectedIndices.Count != 1))
                return;

            // The selected input row's position picks the element of the logic block circuit's
            // m_Loads.
            if (m_FrmLogicInputModification.ModifyLogicInput(this, Module1.LoadVectorAt(&pCircuit->m_Loads, (uint)lvLogicBlockInputs.SelectedIndices[0]), pCircuit))
                UpdateLvLogicBlockInputs();
        }

        private unsafe void DeleteLogicBlockInputs()
        {
            tCircuitConfig* pCircuit = SelectedCircuit(lvLogicBlocks);
            if (pCircuit == null)
                return;

            EraseSelectedRows(lvLogicBlockInputs, &pCircuit->m_Loads, LoadVector.ElementSize);
            UpdateLvLogicBlockInputs();
        }

        /// <summary>
        /// Drops every circuit output whose low 16 bits are this index, in every circuit.
        /// </summary>
        unsafe void RemoveCircuitOutputReferencesForIndex(UInt16 index)
        {
            for (uint i = 0; i < CurrentConfig->NumZones; i++)
            {
                // j-- > 0 visits NumOutput-1 down to 0, so an erase never shifts an element still
                // to be visited. Only the low 16 bits are compared; for example, 0x00020005
                // matches index 5.
                for (uint j = CurrentConfig->Zone[i].NumOutput; j-- > 0;)
                {
                    if ((CurrentConfig->Zone[i].CircuitOutputs[j].CircuitOutput & 0xffff) == index)
                        VectorBody.Erase(&CurrentConfig->Zone[i].m_Loads, j, LoadVector.ElementSize);
                }
            }
        }

        /// <summary>
        /// Drops every circuit switch on this index, in every circuit.
        /// </summary>
        unsafe void RemoveCircuitSwitchReferencesForIndex(UInt16 index)
        {
            for (uint i = 0; i < CurrentConfig->NumZones; i++)
            {
                // Visits from the end like the output loop above, but compares the whole switch
                // value with the index, with no masking.
                for (uint j = CurrentConfig->Zone[i].NumCircuitSwitches; j-- > 0;)
                {
                    if (CurrentConfig->Zone[i].CircuitSwitches[j] == index)
                        VectorBody.Erase(&CurrentConfig->Zone[i].controls, j, el.ElementSize);
                }
            }
        }

        // The circuits that switched on the old fluid level signal now switch on the new one.
        void ChangeSignalReferencesToFluidLevelSensorName(UInt16 oldSensor, UInt16 newSensor)
        {
            // All of the work is delegated to ChangeCircuitSwitchReferencesForIndex, with the old
            // and new values in that order.
            ChangeCircuitSwitchReferencesForIndex(oldSensor, newSensor);
        }

        unsafe void CopyAndFixAddressesFromLocalRemoteCircuitsStruct(tAllLocalRemoteCircuits* remoteCircuits)
        {
            // The pointer is handed unchanged to Module1.SetLocalRemoteCircuits, which does all of
            // the work.
            Module1.SetLocalRemoteCircuits(remoteCircuits);
        }
    }
}
