// Where the new records of the main window's other tabs sit when their dialog has no choice of module or
// channel: the lists read that from the record's dipswitch or address.
namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // A new module of this type: the first one on the network that the configuration does not hold yet
        // (as the module dialog's auto-select picks it), else the first dipswitch no module has.
        public static byte NewModuleDipswitch(tModuleType type)
        {
            foreach (NetworkModule found in NetworkModules)
                if (found.Type == type && FindModule(found.Dipswitch) == null)
                    return found.Dipswitch;
            byte dipswitch = 1;
            while (FindModule(dipswitch) != null && dipswitch < 255)
                dipswitch++;
            return dipswitch;
        }

        // The first configured module of this type; null when there is none.
        public static tModuleConfig* FindModuleOfType(tModuleType type)
        {
            for (uint i = 0; i < ModuleCount(); i++)
                if ((tModuleType)ModuleAt(i)->moduleType == type)
                    return ModuleAt(i);
            return null;
        }

        // The dipswitch of the first configured module of this type; 0 when there is none.
        public static byte FirstModuleOfType(tModuleType type)
        {
            tModuleConfig* module = FindModuleOfType(type);
            return module == null ? (byte)0 : module->dipswitch;
        }

        // A water maker is an output channel of the first module, on the first channel the water maker list
        // takes from that module (past an I/O module's own outputs) that no output channel uses.
        public static ushort NewWaterMakerAddress()
        {
            if (ModuleCount() == 0)
                return 0;
            byte dipswitch = ModuleAt(0)->dipswitch;
            tModuleType type = GetModuleTypeFromDipswitch(dipswitch);
            uint channel = type == tModuleType.IoModule32A || type == tModuleType.IoModule32B ? 0x20u : type == tModuleType.IoModule6 ? 6u : type == tModuleType.IoModule16 ? 0x10u : 0u;
            while (FindRecord(376, 36, ChannelAddress(dipswitch, channel), true) != null && channel < 255)
                channel++;
            return ChannelAddress(dipswitch, channel);
        }
    }
}
