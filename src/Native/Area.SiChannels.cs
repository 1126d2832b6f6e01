// SI channels (analogue and switch inputs): the fields of the channel record the SI channel dialog and the
// calibration dialogs keep, the SI channel dialog's view controller (its NMEA 2000 type and instance lists),
// and the core functions those dialogs call. An SI channel sits on an input of a module of the
// configuration: the module's channel list (+52) holds its inputs, each at address dipswitch << 8 | channel.
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public unsafe partial struct tZoneAdChannelConfig
    {
        [FieldOffset(38)] public byte m_AnalogueMode; // the input type (10-180 ohm sender, switch to battery+, ...)
        [FieldOffset(46)] public byte m_ImperialUnits; // gallons, psi or Fahrenheit
        [FieldOffset(47)] public byte m_ExtendedRange; // high temperature: points hold tenths
        [FieldOffset(48)] public uint m_TankCapacity; // decilitres
        [FieldOffset(52)] public CalibrationPointVector m_CalibrationPoints;
        [FieldOffset(64)] public int m_HighLevelOn;
        [FieldOffset(68)] public int m_HighLevelOff;
        [FieldOffset(72)] public int m_LowLevelOn;
        [FieldOffset(76)] public int m_LowLevelOff;
        [FieldOffset(80)] public int m_VeryHighLevelOn;
        [FieldOffset(84)] public int m_VeryHighLevelOff;
        [FieldOffset(88)] public int m_VeryLowLevelOn;
        [FieldOffset(92)] public int m_VeryLowLevelOff;
        [FieldOffset(96)] public ushort m_HighLevelDelay; // tenths of a second
        [FieldOffset(98)] public ushort m_LowLevelDelay;
        [FieldOffset(100)] public ushort m_VeryHighLevelDelay;
        [FieldOffset(102)] public ushort m_VeryLowLevelDelay;
        [FieldOffset(104)] public byte m_SwitchesEnabled; // bits: high, low, very high, very low
        [FieldOffset(105)] public byte m_AlarmsEnabled; // bits as m_SwitchesEnabled
        [FieldOffset(106)] public byte m_HighLevelSeverity;
        [FieldOffset(107)] public byte m_LowLevelSeverity;
        [FieldOffset(108)] public byte m_VeryHighLevelSeverity;
        [FieldOffset(109)] public byte m_VeryLowLevelSeverity;
        [FieldOffset(110)] public byte m_ThermistorCalibrationType;
    }

    // A module entry of the SI channel dialog's module list, as that dialog names its parts.
    public unsafe partial struct tModuleConfig
    {
        [FieldOffset(0)] public byte zone_id; // the dipswitch
        [FieldOffset(10)] public fixed sbyte instance_name[33];

        // The inputs the module has in the configuration (the dialog's copy lists only the free ones).
        public int analogue_count
        {
            get
            {
                tModuleConfig* module = Module1.FindModule(zone_id);
                fixed (tModuleConfig* self = &this)
                    return (int)VectorBody.Size(module != null ? &module->channels : &self->channels);
            }
        }
    }

    // An input's on-time or pulse count setting, kept in the module's channel entry.
    public partial struct t_available_output
    {
        [FieldOffset(64)] public ushort m_CountDivisor; // seconds on, or pulses, per count
    }

    // The NMEA 2000 instances a channel can take for one type, and the type and instance chosen.
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public unsafe struct AdInstanceData
    {
        [FieldOffset(0)] public byte selectedType;
        [FieldOffset(1)] public byte selectedInstance;
        [FieldOffset(4)] public InstanceVector instances;
    }

    // The instances of one kind of data (fluid level, temperature, ...).
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct AdInstanceList
    {
        [FieldOffset(0)] public tAnalogueType type;
        [FieldOffset(4)] public AdInstanceData data;
    }

    // Type names the view offers for a type combo box (tConfigText); empty, the box keeps its own.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct StringCollection { private VectorBody body; public const int ElementSize = 34; }

    [StructLayout(LayoutKind.Explicit, Size = 1756)]
    public unsafe struct AdChannelViewController
    {
        [FieldOffset(0)] public ViewController view;
        [FieldOffset(176)] public AdInstanceList fluidInstances;
        [FieldOffset(308)] public StringCollection fluidTypes;
        [FieldOffset(676)] public AdInstanceList temperatureInstances;
        [FieldOffset(808)] public StringCollection temperatureTypes;
        [FieldOffset(1176)] public AdInstanceList thermistorInstances;
        [FieldOffset(1308)] public StringCollection thermistorTypes;
        [FieldOffset(1676)] public AdInstanceList thirdPartyInstances;
        [FieldOffset(1744)] public StringCollection thirdPartyTypes;
    }

    public unsafe partial struct ViewController
    {
        [FieldOffset(36)] public AdInstanceData inst;
    }

    // The module channel the SI channel dialog works in: the configuration it belongs to.
    [StructLayout(LayoutKind.Explicit, Size = 1200)]
    public struct tModuleChannelData
    {
        [FieldOffset(0)] public tZoneConfigFileData configuration;
    }

    public static unsafe partial class Globals
    {
        public static tModuleChannelData* ModuleChannel => (tModuleChannelData*)Module1.coo;

        public static uint GetDataSiteCount(ChannelInfoVector* modules) => VectorBody.Size(modules);

        public static tModuleConfig* GetDataSiteMetadata(ChannelInfoVector* modules, uint i) => (tModuleConfig*)VectorBody.At(modules, i, bfy.ElementSize);

        public static uint GetZoneAdChannelCount(tZoneConfigFileData* db) => VectorBody.Size(&db->m_AdChannels);

        public static tZoneAdChannelConfig* GetZoneAdChannel(tZoneConfigFileData* db, uint i) => (tZoneAdChannelConfig*)AdChannelList.At(&db->m_AdChannels, i);

        public static void SetInstanceListType(AdInstanceList* list, tAnalogueType type) => list->type = type;

        public static AdInstanceData* GetInstanceListData(AdInstanceList* list) => &list->data;

        // The signal interfaces with eight or ten inputs; their ten-input kind also reads trim tabs.
        public static bool IsLVECConfigurationModule(tModuleType moduleType) =>
            moduleType == tModuleType.AD_8_10_I_II || moduleType == tModuleType.AD_8_10_I_II_COI || moduleType == tModuleType.AD_8_10_I_II_RBMS;
    }

    public unsafe partial class Module1
    {
        // The NMEA 2000 instances (0..15) no other channel of the list with this data type and NMEA type uses.
        public static void GetFreeNmea2kInstances(InstanceVector* instances, AdChannelList* channels, byte dataType, byte type, tZoneAdChannelConfig* edited)
        {
            VectorBody.Clear(instances);
            for (byte instance = 0; instance <= 15; instance++)
            {
                bool used = false;
                for (uint i = 0; channels != null && i < AdChannelList.Size(channels); i++)
                {
                    tZoneAdChannelConfig* channel = (tZoneAdChannelConfig*)AdChannelList.At(channels, i);
                    used |= channel != edited && (channel->mode & 7) == dataType && channel->m_Nmea2000FluidLevelType == type && channel->m_Nmea2000FluidLevelInstance == instance;
                }
                if (!used)
                    VectorBody.PushBack(instances, &instance, 1);
            }
        }

        // Adds a calibration point (or moves an edited one) to its place in raw value order.
        public static void InsertCalibrationPoint(CalibrationPointVector* points, tAnalogueModuleCalibrationPoint* point)
        {
            tAnalogueModuleCalibrationPoint copy = *point;
            for (uint i = 0; i < CalibrationPointVector.Size(points); i++)
                if (CalibrationPointVector.At(points, i) == point)
                    VectorBody.Erase(points, i, sizeof(tAnalogueModuleCalibrationPoint));
            CalibrationPointVector.PushBack(points, &copy);
            for (uint i = CalibrationPointVector.Size(points) - 1; i > 0 && CalibrationPointVector.At(points, i - 1)->m_RawData > copy.m_RawData; i--)
            {
                *CalibrationPointVector.At(points, i) = *CalibrationPointVector.At(points, i - 1);
                *CalibrationPointVector.At(points, i - 1) = copy;
            }
        }

        // Removes the points selected in the list that shows them (its rows are the points in order).
        public static void DeleteCalibrationPoints(CalibrationPointVector* points, ListView list)
        {
            for (int n = list.SelectedIndices.Count - 1; n >= 0; n--)
                if (list.SelectedIndices[n] < (int)CalibrationPointVector.Size(points))
                    VectorBody.Erase(points, (uint)list.SelectedIndices[n], sizeof(tAnalogueModuleCalibrationPoint));
        }

        // A raw sender output as the calibration dialogs show it for the input type.
        public static string SenderOutputText(byte mode, ushort raw)
        {
            double scale = SenderScale(mode);
            return (raw / scale).ToString(scale == 10.0 ? "F1" : scale < 1.0 ? "F0" : "F3", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

namespace configuration_tool
{
    public static unsafe class ViewUtils_c
    {
        // The instances in the box, the chosen one selected; no instances disable it.
        public static void PopulateInstance(ComboBox box, BeldaNo.AdInstanceData* inst)
        {
            box.Items.Clear();
            for (uint i = 0; i < BeldaNo.InstanceVector.Size(&inst->instances); i++)
            {
                byte instance = *BeldaNo.InstanceVector.At(&inst->instances, i);
                box.Items.Add(instance.ToString());
                if (instance == inst->selectedInstance)
                    box.SelectedIndex = (int)i;
            }
            if (box.SelectedIndex < 0 && box.Items.Count > 0)
                box.SelectedIndex = 0;
            box.Enabled = box.Items.Count > 0;
        }

        public static void CommitInstance(BeldaNo.AdInstanceData* inst, int index)
        {
            if (index >= 0 && index < (int)BeldaNo.InstanceVector.Size(&inst->instances))
                inst->selectedInstance = *BeldaNo.InstanceVector.At(&inst->instances, (uint)index);
        }
    }
}
