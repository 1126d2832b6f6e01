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
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = (int)tModuleType.hsSwitchModule };
            Module1.AddModule(&module);
        }

        private static tJalneLorPGNSwitchConfig* AddPGNSwitch(string name, ushort dipswitchChannel, int options = 0)
        {
            tJalneLorPGNSwitchConfig record = new tJalneLorPGNSwitchConfig { m_DipswitchChannel = dipswitchChannel, pgn = 130312, options = options };
            record.nameLength = (byte)Module1.xdr(name, record.name, 32u);
            return (tJalneLorPGNSwitchConfig*)Module1.AddRecord(332, &record);
        }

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
                Assert.True(form.Start(null, edited, false, new AutoCompleteStringCollection()));
                Assert.Equal("Channel 2", firstChannel);
            }
            // 25 degrees Celsius is 298.15 K in steps of 0.01 K.
            Assert.Equal(29815u, edited->on1);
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
                        Assert.Equal("Byte 3, Bit 1, 8 Bits = 42", Ui.Get<TreeView>(f, "tvCustomPGNMatchFields").Nodes[0].Text);
                        Ui.Press(f, button);
                    });
                    Assert.Equal(button == "OK", form.Start(null, edited, false, new AutoCompleteStringCollection()));
                    Assert.Equal(button == "OK" ? 1u : 0u, NativeInterop.CustomPGNFieldCount(&edited->customMatchFields));
                }
            }
            tCZoneCustomPGNSwitchFieldConfig* match = NativeInterop.CustomPGNFieldAt(&edited->customMatchFields, 0u);
            Assert.Equal((2u << 3) | (8u << 8), match->OS);
            Assert.Equal(42u, match->Oft);
        }

        [Fact]
        public void PgnSwitchNeedsAName()
        {
            Module1.NewConfiguration();
            AddModule(3);
            tJalneLorPGNSwitchConfig* edited = AddPGNSwitch("", 0x0300);
            using (frmPGNSwitching form = new frmPGNSwitching())
            {
                string message = null;
                Ui.WhenShown<frmPGNSwitching>(f =>
                {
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
                    Ui.Get<ComboBox>(f, "cbChannel").SelectedIndex = 2;
                    Ui.Get<DateTimePicker>(f, "dtpOnTime").Value = System.DateTime.Today.AddHours(19.5);
                    Ui.Get<DateTimePicker>(f, "dtpOffTime").Value = System.DateTime.Today.AddHours(6);
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyTODSwitch(null, edited, new AutoCompleteStringCollection()));
            }
            Assert.Equal("Anchor light", Module1.xdu(edited->name, edited->nameLength));
            Assert.Equal(0x0302, edited->m_DipswitchChannel);
            Assert.Equal(19 * 60 + 30, edited->onTime);
            Assert.Equal(6 * 60, edited->offTime);
        }

        // The custom PGN list on a shown form, as the main window holds it.
        private static T WithCustomPGNList<T>(System.Func<Form, CustomPGNControl, T> act)
        {
            using (Form host = new Form())
            using (CustomPGNControl list = new CustomPGNControl())
            {
                host.Controls.Add(list);
                list.SetViewController(CustomPGNViewController.New());
                host.Show();
                return act(host, list);
            }
        }

        private static void EditSlot(Form form, int slot) => Click(form.Controls.OfType<CustomPGNField>().ElementAt(slot), "btnEdit");

        [Fact]
        public void CustomPgnAddedWithAFieldSentToADeviceAndItsFeedback()
        {
            Module1.NewConfiguration();
            AddModule(3);
            string memory = null;
            WithCustomPGNList((host, list) =>
            {
                Ui.WhenShown<frmCustomPGN>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Windlass";
                    Ui.WhenShown<frmCustomPGNFieldEditor>(editor =>
                    {
                        Ui.Get<NumericUpDown>(editor, "nbPGN").Value = 65280;
                        Ui.Get<TextBox>(editor, "tbBitWidth").Text = "16";
                        Ui.Get<TextBox>(editor, "tbValue").Text = "0x4D2";
                        Ui.Press(editor, "Add Field");
                        memory = Ui.Get<Label>(editor, "lblMemoryConsumedValue").Text;
                        Ui.Get<CheckBox>(editor, "cbTransmitToSpecificDevice").Checked = true;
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
                        Ui.Get<NumericUpDown>(feedback, "nbPGN").Value = 65281;
                        Ui.Get<NumericUpDown>(feedback, "nbOffset").Value = 16;
                        Ui.Get<TextBox>(feedback, "tbBitWidth").Text = "8";
                        Ui.Press(feedback, "Ok");
                    });
                    EditSlot(f, 8);
                    Ui.Press(f, "OK");
                });
                Click(host, "btnAddCustomPGN");
                return 0;
            });
            Assert.Equal("2 : 8 Bytes", memory);
            Assert.Equal(1u, Module1.CustomPGNCount());
            tCustomPGNConfig* added = Module1.CustomPGNAt(0u);
            Assert.Equal("Windlass", Module1.xdu(added->name, added->nameLength));
            Assert.Equal(0x0300, added->m_DipswitchChannel);
            tCustomPGNMessage* sent = Module1.CustomPGNMessage(added, tCustomPGNThrow.CPN_OUT_THROW);
            Assert.Equal(65280u, sent->pgn);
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
            AddModule(3);
            CustomPGNViewController* vc = CustomPGNViewController.New();
            Module1.wrap_view_configure_add_custom_pgn(vc);
            Globals.LoadPGNThrow(vc, tCustomPGNThrow.CPN_ON_THROW);
            string message = null;
            using (frmCustomPGNFieldEditor editor = new frmCustomPGNFieldEditor())
            {
                editor.SetViewController(tCustomPGNThrow.CPN_ON_THROW, vc);
                editor.Populate();
                Ui.WhenShown<frmCustomPGNFieldEditor>(e =>
                {
                    Ui.Get<TextBox>(e, "tbBitWidth").Text = "60";
                    Ui.Press(e, "Add Field");
                    Ui.Get<TextBox>(e, "tbBitWidth").Text = "5";
                    Ui.WhenShown<frmDialog>(d => { message = d.Controls.OfType<Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("memory")); Ui.Press(d, "OK"); });
                    Ui.Press(e, "Add Field");
                    Ui.Press(e, "Cancel");
                });
                editor.ShowDialog();
            }
            Assert.Equal("Insufficient memory to add this field.", message);
            Assert.Equal(1u, std.VectorBody.Size(&vc->m_CustomPGNViewControllerMessage.fields));
        }

        [Fact]
        public void CustomPgnNeedsANameAndIsRemovedFromTheList()
        {
            Module1.NewConfiguration();
            AddModule(3);
            CustomPGNViewController* vc = CustomPGNViewController.New();
            Module1.wrap_view_configure_add_custom_pgn(vc);
            Module1.wrap_view_configure_commit_custom_pgn(vc);
            bool refused = false;
            int left = WithCustomPGNList((host, list) =>
            {
                TreeView tree = Ui.Get<TreeView>(host, "tvCustomPGNs");
                list.UpdateCustomPGNView(false);
                tree.SelectedNode = tree.Nodes[0];
                Ui.WhenShown<frmCustomPGN>(f =>
                {
                    Ui.WhenShown<frmDialog>(d => { refused = true; Ui.Press(d, "OK"); });
                    Ui.Press(f, "OK");
                    Ui.Press(f, "Cancel");
                });
                Click(host, "btnEditCustomPGN");
                Click(host, "btnRemoveCustomPGN");
                return tree.Nodes.Count;
            });
            Assert.True(refused);
            Assert.Equal(0, left);
            Assert.Equal(0u, Module1.CustomPGNCount());
        }

        [Fact]
        public void CustomPgnExportImportsAsANewCopy()
        {
            Module1.NewConfiguration();
            CustomPGNViewController* vc = CustomPGNViewController.New();
            Module1.wrap_view_configure_add_custom_pgn(vc);
            vc->m_View.nameLength = (byte)Module1.xdr("Horn", vc->m_View.name, 32u);
            tCustomPGNField field = new tCustomPGNField { value = -3, bits = 8 | 128 };
            std.VectorBody.PushBack(&Module1.CustomPGNMessage(&vc->m_Config, tCustomPGNThrow.CPN_HEARTBEAT)->fields, &field, 16);
            Module1.wrap_view_configure_commit_custom_pgn(vc);
            string path = Path.GetTempFileName();
            ConfigurationDatClasses.Generated_Files.CustomPGNFile.Export(0u, path);

            Assert.Null(ConfigurationDatClasses.Generated_Files.CustomPGNFile.Import(vc, path));
            Module1.wrap_view_configure_commit_custom_pgn(vc);
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            Assert.Equal("The file is not a Custom PGN file.", ConfigurationDatClasses.Generated_Files.CustomPGNFile.Import(vc, path));
            File.Delete(path);

            Assert.Equal(2u, Module1.CustomPGNCount());
            tCustomPGNConfig* copy = Module1.CustomPGNAt(1u);
            Assert.Equal("Horn", Module1.xdu(copy->name, copy->nameLength));
            std.CustomPGNFieldVector* fields = &Module1.CustomPGNMessage(copy, tCustomPGNThrow.CPN_HEARTBEAT)->fields;
            Assert.True(((tCustomPGNField*)std.VectorBody.At(fields, 0u, 16))->value == -3);
            Assert.False(fields == &Module1.CustomPGNMessage(Module1.CustomPGNAt(0u), tCustomPGNThrow.CPN_HEARTBEAT)->fields);
        }

        [Fact]
        public void CustomPgnFieldsAndPgnSwitchMatchFieldsAreSavedInTheConfiguration()
        {
            Module1.NewConfiguration();
            CustomPGNViewController* vc = CustomPGNViewController.New();
            Module1.wrap_view_configure_add_custom_pgn(vc);
            tCustomPGNField field = new tCustomPGNField { value = 77, bits = 8 };
            std.VectorBody.PushBack(&Module1.CustomPGNMessage(&vc->m_Config, tCustomPGNThrow.CPN_OFF_THROW)->fields, &field, 16);
            Module1.wrap_view_configure_commit_custom_pgn(vc);
            tCZoneCustomPGNSwitchFieldConfig match = new tCZoneCustomPGNSwitchFieldConfig { Oft = 5 };
            std.VectorBody.PushBack(&AddPGNSwitch("Bilge", 0x0300)->customMatchFields, &match, 48);
            std.ByteVector bytes = default;
            Module1.ConfigurationToBytes(&bytes);
            Module1.NewConfiguration();

            Assert.Null(Module1.ConfigurationFromBytes(&bytes));
            std.VectorBody.Clear(&bytes);
            Assert.Equal(77L, ((tCustomPGNField*)std.VectorBody.At(&Module1.CustomPGNMessage(Module1.CustomPGNAt(0u), tCustomPGNThrow.CPN_OFF_THROW)->fields, 0u, 16))->value);
            Assert.Equal(5u, NativeInterop.CustomPGNFieldAt(&Module1.PGNSwitchVectorAt(&Module1.m_ZoneSystem->m_PGNSwitches, 0u)->customMatchFields, 0u)->Oft);
        }
    }
}
