// Types that only the main window's field declarations name (frmZoneSystemConfigurationTool.cs); no line
// reads or writes through those fields, so the types hold nothing beyond their container body.
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    public struct ViewControllerManager { }
    public struct tCZoneMvMliUltraConfigurationDatabase { }
    public struct Nodes { }
    public struct DefaultCategories { }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct HwZoneIdList { private VectorBody body; }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ManuallyLoadedFWFileProdIds { private VectorBody body; }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DisplayCategoryIndexesVector { private VectorBody body; }
}

namespace BeldaNo.Properties
{
}
