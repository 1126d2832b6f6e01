// The native core's free functions, written in C# (the C++ core is not in the sources).
// BeldaNo.Module1 holds them; the global Module1 below lets `global::Module1.x` reach the same statics.
using System;
using System.Runtime.InteropServices;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        protected Module1() { }

        // The temperature of the last calibration point entered (raw 0.01 K); a new point starts from it, first 25 C.
        public static ushort LastCalibrationTemperature = 29815;

        // operator new: a zero-filled block from the unmanaged heap (forms free some blocks with Marshal.FreeHGlobal)
        public static void* @new(uint size)
        {
            void* p = (void*)Marshal.AllocHGlobal((IntPtr)Math.Max(size, 1u));
            memset(p, 0, size);
            return p;
        }

        // operator delete (the size argument of sized delete is not needed)
        public static void delete(void* p) { if (p != null) Marshal.FreeHGlobal((IntPtr)p); }

        public static void delete(void* p, uint size) => delete(p);

        public static void* memcpy(void* dst, void* src, uint count)
        {
            Buffer.MemoryCopy(src, dst, count, count);
            return dst;
        }

        public static void* memset(void* dst, int value, uint count)
        {
            byte* b = (byte*)dst;
            for (uint i = 0; i < count; i++) b[i] = (byte)value;
            return dst;
        }
    }
}

// Global spelling of the same class: inherited statics bind through `global::Module1.x`.
public sealed class Module1 : BeldaNo.Module1
{
    private Module1() { }
}
