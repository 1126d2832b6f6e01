// The CombiMaster and MacPlus devices: their fields in the MasterBus inverter/charger record (one record
// per device in the database's m_InverterChargers, found by the module's dipswitch), their cluster
// helpers, and the instance lists and value boxes their dialogs share. A device's channels are the
// meters (m_ZoneMeters) at its dipswitch: CombiMaster 0 = DC 1, 1 = AC 1 IN, 2 = AC 1 OUT; MacPlus 0 = DC
// IN (bank A), 1 = DC OUT (bank B).
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public enum tMasterBusDeviceKind : byte { None, CombiMaster, MacPlus, MacPlus48V }

    // One charging direction of a MacPlus: its choices, then its values in the order of
    // MacPlusBank.Scales (maximum input current, output voltage, input setpoint, enable, disable and
    // instant-disable voltage, enable, disable and sleep delay).
    [StructLayout(LayoutKind.Explicit, Size = 22)]
    public unsafe struct tMacPlusBank
    {
        [FieldOffset(0)] public byte chargeMethod; // 0 = 3-step, 1 = constant voltage
        [FieldOffset(1)] public byte remoteTerminal; // 0 = off, 1 = active low, 2 = active high
        [FieldOffset(2)] public byte inputThreshold;
        [FieldOffset(3)] public byte cvPowerControl;
        [FieldOffset(4)] public fixed ushort values[9];
    }

    public unsafe partial struct tCZoneMBInverterChargerConfig
    {
        [FieldOffset(8)] public byte dipswitch;
        [FieldOffset(9)] public tMasterBusDeviceKind deviceKind;
        [FieldOffset(10)] public byte n2kInstance; // the CombiMaster's or the MacPlus charger's
        [FieldOffset(11)] public byte clusterFlags; // bit 0 member, bit 1 primary, bit 2 doubled
        [FieldOffset(12)] public byte clusterMemberCount;
        [FieldOffset(13)] public byte clusterPrimary; // dipswitch of the cluster's primary
        [FieldOffset(16)] public byte acInSupport;
        [FieldOffset(17)] public byte acInWindow; // 0 = wide, 1 = narrow
        [FieldOffset(18)] public byte inverterFrequency; // 0 = 50 Hz, 1 = 60 Hz
        [FieldOffset(19)] public byte energySaveMode;
        [FieldOffset(20)] public byte acInTransmitAlternatePgns;
        [FieldOffset(21)] public byte acOutTransmitAlternatePgns;
        [FieldOffset(22)] public ushort maxAcInLimit; // A
        [FieldOffset(24)] public tMacPlusBank macPlusBank;
        [FieldOffset(46)] public tMacPlusBank macPlusBank2;
        [FieldOffset(68)] public byte showBatteryTemperature;
        [FieldOffset(69)] public byte overVoltageSeverity;
        [FieldOffset(70)] public byte highCableLossesSeverity;
        [FieldOffset(71)] public byte batteryTemperatureHighSeverity;
        [FieldOffset(73)] public byte batteryTemperatureLowSeverity;
        // MacPlus alarm levels of channel B and A, in the order of MacPlusBank.AlarmScales.
        [FieldOffset(74)] public fixed ushort alarmLevels2[10];
        [FieldOffset(164)] public fixed ushort alarmLevels[10];
    }

    public partial struct tZoneMeterAcChannelConfig
    {
        [FieldOffset(82)] public byte nmea2000Instance; // as Nmea2kInstance (Meters.cs)
    }

    // The battery types of a MasterBus charger's DC channel (tZoneMeterDcChannelConfig.batteryType):
    // 0 to 2 as a DC meter's (flooded, GEL, AGM), then Li-ion, then 4 = user defined, the only type
    // whose DC alarms the CombiMaster lets the user edit.
    public static class Module4
    {
        public const int TCZONE_MBINVERTERCHARGER_BATTERY_TYPE_LI_ION = 3;
    }

    public static unsafe partial class ConfigHelpers
    {
        public static bool IsEnabled(byte value) => value != 0;
        public static bool IsInCluster(tCZoneMBInverterChargerConfig* p) => (p->clusterFlags & 1) != 0;
        public static bool IsClusterPrimary(tCZoneMBInverterChargerConfig* p) => (p->clusterFlags & 2) != 0;
        public static bool IsClusterDoubled(tCZoneMBInverterChargerConfig* p) => (p->clusterFlags & 4) != 0;
        public static byte GetClusterMemberCount(tCZoneMBInverterChargerConfig* p) => p->clusterMemberCount;

        // A DC channel's high (shift 12) or low (shift 16) voltage alarm severity, four bits of its alarm word.
        public static int GetVoltageSeverity(tZoneMeterDcChannelConfig* p, int shift) => (p->alarmSeverities >> shift) & 15;
        public static void SetVoltageSeverity(tZoneMeterDcChannelConfig* p, int shift, int severity) =>
            p->alarmSeverities = (p->alarmSeverities & ~(15 << shift)) | ((severity & 15) << shift);

        // A CombiMaster list holds the units' dipswitches.
        public static byte GetAt(CombiMasterList* v, uint i) => *VectorBody.At(v, i, 1);
        public static void Add(CombiMasterList* v, byte dipswitch) => VectorBody.PushBack(v, &dipswitch, 1);
    }

    public static unsafe class MacPlusBank
    {
        public static readonly int[] ChargeScales = { 100, 1, 1, 100, 100, 1, 1, Module1.TENTH_OF_AMPS_PER_AMP, 100, 1, 100 };
        public static readonly int[] Scales = { Module1.TENTH_OF_AMPS_PER_AMP, 100, 100, 100, 100, 100, 1, 1, 1 };
        public static readonly int[] AlarmScales = { 100, 100, 100, 100, 1, 100, 100, 100, 100, 1 };

        // Each box shows its stored value divided by its scale and gives it back (a null box is left out).
        public static void Show(NumericUpDown[] boxes, ushort* values, int[] scales)
        {
            for (int i = 0; i < boxes.Length; i++)
                if (boxes[i] != null)
                    Module1.SetNumericUpDownValue(boxes[i], (decimal)values[i] / scales[i]);
        }

        public static void Read(NumericUpDown[] boxes, ushort* values, int[] scales)
        {
            for (int i = 0; i < boxes.Length; i++)
                if (boxes[i] != null)
                    values[i] = (ushort)Math.Round(boxes[i].Value * scales[i]);
        }

        public static void Show(tMacPlusBank* bank, NumericUpDown[] boxes, ComboBox method, ComboBox remote, CheckBox threshold, CheckBox cvPower)
        {
            method.SelectedIndex = Math.Min((int)bank->chargeMethod, method.Items.Count - 1);
            remote.SelectedIndex = Math.Min((int)bank->remoteTerminal, remote.Items.Count - 1);
            threshold.Checked = bank->inputThreshold != 0;
            cvPower.Checked = bank->cvPowerControl != 0;
            Show(boxes, bank->values, Scales);
        }

        public static void Read(tMacPlusBank* bank, NumericUpDown[] boxes, ComboBox method, ComboBox remote, CheckBox threshold, CheckBox cvPower)
        {
            bank->chargeMethod = (byte)Math.Max(0, method.SelectedIndex);
            bank->remoteTerminal = (byte)Math.Max(0, remote.SelectedIndex);
            bank->inputThreshold = (byte)(threshold.Checked ? 1 : 0);
            bank->cvPowerControl = (byte)(cvPower.Checked ? 1 : 0);
            Read(boxes, bank->values, Scales);
        }
    }

    // A working copy of one device's record and channel meters, taken from the configuration (or new
    // when the module has none yet); Commit writes it back, so a cancelled dialog leaves the
    // configuration as it was.
    public sealed unsafe class MasterBusDeviceCopy : IDisposable
    {
        public readonly tCZoneMBInverterChargerConfig* Config;
        public readonly tZoneMeterConfig*[] Meters;
        public readonly bool IsNew;

        public MasterBusDeviceCopy(byte dipswitch, tMasterBusDeviceKind kind, int channels)
        {
            Config = (tCZoneMBInverterChargerConfig*)Module1.@new(InverterChargerVector.ElementSize);
            tCZoneMBInverterChargerConfig* existing = Module1.FindInverterCharger(dipswitch);
            IsNew = existing == null;
            if (IsNew)
            {
                Config->dipswitch = dipswitch;
                Config->deviceKind = kind;
            }
            else
            {
                *Config = *existing;
            }
            Meters = new tZoneMeterConfig*[channels];
            for (int channel = 0; channel < channels; channel++)
            {
                Meters[channel] = (tZoneMeterConfig*)Module1.@new(MeterVector.ElementSize);
                tZoneMeterConfig* meter = Module1.FindMeter(dipswitch, channel);
                if (meter != null)
                    *Meters[channel] = *meter;
                else
                    Meters[channel]->m_DipswitchChannel = (ushort)(dipswitch << 8 | channel);
            }
        }

        public tZoneMeterDcChannelConfig*[] Dc(params int[] channels)
        {
            tZoneMeterDcChannelConfig*[] dc = new tZoneMeterDcChannelConfig*[channels.Length];
            for (int i = 0; i < channels.Length; i++)
                dc[i] = &Meters[channels[i]]->Dc;
            return dc;
        }

        public tZoneMeterAcChannelConfig*[] Ac(params int[] channels)
        {
            tZoneMeterAcChannelConfig*[] ac = new tZoneMeterAcChannelConfig*[channels.Length];
            for (int i = 0; i < channels.Length; i++)
                ac[i] = &Meters[channels[i]]->Ac;
            return ac;
        }

        public byte[] Save()
        {
            byte[] saved = new byte[InverterChargerVector.ElementSize + Meters.Length * MeterVector.ElementSize];
            Marshal.Copy((IntPtr)Config, saved, 0, InverterChargerVector.ElementSize);
            for (int i = 0; i < Meters.Length; i++)
                Marshal.Copy((IntPtr)Meters[i], saved, InverterChargerVector.ElementSize + i * MeterVector.ElementSize, MeterVector.ElementSize);
            return saved;
        }

        public void Restore(byte[] saved)
        {
            Marshal.Copy(saved, 0, (IntPtr)Config, InverterChargerVector.ElementSize);
            for (int i = 0; i < Meters.Length; i++)
                Marshal.Copy(saved, InverterChargerVector.ElementSize + i * MeterVector.ElementSize, (IntPtr)Meters[i], MeterVector.ElementSize);
        }

        public void Commit()
        {
            tCZoneMBInverterChargerConfig* existing = Module1.FindInverterCharger(Config->dipswitch);
            if (existing != null)
                *existing = *Config;
            else
                Module1.AddRecord(552, Config);
            for (int channel = 0; channel < Meters.Length; channel++)
            {
                tZoneMeterConfig* meter = Module1.FindMeter(Config->dipswitch, channel);
                if (meter != null)
                    *meter = *Meters[channel];
                else
                    Module1.AddRecord(308, Meters[channel]);
            }
        }

        public void Dispose()
        {
            Module1.delete(Config);
            foreach (tZoneMeterConfig* meter in Meters)
                Module1.delete(meter);
        }
    }

    public unsafe partial class Module1
    {
        // Every NMEA 2000 instance a device channel may take (253 to 255 are reserved).
        public static cs* AllNmea2000Instances()
        {
            cs* instances = (cs*)VectorBody.Construct(@new(12u));
            for (int i = 0; i <= 252; i++)
            {
                byte instance = (byte)i;
                VectorBody.PushBack(instances, &instance, 1);
            }
            return instances;
        }

        // Lists the instances, leaving out the one the other channel holds; the box's own instance
        // stays listed and selected.
        public static void FillInstanceComboBox(ComboBox box, cs* instances, int include, int exclude)
        {
            box.Items.Clear();
            for (uint i = 0; i < VectorBody.Size(instances); i++)
            {
                int instance = *VectorBody.At(instances, i, 1);
                if (instance != exclude || instance == include)
                    box.Items.Add(instance);
            }
            if (include >= 0 && !box.Items.Contains(include))
                box.Items.Add(include);
            box.SelectedItem = include;
        }

        public static uint InverterChargerCount() => VectorBody.Size(&coo->m_InverterChargers);

        public static tCZoneMBInverterChargerConfig* InverterChargerAt(uint i) =>
            (tCZoneMBInverterChargerConfig*)VectorBody.At(&coo->m_InverterChargers, i, InverterChargerVector.ElementSize);

        public static tCZoneMBInverterChargerConfig* FindInverterCharger(byte dipswitch)
        {
            for (uint i = 0; i < InverterChargerCount(); i++)
            {
                tCZoneMBInverterChargerConfig* device = InverterChargerAt(i);
                if (device->deviceKind != tMasterBusDeviceKind.None && device->dipswitch == dipswitch)
                    return device;
            }
            return null;
        }

        public static tZoneMeterConfig* FindMeter(byte dipswitch, int channel) =>
            (tZoneMeterConfig*)FindRecord(308, 36, (ushort)(dipswitch << 8 | channel), true);
    }
}
