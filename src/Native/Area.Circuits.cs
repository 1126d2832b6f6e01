// The core functions of the circuit, circuit switch and logic block dialogs. A switch input, an output
// and a logic block are addressed by one 16-bit address, module (dipswitch) << 8 | channel; the inputs a
// switch can use are the channel entries of the configuration's modules (their lists at +52).
using System.Collections.Generic;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public static unsafe partial class Native
    {
        // The modules a switch can be tied to: a copy of each module of the configuration that has
        // channels. A copy's list at +52 is the module's own (not freed with the copy).
        public static void GetAvailableCommanders(std.ModuleList* modules)
        {
            VectorBody.Clear(modules);
            for (uint i = 0; i < Module1.ModuleCount(); i++)
                if (VectorBody.Size(&Module1.ModuleAt(i)->channels) > 0)
                    VectorBody.PushBack(modules, Module1.ModuleAt(i), ModuleVector.ElementSize);
        }

        // Module type 16 is a display; its buttons are switch inputs.
        public static bool IsDisplayModule(tModuleType moduleType) => (int)moduleType == 16;

        public static int IsDisplayDipswitch(ushort address)
        {
            tModuleConfig* module = Module1.FindModule(GetModuleDipswitch(address));
            return module != null && IsDisplayModule((tModuleType)module->moduleType) ? 1 : 0;
        }

        // Only switch interfaces (types 11, 28 and 31) have double-throw inputs.
        public static bool IsSingleThrowOnlyModule(tModuleType moduleType) => !((int)moduleType is 11 or 28 or 31);

        // Inputs of kind 0 and 3 (an output interface's systems-on and low-current inputs) switch their
        // output directly.
        public static bool IsDirectOnOffInput(tModuleType moduleType, byte dipswitch, int inputType) => inputType == 0 || inputType == 3;

        public static byte GetModuleDipswitch(ushort address) => (byte)(address >> 8);

        public static uint GetCommanderInput(tZoneCommanderConfig* commander) => (ushort)commander->address;

        public static void SetCommanderInput(tZoneCommanderConfig* commander, uint input) => commander->address = (short)input;

        // The kind (+60) of the input at this address on its module; -1 when there is none.
        public static int GetInputType(uint input)
        {
            t_available_output* entry = FindInput((ushort)input);
            return entry == null ? -1 : entry->inputType;
        }

        public static string GetInputName(InputName* input) => Module1.ReadChars(input->name, 32u);

        public static t_available_output* FindInput(ushort address)
        {
            tModuleConfig* module = Module1.FindModule(GetModuleDipswitch(address));
            for (uint i = 0; module != null && i < VectorBody.Size(&module->channels); i++)
            {
                t_available_output* entry = (t_available_output*)VectorBody.At(&module->channels, i, sc.ElementSize);
                if ((ushort)entry->channelAddress == address)
                    return entry;
            }
            return null;
        }
    }

    public unsafe partial class Module1
    {
        // The circuits whose switches on this input are sequential (functions 17-21, or 29-33 held
        // long), in their order in the sequence (bank in flag bits 15-17).
        public static TreeNode GetSequentialCommanderNode(uint input)
        {
            SortedDictionary<int, string> steps = new SortedDictionary<int, string>();
            for (uint c = 0; c < CircuitCount(); c++)
            {
                tCircuitConfig* circuit = CircuitAt(c);
                for (uint s = 0; s < VectorBody.Size(&circuit->controls); s++)
                {
                    tZoneCommanderConfig* commander = (tZoneCommanderConfig*)pej(&circuit->controls, s);
                    int function = commander->configOptions & 63;
                    if (function >= 29)
                        function -= 12;
                    if ((ushort)commander->address == (ushort)input && function >= 17 && function <= 21)
                        steps[(((commander->configFlags >> 15) & 7) << 8 | function) << 16 | (int)c] = circuit->getName();
                }
            }
            if (steps.Count == 0)
                return null;
            TreeNode node = new TreeNode("Other Sequential Switches:");
            foreach (KeyValuePair<int, string> step in steps)
                node.Nodes.Add((node.Nodes.Count + 1) + ": " + step.Value);
            return node;
        }

        // A module's logic blocks are addressed as switch inputs of types 11, 15, 28 and 31 (code 48).
        public static bool sji(tModuleType moduleType) => (int)moduleType is 11 or 15 or 28 or 31;

        // The binary item of a logic block output is the block's own address.
        public static uint owv(tBinaryItemType type, uint address) => address & 0xFFFF;

        // A commander's input address.
        public static void ovw(void* commander, uint address) => Native.SetCommanderInput((tZoneCommanderConfig*)commander, address);
    }
}

namespace std
{
    // A switch input's entry (t_available_input), read for its name.
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 104)]
    public unsafe struct InputName
    {
        [System.Runtime.InteropServices.FieldOffset(0)] public fixed sbyte name[33];
    }
}
