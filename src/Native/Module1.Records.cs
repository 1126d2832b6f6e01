// Module1's accessors of configuration records: elements of record containers, record getters, and
// the database's circuits (ids, defaults, add and remove).
using std;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        /// <summary>
        /// The factor between amps and tenths of amps: 2.5 A is held as 25.
        /// </summary>
        public const int TENTH_OF_AMPS_PER_AMP = 10;

        /// <summary>
        /// Each accessor casts the element to the record type, using the container's own
        /// ElementSize as the width.
        /// </summary>
        public static tZoneAdChannelConfig* kmg(ee* v, uint i) => (tZoneAdChannelConfig*)VectorBody.At(v, i, ee.ElementSize);
        public static tZoneOutputChannelConfig* OutputChannelAt(ef* v, uint i) => (tZoneOutputChannelConfig*)VectorBody.At(v, i, ef.ElementSize);
        public static tUIRelationship* afip(bgc* v, uint i) => (tUIRelationship*)VectorBody.At(v, i, bgc.ElementSize);
        public static tCZoneACMIModuleConfig* afye(dv* v, uint i) => (tCZoneACMIModuleConfig*)VectorBody.At(v, i, dv.ElementSize);

        // The ACMI contactor dialog's lists (copies of database elements).
        public static tCircuitConfig* at(d_CircuitConfigVector* v, uint i) => (tCircuitConfig*)VectorBody.At(v, i, CircuitVector.ElementSize);
        /// <summary>
        /// Module copies in d_ModuleConfigQueue are read with ModuleVector.ElementSize, the width
        /// of the database's module vector.
        /// </summary>
        public static tModuleConfig* at(d_ModuleConfigQueue* v, uint i) => (tModuleConfig*)VectorBody.At(v, i, ModuleVector.ElementSize);
        /// <summary>
        /// ACMI entries of the contactor dialog use dv.ElementSize, as afye does for dv.
        /// </summary>
        public static tCZoneACMIModuleConfig* at(d_AcmiModuleConfigVector* v, uint i) => (tCZoneACMIModuleConfig*)VectorBody.At(v, i, dv.ElementSize);
        /// <summary>
        /// Appends with the same ModuleVector.ElementSize that at() reads with, so a pushed element
        /// reads back in step.
        /// </summary>
        public static void push_back(d_ModuleConfigQueue* v, tModuleConfig* module) => VectorBody.PushBack(v, module, ModuleVector.ElementSize);
        /// <summary>
        /// Appends with dv.ElementSize, matching the at() overload for this list.
        /// </summary>
        public static void push_back(d_AcmiModuleConfigVector* v, tCZoneACMIModuleConfig* acmi) => VectorBody.PushBack(v, acmi, dv.ElementSize);

        // The circuit record's deleting destructor: its switch and output vectors, then (flag 1) the block.
        public static void ooe(tCircuitConfig* circuit, uint flags)
        {
            // A null record returns before anything is freed, even when flag bit 0 is set.
            if (circuit == null)
                return;
            // The nested vectors are freed first, while the block that holds them is still valid.
            // It passes 356, the same value AddCircuit and RemoveCircuit pass for circuits.
            FreeNestedContainers(356, (byte*)circuit);
            // Only bit 0 frees the block itself. flags 0 frees just the nested vectors, while
            // DeleteCircuitConfig passes 1 for both.
            if ((flags & 1u) != 0)
                delete(circuit);
        }

        // Bank 2 of a MasterBus inverter/charger (the halves of +140..+160, as +100..+120 for bank 1).
        public static ushort rdh(tCZoneMBInverterChargerConfig* p) => (ushort)p->bulk2;
        /// <summary>
        /// Each field packs two ushorts. If bulk2 is 0x00640032, rdh returns 0x0032 and rdj returns
        /// 0x0064.
        /// </summary>
        public static ushort rdj(tCZoneMBInverterChargerConfig* p) => (ushort)(p->bulk2 >> 16);
        public static ushort rdl(tCZoneMBInverterChargerConfig* p) => (ushort)p->bulkTimers2;
        public static ushort rdn(tCZoneMBInverterChargerConfig* p) => (ushort)(p->bulkTimers2 >> 16);
        public static ushort rdp(tCZoneMBInverterChargerConfig* p) => (ushort)p->absorption2;
        public static ushort rdr(tCZoneMBInverterChargerConfig* p) => (ushort)(p->absorption2 >> 16);
        public static ushort rdt(tCZoneMBInverterChargerConfig* p) => (ushort)p->absorptionTimers2;
        public static ushort rdv(tCZoneMBInverterChargerConfig* p) => (ushort)(p->absorptionTimers2 >> 16);
        public static ushort rdx(tCZoneMBInverterChargerConfig* p) => (ushort)p->floatCharge2;
        public static ushort rdz(tCZoneMBInverterChargerConfig* p) => (ushort)(p->floatCharge2 >> 16);
        /// <summary>
        /// Only the low half of returnVoltage2 is returned.
        /// </summary>
        public static ushort reb(tCZoneMBInverterChargerConfig* p) => (ushort)p->returnVoltage2;

        // Circuits of the database.
        public static uint CircuitCount() => CircuitVectorSize(&s_Database->m_Circuits);

        /// <summary>
        /// The pointer addresses the circuit inside the database, so writes through it change the
        /// stored record.
        /// </summary>
        public static tCircuitConfig* CircuitAt(uint i) => CircuitVectorAt(&s_Database->m_Circuits, i);

        /// <summary>
        /// A linear search that returns the first circuit with that id, or null when none has it.
        /// </summary>
        public static tCircuitConfig* FindCircuit(ushort circuitId)
        {
            for (uint i = 0; i < CircuitCount(); i++)
                if (CircuitAt(i)->id == circuitId)
                    return CircuitAt(i);
            return null;
        }

        // Ids start at 1; 0xFFFF means "none". The next id is one above the highest in use.
        public static ushort GetNextCircuitId()
        {
            // Starting at 1 makes an empty database give id 1.
            ushort next = 1;
            // The order of circuits does not matter: next only ever rises. Ids 1, 4 and 0xFFFF
            // give 5.
            for (uint i = 0; i < CircuitCount(); i++)
                if (CircuitAt(i)->id != 0xFFFF && CircuitAt(i)->id >= next)
                    next = (ushort)(CircuitAt(i)->id + 1);
            return next;
        }

        // A new circuit record with the defaults the circuit dialog sets: a fresh id, no name, no
        // switches or outputs, crc 0xFFFF.
        public static tCircuitConfig* NewCircuitConfig()
        {
            // The id is taken before the record is added. Until AddCircuit runs, this record is
            // not counted, so two calls in a row return the same id.
            tCircuitConfig* circuit = (tCircuitConfig*)@new((uint)sizeof(tCircuitConfig));
            circuit->id = GetNextCircuitId();
            circuit->crc = 0xFFFF;
            return circuit;
        }

        // Adds a copy of the circuit (with its own switch and output vectors) to the database.
        public static tCircuitConfig* AddCircuit(tCircuitConfig* circuit) => (tCircuitConfig*)AddRecord(356, circuit);

        // Removes a circuit and every reference to its id (alarm and sleep circuits, contactors).
        public static void RemoveCircuit(ushort circuitId)
        {
            // Only the first circuit with the id is removed, and the loop stops at once, so index
            // i stays valid for RemoveRecord.
            for (uint i = 0; i < CircuitCount(); i++)
            {
                if (CircuitAt(i)->id == circuitId)
                {
                    RemoveRecord(356, i);
                    break;
                }
            }
            // A pointer into the database, so the resets below write in place.
            tConfigCircuitIds* alarms = &s_Database->m_ConfigCircuitId;
            // Each alarm circuit that named the removed id goes back to 0xFFFF, meaning none.
            if (alarms->m_Critical == circuitId) alarms->m_Critical = 0xFFFF;
            if (alarms->m_Important == circuitId) alarms->m_Important = 0xFFFF;
            if (alarms->m_Standard == circuitId) alarms->m_Standard = 0xFFFF;
            if (alarms->m_Warning == circuitId) alarms->m_Warning = 0xFFFF;
            // The sleep circuit is in the high 16 bits. ORing sets only that half to 0xFFFF: with
            // id 7, 0x00070003 becomes 0xFFFF0003.
            if (((s_Database->m_SleepCircuitIds >> 16) & 0xFFFF) == circuitId)
                s_Database->m_SleepCircuitIds |= unchecked((int)0xFFFF0000);
            // The wake circuit is in the low 16 bits, so only that half is set to 0xFFFF.
            if ((s_Database->m_SleepWakeCircuitIds & 0xFFFF) == circuitId)
                s_Database->m_SleepWakeCircuitIds |= 0x0000FFFF;
            // Every contactor is checked, not just the first, since several may name the same
            // circuit.
            for (uint i = 0; i < VectorBody.Size(&s_Database->m_ACMIContactors); i++)
            {
                tCZoneACMIContactorConfig* contactor = (tCZoneACMIContactorConfig*)VectorBody.At(&s_Database->m_ACMIContactors, i, ContactorVector.ElementSize);
                // The circuit id is in the high half of address. The OR below clears it to 0xFFFF
                // while keeping the low half.
                if (((contactor->address >> 16) & 0xFFFF) == circuitId)
                    contactor->address |= unchecked((int)0xFFFF0000);
            }
        }

        // Modules of the database.
        public static uint ModuleCount() => VectorBody.Size(&s_Database->m_Modules);

        /// <summary>
        /// The element width is ModuleVector.ElementSize, as in PackVectorAt.
        /// </summary>
        public static tModuleConfig* ModuleAt(uint i) => (tModuleConfig*)VectorBody.At(&s_Database->m_Modules, i, ModuleVector.ElementSize);

        /// <summary>
        /// Returns the first module with that dipswitch, or null.
        /// </summary>
        public static tModuleConfig* FindModule(byte dipswitch)
        {
            for (uint i = 0; i < ModuleCount(); i++)
                if (ModuleAt(i)->dipswitch == dipswitch)
                    return ModuleAt(i);
            return null;
        }

        public static tModuleType GetModuleType(byte dipswitch) => GetModuleTypeFromDipswitch(dipswitch);

        public static tThirdPartyType GetThirdPartyType(byte dipswitch)
        {
            // A missing module gives default(tThirdPartyType) rather than null.
            tModuleConfig* module = FindModule(dipswitch);
            return module == null ? default(tThirdPartyType) : (tThirdPartyType)module->thirdPartyType;
        }

        /// <summary>
        /// Modules use 64 with AddRecord and RemoveRecord, where circuits use 356.
        /// </summary>
        public static tModuleConfig* AddModule(tModuleConfig* module) => (tModuleConfig*)AddRecord(64, module);

        // Removes a module; circuit outputs on its channels go with it.
        public static void RemoveModule(byte dipswitch)
        {
            // Removes only the first module with the dipswitch, then stops.
            for (uint i = 0; i < ModuleCount(); i++)
            {
                if (ModuleAt(i)->dipswitch == dipswitch)
                {
                    RemoveRecord(64, i);
                    break;
                }
            }
            // Every circuit's loads are scanned after the module is gone.
            for (uint c = 0; c < CircuitCount(); c++)
            {
                LoadVector* loads = &CircuitAt(c)->m_Loads;
                // The loop walks backwards, so erasing at l does not shift loads that are still
                // unvisited. Bits 8-15 hold the dipswitch, as ChannelAddress builds it: 0x0305 is
                // module 3.
                for (uint l = LoadVectorSize(loads); l-- > 0;)
                    if (((LoadVectorAt(loads, l)->CircuitOutput >> 8) & 0xFF) == dipswitch)
                        VectorBody.Erase(loads, l, LoadVector.ElementSize);
            }
        }
    }

    public static unsafe partial class global
    {
        /// <summary>
        /// The same configuration pointer as Module1.coo, under another name. Native.GlobalConfig
        /// and NativeConfig.g_Configuration alias it too.
        /// </summary>
        public static tZoneConfigFileData* g_pConfig => Module1.coo;
        public static uint PackVectorSize(ModuleVector* v) => VectorBody.Size(v);
        public static tModuleConfig* PackVectorAt(ModuleVector* v, uint i) => (tModuleConfig*)VectorBody.At(v, i, ModuleVector.ElementSize);
        /// <summary>
        /// Forwards to Module1, so both names give the same next id.
        /// </summary>
        public static ushort GetNextCircuitId() => Module1.GetNextCircuitId();
        public static void ClearChannelVector(ChannelVector* v) => VectorBody.Clear(v);
        public static void ClearControlVector(el* v) => VectorBody.Clear(v);
        /// <summary>
        /// Passes flag 1, so both the nested vectors and the block are freed.
        /// </summary>
        public static void DeleteCircuitConfig(tCircuitConfig* circuit) => Module1.ooe(circuit, 1u);
    }
}

namespace BeldaNo
{
    public static unsafe partial class Native
    {
        public static tZoneConfigFileData* GlobalConfig => Module1.coo;
    }

    public static unsafe partial class NativeHelpers
    {
        /// <summary>
        /// Frees the block only when load is non-null and bit 0 is set. Any other flags do nothing.
        /// </summary>
        public static void DeleteGenericLoad(tCZoneGenericLoad* load, uint flags)
        {
            if (load != null && (flags & 1u) != 0)
                Module1.delete(load);
        }
    }
}

namespace BeldaNo
{
    public static unsafe partial class NativeHelpers
    {
        /// <summary>
        /// Available outputs per module use bfy.ElementSize, the module-entry width.
        /// </summary>
        public static t_module_available_outputs* ElementAt(module_outputs_vector* v, uint i) => (t_module_available_outputs*)VectorBody.At(v, i, bfy.ElementSize);
        public static t_available_output* ElementAt(available_output_vector* v, uint i) => (t_available_output*)VectorBody.At(v, i, sc.ElementSize);
        /// <summary>
        /// Inputs are read with sc.ElementSize, the same width as available outputs.
        /// </summary>
        public static t_available_input* ElementAt(input_vector* v, uint i) => (t_available_input*)VectorBody.At(v, i, sc.ElementSize);
        public static tZoneOutputChannelConfig* ElementAt(output_config_vector* v, uint i) => (tZoneOutputChannelConfig*)VectorBody.At(v, i, ef.ElementSize);
        public static tWiperControlConfig* ElementAt(wiper_config_vector* v, uint i) => (tWiperControlConfig*)VectorBody.At(v, i, WiperVector.ElementSize);
        /// <summary>
        /// The module is cast to byte, so only its low 8 bits are kept. Module 2 with channel 7
        /// gives 0x0207.
        /// </summary>
        public static ushort MakeChannelId(uint module, uint channel) => Module1.ChannelAddress((byte)module, channel);
    }

    public static unsafe partial class NativeConfig
    {
        public static tZoneConfigFileData* g_Configuration => Module1.coo;
        public static uint GetSwitchCount(ef* v) => VectorBody.Size(v);
        public static tZoneOutputChannelConfig* GetSwitch(ef* v, uint i) => Module1.OutputChannelAt(v, i);
        /// <summary>
        /// The width here is sizeof(tTableMode) rather than an ElementSize constant.
        /// </summary>
        public static tTableMode* GetMode(tModeList* v, uint i) => (tTableMode*)VectorBody.At(v, i, sizeof(tTableMode));
        public static uint GetOutputCount(TableModeOutputVector* v) => VectorBody.Size(v);
        /// <summary>
        /// Output entries use TableModeOutputVector.ElementSize, and GetOutputCount bounds i.
        /// </summary>
        public static tTableMode.tTableModeOutput* GetOutput(TableModeOutputVector* v, uint i) => (tTableMode.tTableModeOutput*)VectorBody.At(v, i, TableModeOutputVector.ElementSize);
    }

    public unsafe partial class Module1
    {
        // A channel's bus address: module (dipswitch) in the high byte, channel in the low byte.
        public static ushort ChannelAddress(byte module, uint channel) => (ushort)(module << 8 | (channel & 0xFF));
    }
}
