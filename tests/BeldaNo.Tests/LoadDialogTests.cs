/*
 * Drives the load (output) dialogs and checks what they write into output records and the network
 * layer. Each test builds a configuration with one DC module whose two channels are 0x0301 and
 * 0x0302, and adds a load named "Deck" on the first. A load's outputNumber packs the channel
 * address into the low 16 bits and ten times the fuse rating into bits 21 and up, so 0x0301 | (100
 * << 21) means channel 0x0301 with a 10.0 A fuse. The calibration test also connects to a network
 * described in a temporary file and registers a live-current receiver before opening its dialog.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class LoadDialogTests
    {
        // A module at dipswitch 3 with two lighting channels rated 15 A, and an output named "Deck" on its
        // first channel with a 10 A fuse.
        private static tZoneOutputChannelConfig* AddModuleAndOutput()
        {
            Module1.NewConfiguration();
            tModuleConfig module = new tModuleConfig { dipswitch = 3, moduleType = (int)tModuleType.eM_DCM44 };
            Module1.WriteChars("Helm", module.name, 32u);
            for (int channel = 1; channel <= 2; channel++)
            {
                // ratingX10 150 is 15.0 A; the logic addresses are 0x0301 and 0x0302, the module's
                // dipswitch in the high byte.
                t_available_output info = new t_available_output { logicAddress = (ushort)(0x0300 | channel), loadType = (int)_tLoadType._tLoadTypeLighting, ratingX10 = 150 };
                Module1.WriteChars("Channel " + channel, info.name, 32u);
                std.VectorBody.PushBack(&module.channels, &info, std.sc.ElementSize);
            }
            Module1.AddModule(&module);
            std.VectorBody.Clear(&module.channels);

            tZoneOutputChannelConfig output = new tZoneOutputChannelConfig { outputNumber = 0x0301 | (100 << 21) };
            // A load's name is kept from byte 1 of the record.
            Module1.WriteChars("Deck", (sbyte*)&output + 1, 32u);
            // Returns the stored record, so the dialog edits the copy held in m_OutputChannels.
            std.VectorBody.PushBack(&Module1.coo->m_OutputChannels, &output, std.ef.ElementSize);
            return Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, 0u);
        }

        [Fact]
        public void EditingALoadWritesItsNameChannelAndFuseOnOkAndNothingOnCancel()
        {
            tZoneOutputChannelConfig* output = AddModuleAndOutput();
            using (var dialog = new frmOutputModification())
            {
                Ui.WhenShown<frmOutputModification>(form =>
                {
                    Assert.Equal("Channel 1", Ui.Get<ComboBox>(form, "cbSelectedChannel").Text);
                    // The fuse box shows the 100 packed in outputNumber as 10.0.
                    Assert.Equal("10.0", Ui.Get<ComboBox>(form, "cbFuseLevel").Text);
                    Ui.Get<ComboBox>(form, "cbOutputName").Text = "Deck lights";
                    Ui.Get<ComboBox>(form, "cbSelectedChannel").SelectedIndex = 1;
                    Ui.Get<ComboBox>(form, "cbFuseLevel").Text = "7.5";
                    Ui.Press(form, "OK");
                });
                Assert.Equal(DialogResult.OK, dialog.ModifyOutput(null, output));
            }
            Assert.Equal("Deck lights", Module1.ReadChars((sbyte*)output + 1, 32u));
            Assert.Equal(0x0302, output->outputNumber & 0xFFFF);
            // Bits 21 to 31 hold the fuse in tenths, so 7.5 A is stored as 75.
            Assert.Equal(75, output->outputNumber >> 21 & 2047);

            using (var dialog = new frmOutputModification())
            {
                Ui.WhenShown<frmOutputModification>(form =>
                {
                    Ui.Get<ComboBox>(form, "cbOutputName").Text = "Galley";
                    Ui.Press(form, "Cancel");
                });
                // On Cancel the name typed into the box must not reach the record.
                Assert.Equal(DialogResult.Cancel, dialog.ModifyOutput(null, output));
            }
            Assert.Equal("Deck lights", Module1.ReadChars((sbyte*)output + 1, 32u));
        }

        [Fact]
        public void ANewLoadIsPlacedOnAChannelNoOtherLoadUses()
        {
            AddModuleAndOutput();
            tZoneOutputChannelConfig added = new tZoneOutputChannelConfig();
            using (var dialog = new frmOutputModification())
            {
                Ui.WhenShown<frmOutputModification>(form => Ui.Press(form, "OK"));
                dialog.ModifyOutput(null, &added);
            }
            // The dialog skips 0x0301, which the "Deck" load already uses, and puts the new load
            // on 0x0302.
            Assert.Equal(0x0302, added.outputNumber & 0xFFFF);
        }

        [Fact]
        public void AdvancedDcSettingsAreWrittenIntoTheLoad()
        {
            tZoneOutputChannelConfig* output = AddModuleAndOutput();
            using (var dialog = new frmOutputModification())
            {
                Ui.WhenShown<frmOutputModification>(form =>
                {
                    Ui.WhenShown<frmOutputAdvancedDC>(dc =>
                    {
                        Ui.Get<NumericUpDown>(dc, "nbNominalRunCurrent").Value = 4.5m;
                        Ui.Press(dc, "OK");
                    });
                    Ui.Press(form, "Advanced Settings");
                    Ui.Press(form, "OK");
                });
                dialog.ModifyOutput(null, output);
            }
            // The nominal run current is kept in tenths in the low byte of the int at +40, just
            // after outputNumber at +36, so 4.5 A reads as 45.
            Assert.Equal(45, *(int*)((byte*)output + 40) & 0xFF);
        }

        [Fact]
        public void CurrentCalibrationShowsTheLiveCurrentAndZeroesIt()
        {
            Module1.NewConfiguration();
            tCircuitConfig* circuit = Module1.AddCircuit(Module1.NewCircuitConfig());
            tZoneCircuitOutputConfig load = new tZoneCircuitOutputConfig { CircuitOutput = 0x0302 };
            std.VectorBody.PushBack(&circuit->m_Loads, &load, std.LoadVector.ElementSize);
            // Each line of the network file describes one module; this one has dipswitch 3, the
            // high byte of the 0x0302 load.
            Module1.NetworkModuleFile = Path.GetTempFileName();
            File.WriteAllLines(Module1.NetworkModuleFile, new[] { "eM_DCM44 3 20 6.12.4" });
            Assert.True(Module1.ConnectNetwork());
            // The circuit is driven at 50 so the module reports a current for its load; the dialog
            // is expected to show it as 5.0.
            Module1.SendMessageCircuitPwm(circuit, 50);
            // As the main window's constructor registers the dialog's receiver.
            Module1.RegisterNetworkCallback(new tOutputModificationUpdateLiveCurrentDelegate(frmOutputModificationAdvancedCurrentCal.UpdateLiveCurrent));

            string shown = null;
            using (var dialog = new frmOutputModificationAdvancedCurrentCal())
            {
                dialog.SetChannelIndex(0x0302);
                Ui.WhenShown<frmOutputModificationAdvancedCurrentCal>(form =>
                {
                    // Lets the queued live-current callback update the text box before it is read.
                    Application.DoEvents();
                    shown = Ui.Get<TextBox>(form, "tbExistingCurrentMeasurement").Text;
                    Ui.Press(form, "Set Zero Current");
                    Ui.Press(form, "OK");
                });
                dialog.ShowDialog();
            }
            Assert.Equal("5.0", shown);
            var readings = new List<short>();
            // Swaps in a collector to see the readings after zeroing; a single 0 shows the zero
            // offset was applied.
            Module1.RegisterNetworkCallback(new tOutputModificationUpdateLiveCurrentDelegate((valid, current) => readings.Add(current)));
            Module1.StartLiveReadings(LiveReading.OutputCurrent, 3, 2);
            Module1.StopLiveReadings();
            Module1.DisconnectNetwork();
            Assert.Equal(new short[] { 0 }, readings);
        }

        [Fact]
        public void ALumitecCommandIsAcceptedOnlyWithItsParity()
        {
            using (var dialog = new frmLumitecCommand())
            {
                // A valid code round-trips; flipping one bit of the hex text breaks its parity, so
                // GetLumitecCode returns 0.
                dialog.SetLumitecCode(0x12345);
                Assert.Equal(0x12345u, dialog.GetLumitecCode());
                TextBox hex = Ui.Get<TextBox>(dialog, "tbHexInput");
                uint text = System.Convert.ToUInt32(hex.Text, 16);
                hex.Text = (text ^ 0x10).ToString("X");
                Assert.Equal(0u, dialog.GetLumitecCode());
            }
        }
    }
}
