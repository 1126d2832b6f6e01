// The mobile app's view of the configuration: the items a UI relationship links (circuits and the
// display), and the circuits the app may switch locally and remotely.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    // One circuit's availability in the mobile app: element of the database's local/remote list (std.awg).
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct tLocalRemoteCircuit
    {
        [FieldOffset(0)] public ushort circuitId;
        [FieldOffset(2)] public byte local;
        [FieldOffset(3)] public byte remote;
    }

    public unsafe partial struct tZoneConfigFileData
    {
        [FieldOffset(176)] public awg m_LocalRemoteCircuits; // tLocalRemoteCircuit
    }

    public unsafe partial class Module1
    {
        public const int k_circuit_family = 1;
        public const int k_display_family = 8;

        // Fills items with what a relationship can link and returns their names in the same order:
        // an empty first entry, the circuits, then the display (the circuits alone when circuitsOnly).
        public static string[] UIItems(bgc* items, bool circuitsOnly)
        {
            List<string> names = new List<string>();
            tUIRelationship item = new tUIRelationship();
            VectorBody.Clear(items);
            if (!circuitsOnly)
            {
                VectorBody.PushBack(items, &item, bgc.ElementSize);
                names.Add("");
            }
            item.family = k_circuit_family;
            for (uint i = 0; i < CircuitCount(); i++)
            {
                item.product = CircuitAt(i)->id;
                VectorBody.PushBack(items, &item, bgc.ElementSize);
                names.Add(CircuitAt(i)->getName());
            }
            if (!circuitsOnly)
            {
                item.family = k_display_family;
                item.product = 0;
                VectorBody.PushBack(items, &item, bgc.ElementSize);
                names.Add("Display");
            }
            return names.ToArray();
        }

        public static tLocalRemoteCircuit* LocalRemoteCircuitAt(awg* v, uint i) => (tLocalRemoteCircuit*)VectorBody.At(v, i, awg.ElementSize);

        // The dialog's selection becomes the configuration's list.
        public static void SetLocalRemoteCircuits(awg* selected) => VectorBody.Assign(&s_Database->m_LocalRemoteCircuits, selected, awg.ElementSize);
    }
}
