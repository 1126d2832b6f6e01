// Custom PGNs: each is a record in the one configuration (+764) with a name, the module channel it
// belongs to and one message per tCustomPGNThrow slot (the throws it transmits, its heartbeat and the
// feedback it watches). CustomPGNViewController is the custom PGN dialog's view: a working copy of
// one record, the message being edited and the editors' limits. The bodies of the view calls the
// forms make (wrap_view_configure_*, Globals.*) are here; a custom PGN's export file is
//   "CPN\0", int record size, the record with its field containers zeroed, then for each message a
//   uint field count and its fields.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BeldaNo;
using std;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CustomPGNVector { private VectorBody body; public const int ElementSize = 688; } // tCustomPGNConfig

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct CustomPGNFieldVector { private VectorBody body; public const int ElementSize = 16; } // tCustomPGNField
}

namespace BeldaNo
{
    public unsafe partial struct tZoneConfigFileData
    {
        [FieldOffset(764)] public CustomPGNVector m_CustomPGNs; // tCustomPGNConfig
    }

    // A message: what a throw transmits (PGN, priority, repeat rate, destination, fields) or, for
    // the feedback, the field it reads (offset, width, sign, limits, multiplier in thousandths).
    [StructLayout(LayoutKind.Explicit, Size = 72)]
    public unsafe struct tCustomPGNMessage
    {
        [FieldOffset(0)] public uint pgn;
        [FieldOffset(4)] public byte priority;
        [FieldOffset(5)] public byte fastpacket;
        [FieldOffset(6)] public byte enabled;
        [FieldOffset(7)] public byte specificDevice;
        [FieldOffset(8)] public ushort repeatRate; // ms
        [FieldOffset(10)] public byte negative;
        [FieldOffset(11)] public byte bitWidth;
        [FieldOffset(12)] public axn m_DeviceClass;
        [FieldOffset(16)] public axn m_DeviceFunction;
        [FieldOffset(20)] public axn m_Instance;
        [FieldOffset(24)] public axo m_ManufacturerID;
        [FieldOffset(28)] public axp m_UniqueID;
        [FieldOffset(36)] public ushort offset; // bits
        [FieldOffset(40)] public uint multiplier;
        [FieldOffset(44)] public long minimum;
        [FieldOffset(52)] public long maximum;
        [FieldOffset(60)] public CustomPGNFieldVector fields;

        public const int SourceAddress = 12, SourceAddressSize = 24;
    }

    [StructLayout(LayoutKind.Explicit, Size = 688)]
    public unsafe struct tCustomPGNConfig
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        [FieldOffset(36)] public ushort m_DipswitchChannel; // dipswitch << 8 | channel
        [FieldOffset(40)] public tCustomPGNMessage m_FirstMessage; // 9 messages, one per tCustomPGNThrow

        public const int Messages = 9;
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct ModuleAndChannelSelectViewController
    {
        [FieldOffset(0)] public ushort m_DipswitchChannel;
        [FieldOffset(4)] public int m_Index; // the custom PGN being edited, -1 when adding
    }

    [StructLayout(LayoutKind.Explicit, Size = 1048)]
    public unsafe partial struct CustomPGNViewController
    {
        [FieldOffset(0)] public ViewController m_View;
        [FieldOffset(176)] public ModuleAndChannelSelectViewController m_ModuleAndChannel;
        [FieldOffset(184)] public int min_fields;
        [FieldOffset(188)] public int max_fields;
        [FieldOffset(192)] public int min_pgn;
        [FieldOffset(196)] public int max_pgn;
        [FieldOffset(200)] public int min_offset;
        [FieldOffset(204)] public int max_offset;
        [FieldOffset(208)] public int min_multiplier;
        [FieldOffset(212)] public int max_multiplier;
        [FieldOffset(216)] public tCustomPGNMessage m_CustomPGNViewControllerMessage;
        [FieldOffset(288)] public tCustomPGNMessage m_SourceAddressBackup;
        [FieldOffset(360)] public tCustomPGNConfig m_Config;

        // A view for the custom PGN list: fields 0..32 a message, PGNs of 18 bits, a feedback
        // field anywhere in a fast-packet message (223 bytes).
        public static CustomPGNViewController* New()
        {
            CustomPGNViewController* vc = (CustomPGNViewController*)Module1.@new((uint)sizeof(CustomPGNViewController));
            vc->max_fields = 32;
            vc->max_pgn = 0x3FFFF;
            vc->max_offset = 223 * 8 - 1;
            vc->max_multiplier = 1000;
            vc->m_ModuleAndChannel.m_Index = -1;
            return vc;
        }

        // Frees the working copy's fields and the message being edited, then the view (null: nothing).
        public static void Delete(CustomPGNViewController* vc)
        {
            if (vc == null)
                return;
            Module1.FreeNestedContainers(Module1.CustomPGNs, (byte*)&vc->m_Config);
            VectorBody.Clear(&vc->m_CustomPGNViewControllerMessage.fields);
            Module1.delete(vc);
        }
    }

    public unsafe partial class Module1
    {
        public const int CustomPGNs = 764, ChannelsPerModule = 16;

        public static uint CustomPGNCount() => VectorBody.Size(&coo->m_CustomPGNs);

        public static tCustomPGNConfig* CustomPGNAt(uint i) => (tCustomPGNConfig*)VectorBody.At(&coo->m_CustomPGNs, i, CustomPGNVector.ElementSize);

        public static tCustomPGNMessage* CustomPGNMessage(tCustomPGNConfig* config, tCustomPGNThrow slot) => &config->m_FirstMessage + (int)slot;

        public static int ReadBitWidth(bool* ok, TextBox box, CustomPGNViewController* vc) => Globals.ParseBitWidth(ok, box, vc);

        // The view's working copy starts empty (adding) or as a copy of custom PGN index (editing).
        public static void wrap_view_configure_add_custom_pgn(CustomPGNViewController* vc) => LoadCustomPGN(vc, null, -1);

        public static void wrap_view_configure_edit_custom_pgn(CustomPGNViewController* vc, int index) => LoadCustomPGN(vc, CustomPGNAt((uint)index), index);

        private static void LoadCustomPGN(CustomPGNViewController* vc, tCustomPGNConfig* config, int index)
        {
            FreeNestedContainers(CustomPGNs, (byte*)&vc->m_Config);
            if (config == null)
                memset(&vc->m_Config, 0, (uint)sizeof(tCustomPGNConfig));
            else
                memcpy(&vc->m_Config, config, (uint)sizeof(tCustomPGNConfig));
            CopyNestedContainers(CustomPGNs, (byte*)&vc->m_Config);
            memcpy(&vc->m_View, &vc->m_Config, 34u);
            vc->m_ModuleAndChannel.m_DipswitchChannel = vc->m_Config.m_DipswitchChannel;
            vc->m_ModuleAndChannel.m_Index = index;
        }

        // Writes the view's name, channel and messages to the custom PGN it edits, or adds it.
        public static void wrap_view_configure_commit_custom_pgn(CustomPGNViewController* vc)
        {
            memcpy(&vc->m_Config, &vc->m_View, 34u);
            vc->m_Config.m_DipswitchChannel = vc->m_ModuleAndChannel.m_DipswitchChannel;
            if (vc->m_ModuleAndChannel.m_Index < 0)
            {
                AddRecord(CustomPGNs, &vc->m_Config);
                return;
            }
            tCustomPGNConfig* record = CustomPGNAt((uint)vc->m_ModuleAndChannel.m_Index);
            FreeNestedContainers(CustomPGNs, (byte*)record);
            memcpy(record, &vc->m_Config, (uint)sizeof(tCustomPGNConfig));
            CopyNestedContainers(CustomPGNs, (byte*)record);
        }

        // EEPROM the custom PGN takes: an 8-byte header and the data of each enabled message.
        public static uint wrap_view_configure_eeprom_size(CustomPGNViewController* vc)
        {
            uint bytes = 0;
            for (int slot = 0; slot < tCustomPGNConfig.Messages; slot++)
            {
                tCustomPGNMessage* message = CustomPGNMessage(&vc->m_Config, (tCustomPGNThrow)slot);
                if (message->enabled != 0)
                    bytes += 8u + (uint)(FieldBits(message) + 7) / 8u;
            }
            return bytes;
        }

        public static int wrap_view_configure_num_allocated_custom_pgn(CustomPGNViewController* vc) => (int)CustomPGNCount() + (vc->m_ModuleAndChannel.m_Index < 0 ? 1 : 0);

        public static int wrap_view_configure_get_num_resources(CustomPGNViewController* vc) => ChannelsPerModule;

        // The channels of the selected module taken by custom PGNs, this one included.
        public static int wrap_view_configure_get_num_used_resources(CustomPGNViewController* vc)
        {
            int used = 1;
            for (uint i = 0; i < CustomPGNCount(); i++)
                if (i != vc->m_ModuleAndChannel.m_Index && CustomPGNAt(i)->m_DipswitchChannel >> 8 == vc->m_ModuleAndChannel.m_DipswitchChannel >> 8)
                    used++;
            return used;
        }

        public static ModuleAndChannelSelectViewController* to_module_and_channel_select_view_controller(CustomPGNViewController* vc) => &vc->m_ModuleAndChannel;

        // A channel of a module is free when no custom PGN other than the one being edited uses it.
        public static bool IsCustomPGNChannelFree(ModuleAndChannelSelectViewController* vc, ushort dipswitchChannel)
        {
            for (uint i = 0; i < CustomPGNCount(); i++)
                if (i != vc->m_Index && CustomPGNAt(i)->m_DipswitchChannel == dipswitchChannel)
                    return false;
            return true;
        }

        internal static int FieldBits(tCustomPGNMessage* message)
        {
            int bits = 0;
            for (uint i = 0; i < VectorBody.Size(&message->fields); i++)
                bits += ((tCustomPGNField*)VectorBody.At(&message->fields, i, CustomPGNFieldVector.ElementSize))->bits & 127;
            return bits;
        }
    }

    public static unsafe partial class Globals
    {
        // A decimal value, or hexadecimal with 0x; '-' first negates it.
        public static bool TryParseValue(string text, out long value)
        {
            text = text.Trim();
            bool negative = text.StartsWith("-");
            text = negative ? text.Substring(1) : text;
            ulong bits;
            bool ok = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? ulong.TryParse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bits)
                : ulong.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out bits);
            value = negative ? -(long)bits : (long)bits;
            return ok;
        }

        public static int ParseBitWidth(bool* ok, TextBox box, CustomPGNViewController* vc)
        {
            int width;
            *ok = int.TryParse(box.Text.Trim(), out width) && width >= 1 && width <= 64;
            return width;
        }

        // The bits (or whole bytes) the fields of the message being edited take.
        public static int CalculateMemoryUsage(CustomPGNViewController* vc, tCustomPGNThrow slot, bool bits)
        {
            int used = Module1.FieldBits(&vc->m_CustomPGNViewControllerMessage);
            return bits ? used : (used + 7) / 8;
        }

        // A single-frame message carries 8 bytes of data, a fast-packet one 223.
        public static int GetAvailableMemory(CustomPGNViewController* vc) => vc->m_CustomPGNViewControllerMessage.fastpacket != 0 ? 223 : 8;

        // The message being edited becomes the slot's message.
        public static void LoadPGNThrow(CustomPGNViewController* vc, tCustomPGNThrow slot) => CopyMessage(&vc->m_CustomPGNViewControllerMessage, Module1.CustomPGNMessage(&vc->m_Config, slot));

        // The slot takes the message being edited, enabled; a transmitted message needs a field.
        public static bool ApplyPGNThrow(CustomPGNViewController* vc, tCustomPGNThrow slot)
        {
            if (slot != tCustomPGNThrow.CPN_FEEDBACK && VectorBody.Size(&vc->m_CustomPGNViewControllerMessage.fields) == 0)
                return false;
            vc->m_CustomPGNViewControllerMessage.enabled = 1;
            CopyMessage(Module1.CustomPGNMessage(&vc->m_Config, slot), &vc->m_CustomPGNViewControllerMessage);
            return true;
        }

        private static void CopyMessage(tCustomPGNMessage* to, tCustomPGNMessage* from)
        {
            VectorBody.Clear(&to->fields);
            Module1.memcpy(to, from, (uint)sizeof(tCustomPGNMessage));
            VectorBody.Construct(&to->fields);
            VectorBody.Assign(&to->fields, &from->fields, CustomPGNFieldVector.ElementSize);
        }

        public static void BackupSourceAddress(CustomPGNViewController* vc) =>
            Module1.memcpy((byte*)&vc->m_SourceAddressBackup + tCustomPGNMessage.SourceAddress, (byte*)&vc->m_CustomPGNViewControllerMessage + tCustomPGNMessage.SourceAddress, tCustomPGNMessage.SourceAddressSize);

        public static void RestoreSourceAddress(CustomPGNViewController* vc) =>
            Module1.memcpy((byte*)&vc->m_CustomPGNViewControllerMessage + tCustomPGNMessage.SourceAddress, (byte*)&vc->m_SourceAddressBackup + tCustomPGNMessage.SourceAddress, tCustomPGNMessage.SourceAddressSize);
    }
}

// The configuration files of single items: a custom PGN's export file.
namespace ConfigurationDatClasses.Generated_Files
{
    public static unsafe class CustomPGNFile
    {
        public static void Export(uint index, string path)
        {
            tCustomPGNConfig* config = Module1.CustomPGNAt(index);
            using (BinaryWriter file = new BinaryWriter(File.Create(path)))
            {
                file.Write(new byte[] { (byte)'C', (byte)'P', (byte)'N', 0 });
                file.Write(sizeof(tCustomPGNConfig));
                byte[] record = new byte[sizeof(tCustomPGNConfig)];
                Marshal.Copy((IntPtr)config, record, 0, record.Length);
                for (int slot = 0; slot < tCustomPGNConfig.Messages; slot++)
                    Array.Clear(record, (int)((byte*)&Module1.CustomPGNMessage(config, (tCustomPGNThrow)slot)->fields - (byte*)config), sizeof(VectorBody));
                file.Write(record);
                for (int slot = 0; slot < tCustomPGNConfig.Messages; slot++)
                {
                    VectorBody* fields = (VectorBody*)&Module1.CustomPGNMessage(config, (tCustomPGNThrow)slot)->fields;
                    byte[] bytes = new byte[fields->count * CustomPGNFieldVector.ElementSize];
                    if (bytes.Length > 0)
                        Marshal.Copy((IntPtr)fields->first, bytes, 0, bytes.Length);
                    file.Write((uint)fields->count);
                    file.Write(bytes);
                }
            }
        }

        // Loads an exported custom PGN into the view as a new one; returns the error to show, or null.
        public static string Import(CustomPGNViewController* vc, string path)
        {
            byte[] all = File.ReadAllBytes(path);
            BinaryReader file = new BinaryReader(new MemoryStream(all));
            if (all.Length < 8 + sizeof(tCustomPGNConfig) || file.ReadUInt32() != 0x004E5043u || file.ReadInt32() != sizeof(tCustomPGNConfig))
                return "The file is not a Custom PGN file.";
            Module1.wrap_view_configure_add_custom_pgn(vc);
            Marshal.Copy(file.ReadBytes(sizeof(tCustomPGNConfig)), 0, (IntPtr)(&vc->m_Config), sizeof(tCustomPGNConfig));
            for (int slot = 0; slot < tCustomPGNConfig.Messages; slot++)
                VectorBody.Construct(&Module1.CustomPGNMessage(&vc->m_Config, (tCustomPGNThrow)slot)->fields);
            try
            {
                for (int slot = 0; slot < tCustomPGNConfig.Messages; slot++)
                    for (uint n = file.ReadUInt32(); n > 0; n--)
                    {
                        byte[] field = file.ReadBytes(CustomPGNFieldVector.ElementSize);
                        if (field.Length < CustomPGNFieldVector.ElementSize)
                            throw new EndOfStreamException();
                        fixed (byte* bytes = field)
                            VectorBody.PushBack(&Module1.CustomPGNMessage(&vc->m_Config, (tCustomPGNThrow)slot)->fields, bytes, CustomPGNFieldVector.ElementSize);
                    }
            }
            catch (EndOfStreamException)
            {
                Module1.wrap_view_configure_add_custom_pgn(vc);
                return "The Custom PGN file is incomplete.";
            }
            Module1.memcpy(&vc->m_View, &vc->m_Config, 34u);
            vc->m_ModuleAndChannel.m_DipswitchChannel = vc->m_Config.m_DipswitchChannel;
            return null;
        }
    }
}
