// Module1.coo's container accessors as frmZoneSystemConfigurationTool.5 calls them (bare, through
// `using static Module1`). The form passes the 12-byte container itself, not its address; the copy holds
// the same element pointer, so every element returned is the one in the configuration.
using std;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // m_LogicConfigs: the module vector (+64)
        public static uint nlw(ModuleVector v) => VectorBody.Size(&v); // size
        public static tModuleConfig* nqp(ModuleVector v, uint i) => (tModuleConfig*)VectorBody.At(&v, i, ModuleVector.ElementSize); // at

        // m_Loads: the output channels (+376)
        public static uint lpp(ef v) => VectorBody.Size(&v); // size
        public static tZoneOutputChannelConfig* lyj(ef v, uint i) => (tZoneOutputChannelConfig*)VectorBody.At(&v, i, ef.ElementSize); // at

        // a circuit's m_activeLoads (its loads, +64 of the circuit)
        public static uint nwa(LoadVector v) => LoadVectorSize(&v); // size
        public static tZoneCircuitOutputConfig* pef(LoadVector v, uint i) => LoadVectorAt(&v, i); // at

        // m_GeneratorManagers: the ACMI modules (+576)
        public static uint prh(dv v) => prh(&v); // size
        public static tCZoneACMIModuleConfig* afye(dv v, uint i) => (tCZoneACMIModuleConfig*)VectorBody.At(&v, i, dv.ElementSize); // at

        // m_Generators and m_GeneratorManagersMasterCopies: the gensets (+656)
        public static uint pcu(SupplementaryGeneratorList v) => VectorBody.Size(&v); // size
        public static tGensetConfig* pct(SupplementaryGeneratorList v, uint i) => (tGensetConfig*)VectorBody.At(&v, i, SupplementaryGeneratorList.ElementSize); // at
        public static tGensetConfig* aath(SupplementaryGeneratorList v, uint i) => pct(v, i); // at

        // m_MBRepeaterConfigs (+540)
        public static tMBRepeatData* afyg(MBRepeatVector v, uint i) => (tMBRepeatData*)VectorBody.At(&v, i, MBRepeatVector.ElementSize); // at

        // m_PowerSupplyConfigs: the meters (+308), read as supplies
        public static uint pdn(MeterVector v) => VectorBody.Size(&v); // size
        public static YamlData.tPowerSupplyConfig* pdm(MeterVector v, uint i) => (YamlData.tPowerSupplyConfig*)MeterVectorAt(&v, i); // at

        // m_Dc12Sources (+1104) and m_AcMeters (+1116): the metering counters
        public static uint pda(MeteringSourceVector v) => VectorBody.Size(&v); // size
        public static tMeteringSource* pcz(MeteringSourceVector v, uint i) => (tMeteringSource*)VectorBody.At(&v, i, MeteringSourceVector.ElementSize); // at
        public static uint pdh(MeteringSourceVector v) => pda(v); // size
        public static tMeteringSource* pdg(MeteringSourceVector v, uint i) => pcz(v, i); // at
    }
}
