// The meters' part of the native core: the meter record fields the meter dialogs read and write, the meter
// inputs of the configured modules, and the api spelling that frmDCMeterMain uses for the same things.
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // A meter uses only its own kind's channel half; the other half holds its MasterBus items.
    public unsafe partial struct tZoneMeterConfig
    {
        [FieldOffset(44)] public tCZoneMBMeteringConfig MBAc;
        [FieldOffset(152)] public tJalneLorMBMeteringConfig MBDc;
    }

    public partial struct tZoneMeterDcChannelConfig
    {
        [FieldOffset(52)] public short HighOffSetPt; // tenths of a volt, as HighLimitSetPt
        [FieldOffset(54)] public short LowOffSetPt;
        [FieldOffset(56)] public byte LowCapacityOn; // percent
        [FieldOffset(57)] public byte LowCapacityOff;
        [FieldOffset(58)] public short LoadShedOnSetPt;
        [FieldOffset(60)] public short LoadShedOffSetPt;
        [FieldOffset(88)] public byte NominalVoltage; // 0 = 12 V, 1 = 24 V, 2 = 48 V
        [FieldOffset(89)] public byte DcType; // Battery, Alternator, Converter, Solar Cell, Wind Generator, Other
        [FieldOffset(90)] public byte DisplayOptions; // bits: volts, current, state of charge, battery temperature
    }

    public partial struct tZoneMeterAcChannelConfig
    {
        [FieldOffset(82)] public byte Nmea2kInstance;
        [FieldOffset(83)] public byte Line; // 0..2 = line 1..3
        [FieldOffset(84)] public ushort NominalFrequency;
        [FieldOffset(86)] public byte Options; // bits: AC output, alternate PGNs, MasterBus kW, show volts, show current
    }

    // MasterBus items are an item index | 0x10000, 0 = not used (frmMBACValues, frmMBDCValues).
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public partial struct tCZoneMBMeteringConfig
    {
        [FieldOffset(0)] public uint Voltage;
        [FieldOffset(4)] public uint Current;
        [FieldOffset(8)] public uint Frequency;
        [FieldOffset(12)] public uint Power;
        [FieldOffset(16)] public byte Device; // cbMB_Device index
        [FieldOffset(17)] public byte Item; // cbMB_Item index
    }

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public partial struct tJalneLorMBMeteringConfig
    {
        [FieldOffset(0)] public uint Voltage;
        [FieldOffset(4)] public uint Current;
        [FieldOffset(8)] public uint StateOfCharge;
        [FieldOffset(12)] public uint BatteryTemp;
        [FieldOffset(16)] public byte Device;
        [FieldOffset(17)] public byte Item;
        [FieldOffset(18)] public byte DcType;
        [FieldOffset(19)] public byte NominalVoltage; // 12, 24, 36, 48
        [FieldOffset(20)] public byte Instance;
        [FieldOffset(21)] public byte DoD;
        [FieldOffset(22)] public ushort Capacity;
    }

    public unsafe partial class Module1
    {
        public static uint MeterCount() => VectorBody.Size(&s_Database->m_ZoneMeters);

        public static tZoneMeterConfig* MeterAt(uint i) => MeterVectorAt(&s_Database->m_ZoneMeters, i);

        public static tZoneMeterConfig* AddMeter(tZoneMeterConfig* meter) => (tZoneMeterConfig*)AddRecord(308, meter);

        // Meter inputs of a module type (the module's +4). AC: the three lines of the AC mains interface (9), 14 =
        // meter interface; DC: the DC metering modules and the meter interface; 8 = MasterBus interface meters a
        // MasterBus device of either kind.
        public static int MeterInputCount(int moduleType, bool ac)
        {
            switch (moduleType)
            {
                case 9: return ac ? 3 : 0;
                case 14: return 3;
                case 8: return 1;
                case 28: case (int)tModuleType.eM_DCM44: case (int)tModuleType.eM_IOM44: return ac ? 0 : 4;
                case (int)tModuleType.eM_UIO22: return ac ? 0 : 2;
                case (int)tModuleType.eM_UIO88: return ac ? 0 : 8;
                case (int)tModuleType.WTMI_MODTYPE_MCZ1CH20A: return ac ? 0 : 1;
                default: return 0;
            }
        }

        // The inputs (dipswitch << 8 | input) of the configured modules that no other meter of the kind uses.
        public static void GetAvailableMeterChannels(MeterChannelVector* channels, bool ac, tZoneMeterConfig* meter)
        {
            VectorBody.Clear(channels);
            for (uint m = 0; m < ModuleCount(); m++)
            {
                tModuleConfig* module = ModuleAt(m);
                for (int input = 0; input < MeterInputCount(module->moduleType, ac); input++)
                {
                    ushort channel = (ushort)(module->dipswitch << 8 | input);
                    uint i = 0;
                    while (i < MeterCount() && !(MeterAt(i) != meter && MeterAt(i)->m_DipswitchChannel == channel && (MeterAt(i)->m_ModuleType != 0) == ac))
                        i++;
                    if (i == MeterCount())
                        VectorBody.PushBack(channels, &channel, sizeof(ushort));
                }
            }
        }

        // NMEA 2000 instances 0..252 (253 and 254 stand for the unassigned supplies). A DC instance names one
        // meter; an AC instance is shared by the lines of one supply.
        public static void GetAvailableMeterInstances(ByteVector* instances, bool ac, tZoneMeterConfig* meter)
        {
            VectorBody.Clear(instances);
            for (int instance = 0; instance < 253; instance++)
            {
                uint i = 0;
                while (i < MeterCount() && (ac || MeterAt(i) == meter || MeterAt(i)->m_ModuleType != 0 || MeterAt(i)->Dc.nmea2000Instance != instance))
                    i++;
                if (i == MeterCount())
                    VectorBody.PushBack(instances, &instance, 1);
            }
        }

        // OK's name check of the meter dialogs: an empty name may take the suggested one; a name another meter
        // has is refused.
        public static bool CheckMeterName(IWin32Window owner, Control nameBox, string suggested, tZoneMeterConfig* meter)
        {
            if (nameBox.Text.Trim() == "")
            {
                if (frmDialog.ShowDialogForm(owner, "No Name Entered for Meter.\n\nClick OK to use:     '" + suggested + "'            ", "Whoops!...", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    nameBox.Focus();
                    return false;
                }
                nameBox.Text = suggested;
            }
            for (uint i = 0; i < MeterCount(); i++)
            {
                if (MeterAt(i) != meter && ReadChars(MeterAt(i)->Name, 32u) == nameBox.Text)
                {
                    frmDialog.ShowDialogForm(owner, "Meter Name '" + nameBox.Text + "' is already used.\n\nPlease enter a different name.", "Whoops!...", MessageBoxButtons.OK);
                    nameBox.Focus();
                    return false;
                }
            }
            return true;
        }
    }
}

public static unsafe partial class api
{
    [StructLayout(LayoutKind.Explicit, Size = 264)]
    public struct tZoneMeterConfig { } // BeldaNo.tZoneMeterConfig

    [StructLayout(LayoutKind.Explicit, Size = 108)]
    public struct tZoneMeterDcChannelConfig { } // BeldaNo.tZoneMeterDcChannelConfig

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct tJalneLorMBMeteringConfig { } // BeldaNo.tJalneLorMBMeteringConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tNmea2kInstanceDef { private VectorBody body; } // std.ByteVector

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tMasterBusDevice { private VectorBody body; } // BeldaNo.tMasterBusDevice

    // A node of the DC meter inputs: the root holds the modules, a module holds its inputs.
    public struct tHwChannelDef
    {
        public int module_type; // a tModuleType
        public uint channel_TypeAndSensor; // dipswitch << 8 | input
        public tDcInputFeatures dc_input_features;
        public VectorBody items; // tHwChannelDef
    }

    // The DC meter inputs the meter may take, by module; a module's type is its BeldaNo.tModuleType, a
    // MasterBus interface's MTYPE_JALNELOR_MASTERBUS. The first two inputs measure current as well.
    public static tHwChannelDef* avail_dc_meter_channels(BeldaNo.tZoneMeterConfig* meter)
    {
        MeterChannelVector channels = default;
        BeldaNo.Module1.GetAvailableMeterChannels(&channels, false, meter);
        tHwChannelDef* root = (tHwChannelDef*)BeldaNo.Module1.@new((uint)sizeof(tHwChannelDef));
        for (uint i = 0; i < VectorBody.Size(&channels); i++)
        {
            ushort channel = *BeldaNo.Module1.MeterChannelAt(&channels, i);
            uint count = avail_discovered_modules_count(root);
            if (count == 0 || avail_discovered_modules_array(root, count - 1)->channel_TypeAndSensor != (channel & 0xFF00u))
            {
                tHwChannelDef module = default;
                int moduleType = BeldaNo.Module1.FindModule((byte)(channel >> 8))->moduleType;
                module.module_type = moduleType == 8 ? (int)tModuleType.MTYPE_JALNELOR_MASTERBUS : moduleType;
                module.channel_TypeAndSensor = channel & 0xFF00u;
                VectorBody.PushBack(&root->items, &module, sizeof(tHwChannelDef));
            }
            tHwChannelDef* owner = avail_discovered_modules_array(root, avail_discovered_modules_count(root) - 1);
            tHwChannelDef input = default;
            input.module_type = owner->module_type;
            input.channel_TypeAndSensor = channel;
            input.dc_input_features = tDcInputFeatures.DC_INPUT_VOLTAGE | ((channel & 0xFF) < 2 ? tDcInputFeatures.DC_INPUT_CURRENT | tDcInputFeatures.DC_INPUT_BATTERY_CONFIG : 0);
            VectorBody.PushBack(&owner->items, &input, sizeof(tHwChannelDef));
        }
        VectorBody.Clear(&channels);
        return root;
    }

    public static tNmea2kInstanceDef* avail_dc_meter_instances(BeldaNo.tZoneMeterConfig* meter)
    {
        tNmea2kInstanceDef* instances = (tNmea2kInstanceDef*)BeldaNo.Module1.@new(12u);
        BeldaNo.Module1.GetAvailableMeterInstances((ByteVector*)instances, false, meter);
        return instances;
    }

    public static uint avail_discovered_modules_count(tHwChannelDef* root) => root == null ? 0 : VectorBody.Size(&root->items);

    public static tHwChannelDef* avail_discovered_modules_array(tHwChannelDef* root, uint i) => (tHwChannelDef*)VectorBody.At(&root->items, i, sizeof(tHwChannelDef));

    public static uint avail_channels_count(tHwChannelDef* module) => avail_discovered_modules_count(module);

    public static tHwChannelDef* avail_channels_array(tHwChannelDef* module, uint i) => avail_discovered_modules_array(module, i);

    public static bool IS_DC_LOAD_SHEDDING_MODULE(tModuleType moduleType) =>
        moduleType == tModuleType.MTYPE_IOM || moduleType == tModuleType.MTYPE_WSM || moduleType == tModuleType.MTYPE_ST_CURRENT_MONITOR;

    // The core holds no labelled binary items, so no channel has one (0xFFFF).
    public static uint find_labeled_binary_item(int module, uint channel, tBinaryItemType itemType) => 0xFFFF;

    public static void free(tHwChannelDef* root)
    {
        for (uint i = 0; i < avail_discovered_modules_count(root); i++)
            VectorBody.Clear(&avail_discovered_modules_array(root, i)->items);
        VectorBody.Clear(&root->items);
        BeldaNo.Module1.delete(root);
    }

    public static void free(tNmea2kInstanceDef* instances) => VectorBody.Delete(instances, 1u);

    public static void free(tMasterBusDevice* devices) => VectorBody.Delete(devices, 1u);

    public static void delete(tZoneMeterDcChannelConfig* config) => BeldaNo.Module1.delete(config, 108u);
}
