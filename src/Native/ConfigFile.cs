// The configuration file (*.zcf), which is also the configuration the network carries: the plainest
// serialisation of the one configuration database. Little-endian:
//   "ZCF\0", uint format version, int size of the database record,
//   the database record with every container slot zeroed,
//   then for each container in Module1.DatabaseContainers order: uint count and its elements (their nested
//   container slots zeroed), then for each element its nested containers (NestedContainers order), each a
//   uint count and its elements.
// Paths.txt: the start folders, one a line, as the main window's WritePaths writes them.
using System;
using System.IO;
using System.Runtime.InteropServices;
using std;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        public const uint ConfigFileVersion = 1;
        public const string ConfigFileNotAConfiguration = "The file is not a configuration file.";
        public const string ConfigFileTruncated = "The configuration file is incomplete.";
        private static readonly byte[] ConfigFileMagic = { (byte)'Z', (byte)'C', (byte)'F', 0 };

        // Fills the byte vector with the configuration.
        public static void ConfigurationToBytes(ConfigFileBytesVector* bytes)
        {
            var file = new BinaryWriter(new MemoryStream());
            file.Write(ConfigFileMagic);
            file.Write(ConfigFileVersion);
            file.Write(sizeof(tZoneConfigFileData));
            byte[] record = ToArray((byte*)s_Database, sizeof(tZoneConfigFileData));
            for (int c = 0; c < DatabaseContainers.GetLength(0); c++)
                Array.Clear(record, DatabaseContainers[c, 0], sizeof(VectorBody));
            file.Write(record);
            for (int c = 0; c < DatabaseContainers.GetLength(0); c++)
            {
                int offset = DatabaseContainers[c, 0], size = DatabaseContainers[c, 1];
                VectorBody* container = (VectorBody*)((byte*)s_Database + offset);
                file.Write((uint)container->count);
                for (uint i = 0; i < container->count; i++)
                {
                    byte[] element = ToArray(VectorBody.At(container, i, size), size);
                    for (int n = 0; n < NestedContainers.GetLength(0); n++)
                        if (NestedContainers[n, 0] == offset)
                            Array.Clear(element, NestedContainers[n, 1], sizeof(VectorBody));
                    file.Write(element);
                }
                for (uint i = 0; i < container->count; i++)
                    for (int n = 0; n < NestedContainers.GetLength(0); n++)
                        if (NestedContainers[n, 0] == offset)
                        {
                            VectorBody* inner = (VectorBody*)(VectorBody.At(container, i, size) + NestedContainers[n, 1]);
                            file.Write((uint)inner->count);
                            file.Write(ToArray(inner->first, inner->count * NestedContainers[n, 2]));
                        }
            }
            byte[] all = ((MemoryStream)file.BaseStream).ToArray();
            VectorBody.Clear(bytes);
            ((VectorBody*)bytes)->first = (byte*)Marshal.AllocHGlobal(all.Length);
            ((VectorBody*)bytes)->count = all.Length;
            Marshal.Copy(all, 0, (IntPtr)((VectorBody*)bytes)->first, all.Length);
        }

        // Rebuilds the configuration from the bytes. Returns null when loaded, otherwise the error to show;
        // then the configuration in memory is left as it was.
        public static string ConfigurationFromBytes(ConfigFileBytesVector* bytes)
        {
            byte[] all = ToArray(((VectorBody*)bytes)->first, ((VectorBody*)bytes)->count);
            var file = new BinaryReader(new MemoryStream(all));
            if (all.Length < 12 || all[0] != ConfigFileMagic[0] || all[1] != ConfigFileMagic[1] || all[2] != ConfigFileMagic[2] || all[3] != ConfigFileMagic[3])
                return ConfigFileNotAConfiguration;
            file.ReadUInt32();
            uint version = file.ReadUInt32();
            if (version != ConfigFileVersion)
                return "The configuration file has format version " + version + "; this program reads version " + ConfigFileVersion + ".";
            if (file.ReadInt32() != sizeof(tZoneConfigFileData))
                return ConfigFileNotAConfiguration;

            tZoneConfigFileData* db = (tZoneConfigFileData*)@new((uint)sizeof(tZoneConfigFileData));
            string error = ReadDatabase(file, (byte*)db);
            if (error == null && file.BaseStream.Position != all.Length)
                error = ConfigFileNotAConfiguration;
            if (error != null)
            {
                ClearDatabase(db);
                delete(db);
                return error;
            }
            ClearDatabase(s_Database);
            memcpy(s_Database, db, (uint)sizeof(tZoneConfigFileData));
            delete(db);
            z.New.usCclUnit.accessList = 1;
            return null;
        }

        // Reads the record and its containers into db; container slots stay empty until their elements are read,
        // so a failed read leaves db safe to clear.
        private static string ReadDatabase(BinaryReader file, byte* db)
        {
            bool complete = ReadInto(file, db, sizeof(tZoneConfigFileData));
            for (int c = 0; c < DatabaseContainers.GetLength(0); c++)
                VectorBody.Construct(db + DatabaseContainers[c, 0]);
            if (!complete)
                return ConfigFileTruncated;
            for (int c = 0; c < DatabaseContainers.GetLength(0); c++)
            {
                int offset = DatabaseContainers[c, 0], size = DatabaseContainers[c, 1];
                VectorBody* container = (VectorBody*)(db + offset);
                if (!ReadContainer(file, container, size))
                    return ConfigFileTruncated;
                for (uint i = 0; i < container->count; i++)
                    for (int n = 0; n < NestedContainers.GetLength(0); n++)
                        if (NestedContainers[n, 0] == offset)
                            VectorBody.Construct(VectorBody.At(container, i, size) + NestedContainers[n, 1]);
                for (uint i = 0; i < container->count; i++)
                    for (int n = 0; n < NestedContainers.GetLength(0); n++)
                        if (NestedContainers[n, 0] == offset
                            && !ReadContainer(file, (VectorBody*)(VectorBody.At(container, i, size) + NestedContainers[n, 1]), NestedContainers[n, 2]))
                            return ConfigFileTruncated;
            }
            return null;
        }

        private static bool ReadContainer(BinaryReader file, VectorBody* container, int elementSize)
        {
            if (file.BaseStream.Length - file.BaseStream.Position < 4)
                return false;
            long count = file.ReadUInt32();
            if (count * elementSize > file.BaseStream.Length - file.BaseStream.Position)
                return false;
            if (count == 0)
                return true;
            byte* elements = (byte*)Marshal.AllocHGlobal((IntPtr)(count * elementSize));
            ReadInto(file, elements, (int)count * elementSize);
            container->first = elements;
            container->count = (int)count;
            return true;
        }

        private static bool ReadInto(BinaryReader file, byte* destination, int length)
        {
            byte[] read = file.ReadBytes(length);
            Marshal.Copy(read, 0, (IntPtr)destination, read.Length);
            return read.Length == length;
        }

        private static byte[] ToArray(byte* source, int length)
        {
            byte[] copy = new byte[length];
            if (length > 0)
                Marshal.Copy((IntPtr)source, copy, 0, length);
            return copy;
        }

        // Paths.txt under the user's documents, where the main window's WritePaths saves the start folders.
        public static string PathsFile => Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CZone\\User Data\\Paths.txt";

        // The start folders in the order WritePaths writes them: configuration, firmware, commissioning report.
        // A missing file or line gives an empty folder.
        public static string[] ReadPaths(string pathsFile)
        {
            string[] folders = { "", "", "" };
            if (!File.Exists(pathsFile))
                return folders;
            string[] lines = File.ReadAllLines(pathsFile);
            for (int i = 0; i < folders.Length && i < lines.Length; i++)
                folders[i] = lines[i];
            return folders;
        }
    }
}
