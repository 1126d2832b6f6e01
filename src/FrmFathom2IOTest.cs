/*
 * Shows a live diagnostic view of four engines (Stbd, Port, Stbd Inner, Port Inner) and their
 * alternators, and copies a fault log to the clipboard. Static handlers such as ProcessStatusBit,
 * ProcessFathom2Status and ProcessFathomAlternatorStatus reach the open form only through the
 * static m_pFrmFathom2IOTest. Each one posts its data with BeginInvoke to a matching On... method,
 * which updates labels on the UI thread. Status bits are matched by address against the unmanaged
 * vector m_pItemIndexAddresses, and the slot order in that vector decides which label or
 * output-test group changes. Text changes on each engine's 12V and 48V output labels recompute
 * that engine's AMS Request label. Dispose clears the static form reference, and both the
 * FormClosed handler and Dispose free the address vector when it is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace BeldaNo
{
    public partial class frmFathom2IOTest : Form
    {
        /// <summary>
        /// Single form instance that every static callback goes through. While it is null, or its
        /// window handle does not exist yet, all incoming status, bit and alternator data is
        /// dropped without error.
        /// </summary>
        private static frmFathom2IOTest m_pFrmFathom2IOTest = null;

        /// <summary>
        /// Parameterless delegate type for posting a debug update. It takes no data, so the
        /// receiving method must fetch the messages itself.
        /// </summary>
        private delegate void tCLIFathom2ProcessFathomDebugDelegate();
        /// <summary>
        /// Delegate type that takes the native alternator status message directly. The BeginInvoke
        /// path in this file uses the CLI variant below instead.
        /// </summary>
        private delegate void tFathom2ProcessFathomAlternatorStatusDelegate(CZoneConfigToolNetworkHal.tFathomAlternatorStatusMessage pMessage);
        /// <summary>
        /// Delegate type used with BeginInvoke for alternator status. It carries the managed
        /// tFathomAlternatorStatusMessageCLI, so the posted argument is an ordinary managed object
        /// rather than a native struct.
        /// </summary>
        private delegate void tFathom2ProcessFathomAlternatorStatusDelegateCLI(tFathomAlternatorStatusMessageCLI alternatorStatusMessage);

        private partial class tFathomAlternatorStatusMessageCLI
        {
            /// <summary>
            /// Selects which engine's alternator labels are updated. 1 = Stbd, 2 = Port, 3 = Stbd
            /// Inner, 4 = Port Inner; any other value is ignored by
            /// OnProcessFathomAlternatorStatus.
            /// </summary>
            public byte engineIndex;
            /// <summary>
            /// Shown as a whole-number percent; for example, 45 becomes "45%".
            /// </summary>
            public byte fieldDutyCycleFeedback;
            /// <summary>
            /// Millivolts. Values from 0xFFFA upward are shown as "Unknown"; otherwise the value is
            /// divided by 1000, so 13500 becomes "13.5V".
            /// </summary>
            public UInt16 fieldVoltage;
            /// <summary>
            /// 0 = Off, 1 = 12V, 2 = 48V; any other value is shown as "Unknown".
            /// </summary>
            public byte amsAlternatorVoltageMode;
            /// <summary>
            /// 0 = Mag, 1 = PMG, 2 = Charger; any other value is shown as "Unknown".
            /// </summary>
            public byte alternatorSwitchState;
            /// <summary>
            /// Printed as at least four lowercase hex digits; for example, 0x1A becomes "001a".
            /// </summary>
            public byte genD51Page1Bits;
        }

        /// <summary>
        /// Delegate type over a native debug-message pointer, so it must be declared unsafe.
        /// </summary>
        private unsafe delegate void tFathom2ProcessFathomDebugDelegate(CZoneConfigToolNetworkHal.tFathomDebugMessage* m_pFathomMsg);
        private tFathom2ProcessStatusBitDelegate m_Fathom2ProcessStatusBitDelegate;
        private tFathom2ProcessFathomStatusDelegate m_Fathom2ProcessFathomStatusDelegate;
        private tFathom2ProcessFathomDebugDelegate m_Fathom2ProcessFathomDebugDelegate;
        private tFathom2ProcessFathomAlternatorStatusDelegate m_Fathom2ProcessFathomAlternatorStatusDelegate;

        /// <summary>
        /// Signature of a status-bit update: the extended address identifies which input or output
        /// changed, and state is its new on/off value.
        /// </summary>
        private delegate void tFathom2ProcessStatusBitDelegate(UInt32 statusBitExtendedAddress, bool state);
        /// <summary>
        /// Signature of the overall status update. It carries the main state, the status output
        /// state, then an engine state and an AMS state for each of the four engines, in the order
        /// Stbd, Port, Stbd Inner, Port Inner.
        /// </summary>
        private delegate void tFathom2ProcessFathomStatusDelegate(byte mainStatus, byte statusOutputState, byte stbdEngineState, byte stbdAMSState, byte portEngineState, byte portAMSState, byte stbdInnerEngineState, byte stbdInnerAMSState, byte portInnerEngineState, byte portInnerAMSState);

        /// <summary>
        /// Unmanaged vector of status-bit addresses, indexed by fixed slots. Slots 0–4 belong to
        /// Stbd, 5–9 to Port, 10–14 to Stbd Inner and 15–19 to Port Inner. Within each engine the
        /// order is ACC in, Wake in, Wake relay out, AMS 12V out, AMS 48V out. Optional slots 20–23
        /// hold the override bits that gate each engine's Output Test group.
        /// </summary>
        private unsafe static CZoneConfigToolNetworkHal.vectorUint32_t* m_pItemIndexAddresses = null;

        private unsafe static CZoneConfigToolNetworkHal.vectorHardwareConfigurationIds_t* m_pCircuitIds = null;

        private static uint m_Engines;

        /// <summary>
        /// Exact strings written to the input/output state labels. The AMS request handlers compare
        /// against these with case-sensitive equality, so any other label text, including the
        /// designer's initial "ON", leads to "Unknown".
        /// </summary>
        private const string m_OnString = "On";
        private const string m_OffString = "Off";


        public frmFathom2IOTest()
        {
            // Builds a DateTime from a fixed tick count. The result is written to debug output and
            // then appended to the window title.
            DateTime pDate = new DateTime(636402843903638098);
            Debug.WriteLine(pDate);

            // Must run before Text is changed, because InitializeComponent assigns the base title
            // that the next line appends to.
            InitializeComponent();
            // Title becomes the designer text followed by " (v", the assembly trademark, the fixed
            // date, and ")".
            this.Text += " (v" + ProgramInfo.AssemblyTrademark + ", " + pDate + ")";
        }

        private unsafe void frmFathom2IOTest_FormClosed(object sender, FormClosedEventArgs pEventArgs)
        {
            // Detaches both status callbacks first, so the tool stops calling into this form while
            // it is being torn down.
            CZoneConfigTool.OnFathom2Status = null;
            CZoneConfigTool.OnFathom2Debug = null;

            // An empty list is passed along with this form's Handle to RemoveWatchVariables, so
            // the removal is keyed by the window handle.
            List<CZoneConfigTool.WatchVariable> pWatchVariables = new List<CZoneConfigTool.WatchVariable> { };

            CZoneConfigTool.RemoveWatchVariables(Handle, ref pWatchVariables);

            // The vector was allocated on the unmanaged heap, so it is released with FreeHGlobal.
            // Nulling the field afterwards makes OnProcessStatusBit skip its matching logic.
            if (m_pItemIndexAddresses != null)
            {
                Marshal.FreeHGlobal((IntPtr)m_pItemIndexAddresses);
                m_pItemIndexAddresses = null;
            }
            // Turns diagnostics mode off as the last step, after the callbacks and watch variables
            // have been removed.
            CZoneConfigTool.SetFathom2Diagnostics(false);
        }

        private unsafe void btnOk_Click(object sender, EventArgs pEventArgs)
        {
            // Setting DialogResult closes the form when it is shown modally, which leads on to
            // FormClosed.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// May be called from a thread other than the UI thread. It does no matching itself; it
        /// only queues the bit for OnProcessStatusBit on the UI thread.
        /// </summary>
        private static void ProcessStatusBit(UInt32 statusBitExtendedAddress, bool state)
        {
            if (m_pFrmFathom2IOTest != null)
            {
                if (m_pFrmFathom2IOTest.IsHandleCreated)
                {
                    // BeginInvoke needs a created window handle, which is why the check above
                    // exists. It returns at once, so the label update happens later on the UI
                    // thread.
                    m_pFrmFathom2IOTest.BeginInvoke(new tFathom2ProcessStatusBitDelegate(OnProcessStatusBit), new object[] { statusBitExtendedAddress, state });
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread and repeats the null and handle checks, because the form can be
        /// disposed between the post and its execution. The address is matched against every
        /// engine's five slots in turn. Example: if the address equals slot 8 and state is false,
        /// the Port AMS 12V label becomes "Off", and the TextChanged event recomputes the Port AMS
        /// request.
        /// </summary>
        private static unsafe void OnProcessStatusBit(UInt32 statusBitExtendedAddress, bool state)
        {
            if (m_pFrmFathom2IOTest != null)
            {
                if (m_pFrmFathom2IOTest.IsHandleCreated)
                {
                    // Slots 0–19 are read without further bounds checks, so at least 20 entries
                    // are required. With fewer, no label is touched.
                    if (m_pItemIndexAddresses != null && m_pItemIndexAddresses->size() >= 20)
                    {
                        // Stbd Engine
                        if (*m_pItemIndexAddresses->at(0U) == statusBitExtendedAddress)
                        {
                            // Stbd block: within one engine the checks form an else-if chain, so
                            // only the first matching slot of 0–4 is applied. The other engines'
                            // blocks still run, so an address stored in two engines' slots updates
                            // both.
                            if (state)
                            {
                                m_pFrmFathom2IOTest.lblStbdACCSignalInputState.Text = m_OnString;
                            }
                            else
                            {
                                m_pFrmFathom2IOTest.lblStbdACCSignalInputState.Text = m_OffString;
                            }
                        }
                        else
                        {
                            if (*m_pItemIndexAddresses->at(1U) == statusBitExtendedAddress)
                            {
                                if (state)
                                {
                                    m_pFrmFathom2IOTest.lblStbdWakeSignalInputState.Text = m_OnString;
                                }
                                else
                                {
                                    m_pFrmFathom2IOTest.lblStbdWakeSignalInputState.Text = m_OffString;
                                }
                            }
                            else
                            {
                                if (*m_pItemIndexAddresses->at(2U) == statusBitExtendedAddress)
                                {
                                    if (state)
                                    {
                                        m_pFrmFathom2IOTest.lblStbdWakeRelayOutputState.Text = m_OnString;
                                    }
                                    else
                                    {
                                        m_pFrmFathom2IOTest.lblStbdWakeRelayOutputState.Text = m_OffString;
                                    }
                                }
                                else
                                {
                                    if (*m_pItemIndexAddresses->at(3U) == statusBitExtendedAddress)
                                    {
                                        if (state)
                                        {
                                            m_pFrmFathom2IOTest.lblStbdAMS12VOutputState.Text = m_OnString;
                                        }
                                        else
                                        {
                                            m_pFrmFathom2IOTest.lblStbdAMS12VOutputState.Text = m_OffString;
                                        }
                                    }
                                    else
                                    {
                                        if (*m_pItemIndexAddresses->at(4U) == statusBitExtendedAddress)
                                        {
                                            if (state)
                                            {
                                                m_pFrmFathom2IOTest.lblStbdAMS48VOutputState.Text = m_OnString;
                                            }
                                            else
                                            {
                                                m_pFrmFathom2IOTest.lblStbdAMS48VOutputState.Text = m_OffString;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Port Engine
                        if (*m_pItemIndexAddresses->at(5U) == statusBitExtendedAddress)
                        {
                            // Port block, slots 5–9, in the same input/output order as the Stbd
                            // block.
                            if (state)
                            {
                                m_pFrmFathom2IOTest.lblPortACCSignalInputState.Text = m_OnString;
                            }
                            else
                            {
                                m_pFrmFathom2IOTest.lblPortACCSignalInputState.Text = m_OffString;
                            }
                        }
                        else
                        {
                            if (*m_pItemIndexAddresses->at(6U) == statusBitExtendedAddress)
                            {
                                if (state)
                                {
                                    m_pFrmFathom2IOTest.lblPortWakeSignalInputState.Text = m_OnString;
                                }
                                else
                                {
                                    m_pFrmFathom2IOTest.lblPortWakeSignalInputState.Text = m_OffString;
                                }
                            }
                            else
                            {
                                if (*m_pItemIndexAddresses->at(7U) == statusBitExtendedAddress)
                                {
                                    if (state)
                                    {
                                        m_pFrmFathom2IOTest.lblPortWakeRelayOutputState.Text = m_OnString;
                                    }
                                    else
                                    {
                                        m_pFrmFathom2IOTest.lblPortWakeRelayOutputState.Text = m_OffString;
                                    }
                                }
                                else
                                {
                                    if (*m_pItemIndexAddresses->at(8U) == statusBitExtendedAddress)
                                    {
                                        if (state)
                                        {
                                            m_pFrmFathom2IOTest.lblPortAMS12VOutputState.Text = m_OnString;
                                        }
                                        else
                                        {
                                            m_pFrmFathom2IOTest.lblPortAMS12VOutputState.Text = m_OffString;
                                        }
                                    }
                                    else
                                    {
                                        if (*m_pItemIndexAddresses->at(9U) == statusBitExtendedAddress)
                                        {
                                            if (state)
                                            {
                                                m_pFrmFathom2IOTest.lblPortAMS48VOutputState.Text = m_OnString;
                                            }
                                            else
                                            {
                                                m_pFrmFathom2IOTest.lblPortAMS48VOutputState.Text = m_OffString;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Stbd Inner Engine

                        if (*m_pItemIndexAddresses->at(10U) == statusBitExtendedAddress)
                        {
                            // Stbd Inner block, slots 10–14.
                            if (state)
                            {
                                m_pFrmFathom2IOTest.lblStbdInnerACCSignalInputState.Text = m_OnString;
                            }
                            else
                            {
                                m_pFrmFathom2IOTest.lblStbdInnerACCSignalInputState.Text = m_OffString;
                            }
                        }
                        else
                        {
                            if (*m_pItemIndexAddresses->at(11U) == statusBitExtendedAddress)
                            {
                                if (state)
                                {
                                    m_pFrmFathom2IOTest.lblStbdInnerWakeSignalInputState.Text = m_OnString;
                                }
                                else
                                {
                                    m_pFrmFathom2IOTest.lblStbdInnerWakeSignalInputState.Text = m_OffString;
                                }
                            }
                            else
                            {
                                if (*m_pItemIndexAddresses->at(12U) == statusBitExtendedAddress)
                                {
                                    if (state)
                                    {
                                        m_pFrmFathom2IOTest.lblStbdInnerWakeRelayOutputState.Text = m_OnString;
                                    }
                                    else
                                    {
                                        m_pFrmFathom2IOTest.lblStbdInnerWakeRelayOutputState.Text = m_OffString;
                                    }
                                }
                                else
                                {
                                    if (*m_pItemIndexAddresses->at(13U) == statusBitExtendedAddress)
                                    {
                                        if (state)
                                        {
                                            m_pFrmFathom2IOTest.lblStbdInnerAMS12VOutputState.Text = m_OnString;
                                        }
                                        else
                                        {
                                            m_pFrmFathom2IOTest.lblStbdInnerAMS12VOutputState.Text = m_OffString;
                                        }
                                    }
                                    else
                                    {
                                        if (*m_pItemIndexAddresses->at(14U) == statusBitExtendedAddress)
                                        {
                                            if (state)
                                            {
                                                m_pFrmFathom2IOTest.lblStbdInnerAMS48VOutputState.Text = m_OnString;
                                            }
                                            else
                                            {
                                                m_pFrmFathom2IOTest.lblStbdInnerAMS48VOutputState.Text = m_OffString;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Port Inner Engine
                        if (*m_pItemIndexAddresses->at(15U) == statusBitExtendedAddress)
                        {
                            // Port Inner block, slots 15–19. Its final else branch also carries
                            // the optional override checks for slots 20–23.
                            if (state)
                            {
                                m_pFrmFathom2IOTest.lblPortInnerACCSignalInputState.Text = m_OnString;
                            }
                            else
                            {
                                m_pFrmFathom2IOTest.lblPortInnerACCSignalInputState.Text = m_OffString;
                            }
                        }
                        else
                        {
                            if (*m_pItemIndexAddresses->at(16U) == statusBitExtendedAddress)
                            {
                                if (state)
                                {
                                    m_pFrmFathom2IOTest.lblPortInnerWakeSignalInputState.Text = m_OnString;
                                }
                                else
                                {
                                    m_pFrmFathom2IOTest.lblPortInnerWakeSignalInputState.Text = m_OffString;
                                }
                            }
                            else
                            {
                                if (*m_pItemIndexAddresses->at(17U) == statusBitExtendedAddress)
                                {
                                    if (state)
                                    {
                                        m_pFrmFathom2IOTest.lblPortInnerWakeRelayOutputState.Text = m_OnString;
                                    }
                                    else
                                    {
                                        m_pFrmFathom2IOTest.lblPortInnerWakeRelayOutputState.Text = m_OffString;
                                    }
                                }
                                else
                                {
                                    if (*m_pItemIndexAddresses->at(18U) == statusBitExtendedAddress)
                                    {
                                        if (state)
                                        {
                                            m_pFrmFathom2IOTest.lblPortInnerAMS12VOutputState.Text = m_OnString;
                                        }
                                        else
                                        {
                                            m_pFrmFathom2IOTest.lblPortInnerAMS12VOutputState.Text = m_OffString;
                                        }
                                    }
                                    else
                                    {
                                        if (*m_pItemIndexAddresses->at(19U) == statusBitExtendedAddress)
                                        {
                                            if (state)
                                            {
                                                m_pFrmFathom2IOTest.lblPortInnerAMS48VOutputState.Text = m_OnString;
                                            }
                                            else
                                            {
                                                m_pFrmFathom2IOTest.lblPortInnerAMS48VOutputState.Text = m_OffString;
                                            }
                                        }
                                        else
                                        {
                                            // Slots 20–23 are optional, so each read is guarded by
                                            // a size check; with exactly 20 entries these checks
                                            // are all false. They are reached only when the
                                            // address matched none of slots 15–19.
                                            if (m_pItemIndexAddresses->size() > 20 && *m_pItemIndexAddresses->at(20U) == statusBitExtendedAddress)
                                            {
                                                // An active (true) override bit disables the Stbd
                                                // Output Test group, and false enables it. The
                                                // designer starts every Output Test group disabled,
                                                // so a group stays locked until a false bit arrives.
                                                if (state == true)
                                                {
                                                    m_pFrmFathom2IOTest.gbOutputTestStbd.Enabled = false;
                                                }
                                                else
                                                {
                                                    m_pFrmFathom2IOTest.gbOutputTestStbd.Enabled = true;
                                                }
                                            }
                                            else
                                            {
                                                // Slot 21 gates the Port Output Test group in the
                                                // same inverted way.
                                                if (m_pItemIndexAddresses->size() > 21 && *m_pItemIndexAddresses->at(21U) == statusBitExtendedAddress)
                                                {
                                                    if (state == true)
                                                    {
                                                        m_pFrmFathom2IOTest.gbOutputTestPort.Enabled = false;
                                                    }
                                                    else
                                                    {
                                                        m_pFrmFathom2IOTest.gbOutputTestPort.Enabled = true;
                                                    }
                                                }
                                                else
                                                {
                                                    // Slot 22 gates the Stbd Inner Output Test group.
                                                    if (m_pItemIndexAddresses->size() > 22 && *m_pItemIndexAddresses->at(22U) == statusBitExtendedAddress)
                                                    {
                                                        if (state == true)
                                                        {
                                                            m_pFrmFathom2IOTest.gbOutputTestStbdInner.Enabled = false;
                                                        }
                                                        else
                                                        {
                                                            m_pFrmFathom2IOTest.gbOutputTestStbdInner.Enabled = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Slot 23 gates the Port Inner Output Test group.
                                                        if (m_pItemIndexAddresses->size() > 23 && *m_pItemIndexAddresses->at(23U) == statusBitExtendedAddress)
                                                        {
                                                            if (state == true)
                                                            {
                                                                m_pFrmFathom2IOTest.gbOutputTestPortInner.Enabled = false;
                                                            }
                                                            else
                                                            {
                                                                m_pFrmFathom2IOTest.gbOutputTestPortInner.Enabled = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Thread-side entry for the overall status. It boxes all ten bytes into an object array
        /// for BeginInvoke, in the same order as the parameter list of OnProcessFathom2Status.
        /// </summary>
        private static void ProcessFathom2Status(byte mainStatus, byte statusOutputState, byte stbdEngineState, byte stbdAMSState, byte portEngineState, byte portAMSState, byte stbdInnerEngineState, byte stbdInnerAMSState, byte portInnerEngineState, byte portInnerAMSState)
        {
            if(m_pFrmFathom2IOTest != null)
            {
                if (m_pFrmFathom2IOTest.IsHandleCreated)
                {
                    m_pFrmFathom2IOTest.BeginInvoke(new tFathom2ProcessFathomStatusDelegate(OnProcessFathom2Status), new object[] { mainStatus, statusOutputState, stbdEngineState, stbdAMSState, portEngineState, portAMSState, stbdInnerEngineState, stbdInnerAMSState, portInnerEngineState, portInnerAMSState });
                }
            }
        }

        /// <summary>
        /// Formats the status bytes into one text label for the main state and one for each engine.
        /// It must run on the UI thread because it writes control Text directly.
        /// </summary>
        private static unsafe void OnProcessFathom2Status(byte mainStatus, byte statusOutputState, byte stbdEngineState, byte stbdAMSState, byte portEngineState, byte portAMSState, byte stbdInnerEngineState, byte stbdInnerAMSState, byte portInnerEngineState, byte portInnerAMSState)
        {
            if(m_pFrmFathom2IOTest != null)
            {
                if (m_pFrmFathom2IOTest.IsHandleCreated)
                {
                    // mainStatus 0–5 maps to Normal, Open, 12V, 48V, Wake and Override; anything
                    // else is "Undefined". statusOutputState 0 is Off, 1 is 12V, and any other
                    // value is 48V. The raw mainStatus is then appended in hex. Example:
                    // mainStatus 3 and statusOutputState 1 give "48V, AMS Status Output 12V,
                    // State= 3".
                    m_pFrmFathom2IOTest.lblFathom2MainStateValue.Text = string.Format("{0}, {1}, State= {2:x}", mainStatus == 0 ? "Normal" : (mainStatus == 1 ? "Open" : (mainStatus == 2 ? "12V" : (mainStatus == 3 ? "48V" : (mainStatus == 4 ? "Wake" : (mainStatus == 5 ? "Override" : "Undefined"))))), statusOutputState == 0 ? "AMS Status Output Off" : (statusOutputState == 1 ? "AMS Status Output 12V" : "AMS Status Output 48V"), mainStatus);

                    // Engine state 0 reads Shutdown, 2 reads Crank, and everything else reads
                    // "State Other"; any non-zero AMS state reads Failure. The value after
                    // "Faults=" is the engine state byte in hex. Example: 2 and 1 give "Crank,
                    // Failure, Faults= 2".
                    m_pFrmFathom2IOTest.lblStbdEngineStateValue.Text = string.Format("{0}, {1}, Faults= {2:x}", stbdEngineState == 0 ? "Shutdown" : (stbdEngineState == 2 ? "Crank" : "State Other"), stbdAMSState == 0 ? "Normal" : "Failure", stbdEngineState);
                    m_pFrmFathom2IOTest.lblPortEngineStateValue.Text = string.Format("{0}, {1}, Faults= {2:x}", portEngineState == 0 ? "Shutdown" : (portEngineState == 2 ? "Crank" : "State Other"), portAMSState == 0 ? "Normal" : "Failure", portEngineState);

                    // The inner engines use the same mapping as the outer ones.
                    m_pFrmFathom2IOTest.lblStbdInnerEngineStateValue.Text = string.Format("{0}, {1}, Faults= {2:x}", stbdInnerEngineState == 0 ? "Shutdown" : (stbdInnerEngineState == 2 ? "Crank" : "State Other"), stbdInnerAMSState == 0 ? "Normal" : "Failure", stbdInnerEngineState);
                    m_pFrmFathom2IOTest.lblPortInnerEngineStateValue.Text = string.Format("{0}, {1}, Faults= {2:x}", portInnerEngineState == 0 ? "Shutdown" : (portInnerEngineState == 2 ? "Crank" : "State Other"), portInnerAMSState == 0 ? "Normal" : "Failure", portInnerEngineState);
                }
            }
        }

        private static void OnProcessFathom2Debug()
        {
            // All debug handling is delegated to UpdateFathom2DebugMessages, which receives no
            // arguments from here.
            UpdateFathom2DebugMessages();
        }

        /// <summary>
        /// Thread-side entry for alternator status. It builds the managed CLI message from the
        /// native one before posting, so the UI-thread handler never receives the native struct.
        /// </summary>
        private static void ProcessFathomAlternatorStatus(CZoneConfigToolNetworkHal.tFathomAlternatorStatusMessage pMessage)
        {
            if(m_pFrmFathom2IOTest != null)
            {
                if (m_pFrmFathom2IOTest.IsHandleCreated)
                {
                    tFathomAlternatorStatusMessageCLI alternatorStatusMessage = new tFathomAlternatorStatusMessageCLI(pMessage);
                    m_pFrmFathom2IOTest.BeginInvoke(new tFathom2ProcessFathomAlternatorStatusDelegateCLI(OnProcessFathomAlternatorStatus), new object[] { alternatorStatusMessage });
                }
            }
        }

        static private unsafe void tFathom2ProcessFathomDebug(CZoneConfigToolNetworkHal.tFathomDebugMessage* pMessage)
        {
            return;
        }


        /// <summary>
        /// Routes one alternator status message to the label set chosen by engineIndex. Each branch
        /// applies the same five conversions, so a change to one mapping has to be repeated in all
        /// four branches.
        /// </summary>
        static private void OnProcessFathomAlternatorStatus(tFathomAlternatorStatusMessageCLI alternatorStatusMessage)
        {
            if(m_pFrmFathom2IOTest != null)
            {
                if (m_pFrmFathom2IOTest.IsHandleCreated)
                {
                    // Update the GUI with the status message received
                    if (alternatorStatusMessage.engineIndex == 1)
                    {
                        m_pFrmFathom2IOTest.lblStbdAlternatorVoltageModeState.Text = alternatorStatusMessage.amsAlternatorVoltageMode == 0 ? "Off" : (alternatorStatusMessage.amsAlternatorVoltageMode == 1 ? "12V" : (alternatorStatusMessage.amsAlternatorVoltageMode == 2 ? "48V" : "Unknown"));
                        m_pFrmFathom2IOTest.lblStbdFieldDutyCycleState.Text = ((float)alternatorStatusMessage.fieldDutyCycleFeedback).ToString() + "%";
                        // Values of 0xFFFA and above are treated as not available and shown as
                        // "Unknown" instead of a voltage.
                        if (alternatorStatusMessage.fieldVoltage >= 0xFFFA)
                        {
                            m_pFrmFathom2IOTest.lblStbdFieldVoltageState.Text = "Unknown";
                        }
                        else
                        {
                            // Converts millivolts to volts through float division; for example,
                            // 12000 gives "12V".
                            m_pFrmFathom2IOTest.lblStbdFieldVoltageState.Text = ((float)alternatorStatusMessage.fieldVoltage / 1000f).ToString() + "V";
                        }
                        m_pFrmFathom2IOTest.lblStbdAlternatorSwitchStateState.Text = alternatorStatusMessage.alternatorSwitchState == 0 ? "Mag" : (alternatorStatusMessage.alternatorSwitchState == 1 ? "PMG" : (alternatorStatusMessage.alternatorSwitchState == 2 ? "Charger" : "Unknown"));
                        // The x4 format pads to four hex digits even though the field is a single
                        // byte.
                        m_pFrmFathom2IOTest.lblStbdAlternatorErrorBitsState.Text = string.Format("{0:x4}", alternatorStatusMessage.genD51Page1Bits);
                    }
                    else if (alternatorStatusMessage.engineIndex == 2)
                    {
                        // Port branch (engineIndex 2), with the same conversions as the Stbd
                        // branch.
                        m_pFrmFathom2IOTest.lblPortAlternatorVoltageModeState.Text = alternatorStatusMessage.amsAlternatorVoltageMode == 0 ? "Off" : (alternatorStatusMessage.amsAlternatorVoltageMode == 1 ? "12V" : (alternatorStatusMessage.amsAlternatorVoltageMode == 2 ? "48V" : "Unknown"));
                        m_pFrmFathom2IOTest.lblPortFieldDutyCycleState.Text = ((float)alternatorStatusMessage.fieldDutyCycleFeedback).ToString() + "%";
                        if (alternatorStatusMessage.fieldVoltage >= 0xFFFA)
                        {
                            m_pFrmFathom2IOTest.lblPortFieldVoltageState.Text = "Unknown";
                        }
                        else
                        {
                            m_pFrmFathom2IOTest.lblPortFieldVoltageState.Text = ((float)alternatorStatusMessage.fieldVoltage / 1000f).ToString() + "V";
                        }
                        m_pFrmFathom2IOTest.lblPortAlternatorSwitchStateState.Text = alternatorStatusMessage.alternatorSwitchState == 0 ? "Mag" : (alternatorStatusMessage.alternatorSwitchState == 1 ? "PMG" : (alternatorStatusMessage.alternatorSwitchState == 2 ? "Charger" : "Unknown"));
                        m_pFrmFathom2IOTest.lblPortAlternatorErrorBitsState.Text = string.Format("{0:x4}", alternatorStatusMessage.genD51Page1Bits);
                    }
                    else if (alternatorStatusMessage.engineIndex == 3)
                    {
                        // Stbd Inner branch (engineIndex 3).
                        m_pFrmFathom2IOTest.lblStbdInnerAlternatorVoltageModeState.Text = alternatorStatusMessage.amsAlternatorVoltageMode == 0 ? "Off" : (alternatorStatusMessage.amsAlternatorVoltageMode == 1 ? "12V" : (alternatorStatusMessage.amsAlternatorVoltageMode == 2 ? "48V" : "Unknown"));
                        m_pFrmFathom2IOTest.lblStbdInnerFieldDutyCycleState.Text = ((float)alternatorStatusMessage.fieldDutyCycleFeedback).ToString() + "%";
                        if (alternatorStatusMessage.fieldVoltage >= 0xFFFA)
                        {
                            m_pFrmFathom2IOTest.lblStbdInnerFieldVoltageState.Text = "Unknown";
                        }
                        else
                        {
                            m_pFrmFathom2IOTest.lblStbdInnerFieldVoltageState.Text = ((float)alternatorStatusMessage.fieldVoltage / 1000f).ToString() + "V";
                        }
                        m_pFrmFathom2IOTest.lblStbdInnerAlternatorSwitchStateState.Text = alternatorStatusMessage.alternatorSwitchState == 0 ? "Mag" : (alternatorStatusMessage.alternatorSwitchState == 1 ? "PMG" : (alternatorStatusMessage.alternatorSwitchState == 2 ? "Charger" : "Unknown"));
                        m_pFrmFathom2IOTest.lblStbdInnerAlternatorErrorBitsState.Text = string.Format("{0:x4}", alternatorStatusMessage.genD51Page1Bits);
                    }
                    else if (alternatorStatusMessage.engineIndex == 4)
                    {
                        // Port Inner branch (engineIndex 4). Any engineIndex outside 1–4 matches
                        // no branch and changes nothing.
                        m_pFrmFathom2IOTest.lblPortInnerAlternatorVoltageModeState.Text = alternatorStatusMessage.amsAlternatorVoltageMode == 0 ? "Off" : (alternatorStatusMessage.amsAlternatorVoltageMode == 1 ? "12V" : (alternatorStatusMessage.amsAlternatorVoltageMode == 2 ? "48V" : "Unknown"));
                        m_pFrmFathom2IOTest.lblPortInnerFieldDutyCycleState.Text = ((float)alternatorStatusMessage.fieldDutyCycleFeedback).ToString() + "%";
                        if (alternatorStatusMessage.fieldVoltage >= 0xFFFA)
                        {
                            m_pFrmFathom2IOTest.lblPortInnerFieldVoltageState.Text = "Unknown";
                        }
                        else
                        {
                            m_pFrmFathom2IOTest.lblPortInnerFieldVoltageState.Text = ((float)alternatorStatusMessage.fieldVoltage / 1000f).ToString() + "V";
                        }
                        m_pFrmFathom2IOTest.lblPortInnerAlternatorSwitchStateState.Text = alternatorStatusMessage.alternatorSwitchState == 0 ? "Mag" : (alternatorStatusMessage.alternatorSwitchState == 1 ? "PMG" : (alternatorStatusMessage.alternatorSwitchState == 2 ? "Charger" : "Unknown"));
                        m_pFrmFathom2IOTest.lblPortInnerAlternatorErrorBitsState.Text = string.Format("{0:x4}", alternatorStatusMessage.genD51Page1Bits);
                    }
                }
            }
        }

        /// <summary>
        /// The designer wires both the Stbd 12V and Stbd 48V output labels to this handler, so a
        /// change to either one recomputes the request from both current texts. On/On gives "48V",
        /// On/Off gives "Open", and Off/Off gives "12V". Off/On, or any text other than exactly
        /// "On" or "Off", gives "Unknown".
        /// </summary>
        private void lblStbdAMS12VOutputState_TextChanged(object sender, EventArgs e)
        {
            if ((lblStbdAMS12VOutputState.Text == m_OnString) && (lblStbdAMS48VOutputState.Text == m_OnString))
            {
                lblStbdAMSRequestState.Text = "48V";
            }
            else if ((lblStbdAMS12VOutputState.Text == m_OnString) && (lblStbdAMS48VOutputState.Text == m_OffString))
            {
                lblStbdAMSRequestState.Text = "Open";
            }
            else if ((lblStbdAMS12VOutputState.Text == m_OffString) && (lblStbdAMS48VOutputState.Text == m_OffString))
            {
                lblStbdAMSRequestState.Text = "12V";
            }
            else
            {
                lblStbdAMSRequestState.Text = "Unknown";
            }
        }

        /// <summary>
        /// Same two-label mapping for Port; it is fired by both the Port 12V and Port 48V labels.
        /// </summary>
        private void lblPortAMS12VOutputState_TextChanged(object sender, EventArgs e)
        {
            if ((lblPortAMS12VOutputState.Text == m_OnString) && (lblPortAMS48VOutputState.Text == m_OnString))
            {
                lblPortAMSRequestState.Text = "48V";
            }
            else if ((lblPortAMS12VOutputState.Text == m_OnString) && (lblPortAMS48VOutputState.Text == m_OffString))
            {
                lblPortAMSRequestState.Text = "Open";
            }
            else if ((lblPortAMS12VOutputState.Text == m_OffString) && (lblPortAMS48VOutputState.Text == m_OffString))
            {
                lblPortAMSRequestState.Text = "12V";
            }
            else
            {
                lblPortAMSRequestState.Text = "Unknown";
            }
        }

        /// <summary>
        /// Same mapping for Port Inner; both Port Inner output labels are wired to this handler.
        /// </summary>
        private void lblPortInnerAMS12VOutputState_TextChanged(object sender, EventArgs e)
        {
            if ((lblPortInnerAMS12VOutputState.Text == m_OnString) && (lblPortInnerAMS48VOutputState.Text == m_OnString))
            {
                lblPortInnerAMSRequestState.Text = "48V";
            }
            else if ((lblPortInnerAMS12VOutputState.Text == m_OnString) && (lblPortInnerAMS48VOutputState.Text == m_OffString))
            {
                lblPortInnerAMSRequestState.Text = "Open";
            }
            else if ((lblPortInnerAMS12VOutputState.Text == m_OffString) && (lblPortInnerAMS48VOutputState.Text == m_OffString))
            {
                lblPortInnerAMSRequestState.Text = "12V";
            }
            else
            {
                lblPortInnerAMSRequestState.Text = "Unknown";
            }
        }

        /// <summary>
        /// Same mapping for Stbd Inner; both Stbd Inner output labels are wired to this handler.
        /// </summary>
        private void lblStbdInnerAMS12VOutputState_TextChanged(object sender, EventArgs e)
        {
            if ((lblStbdInnerAMS12VOutputState.Text == m_OnString) && (lblStbdInnerAMS48VOutputState.Text == m_OnString))
            {
                lblStbdInnerAMSRequestState.Text = "48V";
            }
            else if ((lblStbdInnerAMS12VOutputState.Text == m_OnString) && (lblStbdInnerAMS48VOutputState.Text == m_OffString))
            {
                lblStbdInnerAMSRequestState.Text = "Open";
            }
            else if ((lblStbdInnerAMS12VOutputState.Text == m_OffString) && (lblStbdInnerAMS48VOutputState.Text == m_OffString))
            {
                lblStbdInnerAMSRequestState.Text = "12V";
            }
            else
            {
                lblStbdInnerAMSRequestState.Text = "Unknown";
            }
        }

        /// <summary>
        /// On Ctrl+C, copies the selected fault rows as a pipe-delimited text table, preceded by a
        /// version line. Any other key does nothing.
        /// </summary>
        private void lvErrorDebug_KeyDown(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = null;
            string text = null;
            string text2 = null;
            string text3 = null;
            if (e.KeyCode == Keys.C && e.Control)
            { 
                // The version in the header is a fixed literal, not read from the assembly.
                string text4 = "Version: " + "6.29.17.0";
                selectedItems = lvErrorDebug.SelectedItems;
                text = "";
                text2 = "|";
                text3 = "|";
                // The header loop stops at Columns.Count - 1, so with the four designer columns it
                // emits "|Time:|Engine:|Fault Code:|" and a separator of "|---|---|---|".
                for (int i = 0; i < lvErrorDebug.Columns.Count - 1 && lvErrorDebug.Columns.Count > 0; i++)
                {
                    text2 = text2 + string.Concat(lvErrorDebug.Columns[i].Text, "|");
                    text3 += "---|";
                }

                text += string.Concat(text2, "\n");
                text += string.Concat(text3, "\n");
                int j = 0;
                // Each selected item becomes one line containing every one of its subitems, so a
                // row can have more cells than the header. With nothing selected, only the header
                // and separator lines are copied.
                while (j < lvErrorDebug.SelectedItems.Count && lvErrorDebug.SelectedItems.Count > 0)
                {
                    text2 = "|";
                    for (int k = 0; k < lvErrorDebug.SelectedItems[j].SubItems.Count && lvErrorDebug.SelectedItems[j].SubItems.Count > 0; k++)
                    {
                        text2 = text2 + string.Concat(lvErrorDebug.SelectedItems[j].SubItems[k].Text, "|");
                    }
                    text += string.Concat(text2, "\n");
                    j++;
                }

                // Clipboard.SetText needs to run on an STA thread, which a WinForms key event
                // handler does. The clipboard text is "Config Tool:", the version line, a blank
                // line, "Fathom2 Debug:", and then the table.
                Clipboard.SetText("Config Tool:\n" + text4 + "\n\n" + "Fathom2 Debug:\n" + text);
            }
        }

        /// <summary>
        /// Builds the same table as lvErrorDebug_KeyDown, but over every item in the list rather
        /// than the selection.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedListViewItemCollection selectedItems = null;
            string text = null;
            string text2 = null;
            string text3 = null;

            {
                string text4 = "Version: " + "6.29.17.0";

                selectedItems = lvErrorDebug.SelectedItems;
                text = "";
                text2 = "|";
                text3 = "|";
                for (int i = 0; i < lvErrorDebug.Columns.Count - 1 && lvErrorDebug.Columns.Count > 0; i++)
                {
                    text2 = text2 + string.Concat(lvErrorDebug.Columns[i].Text, "|");
                    text3 += "---|";
                }

                text += string.Concat(text2, "\n");
                text += string.Concat(text3, "\n");
                int j = 0;
                // Iterates Items instead of SelectedItems. Otherwise the row formatting and the
                // header built from Columns.Count - 1 are the same as in the Ctrl+C path.
                while (j < lvErrorDebug.Items.Count && lvErrorDebug.Items.Count > 0)
                {
                    text2 = "|";
                    for (int k = 0; k < lvErrorDebug.Items[j].SubItems.Count && lvErrorDebug.Items[j].SubItems.Count > 0; k++)
                    {
                        text2 = text2 + string.Concat(lvErrorDebug.Items[j].SubItems[k].Text, "|");
                    }

                    text += string.Concat(text2, "\n");
                    j++;
                }

                // Clipboard output has the same layout as the Ctrl+C path.
                Clipboard.SetText("Config Tool:\n" + text4 + "\n\n" + "Fathom2 Debug:\n" + text);
            }
        }

        private void lblPortInnerAMS12VOutputState_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The attribute concerns exceptions from corrupted process state, which matter here
        /// because this method frees unmanaged memory.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected unsafe override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Clears the static reference first, so any BeginInvoke work still queued
                    // finds null and returns without touching disposed controls.
                    m_pFrmFathom2IOTest = null;
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    // Releases the unmanaged address vector on the disposing path only; the
                    // finalizer path leaves it alone.
                    if (m_pItemIndexAddresses != null)
                    {
                        Marshal.FreeHGlobal((IntPtr)m_pItemIndexAddresses);
                    }
                }
                finally
                {
                    // In finally, so the base form is disposed even if component disposal or the
                    // unmanaged free throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
