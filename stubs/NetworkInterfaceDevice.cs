// Stand-in for the network interface device (the NMEA 2000 / CAN interface the program talks to).
// The device is not rebuilt: this simulates one bus whose modules come from a plain text file, one
// module a line: module type (a tModuleType name), dipswitch, source address, firmware version;
// "#" starts a comment. A MasterBus device line starts with "MasterBus" and gives serial number,
// product name, model name and firmware version. Every reply is computed from what the device was
// sent and from its module list:
// - the configuration bytes written to the bus are kept and read back;
// - circuit commands set the circuit's state and drive the output channels it names, each at the level
//   it names; each output channel feeds a 10 A load at 100 %, and each channel's input is wired back to
//   its own output, so live readings follow the outputs: bus voltage 12.80 V less 0.02 V per amp on
//   the bus, AC mains 230 V, current from the output level;
// - calibration requests move the module's own calibration of that channel;
// - a firmware image sent to a module type replaces the firmware version of those modules;
// - a dipswitch forced on a module address becomes that module's dipswitch.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BeldaNo.Stubs
{
    public sealed class NetworkInterfaceDevice
    {
        public sealed class MasterBusDevice
        {
            public uint SerialNumber;
            public string ProductName, ModelName, FirmwareVersion;
        }

        public struct CircuitState
        {
            public bool On;
        }

        // The module's own current calibration of a channel: sensor counts at zero amps and counts per 0.1 A.
        struct ChannelCalibration
        {
            public int ZeroCounts, CountsPerTenthAmp, VoltageCountsPer100;
        }

        const int SensorZeroCounts = 2048, SensorCountsPerTenthAmp = 4, SensorCountsPerVolt100 = 2;

        public readonly List<NetworkModule> Modules = new List<NetworkModule>();
        public readonly List<MasterBusDevice> MasterBusDevices = new List<MasterBusDevice>();
        public readonly Dictionary<ushort, CircuitState> Circuits = new Dictionary<ushort, CircuitState>();
        readonly Dictionary<ushort, byte> outputLevels = new Dictionary<ushort, byte>();
        readonly Dictionary<ushort, ChannelCalibration> calibrations = new Dictionary<ushort, ChannelCalibration>();
        byte[] configuration;
        int framesSent;

        public NetworkInterfaceDevice(string moduleFile)
        {
            foreach (string line in File.ReadAllLines(moduleFile))
            {
                string[] f = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0)
                    continue;
                if (f[0] == "MasterBus")
                    MasterBusDevices.Add(new MasterBusDevice { SerialNumber = uint.Parse(f[1]), ProductName = f[2], ModelName = f[3], FirmwareVersion = f[4] });
                else
                    Modules.Add(new NetworkModule { Type = (tModuleType)Enum.Parse(typeof(tModuleType), f[0]), Dipswitch = byte.Parse(f[1]), SourceAddress = byte.Parse(f[2]), FirmwareVersion = f[3] });
            }
        }

        public NetworkModule Find(byte dipswitch) => Modules.FirstOrDefault(m => m.Dipswitch == dipswitch);

        // Bus load in percent: the frames sent since the last question, against 250 frames a period.
        public int BusLoadPercent()
        {
            int load = Math.Min(100, (framesSent + Modules.Count + MasterBusDevices.Count) * 100 / 250);
            framesSent = 0;
            return load;
        }

        // The configuration goes out in 8-byte frames; every module on the bus stores it.
        public bool WriteConfiguration(byte[] bytes)
        {
            if (Modules.Count == 0)
                return false;
            configuration = (byte[])bytes.Clone();
            framesSent += (bytes.Length + 7) / 8;
            return true;
        }

        public byte[] ReadConfiguration()
        {
            if (configuration == null)
                return null;
            framesSent += (configuration.Length + 7) / 8;
            return (byte[])configuration.Clone();
        }

        // outputs: the level in percent of each output (dipswitch << 8 | channel) the circuit drives.
        public void SetCircuit(ushort circuitId, bool on, IDictionary<ushort, byte> outputs)
        {
            Circuits[circuitId] = new CircuitState { On = on };
            foreach (KeyValuePair<ushort, byte> output in outputs)
                if (Find((byte)(output.Key >> 8)) != null)
                    outputLevels[output.Key] = on ? output.Value : (byte)0;
            framesSent++;
        }

        byte OutputLevel(ushort channel) => outputLevels.TryGetValue(channel, out byte level) ? level : (byte)0;

        public int CurrentX10(ushort channel) => OutputLevel(channel);

        public int BusVoltageX100() => 1280 - 2 * outputLevels.Values.Sum(level => (int)level) / 10;

        ChannelCalibration Calibration(ushort channel) =>
            calibrations.TryGetValue(channel, out ChannelCalibration c) ? c
                : new ChannelCalibration { ZeroCounts = SensorZeroCounts, CountsPerTenthAmp = SensorCountsPerTenthAmp, VoltageCountsPer100 = SensorCountsPerVolt100 * 100 };

        // Sensor counts of a channel's current (12 bit); the input reads its own output.
        public int CurrentCounts(ushort channel) => SensorZeroCounts + CurrentX10(channel) * SensorCountsPerTenthAmp;

        public int VoltageCounts() => BusVoltageX100() * SensorCountsPerVolt100;

        // AC sensors: 14 counts per 0.3 A, 1870 counts per 228 V.
        public int AcCurrentCounts(ushort channel) => CurrentX10(channel) * 14 / 3;

        public int AcVoltageCounts() => 23000 * 1870 / 22800;

        public int InputCounts(ushort channel) => OutputLevel(channel) * 4095 / 100;

        // The current the module reports with its own calibration, in 0.1 A.
        public int CalibratedCurrentX10(ushort channel)
        {
            ChannelCalibration c = Calibration(channel);
            return (CurrentCounts(channel) - c.ZeroCounts) / Math.Max(1, c.CountsPerTenthAmp);
        }

        public int CalibratedVoltageX100(ushort channel) => VoltageCounts() * 100 / Math.Max(1, Calibration(channel).VoltageCountsPer100);

        // Calibration requests: 12 resets the voltage calibration, 13 sets the reading to argument1 (0.01 V),
        // 14 takes the present reading as zero current, 15 sets the present current to argument1 (0.1 A),
        // 16 resets the current calibration. Returns false when no module has the dipswitch.
        public bool Calibrate(byte dipswitch, int command, byte channelIndex, int argument1)
        {
            if (Find(dipswitch) == null)
                return false;
            ushort channel = (ushort)(dipswitch << 8 | channelIndex);
            ChannelCalibration c = Calibration(channel);
            switch (command)
            {
                case 12: c.VoltageCountsPer100 = SensorCountsPerVolt100 * 100; break;
                case 13: if (argument1 > 0) c.VoltageCountsPer100 = VoltageCounts() * 100 / argument1; break;
                case 14: c.ZeroCounts = CurrentCounts(channel); break;
                case 15: if (argument1 > 0) c.CountsPerTenthAmp = Math.Max(1, (CurrentCounts(channel) - c.ZeroCounts) / argument1); break;
                case 16: c.ZeroCounts = SensorZeroCounts; c.CountsPerTenthAmp = SensorCountsPerTenthAmp; break;
            }
            calibrations[channel] = c;
            framesSent++;
            return true;
        }

        // Gives the module at this NMEA 2000 address a dipswitch (a module without switches takes it from the bus).
        public bool ForceDipswitch(byte sourceAddress, byte dipswitch)
        {
            NetworkModule module = Modules.FirstOrDefault(m => m.SourceAddress == sourceAddress);
            framesSent++;
            if (module != null)
                module.Dipswitch = dipswitch;
            return module != null;
        }

        // A manufacturer test command: the module answers with the command and argument it received.
        public string AteCommand(byte dipswitch, byte command, uint argument)
        {
            NetworkModule module = Find(dipswitch);
            framesSent++;
            return module == null ? null : module.Type + " " + dipswitch + ": command " + command + " argument " + argument + " done";
        }

        // One block of a firmware image for every module of a type; the last block makes the version theirs.
        // Returns the modules that took it (none: nobody of that type is on the bus).
        public List<NetworkModule> FirmwareBlock(tModuleType type, int block, int blocks, string version)
        {
            List<NetworkModule> targets = Modules.Where(m => m.Type == type).ToList();
            framesSent += targets.Count * 32;
            if (block == blocks - 1)
                foreach (NetworkModule m in targets)
                    m.FirmwareVersion = version;
            return targets;
        }
    }
}
