/*
 * Tests the alarm details editor and the commissioning report. One test saves details to a file
 * and loads them back. Another checks that bad files are refused and leave the entered details
 * unchanged. A third checks that the report will not run without a loaded configuration. Each test
 * first rebuilds the shared Module1 configuration with AddTank. Each handler for a form or dialog
 * is queued before the call that shows that form modally.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class AlarmReportTests
    {
        // A module (dipswitch 3) with a fresh water tank on its second SI channel.
        private static void AddTank()
        {
            Module1.NewConfiguration();
            tModuleConfig module = new tModuleConfig { dipswitch = 3, moduleType = (int)tModuleType.eM_IOM44 };
            Module1.AddModule(&module);
            // The zone id packs the dipswitch into the high byte and the channel index into the
            // low byte: 3 << 8 | 1 is 0x0301, so index 1 on module 3.
            tZoneAdChannelConfig tank = new tZoneAdChannelConfig { zone_id = 3 << 8 | 1 };
            Module1.WriteChars("Fresh Water", tank.name, 32u);
            Module1.AddRecord(396, &tank);
        }

        /// <summary>
        /// Every call creates a fresh random directory, so two paths with the same name, as in the
        /// bad-file test, never collide.
        /// </summary>
        private static string TempPath(string name) => Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, name);

        [Fact]
        public void AlarmDetailsAreSavedToTheFileAndLoadedBack()
        {
            AddTank();
            string path = TempPath(".txt");
            using (var editor = new frmAlarmDetailsEditor())
            {
                // The handler runs once Start shows the editor and drives it from inside the modal
                // loop.
                Ui.WhenShown<frmAlarmDetailsEditor>(f =>
                {
                    Assert.Equal("Fresh Water", Ui.Get<ComboBox>(f, "cbSelectedChannel").Text);
                    Ui.Get<ComboBox>(f, "cbAlarmType").SelectedIndex = 1;
                    Ui.Get<TextBox>(f, "txtBoxAlarmDetails").Text = "Check the tank sender.\r\nCall the yard.";
                    // Queues the path the next file dialog will return, so Save writes there with
                    // no user input.
                    Ui.WhenFileDialogShown(path);
                    Ui.Press(f, "Save");
                    Ui.Press(f, "OK");
                });
                Assert.True(editor.Start(null));
            }
            // The header comes first, then a field line, then one line per detail line. The 3 and
            // 1 match the tank's dipswitch and channel. The truncated file below changes only the
            // last field to 3 while giving one text line.
            Assert.Equal(new[] { "Alarm Details File 1", "2 3 1 9 2", "Check the tank sender.", "Call the yard." }, File.ReadAllLines(path));

            string loaded = null;
            using (var editor = new frmAlarmDetailsEditor())
            {
                Ui.WhenShown<frmAlarmDetailsEditor>(f =>
                {
                    Ui.WhenFileDialogShown(path);
                    Ui.Press(f, "Load");
                    // Details are shown per alarm type, so type 1 is selected again to display
                    // what Load brought in.
                    Ui.Get<ComboBox>(f, "cbAlarmType").SelectedIndex = 1;
                    loaded = Ui.Get<TextBox>(f, "txtBoxAlarmDetails").Text;
                    Ui.Press(f, "Cancel");
                });
                // Cancel makes Start return false, but the text was already captured inside the
                // handler.
                Assert.False(editor.Start(null));
            }
            Assert.Equal("Check the tank sender.\r\nCall the yard.", loaded);
        }

        [Fact]
        public void BadAlarmDetailsFilesAreRefusedAndTheDetailsStay()
        {
            AddTank();
            string notAlarms = TempPath(".txt"), truncated = TempPath(".txt");
            File.WriteAllLines(notAlarms, new[] { "ZCF" });
            File.WriteAllLines(truncated, new[] { "Alarm Details File 1", "2 3 1 9 3", "Only one line" });
            string shown = null, kept = null;
            using (var editor = new frmAlarmDetailsEditor())
            {
                Ui.WhenShown<frmAlarmDetailsEditor>(f =>
                {
                    Ui.Get<TextBox>(f, "txtBoxAlarmDetails").Text = "Kept";
                    Ui.Get<ComboBox>(f, "cbAlarmType").SelectedIndex = 1;
                    Ui.WhenFileDialogShown(notAlarms);
                    // Queued before Load so the refusal message is read and dismissed instead of
                    // blocking the test.
                    Ui.WhenShown<frmDialog>(d =>
                    {
                        shown = Ui.Get<Label>(d, "lblText").Text;
                        Ui.Press(d, "OK");
                    });
                    Ui.Press(f, "Load");
                    // Back on type 0, the text typed before type 1 was chosen should still be
                    // there, showing that the refused Load changed nothing.
                    Ui.Get<ComboBox>(f, "cbAlarmType").SelectedIndex = 0;
                    kept = Ui.Get<TextBox>(f, "txtBoxAlarmDetails").Text;
                    Ui.Press(f, "Cancel");
                });
                editor.Start(null);
            }
            Assert.Equal(Module1.AlarmDetailsFileNotAlarmDetails, shown);
            Assert.Equal("Kept", kept);

            tAlarmDetailsFile file = default;
            // Read directly, the truncated file returns the truncated code and leaves the alarm
            // vector empty.
            Assert.Equal(Module1.AlarmDetailsFileTruncated, Module1.ReadAlarmDetailsFile(&file, truncated));
            Assert.Equal(0u, std.VectorBody.Size(&file.m_Alarms));
        }

        /// <summary>
        /// Serializes the configuration, copies it byte by byte into a managed array, checks that
        /// it parses back (null means no error), then clears the native vector.
        /// </summary>
        private static byte[] ConfigurationBytes()
        {
            std.ByteVector bytes = default;
            Module1.ConfigurationToBytes(&bytes);
            byte[] saved = new byte[Module1.ByteVectorSize(&bytes)];
            for (uint i = 0; i < saved.Length; i++)
                saved[i] = *Module1.ByteVectorAt(&bytes, i);
            Assert.Null(Module1.ConfigurationFromBytes(&bytes));
            std.VectorBody.Clear(&bytes);
            return saved;
        }

        [Fact]
        public void CommissioningReportNeedsALoadedConfiguration()
        {
            AddTank();
            // The bytes are discarded, and NewConfiguration then leaves no configuration loaded.
            ConfigurationBytes();
            Module1.NewConfiguration();
            string shown = null;
            Ui.WhenShown<Form>(m =>
            {
                shown = m.Text;
                Ui.Press(m, "OK");
            });
            // Any form is caught here because the refusal appears as a message window whose
            // caption carries the text.
            Assert.False(new CommissioningReport().Run(null, "", "New", "", "", "", "", new ListView(), new byte[] { 1 }));
            Assert.Equal("Configuration file not found", shown);
        }
    }
}
