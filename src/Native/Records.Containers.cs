// Containers of configuration records that the database owns (element size = the record's size).
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// The element size is the stride handed to VectorBody.At, so it must match the record's real
    /// size or every entry after the first is misread; ej.at reads module i this way, and
    /// tModuleConfig's last field shown here (u, 4 bytes at +48) ends at byte 52, inside the 64.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModuleVector { private VectorBody body; public const int ElementSize = 64; } // tModuleConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CircuitVector { private VectorBody body; public const int ElementSize = 76; } // tCircuitConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ChannelVector { private VectorBody body; } // tZoneCircuitOutputConfig, as LoadVector

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct LoadVector { private VectorBody body; public const int ElementSize = 20; } // tZoneCircuitOutputConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TableModeOutputVector { private VectorBody body; public const int ElementSize = 24; } // BeldaNo.tTableMode.tTableModeOutput

    /// <summary>
    /// MasterBusDeviceCopy allocates each meter copy with this size and Save lays the copies end to
    /// end after the charger record: with three channels the buffer is 188 + 3 × 264 = 980 bytes,
    /// and meter 2 starts at 188 + 2 × 264 = 716.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MeterVector { private VectorBody body; public const int ElementSize = 264; } // tZoneMeterConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ContactorVector { private VectorBody body; public const int ElementSize = 56; } // tCZoneACMIContactorConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PGNSwitchVector { private VectorBody body; public const int ElementSize = 144; } // tJalneLorPGNSwitchConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TODSwitchVector { private VectorBody body; public const int ElementSize = 48; } // tTODSwitchConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct FathomVector { private VectorBody body; public const int ElementSize = 240; } // tFathomGeneratorConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ThirdPartyGeneratorVector { private VectorBody body; public const int ElementSize = 44; } // tThirdPartyGeneratorTime

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct WiperVector { private VectorBody body; public const int ElementSize = 48; } // tWiperControlConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MBRepeatVector { private VectorBody body; public const int ElementSize = 48; } // tMBRepeatData

    /// <summary>
    /// This size is used both to index m_InverterChargers and to allocate and copy a device's
    /// working record, so Save and Restore move the whole record; alarmLevels at +164 (ten ushorts,
    /// 20 bytes) ends at 184, within the 188.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct InverterChargerVector { private VectorBody body; public const int ElementSize = 188; } // tCZoneMBInverterChargerConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MBValueVector { private VectorBody body; public const int ElementSize = 56; } // tMBValueConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VSRVector { private VectorBody body; public const int ElementSize = 12; } // tVSRConfig
}
