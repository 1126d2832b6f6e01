// The native core's containers. Every container is 12 bytes, because the forms allocate @new(12u) for one and
// records embed them at fixed offsets: { element* first; int count; } packed to 4. VectorBody does the work for
// every container name; each name below is a thin struct over it, with the element size its callers imply.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct VectorBody
    {
        public byte* first;
        public int count;

        public static void* Construct(void* v)
        {
            ((VectorBody*)v)->first = null;
            ((VectorBody*)v)->count = 0;
            return v;
        }

        public static uint Size(void* v) => (uint)((VectorBody*)v)->count;

        // vector::at: the element's address; out of range throws as at() does.
        public static byte* At(void* v, uint index, int elementSize)
        {
            VectorBody* body = (VectorBody*)v;
            if (index >= (uint)body->count)
                throw new IndexOutOfRangeException("container index " + index + " of " + body->count);
            return body->first + index * elementSize;
        }

        // push_back: a copy of the element (zeros when null) at the end; returns its new address.
        public static byte* PushBack(void* v, void* element, int elementSize)
        {
            VectorBody* body = (VectorBody*)v;
            IntPtr bytes = (IntPtr)((body->count + 1) * elementSize);
            body->first = (byte*)(body->first == null ? Marshal.AllocHGlobal(bytes) : Marshal.ReAllocHGlobal((IntPtr)body->first, bytes));
            byte* slot = body->first + body->count * elementSize;
            if (element != null)
                BeldaNo.Module1.memcpy(slot, element, (uint)elementSize);
            else
                BeldaNo.Module1.memset(slot, 0, (uint)elementSize);
            body->count++;
            return slot;
        }

        public static void Erase(void* v, uint index, int elementSize)
        {
            VectorBody* body = (VectorBody*)v;
            byte* slot = At(v, index, elementSize);
            long tail = (body->count - index - 1) * (long)elementSize;
            Buffer.MemoryCopy(slot + elementSize, slot, tail, tail);
            body->count--;
        }

        public static void Clear(void* v)
        {
            VectorBody* body = (VectorBody*)v;
            if (body->first != null)
                Marshal.FreeHGlobal((IntPtr)body->first);
            body->first = null;
            body->count = 0;
        }

        // operator= : the destination gets its own copy of the source's elements.
        public static void Assign(void* dst, void* src, int elementSize)
        {
            if (dst == src)
                return;
            Clear(dst);
            for (uint i = 0; i < Size(src); i++)
                PushBack(dst, At(src, i, elementSize), elementSize);
        }

        // The C++ deleting destructor: flag 1 frees the 12-byte block after the elements.
        public static void Delete(void* v, uint flags)
        {
            if (v == null)
                return;
            Clear(v);
            if ((flags & 1u) != 0)
                BeldaNo.Module1.delete(v);
        }

        // A combo box selection is valid when it indexes an element.
        public static bool Valid(ComboBox comboBox, void* v) =>
            v != null && comboBox.SelectedIndex >= 0 && comboBox.SelectedIndex < ((VectorBody*)v)->count;
    }

    public struct pair<T1, T2> where T1 : unmanaged where T2 : unmanaged
    {
        public T1 first;
        public T2 second;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct vector<T> where T : unmanaged
    {
        private VectorBody body;

        public static vector<T>* Create() => (vector<T>*)VectorBody.Construct(BeldaNo.Module1.@new(12u));

        public T* at(uint index) { fixed (vector<T>* self = &this) return (T*)VectorBody.At(self, index, sizeof(T)); }

        public uint size() => (uint)body.count;

        public void clear() { fixed (vector<T>* self = &this) VectorBody.Clear(self); }

        public void push_back(T* element) { fixed (vector<T>* self = &this) VectorBody.PushBack(self, element, sizeof(T)); }

        public void Dispose(int flags) { fixed (vector<T>* self = &this) VectorBody.Delete(self, (uint)flags); }
    }

    // Named containers (element in the comment). Sizes of configuration-record elements are the records' sizes.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct vh // ushort circuit ids
    {
        private VectorBody body;
        public static vh* Construct(vh* v) => (vh*)VectorBody.Construct(v);
        public static void DeleteVector(vh* v, uint flags) => VectorBody.Delete(v, flags);
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ee { private VectorBody body; public const int ElementSize = 296; } // tZoneAdChannelConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ef { private VectorBody body; public const int ElementSize = 56; } // tZoneOutputChannelConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe partial struct ej { private VectorBody body; } // module configurations

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ed { private VectorBody body; } // meter configurations

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct du { private VectorBody body; } // contactor configurations

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct bfl { private VectorBody body; } // alarm information

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ago { private VectorBody body; } // int display-category indexes

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct cs // byte instances / dipswitches
    {
        private VectorBody body;
        public uint size() => (uint)body.count;
        public ref byte at(int index) { fixed (cs* self = &this) return ref *VectorBody.At(self, (uint)index, 1); }
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct sc { private VectorBody body; public const int ElementSize = 104; } // channel information

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct bfy { private VectorBody body; public const int ElementSize = 64; } // module entries (+52 holds an sc)

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ChannelInfoVector { private VectorBody body; } // module entries, as bfy

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ChannelInfoList { private VectorBody body; } // channel information, as sc

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct dv { private VectorBody body; public const int ElementSize = 216; } // tCZoneACMIModuleConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct el { private VectorBody body; public const int ElementSize = 96; } // tZoneCommanderConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ei { private VectorBody body; public const int ElementSize = 37; } // tBacklightZone

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct bgc { private VectorBody body; public const int ElementSize = 24; } // tUIRelationship

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct awg { private VectorBody body; public const int ElementSize = 4; } // tLocalRemoteCircuit

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct awf { private VectorBody body; } // supported products

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct bfn { private VectorBody body; } // circuit ids

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct va { private VectorBody body; } // available channels

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct bfm { private VectorBody body; } // categories

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ByteVector { private VectorBody body; }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct UIntVector { private VectorBody body; }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AdChannelList // tZoneAdChannelConfig
    {
        private VectorBody body;
        public static unsafe void* At(AdChannelList* v, uint index) => VectorBody.At(v, index, ee.ElementSize);
        public static unsafe uint Size(AdChannelList* v) => VectorBody.Size(v);
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MeterChannelVector { private VectorBody body; } // ushort channel, high byte = dipswitch

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MeterModuleVector { private VectorBody body; } // module configurations

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MasterBusDeviceVector { private VectorBody body; } // MasterBus devices

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct CalibrationPointVector // tAnalogueModuleCalibrationPoint, at most 33 points
    {
        private VectorBody body;

        public static BeldaNo.tAnalogueModuleCalibrationPoint* At(CalibrationPointVector* v, uint index) =>
            (BeldaNo.tAnalogueModuleCalibrationPoint*)VectorBody.At(v, index, sizeof(BeldaNo.tAnalogueModuleCalibrationPoint));
        public static uint Size(CalibrationPointVector* v) => VectorBody.Size(v);
        public static void Clear(CalibrationPointVector* v) => VectorBody.Clear(v);
        public static void PushBack(CalibrationPointVector* v, BeldaNo.tAnalogueModuleCalibrationPoint* point) =>
            VectorBody.PushBack(v, point, sizeof(BeldaNo.tAnalogueModuleCalibrationPoint));
        public static void Destroy(CalibrationPointVector* v, uint flags) => VectorBody.Delete(v, flags);
        public static void Delete(CalibrationPointVector* v) => VectorBody.Delete(v, 1u);

        // the member spellings of the same operations (tFluidCalibrationPointVector)
        public BeldaNo.tAnalogueModuleCalibrationPoint* At(uint index) { fixed (CalibrationPointVector* self = &this) return At(self, index); }
        public uint Count => (uint)body.count;
        public void Clear() { fixed (CalibrationPointVector* self = &this) Clear(self); }
        public void Add(BeldaNo.tAnalogueModuleCalibrationPoint point) { fixed (CalibrationPointVector* self = &this) PushBack(self, &point); }
    }
}

namespace BeldaNo
{
    // One calibration point of an analogue input: the raw reading and the real value it stands for.
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct tAnalogueModuleCalibrationPoint
    {
        [FieldOffset(0)] public ushort m_RawData;
        [FieldOffset(0)] public ushort m_RawValue;
        [FieldOffset(4)] public int m_RealData;
        [FieldOffset(4)] public int m_Level;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct InstanceVector // byte NMEA 2000 instances
    {
        private std.VectorBody body;
        public static byte* At(InstanceVector* v, uint index) => std.VectorBody.At(v, index, 1);
        public static uint Size(InstanceVector* v) => std.VectorBody.Size(v);
        public byte* At(uint index) { fixed (InstanceVector* self = &this) return At(self, index); }
        public uint Count => (uint)body.count;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct d_AcmiModuleConfigVector { private std.VectorBody body; } // tCZoneACMIModuleConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct d_ModuleConfigQueue { private std.VectorBody body; } // module configurations

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct d_ChannelDeque { private std.VectorBody body; } // uint channels

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct d_AcDisplayDeque { private std.VectorBody body; } // byte instances / line bitmasks

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct d_CircuitConfigVector { private std.VectorBody body; } // tCircuitConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CircuitOutputConfigList { private std.VectorBody body; public const int ElementSize = 104; } // t_available_output: the loads a circuit output can drive

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CircuitOutputModuleConfigList { private std.VectorBody body; } // output modules

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct LoadTypeCategoryOrderedList { private std.VectorBody body; } // load types by category

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct UIntList { private std.VectorBody body; } // uint

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModuleConfigMap { private std.VectorBody body; public const int ElementSize = 84; } // module configurations
}
