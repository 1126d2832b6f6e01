// Other spellings of the text, number and unit helpers in the forms' helper classes; each calls the Module1 body.
using System.Collections.Generic;
using System.Windows.Forms;

namespace BeldaNo
{
    public static unsafe partial class Globals
    {
        public static string ToManagedString(sbyte* chars, uint max) => Module1.ReadChars(chars, max);

        // A field of width bits: decimal with its sign, or its two's-complement bits in hexadecimal.
        public static string FormatSignedValue(long value, byte width, bool hex) => hex ? Module1.FormatNumber((ulong)value & (width >= 64 ? ulong.MaxValue : (1ul << width) - 1), true) : value.ToString();

        public static string FormatUnsignedValue(ulong value, bool hex) => Module1.FormatNumber(value, hex);

        public static bool ValidateNumericInput(Form form, NumericUpDown box, string label) => Module1.ValidateNumber(form, box, label);
    }

    public static partial class TextInputHelper
    {
        public static bool validateText(char key, TextBox box, uint decimals, bool negative) => Module1.KeyAllowed(key, box, (int)decimals, negative, 0);

        public static string checkText(string text, uint decimals, bool negative) => Module1.FormatFixed(text, (int)decimals, negative);

        public static string maxText(string text, string max, bool negative) => Module1.LimitText(text, max, negative);
    }

    public static partial class Utils
    {
        public static int GetSelectedInstance(ComboBox box) => Module1.GetSelectedInstance(box);
    }

    public static unsafe partial class Util
    {
        // Writes a name into its native buffer.
        public static int SetNameText(string text, sbyte* chars, int max) => Module1.WriteChars(text, chars, (uint)max);
    }

    public static unsafe partial class Helper
    {
        // A native name in upper case.
        public static string UpperToString(sbyte* chars, int max) => Module1.ReadChars(chars, (uint)max).ToUpperInvariant();
    }

    public static partial class Common
    {
        public static bool IsHvacModule(this tModuleType moduleType) => moduleType == tModuleType.MOD_HVAC || moduleType == tModuleType.Dometic_AC;

        public static partial class Helpers
        {
            // A name as shown in the tree: up to its first NUL, without surrounding blanks.
            public static string extractNormal(string name) => name.Split('\0')[0].Trim();
        }
    }

    public static partial class ConfigHelpers
    {
        public static void UpdateNumericValue(NumericUpDown box, ushort value) => Module1.SetNumericUpDownValue(box, value);

        public static byte GetAlarmResponse(ComboBox box) => Module1.GetSelectedAlarmSeverity(box);
    }

    public static partial class NativeInterop
    {
        public static void SetNumericUpDownValue(NumericUpDown box, decimal value) => Module1.SetNumericUpDownValue(box, value);

        // The unit settings (kept by UnitConv) and the unit chosen there for a kind of value.
        public static tUnitConversion GetUnitConversion() => new tUnitConversion();

        public static uint GetSelectedUnit(tUnitConversion settings, tUnitConversion.eUnitTypes type) => SettingsBase.UnitConv.GetCurrentUnit(type);
    }

    public static partial class UnitConversion
    {
        public static string FormatPressure(int pressure, _tDisplayUnits units) => Module1.ConvertValueToUnitsString(pressure, units);
    }

    public static unsafe partial class NativeHelpers
    {
        public static int CopyStringToBuffer(string text, sbyte* chars, uint max) => Module1.WriteChars(text, chars, max);

        public static string StringFromBuffer(sbyte* chars, uint max) => Module1.ReadChars(chars, max);
    }

    public static unsafe partial class Native
    {
        public static string CharArrayToString(sbyte* chars, uint max) => Module1.ReadChars(chars, max);

        public static string GetText(sbyte* chars, int max) => Module1.ReadChars(chars, (uint)max);

        public static int StringToCharArray(string text, sbyte* chars, uint max) => Module1.WriteChars(text, chars, max);
    }

    public static unsafe partial class NativeConfig
    {
        public static string ToManagedString(sbyte* chars, int max) => Module1.ReadChars(chars, (uint)max);
    }

    public static unsafe partial class global
    {
        public static string tconv_uint8_A_to_str(sbyte* chars, int max) => Module1.ReadChars(chars, (uint)max);

        public static int tconv_str_to_uint8_A(string text, sbyte* chars, int max) => Module1.WriteChars(text, chars, (uint)max);

        public static void* memset(void* dst, int value, uint count) => Module1.memset(dst, value, count);
    }

    public static unsafe partial class modAIStandard
    {
        // A circuit's C string name (32 characters at most).
        public static string csCStringToDotNetString(sbyte* chars) => Module1.ReadChars(chars, 32u);
    }
}

namespace SettingsBase
{
    // The unit chosen for each kind of value, kept in memory (frmUnitSettings reads and writes it).
    public static partial class UnitConv
    {
        private static readonly Dictionary<BeldaNo.tUnitConversion.eUnitTypes, uint> s_Units = new Dictionary<BeldaNo.tUnitConversion.eUnitTypes, uint>();

        public static uint GetCurrentUnit(BeldaNo.tUnitConversion.eUnitTypes type)
        {
            uint unit;
            return s_Units.TryGetValue(type, out unit) ? unit : 0u;
        }

        public static void SetUnit(BeldaNo.tUnitConversion.eUnitTypes type, uint unit) => s_Units[type] = unit;
    }
}

// frmUnitSettings imports this namespace; nothing it uses lives here.
namespace DataForm
{
}

namespace cfg
{
    // Text helpers of the tank capacity box (frmCalibrateFluidLevelMain).
    public static partial class TextExtensions
    {
        // The maximum's text when the typed value is above it, else the text (= LimitToMaximum).
        public static string RegExReplace(this string text, string max, bool negative) => BeldaNo.Module1.LimitText(text, max, negative);

        // Key filter (= IsNumericKeyAllowed).
        public static bool IsNumericallyEditable(this char key, TextBox box, int decimals, bool negative) => BeldaNo.Module1.KeyAllowed(key, box, decimals, negative, 0);
    }
}
