// Raw stored values to display units and back, sender outputs, and the bit fields of channel addresses.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // Raw scales: temperature 0.01 K (29815 = 25 C; the ALT units 0.1 K), pressure 0.1 Pa, volume 0.1 l
        // (decilitres), voltage and current thousandths, on-time and pulse counts as they are.
        // Returns { raw per unit, zero offset, factor, added } with display = (raw / perUnit - zero) * factor + added.
        internal static double[] UnitScale(_tDisplayUnits units)
        {
            switch (units)
            {
                case _tDisplayUnits.UNITS_TEMPERATURE_METRIC:
                    return new[] { 100.0, 273.15, 1.0, 0.0 };
                case _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL:
                    return new[] { 100.0, 273.15, 1.8, 32.0 };
                case _tDisplayUnits.UNITS_TEMPERATURE_ALT_METRIC:
                    return new[] { 10.0, 273.15, 1.0, 0.0 };
                case _tDisplayUnits.UNITS_TEMPERATURE_ALT_IMPERIAL:
                    return new[] { 10.0, 273.15, 1.8, 32.0 };
                case _tDisplayUnits.UNITS_PRESSURE_METRIC:
                    return new[] { 1000.0, 0.0, 1.0, 0.0 };
                case _tDisplayUnits.UNITS_PRESSURE_IMPERIAL:
                    return new[] { 68947.572932, 0.0, 1.0, 0.0 };
                case _tDisplayUnits.UNITS_VOLUME_METRIC:
                    return new[] { 10.0, 0.0, 1.0, 0.0 };
                case _tDisplayUnits.UNITS_VOLUME_IMPERIAL:
                    return new[] { 37.854117840, 0.0, 1.0, 0.0 };
                case _tDisplayUnits.UNITS_VOLTAGE:
                case _tDisplayUnits.UNITS_CURRENT:
                    return new[] { 1000.0, 0.0, 1.0, 0.0 };
                default:
                    return new[] { 1.0, 0.0, 1.0, 0.0 };
            }
        }

        public static int GetUnitsDecimalPlaces(_tDisplayUnits units)
        {
            switch (units)
            {
                case _tDisplayUnits.UNITS_TEMPERATURE_METRIC:
                case _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL:
                case _tDisplayUnits.UNITS_TEMPERATURE_ALT_METRIC:
                case _tDisplayUnits.UNITS_TEMPERATURE_ALT_IMPERIAL:
                case _tDisplayUnits.UNITS_PRESSURE_IMPERIAL:
                    return 2;
                case _tDisplayUnits.UNITS_VOLUME_METRIC:
                case _tDisplayUnits.UNITS_VOLUME_IMPERIAL:
                    return 1;
                case _tDisplayUnits.UNITS_VOLTAGE:
                case _tDisplayUnits.UNITS_CURRENT:
                    return 3;
                default:
                    return 0;
            }
        }

        // Only temperatures go below zero.
        public static bool GetUnitsAllowNegative(_tDisplayUnits units)
        {
            return units == _tDisplayUnits.UNITS_TEMPERATURE_METRIC || units == _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL
                || units == _tDisplayUnits.UNITS_TEMPERATURE_ALT_METRIC || units == _tDisplayUnits.UNITS_TEMPERATURE_ALT_IMPERIAL;
        }

        // The raw value as display text with the units' decimal places.
        public static string ConvertValueToUnitsString(int value, _tDisplayUnits units)
        {
            double[] s = UnitScale(units);
            int decimals = GetUnitsDecimalPlaces(units);
            double display = (value / s[0] - s[1]) * s[2] + s[3];
            return Math.Round(display, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        // A display value to the raw value, rounded to the nearest raw step.
        public static int ConvertToRawValue(decimal value, _tDisplayUnits units)
        {
            double[] s = UnitScale(units);
            return (int)Math.Round((((double)value - s[3]) / s[2] + s[1]) * s[0], MidpointRounding.AwayFromZero);
        }

        public static int ConvertUnitsStringToValue(string text, _tDisplayUnits units) => ConvertToRawValue(ParseNumber(text), units);

        // Temperatures are 16-bit counts of 0.01 K, so the largest is raw 65535.
        public static string GetUnitsMaxValueString(_tDisplayUnits units) => ConvertValueToUnitsString(ushort.MaxValue, units);

        public static string ConversionLevelsToString(int level, _tDisplayUnits units) => ConvertValueToUnitsString(level, units);

        public static int ConversionStringToLevels(string text, _tDisplayUnits units) => ConvertUnitsStringToValue(text, units);

        // Integer digits a level can reach in these units.
        public static int TotaliserPlaceValueIndex(_tDisplayUnits units)
        {
            double[] s = UnitScale(units);
            return Math.Floor((int.MaxValue / s[0] - s[1]) * s[2] + s[3]).ToString(CultureInfo.InvariantCulture).Length;
        }

        public static int TotaliserDecimalIndex(_tDisplayUnits units) => GetUnitsDecimalPlaces(units);

        public static string ToPressureTextBoxText(int pressure, _tDisplayUnits units) => ConvertValueToUnitsString(pressure, units);

        public static int TextBoxPressureStringToPressure(string text, _tDisplayUnits units) => ConvertUnitsStringToValue(text, units);

        public static uint GetTextBoxNoOfPlaces(_tDisplayUnits units) => (uint)GetUnitsDecimalPlaces(units);

        public static uint GetTextBoxEditNoOfPlaces(_tDisplayUnits units) => (uint)GetUnitsDecimalPlaces(units);

        public static bool GetTextBoxNegativesAllowed(_tDisplayUnits units) => GetUnitsAllowNegative(units);

        // Raw sender output per display unit by analogue mode: 1, 2, 19 tenths, 18 tens, others thousandths.
        internal static double SenderScale(byte mode)
        {
            return mode == 1 || mode == 2 || mode == 19 ? 10.0 : mode == 18 ? 0.1 : 1000.0;
        }

        // The typed sender output, held to 0..max, as the raw 16-bit value.
        public static ushort ConvertSenderOutputToRawData(TextBox box, byte mode, float max)
        {
            double value = Math.Max(0.0, Math.Min((double)max, (double)ParseNumber(box.Text)));
            return (ushort)Math.Min(ushort.MaxValue, Math.Round(value * SenderScale(mode), MidpointRounding.AwayFromZero));
        }

        public static ushort TextBoxSenderOutputStringToRawValue(TextBox box, byte mode, float max) => ConvertSenderOutputToRawData(box, mode, max);

        // The largest sender output a mode can store (its raw value is 16 bits); the same for every module type.
        public static float GetMaxResistance(tModuleType moduleType, byte mode)
        {
            return (float)(ushort.MaxValue / SenderScale(mode));
        }

        public static float getMaxResistance(tModuleType moduleType, byte mode) => GetMaxResistance(moduleType, mode);

        // A channel address holds the module's dipswitch in bits 8-15 and the channel in bits 0-7.
        public static byte ExtractChannelNumber(uint address) => (byte)(address >> 8);

        public static byte ExtractBitPosition(uint address) => (byte)address;

        // Output addresses of the current format need no conversion: 0 tells the caller to keep the field.
        public static uint ConvertOutputModuleAddressAndChannel(uint address) => 0u;

        public static uint ConvertOutputModuleLevel(uint address) => 0u;

        // A cluster entry keeps its instance in the low byte.
        public static uint ApplyClusterInstance(uint entry, byte instance) => (entry & 0xFFFFFF00u) | instance;
    }
}
