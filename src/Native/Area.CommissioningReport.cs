// What the commissioning report checks before it runs: whether the configuration in memory was loaded from a
// file or read from the network (accessList nonzero), not started new.
namespace BeldaNo
{
    public static class z
    {
        public static class New
        {
            public static tUsCclUnit usCclUnit;
        }
    }

    public struct tUsCclUnit
    {
        public int accessList;
    }
}
