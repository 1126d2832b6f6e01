using System.Reflection;

namespace BeldaNo
{
    /// <summary>
    /// The program's own assembly information.
    /// </summary>
    public static class ProgramInfo
    {
        // The trademark the assembly carries ("" when it carries none).
        public static string AssemblyTrademark =>
            ((AssemblyTrademarkAttribute)System.Attribute.GetCustomAttribute(typeof(ProgramInfo).Assembly, typeof(AssemblyTrademarkAttribute)))?.Trademark ?? "";
    }
}
