/*
 * Drives the login and the main configuration window through the Ui helpers. Each test first
 * registers handlers that act on a dialog of a given type once it appears, then opens the window
 * modally. Every scripted step therefore runs inside those handlers, and results are kept in
 * locals that are asserted after the window closes. The configuration lives in Module1.
 * SavedConfiguration builds one there, writes it to a file and empties Module1 again, so the
 * window can only get it back by loading. Lists turns the three list controls into one string, so
 * the loaded and reloaded states can be compared as text.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class MainWindowTests
    {
        private const string LoginCode = "SYTELOR"; // the code the login's own StartNoShow passes

        // A file in a folder of its own, so the file dialog has little to list.
        private static string TempFile(string name) => Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, name);

        // What the module, circuit and meter lists show.
        private static string Lists(Form form)
        {
            // Recursive: each node becomes its text followed by its children in parentheses, and
            // siblings are joined by commas. A module "Helm" with no children gives "Helm()", and
            // a node with one child gives "A(B())".
            string Nodes(TreeNodeCollection nodes) => string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + "(" + Nodes(n.Nodes) + ")"));
            // The two trees and the circuit list are joined with "|". Circuits add only their item
            // texts. With nothing loaded, every part is empty and the result is exactly "||".
            return Nodes(Ui.Get<TreeView>(form, "tvModules").Nodes) + "|" + Nodes(Ui.Get<TreeView>(form, "tvPowerMetering").Nodes) + "|"
                + string.Join(",", Ui.Get<ListView>(form, "lvCircuits").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        /// <summary>
        /// Builds one module, one circuit and one zone meter in Module1, serialises them with
        /// ConfigurationToBytes, writes the bytes to a new .zcf file and returns its path.
        /// </summary>
        private static string SavedConfiguration()
        {
            Module1.NewConfiguration();
            // The meter's m_DipswitchChannel below, 0x0301, carries this same 3 in its high byte.
            tModuleConfig module = new tModuleConfig { dipswitch = 3, moduleType = (int)tModuleType.eM_IOM44 };
            Module1.WriteChars("Helm", module.name, 32u);
            Module1.AddModule(&module);
            tCircuitConfig* circuit = Module1.NewCircuitConfig();
            // The count that WriteChars returns is stored as the circuit's nameLength.
            circuit->nameLength = (sbyte)Module1.WriteChars("Nav lights", circuit->name, 32u);
            Module1.AddCircuit(circuit);
            Module1.ooe(circuit, 1u);
            tZoneMeterConfig meter = new tZoneMeterConfig { m_DipswitchChannel = 0x0301 };
            meter.NameLength = (byte)Module1.WriteChars("House battery", meter.Name, 32u);
            // The meter goes straight onto the zone system's meter vector, with
            // sizeof(tZoneMeterConfig) as the element size.
            std.VectorBody.PushBack(&Module1.m_ZoneSystem->m_ZoneMeters, &meter, sizeof(tZoneMeterConfig));
            std.ByteVector bytes = default;
            Module1.ConfigurationToBytes(&bytes);
            string path = TempFile("saved.zcf");
            // ByteVectorSize gives the length. ByteVectorAt then yields each byte in turn, filling
            // a managed array for File.WriteAllBytes.
            byte[] saved = new byte[Module1.ByteVectorSize(&bytes)];
            for (uint i = 0; i < saved.Length; i++)
                saved[i] = *Module1.ByteVectorAt(&bytes, i);
            File.WriteAllBytes(path, saved);
            // The native byte vector is cleared once its bytes are on disk.
            std.VectorBody.Clear(&bytes);
            // Emptying Module1 here means a test that loads this file can see the module, circuit
            // and meter only through the load itself.
            Module1.NewConfiguration();
            return path;
        }

        [Fact]
        public void LoginTakesOnlyItsCode()
        {
            using (frmConfigureToolSettings login = new frmConfigureToolSettings())
            {
                // Gathers the refusal dialog's label text. It stays null if no refusal appears,
                // which fails the final check.
                string refused = null;
                Ui.WhenShown<frmConfigureToolSettings>(f =>
                {
                    TextBox code = Ui.Get<TextBox>(f, "tbConfigureToolSettingsActivationCodeInput");
                    code.Text = "CZONE";
                    // This handler is set before OK is pressed with the wrong code. It joins every
                    // label of that frmDialog and closes it with its OK.
                    Ui.WhenShown<frmDialog>(d => { refused = string.Join("", d.Controls.OfType<Label>().Select(l => l.Text)); Ui.Press(d, "OK"); });
                    Ui.Press(f, "OK");
                    // A refused code clears the input box, so the correct code is typed into an
                    // empty box.
                    Assert.Equal("", code.Text);
                    code.Text = LoginCode;
                    Ui.Press(f, "OK");
                });
                // Start shows the login, so the handler above runs inside it. It returns only
                // after the accepted code closes the form.
                Assert.True(login.Start(null));
                Assert.Equal("The login code is not valid.", refused);
            }
        }

        [Fact]
        public void MainWindowStartsWithNoConfiguration()
        {
            // Module1 may still hold what an earlier test built, so it is emptied first.
            Module1.NewConfiguration();
            using (frmZoneSystemConfigurationTool form = new frmZoneSystemConfigurationTool())
            {
                Ui.WhenShown<frmZoneSystemConfigurationTool>(f =>
                {
                    // The name label shows this prompt while no configuration is loaded.
                    Assert.Equal("Double-click here to load a CZone config file.", Ui.Get<Label>(f, "lblSystemConfigName").Text);
                    Assert.Equal("||", Lists(f));
                    // Closing from inside the handler is what lets ShowDialog below return.
                    f.Close();
                });
                form.ShowDialog();
            }
        }

        [Fact]
        public void SavedConfigurationLoadsBackIntoTheSameLists()
        {
            // first already holds a saved configuration. second is a path in a fresh folder, which
            // the window's save creates.
            string first = SavedConfiguration(), second = TempFile("second.zcf");
            string loaded = null, reloaded = null;
            using (frmZoneSystemConfigurationTool form = new frmZoneSystemConfigurationTool())
            {
                Ui.WhenShown<frmZoneSystemConfigurationTool>(f =>
                {
                    // The next file dialog is answered with this path; it is set before the click
                    // that opens the dialog.
                    Ui.WhenFileDialogShown(first);
                    Ui.Get<Button>(f, "btnLoadConfigFromFile").PerformClick();
                    loaded = Lists(f);
                    Ui.WhenFileDialogShown(second);
                    Ui.Get<Button>(f, "btnSaveConfigDataToFile").PerformClick();
                    // Emptying Module1 between the save and the reload means the reloaded lists
                    // can only come from what the window wrote to second.
                    Module1.NewConfiguration();
                    Ui.WhenFileDialogShown(second);
                    Ui.Get<Button>(f, "btnLoadConfigFromFile").PerformClick();
                    reloaded = Lists(f);
                    // Closing now raises a frmDialog about the open configuration; answering No
                    // lets the window close.
                    Ui.WhenShown<frmDialog>(d => Ui.Press(d, "No"));
                    f.Close();
                });
                form.ShowDialog();
            }
            Assert.Contains("Helm", loaded);
            Assert.Contains("Nav lights", loaded);
            Assert.Contains("House battery", loaded);
            // Equal strings mean the window's own save kept every module, circuit and meter of the
            // first file, with the same tree nesting.
            Assert.Equal(loaded, reloaded);
        }

        [Fact]
        public void BadFileShowsItsErrorAndLoadsNothing()
        {
            Module1.NewConfiguration();
            string bad = TempFile("bad.zcf");
            // Plain text in place of serialised bytes, so the load has to fail.
            File.WriteAllText(bad, "not a configuration");
            string shown = null;
            using (frmZoneSystemConfigurationTool form = new frmZoneSystemConfigurationTool())
            {
                Ui.WhenShown<frmZoneSystemConfigurationTool>(f =>
                {
                    Ui.WhenFileDialogShown(bad);
                    // The error dialog's labels are captured and the dialog is closed with OK.
                    // This is set up before the click that loads the bad file.
                    Ui.WhenShown<frmDialog>(d => { shown = string.Join("", d.Controls.OfType<Label>().Select(l => l.Text)); Ui.Press(d, "OK"); });
                    Ui.Get<Button>(f, "btnLoadConfigFromFile").PerformClick();
                    // The prompt is still shown, so nothing was loaded.
                    Assert.Equal("Double-click here to load a CZone config file.", Ui.Get<Label>(f, "lblSystemConfigName").Text);
                    f.Close();
                });
                form.ShowDialog();
            }
            // The shown text must equal the whole of Module1.ConfigFileNotAConfiguration.
            Assert.Equal(Module1.ConfigFileNotAConfiguration, shown);
        }

        // New with the system details, the Global Settings boxes that hold configuration fields changed and a
        // note typed, Save, New, Load: the loaded configuration shows them all again.
        [Fact]
        public void GlobalSettingsAndNotesAreSavedAndShownWhenLoaded()
        {
            Module1.NewConfiguration();
            string path = TempFile("Sea Breeze.zcf"), name = null, closing = null;
            // Read in this order both after New and after the load; the two sleep combo boxes come
            // last.
            string[] boxes = { "txtManufacturer", "txtModel", "txtBuildNumber", "cmbDestination", "tbNotes", "cbCZoneSleepCircuit", "cbSleepWakeVSLB" };
            string[] afterNew = null, loaded = null;
            // Each flag starts opposite to the value asserted at the end, so a handler that never
            // reaches it fails the test.
            bool sleepAfterNew = false, sleepLoaded = true, lumitecLoaded = false;
            using (frmZoneSystemConfigurationTool form = new frmZoneSystemConfigurationTool())
            {
                Ui.WhenShown<frmZoneSystemConfigurationTool>(f =>
                {
                    // Fills the system details dialog that btnNewSystemConfig opens, by position.
                    // details[0] goes to tbSystemName and the next four go to the manufacturer,
                    // model, build number and destination boxes, so five values are needed.
                    void New(params string[] details)
                    {
                        Ui.WhenShown<frmSystemModification>(d =>
                        {
                            string[] fields = { "tbSystemName", "txtManufacturer", "txtModel", "txtBuildNumber", "cmbDestination" };
                            for (int i = 0; i < fields.Length; i++)
                                Ui.Get<Control>(d, fields[i]).Text = details[i];
                            Ui.Press(d, "OK");
                        });
                        Ui.Get<Button>(f, "btnNewSystemConfig").PerformClick();
                    }
                    // A page is brought forward by making it its TabControl's SelectedTab before
                    // its boxes are changed.
                    void Show(string page) => ((TabControl)Ui.Get<TabPage>(f, page).Parent).SelectedTab = Ui.Get<TabPage>(f, page);
                    // Focuses the control before handing it back, so the sleep, Lumitec and notes
                    // changes are made on the focused control; txtModel below is set without it.
                    T Changed<T>(string box) where T : Control { T control = Ui.Get<T>(f, box); control.Focus(); return control; }

                    New("Sea Breeze", "Harbour Yachts", "HY 42", "B-117", "Norway");
                    name = Ui.Get<Label>(f, "lblSystemConfigName").Text;
                    // Closing with a configuration open asks about saving it. Cancel keeps the
                    // window open, so the steps below still act on it, and the question's text is
                    // kept for the final check.
                    Ui.WhenShown<frmDialog>(d => { closing = string.Join("", d.Controls.OfType<Label>().Select(l => l.Text)); Ui.Press(d, "Cancel"); });
                    f.Close();
                    Show("tpCircuits");
                    // A circuit named Horn gives both sleep combo boxes an entry after None, which
                    // SelectedIndex 1 then picks.
                    Ui.WhenShown<frmCircuitModification>(d => { Ui.Get<ComboBox>(d, "cbCircuitName").Text = "Horn"; Ui.Press(d, "OK"); });
                    Ui.Get<Button>(f, "btnAddCircuit").PerformClick();
                    Show("tpGlobalSettings");
                    // HY 44 replaces the HY 42 given to New, so seeing HY 44 after the load shows
                    // the edit itself was saved.
                    Ui.Get<TextBox>(f, "txtModel").Text = "HY 44";
                    Changed<ComboBox>("cbCZoneSleepCircuit").SelectedIndex = 1;
                    Changed<ComboBox>("cbSleepWakeVSLB").SelectedIndex = 1;
                    Changed<CheckBox>("chkbLumitec").Checked = true;
                    // After the second New this box is ticked again, as sleepAfterNew checks, so
                    // an unticked box after the load can only come from the file.
                    Changed<CheckBox>("chkbEnableCZoneSleep").Checked = false;
                    Show("tpNotes");
                    Changed<TextBox>("tbNotes").Text = "Shore power checked";
                    Ui.WhenFileDialogShown(path);
                    Ui.Get<Button>(f, "btnSaveConfigDataToFile").PerformClick();

                    // Answers No to the frmDialog that comes up while New runs with the edited
                    // configuration open; the file already holds that configuration.
                    Ui.WhenShown<frmDialog>(d => Ui.Press(d, "No"));
                    New("Other", "", "", "", "");
                    // At this point every box is blank and both sleep combo boxes show None.
                    afterNew = boxes.Select(b => Ui.Get<Control>(f, b).Text).ToArray();
                    sleepAfterNew = Ui.Get<CheckBox>(f, "chkbEnableCZoneSleep").Checked;
                    Ui.WhenFileDialogShown(path);
                    Ui.Get<Button>(f, "btnLoadConfigFromFile").PerformClick();
                    loaded = boxes.Select(b => Ui.Get<Control>(f, b).Text).ToArray();
                    sleepLoaded = Ui.Get<CheckBox>(f, "chkbEnableCZoneSleep").Checked;
                    lumitecLoaded = Ui.Get<CheckBox>(f, "chkbLumitec").Checked;
                    // Closing asks about the open configuration again, and No lets the window
                    // close.
                    Ui.WhenShown<frmDialog>(d => Ui.Press(d, "No"));
                    f.Close();
                });
                form.ShowDialog();
            }
            Assert.Equal("Sea Breeze", name);
            Assert.StartsWith("Save existing configuration", closing);
            Assert.Equal(new[] { "", "", "", "", "", "None", "None" }, afterNew);
            Assert.True(sleepAfterNew);
            // In the order of boxes: the edited model, the note and Horn in both sleep boxes all
            // came back from the file.
            Assert.Equal(new[] { "Harbour Yachts", "HY 44", "B-117", "Norway", "Shore power checked", "Horn", "Horn" }, loaded);
            Assert.False(sleepLoaded);
            Assert.True(lumitecLoaded);
        }
    }
}
