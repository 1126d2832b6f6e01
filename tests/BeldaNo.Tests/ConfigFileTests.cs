/*
 * Round-trips the whole configuration through ConfigurationToBytes and ConfigurationFromBytes, and
 * checks the start-folder file. FillConfiguration puts one of each record kind into a fresh
 * configuration. Save copies the produced byte vector into a managed array, and Load pushes an
 * array back one byte at a time and returns the loader's error text, or null. A second Save that
 * equals the first shows the bytes are stable, and damaged inputs must leave the loaded
 * configuration as it was.
 */
using System;
using System.IO;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class ConfigFileTests
    {
        private static byte[] Save()
        {
            std.ByteVector bytes = default;
            Module1.ConfigurationToBytes(&bytes);
            byte[] saved = new byte[Module1.ByteVectorSize(&bytes)];
            // Bytes are copied one at a time through ByteVectorAt, up to ByteVectorSize, before
            // the vector is cleared.
            for (uint i = 0; i < saved.Length; i++)
                saved[i] = *Module1.ByteVectorAt(&bytes, i);
            std.VectorBody.Clear(&bytes);
            return saved;
        }

        private static string Load(byte[] saved)
        {
            std.ByteVector bytes = default;
            foreach (byte b in saved)
                std.VectorBody.PushBack(&bytes, &b, 1);
            // A null result means the bytes were accepted, as the round-trip test asserts.
            string error = Module1.ConfigurationFromBytes(&bytes);
            std.VectorBody.Clear(&bytes);
            return error;
        }

        private static void FillConfiguration()
        {
            Module1.NewConfiguration();
            // The same 0x2103 is used as the module's channel, the circuit's load output and the
            // contactor address.
            tModuleConfig module = new tModuleConfig { dipswitch = 0x21, moduleType = (int)tModuleType.Dometic_AC };
            Module1.WriteChars("Helm", module.name, 32u);
            t_available_output channel = new t_available_output { channelAddress = 0x2103 };
            std.VectorBody.PushBack(&module.channels, &channel, sizeof(t_available_output));
            Module1.AddModule(&module);
            std.VectorBody.Clear(&module.channels);

            tCircuitConfig* circuit = Module1.NewCircuitConfig();
            circuit->nameLength = (sbyte)Module1.WriteChars("Nav lights", circuit->name, 32u);
            tZoneCommanderConfig commander = new tZoneCommanderConfig { address = 0x2105, circuitId = circuit->id };
            std.VectorBody.PushBack(&circuit->controls, &commander, sizeof(tZoneCommanderConfig));
            tZoneCircuitOutputConfig output = new tZoneCircuitOutputConfig { CircuitOutput = 0x2103 };
            std.VectorBody.PushBack(&circuit->m_Loads, &output, sizeof(tZoneCircuitOutputConfig));
            Module1.AddCircuit(circuit);
            Module1.ooe(circuit, 1u);

            tZoneMeterConfig meter = new tZoneMeterConfig { m_DipswitchChannel = 0x3001 };
            meter.NameLength = (byte)Module1.WriteChars("House battery", meter.Name, 32u);
            std.VectorBody.PushBack(&Module1.m_ZoneSystem->m_ZoneMeters, &meter, sizeof(tZoneMeterConfig));
            tZoneAdChannelConfig si = new tZoneAdChannelConfig { zone_id = 0x2102 };
            si.nameLength = (byte)Module1.WriteChars("Fuel tank", si.name, 32u);
            // PushBack returns the stored element, and the calibration point goes into the
            // container at byte 52 of that stored record, not of the local si.
            byte* storedSi = std.VectorBody.PushBack(&Module1.m_ZoneSystem->m_AdChannels, &si, sizeof(tZoneAdChannelConfig));
            tAnalogueModuleCalibrationPoint point = new tAnalogueModuleCalibrationPoint { m_RawData = 410, m_RealData = 25000 };
            std.VectorBody.PushBack(storedSi + 52, &point, sizeof(tAnalogueModuleCalibrationPoint));
            tCZoneACMIContactorConfig contactor = new tCZoneACMIContactorConfig { address = 0x2103 };
            std.VectorBody.PushBack(&Module1.m_ZoneSystem->m_ACMIContactors, &contactor, sizeof(tCZoneACMIContactorConfig));
            tJalneLorPGNSwitchConfig pgnSwitch = new tJalneLorPGNSwitchConfig { pgn = 127501, m_DipswitchChannel = 0x2104 };
            std.VectorBody.PushBack(&Module1.m_ZoneSystem->m_PGNSwitches, &pgnSwitch, sizeof(tJalneLorPGNSwitchConfig));
            // The password is written straight into the system record and capped at 32 characters,
            // like the names.
            Module1.m_ZoneSystem->PasswordLength = (byte)Module1.WriteChars("1234", Module1.m_ZoneSystem->Password, 32u);
        }

        [Fact]
        public void ASavedConfigurationLoadsBackByteForByte()
        {
            FillConfiguration();
            byte[] saved = Save();

            Module1.NewConfiguration();
            Assert.Null(Load(saved));

            Assert.Equal("Helm", Module1.FindModule(0x21)->getName());
            Assert.Equal(0x2103, ((t_available_output*)std.VectorBody.At(&Module1.FindModule(0x21)->channels, 0u, sizeof(t_available_output)))->channelAddress);
            tCircuitConfig* circuit = Module1.CircuitAt(0u);
            Assert.Equal("Nav lights", Module1.ReadChars(circuit->name, 32u));
            Assert.Equal(0x2105, ((tZoneCommanderConfig*)std.VectorBody.At(&circuit->controls, 0u, sizeof(tZoneCommanderConfig)))->address);
            Assert.Equal(0x2103, ((tZoneCircuitOutputConfig*)std.VectorBody.At(&circuit->m_Loads, 0u, sizeof(tZoneCircuitOutputConfig)))->CircuitOutput);
            Assert.Equal("House battery", Module1.ReadChars(Module1.MeterVectorAt(&Module1.m_ZoneSystem->m_ZoneMeters, 0u)->Name, 32u));
            Assert.Equal("1234", Module1.ReadChars(Module1.m_ZoneSystem->Password, 32u));
            byte* si = std.VectorBody.At(&Module1.m_ZoneSystem->m_AdChannels, 0u, sizeof(tZoneAdChannelConfig));
            Assert.Equal(25000, ((tAnalogueModuleCalibrationPoint*)std.VectorBody.At(si + 52, 0u, sizeof(tAnalogueModuleCalibrationPoint)))->m_RealData);
            // A second Save equal to the first shows nothing was lost or reordered on load.
            Assert.Equal(saved, Save());
        }

        [Fact]
        public void BytesThatAreNoCompleteConfigurationAreRefusedAndTheConfigurationStays()
        {
            FillConfiguration();
            byte[] saved = Save();

            // One byte short is reported as truncated, while unrelated text and one byte too many
            // are both reported as not a configuration.
            byte[] truncated = new byte[saved.Length - 1];
            Array.Copy(saved, truncated, truncated.Length);
            Assert.Equal(Module1.ConfigFileTruncated, Load(truncated));
            Assert.Equal(Module1.ConfigFileNotAConfiguration, Load(System.Text.Encoding.ASCII.GetBytes("Sea Breeze boat notes")));
            byte[] longer = new byte[saved.Length + 1];
            Array.Copy(saved, longer, saved.Length);
            Assert.Equal(Module1.ConfigFileNotAConfiguration, Load(longer));
            byte[] otherVersion = (byte[])saved.Clone();
            // Setting byte 4 to 2 gives an error that names version 2.
            otherVersion[4] = 2;
            Assert.Contains("version 2", Load(otherVersion));

            // After four refused loads, the circuit name and the saved bytes still match the
            // filled configuration.
            Assert.Equal("Nav lights", Module1.ReadChars(Module1.CircuitAt(0u)->name, 32u));
            Assert.Equal(saved, Save());
        }

        [Fact]
        public void StartFoldersAreReadInTheOrderTheMainWindowWritesThem()
        {
            string file = Path.Combine(Path.GetTempPath(), "Paths-" + Guid.NewGuid() + ".txt");
            // As WritePaths writes them: configuration, firmware and report folders; a null folder is an empty line.
            using (var sw = new StreamWriter(file, false))
            {
                sw.WriteLine("C:\\Boats\\");
                // WriteLine of a null string writes an empty line, which is read back as an empty
                // string.
                sw.WriteLine((string)null);
                sw.WriteLine("C:\\Reports\\");
            }
            Assert.Equal(new[] { "C:\\Boats\\", "", "C:\\Reports\\" }, Module1.ReadPaths(file));
            File.Delete(file);
            // With the file deleted, ReadPaths still returns three empty strings.
            Assert.Equal(new[] { "", "", "" }, Module1.ReadPaths(file));
        }
    }
}
