/*
 * Exercises the add, edit and remove buttons on the main window's auxiliary pages. Each test
 * resets the configuration and runs its steps inside the callback, with the main window open.
 * Dialogs that a click opens are answered by Ui.WhenShown handlers registered just before the
 * click. Results are read from the page's tree views and from Module1 records, captured into
 * locals inside the callback, and asserted after it returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class AuxiliaryTabTests
    {
        // The main window on a new configuration, from an empty one.
        private static void OnNewConfiguration(Action<Form> act)
        {
            // The reset comes before the window is built, so every test starts from an empty
            // configuration and acts only through act.
            Module1.NewConfiguration();
            Ui.OnNewConfiguration(act);
        }

        /// <summary>
        /// Finds the named button on whichever page holds it and clicks it in code, so the page's
        /// own click handler runs.
        /// </summary>
        private static void Click(Form form, string name) => Ui.OnItsPage(form, name).PerformClick();

        /// <summary>
        /// Adds a module with no channels, of type IOM44 unless another type is given.
        /// </summary>
        private static void AddModule(byte dipswitch, string name, tModuleType type = tModuleType.eM_IOM44)
        {
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = (int)type };
            Module1.WriteChars(name, module.name, 32u);
            Module1.AddModule(&module);
        }

        /// <summary>
        /// Prepares the next T dialog to receive name in cbName and to close with button, which is
        /// OK by default.
        /// </summary>
        private static void AnswerName<T>(string name, string button = "OK") where T : Form
        {
            Ui.WhenShown<T>(d => { Ui.Get<ComboBox>(d, "cbName").Text = name; Ui.Press(d, button); });
        }

        /// <summary>
        /// Returns the text of the tree's first node, or null when the tree is empty, so a removal
        /// shows up as null.
        /// </summary>
        private static string FirstNode(Form form, string tree)
        {
            TreeView view = Ui.Get<TreeView>(form, tree);
            return view.Nodes.Count == 0 ? null : view.Nodes[0].Text;
        }

        [Fact]
        public void UIRelationshipIsAddedEditedAndRemovedThroughItsButtons()
        {
            // removed starts as "" rather than null, so Assert.Null proves the callback reached
            // the removal.
            string added = null, edited = null, removed = "";
            OnNewConfiguration(f =>
            {
                foreach (string name in new[] { "Cabin", "Deck" })
                {
                    // The circuits are added after the window opens; the relationship dialog still
                    // lists them.
                    tCircuitConfig* circuit = Module1.NewCircuitConfig();
                    circuit->nameLength = (sbyte)Module1.WriteChars(name, circuit->name, 32u);
                    Module1.AddCircuit(circuit);
                    Module1.ooe(circuit, 1u);
                }
                // Indices 1 and 2 are expected to give Cabin and Deck. Index 3, used in the edit,
                // gives "Display" in the secondary list.
                Ui.WhenShown<frmUIRelationship>(d => { Ui.Get<ComboBox>(d, "cbPrimaryItem").SelectedIndex = 1; Ui.Get<ComboBox>(d, "cbSecondaryItem").SelectedIndex = 2; Ui.Press(d, "OK"); });
                Click(f, "btnAddUIRelationship");
                added = FirstNode(f, "tvEmpowerUIAssociations");
                Ui.WhenShown<frmUIRelationship>(d => { Ui.Get<ComboBox>(d, "cbSecondaryItem").SelectedIndex = 3; Ui.Press(d, "OK"); });
                Click(f, "btnEditUIRelationship");
                edited = FirstNode(f, "tvEmpowerUIAssociations");
                Click(f, "btnRemoveUIRelationships");
                removed = FirstNode(f, "tvEmpowerUIAssociations");
            });
            Assert.Equal("Cabin - Deck", added);
            Assert.Equal("Cabin - Display", edited);
            Assert.Null(removed);
            // Module1.afiq on the relationship vector is expected to give 0 once the node has been
            // removed.
            Assert.Equal(0u, Module1.afiq(&Module1.coo->m_UIRelationships));
        }

        [Fact]
        public void InverterChargerIsAddedAsAModuleOfItsType()
        {
            string listed = null;
            OnNewConfiguration(f =>
            {
                // A single OK both adds a module of type BMK25 and a record at offset 552 that is
                // found by that module's dipswitch.
                Ui.WhenShown<frmMBInverterCharger>(d => { Ui.Get<ComboBox>(d, "cbInverterChargerName").Text = "Inverter"; Ui.Press(d, "OK"); });
                Click(f, "btnAddInverterCharger");
                listed = FirstNode(f, "tvConfiguredInverterChargers");
            });
            Assert.Equal("Inverter", listed);
            Assert.Equal((int)tModuleType.BMK25, Module1.ModuleAt(0)->moduleType);
            // The dipswitch comes from module 0, the module the OK just added.
            Assert.True(Module1.FindRecord(552, 8, Module1.ModuleAt(0)->dipswitch, true) != null);
        }

        [Fact]
        public void SwitchesAreAddedOnlyOnOK()
        {
            string pgn = "", tod = null;
            OnNewConfiguration(f =>
            {
                AddModule(3, "Helm");
                // Cancel on the PGN dialog must leave both the tree and m_PGNSwitches empty. pgn
                // starts as "", so a null result shows the tree was actually read.
                Ui.WhenShown<frmPGNSwitching>(d => Ui.Press(d, "Cancel"));
                Click(f, "btnAddPGNSwitching");
                pgn = FirstNode(f, "tvPGNSwitching");
                AnswerName<frmTODSwitchConfig>("Deck timer");
                Click(f, "btnAddTimeOfDaySwitching");
                tod = FirstNode(f, "tvTimeOfDaySwitching");
            });
            Assert.Null(pgn);
            Assert.Equal(0u, std.VectorBody.Size(&Module1.m_ZoneSystem->m_PGNSwitches));
            Assert.Equal("Deck timer", tod);
        }

        [Fact]
        public void LevelControlIsAddedEditedAndRemovedThroughItsButtons()
        {
            string added = null, edited = null, removed = "";
            OnNewConfiguration(f =>
            {
                AnswerName<frmLevelControl>("Bow");
                Click(f, "btnAddLevelControl");
                added = FirstNode(f, "tvLevelControl");
                AnswerName<frmLevelControl>("Stern");
                Click(f, "btnEditLevelControl");
                edited = FirstNode(f, "tvLevelControl");
                Click(f, "btnRemoveLevelControl");
                removed = FirstNode(f, "tvLevelControl");
            });
            Assert.Equal("Bow", added);
            Assert.Equal("Stern", edited);
            Assert.Null(removed);
        }

        // An HVAC is two records, its output channel and its settings, both added by one OK.
        [Fact]
        public void DometicHVACIsAddedAsItsOutputAndSettings()
        {
            string added = null, removed = "";
            ushort address = 0;
            OnNewConfiguration(f =>
            {
                AddModule(3, "Helm");
                // Index 0 picks Helm, the only module, at dipswitch 3.
                Ui.WhenShown<frmDometicHVAC>(d => { Ui.Get<ComboBox>(d, "cbModules").SelectedIndex = 0; Ui.Get<ComboBox>(d, "cbName").Text = "Saloon"; Ui.Press(d, "OK"); });
                Click(f, "btnAddDometicHVAC");
                added = FirstNode(f, "tvDometicHVACs");
                // The node's Tag holds the HVAC output address as an int; 0x300 puts dipswitch 3
                // in the high byte.
                address = (ushort)(int)Ui.Get<TreeView>(f, "tvDometicHVACs").Nodes[0].Tag;
                // Before removal, the settings record at offset 696 is found by that address.
                // After removal, neither the record at 376 nor the one at 696 is found.
                Assert.True(Module1.FindRecord(696, 36, address, true) != null);
                Click(f, "btnRemoveDometicHVAC");
                removed = FirstNode(f, "tvDometicHVACs");
            });
            Assert.Equal("Saloon", added);
            Assert.Equal(0x300, address);
            Assert.Null(removed);
            Assert.True(Module1.FindRecord(376, 36, address, true) == null && Module1.FindRecord(696, 36, address, true) == null);
        }

        // A new HVAC is offered only slots where no other output lies, and Edit opens on the HVAC's own output though
        // a water maker (as an older file may hold) has the same address.
        [Fact]
        public void DometicHVACTakesAFreeSlotAndEditOpensOnItsOwnOutput()
        {
            string edited = null;
            int added = 0;
            OnNewConfiguration(f =>
            {
                AddModule(3, "Helm");
                foreach (string name in new[] { "Watermaker", "Cabin AC" })
                {
                    // Both outputs share 0x0300. Bits 9 to 12 of cfgPriority tell them apart: 3
                    // for the water maker and 4 for the HVAC output.
                    tZoneOutputChannelConfig output = new tZoneOutputChannelConfig { outputNumber = 0x0300, cfgPriority = (name == "Watermaker" ? 3 : 4) << 9 };
                    output.nameLength = (sbyte)Module1.WriteChars(name, output.name, 32u);
                    Module1.AddRecord(376, &output);
                }
                // An HVAC settings record also at 0x0300 marks that slot as taken.
                tDometicHvacConfig hvac = new tDometicHvacConfig { address = 0x0300 };
                Module1.AddRecord(696, &hvac);
                Ui.WhenShown<frmDometicHVAC>(d => { Ui.Get<ComboBox>(d, "cbModules").SelectedIndex = 0; Ui.Get<ComboBox>(d, "cbName").Text = "Saloon"; Ui.Press(d, "OK"); });
                Click(f, "btnAddDometicHVAC");
                TreeView hvacs = Ui.Get<TreeView>(f, "tvDometicHVACs");
                // Single also proves that the name and the Tag each appear only once in the tree.
                added = (int)hvacs.Nodes.Cast<TreeNode>().Single(n => n.Text == "Saloon").Tag;
                // The node is selected by Tag, so Edit opens the existing HVAC. It must show
                // "Cabin AC", not "Watermaker", even though both share the address.
                hvacs.SelectedNode = hvacs.Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == 0x0300);
                Ui.WhenShown<frmDometicHVAC>(d => { edited = Ui.Get<ComboBox>(d, "cbName").Text; Ui.Press(d, "Cancel"); });
                Click(f, "btnEditDometicHVAC");
            });
            // With 0x0300 taken, Saloon is expected at 0x0304.
            Assert.Equal(0x0304, added);
            Assert.Equal("Cabin AC", edited);
        }

        // A wiper whose interface has no park input adds its motor output and no nameless SI channel.
        [Fact]
        public void WiperAddsNoChannelTheDialogGaveNoAddress()
        {
            // signals starts at 1, so the 0 asserted below has to come from the read inside the
            // callback.
            uint outputs = 0, signals = 1;
            OnNewConfiguration(f =>
            {
                tModuleConfig module = new tModuleConfig { dipswitch = 5, moduleType = (int)tModuleType.eModuleType_Control };
                Module1.WriteChars("Bridge", module.name, 32u);
                // The module's only channel is the motor output at 0x0501, with no park input.
                t_available_output motor = new t_available_output { logicAddress = 1, channelAddress = 0x0501 };
                Module1.WriteChars("Output 1", motor.name, 32u);
                // The channel goes onto the stored module that AddModule returns.
                std.VectorBody.PushBack(&Module1.AddModule(&module)->channels, &motor, std.sc.ElementSize);
                Ui.WhenShown<frmWiperControl>(d => { Ui.Get<ComboBox>(d, "cbName").Text = "Port wiper"; Ui.Get<ComboBox>(d, "cbChannels").SelectedIndex = 0; Ui.Press(d, "OK"); });
                Click(f, "btnAddWiper");
                outputs = std.VectorBody.Size(&Module1.coo->m_OutputChannels);
                signals = std.VectorBody.Size(&Module1.coo->m_AdChannels);
            });
            Assert.Equal(1u, outputs);
            Assert.Equal(0u, signals);
        }

        // Each new Fathom generator takes a control interface that no other one has, and the list names it by it; with
        // none left, Add says so (its OK) and adds nothing.
        [Fact]
        public void FathomGeneratorsAreListedByTheirOwnModules()
        {
            string listed = null;
            OnNewConfiguration(f =>
            {
                AddModule(3, "Helm");
                AddModule(7, "Port engine room", tModuleType.eModuleType_Control);
                AddModule(8, "Stbd engine room", tModuleType.eModuleType_Control);
                // There are three clicks but only two control interfaces. Two clicks add a
                // generator; the third finds none left and shows a message. The Form handler
                // presses OK on whichever dialog appears.
                for (int i = 0; i < 3; i++)
                {
                    Ui.WhenShown<Form>(d => Ui.Press(d, "OK"));
                    Click(f, "btnAddFathomGenerator");
                }
                // Each entry is the node text and its Tag, joined by commas. The expected text has
                // upper-case module names with dipswitches 7 and 8, no third entry and no Helm,
                // which is an IOM44.
                listed = string.Join(",", Ui.Get<TreeView>(f, "tvFathomGenerators").Nodes.Cast<TreeNode>().Select(n => n.Text + " " + n.Tag));
            });
            Assert.Equal("PORT ENGINE ROOM 7,STBD ENGINE ROOM 8", listed);
        }
    }
}
