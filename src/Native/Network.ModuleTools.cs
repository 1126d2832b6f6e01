// The network messages of the module dialogs: a dipswitch forced on a device that has no switches.
using System.Linq;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // The device at this NMEA 2000 address takes the dipswitch and is reported again under it; false when no device has the address.
        public static bool SendMessageForceDipswitch(byte sourceAddress, byte dipswitch)
        {
            NetworkModule module = NetworkInterface?.Modules.FirstOrDefault(m => m.SourceAddress == sourceAddress);
            if (module == null)
                return false;
            Callback<tRemoveNetworkModuleDelegate>()?.Invoke((byte)module.Type, module.Dipswitch, sourceAddress, 0);
            NetworkInterface.ForceDipswitch(sourceAddress, dipswitch);
            Callback<tAddNetworkModuleDelegate>()?.Invoke((byte)module.Type, dipswitch, sourceAddress, 0);
            return true;
        }
    }
}
