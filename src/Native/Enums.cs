// The native core's enums with the member names the forms use; one enum carries every naming set of its versions.
namespace BeldaNo
{
    // Module kinds: the int at a module's +4. The first commit compares that int with numbers, never with a
    // member, and those numbers are the kinds' values; the module dialog's catalog (ModuleTypeInfo.All) writes them.
    // Pinned down:
    // - 8 MasterBus interface (frmMBRepeatData, frmOutputModification, the metering logic inputs of
    //   frmZoneSystemConfigurationTool.5.cs): ModuleTypeInfo.MasterBusInterface; MLT holds 8 by declaration order;
    // - 9 AC mains interface (frmACMIContactorConfig; six AC supplies in the metering logic inputs): RCOM, the
    //   module the generator list reads a genset on;
    // - 29 keypad (frmSwitchModification shows its keypad layout): Keypad;
    // - 31 DC meters, double-throw inputs and logic blocks at +32 (frmSwitchModification, frmLogicBlockModification,
    //   the metering logic inputs): eM_IOM44, whose DC meters frmDCMeterMain reads as MTYPE_IOM;
    // - 3 switch panel, 11 double-throw inputs with logic blocks at +16, 13 level inputs, 14 AC meter interface with
    //   three supplies (frmACMeterMain), 15 logic blocks at +12, 16 display, 28 as 31: the code names none of
    //   the module dialog's kinds for them; BC2, RCOMs, SBT, VCOM, VEDS, AD_0_2 and _M79 hold them by declaration
    //   order only.
    // Left open: every other number. The other members keep declaration order; eM_NONE (no module) comes last, on
    // no number a check reads.
    public enum tModuleType
    {
        ACM, AGS, AICM, BC2, BC70, BMK25, FRSM, FRVM, MLT = 8, RCOM = 9, RCOMi, RCOMs, RFCM, SBT, VCOM, VEDS,
        AD_0_2, AD_RES, FREQ_0_2, AD_8_10_I_II, AD_8_10_I_II_COI, AD_8_10_I_II_RBMS, TP_TYPE_EXTENSION,
        Dometic_AC, Dometic_Gas, MOD_HVAC, _M2, _M78, _M79, Keypad = 29,
        eM_DCM44, eM_IOM44 = 31, eM_UIO22, eM_UIO88, WTMI_MODTYPE_NULL, WTMI_MODTYPE_MCZ1CH20A,
        kMODULE_DC_METER, kMODULE_ZONE_METER, eModuleType_COI, eModuleType_Control, MODULETYPE_0,
        IoModule6, IoModule16, IoModule32A, IoModule32B,
        VirtualKindOfModule, VirtualMasterbusEventTarget, VirtualSwitchModule, hsMeteringModule, hsRelayModule,
        hsSCIModule, hsSolidStateRelayModule, hsSwitchModule, igRelayModule, ssMeteringModule, eM_NONE
    }

    // Display units of a value; the later names are other versions' spellings of the same units.
    public enum _tDisplayUnits
    {
        UNITS_TEMPERATURE_METRIC, UNITS_TEMPERATURE_IMPERIAL, UNITS_TEMPERATURE_ALT_METRIC, UNITS_TEMPERATURE_ALT_IMPERIAL,
        UNITS_PRESSURE_METRIC, UNITS_PRESSURE_IMPERIAL, UNITS_VOLUME_METRIC, UNITS_VOLUME_IMPERIAL,
        UNITS_VOLTAGE, UNITS_CURRENT, UNITS_ON_TIME, UNITS_PULSE_COUNT,
        Celsius = UNITS_TEMPERATURE_METRIC, Fahrenheit = UNITS_TEMPERATURE_IMPERIAL,
        eUnits_DegC = UNITS_TEMPERATURE_METRIC, eUnits_DegF = UNITS_TEMPERATURE_IMPERIAL,
        _tCelsius = UNITS_TEMPERATURE_METRIC, _tFahrenheit = UNITS_TEMPERATURE_IMPERIAL,
        eUnits_DegCRaw = UNITS_TEMPERATURE_ALT_METRIC, eUnits_DegFRaw = UNITS_TEMPERATURE_ALT_IMPERIAL,
        Psi = UNITS_PRESSURE_IMPERIAL,
        eUnits_mBar = UNITS_PRESSURE_METRIC, eUnits_psi = UNITS_PRESSURE_IMPERIAL,
        DISPLAY_mBAR = UNITS_PRESSURE_METRIC, DISPLAY_PSI = UNITS_PRESSURE_IMPERIAL,
        Units_mB = UNITS_PRESSURE_METRIC, Units_Psi = UNITS_PRESSURE_IMPERIAL,
        eUnits_Litres = UNITS_VOLUME_METRIC, eUnits_Gallons = UNITS_VOLUME_IMPERIAL
    }

    public enum _tLoadType
    {
        _tLoadTypeGeneral, _tLoadTypeLighting, _tLoadTypeDimmer, _tLoadTypePWM, _tLoadTypePump, _tLoadTypeDometic,
        _tLoadTypeLenco, _tLoadTypeUNI10, _tLoadTypeAcDisplay, _tLoadTypeDigitalOutput, _tLoadTypeMB, _tLoadTypeMBOutput,
        _tLoadTypeMBSwitch, _tLoadTypeSwitchRelease, _tLoadTypeSystemsOn, _tLoadTypeVirtualSwitch,
        _tLoadTypeLatchingOnNetworkOn, _tLoadTypeMomentaryOnNetworkOn, Load_DcBreaker, Load_HBridge, Load_ShorePowerAc,
        __LAST_ENTRY
    }

    public enum _t_channel_type
    {
        _t_channel_type_drs_aux = 1 // 0 is an ordinary channel
    }

    public enum tThirdPartyType
    {
        Atwood_Gas, OneWire, Spa1, Spa2
    }

    public enum t_HVAC_Type
    {
        CZONE_TYPE, DOMETIC_TYPE, DOMETIC_AIRNET_TYPE, DOMETIC_GENERIC_RVC_TYPE, DOMETIC_HVAC_R, DOMETIC_HVAC_T8600, DOMETIC_HVAC_T8800
    }

    public enum t_HeatTypes
    {
        CZ_HEAT_PUMP, CZ_HEAT_ELECTRIC_ELEMENT, CZ_HEAT_ENGINE_COOLANT
    }

    public enum tCustomPGNThrow
    {
        CPN_OUT_THROW, CPN_ON_THROW, CPN_ON_THROW_HELD, CPN_ON_THROW_RELEASED, CPN_OFF_THROW, CPN_OFF_THROW_HELD,
        CPN_OFF_THROW_RELEASED, CPN_HEARTBEAT, CPN_FEEDBACK
    }

    public enum tFieldDataType
    {
        List, Number, Signed, Instance, ListValue, Pgn
    }

    // Nothing sets the main window's level, so its unset value (0) must not be the view-only reseller mode.
    public enum eUserLevel
    {
        ResellerMode = 1
    }

    public enum tBinaryItemType
    {
    }

    public enum tCZoneLogicConnection
    {
    }

    public enum _tJalneLorFirmwareState
    {
        FirmwareWaitingForDevices, FirmwareTransferring, FirmwareComplete, FirmwareError
    }

    public enum tAnalogueType
    {
        DataProvided_AnalogueFluid = 1, DataProvided_AnaloguePressure, DataProvided_AnalogueTemperature, DataProvided_AnalogueTrim // the data types (low 3 bits of +40)
    }

    // Channel data types (the forms return them as bytes and switch on them, so constants, not an enum).
    public static class Calibration
    {
        public const byte kChannelConfigurationViewUndefined = 0;
        public const byte kChannelConfigurationViewCalibrateFluidLevel = 1;
        public const byte kChannelConfigurationViewCalibratePressure = 2;
        public const byte kChannelConfigurationViewCalibrateTemperature = 3;
        public const byte kChannelConfigurationViewCalibrateGenericPercentageLevel = 5;
        public const byte kChannelConfigurationViewCalibrateTrimLevel = 4;
    }

    public enum enum_display_icon
    {
        icon_generic, icon_entertaining, icon_entertaining_night, icon_cruising, icon_cruising_night, icon_anchored,
        icon_anchored_night, icon_dock_attended, icon_dock_unattended, icon_fishing, icon_fishing_night, icon_mood_lighting
    }

    // Circuit type combo positions: standard, then the four mode-of-operation groups.
    public enum enum_bec
    {
        bec_standard, bec_standard_1, bec_standard_2, bec_standard_3, bec_standard_4
    }

    public enum relayOutputTypes
    {
        MomentaryOutput, MaintainedOutput, FourState
    }

    // On/Off combo positions.
    public enum states
    {
        sON, sOFF
    }

    public enum tActionSelection2Bits : uint
    {
        asbUSE_SWITCH_AS_BUTTON = 1
    }

    public enum tConfigurationObjectTypes
    {
        cioModuleIndex
    }

    // Unit settings kept per kind of value (UnitConv).
    public partial struct tUnitConversion
    {
        public enum eUnitTypes
        {
            UCapacity, UCapacityRate, UDepth, UHeading, UPressure, USpeed, UTemperature, UTravelDistance, UWindSpeed
        }
    }

    // Native type enums that frmDometicHVAC reaches through `using static BeldaNo.Interop`.
    public static partial class Interop
    {
        public enum t_HvacModType
        {
            MOD_DOMETIC_HVAC_HEAT_ELECTRIC_ELEMENT = 1,
            MOD_DOMETIC_HVAC_HEAT_ENGINE_COOLANT = 2,
            MOD_DOMETIC_HVAC_HEAT_TYPE_MASK = 15
        }

        public enum t_DefaultHvac
        {
            BOAT_HVAC_INTERFACE_NO
        }
    }
}

namespace scada
{
    public enum tModuleType
    {
    }
}

// The api flavour (frmDCMeterMain) reaches its types through a global static class. frmDCMeterMain casts
// its module type to BeldaNo.tModuleType, so the names both have share the value.
public static partial class api
{
    public enum tModuleType
    {
        MTYPE_UNKNOWN = BeldaNo.tModuleType.eM_NONE, MTYPE_IOM = BeldaNo.tModuleType.eM_IOM44, MTYPE_JALNELOR_MASTERBUS = 100, MTYPE_WSM, MTYPE_ST_CURRENT_MONITOR, MTYPE_INTELLICLAMP,
        MTYPE_INTELLICLAMP_2, MTYPE_SMARTPOD2, MTYPE_LNI_PM_DC, MTYPE_LNI_PM_DC_FLOW, MTYPE_LNI_PM_PRESSURE,
        MTYPE_LNI_PM_HIM_DC, MTYPE_LNI_PM_HIW_DC
    }

    public enum tDcInputFeatures : uint
    {
        DC_INPUT_VOLTAGE = 1, DC_INPUT_CURRENT = 2, DC_INPUT_BATTERY_CONFIG = 4, DC_INPUT_BATTERY_TEMP_METER = 8
    }

    public enum tBinaryItemType
    {
        IO_ITEM_DC_LOAD_SHED_PRIORITY
    }
}
