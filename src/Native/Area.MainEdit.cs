// The edit and delete jobs on keyed records: the records a key (an address or a dipswitch) names,
// removed, and a working copy of one written back.
using std;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // Removes every record of the database container at this offset whose key (a byte, or a ushort when wide)
        // at keyOffset matches, as FindRecord compares it.
        public static void RemoveKeyedRecords(int databaseOffset, int keyOffset, ushort key, bool wide)
        {
            void* records = (byte*)s_Database + databaseOffset;
            for (uint i = VectorBody.Size(records); i-- > 0;)
            {
                byte* record = VectorBody.At(records, i, DatabaseElementSize(databaseOffset));
                if ((wide ? *(ushort*)(record + keyOffset) : record[keyOffset]) == key)
                    RemoveRecord(databaseOffset, i);
            }
        }

        // Writes a working copy (LoadRecord's, key at +36) back over the record it was taken from, or adds it when
        // there was none and the edit left it an address.
        public static void WriteBackRecord(int databaseOffset, byte* record, void* copy)
        {
            if (record != null)
                memcpy(record, copy, (uint)DatabaseElementSize(databaseOffset));
            else if (*(ushort*)((byte*)copy + 36) != 0)
                AddRecord(databaseOffset, copy);
        }
    }
}
