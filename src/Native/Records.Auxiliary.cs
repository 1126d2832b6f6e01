// The auxiliary devices' records (HVAC, wipers, awnings, fans, remote controls, tyre pressure monitors, level
// controls, water makers, audio): the settings their dialogs keep, after each record's name. A device's
// circuits are circuit ids (0xFFFF = none), its status inputs and signals SI channel addresses (module << 8 |
// channel, 0xFFFF = none). Tyre pressure monitors are the one container these add to the database (+632).
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public unsafe partial struct tZoneConfigFileData
    {
        [FieldOffset(632)] public TyrePressureVector m_TyrePressures; // tTyrePressureConfig
    }

    // The HVAC's settings (element of m_HvacModules, +696). Its name and address are its output channel's
    // (+376, kind 4): the unit takes four channel addresses from a multiple of 4 (mode, fan mode, fan speed,
    // set point). +48 holds the fan speed steps in percent: bits 0-7 heating fan, 8-15 fan only, 16-23 fan.
    public unsafe partial struct tDometicHvacConfig
    {
        [FieldOffset(1)] public byte hvacType; // a t_HVAC_Type
        [FieldOffset(6)] public byte deviceAddress; // Airnet unit id or RV-C instance
        [FieldOffset(7)] public byte temperatureInstance;
        [FieldOffset(8)] public byte hvacInstance;
        [FieldOffset(9)] public byte model;
        [FieldOffset(10)] public byte setPoint; // degrees F
        [FieldOffset(11)] public byte primaryHeatType; // a t_HeatTypes
        [FieldOffset(12)] public byte secondaryHeatType;
        [FieldOffset(13)] public byte roomTemperatureInstance;
        [FieldOffset(14)] public byte hvacTemperatureInstance;
        [FieldOffset(15)] public byte czoneHvacInstance;
        [FieldOffset(16)] public fixed ushort circuits[4]; // operating mode, set temperature, fan speed, fan mode
        [FieldOffset(24)] public fixed ushort signals[3]; // cool, heat 1 and heat 2 available
        [FieldOffset(60)] public fixed ushort czoneCircuits[12]; // compressor, heat 1, heat 2, fan, heating fan, fan only (low, medium, high each)
    }

    // A module as the HVAC dialog reads it: the heat type a dedicated HVAC module reports.
    public unsafe partial struct tModuleConfig
    {
        [FieldOffset(4)] public tModuleType eModType;
        [FieldOffset(48)] public tModuleParams u;
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct tModuleParams
    {
        [FieldOffset(0)] public tHvacModuleParams tHvac;
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct tHvacModuleParams
    {
        [FieldOffset(0)] public Interop.t_HvacModType ePrimaryHeatType;
    }

    public unsafe partial struct tAudioControlConfig
    {
        [FieldOffset(36)] public int address; // module << 8 | channel
        [FieldOffset(40)] public byte instance;
        [FieldOffset(41)] public byte pgnType;
        [FieldOffset(42)] public byte zone;
        [FieldOffset(43)] public byte muteOnCriticalAlarm;
    }

    // Button functions: bit n set = circuit n is "On/Off", clear = "On".
    public unsafe partial struct tZipdeeAwning
    {
        [FieldOffset(36)] public fixed ushort circuits[4]; // open, close, tilt left, tilt right
        [FieldOffset(44)] public fixed ushort statusInputs[3];
        [FieldOffset(50)] public byte instance;
        [FieldOffset(51)] public byte buttonFunctions;
    }

    public unsafe partial struct tFantasticFan
    {
        [FieldOffset(36)] public fixed ushort circuits[5]; // lid open, lid close, direction in, direction out, fan speed
        [FieldOffset(46)] public byte instance;
        [FieldOffset(47)] public byte buttonFunctions;
    }

    public unsafe partial struct tRemoteControl
    {
        [FieldOffset(36)] public byte instance;
    }

    public unsafe partial struct tLevelControlConfig
    {
        [FieldOffset(36)] public byte instance;
    }

    public unsafe partial struct tWaterMakerConfig
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
    }

    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public unsafe partial struct tTyrePressureConfig
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        [FieldOffset(36)] public byte instance;
    }

    // A fan instance the fan dialog offers.
    public partial class tFantasticFanConfig_Config
    {
        public byte instance;

        public override string ToString() => instance.ToString();
    }

    public unsafe partial class Module1
    {
        // NMEA 2000 instances run from 0 to 252.
        public const int InstanceCount = 253;

        // A circuit choice list: "None" (0xFFFF), then the database's circuits by name.
        public static List<ushort> AddCircuitItems(ComboBox box)
        {
            List<ushort> ids = new List<ushort> { 0xFFFF };
            box.Items.Clear();
            box.Items.Add("None");
            for (uint i = 0; i < CircuitCount(); i++)
            {
                ids.Add(CircuitAt(i)->id);
                box.Items.Add(CircuitAt(i)->getName());
            }
            return ids;
        }

        // The SI channels as signals: "None" (0xFFFF), then each channel's address by name.
        public static List<ushort> AddSignalItems(ComboBox box)
        {
            List<ushort> addresses = new List<ushort> { 0xFFFF };
            box.Items.Clear();
            box.Items.Add("None");
            for (uint i = 0; i < VectorBody.Size(&coo->m_AdChannels); i++)
            {
                tZoneAdChannelConfig* channel = kmg((ee*)&coo->m_AdChannels, i);
                addresses.Add((ushort)channel->zone_id);
                box.Items.Add(ReadChars(channel->name, 32u));
            }
            return addresses;
        }

        public static void AddInstanceItems(ComboBox box)
        {
            box.Items.Clear();
            for (int i = 0; i < InstanceCount; i++)
                box.Items.Add(i.ToString());
        }

        // The index of value in the list, or the first entry.
        public static int IndexOrFirst(List<ushort> list, ushort value) => System.Math.Max(list.IndexOf(value), 0);
    }
}

namespace BeldaNo
{
    public static partial class Native
    {
        // The modules that control interfaces (audio, wipers) are wired to.
        public static bool IsControlInterface(tModuleType moduleType) => moduleType == tModuleType.eModuleType_Control || moduleType == tModuleType.eModuleType_COI;
    }
}

namespace BeldaNo.WQROSConfig
{
    // A signal a status input of the awning can follow: an SI channel of the configuration.
    public class tWQROSLogicBlockInputSignalDescription
    {
        public ushort address;
        public string name;

        public override string ToString() => name;
    }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TyrePressureVector { private VectorBody body; public const int ElementSize = 40; } // tTyrePressureConfig

    public unsafe partial struct ej
    {
        // The module configuration at index, in place.
        public ref BeldaNo.tModuleConfig at(int index) { fixed (ej* self = &this) return ref *(BeldaNo.tModuleConfig*)VectorBody.At(self, (uint)index, ModuleVector.ElementSize); }
    }
}
