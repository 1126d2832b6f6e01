// Generators in the one configuration. A genset (+656) also holds the settings of the generator control
// that frmGeneratorControl edits through the older API's tCZoneGeneratorConfig (a view of the genset, listed
// by frmMain.m_API.m_Generators), and the enable channel frmAutoGeneratorControl edits. The lists the
// generator dialogs offer (circuits, logic) are built here once.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public unsafe partial struct tGensetConfig
    {
        [FieldOffset(48)] public ushort m_Gen1StartCircuit;
        [FieldOffset(50)] public ushort m_Gen1StopCircuit;
        [FieldOffset(52)] public ushort m_Gen2StartCircuit;
        [FieldOffset(54)] public ushort m_Gen2StopCircuit;
        [FieldOffset(56)] public int m_Gen1RunLogic;
        [FieldOffset(60)] public int m_Gen1LockoutLogic;
        [FieldOffset(64)] public int m_Gen2RunLogic;
        [FieldOffset(68)] public int m_Gen2LockoutLogic;
        [FieldOffset(72)] public uint m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin;
        [FieldOffset(76)] public uint m_Gen1GearingAndStartupFailOverloadGearingInSec;
        [FieldOffset(80)] public uint m_Gen1OverloadLoadSplitterSplitterGearingInSec;
        [FieldOffset(84)] public uint m_Gen1MinOffTimeMinimumTimeBeforeSwappingInMin;
        [FieldOffset(88)] public uint m_Gen2GearingAndStartupFailOverloadGearingInSec;
        [FieldOffset(92)] public uint m_Gen2OverloadLoadSplitterSplitterGearingInSec;
        [FieldOffset(96)] public uint m_Flags;
        [FieldOffset(100)] public byte m_DeviceInstance; // the ACMI module (its dipswitch)
        [FieldOffset(101)] public fixed byte m_Contactor[2]; // the contactors' channels on it
    }

    // The same genset as the automatic generator control list reads it.
    public unsafe partial struct tAutoGeneratorControllerConfig
    {
        [FieldOffset(0)] public fixed sbyte name[33];
        [FieldOffset(34)] public byte dipswitch;
        [FieldOffset(44)] public byte enableChannel; // 0 = the module's own Gen 1/Gen 2 channels
    }

    // The older API's generator: a view of one genset, equal to another view of the same genset.
    public sealed unsafe class tCZoneGeneratorConfig
    {
        public readonly tGensetConfig* Record;

        public tCZoneGeneratorConfig(tGensetConfig* genset) { Record = genset; }

        public ushort m_Gen1StartCircuit { get => Record->m_Gen1StartCircuit; set => Record->m_Gen1StartCircuit = value; }
        public ushort m_Gen1StopCircuit { get => Record->m_Gen1StopCircuit; set => Record->m_Gen1StopCircuit = value; }
        public ushort m_Gen2StartCircuit { get => Record->m_Gen2StartCircuit; set => Record->m_Gen2StartCircuit = value; }
        public ushort m_Gen2StopCircuit { get => Record->m_Gen2StopCircuit; set => Record->m_Gen2StopCircuit = value; }
        public int m_Gen1RunLogic { get => Record->m_Gen1RunLogic; set => Record->m_Gen1RunLogic = value; }
        public int m_Gen1LockoutLogic { get => Record->m_Gen1LockoutLogic; set => Record->m_Gen1LockoutLogic = value; }
        public int m_Gen2RunLogic { get => Record->m_Gen2RunLogic; set => Record->m_Gen2RunLogic = value; }
        public int m_Gen2LockoutLogic { get => Record->m_Gen2LockoutLogic; set => Record->m_Gen2LockoutLogic = value; }
        public uint m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin { get => Record->m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin; set => Record->m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin = value; }
        public uint m_Gen1GearingAndStartupFailOverloadGearingInSec { get => Record->m_Gen1GearingAndStartupFailOverloadGearingInSec; set => Record->m_Gen1GearingAndStartupFailOverloadGearingInSec = value; }
        public uint m_Gen1OverloadLoadSplitterSplitterGearingInSec { get => Record->m_Gen1OverloadLoadSplitterSplitterGearingInSec; set => Record->m_Gen1OverloadLoadSplitterSplitterGearingInSec = value; }
        public uint m_Gen1MinOffTimeMinimumTimeBeforeSwappingInMin { get => Record->m_Gen1MinOffTimeMinimumTimeBeforeSwappingInMin; set => Record->m_Gen1MinOffTimeMinimumTimeBeforeSwappingInMin = value; }
        public uint m_Gen2GearingAndStartupFailOverloadGearingInSec { get => Record->m_Gen2GearingAndStartupFailOverloadGearingInSec; set => Record->m_Gen2GearingAndStartupFailOverloadGearingInSec = value; }
        public uint m_Gen2OverloadLoadSplitterSplitterGearingInSec { get => Record->m_Gen2OverloadLoadSplitterSplitterGearingInSec; set => Record->m_Gen2OverloadLoadSplitterSplitterGearingInSec = value; }
        public uint m_Flags { get => Record->m_Flags; set => Record->m_Flags = value; }
        public byte m_DeviceInstance { get => Record->m_DeviceInstance; set => Record->m_DeviceInstance = value; }
        public byte[] m_Contactor => new[] { Record->m_Contactor[0], Record->m_Contactor[1] };

        // The 33 name bytes as characters, NUL-padded.
        public char[] m_Name
        {
            get
            {
                char[] name = new char[33];
                for (int i = 0; i < 33; i++)
                    name[i] = (char)(byte)Record->m_description[i];
                return name;
            }
        }

        public static bool operator ==(tCZoneGeneratorConfig a, tCZoneGeneratorConfig b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(tCZoneGeneratorConfig a, tCZoneGeneratorConfig b) => !(a == b);
        public override bool Equals(object o) => o is tCZoneGeneratorConfig other && other.Record == Record;
        public override int GetHashCode() => ((IntPtr)Record).GetHashCode();
    }

    public sealed unsafe partial class ConfigurationApi
    {
        public readonly GeneratorList m_Generators = new GeneratorList();

        // Every genset of the configuration.
        public sealed class GeneratorList
        {
            public int Count => (int)Module1.pcu(Module1.coo->m_Generators);
            public tCZoneGeneratorConfig this[int i] => new tCZoneGeneratorConfig(Module1.pct(Module1.coo->m_Generators, (uint)i));
        }
    }

    public unsafe partial class Module1
    {
        // The circuits a generator dialog offers: "None" (0xFFFF) first, then every circuit.
        public static List<ushort> CircuitChoices()
        {
            List<ushort> ids = new List<ushort> { 0xFFFF };
            for (uint i = 0; i < CircuitCount(); i++)
                ids.Add(CircuitAt(i)->id);
            return ids;
        }

        // Lists those circuits by name in a combo box and selects this id ("None" when it is not there).
        public static void FillCircuitCombo(ComboBox combo, List<ushort> ids, ushort selected)
        {
            combo.Items.Clear();
            foreach (ushort id in ids)
                combo.Items.Add(id == 0xFFFF ? "None" : FindCircuit(id)->getName());
            combo.SelectedIndex = Math.Max(0, ids.IndexOf(selected));
        }

        public static void AssignCircuitIds(vh* v, List<ushort> ids)
        {
            VectorBody.Clear(v);
            foreach (ushort id in ids)
            {
                ushort copy = id;
                VectorBody.PushBack(v, &copy, 2);
            }
        }

        // The logic a generator can follow: every channel of every module (its address at +72).
        public static void AvailableLogic(sc* logic)
        {
            VectorBody.Clear(logic);
            for (uint m = 0; m < ModuleCount(); m++)
            {
                sc* channels = &ModuleAt(m)->channels;
                for (uint c = 0; c < VectorBody.Size(channels); c++)
                    VectorBody.PushBack(logic, VectorBody.At(channels, c, sc.ElementSize), sc.ElementSize);
            }
        }

        // Lists that logic by name in a combo box and selects the entry with this address (none when absent).
        public static void FillLogicCombo(ComboBox combo, sc* logic, ushort selected)
        {
            combo.Items.Clear();
            combo.SelectedIndex = -1;
            for (uint i = 0; i < VectorBody.Size(logic); i++)
            {
                t_available_output* channel = (t_available_output*)VectorBody.At(logic, i, sc.ElementSize);
                combo.Items.Add(ReadChars(channel->name, 32u));
                if (selected != 0 && channel->logicAddress == selected)
                    combo.SelectedIndex = (int)i;
            }
        }
    }
}
