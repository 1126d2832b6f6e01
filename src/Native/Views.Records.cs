// Names the other spellings of the configuration (CurrentConfig, the main window's *Configs lists,
// JalneLorConfiguration, frmMain.m_API) use for fields of the records, at the offsets of the fields that
// mean the same thing; the records those spellings hand out that had no type yet; and the database's
// fields and containers that had no home (the free offsets 488..496 and 1128..1152).
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    public unsafe partial struct tZoneConfigFileData
    {
        [FieldOffset(488)] public uint m_ConfigId; // JalneLorConfiguration system.cident
        [FieldOffset(492)] public int m_MeteringDisabled; // JalneLorConfiguration meteringDisabled
        [FieldOffset(1128)] public ConfigTextVector m_RootInfoFiles; // tConfigText: manufacturer, model, build number, destination
        [FieldOffset(1140)] public ConfigTextVector m_AvfStates; // tConfigText: [0] = the notes
    }

    public unsafe partial struct tModuleConfig
    {
        [FieldOffset(0)] public byte DipSwitch;
        [FieldOffset(0)] public byte NetBitmap8;
        [FieldOffset(4)] public int Api; // the module type
        [FieldOffset(10)] public fixed sbyte Name[33];
        [FieldOffset(43)] public byte ModuleSpecific; // low nibble: the module kind's own setting (layout, special dipswitch)
    }

    public unsafe partial struct tZoneAdChannelConfig
    {
        [FieldOffset(1)] public fixed sbyte Name[33];
        [FieldOffset(36)] public ushort Address; // module << 8 | channel
        [FieldOffset(37)] public byte SiModuleID;
    }

    public partial struct tCircuitConfig
    {
        [FieldOffset(0)] public ushort Index; // the circuit id (the circuit list's Tag)
    }

    // An output channel seen as a DC circuit of its module: the word at +36 holds the channel id
    // (module << 8 | channel) and the fuse type in bits 18-19.
    public partial struct tZoneOutputChannelConfig
    {
        [FieldOffset(36)] public int Idx;
        [FieldOffset(36)] public int Opts;
        [FieldOffset(37)] public byte NetBitmap8;
    }

    public partial struct tZoneCommanderConfig
    {
        [FieldOffset(0)] public ushort m_InstanceNumber; // the switch's address
    }

    public partial struct tFathomGeneratorConfig
    {
        [FieldOffset(204)] public byte DipSwitch; // the controller's module
    }

    // Element of m_NativeGenerators (+656): the generators with automatic start/stop.
    [StructLayout(LayoutKind.Explicit, Size = 104)]
    public partial struct tAutoGeneratorControllerConfig
    {
    }

    // A water maker: element of m_NativeModules (+376) whose kind (bits 9-12 of +52) is 3.
    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public partial struct tWaterMakerConfig
    {
        [FieldOffset(40)] public ushort FluidLevelSensorName; // address of the fluid level signal it follows
    }

    // A text of the configuration (an info file name, a state name).
    [StructLayout(LayoutKind.Explicit, Size = 34)]
    public unsafe partial struct tConfigText
    {
        [FieldOffset(0)] public byte length;
        [FieldOffset(1)] public fixed sbyte text[33];
    }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ConfigTextVector { private VectorBody body; public const int ElementSize = 34; } // BeldaNo.tConfigText
}
