// The configuration records the forms edit through pointers. Sizes are those the forms allocate; each
// [FieldOffset] is an offset a form reads, and a name the forms use for the same field overlaps it.
// Names are "byte length + sbyte[33]" (32 characters and a NUL).
using System.Runtime.InteropServices;

namespace BeldaNo
{
    // A circuit: its switches (commanders) at +52 and its outputs (loads) at +64.
    [StructLayout(LayoutKind.Explicit, Size = 76)]
    public unsafe partial struct tCircuitConfig
    {
        /// <summary>
        /// Declares the configuration records as explicit-layout structs, each with a fixed total
        /// size and fixed byte offsets, so a pointer to one reads and writes exactly the bytes at
        /// those offsets. Many offsets carry two to four names. Writing through any one of them
        /// changes all of them, and `id`, `CircuitId`, `m_CircuitId` and `nGLOBAL_SEGMENT_ID` are
        /// one ushort. Some records embed or overlay others: the output channel overlays
        /// `tSwitchConfiguration`, the meter embeds its DC and AC channels, and a modes-table row
        /// embeds a whole circuit. Moving an offset or size in one record therefore moves fields
        /// that other records and their readers depend on.
        /// </summary>
        [FieldOffset(0)] public ushort id;
        [FieldOffset(0)] public ushort CircuitId;
        [FieldOffset(0)] public ushort m_CircuitId;
        [FieldOffset(0)] public ushort nGLOBAL_SEGMENT_ID;
        /// <summary>
        /// `circuitType` and `CircuitType` are the same byte, so the two spellings always agree.
        /// </summary>
        [FieldOffset(2)] public byte circuitType;
        [FieldOffset(2)] public byte CircuitType;
        [FieldOffset(3)] public byte index_is_single;
        [FieldOffset(4)] public byte flags;
        [FieldOffset(5)] public sbyte nameLength;
        /// <summary>
        /// `name`, `label` and `szCircuitName` are one 33-byte buffer from +6 to +38, which is why
        /// `options` can start directly at +39.
        /// </summary>
        [FieldOffset(6)] public fixed sbyte name[33];
        [FieldOffset(6)] public fixed sbyte label[33];
        [FieldOffset(6)] public fixed sbyte szCircuitName[33];
        [FieldOffset(39)] public byte options; // 0 = enabled
        [FieldOffset(40)] public int displayCategories;
        [FieldOffset(44)] public ushort crc;
        [FieldOffset(46)] public ushort reserved1;
        [FieldOffset(48)] public int reserved2;
        /// <summary>
        /// `channels`, `m_Loads` and `m_activeLoads` are one piece of storage at +64 seen as a
        /// ChannelVector or a LoadVector. `m_Loads` and `m_activeLoads` are therefore never two
        /// separate lists.
        /// </summary>
        [FieldOffset(52)] public std.el controls;
        [FieldOffset(64)] public std.ChannelVector channels;
        [FieldOffset(64)] public std.LoadVector m_Loads;
        [FieldOffset(64)] public std.LoadVector m_activeLoads;
    }

    // A switch (commander) of a circuit, element of std.el.
    [StructLayout(LayoutKind.Explicit, Size = 96)]
    public unsafe partial struct tZoneCommanderConfig
    {
        [FieldOffset(0)] public short address;
        [FieldOffset(2)] public sbyte enabled;
        /// <summary>
        /// To read the type code, take `configFlags &amp; 0x3F`. For example, 0x47 gives 7, and the
        /// bits above bit 5 do not affect the result.
        /// </summary>
        [FieldOffset(4)] public int configFlags; // low 6 bits = type code
        [FieldOffset(8)] public sbyte nameLength;
        [FieldOffset(9)] public fixed sbyte name[33];
        /// <summary>
        /// `circuitId` sits at +42, right after the 33-byte name at +9, so a name still ends before
        /// it even when all 33 bytes are in use.
        /// </summary>
        [FieldOffset(42)] public ushort circuitId;
        /// <summary>
        /// Decoding example: for 0x45, `configOptions &amp; 0x3F` gives code 5, and `(configOptions
        /// &amp; 0x40) != 0` shows the invert bit is set.
        /// </summary>
        [FieldOffset(92)] public int configOptions; // bits 0-5 code, bit 6 invert
    }

    // An output channel: element of std.ef and std.output_config_vector.
    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public unsafe partial struct tZoneOutputChannelConfig
    {
        [FieldOffset(0)] public sbyte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        /// <summary>
        /// Build: module 3, channel 5 gives `(3 &lt;&lt; 8) | 5` = 0x0305. Read back:
        /// `(outputNumber &gt;&gt; 8) &amp; 0xFF` is the module and `outputNumber &amp; 0xFF` is
        /// the channel. The upper 16 bits play no part in either.
        /// </summary>
        [FieldOffset(36)] public int outputNumber; // low 16 = module << 8 | channel
        [FieldOffset(40)] public int motorOffCmd;
        [FieldOffset(44)] public int feedbackCmd;
        [FieldOffset(48)] public int powerUpTime;
        [FieldOffset(52)] public int cfgPriority;
        /// <summary>
        /// The switch-configuration view covers all 56 bytes from +0. Its `m_uiZigbeeId` is the
        /// same int as `outputNumber` at +36, and its `m_ConfigFlags` is the same int as
        /// `cfgPriority` at +52.
        /// </summary>
        [FieldOffset(0)] public tSwitchConfiguration m_SwitchConfiguration;
    }

    // The output channel as the modes table reads it: its id and its configuration flags.
    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public partial struct tSwitchConfiguration
    {
        [FieldOffset(36)] public int m_uiZigbeeId; // low 16 = module << 8 | channel
        /// <summary>
        /// To get the output mode, take `(m_ConfigFlags &gt;&gt; 9) &amp; 0xF`. For example, 0x0600
        /// gives mode 3.
        /// </summary>
        [FieldOffset(52)] public int m_ConfigFlags; // bits 9-12 = output mode
    }

    // One output of a circuit (a load).
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public partial struct tZoneCircuitOutputConfig
    {
        /// <summary>
        /// `CircuitOutput`, `dwConfigurationID`, `m_CircuitIndex` and `m_circuitIndex` are one
        /// four-byte value read as signed or unsigned.
        /// </summary>
        [FieldOffset(0)] public int CircuitOutput; // low 16 = output module address << 8 | channel
        [FieldOffset(0)] public uint dwConfigurationID;
        [FieldOffset(0)] public int m_CircuitIndex;
        [FieldOffset(0)] public int m_circuitIndex;
        /// <summary>
        /// Decoding example: for 0x0C64, the level is `value &amp; 0x3FF` = 100 and the control
        /// type is `(value &gt;&gt; 10) &amp; 3` = 3. `m_details` and `dwStateAndPolarityAndDelay`
        /// are the same four bytes.
        /// </summary>
        [FieldOffset(4)] public int m_VoltageData; // bits 0-9 level, 10-11 control type
        [FieldOffset(4)] public int m_details;
        [FieldOffset(4)] public uint dwStateAndPolarityAndDelay;
        [FieldOffset(8)] public int m_TimerData;
        [FieldOffset(8)] public uint dwActionSelection2;
        [FieldOffset(12)] public int m_ConfigFlags;
        [FieldOffset(12)] public uint dwReserved2;
    }

    public partial struct tDometicHvacConfigTool
    {
        /// <summary>
        /// This struct has no explicit layout, so its four one-byte fields follow in declaration
        /// order. `genericIndex` is signed and can hold values below zero.
        /// </summary>
        public byte reserved;
        public byte type;
        public sbyte genericIndex;
        public byte setPoint;
    }

    // A meter: its name, its bus address and its DC and AC channel settings.
    [StructLayout(LayoutKind.Explicit, Size = 264)]
    public unsafe partial struct tZoneMeterConfig
    {
        /// <summary>
        /// The meter's name occupies +1 to +33. The DC channel takes 108 bytes from +44, ending at
        /// +152, where the 108-byte AC channel begins; the AC channel ends at +260, within the
        /// record's 264 bytes.
        /// </summary>
        [FieldOffset(0)] public byte NameLength;
        [FieldOffset(1)] public fixed sbyte Name[33];
        [FieldOffset(36)] public ushort m_DipswitchChannel;
        [FieldOffset(40)] public int m_ModuleType;
        [FieldOffset(44)] public tZoneMeterDcChannelConfig Dc;
        [FieldOffset(152)] public tZoneMeterAcChannelConfig Ac;
    }

    [StructLayout(LayoutKind.Explicit, Size = 108)]
    public partial struct tZoneMeterDcChannelConfig
    {
        /// <summary>
        /// Field offsets in this struct are relative to the start of the DC channel, which is +44
        /// inside the meter.
        /// </summary>
        [FieldOffset(0)] public byte nmea2000Instance;
        [FieldOffset(4)] public int zeroCurrentCalibrationValue;
        [FieldOffset(8)] public int nonZeroCalibrationValue;
        [FieldOffset(12)] public int nonZeroCalibrationAmps;
        [FieldOffset(16)] public uint calibrationValue;
        [FieldOffset(20)] public ushort calVoltage;
        [FieldOffset(22)] public ushort noiseFloorCurrent;
        [FieldOffset(24)] public byte noiseFloorAllowNegativeCurrent;
        [FieldOffset(25)] public byte batteryType;
        [FieldOffset(26)] public byte batteryChemistry;
        [FieldOffset(27)] public byte batteryChargingEfficiency;
        /// <summary>
        /// This value is stored scaled by 1000, so 1250 means a coefficient of 1.25.
        /// </summary>
        [FieldOffset(28)] public ushort batteryPeukertsCoefficient; // x 1000
        [FieldOffset(30)] public byte batteryMinimumDischargeCurrent;
        /// <summary>
        /// This value is stored scaled by 10, so 25 means 2.5.
        /// </summary>
        [FieldOffset(32)] public ushort batteryFullCurrent; // x 10
        [FieldOffset(34)] public ushort batteryFullVoltage;
        [FieldOffset(36)] public int batteryCapacity;
        /// <summary>
        /// The high and low limit set points are signed shorts. The wider unsigned Major values
        /// follow at +44 and +48.
        /// </summary>
        [FieldOffset(40)] public short HighLimitSetPt;
        [FieldOffset(42)] public short LowLimitSetPt;
        [FieldOffset(44)] public uint HighLimitMajor;
        [FieldOffset(48)] public uint LowLimitMajor;
        /// <summary>
        /// Decoding example: 0x00032000 gives a high-voltage severity of `(value &gt;&gt; 12) &amp;
        /// 0xF` = 2 and a low-voltage severity of `(value &gt;&gt; 16) &amp; 0xF` = 3.
        /// </summary>
        [FieldOffset(80)] public int alarmSeverities; // bits 12-15 high voltage, 16-19 low voltage
        [FieldOffset(84)] public int alarmOptions;
    }

    [StructLayout(LayoutKind.Explicit, Size = 108)]
    public partial struct tZoneMeterAcChannelConfig
    {
        [FieldOffset(0)] public uint EnabledMask;
        [FieldOffset(4)] public ushort NominalVoltage;
        [FieldOffset(6)] public ushort AmpsX10;
        [FieldOffset(8)] public ushort VoltsX100;
        [FieldOffset(12)] public uint NonZeroPoint_Current;
        [FieldOffset(16)] public uint NonZeroPoint_Voltage;
        /// <summary>
        /// Every threshold from here to +67 is declared as an On/Off pair of uints, each pair
        /// taking eight bytes.
        /// </summary>
        [FieldOffset(20)] public uint LowOnThreshold;
        [FieldOffset(24)] public uint LowOffThreshold;
        [FieldOffset(28)] public uint LowOnThreshold2;
        [FieldOffset(32)] public uint LowOffThreshold2;
        [FieldOffset(36)] public uint HighOnThreshold;
        [FieldOffset(40)] public uint HighOffThreshold;
        [FieldOffset(44)] public uint VeryHighOnThreshold;
        [FieldOffset(48)] public uint VeryHighOffThreshold;
        [FieldOffset(52)] public uint VeryHighOnThreshold2;
        [FieldOffset(56)] public uint VeryHighOffThreshold2;
        [FieldOffset(60)] public uint VeryHighAlarmOnThreshold2;
        [FieldOffset(64)] public uint VeryHighAlarmOffThreshold2;
        /// <summary>
        /// From +68 to +81 every enable flag and error threshold is a single byte, so each one
        /// holds 0 to 255.
        /// </summary>
        [FieldOffset(68)] public byte LowAlarmEnabled;
        [FieldOffset(69)] public byte VeryHighAlarmEnabled;
        [FieldOffset(70)] public byte VeryHighAlarmEnabled2;
        [FieldOffset(71)] public byte VoltageErrorAlarmEnabled;
        [FieldOffset(72)] public byte FrequencyErrorAlarmEnabled;
        [FieldOffset(73)] public byte OpenCircuitAlarms;
        [FieldOffset(74)] public byte AlarmVoltageErrorUpperThreshold;
        [FieldOffset(75)] public byte AlarmVoltageErrorLowerThreshold;
        [FieldOffset(76)] public byte SwitchVoltageErrorUpperThreshold;
        [FieldOffset(77)] public byte SwitchVoltageErrorLowerThreshold;
        [FieldOffset(78)] public byte AlarmFrequencyErrorUpperThreshold;
        [FieldOffset(79)] public byte AlarmFrequencyErrorLowerThreshold;
        [FieldOffset(80)] public byte SwitchFrequencyErrorUpperThreshold;
        [FieldOffset(81)] public byte SwitchFrequencyErrorLowerThreshold;
    }

    // An analogue (SI) channel: element of std.ee, AdChannelVector and std.AdChannelList.
    [StructLayout(LayoutKind.Explicit, Size = 296)]
    public unsafe partial struct tZoneAdChannelConfig
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        [FieldOffset(36)] public int channels;
        /// <summary>
        /// `channels` and `zone_id` are the same int. For module 2, channel 7, the value is `(2
        /// &lt;&lt; 8) | 7` = 0x0207.
        /// </summary>
        [FieldOffset(36)] public int zone_id; // module << 8 | channel
        /// <summary>
        /// `mode`, `analogue_config` and `m_ChannelConfig` all start at +40. The analogue mode is
        /// `mode &amp; 7`, a value from 0 to 7.
        /// </summary>
        [FieldOffset(40)] public int mode; // low 3 bits = analogue mode
        [FieldOffset(40)] public tAnalogueConfig analogue_config;
        [FieldOffset(40)] public tAnalogueConfig m_ChannelConfig;
        /// <summary>
        /// The fluid-level bytes start at +44, right after the four-byte `tAnalogueConfig` at +40.
        /// </summary>
        [FieldOffset(44)] public byte m_Nmea2000FluidLevelType;
        [FieldOffset(45)] public byte m_Nmea2000FluidLevelInstance;
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct tAnalogueConfig
    {
        /// <summary>
        /// `mode` and `m_AnalogueMode` are one int. `trim_no` at +3 is one of its bytes, so storing
        /// `trim_no` changes `mode` as a whole, though not its low 3 bits.
        /// </summary>
        [FieldOffset(0)] public int mode;
        [FieldOffset(0)] public int m_AnalogueMode;
        [FieldOffset(3)] public byte trim_no;
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public unsafe partial struct tCZoneACMIContactorConfig
    {
        /// <summary>
        /// Unlike most records here, the name comes first and its length byte follows at +33.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte name[33];
        [FieldOffset(33)] public byte nameLength;
        /// <summary>
        /// Packing example: dipswitch 2, channel 4 and circuit 10 give 0x000A0204.
        /// `m_DipswitchChannel` is the same int.
        /// </summary>
        [FieldOffset(36)] public int address; // low 16 = dipswitch << 8 | channel, high 16 = circuit id
        [FieldOffset(36)] public int m_DipswitchChannel;
        [FieldOffset(40)] public int displayType;
        [FieldOffset(44)] public int acSetup;
        [FieldOffset(48)] public int flags;
        [FieldOffset(52)] public int range;
    }

    // An ACMI module (generator manager): six load-group names, its dipswitch and one byte per channel
    // (low nibble load group, high nibble parallel group).
    [StructLayout(LayoutKind.Explicit, Size = 216)]
    public unsafe partial struct tCZoneACMIModuleConfig
    {
        /// <summary>
        /// The descriptions buffer holds 198 bytes, which is 6 × 33, one name slot per load group.
        /// Bytes +198 to +203 belong to no field.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte m_generatorDescriptions[198];
        [FieldOffset(204)] public byte dipswitch;
        /// <summary>
        /// Decoding example: for a channel byte of 0x21, `b &amp; 0xF` gives load group 1 and `b
        /// &gt;&gt; 4` gives parallel group 2.
        /// </summary>
        [FieldOffset(205)] public fixed byte channelGroups[6];
        [FieldOffset(212)] public uint m_displayOrder;
    }

    [StructLayout(LayoutKind.Explicit, Size = 188)]
    public partial struct tCZoneMBInverterChargerConfig
    {
        [FieldOffset(72)] public byte clusterEnable;
        [FieldOffset(96)] public short temperatureCompensation;
        /// <summary>
        /// To decode a packed int, read the low part as `value &amp; 0xFFFF` and the high part as
        /// `(value &gt;&gt; 16) &amp; 0xFFFF`. The mask matters because `&gt;&gt; 16` on a negative
        /// int fills the top with ones.
        /// </summary>
        [FieldOffset(100)] public int bulk; // voltage | minimum timer << 16
        [FieldOffset(104)] public int bulkTimers; // maximum timer | start timer << 16
        [FieldOffset(108)] public int absorption; // voltage | minimum timer << 16
        [FieldOffset(112)] public int absorptionTimers; // maximum timer | battery full current << 16
        [FieldOffset(116)] public int floatCharge; // voltage | return timer << 16
        [FieldOffset(120)] public int returnVoltage;
        [FieldOffset(127)] public byte overloadSeverity;
        [FieldOffset(128)] public byte overTemperatureSeverity;
        [FieldOffset(129)] public byte inverterSeverity;
        [FieldOffset(131)] public byte dryContactFunction;
        [FieldOffset(134)] public ushort dryContactPower;
        [FieldOffset(136)] public ushort dryContactOnDelay;
        [FieldOffset(138)] public ushort dryContactOffDelay;
        /// <summary>
        /// Bank 2 repeats the layout of +100 to +120 forty bytes later, from +140 to +160.
        /// </summary>
        [FieldOffset(140)] public int bulk2; // bank 2, as +100..+120
        [FieldOffset(144)] public int bulkTimers2;
        [FieldOffset(148)] public int absorption2;
        [FieldOffset(152)] public int absorptionTimers2;
        [FieldOffset(156)] public int floatCharge2;
        [FieldOffset(160)] public int returnVoltage2;
    }

    [StructLayout(LayoutKind.Explicit, Size = 188)]
    public partial struct tJalneLorMBInverterChargerConfig
    {
        /// <summary>
        /// Only the first seven bytes have names here. The rest of the 188 bytes are not mapped by
        /// this struct.
        /// </summary>
        [FieldOffset(0)] public byte m_BitDeviceParameters;
        [FieldOffset(1)] public byte m_BitDeviceParameters2;
        [FieldOffset(2)] public byte m_BitDeviceParameter1;
        [FieldOffset(3)] public byte m_BitDeviceParameter2;
        [FieldOffset(4)] public byte m_BitDeviceParameter3;
        [FieldOffset(5)] public byte m_BitDeviceParameter4;
        [FieldOffset(6)] public byte m_BitDeviceParameter11;
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public partial struct tWattsOnCircuitsInfo
    {
        [FieldOffset(0)] public byte m_static_lists_bits;
        /// <summary>
        /// There are three ushort capacities at +2, +4 and +6. Byte +1 belongs to no field.
        /// </summary>
        [FieldOffset(2)] public ushort m_watts_on_load_current_capacity;
        [FieldOffset(4)] public ushort m_watts_on_load_62_current_capacity;
        [FieldOffset(6)] public ushort m_watts_on_load_ac_current_capacity;
    }

    // A generator controller. Offsets 84..204 are the advanced settings (circuit and logic
    // addresses, set points); the named fields before them are the UI settings.
    [StructLayout(LayoutKind.Explicit, Size = 240)]
    public partial struct tFathomGeneratorConfig
    {
        /// <summary>
        /// The first thirteen fields are ushorts at +0 to +24. They are followed by single-byte
        /// instances, percentages and options from +26 to +41.
        /// </summary>
        [FieldOffset(0)] public ushort circuit_battery_protect_enable;
        [FieldOffset(2)] public ushort circuit_auto_stop_enable;
        [FieldOffset(4)] public ushort circuit_fuel_efficient_mode_enable;
        [FieldOffset(6)] public ushort circuit_boost_mode_enable;
        [FieldOffset(8)] public ushort circuit_force_12V_enable_stbd;
        [FieldOffset(10)] public ushort circuit_force_12V_enable_port;
        [FieldOffset(12)] public ushort circuit_force_12V_enable_stbd_inner;
        [FieldOffset(14)] public ushort circuit_force_12V_enable_port_inner;
        [FieldOffset(16)] public ushort circuit_additional_fathom_start;
        [FieldOffset(18)] public ushort circuit_fathom_enable;
        [FieldOffset(20)] public ushort circuit_critical_alarm_buzzer;
        [FieldOffset(22)] public ushort circuit_important_alarm_buzzer;
        [FieldOffset(24)] public ushort circuit_house_battery_safety_relay;
        [FieldOffset(26)] public byte battery_2_instance;
        [FieldOffset(27)] public byte battery_3_instance;
        [FieldOffset(28)] public byte battery_4_instance;
        [FieldOffset(29)] public byte battery_5_instance;
        [FieldOffset(30)] public byte battery_6_instance;
        [FieldOffset(31)] public byte input_ac_meter_instance;
        /// <summary>
        /// The phase count is signed, unlike the byte fields around it.
        /// </summary>
        [FieldOffset(32)] public sbyte input_ac_meter_phases;
        /// <summary>
        /// The on and off percentages are separate bytes. Nothing here enforces any order between
        /// them.
        /// </summary>
        [FieldOffset(33)] public byte battery_protect_SOC_percentage_on;
        [FieldOffset(34)] public byte battery_protect_SOC_percentage_off;
        [FieldOffset(35)] public byte battery_capacity_high_Thd;
        [FieldOffset(36)] public byte battery_capacity_medium_Thd;
        [FieldOffset(37)] public byte battery_capacity_low_Thd;
        [FieldOffset(38)] public byte smart_chargers_supported;
        [FieldOffset(39)] public byte smart_inverters_supported;
        [FieldOffset(40)] public byte vessel_propulsion_configuration;
        [FieldOffset(41)] public byte bit2_field;
        /// <summary>
        /// This 8-byte record occupies +44 to +51.
        /// </summary>
        [FieldOffset(44)] public tWattsOnCircuitsInfo m_watts_on_circuits_info;
    }

    [StructLayout(LayoutKind.Explicit, Size = 84)]
    public unsafe partial struct tDometicHvacConfig
    {
        [FieldOffset(0)] public byte ubDefaultHvac;
        [FieldOffset(2)] public short setPointAbsoluteMinimum;
        [FieldOffset(4)] public short setPointAbsoluteMaximum;
        /// <summary>
        /// The module number is `address &gt;&gt; 8`. For example, 0x0300 gives module 3.
        /// </summary>
        [FieldOffset(36)] public int address; // module << 8
        [FieldOffset(48)] public int fanSpeeds;
        [FieldOffset(52)] public int modes; // supported modes | minimum set point
        [FieldOffset(56)] public int maximumSetPoint;
    }

    [StructLayout(LayoutKind.Explicit, Size = 44)]
    public unsafe partial struct tThirdPartyGeneratorTime
    {
        [FieldOffset(0)] public sbyte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        /// <summary>
        /// Decoding example: the start circuit is `circuitIds &amp; 0xFFFF` and the stop circuit is
        /// `(circuitIds &gt;&gt; 16) &amp; 0xFFFF`. For 0x00120011 these are 0x11 and 0x12.
        /// </summary>
        [FieldOffset(36)] public int circuitIds; // start | stop << 16
        [FieldOffset(40)] public int outputConfig;
    }

    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public unsafe partial struct tWiperControlConfig
    {
        [FieldOffset(0)] public sbyte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        [FieldOffset(36)] public int channels; // module, channel, slow and fast outputs
        [FieldOffset(40)] public int inputs;
        [FieldOffset(44)] public int options;
    }

    [StructLayout(LayoutKind.Explicit, Size = 37)]
    public unsafe partial struct tBacklightZone
    {
        [FieldOffset(0)] public fixed sbyte blzName[33];
        /// <summary>
        /// Each colour is a one-element fixed buffer, so reading it means `ledRed[0]` and so on.
        /// The length byte comes last, at +36, which fills the 37 bytes exactly.
        /// </summary>
        [FieldOffset(33)] public fixed byte ledRed[1];
        [FieldOffset(34)] public fixed byte ledGreen[1];
        [FieldOffset(35)] public fixed byte ledBlue[1];
        [FieldOffset(36)] public byte nameLength;
    }

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public partial struct tUIRelationship
    {
        /// <summary>
        /// A family of 8 marks a display. For that case, `child_product` at +8 is read as display
        /// categories rather than as a product.
        /// </summary>
        [FieldOffset(0)] public byte family; // 8 = display
        [FieldOffset(1)] public byte modifier;
        [FieldOffset(2)] public byte child_family;
        [FieldOffset(3)] public byte child_modifier;
        [FieldOffset(4)] public int product;
        [FieldOffset(8)] public int child_product; // display categories when the child is a display
        [FieldOffset(12)] public int type;
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public partial struct tCZoneGenericLoad
    {
        /// <summary>
        /// Both 0 and 17 count as H-bridge. Only +52 is named; the first 52 bytes are left
        /// unmapped.
        /// </summary>
        [FieldOffset(52)] public int loadType; // 0 or 17 = H-bridge
    }

    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public unsafe partial struct tCZoneCustomPGNSwitchFieldConfig
    {
        [FieldOffset(0)] public byte ucNameLength;
        [FieldOffset(1)] public fixed sbyte acName[33];
        [FieldOffset(36)] public uint Pfs;
        [FieldOffset(40)] public uint OS;
        [FieldOffset(44)] public uint Oft;
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public partial struct tCustomPGNField
    {
        [FieldOffset(0)] public long value;
        /// <summary>
        /// The width is `bits &amp; 127`. For example, 0x88 gives a width of 8, and the top bit is
        /// kept apart from the width.
        /// </summary>
        [FieldOffset(8)] public byte bits; // & 127 = width
    }

    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public partial struct _tPGNField
    {
        [FieldOffset(44)] public int unitType; // a tUnitConversion.eUnitTypes
    }

    [StructLayout(LayoutKind.Explicit, Size = 144)]
    public unsafe partial struct tJalneLorPGNSwitchConfig
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        /// <summary>
        /// For dipswitch 1, channel 6, the value is `(1 &lt;&lt; 8) | 6` = 0x0106.
        /// </summary>
        [FieldOffset(36)] public ushort m_DipswitchChannel; // dipswitch << 8 | channel
        [FieldOffset(40)] public int pgn;
        [FieldOffset(44)] public int options;
    }

    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public unsafe partial struct tTODSwitchConfig
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        [FieldOffset(36)] public ushort m_DipswitchChannel;
        [FieldOffset(40)] public int onTime;
        [FieldOffset(44)] public int offTime;
    }

    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public unsafe partial struct tMBRepeatData
    {
        /// <summary>
        /// The interface is `index &gt;&gt; 8` and the channel is `index &amp; 0xFF`.
        /// </summary>
        [FieldOffset(0)] public ushort index; // interface << 8 | channel
        [FieldOffset(2)] public fixed sbyte label[33];
        [FieldOffset(36)] public uint nmea2000DataType;
        [FieldOffset(40)] public uint nmea2000InstanceField; // packed instance bytes
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public unsafe partial struct tMBValueConfig
    {
        /// <summary>
        /// This record has no length field. The item name is a bare 33-byte buffer followed
        /// directly by the activity flag at +33.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte ItemName[33];
        [FieldOffset(33)] public sbyte nIsActive;
        [FieldOffset(34)] public byte SourceMBI;
        [FieldOffset(35)] public byte ControlChannel;
        [FieldOffset(36)] public uint MasterBusSN;
        [FieldOffset(40)] public ushort nMasterbusItemIndex;
        [FieldOffset(42)] public ushort nDropDownMin;
        [FieldOffset(44)] public ushort nDropDownMax;
        [FieldOffset(46)] public ushort nDropDownOffset;
        [FieldOffset(48)] public sbyte nDisplay;
        [FieldOffset(49)] public sbyte nDisplayMode;
        [FieldOffset(50)] public sbyte nStep;
    }

    [StructLayout(LayoutKind.Explicit, Size = 204)]
    public unsafe partial struct tMasterBusDevice
    {
        [FieldOffset(0)] public uint dwuSerialNumber;
        [FieldOffset(4)] public fixed sbyte byaName[33];
    }

    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public unsafe partial struct tInputChannelData
    {
        /// <summary>
        /// With explicit layout the declaration order makes no difference: `byaEnable` occupies +1
        /// to +33 and `byuInputType` is read at +36.
        /// </summary>
        [FieldOffset(36)] public byte byuInputType; // 8 = MasterBus interface
        [FieldOffset(1)] public fixed sbyte byaEnable[33];
    }

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public partial struct tVSRConfig
    {
        /// <summary>
        /// The charging threshold is `thresholds &amp; 0xFFFF` and the flat threshold is
        /// `thresholds &gt;&gt; 16`.
        /// </summary>
        [FieldOffset(0)] public uint thresholds; // charging | flat << 16
        [FieldOffset(4)] public uint other;
    }

    // The user's display categories (names of 32 characters and their lengths).
    [StructLayout(LayoutKind.Explicit, Size = 172)]
    public unsafe partial struct tDisplayGlobalConfig
    {
        /// <summary>
        /// Each name is declared as its first sbyte only. Code takes `&amp;catName1` and so on to
        /// reach the 33-byte buffer, and five buffers take +0 to +164.
        /// </summary>
        [FieldOffset(0)] public sbyte catName1; // the first of 33 characters
        [FieldOffset(0)] public sbyte custCat_1_name; // the first of 33 characters
        [FieldOffset(33)] public sbyte catName2; // the first of 33 characters
        [FieldOffset(33)] public sbyte custCat_2_name; // the first of 33 characters
        [FieldOffset(66)] public sbyte catName3; // the first of 33 characters
        [FieldOffset(66)] public sbyte custCat_3_name; // the first of 33 characters
        [FieldOffset(99)] public sbyte catName4; // the first of 33 characters
        [FieldOffset(99)] public sbyte custCat_4_name; // the first of 33 characters
        [FieldOffset(132)] public sbyte catName5; // the first of 33 characters
        [FieldOffset(132)] public sbyte custCat_5_name; // the first of 33 characters
        /// <summary>
        /// The five length bytes at +165 to +169 each carry a second name ending in `_usage`. Both
        /// names write the same byte.
        /// </summary>
        [FieldOffset(165)] public byte userDefCategory1Length;
        [FieldOffset(165)] public byte custCat_1_usage;
        [FieldOffset(166)] public byte userDefCategory2Length;
        [FieldOffset(166)] public byte custCat_2_usage;
        [FieldOffset(167)] public byte userDefCategory3Length;
        [FieldOffset(167)] public byte custCat_3_usage;
        [FieldOffset(168)] public byte userDefCategory4Length;
        [FieldOffset(168)] public byte custCat_4_usage;
        [FieldOffset(169)] public byte userDefCategory5Length;
        [FieldOffset(169)] public byte custCat_5_usage;
    }

    // A module: dipswitch, type, name, layout kind and its channels (+52).
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    public unsafe partial struct tModuleConfig
    {
        /// <summary>
        /// `dipswitch` and `index` are one byte. `moduleType`, `packType`, `nTypeID` and
        /// `m_ModuleType` are one int at +4.
        /// </summary>
        [FieldOffset(0)] public byte dipswitch;
        [FieldOffset(0)] public byte index;
        [FieldOffset(1)] public byte thirdPartyType; // a tThirdPartyType
        [FieldOffset(4)] public int moduleType;
        [FieldOffset(4)] public int packType;
        [FieldOffset(4)] public int nTypeID;
        [FieldOffset(4)] public int m_ModuleType;
        [FieldOffset(8)] public byte sourceAddress;
        [FieldOffset(9)] public byte nameLength;
        [FieldOffset(10)] public fixed sbyte name[33];
        /// <summary>
        /// `variant` overlays the 33-byte name, so `m_MBICM.label` and `name` are the same bytes.
        /// </summary>
        [FieldOffset(10)] public tModuleVariant variant;
        /// <summary>
        /// The layout kind is `layout &amp; 0xF`. The upper four bits are not part of it.
        /// </summary>
        [FieldOffset(43)] public byte layout; // low nibble = layout kind
        [FieldOffset(48)] public tRelayModuleParams oRelayModuleParams;
        [FieldOffset(52)] public std.sc channels;

        /// <summary>
        /// This method casts the stored int to `tModuleType` without checking that the value is one
        /// of its members.
        /// </summary>
        public tModuleType getModuleType() { return (tModuleType)moduleType; }
        /// <summary>
        /// This method pins `name` and passes its address and 32 to `Module1.ReadChars`, so the
        /// 33rd byte is never passed to it.
        /// </summary>
        public string getName() { fixed (sbyte* p = name) return Module1.ReadChars(p, 32u); }
    }

    [StructLayout(LayoutKind.Explicit, Size = 33)]
    public unsafe partial struct tModuleVariant
    {
        [FieldOffset(0)] public tMBICM m_MBICM;
    }

    public unsafe partial struct tMBICM
    {
        public fixed sbyte label[33];
    }

    public partial struct tRelayModuleParams
    {
        public int nOutputType;
    }

    // A row of the modes table: a circuit, then its outputs.
    [StructLayout(LayoutKind.Explicit, Size = 88)]
    public partial struct tTableMode
    {
        /// <summary>
        /// The embedded circuit takes its full 76 bytes, so the output vector begins at +76.
        /// </summary>
        [FieldOffset(0)] public tCircuitConfig m_Circuit;
        [FieldOffset(76)] public std.TableModeOutputVector m_Outputs;

        // An output of the mode (a circuit output) with the mode's circuit type and state for it.
        [StructLayout(LayoutKind.Explicit, Size = 24)]
        public partial struct tTableModeOutput
        {
            /// <summary>
            /// The first four ints mirror `tZoneCircuitOutputConfig` at +0, +4, +8 and +12.
            /// `m_CircuitType` at +16 lies in the last four bytes of `m_Output`, which that struct
            /// leaves unnamed, so assigning `m_Output` also overwrites `m_CircuitType`.
            /// </summary>
            [FieldOffset(0)] public tZoneCircuitOutputConfig m_Output;
            [FieldOffset(0)] public int m_CircuitIndex;
            [FieldOffset(4)] public int m_VoltageData;
            [FieldOffset(8)] public int m_TimerData;
            [FieldOffset(12)] public int m_ConfigFlags;
            [FieldOffset(16)] public byte m_CircuitType;
            /// <summary>
            /// The output state sits at +20, after the 20-byte output, and fills the row's 24
            /// bytes.
            /// </summary>
            [FieldOffset(20)] public int m_OutputState;
        }
    }

    /// <summary>
    /// This and the next two are ordinary classes, not layouts. They are used through references,
    /// not pointers.
    /// </summary>
    public class tCZoneCircuitConfig
    {
        public ushort m_InstanceNumber;
    }

    public class tCZoneContactorConfig
    {
        public byte m_InstanceNumber;
    }

    public class tCZoneModuleInfo
    {
        public byte m_DeviceInstance;
    }
}

namespace BeldaNo
{
    // Records the forms only hold and hand on: a name, then the settings their dialogs keep.
    [StructLayout(LayoutKind.Explicit, Size = 44)]
    public unsafe partial struct tAudioControlConfig
    {
        /// <summary>
        /// Only the name is mapped. The remaining bytes up to the 44-byte size are left unnamed.
        /// </summary>
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
    }

    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public unsafe partial struct tLevelControlConfig
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
    }




    public partial struct tAlarmDetailsFile { }

    public partial struct GalraraCategoryMap { }

    public partial class tFantasticFanConfig_Config { }

    public partial struct tCZoneMBMeteringConfig { }

    public partial struct tJalneLorMBMeteringConfig { }

    public partial struct tJalneLorMBEventConfig { }
}

namespace BeldaNo
{
    // A channel of a module as the channel lists hold it (elements of std.sc and the lists like it).
    [StructLayout(LayoutKind.Explicit, Size = 104)]
    public unsafe partial struct t_available_output
    {
        /// <summary>
        /// Bytes +33 to +47 belong to no field. The name is a bare 33-byte buffer with no length
        /// byte.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte name[33];
        [FieldOffset(48)] public int channelAddress;
        [FieldOffset(52)] public int loadKind;
        /// <summary>
        /// For switch inputs this int is a sequential mask. `inputType` follows at +60.
        /// </summary>
        [FieldOffset(56)] public int mode; // sequential mask for switch inputs
        [FieldOffset(60)] public int inputType;
        [FieldOffset(72)] public ushort logicAddress;
        [FieldOffset(76)] public int loadType; // a _tLoadType
        [FieldOffset(80)] public int channelType; // a _t_channel_type
        [FieldOffset(84)] public int ratingX10;
        /// <summary>
        /// `parallelledChannels` is an eight-byte unsigned value at +96, filling the last bytes of
        /// the 104.
        /// </summary>
        [FieldOffset(96)] public ulong parallelledChannels;
    }
}
