// The MLI Ultra battery record and its get/set API (Module1.tMliUltra_* for the cluster and module
// settings, MliUltraConfig.Set* for the alarm and switch settings).
using System.Runtime.InteropServices;

namespace BeldaNo
{
    [StructLayout(LayoutKind.Explicit, Size = 100)]
    public partial struct tMliUltra
    {
        /// <summary>
        /// Lays out one 100-byte battery record at fixed byte offsets and lets callers read or
        /// write single fields of it through a raw `tMliUltra` pointer. `Module1` handles the
        /// cluster words and module settings; `MliUltraConfig` handles the alarm severities and the
        /// alarm and switch thresholds. Both dereference the pointer directly, so the offsets below
        /// are the whole contract with whatever allocated the record. The pointer must stay valid,
        /// from a fixed block or unmanaged memory, for each call. No accessor checks or clamps a
        /// value: what the caller passes is what lands in the record.
        /// </summary>
        [FieldOffset(0)] public uint m_ClusterConfiguration;
        [FieldOffset(4)] public uint m_ClusterTopology;
        [FieldOffset(8)] public int m_ClusterId;
        [FieldOffset(12)] public int m_ClusterIndex;
        /// <summary>
        /// The two cluster flags are one byte each, at +16 and +17. With explicit layout a bool
        /// occupies a single byte here, so no other field shares these bytes.
        /// </summary>
        [FieldOffset(16)] public bool m_ClusterMaster;
        [FieldOffset(17)] public bool m_ClusterMember;
        [FieldOffset(18)] public byte m_Dod;
        [FieldOffset(19)] public byte m_N2kInstance;
        [FieldOffset(20)] public byte m_RelayType;
        [FieldOffset(21)] public byte m_FeedbackType;
        [FieldOffset(22)] public byte m_SocMethod;
        [FieldOffset(23)] public bool m_ShowBatteryTemperature;
        /// <summary>
        /// The three ushort timing fields fill +24 to +29 back to back, each on a two-byte
        /// boundary. Because the setters take a ushort, any value above 65535 must be narrowed by
        /// the caller first.
        /// </summary>
        [FieldOffset(24)] public ushort m_PulseInterval;
        [FieldOffset(26)] public ushort m_PulseWidth;
        [FieldOffset(28)] public ushort m_SoftStartDelay;
        /// <summary>
        /// Eleven one-byte severities run from +30 to +40 with no gaps, one per alarm, in the same
        /// order as the `MliUltraConfig` severity setters.
        /// </summary>
        [FieldOffset(30)] public byte m_PreLowVoltageAlarmSeverity;
        [FieldOffset(31)] public byte m_BatteryFullAlarmSeverity;
        [FieldOffset(32)] public byte m_BatteryPreLowAlarmSeverity;
        [FieldOffset(33)] public byte m_BatteryLowAlarmSeverity;
        [FieldOffset(34)] public byte m_DaysSinceFullyChargedAlarmSeverity;
        [FieldOffset(35)] public byte m_HighTempAlarmSeverity;
        [FieldOffset(36)] public byte m_LowTempAlarmSeverity;
        [FieldOffset(37)] public byte m_BatterySafetyAlarmSeverity;
        [FieldOffset(38)] public byte m_OverCurrentAlarmSeverity;
        [FieldOffset(39)] public byte m_RelayFailureAlarmSeverity;
        [FieldOffset(40)] public byte m_HardwareFailureAlarmSeverity;
        /// <summary>
        /// The first uint starts at +44, not +41. Bytes +41 to +43 belong to no field, which keeps
        /// every four-byte value from here to +99 on a four-byte boundary.
        /// </summary>
        [FieldOffset(44)] public uint m_LowVoltageAlarmOn;
        [FieldOffset(48)] public uint m_LowVoltageDelay;
        [FieldOffset(52)] public uint m_BatteryFullAlarmOn;
        [FieldOffset(56)] public uint m_BatteryPreLowAlarmOn;
        [FieldOffset(60)] public uint m_BatteryLowAlarmOn;
        [FieldOffset(64)] public uint m_DaysSinceFullyChargedAlarmOn;
        /// <summary>
        /// The two temperature thresholds are signed ints, unlike the unsigned thresholds around
        /// them, so they can hold values below zero.
        /// </summary>
        [FieldOffset(68)] public int m_HighTempAlarmOn;
        [FieldOffset(72)] public int m_LowTempAlarmOn;
        /// <summary>
        /// The switch-on thresholds take +76 to +87.
        /// </summary>
        [FieldOffset(76)] public uint m_BatteryFullSwitchOn;
        [FieldOffset(80)] public uint m_BatteryPreLowSwitchOn;
        [FieldOffset(84)] public uint m_BatteryLowSwitchOn;
        /// <summary>
        /// The three switch levels take the last twelve bytes, so the final field ends exactly at
        /// the declared size of 100.
        /// </summary>
        [FieldOffset(88)] public uint m_BatterySwitchLevel1;
        [FieldOffset(92)] public uint m_BatterySwitchLevel2;
        [FieldOffset(96)] public uint m_BatterySwitchLevel3;
    }

    public unsafe partial class Module1
    {
        /// <summary>
        /// Calls `delete` only when `p` is non-null and bit 0 of `flags` is set. Flags of 0 or 2
        /// leave the record alone; 1 or 3 hand it to `delete`.
        /// </summary>
        public static void tMliUltra_Delete(tMliUltra* p, uint flags) { if (p != null && (flags & 1u) != 0) delete(p); }
        /// <summary>
        /// Each getter and setter reads or writes exactly one field through `p` with no null check,
        /// so `p` must point at a whole `tMliUltra`.
        /// </summary>
        public static uint tMliUltra_GetClusterConfiguration(tMliUltra* p) => p->m_ClusterConfiguration;
        public static void tMliUltra_SetClusterConfiguration(tMliUltra* p, uint value) => p->m_ClusterConfiguration = value;
        public static uint tMliUltra_GetClusterTopology(tMliUltra* p) => p->m_ClusterTopology;
        public static void tMliUltra_SetClusterTopology(tMliUltra* p, uint value) => p->m_ClusterTopology = value;
        public static int tMliUltra_GetClusterId(tMliUltra* p) => p->m_ClusterId;
        public static void tMliUltra_SetClusterId(tMliUltra* p, int value) => p->m_ClusterId = value;
        public static int tMliUltra_GetClusterIndex(tMliUltra* p) => p->m_ClusterIndex;
        public static void tMliUltra_SetClusterIndex(tMliUltra* p, int value) => p->m_ClusterIndex = value;
        /// <summary>
        /// Master and member are set independently. Nothing here stops both flags from being true
        /// at once.
        /// </summary>
        public static void tMliUltra_SetClusterMaster(tMliUltra* p, bool value) => p->m_ClusterMaster = value;
        public static void tMliUltra_SetClusterMember(tMliUltra* p, bool value) => p->m_ClusterMember = value;
        public static void tMliUltra_SetDod(tMliUltra* p, byte value) => p->m_Dod = value;
        public static void tMliUltra_SetN2kInstance(tMliUltra* p, byte value) => p->m_N2kInstance = value;
        public static void tMliUltra_SetRelayType(tMliUltra* p, byte value) => p->m_RelayType = value;
        public static void tMliUltra_SetFeedbackType(tMliUltra* p, byte value) => p->m_FeedbackType = value;
        public static void tMliUltra_SetSocMethod(tMliUltra* p, byte value) => p->m_SocMethod = value;
        public static void tMliUltra_SetShowBatteryTemperature(tMliUltra* p, bool value) => p->m_ShowBatteryTemperature = value;
        public static void tMliUltra_SetPulseInterval(tMliUltra* p, ushort value) => p->m_PulseInterval = value;
        public static void tMliUltra_SetPulseWidth(tMliUltra* p, ushort value) => p->m_PulseWidth = value;
        public static void tMliUltra_SetSoftStartDelay(tMliUltra* p, ushort value) => p->m_SoftStartDelay = value;
        /// <summary>
        /// Returns true only when `configuration` is exactly 0; any set bit makes it non-empty.
        /// </summary>
        public static bool IsClusterConfigurationEmpty(uint configuration) => configuration == 0;
        /// <summary>
        /// Any non-zero topology counts as membership. For example, 1 and 0x80000000 both return
        /// true; only 0 returns false.
        /// </summary>
        public static bool IsClusterTopologyMember(uint topology) => topology != 0;
    }

    public static unsafe partial class MliUltraConfig
    {
        /// <summary>
        /// Each setter stores its argument into one field of the record as given, with no range
        /// check, and leaves neighbouring bytes untouched.
        /// </summary>
        public static void SetPreLowVoltageAlarmSeverity(tMliUltra* p, byte value) => p->m_PreLowVoltageAlarmSeverity = value;
        public static void SetBatteryFullAlarmSeverity(tMliUltra* p, byte value) => p->m_BatteryFullAlarmSeverity = value;
        public static void SetBatteryPreLowAlarmSeverity(tMliUltra* p, byte value) => p->m_BatteryPreLowAlarmSeverity = value;
        public static void SetBatteryLowAlarmSeverity(tMliUltra* p, byte value) => p->m_BatteryLowAlarmSeverity = value;
        public static void SetDaysSinceFullyChargedAlarmSeverity(tMliUltra* p, byte value) => p->m_DaysSinceFullyChargedAlarmSeverity = value;
        public static void SetHighTempAlarmSeverity(tMliUltra* p, byte value) => p->m_HighTempAlarmSeverity = value;
        public static void SetLowTempAlarmSeverity(tMliUltra* p, byte value) => p->m_LowTempAlarmSeverity = value;
        public static void SetBatterySafetyAlarmSeverity(tMliUltra* p, byte value) => p->m_BatterySafetyAlarmSeverity = value;
        public static void SetOverCurrentAlarmSeverity(tMliUltra* p, byte value) => p->m_OverCurrentAlarmSeverity = value;
        public static void SetRelayFailureAlarmSeverity(tMliUltra* p, byte value) => p->m_RelayFailureAlarmSeverity = value;
        public static void SetHardwareFailureAlarmSeverity(tMliUltra* p, byte value) => p->m_HardwareFailureAlarmSeverity = value;
        public static void SetLowVoltageAlarmOn(tMliUltra* p, uint value) => p->m_LowVoltageAlarmOn = value;
        public static void SetLowVoltageDelay(tMliUltra* p, uint value) => p->m_LowVoltageDelay = value;
        public static void SetBatteryFullAlarmOn(tMliUltra* p, uint value) => p->m_BatteryFullAlarmOn = value;
        public static void SetBatteryPreLowAlarmOn(tMliUltra* p, uint value) => p->m_BatteryPreLowAlarmOn = value;
        public static void SetBatteryLowAlarmOn(tMliUltra* p, uint value) => p->m_BatteryLowAlarmOn = value;
        public static void SetDaysSinceFullyChargedAlarmOn(tMliUltra* p, uint value) => p->m_DaysSinceFullyChargedAlarmOn = value;
        /// <summary>
        /// Takes an int, so a negative temperature threshold can be stored, and the same holds for
        /// `SetLowTempAlarmOn` below.
        /// </summary>
        public static void SetHighTempAlarmOn(tMliUltra* p, int value) => p->m_HighTempAlarmOn = value;
        public static void SetLowTempAlarmOn(tMliUltra* p, int value) => p->m_LowTempAlarmOn = value;
        public static void SetBatteryFullSwitchOn(tMliUltra* p, uint value) => p->m_BatteryFullSwitchOn = value;
        public static void SetBatteryPreLowSwitchOn(tMliUltra* p, uint value) => p->m_BatteryPreLowSwitchOn = value;
        public static void SetBatteryLowSwitchOn(tMliUltra* p, uint value) => p->m_BatteryLowSwitchOn = value;
        public static void SetBatterySwitchLevel1(tMliUltra* p, uint value) => p->m_BatterySwitchLevel1 = value;
        public static void SetBatterySwitchLevel2(tMliUltra* p, uint value) => p->m_BatterySwitchLevel2 = value;
        public static void SetBatterySwitchLevel3(tMliUltra* p, uint value) => p->m_BatterySwitchLevel3 = value;
    }
}
