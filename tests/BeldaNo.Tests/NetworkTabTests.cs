/*
 * Drives the main configuration window against a simulated bus holding one DC module at dipswitch
 * 1, pressing its buttons, tabs and dialogs as a user would. Each check then reads what the window
 * lists, what the configuration holds or what the simulated bus reports. Every test runs inside
 * OnNewConfiguration, which swaps in a one-line module file and afterwards disconnects and puts
 * the previous path back. Dialogs are answered by handlers armed with Ui.WhenShown before the
 * click that raises them. Circuits come from AddCircuit, tabs are opened with Show, and list
 * columns are read with Texts.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class NetworkTabTests
    {
        // The main window on a bus with one DC module at dipswitch 1, a new configuration made through
        // its New button (which names it); the action runs on it, then the window closes without saving
        // and the bus goes.
        internal static void OnNewConfiguration(Action<frmZoneSystemConfigurationTool> act)
        {
            // The configuration is emptied before the window opens; the old module-file path is
            // kept so finally can restore it.
            Module1.NewConfiguration();
            string moduleFile = Module1.NetworkModuleFile;
            Module1.NetworkModuleFile = Path.GetTempFileName();
            // Type, dipswitch 1, source 20 and firmware 6.12.4; the loads 0x0102 and 0x0103 used
            // below point at this module through their high byte.
            File.WriteAllLines(Module1.NetworkModuleFile, new[] { "eM_DCM44 1 20 6.12.4" });
            try
            {
                Ui.OnNewConfiguration(f => act((frmZoneSystemConfigurationTool)f));
            }
            finally
            {
                Module1.DisconnectNetwork();
                Module1.NetworkModuleFile = moduleFile;
            }
        }

        // A circuit driving channel 2 of the module at dipswitch 1.
        private static ushort AddCircuit(string name, byte type = 0)
        {
            tCircuitConfig* circuit = Module1.AddCircuit(Module1.NewCircuitConfig());
            // nameLength takes the count WriteChars reports, at most 32.
            circuit->nameLength = (sbyte)Module1.WriteChars(name, circuit->name, 32u);
            circuit->circuitType = type;
            // 0x0102 has the dipswitch 1 module in its high byte and channel 2 in its low byte;
            // every circuit made here starts with this one load.
            tZoneCircuitOutputConfig output = new tZoneCircuitOutputConfig { CircuitOutput = 0x0102 };
            std.VectorBody.PushBack(&circuit->m_Loads, &output, std.LoadVector.ElementSize);
            // The id is returned rather than the pointer; callers turn it back into a record with
            // Module1.FindCircuit.
            return circuit->id;
        }

        private static void Show(Form form, string page)
        {
            TabPage shown = Ui.Get<TabPage>(form, page);
            ((TabControl)shown.Parent).SelectedTab = shown;
            // Processes queued window messages so the tab change is handled before the caller
            // reads the page's controls.
            Application.DoEvents();
        }

        private static string[] Texts(ListView list, int column) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();

        [Fact]
        public void ConfigurationWrittenToTheNetworkReadsBackThroughTheButtons()
        {
            string[] read = null;
            OnNewConfiguration(f =>
            {
                AddCircuit("Anchor light");
                Ui.Get<Button>(f, "btnWriteConfigDataToNetwork").PerformClick();
                // Empties the configuration, so the circuit list can only be refilled from what
                // the bus returns.
                Module1.NewConfiguration();
                // Armed before the Read click for the dialog that click raises, and answered No.
                Ui.WhenShown<frmDialog>(d => Ui.Press(d, "No"));
                Ui.Get<Button>(f, "btnReadConfigDataFromNetwork").PerformClick();
                read = Texts(Ui.Get<ListView>(f, "lvCircuits"), 0);
            });
            Assert.Equal(new[] { "Anchor light" }, read);
        }

        // New takes a system name of 40 characters; the configuration keeps them all, so Read Network shows it whole.
        [Fact]
        public void SystemNameOfFortyCharactersIsKeptThroughTheNetwork()
        {
            // Exactly 40 characters, more than the 32 that circuit names are written with.
            string name = "Sea Breeze of the North Harbour Yacht Co", read = null;
            OnNewConfiguration(f =>
            {
                // New raises a frmDialog first, and answering it No leads to
                // frmSystemModification, so that second handler is armed inside the first one
                // before No is pressed.
                Ui.WhenShown<frmDialog>(d =>
                {
                    Ui.WhenShown<frmSystemModification>(s => { Ui.Get<TextBox>(s, "tbSystemName").Text = name; Ui.Press(s, "OK"); });
                    Ui.Press(d, "No");
                });
                Ui.Get<Button>(f, "btnNewSystemConfig").PerformClick();
                Ui.Get<Button>(f, "btnWriteConfigDataToNetwork").PerformClick();
                Module1.NewConfiguration();
                Ui.WhenShown<frmDialog>(d => Ui.Press(d, "No"));
                Ui.Get<Button>(f, "btnReadConfigDataFromNetwork").PerformClick();
                read = Ui.Get<Label>(f, "lblSystemConfigName").Text;
            });
            Assert.Equal(name, read);
        }

        [Fact]
        public void ReprogrammingUpdatesTheCheckedModulesToTheLoadedFirmware()
        {
            string package = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "dcm.bin");
            // A header line naming the module type and the new version, followed by 1000 zero
            // bytes.
            File.WriteAllBytes(package, Encoding.ASCII.GetBytes("eM_DCM44 6.13.0\n").Concat(new byte[1000]).ToArray());
            string[] offered = null, versions = null;
            OnNewConfiguration(f =>
            {
                Show(f, "tpFirmware");
                Ui.WhenFileDialogShown(package);
                Ui.Get<Button>(f, "btnLoadFile").PerformClick();
                // Armed after loading and before Start Reprogramming; only the first offered item
                // is checked.
                Ui.WhenShown<frmFirmwareUpdateQuery>(q =>
                {
                    CheckedListBox items = Ui.Get<CheckedListBox>(q, "cbkbbUpdateableItems");
                    offered = items.Items.Cast<string>().ToArray();
                    items.SetItemChecked(0, true);
                    Ui.Press(q, "OK");
                });
                Ui.Get<Button>(f, "btnStartReprogramming").PerformClick();
                versions = Texts(Ui.Get<ListView>(f, "lvFirmware"), 4);
            });
            // One DC module is on the bus, so exactly one line offers it the loaded version.
            Assert.Equal(new[] { "1 x eM_DCM44 -> 6.13.0" }, offered);
            Assert.Equal(new[] { "6.13.0" }, versions);
        }

        [Fact]
        public void ControlOnForAllDrivesEachOutputAtItsConfiguredLevel()
        {
            int[] on = null, off = null;
            OnNewConfiguration(f =>
            {
                tCircuitConfig* circuit = Module1.FindCircuit(AddCircuit("Cabin lights"));
                // The load AddCircuit made gets 500 and a second load on channel 3 gets 1000; per
                // the assertion, 500 reads 50 in CurrentX10 (5.0 A) and 1000 reads 100.
                Module1.LoadVectorAt(&circuit->m_Loads, 0u)->m_VoltageData = 500;
                tZoneCircuitOutputConfig full = new tZoneCircuitOutputConfig { CircuitOutput = 0x0103, m_VoltageData = 1000 };
                std.VectorBody.PushBack(&circuit->m_Loads, &full, std.LoadVector.ElementSize);
                Show(f, "tpControl");
                TreeView circuits = Ui.Get<TreeView>(f, "tvControlCircuits");
                circuits.SelectedNode = circuits.Nodes[0];
                // On and Off act on the selected node's circuit, the only one here; each output is
                // read from the simulated bus in tenths of an amp.
                Ui.Get<Button>(f, "btnControlOn").PerformClick();
                on = new[] { Module1.NetworkInterface.CurrentX10(0x0102), Module1.NetworkInterface.CurrentX10(0x0103) };
                Ui.Get<Button>(f, "btnControlOff").PerformClick();
                off = new[] { Module1.NetworkInterface.CurrentX10(0x0102), Module1.NetworkInterface.CurrentX10(0x0103) };
            });
            // 5.0 A at 50 % and 10.0 A at 100 % of the 10 A loads.
            Assert.Equal(new[] { 50, 100 }, on);
            Assert.Equal(new[] { 0, 0 }, off);
        }

        [Fact]
        public void AlarmCircuitBoxListsTheShownCircuitsAndSetsTheAlarmCircuit()
        {
            string[] listed = null;
            ushort alarm = 0, horn = 0;
            OnNewConfiguration(f =>
            {
                // The latch-only circuit is left out of the alarm box, so the list holds None and
                // Horn and index 1 is Horn.
                AddCircuit("Latch", (byte)JalneLorConfiguration.CircuitType.CzctSimpleLatchOnly);
                horn = AddCircuit("Horn");
                Show(f, "tpCircuits");
                Show(f, "tpGlobalSettings");
                ComboBox box = Ui.Get<ComboBox>(f, "cbCriticalAlarmCircuit");
                listed = box.Items.Cast<string>().ToArray();
                // Focused before the change, as when a user picks an entry.
                box.Focus();
                box.SelectedIndex = 1;
                // The critical-alarm slot of the load array must now hold Horn's circuit id.
                alarm = JalneLorConfiguration.Instance.uiArrAlarmLoad[JalneLorConfiguration.C_CRITICAL_ALARM_LOAD];
            });
            Assert.Equal(new[] { "None", "Horn" }, listed);
            Assert.Equal(horn, alarm);
        }
        [Fact]
        public void CircuitUpMovesTheSelectedCircuitBeforeTheOneAboveIt()
        {
            string[] order = null;
            OnNewConfiguration(f =>
            {
                AddCircuit("First");
                AddCircuit("Second");
                Show(f, "tpCircuits");
                Ui.Get<ComboBox>(f, "cbCircuitDisplayOrder").SelectedIndex = 1;
                ListView circuits = Ui.Get<ListView>(f, "lvCircuits");
                circuits.SelectedItems.Clear();
                circuits.Items[1].Selected = true;
                Ui.Get<Button>(f, "btnCircuitUp").PerformClick();
                // Read from the configuration itself, so the move must have reordered the stored
                // circuits and not just the rows.
                order = Enumerable.Range(0, 2).Select(i => Module1.CircuitAt((uint)i)->getName()).ToArray();
            });
            Assert.Equal(new[] { "Second", "First" }, order);
        }

        [Fact]
        public void LegacyFusingBoxSetsTheConfigurationsLegacyFuseFlag()
        {
            int flags = 0;
            string label = null;
            OnNewConfiguration(f =>
            {
                Show(f, "tpGlobalSettings");
                CheckBox box = Ui.Get<CheckBox>(f, "chkbUseLegacyFusing");
                box.Focus();
                box.Checked = true;
                flags = JalneLorConfiguration.Instance.uiPad2;
                label = Ui.Get<Label>(f, "lblLegacyFuseSettings").Text;
            });
            // Only the legacy-fuse bit is compared; other bits of uiPad2 are not checked.
            Assert.Equal(1 << JalneLorConfiguration.C_UI_PAD2_LEGACY_FUSES_RLSHIFT, flags & 1 << JalneLorConfiguration.C_UI_PAD2_LEGACY_FUSES_RLSHIFT);
            Assert.Equal("Using Legacy Fuse Settings", label);
        }

        [Fact]
        public void LogicBlockInputsReadFromTheNetworkAreNamedFromTheirSignalInputOrLoad()
        {
            string[] inputs = null;
            OnNewConfiguration(f =>
            {
                // The signal answers to 0x0904 and the load to 0x0102; the block's two inputs
                // reuse these numbers, so each input is named from the record that carries its
                // number.
                tZoneAdChannelConfig signal = new tZoneAdChannelConfig { zone_id = 0x0904 };
                signal.nameLength = (byte)Module1.WriteChars("Float switch", signal.name, 32u);
                Module1.AddRecord(396, &signal);
                tZoneOutputChannelConfig load = new tZoneOutputChannelConfig { outputNumber = 0x0102 };
                load.nameLength = (sbyte)Module1.WriteChars("Bilge pump", load.name, 32u);
                Module1.AddRecord(376, &load);
                tCircuitConfig* block = Module1.FindCircuit(AddCircuit("Pump interlock"));
                // AddCircuit's load is re-pointed from 0x0102 to the signal's 0x0904, and a second
                // input takes the load's 0x0102, giving the order Float switch then Bilge pump.
                Module1.LoadVectorAt(&block->m_Loads, 0u)->CircuitOutput = 0x0904;
                tZoneCircuitOutputConfig input = new tZoneCircuitOutputConfig { CircuitOutput = 0x0102 };
                std.VectorBody.PushBack(&block->m_Loads, &input, std.LoadVector.ElementSize);
                tZoneCommanderConfig and = new tZoneCommanderConfig { configOptions = 23 };
                std.VectorBody.PushBack(&block->controls, &and, std.el.ElementSize);
                // The inputs are listed only after the configuration has been written to the
                // network and read back.
                Ui.Get<Button>(f, "btnWriteConfigDataToNetwork").PerformClick();
                Ui.WhenShown<frmDialog>(d => Ui.Press(d, "No"));
                Ui.Get<Button>(f, "btnReadConfigDataFromNetwork").PerformClick();
                Show(f, "tpLogic");
                Ui.Get<ListView>(f, "lvLogicBlocks").Items[0].Selected = true;
                inputs = Texts(Ui.Get<ListView>(f, "lvLogicBlockInputs"), 0);
            });
            Assert.Equal(new[] { "Float switch", "Bilge pump" }, inputs);
        }
    }
}
