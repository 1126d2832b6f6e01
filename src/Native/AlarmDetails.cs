// The alarm details file: the text a user writes for the alarms of the configuration's channels, kept apart
// from the configuration. Plain text (UTF-8): the line "Alarm Details File 1", then for each alarm the line
// "<channel kind> <dipswitch> <channel> <alarm id> <n>" followed by the n lines of its details.
// Channel kinds are the alarm details editor's: 0 meter, 1 ACMI contactor, 2 SI channel, 3 output channel.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using std;

namespace BeldaNo
{
    // One alarm of a channel; details (UTF-8 text) is filled only in the alarm details file.
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe partial struct tAlarmInfo
    {
        /// <summary>
        /// The kind is 0 to 3, as listed at the top of the file; ReadAlarmDetailsFile rejects any
        /// other value.
        /// </summary>
        [FieldOffset(0)] public byte channelType;
        [FieldOffset(2)] public ushort dipswitchChannel; // dipswitch << 8 | channel
        [FieldOffset(4)] public ushort alarmId;
        [FieldOffset(8)] public ByteVector details;
    }

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe partial struct tAlarmDetailsFile
    {
        /// <summary>
        /// Records have a stride of sizeof(tAlarmInfo), which is 20 bytes; a record's key is kind,
        /// dipswitchChannel and alarmId together.
        /// </summary>
        [FieldOffset(0)] public bfl m_Alarms; // tAlarmInfo
    }

    public unsafe partial class Module1
    {
        /// <summary>
        /// The first line of a file must equal this exactly, or it is rejected.
        /// </summary>
        public const string AlarmDetailsFileHeader = "Alarm Details File 1";
        public const string AlarmDetailsFileNotAlarmDetails = "The file is not an alarm details file.";
        public const string AlarmDetailsFileTruncated = "The alarm details file is incomplete.";

        // The alarm ids of each channel kind (index 4: an AC meter), named as the main window's GetAlarmString names them.
        private static readonly ushort[][] AlarmIdsOfKind =
        {
            new ushort[] { 4, 5, 6, 7, 21, 22, 23, 24 },
            new ushort[] { 27, 28, 31 },
            new ushort[] { 8, 9, 32, 33, 10 },
            new ushort[] { 11, 12, 13, 14, 15, 16, 17, 30 },
            new ushort[] { 1, 2, 3, 19, 20, 25, 26 },
        };

        /// <summary>
        /// Indexed by alarm id; for example, id 4 is "DC Low Voltage". The reader rejects ids of 35
        /// or more.
        /// </summary>
        private static readonly string[] AlarmNames =
        {
            "Unknown Alarm", "AC Voltage Error", "AC Frequency Error", "AC High Power", "DC Low Voltage", "DC Very Low Voltage",
            "DC High Voltage", "DC Low Battery Capacity", "High Level", "Low Level", "Input Fault", "Low Run Current",
            "Over Current", "Short Circuit", "Missing Controller", "Reverse Current", "Current Cal Error", "Missing Output",
            "Systems On", "AC Very High Power", "AC Low Power", "DC Very Low Battery Capacity", "DC High Battery Capacity",
            "DC Load Shedding Low", "DC Load Shedding Very Low", "AC Load Shedding Low", "AC Load Shedding Very Low",
            "AC Mains Reverse Polarity", "AC Mains Manual Override", "Master Bus", "OI Hardware Fault", "AC Loss of Supply",
            "Very High Level", "Very Low Level", "PGN Switch",
        };

        /// <summary>
        /// acMeter overrides the kind and selects row 4; any kind above 4 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static ushort[] AlarmIds(int channelType, bool acMeter) => AlarmIdsOfKind[acMeter ? 4 : channelType];

        /// <summary>
        /// An id outside the table throws IndexOutOfRangeException.
        /// </summary>
        public static string AlarmName(ushort alarmId) => AlarmNames[alarmId];

        /// <summary>
        /// Linear search on all three key fields; returns the first match or null, and never looks
        /// at details.
        /// </summary>
        private static tAlarmInfo* FindAlarmDetails(tAlarmDetailsFile* file, tAlarmInfo* alarm)
        {
            for (uint i = 0; i < VectorBody.Size(&file->m_Alarms); i++)
            {
                tAlarmInfo* found = (tAlarmInfo*)VectorBody.At(&file->m_Alarms, i, sizeof(tAlarmInfo));
                if (found->channelType == alarm->channelType && found->dipswitchChannel == alarm->dipswitchChannel && found->alarmId == alarm->alarmId)
                    return found;
            }
            return null;
        }

        public static string GetAlarmDetails(tAlarmDetailsFile* file, tAlarmInfo* alarm)
        {
            tAlarmInfo* found = FindAlarmDetails(file, alarm);
            VectorBody* text = found == null ? null : (VectorBody*)&found->details;
            // Returns an empty string when there is no record or its byte vector is empty;
            // otherwise it decodes count bytes from first as UTF-8.
            return text == null || text->count == 0 ? "" : new string((sbyte*)text->first, 0, text->count, Encoding.UTF8);
        }

        public static void SetAlarmDetails(tAlarmDetailsFile* file, tAlarmInfo* alarm, string details)
        {
            tAlarmInfo* found = FindAlarmDetails(file, alarm);
            // Empty details never create a record, but an existing record is kept and only
            // emptied.
            if (found == null && details == "")
                return;
            if (found == null)
            {
                // The pushed record takes all 20 bytes of alarm, including its details field, so
                // that field is constructed afresh and the new record starts with its own empty
                // vector.
                found = (tAlarmInfo*)VectorBody.PushBack(&file->m_Alarms, alarm, sizeof(tAlarmInfo));
                VectorBody.Construct(&found->details);
            }
            // Earlier text is cleared and the new UTF-8 bytes are appended one at a time.
            VectorBody.Clear(&found->details);
            foreach (byte b in Encoding.UTF8.GetBytes(details))
            {
                byte copy = b;
                VectorBody.PushBack(&found->details, &copy, 1);
            }
        }

        /// <summary>
        /// Each record's byte vector is cleared before the record list itself.
        /// </summary>
        private static void ClearAlarmDetails(tAlarmDetailsFile* file)
        {
            for (uint i = 0; i < VectorBody.Size(&file->m_Alarms); i++)
                VectorBody.Clear(&((tAlarmInfo*)VectorBody.At(&file->m_Alarms, i, sizeof(tAlarmInfo)))->details);
            VectorBody.Clear(&file->m_Alarms);
        }

        // Returns null when written, otherwise the error to show.
        public static string WriteAlarmDetailsFile(tAlarmDetailsFile* file, string path)
        {
            StringBuilder text = new StringBuilder(AlarmDetailsFileHeader + "\r\n");
            for (uint i = 0; i < VectorBody.Size(&file->m_Alarms); i++)
            {
                tAlarmInfo* alarm = (tAlarmInfo*)VectorBody.At(&file->m_Alarms, i, sizeof(tAlarmInfo));
                // Splits on CRLF or LF. Empty details still give one empty line, so the count
                // written is at least 1, which the reader requires. For example, kind 3 at 0x0502
                // with alarm 12 and two lines writes "3 5 2 12 2".
                string[] lines = GetAlarmDetails(file, alarm).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                text.Append(alarm->channelType + " " + (alarm->dipswitchChannel >> 8) + " " + (alarm->dipswitchChannel & 0xFF) + " " + alarm->alarmId + " " + lines.Length + "\r\n");
                foreach (string line in lines)
                    text.Append(line + "\r\n");
            }
            try
            {
                // Writing with Encoding.UTF8 adds a byte order mark, which ReadAllLines with the
                // same encoding strips.
                File.WriteAllText(path, text.ToString(), Encoding.UTF8);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return e.Message;
            }
            return null;
        }

        // Returns null when read, otherwise the error to show; then the file in memory is left as it was.
        public static string ReadAlarmDetailsFile(tAlarmDetailsFile* file, string path)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path, Encoding.UTF8);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return e.Message;
            }
            if (lines.Length == 0 || lines[0] != AlarmDetailsFileHeader)
                return AlarmDetailsFileNotAlarmDetails;
            // Records are built in a local copy so that a failure part-way through leaves *file
            // untouched.
            tAlarmDetailsFile read = default;
            string error = null;
            // n is the index of the next unread line; each record uses its header line plus count
            // detail lines.
            for (int n = 1; error == null && n < lines.Length; )
            {
                string[] f = lines[n++].Split(' ');
                tAlarmInfo alarm = default;
                // The header must have five space-separated numbers, a kind of 3 or less, an alarm
                // id below 35 and a count of at least 1.
                if (f.Length != 5 || !byte.TryParse(f[0], out alarm.channelType) || alarm.channelType > 3 || !byte.TryParse(f[1], out byte dipswitch)
                    || !byte.TryParse(f[2], out byte channel) || !ushort.TryParse(f[3], out alarm.alarmId) || alarm.alarmId >= AlarmNames.Length
                    || !int.TryParse(f[4], out int count) || count < 1)
                    error = AlarmDetailsFileNotAlarmDetails;
                else if (n + count > lines.Length)
                    error = AlarmDetailsFileTruncated;
                else
                {
                    alarm.dipswitchChannel = (ushort)(dipswitch << 8 | channel);
                    // Detail lines are joined back with CRLF; a later record with the same key
                    // replaces the text of an earlier one.
                    SetAlarmDetails(&read, &alarm, string.Join("\r\n", lines, n, count));
                    n += count;
                }
            }
            if (error != null)
            {
                // Frees the records read before the error was found.
                ClearAlarmDetails(&read);
                return error;
            }
            // The old records are cleared first; the assignment then copies read's vector header,
            // so *file takes over the records just read.
            ClearAlarmDetails(file);
            *file = read;
            return null;
        }
    }
}
