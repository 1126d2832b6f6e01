// Native char buffers (ANSI, one byte per character, NUL-terminated) to and from strings.
using System.Text;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // Reads at most max characters, stopping at the first NUL.
        public static string ReadChars(sbyte* chars, uint max)
        {
            StringBuilder text = new StringBuilder();
            for (uint i = 0; i < max && chars[i] != 0; i++)
            {
                text.Append((char)(byte)chars[i]);
            }
            return text.ToString();
        }

        // Writes at most max characters and zero-fills the rest of the max bytes (a char[32] field
        // holds no more; a char[33] name keeps its last byte 0); returns the number of characters
        // written, which the forms store as the length.
        public static int WriteChars(string text, sbyte* chars, uint max)
        {
            int count = (int)System.Math.Min((uint)text.Length, max);
            for (int i = 0; i < count; i++)
            {
                chars[i] = (sbyte)(text[i] <= 255 ? text[i] : '?');
            }
            memset(chars + count, 0, max - (uint)count);
            return count;
        }

        public static string ccharTostr(sbyte* chars, uint max) => ReadChars(chars, max);

        public static string NativeToString(sbyte* chars, uint max) => ReadChars(chars, max);

        public static string FromAnsiByteArray(sbyte* chars, uint max) => ReadChars(chars, max);

        public static string ConvertCharsToString(sbyte* chars, uint max) => ReadChars(chars, max);

        public static string MarshalString(sbyte* chars, int max) => ReadChars(chars, (uint)max);

        public static int strTocchar(string text, sbyte* chars, uint max) => WriteChars(text, chars, max);

        public static int StringToNative(string text, sbyte* chars, uint max) => WriteChars(text, chars, max);

        public static int ConvertStringToChars(string text, sbyte* chars, uint max) => WriteChars(text, chars, max);

        public static int MarshalString2(string text, sbyte* chars, int max) => WriteChars(text, chars, (uint)max);
    }
}
