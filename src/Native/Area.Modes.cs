// The modes guru's working data: the configurable loads (copies of the configuration's output
// channels), the four mode groups (circuit types 1-4), each a list of the mode circuits with one table
// output per load, and the copied cells. OK writes the table back into the mode circuits' outputs.
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tCopiedOutputList { private VectorBody body; public const int ElementSize = 24; } // tTableMode.tTableModeOutput

    public static unsafe partial class NativeConfig
    {
        // The output of the circuit for the load at this address (module << 8 | channel); -1 when none.
        public static int FindCircuitOutput(tCircuitConfig* circuit, int address)
        {
            for (uint i = 0; i < VectorBody.Size(&circuit->m_Loads); i++)
                if ((Module1.LoadVectorAt(&circuit->m_Loads, i)->CircuitOutput & 0xFFFF) == address)
                    return (int)i;
            return -1;
        }

        public static tLoadList* CreateLoadList()
        {
            tLoadList* loads = (tLoadList*)VectorBody.Construct(Module1.@new(12u));
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_OutputChannels); i++)
                VectorBody.PushBack(loads, Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i), ef.ElementSize);
            return loads;
        }

        public static tZoneOutputChannelConfig* GetLoad(tLoadList* v, uint i) => (tZoneOutputChannelConfig*)VectorBody.At(v, i, ef.ElementSize);

        // Each mode into its circuit (a new mode, id 0, becomes a new circuit): a not used load loses
        // its output, on and off become plain full and zero levels, an advanced one keeps its settings.
        public static void WriteModeGroupList(tModeGroupList* groups)
        {
            for (uint g = 0; g < GetModeGroupCount(groups); g++)
            {
                for (uint m = 0; m < GetModeCount(GetModeGroup(groups, g)); m++)
                {
                    tTableMode* mode = GetMode(GetModeGroup(groups, g), m);
                    tCircuitConfig* circuit = Module1.FindCircuit(mode->m_Circuit.id);
                    if (circuit == null)
                    {
                        mode->m_Circuit.id = Module1.GetNextCircuitId();
                        circuit = Module1.AddCircuit(&mode->m_Circuit);
                    }
                    for (uint i = 0; i < GetOutputCount(&mode->m_Outputs); i++)
                    {
                        tTableMode.tTableModeOutput* output = GetOutput(&mode->m_Outputs, i);
                        int index = FindCircuitOutput(circuit, output->m_CircuitIndex & 0xFFFF);
                        if (output->m_OutputState == 0)
                        {
                            if (index >= 0)
                                VectorBody.Erase(&circuit->m_Loads, (uint)index, LoadVector.ElementSize);
                            continue;
                        }
                        if (output->m_OutputState != 3)
                        {
                            output->m_VoltageData = output->m_OutputState == 1 ? 1000 : 0;
                            output->m_TimerData = 0;
                            output->m_ConfigFlags = 0;
                        }
                        if (index < 0)
                            Module1.LoadVectorPushBack(&circuit->m_Loads, &output->m_Output);
                        else
                            *Module1.LoadVectorAt(&circuit->m_Loads, (uint)index) = output->m_Output;
                    }
                }
            }
        }
    }
}
