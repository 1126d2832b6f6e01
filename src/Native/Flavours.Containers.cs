// The container functions of the other API flavours (Native, NativeConfig, NativeHelpers, NativeInterop,
// NativeContainers, global, ConfigHelpers, ComboBoxHelper, Interop) under the names the forms call. Each
// container name is a thin struct over std.VectorBody; each function forwards to VectorBody or to the
// Module1 name of the same job. Accessors that hand back a configuration record come with the records.
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace std
{
    /// <summary>
    /// Each container struct holds only a VectorBody, laid out sequentially with 4-byte packing. A
    /// pointer to it can therefore be handed straight to the VectorBody functions that the flavour
    /// classes below call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DisplayModuleConfigVector { private VectorBody body; } // module entries, as bfy

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CustomPGNFieldConfigVector { private VectorBody body; } // custom PGN switch fields

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct output_config_vector { private VectorBody body; } // tZoneOutputChannelConfig

    /// <summary>
    /// For this list the classes below offer only a count, a destroy and a selection check. No
    /// element accessor takes it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct module_outputs_vector { private VectorBody body; } // module entries, as bfy (+52 holds an available_output_vector)

    /// <summary>
    /// This list has Count and IsSelectionValid overloads below but no DestroyVector overload.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct available_output_vector { private VectorBody body; } // channel information, as sc

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct input_vector { private VectorBody body; } // channel information, as sc

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct wiper_config_vector { private VectorBody body; } // tWiperControlConfig

    /// <summary>
    /// byte_vector entries are single bytes: NativeHelpers.ElementAt passes 1 as the element size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct byte_vector { private VectorBody body; } // byte wiper types

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct InputList { private VectorBody body; } // channel information, as sc

    /// <summary>
    /// std.ModuleList and BeldaNo.ModuleList share a name. Inside namespace BeldaNo the bare name
    /// resolves to BeldaNo.ModuleList, so code there must write std.ModuleList for this one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModuleList { private VectorBody body; } // module entries, as bfy

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public partial struct sb // logic inputs
    {
        private VectorBody body;
        /// <summary>
        /// Reads the count field of the body directly rather than going through VectorBody.Size.
        /// </summary>
        public uint size() => (uint)body.count;
    }
}

namespace BeldaNo
{
    /// <summary>
    /// cString entries are single bytes: NativeContainers.ElementAt passes 1 as the size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct cString { private VectorBody body; } // byte instances / line masks

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct cVector { private VectorBody body; } // circuits / data sources

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct bfInteger { private VectorBody body; } // integer map

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModuleConfigs { private VectorBody body; } // module entries, as bfy

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tAvailableChannels { private VectorBody body; } // available channels

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tAvailableInstances { private VectorBody body; } // byte instances

    // NativeConfig's lists: +0/+1 name, then the words the forms read
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct LoadList { private VectorBody body; public const int ElementSize = 32; } // +0 name

    /// <summary>
    /// The 56 is the size passed when NativeConfig.GetModule indexes this list. It differs from the
    /// bfy size used for std.ModuleList, so the two lists must not be mixed up.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModuleList { private VectorBody body; public const int ElementSize = 56; } // tZoneOutputChannelConfig: +1 name, +36 address, +52 mode bits

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct IoModuleList { private VectorBody body; public const int ElementSize = 40; } // +1 name, +34 kind, +36 address

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModeList { private VectorBody body; public const int ElementSize = 40; } // +0 name, +36 address

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ShedList { private VectorBody body; public const int ElementSize = 40; } // +0 name, +36 address

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ScheduleList { private VectorBody body; public const int ElementSize = 40; } // +0 name, +36 address

    /// <summary>
    /// At 104 bytes this is the largest record size among these lists. GetSupplementaryGenerator
    /// and its Entry alias both pass it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct SupplementaryGeneratorList { private VectorBody body; public const int ElementSize = 104; } // +0 name, +34 address, +44 channel, +48 generator control

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct IoBoardList { private VectorBody body; public const int ElementSize = 44; } // tThirdPartyGeneratorTime: +1 name

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AudioControls { private VectorBody body; public const int ElementSize = 44; } // +1 name

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RenewableLoadList { private VectorBody body; public const int ElementSize = 40; } // +1 name, +36 address

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct InternalReg { private VectorBody body; public const int ElementSize = 40; } // +1 name

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tLoadList { private VectorBody body; } // configurable loads

    /// <summary>
    /// Each 12-byte group entry is read as a whole tModeList by GetModeGroup, so a group is itself
    /// a list of modes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tModeGroupList { private VectorBody body; public const int ElementSize = 12; } // a tModeList each

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tModeList { private VectorBody body; } // tTableMode

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tCategoryVector { private VectorBody body; } // uint display categories

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tCircuitIdVector { private VectorBody body; } // circuit ids

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CombiMasterList { private VectorBody body; } // Combi Master units

    public static unsafe partial class modGlobalAI
    {
        /// <summary>
        /// modGlobalAI adds only the selection check for the logic input list; its count comes from
        /// sb.size.
        /// </summary>
        public static bool IsSelectedIndexValid(ComboBox c, sb* v) => VectorBody.Valid(c, v);
    }

    public static unsafe partial class ComboBoxHelper
    {
        /// <summary>
        /// Returns an untyped pointer, which the caller casts to the record type it expects.
        /// </summary>
        public static void* GetAlarmActionItemAt(sc* v, uint i) => Module1.abuj(v, i);
        public static bool HasAlarmActionItem(ComboBox c, sc* v) => Module1.abum(c, v);
    }

    public static unsafe partial class Interop
    {
        /// <summary>
        /// Every Delete overload passes the fixed flag 1. NativeHelpers and NativeContainers
        /// differ: there the caller chooses the flags.
        /// </summary>
        public static void Delete(bfn* v) => VectorBody.Delete(v, 1u);
        /// <summary>
        /// The cs, ej and vh overloads go to their own Module1 functions instead of
        /// VectorBody.Delete, while bfn and va use VectorBody.Delete directly.
        /// </summary>
        public static void Delete(cs* v) => Module1.aarw(v, 1u);
        public static void Delete(ej* v) => Module1.aanz(v, 1u);
        public static void Delete(va* v) => VectorBody.Delete(v, 1u);
        public static void Delete(vh* v) => Module1.aate(v, 1u);
        /// <summary>
        /// Declared as an extension method, so a form can write box.Valid(list) for an ej list.
        /// </summary>
        public static bool Valid(this ComboBox c, ej* v) => VectorBody.Valid(c, v);
    }

    public static unsafe partial class NativeInterop
    {
        /// <summary>
        /// UIntVector goes through Module1's UIntVector_At and UIntVector_Size, while the selection
        /// check on it still uses VectorBody.Valid.
        /// </summary>
        public static uint* ChannelAt(UIntVector* v, uint i) => Module1.UIntVector_At(v, i);
        public static uint ChannelCount(UIntVector* v) => Module1.UIntVector_Size(v);
        public static bool IsChannelSelectionValid(ComboBox c, UIntVector* v) => VectorBody.Valid(c, v);
        public static uint CustomPGNFieldCount(CustomPGNFieldConfigVector* v) => VectorBody.Size(v);
        /// <summary>
        /// Passes bfy.ElementSize, the same size Native passes for std.ModuleList and
        /// ModuleConfigs, so all three hand out records of one size.
        /// </summary>
        public static void* DisplayModuleConfigAt(DisplayModuleConfigVector* v, uint i) => VectorBody.At(v, i, bfy.ElementSize);
        public static bool IsDeviceSelectionValid(ComboBox c, DisplayModuleConfigVector* v) => VectorBody.Valid(c, v);
    }

    public static unsafe partial class NativeHelpers
    {
        /// <summary>
        /// There is one overload of the same name per container type, and the caller's pointer type
        /// picks it. All of them end in VectorBody.Size.
        /// </summary>
        public static uint Count(output_config_vector* v) => VectorBody.Size(v);
        public static uint Count(module_outputs_vector* v) => VectorBody.Size(v);
        public static uint Count(available_output_vector* v) => VectorBody.Size(v);
        public static uint Count(input_vector* v) => VectorBody.Size(v);
        public static uint Count(wiper_config_vector* v) => VectorBody.Size(v);
        public static uint Count(byte_vector* v) => VectorBody.Size(v);
        /// <summary>
        /// Passing 1 as the element size makes index i select the i-th byte, returned as a byte
        /// pointer.
        /// </summary>
        public static byte* ElementAt(byte_vector* v, uint i) => VectorBody.At(v, i, 1);
        /// <summary>
        /// The caller's flags are forwarded unchanged. available_output_vector and byte_vector have
        /// no DestroyVector overload.
        /// </summary>
        public static void DestroyVector(output_config_vector* v, uint flags) => VectorBody.Delete(v, flags);
        public static void DestroyVector(module_outputs_vector* v, uint flags) => VectorBody.Delete(v, flags);
        public static void DestroyVector(input_vector* v, uint flags) => VectorBody.Delete(v, flags);
        public static void DestroyVector(wiper_config_vector* v, uint flags) => VectorBody.Delete(v, flags);
        /// <summary>
        /// Each check hands the box and the list to VectorBody.Valid; the overloads differ only in
        /// the list type.
        /// </summary>
        public static bool IsSelectionValid(ComboBox c, output_config_vector* v) => VectorBody.Valid(c, v);
        public static bool IsSelectionValid(ComboBox c, module_outputs_vector* v) => VectorBody.Valid(c, v);
        public static bool IsSelectionValid(ComboBox c, available_output_vector* v) => VectorBody.Valid(c, v);
        public static bool IsSelectionValid(ComboBox c, input_vector* v) => VectorBody.Valid(c, v);
        public static bool IsSelectionValid(ComboBox c, wiper_config_vector* v) => VectorBody.Valid(c, v);
        public static bool IsSelectionValid(ComboBox c, byte_vector* v) => VectorBody.Valid(c, v);
    }

    public static unsafe partial class NativeContainers
    {
        public static uint Count(cString* v) => VectorBody.Size(v);
        public static byte* ElementAt(cString* v, uint i) => VectorBody.At(v, i, 1);
        /// <summary>
        /// cString, cVector and bfInteger each get a delete that takes caller flags, and only
        /// cString also has a count and element access.
        /// </summary>
        public static void DeleteByteList(cString* v, uint flags) => VectorBody.Delete(v, flags);
        public static void DeleteVector(cVector* v, uint flags) => VectorBody.Delete(v, flags);
        public static void DeleteIntegerMap(bfInteger* v, uint flags) => VectorBody.Delete(v, flags);
    }

    public static unsafe partial class Native
    {
        /// <summary>
        /// Raw native memory helpers. A block from OperatorNew is released with delete, which also
        /// takes the block's size.
        /// </summary>
        public static void* OperatorNew(uint size) => Module1.@new(size);
        public static void delete(void* p, uint size) => Module1.delete(p, size);
        public static void* memset(void* dst, int value, uint count) => Module1.memset(dst, value, count);

        /// <summary>
        /// Input records use sc.ElementSize, the record type that the input_vector and
        /// available_output_vector structs also note.
        /// </summary>
        public static void* InputListAt(InputList* v, uint i) => VectorBody.At(v, i, sc.ElementSize);
        public static uint InputListSize(InputList* v) => VectorBody.Size(v);
        /// <summary>
        /// The empty test is just a zero count from VectorBody.Size.
        /// </summary>
        public static bool InputListEmpty(InputList* v) => VectorBody.Size(v) == 0;
        public static bool IsValidInputSelection(ComboBox c, InputList* v) => VectorBody.Valid(c, v);

        /// <summary>
        /// Qualified as std.ModuleList because the bare name in this namespace means
        /// BeldaNo.ModuleList, whose 56-byte entries differ from bfy's.
        /// </summary>
        public static void* ModuleListAt(std.ModuleList* v, uint i) => VectorBody.At(v, i, bfy.ElementSize);
        public static uint ModuleListSize(std.ModuleList* v) => VectorBody.Size(v);
        public static bool ModuleListEmpty(std.ModuleList* v) => VectorBody.Size(v) == 0;
        public static void DestroyModuleList(std.ModuleList* v, uint flags) => VectorBody.Delete(v, flags);

        /// <summary>
        /// Returns VectorBody.Construct's result cast back to ModuleConfigs*, so the caller can
        /// pass it straight on to the other ModuleConfigs functions.
        /// </summary>
        public static ModuleConfigs* ConstructModuleConfigs(ModuleConfigs* v) => (ModuleConfigs*)VectorBody.Construct(v);
        /// <summary>
        /// Unlike DeleteModuleConfigs, Clear takes no flags.
        /// </summary>
        public static void ClearModuleConfigs(ModuleConfigs* v) => VectorBody.Clear(v);
        /// <summary>
        /// module must point at a whole bfy record, since bfy.ElementSize is passed as its size.
        /// </summary>
        public static void AddModuleConfig(ModuleConfigs* v, void* module) => VectorBody.PushBack(v, module, bfy.ElementSize);
        public static void* GetModuleConfigAt(ModuleConfigs* v, uint i) => VectorBody.At(v, i, bfy.ElementSize);
        public static uint GetModuleConfigCount(ModuleConfigs* v) => VectorBody.Size(v);
        public static void DeleteModuleConfigs(ModuleConfigs* v, uint flags) => VectorBody.Delete(v, flags);

        /// <summary>
        /// For the channel and instance lists this class offers only construct and delete, each
        /// forwarding to VectorBody.
        /// </summary>
        public static tAvailableChannels* ConstructAvailableChannels(tAvailableChannels* v) => (tAvailableChannels*)VectorBody.Construct(v);
        public static void DeleteAvailableChannels(tAvailableChannels* v, uint flags) => VectorBody.Delete(v, flags);
        public static tAvailableInstances* ConstructAvailableInstances(tAvailableInstances* v) => (tAvailableInstances*)VectorBody.Construct(v);
        public static void DeleteAvailableInstances(tAvailableInstances* v, uint flags) => VectorBody.Delete(v, flags);
    }

    public static unsafe partial class NativeConfig
    {
        /// <summary>
        /// Each Get/GetCount pair passes its list's own ElementSize constant, and the offsets noted
        /// beside each struct count from the returned pointer.
        /// </summary>
        public static void* GetLoad(LoadList* v, uint i) => VectorBody.At(v, i, LoadList.ElementSize);
        public static uint GetLoadCount(LoadList* v) => VectorBody.Size(v);
        /// <summary>
        /// The bare ModuleList here is BeldaNo.ModuleList with its 56-byte entries, not
        /// std.ModuleList.
        /// </summary>
        public static void* GetModule(ModuleList* v, uint i) => VectorBody.At(v, i, ModuleList.ElementSize);
        public static uint GetModuleCount(ModuleList* v) => VectorBody.Size(v);
        public static void* GetIoModule(IoModuleList* v, uint i) => VectorBody.At(v, i, IoModuleList.ElementSize);
        public static uint GetIoModuleCount(IoModuleList* v) => VectorBody.Size(v);
        public static void* GetMode(ModeList* v, uint i) => VectorBody.At(v, i, ModeList.ElementSize);
        public static uint GetModeCount(ModeList* v) => VectorBody.Size(v);
        public static void* GetShed(ShedList* v, uint i) => VectorBody.At(v, i, ShedList.ElementSize);
        public static uint GetShedCount(ShedList* v) => VectorBody.Size(v);
        public static void* GetSchedule(ScheduleList* v, uint i) => VectorBody.At(v, i, ScheduleList.ElementSize);
        public static uint GetScheduleCount(ScheduleList* v) => VectorBody.Size(v);
        public static void* GetSupplementaryGenerator(SupplementaryGeneratorList* v, uint i) => VectorBody.At(v, i, SupplementaryGeneratorList.ElementSize);
        /// <summary>
        /// Another name for GetSupplementaryGenerator, returning the same pointer.
        /// </summary>
        public static void* GetSupplementaryGeneratorEntry(SupplementaryGeneratorList* v, uint i) => GetSupplementaryGenerator(v, i);
        public static uint GetSupplementaryGeneratorCount(SupplementaryGeneratorList* v) => VectorBody.Size(v);
        public static void* GetIoBoard(IoBoardList* v, uint i) => VectorBody.At(v, i, IoBoardList.ElementSize);
        public static uint GetIoBoardCount(IoBoardList* v) => VectorBody.Size(v);
        public static void* GetAudioControl(AudioControls* v, uint i) => VectorBody.At(v, i, AudioControls.ElementSize);
        public static uint GetAudioControlCount(AudioControls* v) => VectorBody.Size(v);
        public static void* GetRenewableLoad(RenewableLoadList* v, uint i) => VectorBody.At(v, i, RenewableLoadList.ElementSize);
        public static uint GetRenewableLoadCount(RenewableLoadList* v) => VectorBody.Size(v);
        public static void* GetInternalReg(InternalReg* v, uint i) => VectorBody.At(v, i, InternalReg.ElementSize);
        public static uint GetInternalRegCount(InternalReg* v) => VectorBody.Size(v);
        /// <summary>
        /// The 12-byte group entry is returned as a tModeList*, so the result can go straight to
        /// GetModeCount(tModeList*) and VectorBody.Clear.
        /// </summary>
        public static tModeList* GetModeGroup(tModeGroupList* v, uint i) => (tModeList*)VectorBody.At(v, i, tModeGroupList.ElementSize);
        public static uint GetModeGroupCount(tModeGroupList* v) => VectorBody.Size(v);
        /// <summary>
        /// This overload sits beside GetModeCount(ModeList*) above, and the pointer type decides
        /// which list is counted.
        /// </summary>
        public static uint GetModeCount(tModeList* v) => VectorBody.Size(v);
        /// <summary>
        /// Uses the fixed flag 1, as Interop.Delete does.
        /// </summary>
        public static void DeleteLoadList(tLoadList* v) => VectorBody.Delete(v, 1u);

        // each mode's outputs and each group's mode list first, then the group list
        public static void DeleteModeGroupList(tModeGroupList* v)
        {
            // The group count is read again on every pass rather than cached.
            for (uint i = 0; i < VectorBody.Size(v); i++)
            {
                // Example: two groups of three modes each give six m_Outputs clears here, then two
                // mode-list clears, then one delete of the group list.
                for (uint m = 0; m < GetModeCount(GetModeGroup(v, i)); m++)
                    VectorBody.Clear(&GetMode(GetModeGroup(v, i), m)->m_Outputs);
                // A group's mode list is cleared only after all its modes' outputs, because those
                // modes are reached through this list.
                VectorBody.Clear(GetModeGroup(v, i));
            }
            // The group list goes last. The mode lists are reached through pointers from it, so
            // deleting it first would leave them unreachable.
            VectorBody.Delete(v, 1u);
        }
    }

    public static unsafe partial class global
    {
        /// <summary>
        /// Entries are 4 bytes and are read through an int pointer.
        /// </summary>
        public static int* CategoryVectorAt(tCategoryVector* v, uint i) => (int*)VectorBody.At(v, i, 4);
        public static uint CategoryVectorSize(tCategoryVector* v) => VectorBody.Size(v);
        /// <summary>
        /// Uses the fixed flag 1, as Interop.Delete does.
        /// </summary>
        public static void DeleteCircuitIdVector(tCircuitIdVector* v) => VectorBody.Delete(v, 1u);
    }

    public static unsafe partial class ConfigHelpers
    {
        /// <summary>
        /// CombiMasterList has only this count, with no element access or delete.
        /// </summary>
        public static uint GetSize(CombiMasterList* v) => VectorBody.Size(v);
    }
}
