/*
 * Tests for the smaller module tools: forcing a dipswitch, editing a backlight zone and sending
 * test commands. Network tests describe the devices as text lines in a temporary file and connect
 * through Module1.ConnectNetwork. Each network line gives a module type, a dipswitch, a source
 * address and a fourth field. Effects are observed through callbacks registered with
 * Module1.RegisterNetworkCallback. Message boxes are answered with AnswerMessage before the action
 * that raises them, and their text is collected for the asserts.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class ModuleToolsTests
    {
        private static void ConnectTo(params string[] moduleLines)
        {
            Module1.NetworkModuleFile = Path.GetTempFileName();
            File.WriteAllLines(Module1.NetworkModuleFile, moduleLines);
            // The tests rely on the connection succeeding, so a failure stops the test here.
            Assert.True(Module1.ConnectNetwork());
        }

        private static tModuleConfig* AddModule(tModuleType type, byte dipswitch, string name)
        {
            tModuleConfig module = new tModuleConfig { moduleType = (int)type, dipswitch = dipswitch };
            module.nameLength = (byte)Module1.WriteChars(name, module.name, 32u);
            return Module1.AddModule(&module);
        }

        // Answers the message box the next action opens, keeping its text.
        private static void AnswerMessage(List<string> messages)
        {
            // Registered anew before each action that should raise a message, so each message is
            // answered and recorded in order.
            Ui.WhenShown<frmDialog>(d => { messages.Add(Ui.Get<Label>(d, "lblText").Text); Ui.Press(d, "OK"); });
        }

        [Fact]
        public void ForcedDipswitchGoesToTheDeviceChosenByAddress()
        {
            Module1.NewConfiguration();
            // Two eM_UIO88 devices, at source addresses 30 and 32, and one eM_DCM44 at 31, which
            // the form must leave out.
            ConnectTo("eM_UIO88 1 30 5.3.0", "eM_DCM44 2 31 6.12.4", "eM_UIO88 3 32 5.3.0");
            tModuleConfig* module = AddModule(tModuleType.eM_UIO88, 72, "MBI");
            var added = new List<(byte dipswitch, byte source)>();
            Module1.RegisterNetworkCallback(new tAddNetworkModuleDelegate((type, dipswitch, source, value2) => added.Add((dipswitch, source))));
            object[] addresses = null;
            using (frmMBIForceDipswitch form = new frmMBIForceDipswitch())
            {
                Ui.WhenShown<frmMBIForceDipswitch>(f => Ui.Press(f, "Cancel"));
                // The callback is registered before this run; the Cancel run must add nothing to
                // it.
                Assert.False(form.ForceDipswitch(null, module));
                Ui.WhenShown<frmMBIForceDipswitch>(f =>
                {
                    ComboBox box = Ui.Get<ComboBox>(f, "cbAddress");
                    addresses = box.Items.Cast<object>().ToArray();
                    // Index 1 picks source address 32 from the two offered.
                    box.SelectedIndex = 1;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ForceDipswitch(null, module));
            }
            // Only devices of the module's own type are offered, so 31 is missing.
            Assert.Equal(new object[] { (byte)30, (byte)32 }, addresses);
            Assert.Equal(32, Module1.NetworkInterface.Find(72).SourceAddress);
            // One call from the OK run carries dipswitch 72 and the chosen source 32.
            Assert.Equal(new[] { ((byte)72, (byte)32) }, added);
        }

        [Fact]
        public void ForcingADipswitchWithNoDeviceOnTheNetworkShowsAMessage()
        {
            Module1.NewConfiguration();
            Module1.DisconnectNetwork();
            tModuleConfig* module = AddModule(tModuleType.eM_UIO88, 72, "MBI");
            var messages = new List<string>();
            using (frmMBIForceDipswitch form = new frmMBIForceDipswitch())
            {
                Ui.WhenShown<frmMBIForceDipswitch>(f =>
                {
                    // With the network disconnected there is no device, so OK shows a message and
                    // leaves the form open.
                    AnswerMessage(messages);
                    Ui.Press(f, "OK");
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ForceDipswitch(null, module));
            }
            // Exactly one message was shown.
            Assert.Contains("No MBI found", Assert.Single(messages));
        }

        [Fact]
        public void BacklightZoneTakesANewColourAndRefusesAnEmptyOrTakenName()
        {
            Module1.NewConfiguration();
            std.ei* zones = &Module1.coo->m_BacklightZones;
            foreach (string name in new[] { "Helm", "Cabin" })
            {
                tBacklightZone zone = new tBacklightZone();
                Module1.WriteChars(name, zone.blzName, 32u);
                std.VectorBody.PushBack(zones, &zone, std.ei.ElementSize);
            }
            tBacklightZone* helm = (tBacklightZone*)std.VectorBody.At(zones, 0, std.ei.ElementSize);
            var messages = new List<string>();
            using (frmModifyBacklightZone form = new frmModifyBacklightZone())
            {
                Ui.WhenShown<frmModifyBacklightZone>(f =>
                {
                    TextBox name = Ui.Get<TextBox>(f, "tbBacklightZoneName");
                    // " " is refused as empty, and "Cabin" is refused because the other zone
                    // already uses it.
                    foreach (string text in new[] { " ", "Cabin" })
                    {
                        AnswerMessage(messages);
                        name.Text = text;
                        Ui.Press(f, "OK");
                    }
                    // The zone's own name is accepted.
                    name.Text = "Helm";
                    Ui.Get<RGBColourPicker>(f, "rgbColorPicker").SetSelectedColor(Color.FromArgb(0, 128, 255));
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyBacklightZone(null, helm, zones));

                Ui.WhenShown<frmModifyBacklightZone>(f =>
                {
                    Ui.Get<TextBox>(f, "tbBacklightZoneName").Text = "Bridge";
                    Ui.Press(f, "Cancel");
                });
                // Cancel leaves the name "Bridge" unwritten.
                Assert.False(form.ModifyBacklightZone(null, helm, zones));
            }
            Assert.Contains("No Name Entered", messages[0]);
            Assert.Contains("\"Cabin\" already exists", messages[1]);
            Assert.Equal("Helm", Module1.ReadChars(helm->blzName, 32u));
            // The colour is stored in the first element of each LED array.
            Assert.Equal(new byte[] { 0, 128, 255 }, new[] { helm->ledRed[0], helm->ledGreen[0], helm->ledBlue[0] });
        }

        [Fact]
        public void AteCommandReachesTheChosenModuleOnTheNetwork()
        {
            Module1.NewConfiguration();
            AddModule(tModuleType.eM_DCM44, 9, "Engine room");
            AddModule(tModuleType.eM_UIO88, 5, "Helm");
            ConnectTo("eM_UIO88 5 21 5.3.0");
            var replies = new List<string>();
            // Collects the texts the network reports back, to show which command reached a device.
            Module1.RegisterNetworkCallback(new tUpdateDebugDeviceListDelegate((dipswitch, text) => replies.Add(text)));
            var messages = new List<string>();
            Ui.WhenShown<frmATE>(f =>
            {
                ComboBox module = Ui.Get<ComboBox>(f, "cbModule");
                TextBox args = Ui.Get<TextBox>(f, "txtArgs");
                // Index 2 is reported as command 3 in the expected reply.
                Ui.Get<ComboBox>(f, "cbATECommand").SelectedIndex = 2;
                // Module index 0 is "Engine room" (dipswitch 9, not on the network), and 1 is
                // "Helm" (dipswitch 5). Two arguments are refused, then the absent module gets no
                // answer, and only the last send reaches a device.
                foreach (var (index, text, refused) in new[] { (1, "7, 8", true), (0, "7", true), (1, "7", false) })
                {
                    module.SelectedIndex = index;
                    args.Text = text;
                    if (refused)
                        AnswerMessage(messages);
                    Ui.Press(f, "Send Command");
                }
                // Closing the form ends ShowATEDialog, which the handler was registered before.
                f.Close();
            });
            new frmATE(null).ShowATEDialog((NetworkModuleConfigVector*)&Module1.coo->m_Modules);
            Assert.Contains("needs 1 argument", messages[0]);
            Assert.Contains("No answer from the module with dipswitch 9", messages[1]);
            Assert.Equal(new[] { "eM_UIO88 5: command 3 argument 7 done" }, replies);
        }
    }
}
