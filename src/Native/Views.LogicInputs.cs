// The older spelling of the circuit output and module records (frmLogicInputModification): the
// CircuitOutputConfig and modulariDefinitions macros read and write the same tZoneCircuitOutputConfig and
// tModuleConfig the other dialogs edit. A configuration object id (COI) is the 16-bit address, module
// (dipswitch) << 8 | switch id (channel); the word at +0 keeps the circuit's id in its high half.
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    public static unsafe partial class CircuitOutputConfig
    {
        public static uint GET_COI(tZoneCircuitOutputConfig* output) => output->dwConfigurationID & 0xFFFF;

        public static void SET_COI(tZoneCircuitOutputConfig* output, uint coi) => output->dwConfigurationID = output->dwConfigurationID & 0xFFFF0000 | coi & 0xFFFF;

        public static uint GET_SWITCH_ID(tZoneCircuitOutputConfig* output) => output->dwConfigurationID & 0xFF;

        // The position of the output's module in the module vector (the module count when it has none).
        public static uint GET_MODULE_INDEX(tZoneCircuitOutputConfig* output)
        {
            uint i = 0;
            while (i < Module1.ModuleCount() && Module1.ModuleAt(i)->dipswitch != modulariDefinitions.GET_MODULE_INDEX_FROM_COI(GET_COI(output)))
                i++;
            return i;
        }

        // The output's level (bits 0-9); a logic input is on when it is not 0.
        public static uint GET_SWITCH_DELAY(tZoneCircuitOutputConfig* output) => output->dwStateAndPolarityAndDelay & 0x3FF;

        public static uint CREATE_SEG_CIRCUIT_ID_REF_COI(ushort segment, uint coi) => (uint)segment << 16 | coi & 0xFFFF;
    }

    public static partial class modulariDefinitions
    {
        public static uint GET_MODULE_INDEX_FROM_COI(uint coi) => coi >> 8 & 0xFF;

        public static uint CREATE_MODULE_INDEX(uint coi, byte module) => coi & 0xFFFF00FF | (uint)module << 8;

        // A module's own id (tModuleConfig.dwConfigurationID): its type in the high half, its dipswitch in the low.
        public static int COI_TYPE(uint id) => (int)(id >> 16);

        public static uint COI_INDEX(uint id) => id & 0xFFFF;

        // A virtual signal's event group is the logic input type of its module's sources; the 16-bit
        // address holds no bit address within the group.
        public static unsafe byte GET_VIRTUAL_SIGNAL_LOGIC_INPUT_EVENT_GROUP_FROM_COI(uint coi)
        {
            t_all_available_logic_inputs* all = t_all_available_logic_inputs.Create();
            modGlobalAI.AllocAvailableLogicInputs(all, null, null);
            byte group = 0;
            for (uint g = all->size(); g-- > 0;)
                for (uint i = 0; i < all->at(g)->m_logic_channels.size(); i++)
                    if (GET_MODULE_INDEX_FROM_COI(all->at(g)->m_logic_channels.at(i)->configurationID) == GET_MODULE_INDEX_FROM_COI(coi))
                        group = (byte)g;
            all->Dispose();
            return group;
        }

        public static uint GET_VIRTUAL_SIGNAL_LOGIC_INPUT_EVENT_BIT_ADDRESS_FROM_COI(uint coi) => 0u;
    }

    public static partial class modStandardUtilities
    {
        public static bool IsAnySlotOfModuleRelayInputs(tModuleType moduleType) =>
            moduleType == tModuleType.hsRelayModule || moduleType == tModuleType.igRelayModule || moduleType == tModuleType.hsSolidStateRelayModule;
    }

    public static unsafe partial class modGlobalAI
    {
        // The sources a logic input can follow, by the types of the logic input dialog: circuit loads
        // (the output channels), SI switches (the SI channels), SCI switches (the modules' inputs),
        // metering switches (the meters), data switches (the PGN switches) and MasterBus event targets
        // (the MasterBus values).
        public static void AllocAvailableLogicInputs(t_all_available_logic_inputs* all, tZoneCircuitOutputConfig* output, tCircuitConfig* circuit)
        {
            tZoneConfigFileData* db = Module1.coo;
            all->Clear();
            for (int g = 0; g < 6; g++)
                all->Add();
            for (uint i = 0; i < VectorBody.Size(&db->m_OutputChannels); i++)
                all->at(0)->Add(VectorBody.At(&db->m_OutputChannels, i, ef.ElementSize), 1, 36);
            for (uint i = 0; i < VectorBody.Size(&db->m_AdChannels); i++)
                all->at(1)->Add(VectorBody.At(&db->m_AdChannels, i, ee.ElementSize), 1, 36);
            for (uint m = 0; m < Module1.ModuleCount(); m++)
                for (uint i = 0; i < VectorBody.Size(&Module1.ModuleAt(m)->channels); i++)
                    all->at(2)->Add(VectorBody.At(&Module1.ModuleAt(m)->channels, i, sc.ElementSize), 0, 48);
            for (uint i = 0; i < VectorBody.Size(&db->m_ZoneMeters); i++)
                all->at(3)->Add(VectorBody.At(&db->m_ZoneMeters, i, MeterVector.ElementSize), 1, 36);
            for (uint i = 0; i < VectorBody.Size(&db->m_PGNSwitches); i++)
                all->at(4)->Add(VectorBody.At(&db->m_PGNSwitches, i, PGNSwitchVector.ElementSize), 1, 36);
            for (uint i = 0; i < VectorBody.Size(&db->m_MBValueConfigs); i++)
            {
                tMBValueConfig* value = (tMBValueConfig*)VectorBody.At(&db->m_MBValueConfigs, i, MBValueVector.ElementSize);
                tLogicInput input = new tLogicInput { configurationID = (uint)value->SourceMBI << 8 | value->ControlChannel };
                Module1.memcpy(input.name, value->ItemName, 32);
                all->at(5)->m_logic_channels.push_back(&input);
            }
        }
    }

    // A source a logic input can follow: its address and its name.
    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public unsafe partial struct tLogicInput
    {
        [FieldOffset(0)] public uint configurationID;
        [FieldOffset(4)] public fixed sbyte name[33];
    }

    // The sources of one logic input type.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe partial struct tLogicInputGroup
    {
        [FieldOffset(0)] public sb m_logic_channels;

        // A source from a record: its name at nameOffset, its address in the low 16 bits at addressOffset.
        public void Add(byte* record, int nameOffset, int addressOffset)
        {
            tLogicInput input = new tLogicInput { configurationID = *(ushort*)(record + addressOffset) };
            Module1.memcpy(input.name, record + nameOffset, 32);
            m_logic_channels.push_back(&input);
        }
    }

    // The groups of sources, one per logic input type.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct t_all_available_logic_inputs
    {
        private VectorBody body;

        public static t_all_available_logic_inputs* Create() => (t_all_available_logic_inputs*)VectorBody.Construct(Module1.@new(12u));

        public uint size() => (uint)body.count;

        public tLogicInputGroup* at(uint i) { fixed (t_all_available_logic_inputs* self = &this) return (tLogicInputGroup*)VectorBody.At(self, i, sizeof(tLogicInputGroup)); }

        public void Add() { fixed (t_all_available_logic_inputs* self = &this) VectorBody.PushBack(self, null, sizeof(tLogicInputGroup)); }

        public void Clear()
        {
            for (uint i = 0; i < size(); i++)
                VectorBody.Clear(&at(i)->m_logic_channels);
            fixed (t_all_available_logic_inputs* self = &this) VectorBody.Clear(self);
        }

        // The groups, then the block.
        public void Dispose()
        {
            Clear();
            fixed (t_all_available_logic_inputs* self = &this) Module1.delete(self);
        }
    }

    public unsafe partial struct tModuleConfig
    {
        // The module's own id in the older spelling: a module index (its dipswitch).
        public uint dwConfigurationID => (uint)tConfigurationObjectTypes.cioModuleIndex << 16 | dipswitch;
    }
}

namespace std
{
    public unsafe partial struct sb
    {
        public BeldaNo.tLogicInput* at(uint i) { fixed (sb* self = &this) return (BeldaNo.tLogicInput*)VectorBody.At(self, i, sizeof(BeldaNo.tLogicInput)); }

        public void push_back(BeldaNo.tLogicInput* input) { fixed (sb* self = &this) VectorBody.PushBack(self, input, sizeof(BeldaNo.tLogicInput)); }
    }
}
