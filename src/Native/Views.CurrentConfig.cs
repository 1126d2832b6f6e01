// CurrentConfig (frmZoneSystemConfigurationTool.6.cs) is the database record itself: these properties
// give its containers as a pointer to the first element and a count. Zones are the circuits, a zone's
// outputs are the circuit's loads (+64) and its switches are the addresses of the circuit's commanders (+52).
using std;

namespace BeldaNo
{
    public unsafe partial struct tZoneConfigFileData
    {
        public tModuleConfig* Modules => (tModuleConfig*)Module1.Body(ref m_Modules)->first;
        public uint NumModules => (uint)Module1.Body(ref m_Modules)->count;

        public tZoneAdChannelConfig* Signals => (tZoneAdChannelConfig*)Module1.Body(ref m_AdChannels)->first;
        public uint NumSignals => (uint)Module1.Body(ref m_AdChannels)->count;

        public tCircuitConfig* Zone => (tCircuitConfig*)Module1.Body(ref m_Circuits)->first;
        public uint NumZones => (uint)Module1.Body(ref m_Circuits)->count;

        public tFathomGeneratorConfig* Fathom => (tFathomGeneratorConfig*)Module1.Body(ref m_FathomGenerators)->first;
        public uint NumFathomConfigureds => (uint)Module1.Body(ref m_FathomGenerators)->count;

        public tAudioControlConfig* Audio => (tAudioControlConfig*)Module1.Body(ref m_AudioControls)->first;
        public tLevelControlConfig* Leveler => (tLevelControlConfig*)Module1.Body(ref m_LevelControls)->first;
        public tAutoGeneratorControllerConfig* AutoGeneratorController => (tAutoGeneratorControllerConfig*)Module1.Body(ref m_NativeGenerators)->first;
        public tThirdPartyGeneratorTime* ThridPartyGeneratorTime => (tThirdPartyGeneratorTime*)Module1.Body(ref m_ThirdPartyGeneratorTimes)->first;
        public tZipdeeAwning* ZipdeeAwning => (tZipdeeAwning*)Module1.Body(ref m_ZipdeeAwnings)->first;
        public tFantasticFan* FantasticFan => (tFantasticFan*)Module1.Body(ref m_FantasticFans)->first;
        public tRemoteControl* RemoteControl => (tRemoteControl*)Module1.Body(ref m_RemoteControls)->first;

        // The water maker tree's Tag is the index in the module list at +376.
        public tWaterMakerConfig* AddressOfWMlevel(object tag) =>
            (tWaterMakerConfig*)VectorBody.At(Module1.Body(ref m_NativeModules), (uint)(int)tag, ModuleList.ElementSize);
    }

    public unsafe partial struct tCircuitConfig
    {
        public tZoneCircuitOutputConfig* CircuitOutputs => (tZoneCircuitOutputConfig*)Module1.Body(ref m_Loads)->first;
        public uint NumOutput => (uint)Module1.Body(ref m_Loads)->count;

        public CircuitSwitchList CircuitSwitches => new CircuitSwitchList(Module1.Body(ref controls));
        public uint NumCircuitSwitches => (uint)Module1.Body(ref controls)->count;
    }

    // A circuit's switches: the address of each of its commanders, read and written in place.
    public unsafe struct CircuitSwitchList
    {
        private readonly VectorBody* commanders;

        public CircuitSwitchList(VectorBody* commanders) { this.commanders = commanders; }

        public ref ushort this[long index] => ref *(ushort*)VectorBody.At(commanders, (uint)index, el.ElementSize);
    }

    public unsafe partial class Module1
    {
        // The body of a container that a record holds.
        internal static VectorBody* Body<T>(ref T container) where T : unmanaged
        {
            fixed (T* body = &container)
            {
                return (VectorBody*)body;
            }
        }
    }
}
