// Module1.m_ZoneSystem's container functions and switch/circuit queries (frmZoneSystemConfigurationTool.2):
// each reads or edits the one configuration the containers belong to.
using std;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        public static tZoneMeterConfig* MeterVectorAt(MeterVector* v, uint i) => (tZoneMeterConfig*)VectorBody.At(v, i, MeterVector.ElementSize);

        public static uint CircuitVectorSize(CircuitVector* v) => VectorBody.Size(v);
        public static tCircuitConfig* CircuitVectorAt(CircuitVector* v, uint i) => (tCircuitConfig*)VectorBody.At(v, i, CircuitVector.ElementSize);

        // A circuit's loads (and the copied loads, CopiedCircuitLoadVector)
        public static uint LoadVectorSize(LoadVector* v) => VectorBody.Size(v);
        public static tZoneCircuitOutputConfig* LoadVectorAt(LoadVector* v, uint i) => (tZoneCircuitOutputConfig*)VectorBody.At(v, i, LoadVector.ElementSize);
        public static void LoadVectorClear(LoadVector* v) => VectorBody.Clear(v);
        public static void LoadVectorPushBack(LoadVector* v, tZoneCircuitOutputConfig* load) => VectorBody.PushBack(v, load, LoadVector.ElementSize);

        public static tCZoneACMIContactorConfig* ACMIContactorVectorAt(ContactorVector* v, uint i) => (tCZoneACMIContactorConfig*)VectorBody.At(v, i, ContactorVector.ElementSize);
        public static tJalneLorPGNSwitchConfig* PGNSwitchVectorAt(PGNSwitchVector* v, uint i) => (tJalneLorPGNSwitchConfig*)VectorBody.At(v, i, PGNSwitchVector.ElementSize);
        public static tTODSwitchConfig* TODSwitchVectorAt(TODSwitchVector* v, uint i) => (tTODSwitchConfig*)VectorBody.At(v, i, TODSwitchVector.ElementSize);

        // The type of the configured module with this dipswitch (eM_NONE when there is none).
        public static tModuleType GetModuleTypeFromDipswitch(byte dipswitch)
        {
            tModuleConfig* module = FindModule(dipswitch);
            return module == null ? tModuleType.eM_NONE : (tModuleType)module->moduleType;
        }

        // A switch's index is its address word, dipswitch << 8 | channel, as circuit switches and circuit
        // outputs refer to it. Its first bank is that index, its second bank the index + 16.
        public static uint GetSwitchIndex(uint dipswitch, uint channel) => (dipswitch & 0xFF) << 8 | (channel & 0xFF);
        public static uint GetFirstBankControl(uint switchIndex) => switchIndex;
        public static uint GetSecondBankControl(uint switchIndex) => switchIndex + 16;

        // A bank's controls are the circuit switches that refer to it: they move with the bank.
        public static void CopyFirstBankControl(uint from, uint to)
        {
            for (uint c = 0; c < CircuitVectorSize(&coo->m_Circuits); c++)
            {
                el* controls = &CircuitVectorAt(&coo->m_Circuits, c)->controls;
                for (uint s = 0; s < VectorBody.Size(controls); s++)
                {
                    tZoneCommanderConfig* control = (tZoneCommanderConfig*)pej(controls, s);
                    if ((ushort)control->address == from)
                        control->address = (short)to;
                }
            }
        }

        public static void CopySecondBankControl(uint from, uint to) => CopyFirstBankControl(from, to);

        // The circuit outputs (loads) that refer to a switch index refer to the new one; the upper 16 bits stay.
        public static void MoveCircuitOutputReferences(ushort from, ushort to)
        {
            for (uint c = 0; c < CircuitVectorSize(&coo->m_Circuits); c++)
            {
                LoadVector* loads = &CircuitVectorAt(&coo->m_Circuits, c)->m_Loads;
                for (uint l = 0; l < LoadVectorSize(loads); l++)
                {
                    tZoneCircuitOutputConfig* load = LoadVectorAt(loads, l);
                    if ((load->CircuitOutput & 0xFFFF) == from)
                        load->CircuitOutput = load->CircuitOutput & ~0xFFFF | to;
                }
            }
        }

        // The one configuration keeps no switch table apart from the switches: a switch index's entry is the
        // index itself, and its type is that of a PGN switch, whose banks drive circuit outputs.
        public static uint GetSwitchEntry(uint switchIndex) => switchIndex;
        public static int GetSwitchType(uint switchEntry) => 1; // PGN switch
        public static bool IsOutputSwitchType(int switchType) => switchType == 1;

        // The default order lists the circuits by ascending id.
        public static bool IsDefaultCircuitOrder(CircuitVector* v)
        {
            for (uint i = 1; i < CircuitVectorSize(v); i++)
                if (CircuitVectorAt(v, i - 1)->id > CircuitVectorAt(v, i)->id)
                    return false;
            return true;
        }
    }
}
