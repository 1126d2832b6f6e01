/*
 * Rebuilds the main window's trees and lists from the unmanaged configuration, each Update method
 * walking one container by index and turning its records into nodes or rows. Tree builders gather
 * root nodes, folding leaves under named group nodes that Group finds or creates, then pass them
 * to FillTree. FillTree swaps the tree's contents in one update, expands it and restores the
 * earlier selection by Tag through FindTag. The circuit detail lists read whichever circuit is
 * selected in their parent list when they run.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    /// <summary>
    /// The lists of the main window, each refilled from the one configuration. Every Tag is an int: a
    /// leaf's Tag is the record's index in its container (the Fathom tree: the controller's dipswitch;
    /// the circuit, category and local/remote lists: the circuit id), a group node's Tag is -1, and a
    /// module on the bus that the configuration lacks (gray) has the module count. The rows of a
    /// circuit's switch, output and logic input lists have no Tag: row i is the circuit's switch or
    /// output i. A refilled tree keeps the selected Tag selected, or selects its first node.
    /// </summary>
    public unsafe partial class frmZoneSystemConfigurationTool : Form
    {
        // Under Mono a details list refilled while its tab page is hidden loses its column headers (the firmware
        // list after a module edit, a circuit's switch list); an update of the list once the page is shown
        // draws them.
        private void ShowListHeaders(object sender, System.EventArgs e)
        {
            // Walks the control tree from the selected page and refreshes each details list it
            // meets with an empty BeginUpdate/EndUpdate pair, which redraws without touching the
            // items.
            void Show(Control parent)
            {
                foreach (Control child in parent.Controls)
                {
                    if (child is ListView list && list.View == View.Details)
                    {
                        list.BeginUpdate();
                        list.EndUpdate();
                    }
                    // Only visible children are searched further, so lists inside hidden panels or
                    // unselected nested pages are left alone.
                    if (child.Visible)
                        Show(child);
                }
            }
            // The sender has to be a TabControl or the cast throws; with no selected tab nothing
            // is refreshed.
            if (((TabControl)sender).SelectedTab != null)
                Show(((TabControl)sender).SelectedTab);
        }

        private void UpdateLvModules()
        {
            List<TreeNode> roots = new List<TreeNode>();
            // Each configured module becomes a leaf under a group named for its module type, so
            // groups appear in the order their first module does.
            for (uint i = 0; i < m_Db->getModuleConfigCount(); i++)
                Group(roots, ModuleTypeInfo.NameOf(m_Db->getModuleConfig(i)->moduleType)).Nodes.Add(Leaf(m_Db->getModuleConfig(i)->getName(), (int)i));
            // Bus modules whose dipswitch has no configuration are added in gray; because they all
            // share the Tag equal to the module count, FillTree reselects whichever gray node
            // FindTag meets first.
            if (chkbShowUnconfiguredModules.Checked)
                foreach (NetworkModule module in Module1.NetworkModules)
                    if (Module1.FindModule(module.Dipswitch) == null)
                        Group(roots, ModuleTypeInfo.NameOf((int)module.Type)).Nodes.Add(new TreeNode(ModuleTypeInfo.NameOf((int)module.Type) + " (" + module.Dipswitch + ")") { Tag = (int)m_Db->getModuleConfigCount(), ForeColor = Color.Gray });
            FillTree(tvModules, roots);
        }

        private void tvModules_AfterSelect(object sender, TreeViewEventArgs e) { UpdateTvModuleDetails(); }

        private void UpdateTvMeters()
        {
            // Both headers are built up front with Tag -1, so they show even when empty; a meter
            // with m_ModuleType 0 goes under DC, any other value under AC.
            List<TreeNode> roots = new List<TreeNode> { Leaf("DC Meters:", -1), Leaf("AC Meters:", -1) };
            for (uint i = 0; i < VectorBody.Size(m_MeterConfigs); i++)
            {
                tZoneMeterConfig* meter = Module1.MeterConfigs_Item(m_MeterConfigs, i);
                roots[meter->m_ModuleType == 0 ? 0 : 1].Nodes.Add(Leaf(Module1.ReadChars(meter->Name, 32u), (int)i));
            }
            FillTree(tvPowerMetering, roots);
            // The add buttons are re-evaluated after every refill.
            btnAddDcMeter.Enabled = enableAddDcMeter();
            btnAddAcMeter.Enabled = enableAddAcMeter();
        }

        /// <summary>
        /// The box's orderings: 0 by name, 1 by the load type of the channel each output drives (grouped, by name),
        /// 2 by module type, then by module (the collapse and expand buttons act on the modules), which can show
        /// each output's fuse rating (bits 21-31 of +36, in tenths of an amp, as the load dialog stores it).
        /// </summary>
        private void UpdateLvLoads()
        {
            // Leaves are built first with their configuration index as Tag, so sorting them keeps
            // each one tied to its record.
            List<TreeNode> roots = new List<TreeNode>();
            List<TreeNode> leaves = new List<TreeNode>();
            for (uint i = 0; i < Module1.DCCircuitConfigs_Count(m_DCCircuitConfigs); i++)
                leaves.Add(Leaf(Module1.ReadChars(Module1.OutputChannelAt(m_DCCircuitConfigs, i)->name, 32u), (int)i));
            // Ordering 2 keeps configuration order; every other index, including none selected,
            // sorts by name, case-insensitive in the current culture.
            if (cbLoadsDisplayOrdering.SelectedIndex != 2)
                leaves.Sort((a, b) => string.Compare(a.Text, b.Text, System.StringComparison.CurrentCultureIgnoreCase));
            foreach (TreeNode leaf in leaves)
            {
                tZoneOutputChannelConfig* output = Module1.OutputChannelAt(m_DCCircuitConfigs, (uint)(int)leaf.Tag);
                // The high byte of outputNumber is the module's dipswitch and the low 16 bits go
                // to FindInput; for example 0x0503 gives dipswitch 5.
                byte dipswitch = (byte)(output->outputNumber >> 8);
                t_available_output* channel = Native.FindInput((ushort)output->outputNumber);
                // Only ordering 1 groups by load type, using the enum name with "_tLoadType"
                // removed, or "Unknown" when no channel matches; ordering 0 and any other index
                // give a flat list.
                if (cbLoadsDisplayOrdering.SelectedIndex == 1)
                    Group(roots, channel != null ? ((_tLoadType)channel->loadType).ToString().Replace("_tLoadType", "") : "Unknown").Nodes.Add(leaf);
                else if (cbLoadsDisplayOrdering.SelectedIndex != 2)
                    roots.Add(leaf);
                else
                    Group(Group(roots, ModuleTypeInfo.NameOf((int)Module1.GetModuleTypeFromDipswitch(dipswitch))).Nodes, GetModuleNameForDipswitch(dipswitch)).Nodes.Add(leaf);
                // The suffix is added after the leaf is placed and the leaves are recreated on
                // each call, so it never piles up; for example 150 in bits 21-31 shows as "
                // (15.0A)".
                if (cbLoadsDisplayOrdering.SelectedIndex == 2 && chkbShowNetFuseRatings.Checked)
                    leaf.Text += " (" + ((output->outputNumber >> 21 & 2047) / 10.0).ToString("F1") + "A)";
            }
            FillTree(tvLoads, roots);
        }

        private void UpdateTvSiChannels()
        {
            List<TreeNode> roots = new List<TreeNode>();
            for (uint i = 0; i < AdChannelList.Size(m_SignalConfigs); i++)
            {
                tZoneAdChannelConfig* signal = Module1.SignalConfigs_Item(m_SignalConfigs, i);
                // Signals are grouped by the name of their module, so modules that share a name
                // share a group.
                Group(roots, GetModuleNameForDipswitch(signal->SiModuleID)).Nodes.Add(Leaf(Module1.ReadChars(signal->name, 32u), (int)i));
            }
            FillTree(tvSignals, roots);
        }

        /// <summary>
        /// Display order 0 lists the circuits by id, any other the configuration's order. Modes are
        /// blue. The selected circuit stays selected.
        /// </summary>
        private void UpdateLvCircuits()
        {
            // The selection is remembered as the boxed circuit id, and Equals compares by value,
            // so the matching new item is reselected; with nothing selected, nothing is
            // reselected.
            object selected = lvCircuits.SelectedItems.Count > 0 ? lvCircuits.SelectedItems[0].Tag : null;
            List<ListViewItem> items = new List<ListViewItem>();
            for (uint i = 0; i < Module1.CircuitConfigs_Count(m_CircuitConfigs); i++)
            {
                tCircuitConfig* circuit = Module1.CircuitConfigs_Item(m_CircuitConfigs, i);
                // Types 1 to 4 count as modes, 0 is standard and any other type is shown as its
                // number.
                bool mode = circuit->circuitType >= 1 && circuit->circuitType <= 4;
                string type = circuit->circuitType == 0 ? "Standard" : mode ? "Mode" : circuit->circuitType.ToString();
                items.Add(new ListViewItem(new[] { circuit->getName(), type, circuit->CircuitId.ToString() }) { Tag = (int)circuit->CircuitId, ForeColor = mode ? Color.Blue : lvCircuits.ForeColor });
            }
            if (cbCircuitDisplayOrder.SelectedIndex == 0)
                items.Sort((a, b) => ((int)a.Tag).CompareTo((int)b.Tag));
            lvCircuits.BeginUpdate();
            lvCircuits.Items.Clear();
            lvCircuits.Items.AddRange(items.ToArray());
            foreach (ListViewItem item in items)
                item.Selected = item.Tag.Equals(selected);
            lvCircuits.EndUpdate();
            UpdateCircuitSettingLists();
        }

        private void UpdateLvCircuitSwitches()
        {
            lvCircuitSwitches.BeginUpdate();
            lvCircuitSwitches.Items.Clear();
            tCircuitConfig* circuit = SelectedCircuit(lvCircuits);
            // The null check in the loop condition leaves the list empty when no circuit is
            // selected.
            for (uint i = 0; circuit != null && i < circuit->NumCircuitSwitches; i++)
            {
                tZoneCommanderConfig* commander = (tZoneCommanderConfig*)Module1.pej(&circuit->controls, i);
                // The high byte of the address picks the module and the low byte is a zero-based
                // channel; 0x0A03 is dipswitch 10, channel "4" when nothing supplies a name.
                ushort address = (ushort)commander->address;
                t_available_output* input = Native.FindInput(address);
                string channel = Module1.ReadChars(commander->name, 32u);
                // The commander's own name wins, then the available input's name, then the
                // one-based channel number.
                if (channel == "")
                    channel = input != null ? Module1.ReadChars(input->name, 32u) : ((address & 0xFF) + 1).ToString();
                // The last column shows the address as four hex digits, for example "0A03".
                lvCircuitSwitches.Items.Add(new ListViewItem(new[] { GetModuleNameForDipswitch((byte)(address >> 8)), channel, m_FrmSwitchModification.FunctionName(commander), address.ToString("X4") }));
            }
            lvCircuitSwitches.EndUpdate();
        }

        private void UpdateLvCircuitOutputs()
        {
            FillCircuitLoads(lvCircuitOutputs, lvCircuits, false);
        }

        // A logic block is a circuit (lvLogicBlocks' Tag is its id); its inputs are the circuit's outputs.
        private void UpdateLvLogicBlockInputs()
        {
            FillCircuitLoads(lvLogicBlockInputs, lvLogicBlocks, true);
        }

        /// <summary>
        /// Panel (the ACMI module) -> contactor (its channel) -> source (a contactor record; the Tag is
        /// its index in m_ACMIContactors).
        /// </summary>
        private void UpdateTvACMIContactors()
        {
            List<TreeNode> roots = new List<TreeNode>();
            for (uint i = 0; i < VectorBody.Size(&Module1.m_ZoneSystem->m_ACMIContactors); i++)
            {
                tCZoneACMIContactorConfig* contactor = Module1.ACMIContactorVectorAt(&Module1.m_ZoneSystem->m_ACMIContactors, i);
                // A contactor's address high byte picks the panel and its low byte the contactor;
                // 0x0401 goes under "Contactor 2" of the panel for dipswitch 4, and records
                // sharing both share the nodes.
                TreeNode panel = Group(roots, GetModuleNameForDipswitch((byte)(contactor->address >> 8)));
                Group(panel.Nodes, "Contactor " + ((contactor->address & 0xFF) + 1)).Nodes.Add(Leaf(Module1.ReadChars(contactor->name, 32u), (int)i));
            }
            FillTree(tvACMIContactors, roots);
        }

        private void UpdateTvUIRelationships()
        {
            List<TreeNode> nodes = new List<TreeNode>();
            for (uint i = 0; i < Module1.afiq(&Module1.coo->m_UIRelationships); i++)
            {
                tUIRelationship* relationship = Module1.afip(&Module1.coo->m_UIRelationships, i);
                // Each relationship becomes one flat leaf reading "parent - child".
                nodes.Add(Leaf(UIItemName(relationship->family, relationship->product) + " - " + UIItemName(relationship->child_family, relationship->child_product), (int)i));
            }
            FillTree(tvEmpowerUIAssociations, nodes);
        }

        // Each display category with the standard circuits in it (a mode keeps an icon, not categories).
        private void UpdateTvUICategories()
        {
            List<TreeNode> roots = new List<TreeNode>();
            // Bits below the built-in name count use those names; the next five bits map to
            // applicationCategory 0 to 4, so with eight built-in names bit 10 gives user category
            // 2.
            for (int bit = 0; bit < frmDisplayOptions.s_CategoryNames.Length + 5; bit++)
            {
                int user = bit - frmDisplayOptions.s_CategoryNames.Length;
                TreeNode category = Leaf(user < 0 ? frmDisplayOptions.s_CategoryNames[bit] : JalneLorConfiguration.Instance.applicationCategory[user].name, -1);
                for (uint i = 0; i < Module1.CircuitCount(); i++)
                    if (Module1.CircuitAt(i)->circuitType == (int)enum_bec.bec_standard && (Module1.CircuitAt(i)->displayCategories & (1 << bit)) != 0)
                        category.Nodes.Add(Leaf(Module1.CircuitAt(i)->getName(), Module1.CircuitAt(i)->id));
                // Categories with no circuits are left out.
                if (category.Nodes.Count > 0)
                    roots.Add(category);
            }
            FillTree(tvEmpowerUICategories, roots);
        }

        private void UpdateTvUILocalRemoteCircuits()
        {
            // A circuit flagged both local and remote appears under both headers with the same
            // Tag, so FindTag restores the one under Local.
            List<TreeNode> roots = new List<TreeNode> { Leaf("Local Control:", -1), Leaf("Remote Control:", -1) };
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_LocalRemoteCircuits); i++)
            {
                tLocalRemoteCircuit* circuit = Module1.LocalRemoteCircuitAt(&Module1.coo->m_LocalRemoteCircuits, i);
                if (circuit->local != 0)
                    roots[0].Nodes.Add(Leaf(UIItemName(Module1.k_circuit_family, circuit->circuitId), circuit->circuitId));
                if (circuit->remote != 0)
                    roots[1].Nodes.Add(Leaf(UIItemName(Module1.k_circuit_family, circuit->circuitId), circuit->circuitId));
            }
            FillTree(tvLocalRemoteCircuitControl, roots);
        }

        private void UpdateTvPgnSwitches()
        {
            FillTree(tvPGNSwitching, NamedRecords(&Module1.m_ZoneSystem->m_PGNSwitches, PGNSwitchVector.ElementSize));
        }

        private void UpdateTvTODSwitches()
        {
            FillTree(tvTimeOfDaySwitching, NamedRecords(&Module1.m_ZoneSystem->m_TODSwitchConfigs, TODSwitchVector.ElementSize));
        }

        private void UpdateTvTyrePressure()
        {
            FillTree(tvTyrePressure, NamedRecords(&Module1.coo->m_TyrePressures, TyrePressureVector.ElementSize));
        }

        private void UpdateTvWipers()
        {
            FillTree(tvWipers, NamedRecords(&Module1.coo->m_WiperControls, WiperVector.ElementSize));
        }

        private void UpdateTvFathomGenerators()
        {
            List<TreeNode> nodes = new List<TreeNode>();
            // Here the Tag is the controller's dipswitch rather than a list index.
            for (uint i = 0; i < CurrentConfig->NumFathomConfigureds; i++)
                nodes.Add(Leaf(GetModuleNameForDipswitch(CurrentConfig->Fathom[i].DipSwitch), CurrentConfig->Fathom[i].DipSwitch));
            FillTree(tvFathomGenerators, nodes);
        }

        private void UpdateConfigInfo()
        {
            lblSystemConfigId.Text = "Config Id: " + Module1.coo->m_ConfigId;
        }

        private TreeNode GetSequentialCommanderNode(uint switchIndex)
        {
            return Module1.GetSequentialCommanderNode(switchIndex);
        }

        private void FillCircuitLoads(ListView list, ListView circuits, bool logicInputs)
        {
            list.BeginUpdate();
            list.Items.Clear();
            tCircuitConfig* circuit = SelectedCircuit(circuits);
            // No selected circuit leaves the list empty.
            for (uint i = 0; circuit != null && i < circuit->NumOutput; i++)
            {
                tZoneCircuitOutputConfig* load = Module1.LoadVectorAt(&circuit->m_Loads, i);
                ushort address = (ushort)load->CircuitOutput;
                // The low 10 bits hold the level in tenths of a percent: 755 shows as "75.5%" for
                // an output, while any nonzero level shows "On" for a logic input.
                int level = load->m_VoltageData & 0x3FF;
                string state = logicInputs ? (level != 0 ? "On" : "Off") : (level / 10.0).ToString("F1") + "%";
                list.Items.Add(new ListViewItem(new[] { logicInputs ? LogicInputName(load) : GetLoadName(address), state, GetModuleNameForDipswitch((byte)(address >> 8)), ((address & 0xFF) + 1).ToString() }));
            }
            list.EndUpdate();
        }

        // A logic input's name as its dialog shows it: the first source of the input types (load or signal
        // input) with its address, else the load's name.
        private string LogicInputName(tZoneCircuitOutputConfig* input)
        {
            // The available-input table is allocated for this lookup and disposed once the search
            // ends; the name has already been read out as a managed string by then.
            t_all_available_logic_inputs* all = t_all_available_logic_inputs.Create();
            modGlobalAI.AllocAvailableLogicInputs(all, input, null);
            string name = null;
            // The name == null conditions stop both loops at the first channel whose configuration
            // id matches.
            for (uint g = 0; name == null && g < all->size(); g++)
                for (uint i = 0; name == null && i < all->at(g)->m_logic_channels.size(); i++)
                    if (all->at(g)->m_logic_channels.at(i)->configurationID == CircuitOutputConfig.GET_COI(input))
                        name = Module1.ReadChars(all->at(g)->m_logic_channels.at(i)->name, 32u);
            all->Dispose();
            // With no matching source, the load's name is looked up by the input's configuration
            // id.
            return name ?? GetLoadName((ushort)CircuitOutputConfig.GET_COI(input));
        }

        private static string UIItemName(byte family, int product)
        {
            tCircuitConfig* circuit = Module1.FindCircuit((ushort)product);
            // The display family always reads "Display" whatever the product; otherwise the
            // circuit's name, or "Circuit N" when no circuit has that id.
            return family == Module1.k_display_family ? "Display" : circuit != null ? circuit->getName() : "Circuit " + product;
        }

        // The records of a container whose name is at +1, by index.
        private static List<TreeNode> NamedRecords(void* records, int elementSize)
        {
            List<TreeNode> nodes = new List<TreeNode>();
            for (uint i = 0; i < VectorBody.Size(records); i++)
                nodes.Add(Leaf(Module1.ReadChars((sbyte*)VectorBody.At(records, i, elementSize) + 1, 32u), (int)i));
            return nodes;
        }

        private static TreeNode Leaf(string text, int tag)
        {
            return new TreeNode(text) { Tag = tag };
        }

        private static TreeNode Group(IList nodes, string text)
        {
            // Only group nodes (Tag -1) with the same text are reused, so a leaf with matching
            // text never takes in children; every node's Tag must be an int for the cast.
            foreach (TreeNode node in nodes)
                if (node.Text == text && (int)node.Tag == -1)
                    return node;
            // A missing group is appended, so groups keep the order in which they were first asked
            // for.
            TreeNode group = Leaf(text, -1);
            nodes.Add(group);
            return group;
        }

        private static TreeNode FindTag(TreeNodeCollection nodes, int tag)
        {
            foreach (TreeNode node in nodes)
            {
                // Depth-first and in order, returning the first node whose Tag matches.
                TreeNode found = (int)node.Tag == tag ? node : FindTag(node.Nodes, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static void FillTree(TreeView tree, List<TreeNode> roots)
        {
            // -1 stands for no selection, so a selected group node is not restored and the first
            // node is chosen instead.
            int selected = tree.SelectedNode != null ? (int)tree.SelectedNode.Tag : -1;
            tree.BeginUpdate();
            tree.Nodes.Clear();
            tree.Nodes.AddRange(roots.ToArray());
            tree.ExpandAll();
            // If the old Tag is gone, the first root is selected, or nothing when the tree is
            // empty.
            tree.SelectedNode = (selected != -1 ? FindTag(tree.Nodes, selected) : null) ?? (tree.Nodes.Count > 0 ? tree.Nodes[0] : null);
            tree.SelectedNode?.EnsureVisible();
            tree.EndUpdate();
        }
    }
}
