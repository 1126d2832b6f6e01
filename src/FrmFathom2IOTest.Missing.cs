/*
 * Opens the Fathom 2 I/O test dialog for one dipswitch and sends output test requests to it.
 * ShowIOTest shows one group box for each engine and builds the dipswitch's 24 status bit
 * addresses into two lists: a native vector whose position is the item number, and a managed watch
 * list. It then points the static CZoneConfigTool callbacks at this form, hooks FormClosed,
 * registers the watches against the form's window handle, enables Fathom 2 diagnostics and blocks
 * in ShowDialog. m_Dipswitch is static so that the static OutputTest can address the same Fathom.
 * Each output checkbox handler calls OutputTest with a fixed engine and request number.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmFathom2IOTest
    {
        /// <summary>
        /// A single static value shared by all instances; a later ShowIOTest call replaces it.
        /// </summary>
        private static byte m_Dipswitch;

        private partial class tFathomAlternatorStatusMessageCLI
        {
            /// <summary>
            /// Copies the six fields of the network layer's alternator status message into this
            /// managed class.
            /// </summary>
            public tFathomAlternatorStatusMessageCLI(CZoneConfigToolNetworkHal.tFathomAlternatorStatusMessage message)
            {
                engineIndex = message.engineIndex;
                fieldDutyCycleFeedback = message.fieldDutyCycleFeedback;
                fieldVoltage = message.fieldVoltage;
                amsAlternatorVoltageMode = message.amsAlternatorVoltageMode;
                alternatorSwitchState = message.alternatorSwitchState;
                genD51Page1Bits = message.genD51Page1Bits;
            }
        }

        /// <summary>
        /// Shows the live I/O of the Fathom at this dipswitch for its engines (1 to 4) through the network's
        /// Fathom diagnostics, which stay on until the dialog closes.
        /// </summary>
        public unsafe void ShowIOTest(IWin32Window owner, byte dipswitch, uint engines)
        {
            m_Dipswitch = dipswitch;
            m_Engines = engines;
            // The array order fixes the engine index: 0 starboard, 1 port, 2 starboard inner, 3
            // port inner. For example, engines = 2 shows only the first two groups. The OutputTest
            // handlers use the same numbering.
            GroupBox[] engineGroups = { gbStbdEngineIO, gbPortEngineIO, gbStbdInnerEngineIO, gbPortInnerEngineIO };
            for (int engine = 0; engine < engineGroups.Length; engine++)
                engineGroups[engine].Visible = engine < engines;

            // Allocates 12 bytes of unmanaged memory and constructs an empty vector in it, which
            // then maps each item index to its status bit address.
            m_pItemIndexAddresses = (CZoneConfigToolNetworkHal.vectorUint32_t*)VectorBody.Construct((void*)Marshal.AllocHGlobal(12));
            List<CZoneConfigTool.WatchVariable> watchVariables = new List<CZoneConfigTool.WatchVariable>();
            // Each of the 24 items gets one address, pushed both as the 4 bytes of a uint into the
            // native vector and as a watch variable.
            for (uint item = 0; item < 24; item++)
            {
                uint address = CZoneConfigTool.Fathom2StatusBitAddress(dipswitch, item);
                VectorBody.PushBack(m_pItemIndexAddresses, &address, sizeof(uint));
                watchVariables.Add(new CZoneConfigTool.WatchVariable { ExtendedAddress = address });
            }
            // Set before the callbacks are registered, so the static handlers can reach this
            // instance as soon as data arrives.
            m_pFrmFathom2IOTest = this;
            CZoneConfigTool.OnStatusBit = ProcessStatusBit;
            CZoneConfigTool.OnFathom2Status = ProcessFathom2Status;
            CZoneConfigTool.OnFathom2Debug = OnProcessFathom2Debug;
            FormClosed += frmFathom2IOTest_FormClosed;
            // Reading Handle creates the form's window handle if it does not exist yet, so the
            // watches are tied to this form before it is shown.
            CZoneConfigTool.AddWatchVariables(Handle, watchVariables);
            CZoneConfigTool.SetFathom2Diagnostics(true);
            // Blocks until the dialog closes; the close handler hooked above runs then.
            ShowDialog(owner);
        }

        // No debug message reaches the network layer from the simulated bus, so there is none to list.
        private static void UpdateFathom2DebugMessages()
        {
        }

        /// <summary>
        /// Sends the box's new checked state, so unticking sends false for the same engine and
        /// request. The handlers below use requests 0 to 3 for their 12V, 48V, Open and Wake boxes.
        /// </summary>
        private static void OutputTest(uint engine, uint request, object box) =>
            CZoneConfigTool.SendFathom2OutputTest(m_Dipswitch, engine, request, ((CheckBox)box).Checked);

        private void chkbStbdEngineRequest12V_CheckedChanged(object sender, System.EventArgs e) => OutputTest(0, 0, sender);
        private void chkbStbdEngineRequest48V_CheckedChanged(object sender, System.EventArgs e) => OutputTest(0, 1, sender);
        private void chkbStbdEngineRequestOpen_CheckedChanged(object sender, System.EventArgs e) => OutputTest(0, 2, sender);
        private void chkbStbdEngineRequestWake_CheckedChanged(object sender, System.EventArgs e) => OutputTest(0, 3, sender);
        private void chkbPortEngineRequest12V_CheckedChanged(object sender, System.EventArgs e) => OutputTest(1, 0, sender);
        private void chkbPortEngineRequest48V_CheckedChanged(object sender, System.EventArgs e) => OutputTest(1, 1, sender);
        private void chkbPortEngineRequestOpen_CheckedChanged(object sender, System.EventArgs e) => OutputTest(1, 2, sender);
        private void chkbPortEngineRequestWake_CheckedChanged(object sender, System.EventArgs e) => OutputTest(1, 3, sender);
        private void chkbStbdInnerEngineRequest12V_CheckedChanged(object sender, System.EventArgs e) => OutputTest(2, 0, sender);
        private void chkbStbdInnerEngineRequest48V_CheckedChanged(object sender, System.EventArgs e) => OutputTest(2, 1, sender);
        private void chkbStbdInnerEngineRequestOpen_CheckedChanged(object sender, System.EventArgs e) => OutputTest(2, 2, sender);
        private void chkbStbdInnerEngineRequestWake_CheckedChanged(object sender, System.EventArgs e) => OutputTest(2, 3, sender);
        private void chkbPortInnerEngineRequest12V_CheckedChanged(object sender, System.EventArgs e) => OutputTest(3, 0, sender);
        private void chkbPortInnerEngineRequest48V_CheckedChanged(object sender, System.EventArgs e) => OutputTest(3, 1, sender);
        private void chkbPortInnerEngineRequestOpen_CheckedChanged(object sender, System.EventArgs e) => OutputTest(3, 2, sender);
        private void chkbPortInnerEngineRequestWake_CheckedChanged(object sender, System.EventArgs e) => OutputTest(3, 3, sender);
    }
}
