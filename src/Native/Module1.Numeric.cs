// Numeric text boxes, spin boxes and combo boxes: key filter, formatting, limits, clamping, severity and instance combos.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // Text as a number ('.' decimal point); text that is not one yet ("", "-", ".") counts as 0.
        internal static decimal ParseNumber(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        // True when text is a number being typed: a '-' first only if negatives are allowed, at most
        // digits integer digits (0: any), a '.' only if decimals > 0 and at most decimals after it.
        internal static bool IsPartialNumber(string text, int decimals, bool negative, int digits)
        {
            string pattern = "^" + (negative ? "-?" : "") + (digits > 0 ? "[0-9]{0," + digits + "}" : "[0-9]*")
                + (decimals > 0 ? "(\\.[0-9]{0," + decimals + "})?" : "") + "$";
            return Regex.IsMatch(text, pattern);
        }

        // Key filter: control keys pass; another key passes when the text it makes is still a number.
        internal static bool KeyAllowed(char key, Control box, int decimals, bool negative, int digits)
        {
            if (char.IsControl(key))
            {
                return true;
            }
            string text = box.Text;
            int start = text.Length;
            int length = 0;
            if (box is TextBoxBase textBox)
            {
                start = textBox.SelectionStart;
                length = textBox.SelectionLength;
            }
            else if (box is ComboBox comboBox)
            {
                start = comboBox.SelectionStart;
                length = comboBox.SelectionLength;
            }
            return IsPartialNumber(text.Substring(0, start) + key + text.Substring(start + length), decimals, negative, digits);
        }

        // The text up to where it stops being a number being typed (extra decimals and what follows cut off).
        internal static string FilterNumber(string text, int decimals, bool negative, int digits)
        {
            int length = 0;
            while (length < text.Length && IsPartialNumber(text.Substring(0, length + 1), decimals, negative, digits))
            {
                length++;
            }
            return text.Substring(0, length);
        }

        // The text's value shown with exactly decimals places; a negative value becomes 0 if negatives are not allowed.
        internal static string FormatFixed(string text, int decimals, bool negative)
        {
            decimal value = ParseNumber(text);
            if (value < 0m && !negative)
            {
                value = 0m;
            }
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        // The maximum's text when the value is above it (below minus it, if negatives are allowed); else the text unchanged.
        internal static string LimitText(string text, string max, bool negative)
        {
            decimal value = ParseNumber(text);
            decimal limit = ParseNumber(max);
            if (value > limit)
            {
                return max;
            }
            if (negative && value < -limit)
            {
                return "-" + max;
            }
            return text;
        }

        // A value as decimal, or as hexadecimal with a 0x prefix.
        internal static string FormatNumber(ulong value, bool hex)
        {
            return hex ? "0x" + value.ToString("X") : value.ToString(CultureInfo.InvariantCulture);
        }

        // Checks that a box holds a decimal or 0x-hexadecimal number (within Minimum..Maximum for a
        // spin box, whose typed text then becomes its Value, as a spin box's validation does);
        // otherwise names the field in a message, focuses the box and returns false.
        internal static bool ValidateNumber(Form form, Control box, string label)
        {
            string text = box.Text.Trim();
            NumericUpDown spin = box as NumericUpDown;
            bool valid;
            if (spin != null)
            {
                decimal number;
                valid = decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && number >= spin.Minimum && number <= spin.Maximum;
                if (valid)
                    spin.Value = number;
            }
            else
            {
                ulong value;
                valid = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                    ? ulong.TryParse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value)
                    : ulong.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out value);
            }
            if (!valid)
            {
                frmDialog.ShowDialogForm(form, "Please enter a valid value for " + label + ".", "Whoops!...", MessageBoxButtons.OK);
                box.Focus();
            }
            return valid;
        }

        // The value held to the spin box's Minimum..Maximum.
        public static decimal ClampToRange(NumericUpDown box, decimal value)
        {
            return Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        public static void SetNumericUpDownValue(NumericUpDown box, decimal value) => box.Value = ClampToRange(box, value);

        // The instance number of the selected item (the lists are rebuilt, so not the index); -1 when none.
        public static int GetSelectedInstance(ComboBox box)
        {
            return box.SelectedItem == null ? -1 : Convert.ToInt32(box.SelectedItem, CultureInfo.InvariantCulture);
        }

        public static int GetSelectedDcInstance(ComboBox box) => GetSelectedInstance(box);

        // Severity lists read None, Systems On, Warning, Standard, Important, Critical; the stored codes
        // are 0 for None and 1 (Critical) to 5 (Systems On), so index and code map by 6 - n.
        // Selects the item of a stored alarm severity.
        public static void SelectAlarmSeverity(ComboBox box, byte severity)
        {
            box.SelectedIndex = severity == 0 ? 0 : 6 - severity;
        }

        // The alarm severity code of the selected item.
        public static byte GetSelectedAlarmSeverity(ComboBox box)
        {
            return (byte)(box.SelectedIndex <= 0 ? 0 : 6 - box.SelectedIndex);
        }

        public static bool IsNumericKeyAllowed(char key, TextBox box, uint decimals, bool negative) => KeyAllowed(key, box, (int)decimals, negative, 0);

        // qts: IsNumericKeyAllowed.
        public static bool qts(char key, TextBox box, int decimals, bool negative) => KeyAllowed(key, box, decimals, negative, 0);

        // xeg: IsNumericKeyAllowed for a combo or spin box.
        public static bool xeg(char key, Control box, uint decimals, bool negative) => KeyAllowed(key, box, (int)decimals, negative, 0);

        public static bool ValidateNumericKeyPress(char key, TextBox box, int decimals, bool negative) => KeyAllowed(key, box, decimals, negative, 0);

        public static bool ValidateNumericKeyPress(char key, TextBox box, uint decimals, bool negative) => KeyAllowed(key, box, (int)decimals, negative, 0);

        public static bool ValidateTextBoxNumberKeyPressInput(char key, TextBox box, uint decimals, bool negative) => KeyAllowed(key, box, (int)decimals, negative, 0);

        // Key filter of the switch threshold boxes: at most places integer digits and decimals places; a '-' may start the text.
        public static bool KeydoubleAppendToTextbox(char key, TextBox box, int places, int decimals) => KeyAllowed(key, box, decimals, true, places);

        public static string FormatDecimalPlaces(string text, uint decimals, bool negative) => FormatFixed(text, (int)decimals, negative);

        // qtt: FormatDecimalPlaces.
        public static string qtt(string text, int decimals, bool negative) => FormatFixed(text, decimals, negative);

        // xeh: FormatDecimalPlaces.
        public static string xeh(string text, uint decimals, bool negative) => FormatFixed(text, (int)decimals, negative);

        public static string FormatNumericString(string text, int decimals, bool negative) => FormatFixed(text, decimals, negative);

        public static string FormatTextBoxString(string text, uint decimals, bool negative) => FormatFixed(text, (int)decimals, negative);

        // Used while typing: the text without what could not be typed (no padding, unlike FormatTextBoxString).
        public static string FilterTextBoxString(string text, uint decimals, bool negative) => FilterNumber(text, (int)decimals, negative, 0);

        // The typed text cut to places integer digits and decimals places.
        public static string ConversionTruncateStringToDecimalPlace(string text, int places, int decimals) => FilterNumber(text, decimals, true, places);

        public static string LimitToMaximum(string text, string max, bool negative) => LimitText(text, max, negative);

        public static string LimitNumericString(string text, string max, bool negative) => LimitText(text, max, negative);
    }
}
