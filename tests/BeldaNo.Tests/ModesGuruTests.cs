/*
 * Drives the modes dialog through Ui helpers and checks what it writes into the shared Module1
 * configuration. Each test first resets that configuration to two loads and one mode called
 * "Night". It then registers the clicks to perform with Ui.WhenShown and calls RunModesGuru.
 * Because the handler is registered before the call, RunModesGuru returns only after those clicks
 * close the dialog. RunModesGuru returns true after OK and false after Cancel. The tests then read
 * the mode's loads back through FindCircuit and LoadVectorAt.
 */
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class ModesGuruTests
    {
        // Two loads (output channels 0x0501, 0x0502) and the mode "Night" of group 1, which sets the
        // first load to this level.
        private static ushort NewConfigurationWithMode(int level)
        {
            // Resetting here makes each test independent of the configuration earlier tests left
            // behind.
            Module1.NewConfiguration();
            foreach (var (name, address) in new[] { ("Cabin lights", 0x0501), ("Bilge pump", 0x0502) })
            {
                tZoneOutputChannelConfig output = new tZoneOutputChannelConfig { outputNumber = address };
                // WriteChars fills the fixed 32-character buffer, and its return value is kept as
                // the name length.
                output.nameLength = (sbyte)Module1.WriteChars(name, output.name, 32u);
                Module1.AddRecord(376, &output);
            }
            tCircuitConfig* circuit = Module1.NewCircuitConfig();
            circuit->nameLength = (sbyte)Module1.WriteChars("Night", circuit->name, 32u);
            // circuitType carries the mode group: 1 matches "Group 1" in the PDF name below, and
            // the second test's group index 3 yields type 4.
            circuit->circuitType = 1;
            // Only the first load is put in the mode; 1000 is the level the other tests expect for
            // a plain On.
            tZoneCircuitOutputConfig load = new tZoneCircuitOutputConfig { CircuitOutput = 0x0501, m_VoltageData = level };
            Module1.LoadVectorPushBack(&circuit->m_Loads, &load);
            ushort id = Module1.AddCircuit(circuit)->id;
            Module1.ooe(circuit, 1u);
            return id;
        }

        private static DataGridView Select(Form guru, int column, int row)
        {
            DataGridView grid = Ui.Get<DataGridView>(guru, "dgvConfigurableLoads");
            // Clearing first leaves exactly one cell selected, so the next button press acts on
            // that cell alone: column 0 is a mode, row 0 is output 0x0501, row 1 is 0x0502.
            grid.ClearSelection();
            grid.Rows[row].Cells[column].Selected = true;
            return grid;
        }

        /// <summary>
        /// Looks the circuit up by id on each call instead of holding a pointer across the dialog
        /// run.
        /// </summary>
        private static tZoneCircuitOutputConfig* Output(ushort circuitId, uint i) => Module1.LoadVectorAt(&Module1.FindCircuit(circuitId)->m_Loads, i);

        [Fact]
        public void ModesGuruAppliesTheModeToItsLoads()
        {
            ushort night = NewConfigurationWithMode(1000);
            using (frmModesGuruMain guru = new frmModesGuruMain())
            {
                Ui.WhenShown<frmModesGuruMain>(f =>
                {
                    // Level 1000 on the first load is shown as plain "On".
                    Assert.Equal("On", Select(f, 0, 0).Rows[0].Cells[0].Value);
                    Ui.Press(f, "Not Used");
                    Select(f, 0, 1);
                    Ui.Press(f, "On");
                    Ui.Press(f, "OK");
                });
                Assert.True(guru.RunModesGuru(null, "", "Boat", (tCZCD*)Module1.coo));
            }
            // Trace: row 0 set to Not Used removes 0x0501, and row 1 set to On adds 0x0502 at full
            // level, so exactly one load remains.
            Assert.Equal(1u, Module1.LoadVectorSize(&Module1.FindCircuit(night)->m_Loads));
            Assert.Equal(0x0502, Output(night, 0)->CircuitOutput);
            Assert.Equal(1000, Output(night, 0)->m_VoltageData);
        }

        [Fact]
        public void NewModeBecomesACircuitOfTheShownGroup()
        {
            NewConfigurationWithMode(1000);
            using (frmModesGuruMain guru = new frmModesGuruMain())
            {
                Ui.WhenShown<frmModesGuruMain>(f =>
                {
                    // Index 3 switches the grid to a group with no modes yet.
                    Ui.Get<ComboBox>(f, "cbModeGroup").SelectedIndex = 3;
                    Ui.WhenShown<frmCircuitModification>(c => Ui.Press(c, "Cancel"));
                    Ui.Press(f, "Add New...");
                    // The first Add New was cancelled, so no mode, and therefore no column, exists
                    // in this group.
                    Assert.Equal(0, Ui.Get<DataGridView>(f, "dgvConfigurableLoads").Columns.Count);
                    Ui.WhenShown<frmCircuitModification>(c =>
                    {
                        Ui.Get<ComboBox>(c, "cbCircuitName").Text = "Party";
                        Ui.Press(c, "OK");
                    });
                    Ui.Press(f, "Add New...");
                    // Column 0 is now the new mode "Party", and row 1 is output 0x0502.
                    Select(f, 0, 1);
                    Ui.Press(f, "Off");
                    Ui.Press(f, "OK");
                });
                Assert.True(guru.RunModesGuru(null, "", "Boat", (tCZCD*)Module1.coo));
            }
            // Trace: the existing "Night" plus "Party" makes two circuits, and Party takes circuit
            // type 4 from group index 3.
            Assert.Equal(2u, Module1.CircuitCount());
            tCircuitConfig* party = Module1.CircuitAt(1);
            Assert.Equal("Party", party->getName());
            Assert.Equal(4, party->circuitType);
            Assert.Equal(0x0502, Module1.LoadVectorAt(&party->m_Loads, 0)->CircuitOutput);
            // Unlike Not Used, Off keeps the output in the mode, written as level 0.
            Assert.Equal(0, Module1.LoadVectorAt(&party->m_Loads, 0)->m_VoltageData);
        }

        [Fact]
        public void ModesTablePrintsToPdf()
        {
            NewConfigurationWithMode(1000);
            // The folder passed to RunModesGuru is where the PDF lands, named from the boat name
            // and the mode group.
            string folder = Path.Combine(Path.GetTempPath(), "modesguru-pdf");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "Boat Modes Group 1.pdf");
            // Deleting any earlier file makes the read below prove that this run wrote it.
            File.Delete(file);
            using (frmModesGuruMain guru = new frmModesGuruMain())
            {
                Ui.WhenShown<frmModesGuruMain>(f =>
                {
                    // The file dialog is answered with null, and the file still appears under the
                    // name built above.
                    Ui.WhenFileDialogShown(null);
                    Ui.Press(f, "Save PDF");
                    Ui.Press(f, "Cancel");
                });
                // Cancel after saving returns false but leaves the written PDF in place.
                Assert.False(guru.RunModesGuru(null, folder, "Boat", (tCZCD*)Module1.coo));
            }
            byte[] pdf = File.ReadAllBytes(file);
            // ASCII decoding gives one character per byte, so character indexes found in raw are
            // also byte offsets into pdf.
            string raw = System.Text.Encoding.ASCII.GetString(pdf);
            Assert.StartsWith("%PDF", raw);
            // The page's content stream (zlib: two header bytes, then deflate) holds the table's text.
            int start = raw.IndexOf("stream\n") + 9;
            using (StreamReader page = new StreamReader(new DeflateStream(new MemoryStream(pdf, start, pdf.Length - start), CompressionMode.Decompress)))
            {
                string content = page.ReadToEnd();
                // Tj is the PDF text-showing operator, so the mode and load names appear as drawn
                // strings.
                Assert.Contains("(Night)Tj", content);
                Assert.Contains("(Cabin lights)Tj", content);
            }
        }

        // An output beyond plain on or off is shown as advanced text and keeps its settings, while a
        // cell set to On is written as a plain full level; Cancel writes nothing.
        [Fact]
        public void AdvancedOutputsKeepTheirSettingsAndCancelLeavesTheModes()
        {
            // 455 | 1 << 10 is 455 + 1024 = 1479, a level the grid shows as advanced text rather
            // than On or Off.
            ushort night = NewConfigurationWithMode(455 | 1 << 10);
            using (frmModesGuruMain guru = new frmModesGuruMain())
            {
                Ui.WhenShown<frmModesGuruMain>(f =>
                {
                    Assert.Equal("Limit to 45.5%", Select(f, 0, 0).Rows[0].Cells[0].Value);
                    Ui.Press(f, "Not Used");
                    // Setting Not Used and then cancelling must leave the stored value untouched.
                    Ui.Press(f, "Cancel");
                });
                Assert.False(guru.RunModesGuru(null, "", "Boat", (tCZCD*)Module1.coo));
                Assert.Equal(455 | 1 << 10, Output(night, 0)->m_VoltageData);

                // OK with no edits still keeps the advanced value as it was.
                Ui.WhenShown<frmModesGuruMain>(f => Ui.Press(f, "OK"));
                Assert.True(guru.RunModesGuru(null, "", "Boat", (tCZCD*)Module1.coo));
                Assert.Equal(455 | 1 << 10, Output(night, 0)->m_VoltageData);

                Ui.WhenShown<frmModesGuruMain>(f =>
                {
                    Select(f, 0, 0);
                    Ui.Press(f, "On");
                    Ui.Press(f, "OK");
                });
                Assert.True(guru.RunModesGuru(null, "", "Boat", (tCZCD*)Module1.coo));
            }
            // Pressing On replaces the advanced value with the plain full level 1000.
            Assert.Equal(1000, Output(night, 0)->m_VoltageData);
        }
    }
}
