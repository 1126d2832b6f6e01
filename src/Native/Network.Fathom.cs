// Fathom diagnostics through the network layer (frmFathom2IOTest): the messages the interface passes up
// and the switches the dialog turns. The simulated bus holds no Fathom controller, so no status arrives.
using System;
using System.Collections.Generic;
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

    public static void SetFathom2Diagnostics(bool on) => Fathom2Diagnostics = on;
}
