// The main window's own spellings of the one configuration: CurrentConfig (the record), the *Configs
// lists of frmZoneSystemConfigurationTool.Events.2.cs (the record's containers) and Module1's functions
// over them. Network modules are the configuration's modules (Api = module type, NetBitmap8 = dipswitch),
// so the window's static m_NetworkModuleConfigs is set to &Module1.coo->m_Modules where the window allocates
// its native state; DC circuits are the configuration's output channels.
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmZoneSystemConfigurationTool : Form
    {
        static unsafe tZoneConfigFileData* CurrentConfig => Module1.coo;

        static unsafe CircuitVector* m_CircuitConfigs => &Module1.coo->m_Circuits;
        static unsafe ef* m_DCCircuitConfigs => &Module1.coo->m_OutputChannels;
        static unsafe MeterVector* m_MeterConfigs => &Module1.coo->m_ZoneMeters;
        static unsafe AdChannelList* m_SignalConfigs => &Module1.coo->m_AdChannels;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct NetworkModuleConfigVector { private VectorBody body; } // tModuleConfig

    public unsafe partial class Module1
    {
        public static uint NetworkModuleConfigs_Count(NetworkModuleConfigVector* v) => VectorBody.Size(v);
        public static ref tModuleConfig NetworkModuleConfigs_Item(NetworkModuleConfigVector* v, uint i) => ref *(tModuleConfig*)VectorBody.At(v, i, ModuleVector.ElementSize);

        public static uint DCCircuitConfigs_Count(ef* v) => VectorBody.Size(v);
        public static ref tZoneOutputChannelConfig DCCircuitConfigs_Item(ef* v, uint i) => ref *OutputChannelAt(v, i);

        public static uint CircuitConfigs_Count(CircuitVector* v) => CircuitVectorSize(v);
        public static tCircuitConfig* CircuitConfigs_Item(CircuitVector* v, uint i) => CircuitVectorAt(v, i);

        public static tZoneMeterConfig* MeterConfigs_Item(MeterVector* v, uint i) => MeterVectorAt(v, i);

        public static tZoneAdChannelConfig* SignalConfigs_Item(AdChannelList* v, uint i) => (tZoneAdChannelConfig*)AdChannelList.At(v, i);
    }
}
