// MasterBus devices: the input channels the MasterBus value dialog offers as sources, and the device
// records the module-type dialogs keep in the database, each found by its module's dipswitch.
using System.Runtime.InteropServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MliUltraVector { private VectorBody body; public const int ElementSize = 100; } // tMliUltra
}

namespace BeldaNo
{
    public unsafe partial struct tInputChannelData
    {
        [FieldOffset(0)] public byte byuSource; // the interface's dipswitch (a value's SourceMBI)
    }

    public static unsafe class BeldaNoForms
    {
        private static std.vector<tInputChannelData> s_InputChannelData;

        // The configuration's MasterBus interfaces (modules of kind 8), read afresh from the module list.
        public static ref std.vector<tInputChannelData> InputChannelData
        {
            get
            {
                s_InputChannelData.clear();
                for (uint i = 0; i < Module1.ModuleCount(); i++)
                {
                    tModuleConfig* module = Module1.ModuleAt(i);
                    if (module->moduleType != 8)
                        continue;
                    tInputChannelData channel;
                    channel.byuSource = module->dipswitch;
                    channel.byuInputType = 8;
                    Module1.memcpy(channel.byaEnable, module->name, 33u);
                    s_InputChannelData.push_back(&channel);
                }
                return ref s_InputChannelData;
            }
        }
    }
}

namespace BeldaNo
{
    public unsafe partial struct tZoneConfigFileData
    {
        [FieldOffset(248)] public std.MliUltraVector m_MliUltras; // tMliUltra
    }

    public partial struct tMliUltra
    {
        [FieldOffset(41)] public byte m_Dipswitch; // the battery's module
    }

    // The inverter/charger record (found by its module's dipswitch at +8; +9, the device kind of the
    // CombiMaster and MacPlus dialogs, stays 0) as a MasterBus inverter/charger's setup dialog keeps it.
    // 255 (0xFFFF for circuits) = none; AC lines are a bit per line; MasterBus items are an index | 0x10000,
    // 0 = not used.
    public unsafe partial struct tJalneLorMBInverterChargerConfig
    {
        [FieldOffset(8)] public byte dipswitch;
        [FieldOffset(10)] public byte m_Device; // MasterVolt device (cbMB_Device)
        [FieldOffset(11)] public byte m_Item; // 0 = not fitted, 1 = fitted
        [FieldOffset(12)] public byte m_ChargerInstance;
        [FieldOffset(13)] public byte m_InverterInstance;
        [FieldOffset(14)] public byte m_InputAcInstance;
        [FieldOffset(15)] public byte m_InputAcLines;
        [FieldOffset(16)] public byte m_OutputAcInstance;
        [FieldOffset(17)] public byte m_OutputAcLines;
        [FieldOffset(18)] public fixed byte m_DcInstances[3];
        [FieldOffset(21)] public byte m_DataSource; // the MasterBus interface's dipswitch
        [FieldOffset(22)] public ushort m_ChargerControlCircuit;
        [FieldOffset(24)] public ushort m_InverterControlCircuit;
        [FieldOffset(28)] public uint m_InverterEnable;
        [FieldOffset(32)] public uint m_ChargerEnable;
        [FieldOffset(36)] public uint m_InverterStatus;
        [FieldOffset(40)] public uint m_ChargerStatus;
        [FieldOffset(44)] public uint m_Type;
    }

    public unsafe partial class Module1
    {
        // The record of the database container at this offset whose key (a byte, or a ushort when wide) at
        // keyOffset matches; null when there is none.
        public static byte* FindRecord(int databaseOffset, int keyOffset, ushort key, bool wide)
        {
            void* records = (byte*)s_Database + databaseOffset;
            for (uint i = 0; i < std.VectorBody.Size(records); i++)
            {
                byte* record = std.VectorBody.At(records, i, DatabaseElementSize(databaseOffset));
                if ((wide ? *(ushort*)(record + keyOffset) : record[keyOffset]) == key)
                    return record;
            }
            return null;
        }

        // A working copy of that record; zeros holding only the key when there is none yet (false).
        public static bool LoadRecord(int databaseOffset, int keyOffset, ushort key, bool wide, void* copy)
        {
            byte* record = FindRecord(databaseOffset, keyOffset, key, wide);
            uint size = (uint)DatabaseElementSize(databaseOffset);
            if (record != null)
            {
                memcpy(copy, record, size);
                return true;
            }
            memset(copy, 0, size);
            if (wide)
                *(ushort*)((byte*)copy + keyOffset) = key;
            else
                ((byte*)copy)[keyOffset] = (byte)key;
            return false;
        }

        // Writes a working copy back over its record, or adds it when there is none.
        public static void StoreRecord(int databaseOffset, int keyOffset, bool wide, void* copy)
        {
            ushort key = wide ? *(ushort*)((byte*)copy + keyOffset) : ((byte*)copy)[keyOffset];
            byte* record = FindRecord(databaseOffset, keyOffset, key, wide);
            if (record != null)
                memcpy(record, copy, (uint)DatabaseElementSize(databaseOffset));
            else
                AddRecord(databaseOffset, copy);
        }

        // Selects the item at a stored index; an index past the list leaves the selection as it is.
        public static void SelectStoredIndex(System.Windows.Forms.ComboBox box, uint index)
        {
            if (index < box.Items.Count)
                box.SelectedIndex = (int)index;
        }
    }
}

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // A module's name written into its record (length byte, then the characters).
        public static void SetModuleName(tModuleConfig* module, string name)
        {
            module->nameLength = (byte)StringToNative(name, module->name, 32u);
        }
    }
}
