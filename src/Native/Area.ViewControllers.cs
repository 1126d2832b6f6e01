// The view controllers: native view records a form edits through its controls. Each starts with
// the ViewController part (the name that NameControl shows and commits); the records that extend it
// put their own fields from +176 on.
using System.Runtime.InteropServices;

namespace BeldaNo
{
    [StructLayout(LayoutKind.Explicit, Size = 176)]
    public unsafe partial struct ViewController
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
    }
}
