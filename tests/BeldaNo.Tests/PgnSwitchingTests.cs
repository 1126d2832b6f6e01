/*
 * Checks the editors for PGN switches, time-of-day switches and Custom PGNs, each driven through
 * its form. Dialogs are answered by Ui.WhenShown handlers armed before the call that shows them.
 * Most switch tests add a switch module at dipswitch 3 and records straight into an empty
 * configuration, open the edit form on one record, and check the fields it writes back. The Custom
 * PGN tests go through the main window's Advanced tab via OnAdvancedPage to add, edit, remove,
 * export and import entries, and one of them uses SaveAndLoad to check that a save and reload
 * keeps everything. The last test serializes PGN switch match fields and restores them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class PgnSwitchingTests
    {
        private static void AddModule(byte dipswitch)
        {
            // A switch module at the given dipswitch, so the editors have its channels to offer.
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = (int)tModuleType.hsSwitchModule };
            Module1.AddModule(&module);
        }

        private static tJalneLorPGNSwitchConfig* AddPGNSwitch(string name, ushort dipswitchChannel, int options = 0)
        {
            // Every switch made here uses PGN 130312; the name is written into the record's own
            // buffer before it is added.
            tJalneLorPGNSwitchConfig record = new tJalneLorPGNSwitchConfig { m_DipswitchChannel = dipswitchChannel, pgn = 130312, options = options };
            record.nameLength = (byte)Module1.WriteChars(name, record.name, 32u);
            // The returned pointer is what the forms are given and what is read back afterwards.
            return (tJalneLorPGNSwitchConfig*)Module1.AddRecord(332, &record);
        }

        /// <summary>
        /// Searches all nested controls and clicks the first button with that name; First throws
        /// when there is none.
        /// </summary>
        private static void Click(Control parent, string name) => ((Button)parent.Controls.Find(name, true).First()).PerformClick();

        [Fact]
        public void PgnSwitchEditWritesThresholdInRawUnitsAndSkipsTakenChannels()
        {
            Module1.NewConfiguration();
            AddModule(3);
            AddPGNSwitch("Cabin heat", 0x0300);
            tJalneLorPGNSwitchConfig* edited = AddPGNSwitch("Sea water", 0x0301);
            using (frmPGNSwitching form = new frmPGNSwitching())
            {
                string firstChannel = null;
                Ui.WhenShown<frmPGNSwitching>(f =>
                {
                    firstChannel = Ui.Get<ComboBox>(f, "cbChannel").Items[0].ToString();
                    Ui.Get<ComboBox>(f, "cbSwitchType").SelectedIndex = 0;
                    Ui.Get<NumericUpDown>(f, "nbOn1").Value = 25m;
                    Ui.Press(f, "OK");
                });
                // Start returns true after OK; the channel list begins with Channel 2 because
                // 0x0300, Channel 1, belongs to the other switch.
                Assert.True(form.Start(null, edited, false, new AutoCompleteStringCollection()));
                Assert.Equal("Channel 2", firstChannel);
            }
            // 25 degrees Celsius is 298.15 K in steps of 0.01 K.
            Assert.Equal(29815u, edited->on1);
            // PGN and channel stay as they were.
            Assert.Equal(130312, edited->pgn);
            Assert.Equal(0x0301, edited->m_DipswitchChannel);
        }

        [Fact]
        public void CustomPgnSwitchKeepsAMatchingFieldOnOkAndDropsItOnCancel()
        {
            Module1.NewConfiguration();
            AddModule(3);
            tJalneLorPGNSwitchConfig* edited = AddPGNSwitch("Bilge alarm", 0x0300, tJalneLorPGNSwitchConfig.OptionCustom);
            using (frmPGNSwitching form = new frmPGNSwitching())
            {
                // Cancel runs first on the record that has no fields yet; each round adds one
                // field through the field dialog, and only the OK round keeps it.
                foreach (string button in new[] { "Cancel", "OK" })
                {
                    Ui.WhenShown<frmPGNSwitching>(f =>
                    {
                        Ui.WhenShown<frmPGNSwitchCustomPGNField>(field =>
                        {
                            Ui.Get<NumericUpDown>(field, "nbPositionBytes").Value = 3;
                            Ui.Get<NumericUpDown>(field, "nbValueSize").Value = 8;
                            Ui.Get<NumericUpDown>(field, "nbValue").Value = 42;
                            Ui.Press(field, "OK");
                        });
                        Ui.Press(f, "Add");
                        // Byte 3, first bit, 8 bits and value 42, as the tree shows it.
                        Assert.Equal("Byte 3, Bit 1, 8 Bits = 42", Ui.Get<TreeView>(f, "tvCustomPGNMatchFields").Nodes[0].Text);
                        Ui.Press(f, button);
                    });
                    Assert.Equal(button == "OK", form.Start(null, edited, false, new AutoCompleteStringCollection()));
                    Assert.Equal(button == "OK" ? 1u : 0u, NativeInterop.CustomPGNFieldCount(&edited->customMatchFields));
                }
            }
            tCZoneCustomPGNSwitchFieldConfig* match = NativeInterop.CustomPGNFieldAt(&edited->customMatchFields, 0u);
            // 2064 is expected: (2 << 3) | (8 << 8) = 16 + 2048, from the entries 3 and 8, while
            // Oft must hold the 42.
            Assert.Equal((2u << 3) | (8u << 8), match->OS);
            Assert.Equal(42u, match->Oft);
        }

        [Fact]
        public void PgnSwitchNeedsAName()
        {
            Module1.NewConfiguration();
            AddModule(3);
            // The name is left empty.
            tJalneLorPGNSwitchConfig* edited = AddPGNSwitch("", 0x0300);
            using (frmPGNSwitching form = new frmPGNSwitching())
            {
                string message = null;
                Ui.WhenShown<frmPGNSwitching>(f =>
                {
                    // Picks the dialog text that mentions Name, then closes the dialog; the Cancel
                    // that follows ends the form, so Start returns false.
                    Ui.WhenShown<frmDialog>(d => { message = d.Controls.OfType<Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("Name")); Ui.Press(d, "OK"); });
                    Ui.Press(f, "OK");
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.Start(null, edited, false, new AutoCompleteStringCollection()));
                Assert.Equal("Please enter a Name for the PGN Switch.", message);
            }
        }

        [Fact]
        public void TimeOfDaySwitchEditWritesNameChannelAndTimes()
        {
            Module1.NewConfiguration();
            AddModule(3);
            tTODSwitchConfig record = new tTODSwitchConfig { m_DipswitchChannel = 0x0300 };
            tTODSwitchConfig* edited = (tTODSwitchConfig*)Module1.AddRecord(344, &record);
            using (frmTODSwitchConfig form = new frmTODSwitchConfig())
            {
                Ui.WhenShown<frmTODSwitchConfig>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbName").Text = "Anchor light";
                    // Index 2 becomes channel byte 2, giving 0x0302 on module 3.
                    Ui.Get<ComboBox>(f, "cbChannel").SelectedIndex = 2;
                    // 19.5 hours after midnight; the record stores minutes, 19 × 60 + 30 = 1170,
                    // and 6:00 becomes 360.
                    Ui.Get<DateTimePicker>(f, "dtpOnTime").Value = System.DateTime.Today.AddHours(19.5);
                    Ui.Get<DateTimePicker>(f, "dtpOffTime").Value = System.DateTime.Today.AddHours(6);
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyTODSwitch(null, edited, new AutoCompleteStringCollection()));
            }
            Assert.Equal("Anchor light", Module1.ReadChars(edited->name, edited->nameLength));
            Assert.Equal(0x0302, edited->m_DipswitchChannel);
            Assert.Equal(19 * 60 + 30, edited->onTime);
            Assert.Equal(6 * 60, edited->offTime);
        }

        // Shows the main window as the program runs it, starts a new configuration through its New button, adds
        // what setup adds, lists it as the window's own refresh does and runs the steps on this page of the
        // Advanced tab (0 Custom PGN, 1 RGB Lighting); closing then asks to save, which the test declines.
        internal static void OnAdvancedPage(int page, System.Action setup, System.Action<Form> steps) => Ui.OnNewConfiguration(f =>
        {
            // Setup runs before both views are refreshed, so records it adds appear in their
            // lists.
            setup();
            Ui.Get<CustomPGNControl>(f, "wCustomPGN").UpdateCustomPGNView(false);
            Ui.Get<RGBLightingControl>(f, "wRGBLighting").UpdateRGBLighting(false);
            Ui.Get<TabControl>(f, "tcSystemConfigurationTool").SelectedIndex = 14;
            Ui.Get<TabControl>(f, "tcAdvanced").SelectedIndex = page;
            steps(f);
        });

        // Saves the configuration with the main window's Save, empties it and loads the file with its Load.
        internal static void SaveAndLoad(Form main)
        {
            // A fresh folder on every call, so each save writes a new file.
            string path = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "boat.zcf");
            Ui.WhenFileDialogShown(path);
            Click(main, "btnSaveConfigDataToFile");
            // The configuration is emptied between save and load, so everything listed afterwards
            // came from the file.
            Module1.NewConfiguration();
            Ui.WhenFileDialogShown(path);
            Click(main, "btnLoadConfigFromFile");
        }

        /// <summary>
        /// Top-level node texts joined with commas; an empty tree gives an empty string.
        /// </summary>
        internal static string Nodes(Form main, string tree) => string.Join(",", Ui.Get<TreeView>(main, tree).Nodes.Cast<TreeNode>().Select(n => n.Text));

        /// <summary>
        /// Clicks Edit on the slot-th CustomPGNField among the form's direct child controls, in
        /// collection order.
        /// </summary>
        private static void EditSlot(Form form, int slot) => Click(form.Controls.OfType<CustomPGNField>().ElementAt(slot), "btnEdit");

        // The feedback's PGN and offset are typed: their OK validates them into the message.
        [Fact]
        public void CustomPgnAddedOnTheAdvancedTabWithAFieldSentToADeviceAndItsFeedbackIsKeptBySaveAndLoad()
        {
            Module1.NewConfiguration();
            string memory = null, listed = null, reloaded = null;
            OnAdvancedPage(0, () => AddModule(3), main =>
            {
                Ui.WhenShown<frmCustomPGN>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Windlass";
                    // Armed before EditSlot(f, 0) opens the field editor.
                    Ui.WhenShown<frmCustomPGNFieldEditor>(editor =>
                    {
                        Ui.Get<NumericUpDown>(editor, "nbPGN").Value = 65280;
                        Ui.Get<TextBox>(editor, "tbBitWidth").Text = "16";
                        // 0x4D2 is 1234, the value later checked on the sent message.
                        Ui.Get<TextBox>(editor, "tbValue").Text = "0x4D2";
                        Ui.Press(editor, "Add Field");
                        // One 16-bit field uses 2 of the 8 bytes.
                        memory = Ui.Get<Label>(editor, "lblMemoryConsumedValue").Text;
                        Ui.Get<CheckBox>(editor, "cbTransmitToSpecificDevice").Checked = true;
                        // Opened by the editor's Edit button; device class 30 is later found on
                        // the sent message.
                        Ui.WhenShown<frmCustomPGNSourceAddress>(address =>
                        {
                            Ui.Get<TextBox>(address, "tbDeviceClass").Text = "30";
                            Ui.Press(address, "Ok");
                        });
                        Ui.Press(editor, "Edit");
                        Ui.Press(editor, "Ok");
                    });
                    EditSlot(f, 0);
                    Ui.WhenShown<frmCustomPGNFeedback>(feedback =>
                    {
                        Ui.Get<NumericUpDown>(feedback, "nbPGN").Text = "65281";
                        Ui.Get<NumericUpDown>(feedback, "nbOffset").Text = "16";
                        Ui.Get<TextBox>(feedback, "tbBitWidth").Text = "8";
                        Ui.Press(feedback, "Ok");
                    });
                    // Slot 8 opens the feedback form armed just above, while slot 0 edited the
                    // outgoing message.
                    EditSlot(f, 8);
                    Ui.Press(f, "OK");
                });
                Click(main, "btnAddCustomPGN");
                listed = Nodes(main, "tvCustomPGNs");
                SaveAndLoad(main);
                reloaded = Nodes(main, "tvCustomPGNs");
            });
            Assert.Equal("2 : 8 Bytes", memory);
            // The new entry defaults to the module's first channel, 0x0300, shown as Channel 1.
            Assert.Equal("Windlass (Module 3, Channel 1)", listed);
            Assert.Equal(listed, reloaded);
            Assert.Equal(1u, Module1.CustomPGNCount());
            tCustomPGNConfig* added = Module1.CustomPGNAt(0u);
            Assert.Equal(0x0300, added->m_DipswitchChannel);
            tCustomPGNMessage* sent = Module1.CustomPGNMessage(added, tCustomPGNThrow.CPN_OUT_THROW);
            Assert.Equal(65280u, sent->pgn);
            // Fields are read as 16-byte elements.
            Assert.Equal(1234L, ((tCustomPGNField*)std.VectorBody.At(&sent->fields, 0u, 16))->value);
            Assert.Equal(30, sent->m_DeviceClass.value);
            tCustomPGNMessage* feedbackMessage = Module1.CustomPGNMessage(added, tCustomPGNThrow.CPN_FEEDBACK);
            Assert.Equal(65281u, feedbackMessage->pgn);
            Assert.Equal(16, feedbackMessage->offset);
            Assert.Equal(8, feedbackMessage->bitWidth);
        }

        [Fact]
        public void FieldThatDoesNotFitASingleFrameIsRefused()
        {
            Module1.NewConfiguration();
            string message = null;
            decimal fields = -1;
            OnAdvancedPage(0, () => AddModule(3), main =>
            {
                Ui.WhenShown<frmCustomPGN>(f =>
                {
                    Ui.WhenShown<frmCustomPGNFieldEditor>(e =>
                    {
                        // 60 bits fit, but 5 more would make 65, over the 64 bits of 8 bytes, so
                        // the second field is refused and the count stays 1.
                        Ui.Get<TextBox>(e, "tbBitWidth").Text = "60";
                        Ui.Press(e, "Add Field");
                        Ui.Get<TextBox>(e, "tbBitWidth").Text = "5";
                        Ui.WhenShown<frmDialog>(d => { message = d.Controls.OfType<Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("memory")); Ui.Press(d, "OK"); });
                        Ui.Press(e, "Add Field");
                        fields = Ui.Get<NumericUpDown>(e, "nbNumberOfFields").Value;
                        Ui.Press(e, "Cancel");
                    });
                    // Slot 1 opens the editor; after Cancel there and on the form, nothing is
                    // added.
                    EditSlot(f, 1);
                    Ui.Press(f, "Cancel");
                });
                Click(main, "btnAddCustomPGN");
            });
            Assert.Equal("Insufficient memory to add this field.", message);
            Assert.Equal(1m, fields);
            Assert.Equal(0u, Module1.CustomPGNCount());
        }

        [Fact]
        public void CustomPgnNeedsANameIsRenamedByEditAndIsRemovedFromTheList()
        {
            Module1.NewConfiguration();
            bool refused = false;
            OnAdvancedPage(0, () => AddModule(3), main =>
            {
                Ui.WhenShown<frmCustomPGN>(f =>
                {
                    // The first OK with no name raises this dialog, and the form stays open for
                    // the named OK.
                    Ui.WhenShown<frmDialog>(d => { refused = true; Ui.Press(d, "OK"); });
                    Ui.Press(f, "OK");
                    Ui.Get<TextBox>(f, "tbName").Text = "Horn";
                    Ui.Press(f, "OK");
                });
                Click(main, "btnAddCustomPGN");
                Assert.Equal("Horn (Module 3, Channel 1)", Nodes(main, "tvCustomPGNs"));
                Ui.WhenShown<frmCustomPGN>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Ship horn";
                    Ui.Press(f, "OK");
                });
                Click(main, "btnEditCustomPGN");
                Assert.Equal("Ship horn (Module 3, Channel 1)", Nodes(main, "tvCustomPGNs"));
                // Editing renames the entry in place, so the count stays 1.
                Assert.Equal(1u, Module1.CustomPGNCount());
                TreeView tree = Ui.Get<TreeView>(main, "tvCustomPGNs");
                tree.SelectedNode = tree.Nodes[0];
                Click(main, "btnRemoveCustomPGN");
                // Removing the selected node empties the list and, as checked after the window
                // closes, the configuration.
                Assert.Equal("", Nodes(main, "tvCustomPGNs"));
            });
            Assert.True(refused);
            Assert.Equal(0u, Module1.CustomPGNCount());
        }

        [Fact]
        public void CustomPgnExportImportsAsANewCopyAndAnotherFileIsRefused()
        {
            Module1.NewConfiguration();
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string exported = Path.Combine(folder, "horn.cpn"), other = Path.Combine(folder, "other.cpn");
            File.WriteAllBytes(other, new byte[] { 1, 2, 3 });
            string shown = null;
            OnAdvancedPage(0, () =>
            {
                AddModule(3);
                tCustomPGNConfig record = new tCustomPGNConfig { m_DipswitchChannel = 0x0300 };
                record.nameLength = (byte)Module1.WriteChars("Horn", record.name, 32u);
                // A heartbeat field holding -3 with bits 8 | 128.
                tCustomPGNField field = new tCustomPGNField { value = -3, bits = 8 | 128 };
                std.CustomPGNFieldVector* fields = &Module1.CustomPGNMessage(&record, tCustomPGNThrow.CPN_HEARTBEAT)->fields;
                std.VectorBody.PushBack(fields, &field, 16);
                Module1.AddRecord(Module1.CustomPGNs, &record);
                // The local record's field vector is cleared once the record is added; the
                // imported copy must still hold -3 in a field vector of its own.
                std.VectorBody.Clear(fields);
            }, main =>
            {
                TreeView tree = Ui.Get<TreeView>(main, "tvCustomPGNs");
                tree.SelectedNode = tree.Nodes[0];
                Ui.WhenFileDialogShown(exported);
                Click(main, "btnExportCustomPGN");
                Ui.WhenFileDialogShown(exported);
                // Importing the exported file opens frmCustomPGN for the copy, accepted with OK;
                // the copy lands on Channel 2 because Channel 1 is taken.
                Ui.WhenShown<frmCustomPGN>(f => Ui.Press(f, "OK"));
                Click(main, "btnImportCustomPGN");
                // A three-byte file is refused, and the dialog's lblText is read before it is
                // closed.
                Ui.WhenFileDialogShown(other);
                Ui.WhenShown<frmDialog>(d => { shown = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                Click(main, "btnImportCustomPGN");
                Assert.Equal("Horn (Module 3, Channel 1),Horn (Module 3, Channel 2)", Nodes(main, "tvCustomPGNs"));
            });
            Assert.Equal("The file is not a Custom PGN file.", shown);
            Assert.Equal(2u, Module1.CustomPGNCount());
            tCustomPGNConfig* copy = Module1.CustomPGNAt(1u);
            Assert.Equal("Horn", Module1.ReadChars(copy->name, copy->nameLength));
            std.CustomPGNFieldVector* copied = &Module1.CustomPGNMessage(copy, tCustomPGNThrow.CPN_HEARTBEAT)->fields;
            Assert.True(((tCustomPGNField*)std.VectorBody.At(copied, 0u, 16))->value == -3);
            Assert.False(copied == &Module1.CustomPGNMessage(Module1.CustomPGNAt(0u), tCustomPGNThrow.CPN_HEARTBEAT)->fields);
        }

        [Fact]
        public void PgnSwitchMatchFieldsAreSavedInTheConfiguration()
        {
            Module1.NewConfiguration();
            tCZoneCustomPGNSwitchFieldConfig match = new tCZoneCustomPGNSwitchFieldConfig { Oft = 5 };
            // One 48-byte match field with Oft 5 on a new switch.
            std.VectorBody.PushBack(&AddPGNSwitch("Bilge", 0x0300)->customMatchFields, &match, 48);
            std.ByteVector bytes = default;
            // Serialized into a stack ByteVector, then the configuration is emptied and restored
            // from those bytes; null means they were accepted.
            Module1.ConfigurationToBytes(&bytes);
            Module1.NewConfiguration();

            Assert.Null(Module1.ConfigurationFromBytes(&bytes));
            // The byte vector is emptied once it has been read.
            std.VectorBody.Clear(&bytes);
            Assert.Equal(5u, NativeInterop.CustomPGNFieldAt(&Module1.PGNSwitchVectorAt(&Module1.m_ZoneSystem->m_PGNSwitches, 0u)->customMatchFields, 0u)->Oft);
        }
    }
}
