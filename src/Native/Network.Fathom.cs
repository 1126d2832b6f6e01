// Fathom diagnostics through the network layer (frmFathom2IOTest): the messages the interface passes up
// and the switches the dialog turns. The simulated bus holds no Fathom controller, so no Fathom status,
// alternator status or debug message arrives; the status bits and the output test work on the channels
// of the module at the Fathom's dipswitch.
using System;
using System.Collections.Generic;
using System.Linq;
using BeldaNo;
using System.Runtime.InteropServices;
using std;

public static unsafe class CZoneConfigToolNetworkHal
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct vectorUint32_t
    {
        private VectorBody body;
        public uint* at(uint index) { fixed (vectorUint32_t* self = &this) return (uint*)VectorBody.At(self, index, sizeof(uint)); }
        public uint size() => (uint)body.count;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct vectorHardwareConfigurationIds_t
    {
        private VectorBody body;
        public uint* at(uint index) { fixed (vectorHardwareConfigurationIds_t* self = &this) return (uint*)VectorBody.At(self, index, sizeof(uint)); }
        public uint size() => (uint)body.count;
    }

    public struct tFathomAlternatorStatusMessage
    {
        public byte engineIndex;
        public byte fieldDutyCycleFeedback;
        public ushort fieldVoltage;
        public byte amsAlternatorVoltageMode;
        public byte alternatorSwitchState;
        public byte genD51Page1Bits;
    }

    public struct tFathomDebugMessage
    {
        public byte dipswitch;
        public fixed sbyte message[64];
    }
}

public static class CZoneConfigTool
{
    public delegate void tFathom2StatusDelegate(byte mainStatus, byte statusOutputState, byte stbdEngineState, byte stbdAMSState, byte portEngineState, byte portAMSState, byte stbdInnerEngineState, byte stbdInnerAMSState, byte portInnerEngineState, byte portInnerAMSState);
    public delegate void tFathom2DebugDelegate();

    public static tFathom2StatusDelegate OnFathom2Status;
    public static tFathom2DebugDelegate OnFathom2Debug;

    // A status bit a window watches, by its extended address.
    public sealed class WatchVariable
    {
        public uint ExtendedAddress;
    }

    static readonly Dictionary<IntPtr, List<WatchVariable>> watchVariables = new Dictionary<IntPtr, List<WatchVariable>>();

    public static bool Fathom2Diagnostics { get; private set; }

    public static void AddWatchVariables(IntPtr owner, List<WatchVariable> variables)
    {
        if (!watchVariables.ContainsKey(owner))
            watchVariables[owner] = new List<WatchVariable>();
        watchVariables[owner].AddRange(variables);
    }

    // Stops every watch the window holds and hands them back in variables.
    public static void RemoveWatchVariables(IntPtr owner, ref List<WatchVariable> variables)
    {
        if (watchVariables.TryGetValue(owner, out List<WatchVariable> watched))
            variables.AddRange(watched);
        watchVariables.Remove(owner);
    }

    public delegate void tFathom2StatusBitDelegate(uint statusBitExtendedAddress, bool state);

    public static tFathom2StatusBitDelegate OnStatusBit;

    static System.Windows.Forms.Timer diagnosticsPoll;
    static readonly Dictionary<uint, bool> statusBits = new Dictionary<uint, bool>();

    // While diagnostics are on, each watched status bit is reported once and then whenever it changes.
    public static void SetFathom2Diagnostics(bool on)
    {
        Fathom2Diagnostics = on;
        diagnosticsPoll?.Dispose();
        diagnosticsPoll = null;
        statusBits.Clear();
        if (!on)
            return;
        diagnosticsPoll = new System.Windows.Forms.Timer { Interval = 200 };
        diagnosticsPoll.Tick += (s, e) => ReportStatusBits();
        diagnosticsPoll.Start();
    }

    // Status bit (item) i of the Fathom at a dipswitch is channel i + 1 of that module: per engine (Stbd,
    // Port, Stbd Inner, Port Inner) Key ACC in, Key ON/Wake in, wake relay out, AMS 12V and 48V request
    // outs, then one output-test lockout per engine.
    public static uint Fathom2StatusBitAddress(byte dipswitch, uint item) => (uint)(dipswitch << 8) | (item + 1);

    static void ReportStatusBits()
    {
        foreach (WatchVariable variable in watchVariables.Values.SelectMany(v => v).ToList())
        {
            bool state = Module1.NetworkInterface != null && Module1.NetworkInterface.InputCounts((ushort)variable.ExtendedAddress) > 0;
            if (statusBits.TryGetValue(variable.ExtendedAddress, out bool last) && last == state)
                continue;
            statusBits[variable.ExtendedAddress] = state;
            OnStatusBit?.Invoke(variable.ExtendedAddress, state);
        }
    }

    // The output test of an engine (0..3): an AMS request (0 = 12V, 1 = 48V, 2 = open) sets its two request
    // outputs (both off = 12V, the 12V output alone = open, both = 48V); 3 switches its wake relay.
    public static void SendFathom2OutputTest(byte dipswitch, uint engine, uint request, bool on)
    {
        if (request == 3)
        {
            DriveOutput(dipswitch, 5 * engine + 2, on);
            return;
        }
        DriveOutput(dipswitch, 5 * engine + 3, on && request != 0);
        DriveOutput(dipswitch, 5 * engine + 4, on && request == 1);
    }

    static void DriveOutput(byte dipswitch, uint item, bool on)
    {
        ushort output = (ushort)Fathom2StatusBitAddress(dipswitch, item);
        Module1.NetworkInterface?.SetCircuit(output, on, new Dictionary<ushort, byte> { [output] = 100 });
    }
}
