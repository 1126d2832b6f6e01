/*
 * Exercises the main window's configuration tabs: each test starts a new configuration, seeds any
 * modules or records it needs, selects a tab page and presses its Add, Edit and Delete buttons
 * with the dialogs answered. After each step the tab's tree or list is read back as a comma-joined
 * string, and some steps also check the stored record through Module1. OnPage wraps the window's
 * lifetime, and Press pairs a button with the answer for the dialog it opens. Leaves and Rows
 * flatten trees and lists, and SelectLeaf and SelectRow set the selection that Edit and Delete act
 * on.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// The main tabs' Add, Edit and Delete buttons, pressed in the main window with their dialogs answered:
    /// each works on the one configuration and refills its list.
    /// </summary>
    public unsafe partial class MainWindowTabTests
    {
        // Shows the main window, starts a new configuration through its New button, adds what setup adds and
        // runs the steps on this page of the configuration tab; closing then asks to save the named configuration: No.
        private static void OnPage(int page, Action setup, Action<Form> steps) => Ui.OnNewConfiguration(f =>
        {
            // setup runs before the tab page is selected, so the seeded modules and records exist
            // by the time the page is shown.
            setup();
            Ui.Get<TabControl>(f, "tcSystemConfigurationTool").SelectedIndex = page;
            steps(f);
        });

        // Presses a button of the main window and answers the dialog it opens.
        private static void Press<T>(Form main, string button, Action<T> answer) where T : Form
        {
            Ui.WhenShown<T>(answer);
            Ui.Get<Button>(main, button).PerformClick();
        }

        /// <summary>
        /// Flattens a tree to its leaf texts in depth-first order, joined by commas. A node with
        /// children is replaced by its children's joined leaves, and empty texts and texts ending
        /// in ':' are dropped, so a branch whose leaves are all dropped adds nothing. An empty tree
        /// gives ''; a lone root 'Helm' gives 'Helm'.
        /// </summary>
        private static string Leaves(Form main, string tree)
        {
            string Of(TreeNodeCollection nodes) => string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Nodes.Count > 0 ? Of(n.Nodes) : n.Text).Where(t => t != "" && !t.EndsWith(":")));
            return Of(Ui.Get<TreeView>(main, tree).Nodes);
        }

        /// <summary>
        /// Selects the first childless node, in depth-first order, whose text matches exactly. If
        /// no node matches, Find returns null and the tree's selection is set to null.
        /// </summary>
        private static void SelectLeaf(Form main, string tree, string text)
        {
            TreeNode Find(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().Select(n => n.Text == text && n.Nodes.Count == 0 ? n : Find(n.Nodes)).FirstOrDefault(n => n != null);
            Ui.Get<TreeView>(main, tree).SelectedNode = Find(Ui.Get<TreeView>(main, tree).Nodes);
        }

        /// <summary>
        /// Joins the first-column text of every item with commas; an empty list gives ''.
        /// </summary>
        private static string Rows(Form main, string list) => string.Join(",", Ui.Get<ListView>(main, list).Items.Cast<ListViewItem>().Select(i => i.Text));

        /// <summary>
        /// The index is not checked here, so a row that does not exist throws.
        /// </summary>
        private static void SelectRow(Form main, string list, int row) => Ui.Get<ListView>(main, list).Items[row].Selected = true;

        // A module with one channel entry per address.
        private static void AddModule(byte dipswitch, tModuleType type, string name, params int[] channels)
        {
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = (int)type };
            Module1.WriteChars(name, module.name, 32u);
            foreach (int address in channels)
            {
                // Each address serves as both channel and logic address, with the logic address
                // taking its low 16 bits. The channel name is 'Input ' plus the low byte, so
                // 0x0302 gives 'Input 2'.
                t_available_output channel = new t_available_output { channelAddress = address, logicAddress = (ushort)address, inputType = 11, loadType = (int)_tLoadType._tLoadTypeLighting, ratingX10 = 150 };
                Module1.WriteChars("Input " + (address & 0xFF), channel.name, 32u);
                std.VectorBody.PushBack(&module.channels, &channel, std.sc.ElementSize);
            }
            Module1.AddModule(&module);
            std.VectorBody.Clear(&module.channels);
        }

        [Fact]
        public void ModulesTabAddsEditsAndDeletesAModule()
        {
            Module1.NewConfiguration();
            // Page 0 is the modules tab. No setup is needed because the module is added through
            // its dialog.
            OnPage(0, () => { }, main =>
            {
                Press<frmModuleModification>(main, "btnAddModule", f =>
                {
                    Ui.Get<TextBox>(f, "tbModuleName").Text = "Helm";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Helm", Leaves(main, "tvModules"));
                SelectLeaf(main, "tvModules", "Helm");
                // With only a name typed, the detail tree is expected to list the DC Output Module
                // type.
                Assert.Contains("Module Type: DC Output Module", Leaves(main, "tvModuleDetails"));
                Press<frmModuleModification>(main, "btnEditModule", f =>
                {
                    Ui.Get<TextBox>(f, "tbModuleName").Text = "Bridge";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Bridge", Leaves(main, "tvModules"));
                Assert.Equal("Bridge", Module1.ModuleAt(0)->getName());
                SelectLeaf(main, "tvModules", "Bridge");
                Ui.Get<Button>(main, "btnRemoveModule").PerformClick();
                Assert.Equal("", Leaves(main, "tvModules"));
            });
            // Checked after the window has closed, which shows the removal reached the
            // configuration and not just the tree.
            Assert.Equal(0u, Module1.ModuleCount());
        }

        [Fact]
        public void MetersTabAddsEditsAndDeletesAnAcMeter()
        {
            Module1.NewConfiguration();
            // The test asserts that the AC meter Add button is enabled with this RCOM module in
            // place.
            OnPage(1, () => AddModule(5, tModuleType.RCOM, "Mains"), main =>
            {
                Assert.True(Ui.Get<Button>(main, "btnAddAcMeter").Enabled);
                Press<frmACMeterMain>(main, "btnAddAcMeter", f =>
                {
                    Ui.Get<ComboBox>(f, "cbMeterName").Text = "Shore";
                    // Inside the meter dialog, the alarm/switch sub-dialog is answered with amp
                    // units before its button is pressed.
                    Ui.WhenShown<frmACMeterAlarmSwitchSettings>(a => { Ui.Get<RadioButton>(a, "rbPowerUnitsA").Checked = true; Ui.Press(a, "OK"); });
                    Ui.Press(f, "Alarm/Switch Settings");
                    Ui.Press(f, "OK");
                });
                // A new meter has no nominal voltage yet; its thresholds show in amps all the same.
                Press<frmACMeterMain>(main, "btnAddAcMeter", f =>
                {
                    Ui.Get<ComboBox>(f, "cbMeterName").Text = "Generator";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Shore,Generator", Leaves(main, "tvPowerMetering"));
                // The first stored meter is expected with m_ModuleType 1.
                Assert.Equal(1, Module1.MeterConfigs_Item(&Module1.m_ZoneSystem->m_ZoneMeters, 0u)->m_ModuleType);
                SelectLeaf(main, "tvPowerMetering", "Shore");
                Press<frmACMeterMain>(main, "btnEditMeter", f =>
                {
                    Ui.Get<ComboBox>(f, "cbMeterName").Text = "Shore power";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Shore power,Generator", Leaves(main, "tvPowerMetering"));
                SelectLeaf(main, "tvPowerMetering", "Shore power");
                Ui.Get<Button>(main, "btnRemoveMeter").PerformClick();
                // Removing 'Shore power' leaves only 'Generator'.
                Assert.Equal("Generator", Leaves(main, "tvPowerMetering"));
            });
        }

        [Fact]
        public void LoadsTabAddsOnlyOnOkThenEditsAndDeletesALoad()
        {
            Module1.NewConfiguration();
            OnPage(2, () => AddModule(3, tModuleType.eM_DCM44, "Helm", 0x0301, 0x0302), main =>
            {
                // Cancel on a new load must add nothing, so the tree stays ''.
                Press<frmOutputModification>(main, "btnNewOutput", f => Ui.Press(f, "Cancel"));
                Assert.Equal("", Leaves(main, "tvLoads"));
                Press<frmOutputModification>(main, "btnNewOutput", f =>
                {
                    Ui.Get<ComboBox>(f, "cbOutputName").Text = "Deck";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Deck", Leaves(main, "tvLoads"));
                // The new load's output number is expected to carry the module's dipswitch in its
                // high byte: 0x0301 >> 8 & 0xFF = 3.
                Assert.Equal(3, (Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, 0u)->outputNumber >> 8) & 0xFF);
                SelectLeaf(main, "tvLoads", "Deck");
                Press<frmOutputModification>(main, "btnEditOutput", f =>
                {
                    Ui.Get<ComboBox>(f, "cbOutputName").Text = "Deck lights";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Deck lights", Leaves(main, "tvLoads"));
                SelectLeaf(main, "tvLoads", "Deck lights");
                Ui.Get<Button>(main, "btnDeleteOutput").PerformClick();
                Assert.Equal("", Leaves(main, "tvLoads"));
            });
        }

        [Fact]
        public void SiChannelsTabAddsEditsAndDeletesAChannel()
        {
            Module1.NewConfiguration();
            // Module 2 offers channels 0x0201 and 0x0202, and the new signal channel is expected
            // on the first, 0x0201.
            OnPage(3, () => AddModule(2, tModuleType.eM_IOM44, "Engine Room", 0x0201, 0x0202), main =>
            {
                Press<frmAdChannelModification>(main, "btnNewSiChannel", f =>
                {
                    Ui.Get<TextBox>(f, "tbChannelName").Text = "Bilge";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Bilge", Leaves(main, "tvSignals"));
                Assert.Equal(0x0201, Module1.SignalConfigs_Item(&Module1.coo->m_AdChannels, 0u)->Address);
                SelectLeaf(main, "tvSignals", "Bilge");
                Press<frmAdChannelModification>(main, "btnEditSiChannel", f =>
                {
                    Ui.Get<TextBox>(f, "tbChannelName").Text = "Bilge pump";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Bilge pump", Leaves(main, "tvSignals"));
                SelectLeaf(main, "tvSignals", "Bilge pump");
                Ui.Get<Button>(main, "btnRemoveSiChannel").PerformClick();
                Assert.Equal("", Leaves(main, "tvSignals"));
            });
        }

        [Fact]
        public void CircuitsTabAddsACircuitWithASwitchAndAnOutputThenEditsAndDeletesThem()
        {
            Module1.NewConfiguration();
            OnPage(4, () =>
            {
                // A switch module with channels 0x0500 and 0x0501 is seeded, plus the output
                // 'Anchor light' at 0x0301, whose name length is set from WriteChars' return
                // value.
                AddModule(5, (tModuleType)11, "Helm switches", 0x0500, 0x0501);
                tZoneOutputChannelConfig output = new tZoneOutputChannelConfig { outputNumber = 0x0301 };
                output.nameLength = (sbyte)Module1.WriteChars("Anchor light", output.name, 32u);
                Module1.AddRecord(376, &output);
            }, main =>
            {
                // Cancel on a new circuit must leave the circuit list empty.
                Press<frmCircuitModification>(main, "btnAddCircuit", f => Ui.Press(f, "Cancel"));
                Assert.Equal("", Rows(main, "lvCircuits"));
                Press<frmCircuitModification>(main, "btnAddCircuit", f =>
                {
                    Ui.Get<ComboBox>(f, "cbCircuitName").Text = "Deck lights";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Deck lights", Rows(main, "lvCircuits"));
                SelectRow(main, "lvCircuits", 0);
                // With circuit row 0 selected, the switch and output dialogs are accepted exactly
                // as they open. The next lines expect them to have picked the seeded module and
                // output.
                Press<frmSwitchModification>(main, "btnNewCircuitSwitch", f => Ui.Press(f, "OK"));
                Press<frmCircuitOutputModification>(main, "btnAddCircuitOutput", f => Ui.Press(f, "OK"));
                // The switch list is expected to show the module name in upper case.
                Assert.Equal("HELM SWITCHES", Rows(main, "lvCircuitSwitches"));
                Assert.Equal("Anchor light", Rows(main, "lvCircuitOutputs"));
                // The circuit's first load is expected to hold output 0x0301 in its low 16 bits.
                Assert.Equal(0x0301, Module1.LoadVectorAt(&Module1.CircuitAt(0)->m_Loads, 0u)->CircuitOutput & 0xFFFF);
                Press<frmCircuitModification>(main, "btnEditCircuit", f =>
                {
                    Ui.Get<ComboBox>(f, "cbCircuitName").Text = "Deck floods";
                    Ui.Press(f, "OK");
                });
                Assert.Equal("Deck floods", Rows(main, "lvCircuits"));
                SelectRow(main, "lvCircuitSwitches", 0);
                Ui.Get<Button>(main, "btnRemoveCircuitSwitch").PerformClick();
                SelectRow(main, "lvCircuitOutputs", 0);
                Ui.Get<Button>(main, "btnRemoveCircuitOutput").PerformClick();
                // When both lists are empty, the two joined strings give just '|'.
                Assert.Equal("|", Rows(main, "lvCircuitSwitches") + "|" + Rows(main, "lvCircuitOutputs"));
                Ui.Get<Button>(main, "btnRemoveCircuit").PerformClick();
                Assert.Equal("", Rows(main, "lvCircuits"));
            });
            // Checked after the window has closed: no circuit remains in the configuration.
            Assert.Equal(0u, Module1.CircuitCount());
        }

        [Fact]
        public void LogicBlocksTabAddsABlockWithAnInputThenEditsAndDeletesIt()
        {
            Module1.NewConfiguration();
            // Page 7 is the logic block tab.
            OnPage(7, () =>
            {
                AddModule(7, (tModuleType)40, "Logic module", 0x0700, 0x0701);
                tZoneAdChannelConfig channel = new tZoneAdChannelConfig { zone_id = 0x0904 };
                // The signal's zone_id 0x0904 is the value later expected as the block input's
                // load.
                channel.nameLength = (byte)Module1.WriteChars("Float switch", channel.name, 32u);
                Module1.AddRecord(396, &channel);
            }, main =>
            {
                Press<frmLogicBlockModification>(main, "btnAddLogicBlock", f =>
                {
                    Ui.Get<ComboBox>(f, "cbLogicBlockName").Text = "Pump interlock";
                    // Severity index 1 is expected to set bit 0x200000 of the block's feedbackCmd,
                    // and index 0 on edit to clear it again.
                    Ui.Get<ComboBox>(f, "cbAlarmSeverity").SelectedIndex = 1;
                    Ui.Press(f, "OK");
                });
                // The new block is stored as output channel 0 under the block's name.
                Assert.Equal(0x200000, Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, 0u)->feedbackCmd & 0x200000);
                // Joins row 0's name and type columns; a new block is expected to show type AND.
                Assert.Equal("Pump interlock AND", string.Join(" ", Ui.Get<ListView>(main, "lvLogicBlocks").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
                Assert.Equal("Pump interlock", Module1.ReadChars(Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, 0u)->name, 32u));
                SelectRow(main, "lvLogicBlocks", 0);
                Press<frmLogicInputModification>(main, "btnAddLogicBlockInput", f =>
                {
                    Ui.Get<ComboBox>(f, "cbLogicInputType").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbLogicInputChannels").SelectedIndex = 0;
                    Ui.Press(f, "OK");
                });
                Assert.Single(Ui.Get<ListView>(main, "lvLogicBlockInputs").Items);
                // The input is expected as load 0 of circuit 0, with 0x0904 in its low 16 bits, so
                // the block also counts as a circuit.
                Assert.Equal(0x0904, Module1.LoadVectorAt(&Module1.CircuitAt(0)->m_Loads, 0u)->CircuitOutput & 0xFFFF);
                Press<frmLogicBlockModification>(main, "btnEditLogicBlock", f =>
                {
                    Ui.Get<ComboBox>(f, "cbLogicType").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbAlarmSeverity").SelectedIndex = 0;
                    Ui.Press(f, "OK");
                });
                // Logic type index 1 is expected to turn the block into OR.
                Assert.Equal("OR", Ui.Get<ListView>(main, "lvLogicBlocks").Items[0].SubItems[1].Text);
                Assert.Equal(0, Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, 0u)->feedbackCmd & 0x200000);
                // Delete acts on logic block row 0, which is still selected from before the input
                // was added.
                Ui.Get<Button>(main, "btnDeleteLogicBlock").PerformClick();
                Assert.Equal("", Rows(main, "lvLogicBlocks"));
            });
            // Deleting the block is expected to remove both its circuit and its output channel.
            Assert.Equal(0u, Module1.CircuitCount());
            Assert.Equal(0u, std.VectorBody.Size(&Module1.coo->m_OutputChannels));
        }

        [Fact]
        public void DeletingACircuitClearsTheReferencesToIt()
        {
            Module1.NewConfiguration();
            OnPage(4, () => { }, main =>
            {
                foreach (string name in new[] { "Horn", "Deck lights" })
                    Press<frmCircuitModification>(main, "btnAddCircuit", f => { Ui.Get<ComboBox>(f, "cbCircuitName").Text = name; Ui.Press(f, "OK"); });
                // Horn is circuit 0, and its id is planted in three places: m_Critical, the high
                // half of m_SleepCircuitIds and the high half of a contactor address. For example,
                // id 0x0001 makes the contactor address 0x00010400.
                ushort horn = Module1.CircuitAt(0)->id;
                Module1.m_ZoneSystem->m_ConfigCircuitId.m_Critical = horn;
                Module1.m_ZoneSystem->m_SleepCircuitIds = horn << 16;
                tCZoneACMIContactorConfig contactor = new tCZoneACMIContactorConfig { address = horn << 16 | 0x0400 };
                Module1.AddRecord(320, &contactor);
                SelectRow(main, "lvCircuits", 0);
                Ui.Get<Button>(main, "btnRemoveCircuit").PerformClick();
                Assert.Equal("Deck lights", Rows(main, "lvCircuits"));
                // Each reference to the deleted circuit is expected to be reset to 0xFFFF. The
                // contactor's low half is not checked.
                Assert.Equal(0xFFFF, Module1.m_ZoneSystem->m_ConfigCircuitId.m_Critical);
                Assert.Equal(0xFFFF, (Module1.m_ZoneSystem->m_SleepCircuitIds >> 16) & 0xFFFF);
                Assert.Equal(0xFFFF, (Module1.ACMIContactorVectorAt(&Module1.m_ZoneSystem->m_ACMIContactors, 0u)->address >> 16) & 0xFFFF);
            });
        }

        // Edit on the load, Advanced Settings answered by the steps and OK, then OK.
        private static void EditAdvanced(Form main, string load, Action<Form> advanced)
        {
            SelectLeaf(main, "tvLoads", load);
            Press<frmOutputModification>(main, "btnEditOutput", f =>
            {
                // The advanced dialog's answer is arranged inside the load dialog's steps, before
                // 'Advanced Settings' is pressed.
                Ui.WhenShown<frmOutputAdvancedDC>(a => { advanced(a); Ui.Press(a, "OK"); });
                Ui.Press(f, "Advanced Settings");
                Ui.Press(f, "OK");
            });
        }

        // Advanced Settings opens on the edited load's own values, so OK there without changes leaves the load as
        // it was, though another load's settings were set there just before.
        [Fact]
        public void LoadAdvancedSettingsOkWithoutChangesLeavesTheLoadAsItWas()
        {
            Module1.NewConfiguration();
            byte[] before = null, after = null;
            OnPage(2, () => AddModule(3, tModuleType.eM_DCM44, "Helm", 0x0301, 0x0302), main =>
            {
                // Copies every byte of output channel 1 ('Cabin') over the full struct size, so a
                // change to any byte fails the comparison.
                byte[] Cabin() => Enumerable.Range(0, sizeof(tZoneOutputChannelConfig)).Select(i => ((byte*)Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, 1u))[i]).ToArray();
                foreach (string name in new[] { "Deck", "Cabin" })
                    Press<frmOutputModification>(main, "btnNewOutput", f => { Ui.Get<ComboBox>(f, "cbOutputName").Text = name; Ui.Press(f, "OK"); });
                // Deck's advanced values are changed first. If Cabin's dialog carried them over,
                // Cabin's bytes would change.
                EditAdvanced(main, "Deck", a =>
                {
                    Ui.Get<NumericUpDown>(a, "nbNominalRunCurrent").Value = 3.5m;
                    Ui.Get<ComboBox>(a, "cbLowRunCurrentAlarmSeverity").SelectedIndex = 2;
                    Ui.Get<NumericUpDown>(a, "nbAbsoluteLevelLimitHigh").Value = 100;
                });
                // The 3.5 typed for nominal run current is expected as 35, in tenths, in the low
                // byte of motorOffCmd.
                Assert.Equal(35, Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, 0u)->motorOffCmd & 0xFF);
                before = Cabin();
                // Cabin's advanced dialog is closed with OK and no changes.
                EditAdvanced(main, "Cabin", a => { });
                after = Cabin();
            });
            Assert.Equal(before, after);
        }

        // For a load on a DC output module Advanced shows the panels whose boxes GetConfig writes (no relay, H-bridge,
        // external systems-on or parallel panel), and the Power-Up State set there shows again after Save + Load.
        [Fact]
        public void LoadAdvancedSettingsShowTheWrittenPanelsAndKeepThePowerUpState()
        {
            Module1.NewConfiguration();
            string shown = null;
            int powerUp = -1;
            OnPage(2, () => AddModule(3, tModuleType.eM_DCM44, "Helm", 0x0301), main =>
            {
                Press<frmOutputModification>(main, "btnNewOutput", f => { Ui.Get<ComboBox>(f, "cbOutputName").Text = "Deck"; Ui.Press(f, "OK"); });
                // Power-up state index 1 is set before the save-and-load round trip.
                EditAdvanced(main, "Deck", a => Ui.Get<ComboBox>(a, "cbPowerUpState").SelectedIndex = 1);
                PgnSwitchingTests.SaveAndLoad(main);
                EditAdvanced(main, "Deck", a =>
                {
                    // Names of the visible panels, ordered top to bottom and joined by commas.
                    shown = string.Join(",", a.Controls.OfType<Panel>().Where(p => p.Visible).OrderBy(p => p.Top).Select(p => p.Name));
                    powerUp = Ui.Get<ComboBox>(a, "cbPowerUpState").SelectedIndex;
                });
            });
            Assert.Equal("pnlCurrent,pnlPWM,pnlDefaultPowerStates,pnlDefaultSleepStates", shown);
            Assert.Equal(1, powerUp);
        }
    }
}
