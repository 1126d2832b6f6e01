// NativeConfig's configuration functions (frmZoneSystemConfigurationTool.4.cs): Data is the database
// record, whose lists sit at the offsets the window reads (0x54, 0x178, ... 0x420); a board's module type
// comes from the module with that dipswitch in the module vector (+64).
using std;

namespace BeldaNo
{
    public static unsafe partial class NativeConfig
    {
        public static byte* Data => (byte*)Module1.coo;

        // eM_NONE when no module of the configuration has this dipswitch.
        public static tModuleType GetModuleType(byte dipswitch) => Module1.GetModuleTypeFromDipswitch(dipswitch);

        // A water maker may sit on any board the configuration holds.
        public static bool SupportsWaterMaker(tModuleType moduleType) => moduleType != tModuleType.eM_NONE;

        // A renewable source's id: its board and channel, formed the same way from an address as from a
        // renewable load's address bytes (0 = no board, not a renewable source).
        public static uint MakeRenewableId(uint channel, uint board) => board == 0 ? 0u : board << 8 | channel;

        public static uint GetRenewableId(ushort address) => MakeRenewableId((uint)(address & 0xff), (uint)(address >> 8));
    }
}
