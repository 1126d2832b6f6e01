/*
 * Exercises the network layer against a simulated bus that ConnectNetwork builds from a text
 * module file. It covers configuration bytes written and read back, the modules and MasterBus
 * devices reported from that file, and circuit switching and PWM from the circuit-test form. It
 * also covers live current readings with zero calibration and a firmware transfer with its
 * progress. Each test empties the configuration and then connects through ConnectTo. Results are
 * read from byte vectors, from delegates registered with Module1.RegisterNetworkCallback, or from
 * the simulated bus state.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class NetworkTests
    {
        // Connects to a simulated bus holding these module-file lines.
        private static void ConnectTo(params string[] moduleLines)
        {
            Module1.NetworkModuleFile = Path.GetTempFileName();
            File.WriteAllLines(Module1.NetworkModuleFile, moduleLines);
            // The connection must succeed or the test stops here.
            Assert.True(Module1.ConnectNetwork());
        }

        // A circuit whose one load drives channel 2 of the module at dipswitch 3.
        private static tCircuitConfig* AddCircuitOnChannel()
        {
            tCircuitConfig* circuit = Module1.AddCircuit(Module1.NewCircuitConfig());
            tZoneCircuitOutputConfig output = new tZoneCircuitOutputConfig { CircuitOutput = 0x0302 };
            std.VectorBody.PushBack(&circuit->m_Loads, &output, std.LoadVector.ElementSize);
            return circuit;
        }

        [Fact]
        public void ConfigurationWrittenToTheNetworkReadsBackEqual()
        {
            Module1.NewConfiguration();
            tCircuitConfig* circuit = Module1.AddCircuit(Module1.NewCircuitConfig());
            circuit->nameLength = (sbyte)Module1.WriteChars("Anchor light", circuit->name, 32u);
            ConnectTo("eM_DCM44 1 20 6.12.4");
            // One vector is filled from the current configuration and the other from the bus after
            // the configuration is emptied; they must match byte for byte.
            var written = (std.ByteVector*)Module1.@new(12u);
            var read = (std.ByteVector*)Module1.@new(12u);
            Module1.ConfigurationToBytes(written);
            Assert.True(Module1.WriteConfigurationToNetwork(written));

            Module1.NewConfiguration();
            Assert.True(Module1.ReadConfigurationFromNetwork(read));
            Assert.Equal(Module1.ByteVectorSize(written), Module1.ByteVectorSize(read));
            for (uint i = 0; i < Module1.ByteVectorSize(read); i++)
                Assert.Equal(*Module1.ByteVectorAt(written, i), *Module1.ByteVectorAt(read, i));
            // Null means the bytes were accepted, as with LoadFirmwareFile below; circuit 0 then
            // has its name back.
            Assert.Null(Module1.ConfigurationFromBytes(read));
            Assert.Equal("Anchor light", Module1.ReadChars(Module1.CircuitAt(0)->name, 32u));
        }

        [Fact]
        public void ModulesAndMasterBusDevicesInTheModuleFileAreReported()
        {
            Module1.NewConfiguration();
            var added = new List<(byte type, byte dipswitch, byte source)>();
            // Collects each reported module as type, dipswitch and source.
            Module1.RegisterNetworkCallback(new tAddNetworkModuleDelegate((type, dipswitch, source, value2) => added.Add((type, dipswitch, source))));
            // A module line with a trailing # comment, an empty line and a MasterBus line: only
            // the module line reaches the callback, with dipswitch 7 and source 30, and the
            // MasterBus line becomes one device named Shunt.
            ConnectTo("eM_UIO88 7 30 5.3.0 # a comment", "", "MasterBus 1001 Shunt MS-500 1.07");
            Assert.Equal(new[] { ((byte)tModuleType.eM_UIO88, (byte)7, (byte)30) }, added);
            Assert.Equal(1u, Module1.MasterBusDeviceVectorSize(Module1.MasterBusDevices));
            Assert.Equal("Shunt", Module1.ReadChars(Module1.MasterBusDeviceVectorAt(Module1.MasterBusDevices, 0u)->m_ShortProductName, 32u));

            string error = null;
            Module1.RegisterNetworkCallback(new tReportNmea2kErrorDelegate(text => error = text));
            // The file does not exist, so connecting fails, the error callback receives text
            // containing No network interface, and the MasterBus list ends up empty.
            Module1.NetworkModuleFile = Path.Combine(Path.GetTempPath(), "no-such-module-file.txt");
            Assert.False(Module1.ConnectNetwork());
            Assert.Contains("No network interface", error);
            Assert.Equal(0u, Module1.MasterBusDeviceVectorSize(Module1.MasterBusDevices));
        }

        [Fact]
        public void CircuitTestCommandsReachTheCircuitOnTheBus()
        {
            Module1.NewConfiguration();
            tCircuitConfig* circuit = AddCircuitOnChannel();
            // 1000 on the only load: On reads 100 tenths (10.0 A), and PWM 40 then reads 40.
            Module1.LoadVectorAt(&circuit->m_Loads, 0u)->m_VoltageData = 1000;
            ConnectTo("eM_DCM44 3 20 6.12.4");
            var states = new List<(bool, int)>();
            using (frmCircuitTest form = new frmCircuitTest())
            {
                // Armed before TestCircuit shows the form; both states are taken while it is open,
                // and Done closes it.
                Ui.WhenShown<frmCircuitTest>(f =>
                {
                    Ui.Press(f, "On");
                    states.Add((Module1.NetworkInterface.Circuits[circuit->id].On, Module1.NetworkInterface.CurrentX10(0x0302)));
                    Ui.Get<NumericUpDown>(f, "nbPwmValue").Value = 40;
                    Ui.Press(f, "Set PWM %");
                    states.Add((Module1.NetworkInterface.Circuits[circuit->id].On, Module1.NetworkInterface.CurrentX10(0x0302)));
                    Ui.Press(f, "Done");
                });
                form.TestCircuit(null, circuit);
            }
            Assert.Equal((true, 100), states[0]);
            Assert.Equal((true, 40), states[1]);
            // Closing the test switches off the circuit it left on.
            Assert.False(Module1.NetworkInterface.Circuits[circuit->id].On);
        }

        [Fact]
        public void LiveCurrentFollowsTheOutputAndTheModulesZeroCalibration()
        {
            Module1.NewConfiguration();
            tCircuitConfig* circuit = AddCircuitOnChannel();
            ConnectTo("eM_DCM44 3 20 6.12.4");
            var readings = new List<short>();
            // An invalid reading is stored as -1 so it stays distinct from a real zero.
            Module1.RegisterNetworkCallback(new tOutputModificationUpdateLiveCurrentDelegate((valid, current) => readings.Add(valid ? current : (short)-1)));
            // PWM 50 gives 50 tenths of an amp on channel 2 of the dipswitch 3 module; each
            // StartLiveReadings call here yields one reading, four in all.
            Module1.SendMessageCircuitPwm(circuit, 50);
            Module1.StartLiveReadings(LiveReading.OutputCurrent, 3, 2);
            // After the request with 14 the next reading is 0, and after the one with 16 it is 50
            // again.
            Module1.SendMessageCZoneCalibrationRequest(3, 14, 2, 0, 0, 0);
            Module1.StartLiveReadings(LiveReading.OutputCurrent, 3, 2);
            Module1.SendMessageCZoneCalibrationRequest(3, 16, 2, 0, 0, 0);
            Module1.StartLiveReadings(LiveReading.OutputCurrent, 3, 2);
            // No module sits at dipswitch 9, so this reading comes back invalid.
            Module1.StartLiveReadings(LiveReading.OutputCurrent, 9, 2);
            Module1.StopLiveReadings();
            // 5.0 A at half of the 10 A load; zero taken there; reset; no module at dipswitch 9.
            Assert.Equal(new short[] { 50, 0, 50, -1 }, readings);
        }

        [Fact]
        public void FirmwareTransferStepsItsProgressToCompletionAndReportsTheNewVersion()
        {
            Module1.NewConfiguration();
            ConnectTo("eM_UIO88 4 22 5.3.0", "eM_DCM44 1 20 6.12.4");
            string file = Path.GetTempFileName();
            // A header naming eM_UIO88 and 5.4.0, then 1000 zero bytes; LoadFirmwareFile returns
            // null when it accepts the file.
            File.WriteAllBytes(file, Encoding.ASCII.GetBytes("eM_UIO88 5.4.0\n").Concat(new byte[1000]).ToArray());
            Assert.Null(Module1.LoadFirmwareFile(file));
            var progress = new List<float>();
            // Starts at FirmwareError, so the final check fails if no progress callback ever
            // arrives.
            _tJalneLorFirmwareState last = _tJalneLorFirmwareState.FirmwareError;
            Module1.RegisterNetworkCallback(new tUpdateFirmwareProgressDelegate((state, percent, total, errors, totalBytes, progressBytes, productId, errorDipswitch) =>
            {
                progress.Add(percent);
                last = state;
                // Each update is also passed on to the open progress form.
                frmFirmwareUpdateProgress.UpdateState(state, percent, total, errors, totalBytes, progressBytes, productId, errorDipswitch);
            }));
            using (frmFirmwareUpdateProgress form = new frmFirmwareUpdateProgress())
            {
                // The update is started only once the progress form is shown.
                Ui.WhenShown<frmFirmwareUpdateProgress>(f => Assert.True(Module1.StartFirmwareUpdate(tModuleType.eM_UIO88)));
                Assert.True(form.ShowAutoClose());
            }
            Assert.Equal(_tJalneLorFirmwareState.FirmwareComplete, last);
            // Five callbacks step by 25 percent; only the eM_UIO88 module moves to 5.4.0, while
            // the DC module keeps 6.12.4.
            Assert.Equal(new float[] { 0f, 25f, 50f, 75f, 100f }, progress);
            Assert.Equal(new[] { "5.4.0", "6.12.4" }, Module1.NetworkModules.Select(m => m.FirmwareVersion));
            // The plain-text module file is refused with Not a firmware file.
            Assert.Contains("Not a firmware file", Module1.LoadFirmwareFile(Module1.NetworkModuleFile));
        }
    }
}
