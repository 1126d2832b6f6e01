// The one configuration in memory: the database record tZoneConfigFileData and every container it owns.
// Module1.coo, main, g_pConfigDatabase, g_pModuleConfig, g_ExistingAdChannels, m_ZoneSystem and
// Native.GlobalConfig all point at the same instance; the named fields below are the spellings the
// forms use for its parts, at the offsets the forms read (modules +64, circuits +356, SI channels +396,
// ACMI modules +576, HVAC modules +696; the NativeConfig lists at their own offsets).
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public partial struct tConfigCircuitIds // 0xFFFF = none
    {
        [FieldOffset(0)] public ushort m_Critical;
        [FieldOffset(2)] public ushort m_Important;
        [FieldOffset(4)] public ushort m_Standard;
        [FieldOffset(6)] public ushort m_Warning;
    }

    // The sleep settings as the sleep boxes' handlers spell them, over the database's own fields (GenConfig
    // sits at m_GlobalFlags): CZoneSleepSettings is m_GlobalFlags (bit 16 = sleep enabled) and
    // CircuitsCZoneSleepOptions is m_SleepCircuitIds (high 16 bits = the sleep circuit).
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    public partial struct tGenConfig
    {
        [FieldOffset(0)] public int CZoneSleepSettings;
        [FieldOffset(60)] public int CircuitsCZoneSleepOptions;
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct tCfg
    {
        [FieldOffset(0)] public int Options; // bit 22 = Lumitec
    }

    // The NMEA 2000 output view: the SI channels, read as fluid-level instances.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe partial struct tNmea2kOutput
    {
        [FieldOffset(0)] public AdFluidInstanceList m_AdFluidInstances;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe partial struct AdFluidInstanceList
    {
        private VectorBody body;

        public uint Size() => (uint)body.count;

        public tZoneAdChannelConfig* this[uint index] => (tZoneAdChannelConfig*)(body.first + index * ee.ElementSize);
    }

    [StructLayout(LayoutKind.Explicit, Size = 1200)]
    public unsafe partial struct tZoneConfigFileData
    {
        [FieldOffset(36)] public int m_GlobalFlags;
        [FieldOffset(36)] public tGenConfig GenConfig; // m_GlobalFlags .. m_SleepCircuitIds
        [FieldOffset(40)] public int m_ConfigFlags;
        [FieldOffset(44)] public int m_SoftStartTime;
        [FieldOffset(48)] public int m_PowerUpDelay;
        [FieldOffset(52)] public int m_ShutdownDelay;
        [FieldOffset(56)] public int m_WakeDelay;
        [FieldOffset(60)] public int m_SleepMode;
        [FieldOffset(64)] public ModuleVector m_Modules; // tModuleConfig
        [FieldOffset(64)] public ModuleVector m_LogicConfigs;
        [FieldOffset(64)] public ModuleVector packs;
        [FieldOffset(76)] public tConfigCircuitIds m_ConfigCircuitId;
        [FieldOffset(84)] public LoadList m_NativeLoads;
        [FieldOffset(96)] public int m_SleepCircuitIds; // high 16 bits
        [FieldOffset(100)] public int m_SleepWakeCircuitIds; // low 16 bits
        [FieldOffset(274)] public byte PasswordLength;
        [FieldOffset(275)] public fixed sbyte Password[33];
        [FieldOffset(308)] public MeterVector m_ZoneMeters; // tZoneMeterConfig
        [FieldOffset(320)] public ContactorVector m_ACMIContactors; // tCZoneACMIContactorConfig
        [FieldOffset(332)] public PGNSwitchVector m_PGNSwitches; // tJalneLorPGNSwitchConfig
        [FieldOffset(344)] public TODSwitchVector m_TODSwitchConfigs; // tTODSwitchConfig
        [FieldOffset(356)] public CircuitVector m_Circuits; // tCircuitConfig
        [FieldOffset(368)] public tCfg cfg;
        [FieldOffset(376)] public ModuleList m_NativeModules; // the output channels, as NativeConfig reads them
        [FieldOffset(376)] public ef m_OutputChannels; // tZoneOutputChannelConfig
        [FieldOffset(376)] public ef m_Loads;
        [FieldOffset(376)] public ef m_Switches;
        [FieldOffset(396)] public AdChannelList m_AdChannels; // tZoneAdChannelConfig
        [FieldOffset(396)] public tNmea2kOutput m_Nmea2kOutput;
        [FieldOffset(408)] public uint m_Version;
        [FieldOffset(416)] public IoModuleList m_NativeIoModules;
        [FieldOffset(440)] public bgc m_UIRelationships; // tUIRelationship
        [FieldOffset(452)] public ei m_BacklightZones; // tBacklightZone
        [FieldOffset(464)] public FathomVector m_FathomGenerators; // tFathomGeneratorConfig
        [FieldOffset(496)] public ModeList m_NativeModes;
        [FieldOffset(516)] public ShedList m_NativeSheds;
        [FieldOffset(528)] public WiperVector m_WiperControls; // tWiperControlConfig
        [FieldOffset(540)] public MBRepeatVector m_MBRepeaterConfigs; // tMBRepeatData
        [FieldOffset(552)] public InverterChargerVector m_InverterChargers; // tCZoneMBInverterChargerConfig
        [FieldOffset(564)] public MBValueVector m_MBValueConfigs; // tMBValueConfig
        [FieldOffset(576)] public dv m_GeneratorManagers; // tCZoneACMIModuleConfig
        [FieldOffset(596)] public ScheduleList m_NativeSchedules;
        [FieldOffset(656)] public SupplementaryGeneratorList m_NativeGenerators;
        [FieldOffset(668)] public VSRVector m_VSRConfigs; // tVSRConfig
        [FieldOffset(696)] public ModuleConfigMap m_HvacModules; // tDometicHvacConfig
        [FieldOffset(716)] public IoBoardList m_NativeIoBoards; // the third-party generators, as NativeConfig reads them
        [FieldOffset(716)] public ThirdPartyGeneratorVector m_ThirdPartyGeneratorTimes; // tThirdPartyGeneratorTime
        [FieldOffset(836)] public AudioControls m_AudioControls;
        [FieldOffset(856)] public RenewableLoadList m_NativeRenewableLoads;
        [FieldOffset(868)] public tDisplayGlobalConfig display_config;
        [FieldOffset(868)] public tDisplayGlobalConfig disp;
        [FieldOffset(868)] public fixed sbyte m_UserCategory[165]; // 5 x 33, as display_config
        [FieldOffset(1033)] public fixed sbyte m_UserCategoryLength[5];
        [FieldOffset(1056)] public InternalReg m_LevelControls;
        [FieldOffset(1152)] public sbyte m_ConfigNameLength;
        [FieldOffset(1153)] public fixed sbyte m_ConfigName[41]; // 40 characters
    }

    public unsafe partial class Module1
    {
        // The containers the database owns: offset and element size. Records that hold containers
        // themselves (circuits, modules) are listed in NestedContainers.
        public static readonly int[,] DatabaseContainers =
        {
            { 64, bfy.ElementSize }, { 84, LoadList.ElementSize }, { 308, MeterVector.ElementSize },
            { 320, ContactorVector.ElementSize }, { 332, PGNSwitchVector.ElementSize }, { 344, TODSwitchVector.ElementSize },
            { 356, CircuitVector.ElementSize }, { 376, ModuleList.ElementSize }, { 396, ee.ElementSize },
            { 416, IoModuleList.ElementSize }, { 440, bgc.ElementSize }, { 452, ei.ElementSize },
            { 464, FathomVector.ElementSize }, { 496, ModeList.ElementSize },
            { 516, ShedList.ElementSize }, { 528, WiperVector.ElementSize }, { 540, MBRepeatVector.ElementSize },
            { 552, InverterChargerVector.ElementSize }, { 564, MBValueVector.ElementSize }, { 576, dv.ElementSize },
            { 596, ScheduleList.ElementSize }, { 656, SupplementaryGeneratorList.ElementSize }, { 668, VSRVector.ElementSize },
            { 696, ModuleConfigMap.ElementSize }, { 716, IoBoardList.ElementSize }, { 836, AudioControls.ElementSize },
            { 856, RenewableLoadList.ElementSize }, { 1056, InternalReg.ElementSize },
            { 1068, ZipdeeAwningVector.ElementSize }, { 1080, FantasticFanVector.ElementSize }, { 1092, RemoteControlVector.ElementSize },
            { 1104, MeteringSourceVector.ElementSize }, { 1116, MeteringSourceVector.ElementSize },
            { 1128, ConfigTextVector.ElementSize }, { 1140, ConfigTextVector.ElementSize },
            { 764, CustomPGNVector.ElementSize },
            { 728, RGBLightingVector.ElementSize }, { 740, RGBSequenceVector.ElementSize }, { 752, RGBSceneVector.ElementSize },
            { 632, TyrePressureVector.ElementSize },
            { 248, MliUltraVector.ElementSize },
            { 176, awg.ElementSize },
        };

        // Containers inside records: { database container offset, offset in the element, element size }.
        public static readonly int[,] NestedContainers =
        {
            { 64, 52, sc.ElementSize }, { 356, 52, el.ElementSize }, { 356, 64, LoadVector.ElementSize },
            { 332, 128, 48 },
            { 764, 100, 16 }, { 764, 172, 16 }, { 764, 244, 16 }, { 764, 316, 16 }, { 764, 388, 16 }, { 764, 460, 16 }, { 764, 532, 16 }, { 764, 604, 16 }, { 764, 676, 16 },
            { 396, 52, 8 },
            { 464, 52, WattsOnCircuitList.ElementSize }, { 464, 64, WattsOnCircuitList.ElementSize },
        };

        private static tZoneConfigFileData* s_Database = (tZoneConfigFileData*)@new((uint)sizeof(tZoneConfigFileData));

        public static tZoneConfigFileData* coo => s_Database;
        public static tZoneConfigFileData* main => s_Database;
        public static tZoneConfigFileData* g_pConfigDatabase => s_Database;
        public static tZoneConfigFileData* g_pModuleConfig => s_Database;
        public static tZoneConfigFileData* g_ExistingAdChannels => s_Database;
        public static tZoneConfigFileData* m_ZoneSystem => s_Database;
        public static ref tGenConfig GenConfig => ref s_Database->GenConfig;
        public static ref tCfg cfg => ref s_Database->cfg;

        // A new, empty configuration: every container (and the containers in its records) is freed and
        // every field is zero, so the same instance serves all views.
        public static void NewConfiguration()
        {
            ClearDatabase(s_Database);
            z.New.usCclUnit.accessList = 0;
        }

        public static void ClearDatabase(tZoneConfigFileData* db)
        {
            byte* bytes = (byte*)db;
            for (int n = 0; n < NestedContainers.GetLength(0); n++)
            {
                void* outer = bytes + NestedContainers[n, 0];
                int elementSize = DatabaseElementSize(NestedContainers[n, 0]);
                for (uint i = 0; i < VectorBody.Size(outer); i++)
                    VectorBody.Clear(VectorBody.At(outer, i, elementSize) + NestedContainers[n, 1]);
            }
            for (int c = 0; c < DatabaseContainers.GetLength(0); c++)
                VectorBody.Clear(bytes + DatabaseContainers[c, 0]);
            memset(db, 0, (uint)sizeof(tZoneConfigFileData));
        }

        public static int DatabaseElementSize(int offset)
        {
            for (int c = 0; c < DatabaseContainers.GetLength(0); c++)
                if (DatabaseContainers[c, 0] == offset)
                    return DatabaseContainers[c, 1];
            return 0;
        }

        // Adds a copy of a record to the database container at this offset; the copy owns its own
        // copies of the containers the record holds.
        public static byte* AddRecord(int databaseOffset, void* record)
        {
            byte* added = VectorBody.PushBack((byte*)s_Database + databaseOffset, record, DatabaseElementSize(databaseOffset));
            CopyNestedContainers(databaseOffset, added);
            return added;
        }

        // Removes element i of the database container at this offset, with the containers it holds.
        public static void RemoveRecord(int databaseOffset, uint i)
        {
            void* records = (byte*)s_Database + databaseOffset;
            int elementSize = DatabaseElementSize(databaseOffset);
            FreeNestedContainers(databaseOffset, VectorBody.At(records, i, elementSize));
            VectorBody.Erase(records, i, elementSize);
        }

        // A copy of a record that holds containers gets its own copies of their elements.
        public static void CopyNestedContainers(int databaseOffset, byte* copy)
        {
            for (int n = 0; n < NestedContainers.GetLength(0); n++)
            {
                if (NestedContainers[n, 0] != databaseOffset)
                    continue;
                VectorBody* inner = (VectorBody*)(copy + NestedContainers[n, 1]);
                VectorBody source = *inner;
                VectorBody.Construct(inner);
                VectorBody.Assign(inner, &source, NestedContainers[n, 2]);
            }
        }

        public static void FreeNestedContainers(int databaseOffset, byte* record)
        {
            for (int n = 0; n < NestedContainers.GetLength(0); n++)
                if (NestedContainers[n, 0] == databaseOffset)
                    VectorBody.Clear(record + NestedContainers[n, 1]);
        }
    }
}
