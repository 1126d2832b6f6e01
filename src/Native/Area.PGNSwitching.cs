// PGN switching: the rest of the PGN switch record, the table of NMEA 2000 PGNs a switch can watch
// (tPGNSwitchingConfiguration, one _tPGNField per PGN, instance, field and list value) and the
// conversion of a field's raw value to the units the user selected.
using System;
using System.Runtime.InteropServices;
using std;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct NativeString { private VectorBody body; } // chars
}

namespace BeldaNo
{
    // The switch's PGN: a known PGN's instances and switch fields, or a custom PGN's fields.
    public unsafe partial struct tJalneLorPGNSwitchConfig
    {
        [FieldOffset(48)] public byte instance1;
        [FieldOffset(49)] public byte instance2;
        [FieldOffset(50)] public byte instance3;
        [FieldOffset(51)] public byte field1; // position among the PGN's switch fields
        [FieldOffset(52)] public byte field2; // 0 = none, else position + 1
        [FieldOffset(53)] public byte sourceAddress; // custom PGN: 0 = any, else address + 1
        [FieldOffset(56)] public uint on1; // raw thresholds (a list field's value in on1/on2)
        [FieldOffset(60)] public uint off1;
        [FieldOffset(64)] public uint on2;
        [FieldOffset(68)] public uint off2;
        [FieldOffset(72)] public uint hysteresis;
        [FieldOffset(80)] public tCZoneCustomPGNSwitchFieldConfig customSwitchField;
        [FieldOffset(128)] public CustomPGNFieldConfigVector customMatchFields; // tCZoneCustomPGNSwitchFieldConfig

        // options: bits 0-1 switch type, bit 2 enabled on power-up, bits 4-6 alarm severity,
        // bit 7 custom PGN, bit 8 single frame.
        public const int OptionDefaultEnabled = 1 << 2, OptionCustom = 1 << 7, OptionSingleFrame = 1 << 8;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tPGNSwitchingConfiguration { private VectorBody body; } // _tPGNField entries

    public unsafe partial struct _tPGNField
    {
        [FieldOffset(0)] public fixed sbyte name[24];
        [FieldOffset(24)] public uint pgn;
        [FieldOffset(28)] public ushort bitOffset; // a list value: its raw value
        [FieldOffset(30)] public byte bitWidth;
        [FieldOffset(31)] public byte kind; // a tFieldDataType
        [FieldOffset(32)] public float resolution;
        [FieldOffset(36)] public float offset;
        [FieldOffset(40)] public fixed sbyte units[4]; // fixed units (unitType -1)
    }

    public unsafe partial class Module1
    {
        // A switch index (dipswitch << 8 | channel) is taken when a PGN or time-of-day switch other
        // than the one being edited holds it.
        public static bool IsSwitchIndexUsed(uint switchIndex, void* except)
        {
            for (uint i = 0; i < VectorBody.Size(&coo->m_PGNSwitches); i++)
                if (PGNSwitchVectorAt(&coo->m_PGNSwitches, i) != except && PGNSwitchVectorAt(&coo->m_PGNSwitches, i)->m_DipswitchChannel == switchIndex)
                    return true;
            for (uint i = 0; i < VectorBody.Size(&coo->m_TODSwitchConfigs); i++)
                if (TODSwitchVectorAt(&coo->m_TODSwitchConfigs, i) != except && TODSwitchVectorAt(&coo->m_TODSwitchConfigs, i)->m_DipswitchChannel == switchIndex)
                    return true;
            return false;
        }
    }

    public static unsafe partial class NativeInterop
    {
        public const int PGNFieldSize = 48;

        public static tCZoneCustomPGNSwitchFieldConfig* CustomPGNFieldAt(CustomPGNFieldConfigVector* v, uint i) => (tCZoneCustomPGNSwitchFieldConfig*)VectorBody.At(v, i, sizeof(tCZoneCustomPGNSwitchFieldConfig));

        public static bool SupportsDefaultEnabled(tModuleType type) => type == tModuleType.VirtualSwitchModule || type == tModuleType.hsSwitchModule || type == tModuleType.hsSCIModule;

        public static string GetString(NativeString* s) => Module1.ReadChars((sbyte*)((VectorBody*)s)->first, VectorBody.Size(s));

        public static void SetString(NativeString* s, string text)
        {
            VectorBody.Clear(s);
            foreach (char c in text)
            {
                sbyte b = (sbyte)(c <= 255 ? c : '?');
                VectorBody.PushBack(s, &b, 1);
            }
        }

        // Display units per unit type and selected unit: factor, addend (not applied to a
        // hysteresis) and text. Temperature is held in Celsius, pressure in mbar, capacity in litres.
        private static readonly object[][] s_Units =
        {
            new object[] { tUnitConversion.eUnitTypes.UTemperature, 0u, 1f, 0f, "\u00b0C" },
            new object[] { tUnitConversion.eUnitTypes.UTemperature, 1u, 1.8f, 32f, "\u00b0F" },
            new object[] { tUnitConversion.eUnitTypes.UPressure, 0u, 0.02953f, 0f, "inHg" },
            new object[] { tUnitConversion.eUnitTypes.UPressure, 1u, 1f, 0f, "mbar" },
            new object[] { tUnitConversion.eUnitTypes.UPressure, 2u, 0.1f, 0f, "kPa" },
            new object[] { tUnitConversion.eUnitTypes.UPressure, 3u, 0.0145038f, 0f, "psi" },
            new object[] { tUnitConversion.eUnitTypes.UPressure, 4u, 1f, 0f, "hPa" },
            new object[] { tUnitConversion.eUnitTypes.UCapacity, 0u, 1f, 0f, "L" },
            new object[] { tUnitConversion.eUnitTypes.UCapacity, 1u, 0.264172f, 0f, "gal" },
        };

        private static object[] Units(_tPGNField* field, uint unit)
        {
            foreach (object[] row in s_Units)
                if ((int)(tUnitConversion.eUnitTypes)row[0] == field->unitType && (uint)row[1] == unit)
                    return row;
            return new object[] { null, unit, 1f, 0f, Module1.ReadChars(field->units, 4u) };
        }

        public static float ConvertRawToDisplay(float raw, _tPGNField* field, uint unit, NativeString* unitsString, bool hysteresis)
        {
            object[] units = Units(field, unit);
            if (unitsString != null)
                SetString(unitsString, (string)units[4]);
            float value = raw * field->resolution + (hysteresis ? 0f : field->offset);
            return value * (float)units[2] + (hysteresis ? 0f : (float)units[3]);
        }

        public static float ConvertRawToDisplay(float raw, _tPGNField* field, uint unit, bool hysteresis) => ConvertRawToDisplay(raw, field, unit, null, hysteresis);

        public static uint ConvertDisplayToRaw(float display, _tPGNField* field, uint unit, bool hysteresis)
        {
            object[] units = Units(field, unit);
            float value = (display - (hysteresis ? 0f : (float)units[3])) / (float)units[2] - (hysteresis ? 0f : field->offset);
            return (uint)(int)Math.Round(value / field->resolution);
        }

        public static uint PGNFieldCount(tPGNSwitchingConfiguration* table) => VectorBody.Size(table);

        public static _tPGNField* PGNFieldAt(tPGNSwitchingConfiguration* table, uint i) => (_tPGNField*)VectorBody.At(table, i, PGNFieldSize);

        private static tPGNSwitchingConfiguration* s_PGNSwitching;

        // The PGNs a switch can watch; each is followed by its instance fields, its switch fields
        // and, after a list field, the list's values.
        public static tPGNSwitchingConfiguration* GetPGNSwitchingConfiguration()
        {
            if (s_PGNSwitching != null)
                return s_PGNSwitching;
            s_PGNSwitching = (tPGNSwitchingConfiguration*)VectorBody.Construct(Module1.@new(12u));
            Pgn(127501, "Binary Switch Bank");
            Field(tFieldDataType.Instance, "Instance", 0, 8);
            for (int n = 1; n <= 4; n++)
            {
                Field(tFieldDataType.List, "Indicator " + n, (ushort)(6 + 2 * n), 2);
                ListValues("Off", "On", "Error", "Unavailable");
            }
            Pgn(127505, "Fluid Level");
            Field(tFieldDataType.Instance, "Instance", 0, 4);
            Field(tFieldDataType.Instance, "Fluid Type", 4, 4);
            Field(tFieldDataType.Signed, "Level", 8, 16, 0.004f, 0f, -1, "%");
            Field(tFieldDataType.Number, "Capacity", 24, 32, 0.1f, 0f, (int)tUnitConversion.eUnitTypes.UCapacity);
            Pgn(127508, "Battery Status");
            Field(tFieldDataType.Instance, "Instance", 0, 8);
            Field(tFieldDataType.Signed, "Voltage", 8, 16, 0.01f, 0f, -1, "V");
            Field(tFieldDataType.Signed, "Current", 24, 16, 0.1f, 0f, -1, "A");
            Field(tFieldDataType.Number, "Temperature", 40, 16, 0.01f, -273.15f, (int)tUnitConversion.eUnitTypes.UTemperature);
            Pgn(130312, "Temperature");
            Field(tFieldDataType.Instance, "Instance", 8, 8);
            Field(tFieldDataType.Instance, "Source", 16, 8);
            Field(tFieldDataType.Number, "Actual Temperature", 24, 16, 0.01f, -273.15f, (int)tUnitConversion.eUnitTypes.UTemperature);
            Field(tFieldDataType.Number, "Set Temperature", 40, 16, 0.01f, -273.15f, (int)tUnitConversion.eUnitTypes.UTemperature);
            Pgn(130314, "Actual Pressure");
            Field(tFieldDataType.Instance, "Instance", 8, 8);
            Field(tFieldDataType.Instance, "Source", 16, 8);
            Field(tFieldDataType.Signed, "Pressure", 24, 32, 0.001f, 0f, (int)tUnitConversion.eUnitTypes.UPressure);
            return s_PGNSwitching;
        }

        private static uint s_Pgn;

        private static void Pgn(uint pgn, string name)
        {
            s_Pgn = pgn;
            Field(tFieldDataType.Pgn, name, 0, 0);
        }

        private static void Field(tFieldDataType kind, string name, ushort bitOffset, byte bitWidth, float resolution = 1f, float offset = 0f, int unitType = -1, string units = "")
        {
            _tPGNField field = new _tPGNField { pgn = s_Pgn, bitOffset = bitOffset, bitWidth = bitWidth, kind = (byte)kind, resolution = resolution, offset = offset, unitType = unitType };
            Module1.WriteChars(name, field.name, 23u);
            Module1.WriteChars(units, field.units, 3u);
            VectorBody.PushBack(s_PGNSwitching, &field, PGNFieldSize);
        }

        private static void ListValues(params string[] names)
        {
            for (int v = 0; v < names.Length; v++)
                Field(tFieldDataType.ListValue, names[v], (ushort)v, 0);
        }
    }
}
