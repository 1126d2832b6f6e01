// Fathom generators in the one configuration (+464). Each record holds its watts-on circuits in two nested
// containers (loads at +52, meters at +64; each element one output with the bus it is listed on: 0 = 48V,
// 1 = 12V, 2 = AC) and its status output at +76. The watts-on dialog works on WattsOnCircuitVector: one
// element per bus, each with the outputs of that bus (m_load_attributes).
using System.Collections.Generic;
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    public unsafe partial struct tFathomGeneratorConfig
    {
        [FieldOffset(52)] public WattsOnCircuitList m_watts_on_loads;
        [FieldOffset(64)] public WattsOnCircuitList m_watts_on_meters;
        [FieldOffset(76)] public ushort m_status_output; // output address, 0 = none
    }

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public partial struct tWattsOnCircuit
    {
        [FieldOffset(0)] public tZoneCircuitOutputConfig m_output;
        [FieldOffset(20)] public byte m_bus;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct WattsOnCircuitList { private VectorBody body; public const int ElementSize = 24; } // tWattsOnCircuit

    // The outputs of one bus.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct LoadAttributeVector
    {
        private VectorBody body;

        public uint size() => (uint)body.count;

        public tZoneCircuitOutputConfig* get(uint index) { fixed (LoadAttributeVector* self = &this) return (tZoneCircuitOutputConfig*)VectorBody.At(self, index, LoadVector.ElementSize); }

        public void push_back(tZoneCircuitOutputConfig* output) { fixed (LoadAttributeVector* self = &this) VectorBody.PushBack(self, output, LoadVector.ElementSize); }

        public void erase(uint index) { fixed (LoadAttributeVector* self = &this) VectorBody.Erase(self, index, LoadVector.ElementSize); }

        // Whether an output other than this one already lists the address.
        public bool ListsElsewhere(ushort address, tZoneCircuitOutputConfig* except)
        {
            for (uint i = 0; i < size(); i++)
                if (get(i) != except && (ushort)get(i)->CircuitOutput == address)
                    return true;
            return false;
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tWattsOnCircuits
    {
        public LoadAttributeVector m_load_attributes;
    }

    // Three buses (48V, 12V, AC), each with its outputs.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct WattsOnCircuitVector
    {
        private VectorBody body;

        public static WattsOnCircuitVector* Create()
        {
            WattsOnCircuitVector* v = (WattsOnCircuitVector*)Module1.@new(12u);
            for (int bus = 0; bus < 3; bus++)
                VectorBody.PushBack(v, null, sizeof(tWattsOnCircuits));
            return v;
        }

        // The circuits of a Fathom record (or a dialog's list of them), sorted by bus.
        public static WattsOnCircuitVector* Create(List<frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> circuits)
        {
            WattsOnCircuitVector* v = Create();
            foreach (frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts circuit in circuits)
            {
                tZoneCircuitOutputConfig output = circuit.m_output;
                v->at(circuit.m_bus)->m_load_attributes.push_back(&output);
            }
            return v;
        }

        public tWattsOnCircuits* at(uint bus) { fixed (WattsOnCircuitVector* self = &this) return (tWattsOnCircuits*)VectorBody.At(self, bus, sizeof(tWattsOnCircuits)); }

        public void assign(WattsOnCircuitVector* source)
        {
            for (uint bus = 0; bus < 3; bus++)
                VectorBody.Assign(&at(bus)->m_load_attributes, &source->at(bus)->m_load_attributes, LoadVector.ElementSize);
        }

        public void CopyTo(List<frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> circuits)
        {
            circuits.Clear();
            for (uint bus = 0; bus < 3; bus++)
                for (uint i = 0; i < at(bus)->m_load_attributes.size(); i++)
                    circuits.Add(new frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts { m_output = *at(bus)->m_load_attributes.get(i), m_bus = bus });
        }

        public void release()
        {
            fixed (WattsOnCircuitVector* self = &this)
            {
                for (uint bus = 0; bus < 3; bus++)
                    VectorBody.Clear(&at(bus)->m_load_attributes);
                VectorBody.Delete(self, 1u);
            }
        }
    }

    public unsafe partial class Module1
    {
        // A record's watts-on circuits as the dialogs list them, and back.
        public static List<frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> ReadWattsOnCircuits(WattsOnCircuitList* list)
        {
            List<frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> circuits = new List<frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts>();
            for (uint i = 0; i < VectorBody.Size(list); i++)
            {
                tWattsOnCircuit* circuit = (tWattsOnCircuit*)VectorBody.At(list, i, WattsOnCircuitList.ElementSize);
                circuits.Add(new frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts { m_output = circuit->m_output, m_bus = circuit->m_bus });
            }
            return circuits;
        }

        public static void WriteWattsOnCircuits(List<frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> circuits, WattsOnCircuitList* list)
        {
            VectorBody.Clear(list);
            foreach (frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts circuit in circuits)
            {
                tWattsOnCircuit element = new tWattsOnCircuit { m_output = circuit.m_output, m_bus = (byte)circuit.m_bus };
                VectorBody.PushBack(list, &element, WattsOnCircuitList.ElementSize);
            }
        }

        // A watts-on load's nominal run current in tenths of an amp, from the bits frmWattsOnNominalRunCurrent writes.
        public static int NominalRunCurrent(tZoneCircuitOutputConfig* load) =>
            load->m_VoltageData & 1023 | (load->m_ConfigFlags >> 20 & 3) << 10 | (load->m_VoltageData >> 10 & 3) << 12;

        // The name of the output or meter with this address, as the watts-on lists show it.
        public static string OutputName(ushort address)
        {
            for (uint i = 0; i < VectorBody.Size(&coo->m_OutputChannels); i++)
                if ((ushort)OutputChannelAt(&coo->m_OutputChannels, i)->outputNumber == address)
                    return ReadChars(OutputChannelAt(&coo->m_OutputChannels, i)->name, 32u);
            return "";
        }

        public static string MeterName(ushort address)
        {
            for (uint i = 0; i < VectorBody.Size(&coo->m_ZoneMeters); i++)
            {
                tZoneMeterConfig* meter = (tZoneMeterConfig*)VectorBody.At(&coo->m_ZoneMeters, i, MeterVector.ElementSize);
                if (meter->m_DipswitchChannel == address)
                    return ReadChars(meter->Name, 32u);
            }
            return "";
        }
    }
}
