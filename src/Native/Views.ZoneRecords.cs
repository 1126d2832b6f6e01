// The main window's names for parts of the one configuration (frmZoneSystemConfigurationTool .2/.3/.5): named
// fields of the database record and of its records at the offsets those parts already have, and the containers
// that had no home before (at the database's offsets 1068..1128). No part here is a second copy.
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    public unsafe partial struct tZoneConfigFileData
    {
        [FieldOffset(308)] public MeterVector m_PowerSupplyConfigs; // the meters name the supplies (YamlData.tPowerSupplyConfig)
        [FieldOffset(656)] public SupplementaryGeneratorList m_Generators; // tGensetConfig
        [FieldOffset(656)] public SupplementaryGeneratorList m_GeneratorManagersMasterCopies; // tGensetConfig, as tvGenerators lists them
        [FieldOffset(1068)] public ZipdeeAwningVector m_ZipdeeAwnings; // tZipdeeAwning
        [FieldOffset(1080)] public FantasticFanVector m_FantasticFans; // tFantasticFan
        [FieldOffset(1092)] public RemoteControlVector m_RemoteControls; // tRemoteControl
        [FieldOffset(1104)] public MeteringSourceVector m_Dc12Sources; // tMeteringSource
        [FieldOffset(1116)] public MeteringSourceVector m_AcMeters; // tMeteringSource
    }

    // A module read as a logic block (coo->m_LogicConfigs): its type, its dipswitch, the DC source it is fed
    // from (253/254 = unassigned 12V/24V) and its name.
    public unsafe partial struct tModuleConfig
    {
        [FieldOffset(0)] public byte m_index;
        [FieldOffset(2)] public byte m_addr;
        [FieldOffset(4)] public int m_type;
        [FieldOffset(10)] public fixed sbyte m_label[33];

        // The module's address word, dipswitch << 8 (as tMBRepeatData's index is interface << 8 | channel).
        public uint getVendorString() { return (uint)dipswitch << 8; }
    }

    // An output channel read as a load (coo->m_Loads): its output address, its current limits word (low byte
    // = run current in tenths of an amp, bits 16-25 = further parallel channels) and its supply word (low 16 =
    // AC source instance | lines << 8, 255 = unassigned; high 16 = parallel channels).
    public partial struct tZoneOutputChannelConfig
    {
        [FieldOffset(36)] public int m_ACLoadIndex;
        [FieldOffset(40)] public int m_maxLoadCurrent;
        [FieldOffset(48)] public int m_DCsettingsMask;
    }

    public unsafe partial struct tCircuitConfig
    {
        public string getName() { fixed (sbyte* p = name) return Module1.ReadChars(p, 32u); }
    }

    public unsafe partial struct tMBRepeatData
    {
        public string getName() { fixed (sbyte* p = label) return Module1.ReadChars(p, 32u); }

        public ushort getVendorStringNumber() { return index; }
    }

    // A generator (genset) of the generator list (+656): its name, the dipswitch of the module it runs on
    // (+34, the board byte of its enable channels) and the supply slot it stands in for, plus 16.
    [StructLayout(LayoutKind.Explicit, Size = 104)]
    public unsafe partial struct tGensetConfig
    {
        [FieldOffset(0)] public fixed sbyte m_description[33];
        [FieldOffset(34)] public byte dipswitch;
        [FieldOffset(36)] public int m_logicComparisonIndex;

        public string getName() { fixed (sbyte* p = m_description) return Module1.ReadChars(p, 32u); }

        // The module it runs on, as the dipswitch that Module1.getModuleType turns into that module's type.
        public int getModuleType() { return dipswitch; }
    }

    // A metering counter: a DC source or an AC meter bank. m_Address is the address word of the meter that
    // names it, m_LogicIndex its instance (253/254 = unassigned 12V/24V), m_BankNum its AC line.
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct tMeteringSource
    {
        [FieldOffset(0)] public ushort m_Address;
        [FieldOffset(2)] public byte m_LogicIndex;
        [FieldOffset(3)] public byte m_BankNum;
    }

    [StructLayout(LayoutKind.Explicit, Size = 52)]
    public unsafe partial struct tZipdeeAwning
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];

        public string getName() { fixed (sbyte* p = name) return Module1.ReadChars(p, 32u); }
    }

    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public unsafe partial struct tFantasticFan
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];

        public string getName() { fixed (sbyte* p = name) return Module1.ReadChars(p, 32u); }
    }

    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public unsafe partial struct tRemoteControl
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];

        public string getName() { fixed (sbyte* p = name) return Module1.ReadChars(p, 32u); }
    }
}

namespace YamlData
{
    // A meter (BeldaNo.tZoneMeterConfig, +308) as the supply list reads it: its name, its address word and
    // its kind (0 = DC, otherwise AC).
    [StructLayout(LayoutKind.Explicit, Size = 264)]
    public unsafe partial struct tPowerSupplyConfig
    {
        [FieldOffset(1)] public fixed sbyte m_description[33];
        [FieldOffset(36)] public int m_addr;
        [FieldOffset(40)] public int m_type;
    }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ZipdeeAwningVector { private VectorBody body; public const int ElementSize = 52; } // tZipdeeAwning

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct FantasticFanVector { private VectorBody body; public const int ElementSize = 48; } // tFantasticFan

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RemoteControlVector { private VectorBody body; public const int ElementSize = 40; } // tRemoteControl

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MeteringSourceVector { private VectorBody body; public const int ElementSize = 4; } // tMeteringSource
}
