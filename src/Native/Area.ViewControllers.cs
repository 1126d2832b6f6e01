// The view controllers: native view records a form edits through its controls. Each starts with
// the ViewController part (the name that NameControl shows and commits); the records that extend it
// put their own fields from +176 on. axn, axo and axp are a view's byte, word and double-word values
// (zxq, zxo and zyy hand out the value; axp also says whether the value is used).
using System.Runtime.InteropServices;

namespace BeldaNo
{
    [StructLayout(LayoutKind.Explicit, Size = 176)]
    public unsafe partial struct ViewController
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct axn { [FieldOffset(0)] public byte value; }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct axo { [FieldOffset(0)] public ushort value; }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public partial struct axp
    {
        [FieldOffset(0)] public uint value;
        [FieldOffset(4)] public byte used;
    }

    public unsafe partial class Module1
    {
        public static byte* zxq(axn* field) => &field->value;
        public static ushort* zxo(axo* field) => &field->value;
        public static uint* zyy(axp* field) => &field->value;
        public static void aaao(axp* field, bool used) => field->used = (byte)(used ? 1 : 0);
        public static bool aaap(axp* field) => field->used != 0;
    }
}
