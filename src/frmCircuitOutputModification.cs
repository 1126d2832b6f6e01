/*
 * Implements a modal dialog that edits one circuit output's configuration. It works on a 20-byte
 * native record and several native lists, which the constructor allocates through Module1 and
 * _Dispose releases. UpdateFromCircuitOutputConfig unpacks the record's bit fields into m_Level,
 * m_Invert and the HVAC bytes, UpdateControlType chooses which combo variant each state panel
 * shows, and UpdateOutputState turns m_Level back into combo selections. The SelectedIndexChanged
 * handlers go the other way, turning a user choice or a value typed into
 * frmCircuitOutputTableNumeric into m_Level. They act only while their combo has focus, so
 * selections made in code do not loop back.
 */
namespace BeldaNo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmCircuitOutputModification : Form
    {
        /// <summary>
        /// Database pointer stored by Initialise; it is null from the constructor until then.
        /// </summary>
        unsafe tCZCD* m_Db;
        /// <summary>
        /// Native 20-byte record that the form reads as ints. The low 16 bits of the first int
        /// (pModeAndChannel) identify the output, and the second int holds the level in bits 0-9
        /// and the control type in bits 10-11. The int at byte 12 holds flags: bit 21 marks an
        /// inverted level and bits 16-19 drive the power-down checkbox.
        /// </summary>
        unsafe tZoneCircuitOutputConfig* m_WorkingCopyCircuitOutputConfig;
        unsafe tZoneCircuitOutputConfig* m_ExistingCircuitOutputConfig;
        unsafe tCircuitConfig* m_pCircuitConfig;
        /// <summary>
        /// Native block of which only bytes 2 and 3 are touched: byte 2 takes the selected HVAC
        /// parameter value and byte 3 the setpoint in whole degrees Fahrenheit.
        /// </summary>
        unsafe tDometicHvacConfigTool* m_pDometicHvac;
        unsafe CircuitOutputModuleConfigList* m_OutputModuleConfigs;
        unsafe UIntList* m_pAvailableOutputChannels;
        unsafe UIntList* m_pModuleIndices;
        unsafe LoadTypeCategoryOrderedList* m_LoadsOrdered;
        AutoCompleteStringCollection m_GalraraLabels;
        unsafe GalraraCategoryMap* m_GalraraCategories;
        /// <summary>
        /// List of selectable outputs; the code treats cbOutputChannels index i and element i of
        /// this list as the same output throughout.
        /// </summary>
        unsafe CircuitOutputConfigList* m_CircuitOutputs;
        /// <summary>
        /// Combo index saved when OK is accepted, used to preselect the same entry the next time a
        /// new output is opened.
        /// </summary>
        int m_LastChannelIndex;
        /// <summary>
        /// When true, UpdateFromCircuitOutputConfig restores m_LastChannelIndex instead of
        /// searching the list for the record's own output.
        /// </summary>
        bool m_NewCircuitOutput;
        bool m_DisableLoadReselection;
        int m_LastNewLevel;
        /// <summary>
        /// Output level in tenths of a percent: 1000 is fully on, 0 is off, and a value such as 455
        /// is shown as 45.5%. Negative values select the reverse or inverted direction, so -300 is
        /// shown as "Reverse (30.0%)".
        /// </summary>
        int m_Level;
        /// <summary>
        /// Set alongside m_Level when the reverse direction is chosen; when m_Level is 0 it is the
        /// only thing that tells "Disable Forward" from "Disable Reverse".
        /// </summary>
        bool m_Invert;
        uint m_LumitecCode;
        uint m_BacklightZonesStartIndex;
        bool m_ExitOk;
        bool m_Backlight;
        uint m_OutputControlType;
        _tLoadType m_SelectedLoadType;
        /// <summary>
        /// Twelve option panels, all stacked at one position by the constructor; the index order
        /// here is the order m_VisibleConfigPanels follows.
        /// </summary>
        Panel[] m_ConfigPanels;
        bool[] m_VisibleConfigPanels;
        private Panel pnlBacklightLevel;
        private NumericUpDown nbBacklightLevel;
        private Label lblBacklightLevel;
        private Panel pnlHBridgeState;
        private ComboBox cbHBridgeStateSet;
        private Label lblHBridgeState;
        private ComboBox cbDCStateLimitAndSet;
        private ComboBox cbDCStateLimit;
        private ComboBox cbHBridgeStateLimitBothDirections;
        private ComboBox cbHBridgeStateLimitOneDirection;
        private ComboBox cbOnOffLimitAndSet;
        private ComboBox cbOnOffLimit;
        private ComboBox cbWiperSingleSpeed;
        private Panel pnlOnOff;
        private Panel pnlSwitchEnable;
        private ComboBox cbDataSwitchEnableState;
        private Label lblDataSwitchEnableState;
        private ComboBox cbOnOff;
        private Label lblOnOffOutput;
        private Panel pnlMB;
        private ComboBox cbMBOnOff;
        private Label label2;
        private CheckBox chkbFollowNew;
        private ComboBox cbDCStateSet;
        private Label lblDCState;
        private Panel pnlDCState;
        private Panel pnlSRWaterMaker;
        private ComboBox cbSRWaterMaker;
        private Label lblSRWaterMaker;
        private Label lblDometicHvacOperatingMode;
        private ComboBox cbDometicHvacParameter;
        private NumericUpDown nbDometicHvacSetpointTemperature;
        private ComboBox cbDometicHvacGeneric;
        private Panel pnlDometicHvac;
        private Label lblDometicHvacSetpointTemperature;
        private Panel pnlShoreFuse;
        private Label lblACInputLimitAmps;
        private NumericUpDown nbACInputLimit;
        private Label lblShoreFuse;
        private CheckBox chkbEnablePowerDown;
        private Label lblCircuitName;
        private Button btnCancel;
        private Button btnOk;
        private Button btnAdvancedOutputOptions;
        private Label lblOutputName;
        private ComboBox cbOutputChannels;
        private Panel pnlMvCharger;
        private Label lblchargeroptions;
        private ComboBox cbMvChargerState;
        private Panel pnlRGB;
        private Label lblRGBScene;
        private ComboBox cbRGBScene;
        private Label lblRGBSequence;
        private ComboBox cbRGBSequence;
        private ComboBox cbRGBOnOffLevel;
        private NumericUpDown nbRGBLevel;
        private Label lblRGBState;
        private Panel pnlWiper;
        private Label lblWiperSpeed;
        private ComboBox cbWiperTwoSpeed;
        private Container components;

        /// <summary>
        /// Allocates the native working state, overlays the alternative combo boxes inside each
        /// panel, and shrinks the panels and form from their layout sizes to compact ones.
        /// </summary>
        public unsafe frmCircuitOutputModification()
        {
            InitializeComponent();
            // Size 20 matches the size passed to Module1.delete in _Dispose, and also the byte
            // offsets 0, 4 and 12 read later.
            m_WorkingCopyCircuitOutputConfig = (tZoneCircuitOutputConfig*)Module1.@new(20u);
            m_ExistingCircuitOutputConfig = null;
            m_pCircuitConfig = null;
            m_pDometicHvac = (tDometicHvacConfigTool*)Module1.@new(4u);
            // Each list is constructed only if its allocation returned non-null; otherwise the
            // field stays null, and _Dispose checks for null before destroying it.
            UIntList* availableOutputChannels = (UIntList*)Module1.@new(12u);
            m_pAvailableOutputChannels = (availableOutputChannels == null) ? null : Module1.ConstructUIntList(availableOutputChannels);
            UIntList* moduleIndices = (UIntList*)Module1.@new(12u);
            m_pModuleIndices = (moduleIndices == null) ? null : Module1.ConstructUIntList(moduleIndices);
            CircuitOutputModuleConfigList* outputModuleConfigs = (CircuitOutputModuleConfigList*)Module1.@new(12u);
            m_OutputModuleConfigs = (outputModuleConfigs == null) ? null : Module1.ConstructCircuitOutputModuleConfigList(outputModuleConfigs);
            LoadTypeCategoryOrderedList* loadsOrdered = (LoadTypeCategoryOrderedList*)Module1.@new(12u);
            m_LoadsOrdered = (loadsOrdered == null) ? null : Module1.ConstructLoadTypeCategoryOrderedList(loadsOrdered);
            m_SelectedLoadType = _tLoadType.Load_DcBreaker;
            // Array.Resize on a null array reference creates a fresh 12-element array, so each
            // slot below must be filled before the Top loop dereferences it.
            Array.Resize<Panel>(ref m_ConfigPanels, 12);
            m_ConfigPanels[0] = pnlDCState;
            m_ConfigPanels[1] = pnlBacklightLevel;
            m_ConfigPanels[2] = pnlSwitchEnable;
            m_ConfigPanels[3] = pnlOnOff;
            m_ConfigPanels[4] = pnlMB;
            m_ConfigPanels[5] = pnlHBridgeState;
            m_ConfigPanels[6] = pnlSRWaterMaker;
            m_ConfigPanels[7] = pnlDometicHvac;
            m_ConfigPanels[8] = pnlShoreFuse;
            m_ConfigPanels[9] = pnlMvCharger;
            m_ConfigPanels[10] = pnlWiper;
            m_ConfigPanels[11] = pnlRGB;
            // Every panel starts marked hidden; the array is indexed in step with m_ConfigPanels.
            Array.Resize<bool>(ref m_VisibleConfigPanels, 12);
            for (int i = 0; i < m_VisibleConfigPanels.Length; i++)
            {
                m_VisibleConfigPanels[i] = false;
            }
            // Moving every panel to pnlDCState.Top makes them share one slot, so whichever panels
            // are visible appear in the same place.
            for (int i = 0; i < m_ConfigPanels.Length; i++)
            {
                m_ConfigPanels[i].Top = pnlDCState.Top;
            }
            // The Limit and Limit-and-Set variants are laid exactly over the Set combo and hidden.
            // UpdateControlType later shows one of the three, so only one occupies the row at a
            // time.
            cbDCStateLimit.Top = cbDCStateSet.Top;
            cbDCStateLimitAndSet.Top = cbDCStateSet.Top;
            cbDCStateLimit.Visible = false;
            cbDCStateLimitAndSet.Visible = false;
            lblDCState.Text = "State:";
            // At 50 pixels only the label row and the first combo row remain inside the panel,
            // since the overlaid variants now sit on that row.
            pnlDCState.Height = 50;
            cbHBridgeStateLimitOneDirection.Top = cbHBridgeStateSet.Top;
            cbHBridgeStateLimitBothDirections.Top = cbHBridgeStateSet.Top;
            cbHBridgeStateLimitOneDirection.Visible = false;
            cbHBridgeStateLimitBothDirections.Visible = false;
            lblHBridgeState.Text = "State:";
            pnlHBridgeState.Height = 50;
            cbOnOffLimit.Top = cbOnOff.Top;
            cbOnOffLimitAndSet.Top = cbOnOff.Top;
            cbOnOffLimit.Visible = false;
            cbOnOffLimitAndSet.Visible = false;
            lblOnOffOutput.Text = "State:";
            pnlOnOff.Height = 50;
            cbWiperSingleSpeed.Top = cbWiperTwoSpeed.Top;
            cbWiperSingleSpeed.Visible = false;
            pnlWiper.Height = 50;
            // Shrinks the form from the tall layout size down to the compact height used when the
            // dialog opens.
            this.Height = 203;
            this.m_LastChannelIndex = 0;
            this.m_BacklightZonesStartIndex = 0;
            this.m_ExitOk = false;
            this.m_GalraraLabels = new AutoCompleteStringCollection();
            this.m_NewCircuitOutput = false;
            this.m_LastNewLevel = 1000;
            CircuitOutputConfigList* circuitOutputs = (CircuitOutputConfigList*)Module1.@new(12u);
            this.m_CircuitOutputs = (circuitOutputs == null) ? null : Module1.ConstructCircuitOutputConfigList(circuitOutputs);
            // The level defaults to 1000, which UpdateOutputState shows as fully "On".
            this.m_Level = 1000;
            this.m_Invert = false;
            this.m_DisableLoadReselection = false;
            this.m_Db = null;
        }

        /// <summary>
        /// Keeps the caller's database pointer itself; no copy is made and _Dispose does not
        /// release it.
        /// </summary>
        public unsafe void Initialise(tCZCD* db)
        {
            this.m_Db = db;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // _Dispose runs inside try so that base.Dispose(true) in the finally block
                    // still runs if releasing a native list throws.
                    this._Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Releases the designer components, then each native object this form allocated, using the
        /// same size arguments as the constructor.
        /// </summary>
        private unsafe void _Dispose()
        {
            if (this.components != null)
            {
                IDisposable disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // The working record is deleted with the same 20-byte size it was allocated with.
            Module1.delete(this.m_WorkingCopyCircuitOutputConfig, 20u);
            // These two pointers are only cleared, not released, because the constructor did not
            // allocate them.
            this.m_pCircuitConfig = null;
            this.m_GalraraCategories = null;
            // The null checks match the constructor, where a failed allocation leaves a list field
            // null.
            if (this.m_pAvailableOutputChannels != null)
            {
                Module1.DestroyUIntList(this.m_pAvailableOutputChannels, 1u);
            }
            if (this.m_pModuleIndices != null)
            {
                Module1.DestroyUIntList(this.m_pModuleIndices, 1u);
            }
            if (this.m_OutputModuleConfigs != null)
            {
                Module1.DestroyCircuitOutputModuleConfigList(this.m_OutputModuleConfigs, 1u);
            }
            // Disposed only when the collection actually implements IDisposable; otherwise the
            // "as" cast yields null and nothing happens.
            if (this.m_GalraraLabels != null)
            {
                IDisposable galraraLabels = this.m_GalraraLabels as IDisposable;
                if (galraraLabels != null)
                {
                    galraraLabels.Dispose();
                }
            }
            if (this.m_LoadsOrdered != null)
            {
                Module1.DestroyLoadTypeCategoryOrderedList(this.m_LoadsOrdered, 1u);
            }
            if (this.m_CircuitOutputs != null)
            {
                Module1.DestroyCircuitOutputConfigList(this.m_CircuitOutputs, 1u);
            }
        }

        /// <summary>
        /// Divides by 5/9 (stored as a float) and adds 32. For example, 25 °C gives 25 / 0.5556 +
        /// 32 = 77 °F.
        /// </summary>
        private float ConvertDegreesCelsiusToFahrenheit(float degreesCelsius)
        {
            float num = (float)((degreesCelsius / 0.5555555820465088) + 32.0);
            return num;
        }

        /// <summary>
        /// Subtracts 32 and multiplies by 5/9. For example, 77 °F gives 45 × 0.5556 ≈ 25.0 °C and
        /// 70 °F gives about 21.1 °C.
        /// </summary>
        private float ConvertDegreesFahrenheitToCelsius(float degreesFahrenheit)
        {
            float num = (float)((degreesFahrenheit - 32.0) * 0.5555555820465088);
            return num;
        }

        /// <summary>
        /// Loads the working record into the controls. It normalises the output field, sets the
        /// control type, selects the output, derives m_Level and m_Invert, fills the backlight, AC
        /// input and HVAC controls, and finally calls UpdateOutputState. The caller must fill
        /// m_CircuitOutputs and cbOutputChannels first, because both the selection and the HVAC
        /// lists depend on them.
        /// </summary>
        private unsafe void UpdateFromCircuitOutputConfig()
        {
            // Three views into the same record at byte offsets 0, 4 and 12; all later reads and
            // writes here go through these pointers.
            int* pModeAndChannel = (int*)m_WorkingCopyCircuitOutputConfig;
            int* pSwitching = (int*)((byte*)m_WorkingCopyCircuitOutputConfig + 4);
            int* pFlags = (int*)((byte*)m_WorkingCopyCircuitOutputConfig + 12);
            // A non-zero result from the conversion replaces the low 16 bits of the first int, and
            // a zero result leaves the record untouched.
            uint outputModuleAddressAndChannel = Module1.ConvertOutputModuleAddressAndChannel((uint)(*pModeAndChannel & 65535));
            if (outputModuleAddressAndChannel != 0)
            {
                // The level is converted only when it is non-zero, and it must be converted before
                // the next statement overwrites the low 16 bits, because ConvertOutputModuleLevel
                // reads those original bits.
                if ((*pSwitching & 1023) != 0)
                {
                    uint level = Module1.ConvertOutputModuleLevel((uint)(*pModeAndChannel & 65535));
                    *pSwitching = (*pSwitching & -1024) | ((int)level & 1023);
                }
                *pModeAndChannel = (*pModeAndChannel & -65536) | ((int)outputModuleAddressAndChannel & 65535);
            }
            // Visibility is set before any selections, so the correct Set, Limit or Limit-and-Set
            // combo is shown when UpdateOutputState fills them.
            UpdateControlType();
            if (m_NewCircuitOutput == true)
            {
                // For a new output the previously accepted index is reused if it still exists; for
                // example, index 5 with only 3 entries falls back to 0.
                if (cbOutputChannels.Items.Count > m_LastChannelIndex)
                {
                    cbOutputChannels.SelectedIndex = m_LastChannelIndex;
                }
                else if (cbOutputChannels.Items.Count > 0)
                {
                    cbOutputChannels.SelectedIndex = 0;
                }
            }
            else if (cbOutputChannels.Items.Count > 0)
            {
                // Index 0 stays selected unless an entry's 16-bit value at byte 48 matches the
                // record's low 16 bits, in which case the first match wins.
                cbOutputChannels.SelectedIndex = 0;
                for (uint i = 0; i < Module1.CircuitOutputConfigListSize(m_CircuitOutputs); i++)
                {
                    if ((*pModeAndChannel & 65535) == *(ushort*)((byte*)Module1.CircuitOutputConfigListAt(m_CircuitOutputs, i) + 48))
                    {
                        cbOutputChannels.SelectedIndex = (int)i;
                        break;
                    }
                }
            }
            // The inverted flag counts only for DC breaker and H-bridge loads. For example, level
            // bits 500 with bit 21 set give m_Level = -500 and m_Invert = true, while the same
            // bits on any other load give 500.
            if (((m_SelectedLoadType == _tLoadType.Load_DcBreaker) || (m_SelectedLoadType == _tLoadType.Load_HBridge)) && (((*pFlags >> 21) & 1) != 0))
            {
                m_Level = (*pSwitching & 1023) * -1;
                m_Invert = true;
            }
            else
            {
                m_Level = *pSwitching & 1023;
                m_Invert = false;
            }
            // The backlight control shows percent with one decimal, so m_Level 455 shows as 45.5
            // and -500 shows as -50.0.
            nbBacklightLevel.Value = (decimal)(float)((float)m_Level / 10.0);
            // The AC input limit is clamped into the control's range, 0 to 25 as laid out. For
            // example, m_Level 1000 shows 25 and m_Level 16 shows 16.
            if ((decimal)m_Level < nbACInputLimit.Minimum)
            {
                nbACInputLimit.Value = nbACInputLimit.Minimum;
            }
            else if ((decimal)m_Level > nbACInputLimit.Maximum)
            {
                nbACInputLimit.Value = nbACInputLimit.Maximum;
            }
            else
            {
                nbACInputLimit.Value = (decimal)m_Level;
            }
            // The checkbox is ticked only for shore power AC loads whose 4-bit field at bits 16-19
            // of the flags int is non-zero.
            if ((m_SelectedLoadType == _tLoadType.Load_ShorePowerAc) && (((*pFlags >> 16) & 15) > 0))
            {
                chkbEnablePowerDown.Checked = true;
            }
            else
            {
                chkbEnablePowerDown.Checked = false;
            }
            // The handler is called directly because setting SelectedIndex to a value it already
            // has raises no event, and the parameter list must still be rebuilt for the current
            // output.
            cbDometicHvacParameter.SelectedIndex = 0;
            cbDometicHvacParameter_SelectedIndexChanged(this, new EventArgs());
            // The parameter index is the low byte of the output field modulo 4. For example, a low
            // byte of 7 gives 7 % 4 = 3, the setpoint parameter, and 8 gives 0, the operating
            // mode.
            uint dhFc = (uint)(*pModeAndChannel & 65535 & 255) % 4;
            // An all-zero output field gets the defaults: the first value entry and a 77 °F
            // setpoint, both copied into bytes 2 and 3 of the HVAC block.
            if ((*pModeAndChannel & 65535) == 0)
            {
                cbDometicHvacGeneric.SelectedIndex = 0;
                nbDometicHvacSetpointTemperature.Value = 77;
                *(sbyte*)((byte*)m_pDometicHvac + 2) = (sbyte)cbDometicHvacGeneric.SelectedIndex;
                *((byte*)m_pDometicHvac + 3) = (byte)nbDometicHvacSetpointTemperature.Value;
            }
            else
            {
                // Changing the parameter index fires its handler, which rebuilds
                // cbDometicHvacGeneric before the value is restored below.
                cbDometicHvacParameter.SelectedIndex = (int)dhFc;
                if (cbDometicHvacParameter.SelectedIndex == 3)
                {
                    cbDometicHvacGeneric.SelectedIndex = 0;
                    // The setpoint is taken from the level bits and capped at the control's
                    // maximum of 255. Assigning Value then runs ValueChanged, which clamps it to
                    // 65-85 °F and stores it in byte 3, so 255 ends up as 85.
                    decimal setpoint = (decimal)(uint)(*pSwitching & 1023);
                    if (setpoint <= nbDometicHvacSetpointTemperature.Maximum)
                    {
                        nbDometicHvacSetpointTemperature.Value = setpoint;
                    }
                    else
                    {
                        nbDometicHvacSetpointTemperature.Value = nbDometicHvacSetpointTemperature.Maximum;
                    }
                    *((byte*)m_pDometicHvac + 3) = (byte)nbDometicHvacSetpointTemperature.Value;
                    // Writing Text after Value keeps the displayed number in step with the clamped
                    // value.
                    nbDometicHvacSetpointTemperature.Enabled = true;
                    nbDometicHvacSetpointTemperature.Text = Convert.ToString(nbDometicHvacSetpointTemperature.Value);
                }
                else
                {
                    // For non-setpoint parameters, the level bits are the dictionary key of the
                    // chosen entry, such as 126 for the "Auto/Off" fan speed.
                    int dhPid = *pSwitching & 1023;
                    // A key is restored only when the combo is data-bound with a current value;
                    // otherwise the first entry is selected.
                    if ((dhPid >= 0) && (cbDometicHvacGeneric.SelectedValue != null))
                    {
                        cbDometicHvacGeneric.SelectedValue = dhPid;
                    }
                    else
                    {
                        cbDometicHvacGeneric.SelectedIndex = 0;
                    }
                }
            }
            // Once loaded, the parameter choice is locked and only its value can be edited.
            cbDometicHvacParameter.Enabled = false;
            // Called last so every state combo reflects the m_Level and m_Invert just derived.
            UpdateOutputState();
        }

        /// <summary>
        /// Maps m_Level (and, when it is 0, m_Invert) onto the selection of every state combo,
        /// including hidden ones. Items that show a percentage are rewritten with the actual value,
        /// or reset to their plain "%" caption when the level is not a partial one. Handlers ignore
        /// these changes because their combos do not have focus while this runs.
        /// </summary>
        private void UpdateOutputState()
        {
            // At full forward level, each percent caption goes back to its placeholder and each
            // combo selects its plain "on" or "remove limit" entry.
            if (m_Level == 1000)
            {
                cbHBridgeStateSet.Items[3] = "Forward %";
                cbHBridgeStateSet.Items[4] = "Reverse %";
                cbHBridgeStateSet.SelectedIndex = 0;
                cbHBridgeStateLimitOneDirection.Items[4] = "Forward Limit %";
                cbHBridgeStateLimitOneDirection.Items[5] = "Reverse Limit %";
                cbHBridgeStateLimitOneDirection.SelectedIndex = 2;
                cbHBridgeStateLimitBothDirections.Items[2] = "Bidirectional Limit %";
                cbHBridgeStateLimitBothDirections.SelectedIndex = 1;
                cbDCStateSet.Items[2] = "On %";
                cbDCStateSet.SelectedIndex = 0;
                cbDCStateLimit.Items[2] = "Limit %";
                cbDCStateLimit.SelectedIndex = 1;
                cbDCStateLimitAndSet.Items[2] = "Set and Limit %";
                cbDCStateLimitAndSet.SelectedIndex = 1;
                cbOnOff.SelectedIndex = 0;
                cbOnOffLimit.SelectedIndex = 1;
                cbOnOffLimitAndSet.SelectedIndex = 1;
            }
            else if (m_Level == -1000)
            {
                // At full reverse level, the H-bridge Set combo selects "Reverse" and the
                // one-direction limit selects "Remove Reverse Limit"; the DC and on/off combos
                // show plain on.
                cbHBridgeStateSet.Items[3] = "Forward %";
                cbHBridgeStateSet.Items[4] = "Reverse %";
                cbHBridgeStateSet.SelectedIndex = 1;
                cbHBridgeStateLimitOneDirection.Items[4] = "Forward Limit %";
                cbHBridgeStateLimitOneDirection.Items[5] = "Reverse Limit %";
                cbHBridgeStateLimitOneDirection.SelectedIndex = 3;
                cbHBridgeStateLimitBothDirections.Items[2] = "Bidirectional Limit %";
                cbHBridgeStateLimitBothDirections.SelectedIndex = 1;
                cbDCStateSet.Items[2] = "On %";
                cbDCStateSet.SelectedIndex = 0;
                cbDCStateLimit.Items[2] = "Limit %";
                cbDCStateLimit.SelectedIndex = 1;
                cbDCStateLimitAndSet.Items[2] = "Set and Limit %";
                cbDCStateLimitAndSet.SelectedIndex = 1;
                cbOnOff.SelectedIndex = 0;
                cbOnOffLimit.SelectedIndex = 1;
                cbOnOffLimitAndSet.SelectedIndex = 1;
            }
            else if (m_Level == 0)
            {
                // At zero level, everything shows off or disabled, and m_Invert decides whether
                // the one-direction limit shows "Disable Forward" or "Disable Reverse".
                cbHBridgeStateSet.Items[3] = "Forward %";
                cbHBridgeStateSet.Items[4] = "Reverse %";
                cbHBridgeStateSet.SelectedIndex = 2;
                cbHBridgeStateLimitOneDirection.Items[4] = "Forward Limit %";
                cbHBridgeStateLimitOneDirection.Items[5] = "Reverse Limit %";
                if (m_Invert == false)
                {
                    cbHBridgeStateLimitOneDirection.SelectedIndex = 0;
                }
                else
                {
                    cbHBridgeStateLimitOneDirection.SelectedIndex = 1;
                }
                cbHBridgeStateLimitBothDirections.Items[2] = "Bidirectional Limit %";
                cbHBridgeStateLimitBothDirections.SelectedIndex = 0;
                cbDCStateSet.Items[2] = "On %";
                cbDCStateSet.SelectedIndex = 1;
                cbDCStateLimit.Items[2] = "Limit %";
                cbDCStateLimit.SelectedIndex = 0;
                cbDCStateLimitAndSet.Items[2] = "Set and Limit %";
                cbDCStateLimitAndSet.SelectedIndex = 0;
                cbOnOff.SelectedIndex = 1;
                cbOnOffLimit.SelectedIndex = 0;
                cbOnOffLimitAndSet.SelectedIndex = 0;
            }
            else if (m_Level > 0)
            {
                // For a partial forward level the percent is written into the captions. For
                // example, m_Level 455 gives "Forward (45.5%)" and "On (45.5%)".
                cbHBridgeStateSet.Items[3] = "Forward (" + ((float)(m_Level / 10.0)).ToString("F1") + "%)";
                cbHBridgeStateSet.Items[4] = "Reverse %";
                cbHBridgeStateSet.SelectedIndex = 3;
                cbHBridgeStateLimitOneDirection.Items[4] = "Forward Limit (" + ((float)(m_Level / 10.0)).ToString("F1") + "%)";
                cbHBridgeStateLimitOneDirection.Items[5] = "Reverse Limit %";
                cbHBridgeStateLimitOneDirection.SelectedIndex = 4;
                cbHBridgeStateLimitBothDirections.Items[2] = "Bidirectional Limit (" + ((float)(m_Level / 10.0)).ToString("F1") + "%)";
                cbHBridgeStateLimitBothDirections.SelectedIndex = 2;
                cbDCStateSet.Items[2] = "On (" + ((float)(m_Level / 10.0)).ToString("F1") + "%)";
                cbDCStateSet.SelectedIndex = 2;
                cbDCStateLimit.Items[2] = "Limit (" + ((float)(m_Level / 10.0)).ToString("F1") + "%)";
                cbDCStateLimit.SelectedIndex = 2;
                cbDCStateLimitAndSet.Items[2] = "Set and Limit (" + ((float)(m_Level / 10.0)).ToString("F1") + "%)";
                cbDCStateLimitAndSet.SelectedIndex = 2;
                cbOnOff.SelectedIndex = 0;
                cbOnOffLimit.SelectedIndex = 1;
                cbOnOffLimitAndSet.SelectedIndex = 1;
            }
            else
            {
                // For a partial reverse level, dividing by -10.0 makes the shown percent positive.
                // For example, -300 gives "Reverse (30.0%)", and DC captions show "On (30.0%)" as
                // well.
                cbHBridgeStateSet.Items[3] = "Forward %";
                cbHBridgeStateSet.Items[4] = "Reverse (" + ((float)(m_Level / -10.0)).ToString("F1") + "%)";
                cbHBridgeStateSet.SelectedIndex = 4;
                cbHBridgeStateLimitOneDirection.Items[4] = "Forward Limit %";
                cbHBridgeStateLimitOneDirection.Items[5] = "Reverse Limit (" + ((float)(m_Level / -10.0)).ToString("F1") + "%)";
                cbHBridgeStateLimitOneDirection.SelectedIndex = 5;
                cbHBridgeStateLimitBothDirections.Items[2] = "Bidirectional Limit (" + ((float)(m_Level / -10.0)).ToString("F1") + "%)";
                cbHBridgeStateLimitBothDirections.SelectedIndex = 2;
                cbDCStateSet.Items[2] = "On (" + ((float)(m_Level / -10.0)).ToString("F1") + "%)";
                cbDCStateSet.SelectedIndex = 2;
                cbDCStateLimit.Items[2] = "Limit (" + ((float)(m_Level / -10.0)).ToString("F1") + "%)";
                cbDCStateLimit.SelectedIndex = 2;
                cbDCStateLimitAndSet.Items[2] = "Set and Limit (" + ((float)(m_Level / -10.0)).ToString("F1") + "%)";
                cbDCStateLimitAndSet.SelectedIndex = 2;
                cbOnOff.SelectedIndex = 0;
                cbOnOffLimit.SelectedIndex = 1;
                cbOnOffLimitAndSet.SelectedIndex = 1;
            }
            // Charger states use the fixed levels 0, 10, 20, 30 and 1000. The RGB combo
            // distinguishes only 0 (Off), 1000 (On) and anything else (On%), and charger levels
            // 10-30 leave its selection unchanged.
            switch (m_Level)
            {
                case 0:
                    cbMvChargerState.SelectedIndex = 1;
                    cbRGBOnOffLevel.SelectedIndex = 1;
                    break;
                case 10:
                    cbMvChargerState.SelectedIndex = 2;
                    break;
                case 20:
                    cbMvChargerState.SelectedIndex = 3;
                    break;
                case 30:
                    cbMvChargerState.SelectedIndex = 4;
                    break;
                case 1000:
                    cbMvChargerState.SelectedIndex = 0;
                    cbRGBOnOffLevel.SelectedIndex = 0;
                    break;
                default:
                    cbMvChargerState.SelectedIndex = 0;
                    cbRGBOnOffLevel.SelectedIndex = 2;
                    break;
            }
            // Wiper levels go in steps of 10. For example, level 30 selects "Int 1" on the
            // single-speed combo and "Int 1" on the two-speed combo, and any level not listed
            // selects "On" or "Fast".
            switch (m_Level)
            {
                case 0:
                    cbWiperSingleSpeed.SelectedIndex = 0;
                    cbWiperTwoSpeed.SelectedIndex = 0;
                    break;
                case 10:
                    cbWiperSingleSpeed.SelectedIndex = 1;
                    cbWiperTwoSpeed.SelectedIndex = 1;
                    break;
                case 20:
                    cbWiperSingleSpeed.SelectedIndex = 1;
                    cbWiperTwoSpeed.SelectedIndex = 2;
                    break;
                case 30:
                    cbWiperSingleSpeed.SelectedIndex = 2;
                    cbWiperTwoSpeed.SelectedIndex = 3;
                    break;
                case 40:
                    cbWiperSingleSpeed.SelectedIndex = 3;
                    cbWiperTwoSpeed.SelectedIndex = 4;
                    break;
                case 50:
                    cbWiperSingleSpeed.SelectedIndex = 4;
                    cbWiperTwoSpeed.SelectedIndex = 5;
                    break;
                default:
                    cbWiperSingleSpeed.SelectedIndex = 1;
                    cbWiperTwoSpeed.SelectedIndex = 2;
                    break;
            }
            // Any non-zero level, including negative ones, counts as on or enabled for these two
            // combos.
            if (m_Level != 0)
            {
                cbMBOnOff.SelectedIndex = 0;
                cbDataSwitchEnableState.SelectedIndex = 0;
            }
            else
            {
                cbMBOnOff.SelectedIndex = 1;
                cbDataSwitchEnableState.SelectedIndex = 1;
            }
            // Level 140 is the fifth water maker entry. Other non-negative levels select level /
            // 10 when that index exists, so 20 selects index 2, while 1000 (index 100) or any
            // negative level falls back to index 1.
            if (m_Level == 140)
            {
                cbSRWaterMaker.SelectedIndex = 4;
            }
            else if ((m_Level >= 0) && ((m_Level / 10) < cbSRWaterMaker.Items.Count))
            {
                cbSRWaterMaker.SelectedIndex = (m_Level / 10);
            }
            else
            {
                cbSRWaterMaker.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Reads bits 10-11 of the second int and shows one of three overlaid combos in each of the
        /// DC, H-bridge and on/off panels. For example, a second int of 0x0800 gives (0x800
        /// &gt;&gt; 10) &amp; 3 = 2.
        /// </summary>
        private unsafe void UpdateControlType()
        {
            switch ((*(int*)((byte*)m_WorkingCopyCircuitOutputConfig + 4) >> 10) & 3)
            {
                // Type 0 shows the plain Set combos.
                case 0:
                    cbDCStateSet.Visible = true;
                    cbDCStateLimit.Visible = false;
                    cbDCStateLimitAndSet.Visible = false;
                    cbHBridgeStateSet.Visible = true;
                    cbHBridgeStateLimitOneDirection.Visible = false;
                    cbHBridgeStateLimitBothDirections.Visible = false;
                    cbOnOff.Visible = true;
                    cbOnOffLimit.Visible = false;
                    cbOnOffLimitAndSet.Visible = false;
                    break;

                // Type 1 shows the Limit combos, with the H-bridge limited in one direction.
                case 1:
                    cbDCStateSet.Visible = false;
                    cbDCStateLimit.Visible = true;
                    cbDCStateLimitAndSet.Visible = false;
                    cbHBridgeStateSet.Visible = false;
                    cbHBridgeStateLimitOneDirection.Visible = true;
                    cbHBridgeStateLimitBothDirections.Visible = false;
                    cbOnOff.Visible = false;
                    cbOnOffLimit.Visible = true;
                    cbOnOffLimitAndSet.Visible = false;
                    break;

                // Type 2 matches type 1 except that the H-bridge combo limits both directions at
                // once.
                case 2:
                    cbDCStateSet.Visible = false;
                    cbDCStateLimit.Visible = true;
                    cbDCStateLimitAndSet.Visible = false;
                    cbHBridgeStateSet.Visible = false;
                    cbHBridgeStateLimitOneDirection.Visible = false;
                    cbHBridgeStateLimitBothDirections.Visible = true;
                    cbOnOff.Visible = false;
                    cbOnOffLimit.Visible = true;
                    cbOnOffLimitAndSet.Visible = false;
                    break;

                // Type 3 shows Limit-and-Set for DC and on/off, while the H-bridge panel goes back
                // to its Set combo.
                case 3:
                    cbDCStateSet.Visible = false;
                    cbDCStateLimit.Visible = false;
                    cbDCStateLimitAndSet.Visible = true;
                    cbHBridgeStateSet.Visible = true;
                    cbHBridgeStateLimitOneDirection.Visible = false;
                    cbHBridgeStateLimitBothDirections.Visible = false;
                    cbOnOff.Visible = false;
                    cbOnOffLimit.Visible = false;
                    cbOnOffLimitAndSet.Visible = true;
                    break;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, fills fixed item lists, ranges and positions, and wires the event
        /// handlers. The constructor later repositions and resizes several of these controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCircuitOutputModification));
            this.btnAdvancedOutputOptions = new Button();
            this.lblOutputName = new Label();
            this.cbOutputChannels = new ComboBox();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblCircuitName = new Label();
            this.chkbEnablePowerDown = new CheckBox();
            this.pnlOnOff = new Panel();
            this.cbOnOffLimitAndSet = new ComboBox();
            this.cbOnOffLimit = new ComboBox();
            this.cbOnOff = new ComboBox();
            this.lblOnOffOutput = new Label();
            this.pnlMB = new Panel();
            this.cbMBOnOff = new ComboBox();
            this.label2 = new Label();
            this.pnlDCState = new Panel();
            this.cbDCStateLimitAndSet = new ComboBox();
            this.cbDCStateLimit = new ComboBox();
            this.cbDCStateSet = new ComboBox();
            this.lblDCState = new Label();
            this.chkbFollowNew = new CheckBox();
            this.pnlSwitchEnable = new Panel();
            this.cbDataSwitchEnableState = new ComboBox();
            this.lblDataSwitchEnableState = new Label();
            this.pnlSRWaterMaker = new Panel();
            this.cbSRWaterMaker = new ComboBox();
            this.lblSRWaterMaker = new Label();
            this.lblDometicHvacOperatingMode = new Label();
            this.cbDometicHvacParameter = new ComboBox();
            this.nbDometicHvacSetpointTemperature = new NumericUpDown();
            this.cbDometicHvacGeneric = new ComboBox();
            this.pnlDometicHvac = new Panel();
            this.lblDometicHvacSetpointTemperature = new Label();
            this.pnlShoreFuse = new Panel();
            this.lblACInputLimitAmps = new Label();
            this.nbACInputLimit = new NumericUpDown();
            this.lblShoreFuse = new Label();
            this.pnlMvCharger = new Panel();
            this.lblchargeroptions = new Label();
            this.cbMvChargerState = new ComboBox();
            this.pnlRGB = new Panel();
            this.lblRGBScene = new Label();
            this.cbRGBScene = new ComboBox();
            this.lblRGBSequence = new Label();
            this.cbRGBSequence = new ComboBox();
            this.cbRGBOnOffLevel = new ComboBox();
            this.nbRGBLevel = new NumericUpDown();
            this.lblRGBState = new Label();
            this.pnlWiper = new Panel();
            this.cbWiperSingleSpeed = new ComboBox();
            this.lblWiperSpeed = new Label();
            this.cbWiperTwoSpeed = new ComboBox();
            this.pnlBacklightLevel = new Panel();
            this.nbBacklightLevel = new NumericUpDown();
            this.lblBacklightLevel = new Label();
            this.pnlHBridgeState = new Panel();
            this.cbHBridgeStateLimitBothDirections = new ComboBox();
            this.cbHBridgeStateLimitOneDirection = new ComboBox();
            this.cbHBridgeStateSet = new ComboBox();
            this.lblHBridgeState = new Label();
            this.pnlOnOff.SuspendLayout();
            this.pnlMB.SuspendLayout();
            this.pnlDCState.SuspendLayout();
            this.pnlSwitchEnable.SuspendLayout();
            this.pnlSRWaterMaker.SuspendLayout();
            ((ISupportInitialize)(this.nbDometicHvacSetpointTemperature)).BeginInit();
            this.pnlDometicHvac.SuspendLayout();
            this.pnlShoreFuse.SuspendLayout();
            ((ISupportInitialize)(this.nbACInputLimit)).BeginInit();
            this.pnlMvCharger.SuspendLayout();
            this.pnlRGB.SuspendLayout();
            ((ISupportInitialize)(this.nbRGBLevel)).BeginInit();
            this.pnlWiper.SuspendLayout();
            this.pnlBacklightLevel.SuspendLayout();
            ((ISupportInitialize)(this.nbBacklightLevel)).BeginInit();
            this.pnlHBridgeState.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAdvancedOutputOptions
            // 
            this.btnAdvancedOutputOptions.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnAdvancedOutputOptions.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAdvancedOutputOptions.Location = new Point(15, 1179);
            this.btnAdvancedOutputOptions.Name = "btnAdvancedOutputOptions";
            this.btnAdvancedOutputOptions.Size = new Size(220, 26);
            this.btnAdvancedOutputOptions.TabIndex = 5;
            this.btnAdvancedOutputOptions.Text = "Timer/Advanced Settings";
            this.btnAdvancedOutputOptions.UseVisualStyleBackColor = true;
            this.btnAdvancedOutputOptions.Click += new EventHandler(this.btnAdvancedOutputOptions_Click);
            // 
            // lblOutputName
            // 
            this.lblOutputName.AutoSize = true;
            this.lblOutputName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOutputName.Location = new Point(12, 36);
            this.lblOutputName.Name = "lblOutputName";
            this.lblOutputName.Size = new Size(41, 18);
            this.lblOutputName.TabIndex = 65;
            this.lblOutputName.Text = "Load:";
            // 
            // cbOutputChannels
            // 
            this.cbOutputChannels.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbOutputChannels.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbOutputChannels.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOutputChannels.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbOutputChannels.FormattingEnabled = true;
            this.cbOutputChannels.Location = new Point(15, 57);
            this.cbOutputChannels.Name = "cbOutputChannels";
            this.cbOutputChannels.Size = new Size(386, 26);
            this.cbOutputChannels.TabIndex = 0;
            this.cbOutputChannels.SelectedIndexChanged += new EventHandler(this.cbOutputChannels_SelectedIndexChanged);
            this.cbOutputChannels.KeyPress += new KeyPressEventHandler(this.cbOutputChannels_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(529, 1179);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(431, 1179);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // lblCircuitName
            // 
            this.lblCircuitName.AutoSize = true;
            this.lblCircuitName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCircuitName.Location = new Point(12, 9);
            this.lblCircuitName.Name = "lblCircuitName";
            this.lblCircuitName.Size = new Size(52, 18);
            this.lblCircuitName.TabIndex = 67;
            this.lblCircuitName.Text = "Circuit:";
            // 
            // chkbEnablePowerDown
            // 
            this.chkbEnablePowerDown.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.chkbEnablePowerDown.AutoSize = true;
            this.chkbEnablePowerDown.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.chkbEnablePowerDown.Location = new Point(15, 1182);
            this.chkbEnablePowerDown.Name = "chkbEnablePowerDown";
            this.chkbEnablePowerDown.RightToLeft = RightToLeft.No;
            this.chkbEnablePowerDown.Size = new Size(232, 22);
            this.chkbEnablePowerDown.TabIndex = 75;
            this.chkbEnablePowerDown.Text = "Power Down Compatible Devices";
            this.chkbEnablePowerDown.UseVisualStyleBackColor = true;
            // 
            // pnlOnOff
            // 
            this.pnlOnOff.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlOnOff.Controls.Add(this.cbOnOffLimitAndSet);
            this.pnlOnOff.Controls.Add(this.cbOnOffLimit);
            this.pnlOnOff.Controls.Add(this.cbOnOff);
            this.pnlOnOff.Controls.Add(this.lblOnOffOutput);
            this.pnlOnOff.Location = new Point(427, 286);
            this.pnlOnOff.Name = "pnlOnOff";
            this.pnlOnOff.Size = new Size(200, 120);
            this.pnlOnOff.TabIndex = 76;
            // 
            // cbOnOffLimitAndSet
            // 
            this.cbOnOffLimitAndSet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOnOffLimitAndSet.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbOnOffLimitAndSet.FormattingEnabled = true;
            this.cbOnOffLimitAndSet.Items.AddRange(new object[] {
            "Disable and Turn Off",
            "Enable and Turn On"});
            this.cbOnOffLimitAndSet.Location = new Point(5, 87);
            this.cbOnOffLimitAndSet.Name = "cbOnOffLimitAndSet";
            this.cbOnOffLimitAndSet.Size = new Size(186, 26);
            this.cbOnOffLimitAndSet.TabIndex = 79;
            this.cbOnOffLimitAndSet.SelectedIndexChanged += new EventHandler(this.cbOnOffLimitAndSet_SelectedIndexChanged);
            // 
            // cbOnOffLimit
            // 
            this.cbOnOffLimit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOnOffLimit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbOnOffLimit.FormattingEnabled = true;
            this.cbOnOffLimit.Items.AddRange(new object[] {
            "Disable Output",
            "Remove Limit"});
            this.cbOnOffLimit.Location = new Point(5, 55);
            this.cbOnOffLimit.Name = "cbOnOffLimit";
            this.cbOnOffLimit.Size = new Size(186, 26);
            this.cbOnOffLimit.TabIndex = 78;
            this.cbOnOffLimit.SelectedIndexChanged += new EventHandler(this.cbOnOffLimit_SelectedIndexChanged);
            // 
            // cbOnOff
            // 
            this.cbOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbOnOff.FormattingEnabled = true;
            this.cbOnOff.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.cbOnOff.Location = new Point(5, 23);
            this.cbOnOff.Name = "cbOnOff";
            this.cbOnOff.Size = new Size(186, 26);
            this.cbOnOff.TabIndex = 77;
            this.cbOnOff.SelectedIndexChanged += new EventHandler(this.cbOnOff_SelectedIndexChanged);
            // 
            // lblOnOffOutput
            // 
            this.lblOnOffOutput.AutoSize = true;
            this.lblOnOffOutput.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOnOffOutput.Location = new Point(2, 2);
            this.lblOnOffOutput.Name = "lblOnOffOutput";
            this.lblOnOffOutput.Size = new Size(100, 18);
            this.lblOnOffOutput.TabIndex = 77;
            this.lblOnOffOutput.Text = "State: (On/Off)";
            // 
            // pnlMB
            // 
            this.pnlMB.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlMB.Controls.Add(this.cbMBOnOff);
            this.pnlMB.Controls.Add(this.label2);
            this.pnlMB.Location = new Point(427, 524);
            this.pnlMB.Name = "pnlMB";
            this.pnlMB.Size = new Size(200, 50);
            this.pnlMB.TabIndex = 77;
            // 
            // cbMBOnOff
            // 
            this.cbMBOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMBOnOff.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbMBOnOff.FormattingEnabled = true;
            this.cbMBOnOff.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.cbMBOnOff.Location = new Point(5, 23);
            this.cbMBOnOff.Name = "cbMBOnOff";
            this.cbMBOnOff.Size = new Size(186, 26);
            this.cbMBOnOff.TabIndex = 77;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(151, 18);
            this.label2.TabIndex = 77;
            this.label2.Text = "MB Event Source State:";
            // 
            // pnlDCState
            // 
            this.pnlDCState.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlDCState.Controls.Add(this.cbDCStateLimitAndSet);
            this.pnlDCState.Controls.Add(this.cbDCStateLimit);
            this.pnlDCState.Controls.Add(this.cbDCStateSet);
            this.pnlDCState.Controls.Add(this.lblDCState);
            this.pnlDCState.Location = new Point(427, 34);
            this.pnlDCState.Name = "pnlDCState";
            this.pnlDCState.Size = new Size(200, 120);
            this.pnlDCState.TabIndex = 82;
            // 
            // cbDCStateLimitAndSet
            // 
            this.cbDCStateLimitAndSet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDCStateLimitAndSet.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDCStateLimitAndSet.FormattingEnabled = true;
            this.cbDCStateLimitAndSet.Items.AddRange(new object[] {
            "Disable and Turn Off",
            "Enable and Turn On",
            "Set and Limit %"});
            this.cbDCStateLimitAndSet.Location = new Point(5, 87);
            this.cbDCStateLimitAndSet.Name = "cbDCStateLimitAndSet";
            this.cbDCStateLimitAndSet.Size = new Size(186, 26);
            this.cbDCStateLimitAndSet.TabIndex = 83;
            this.cbDCStateLimitAndSet.SelectedIndexChanged += new EventHandler(this.cbDCStateLimitAndSet_SelectedIndexChanged);
            // 
            // cbDCStateLimit
            // 
            this.cbDCStateLimit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDCStateLimit.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDCStateLimit.FormattingEnabled = true;
            this.cbDCStateLimit.Items.AddRange(new object[] {
            "Disable Output",
            "Remove Limit",
            "Limit %"});
            this.cbDCStateLimit.Location = new Point(5, 55);
            this.cbDCStateLimit.Name = "cbDCStateLimit";
            this.cbDCStateLimit.Size = new Size(186, 26);
            this.cbDCStateLimit.TabIndex = 82;
            this.cbDCStateLimit.SelectedIndexChanged += new EventHandler(this.cbDCStateLimit_SelectedIndexChanged);
            // 
            // cbDCStateSet
            // 
            this.cbDCStateSet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDCStateSet.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDCStateSet.FormattingEnabled = true;
            this.cbDCStateSet.Items.AddRange(new object[] {
            "On",
            "Off",
            "On %"});
            this.cbDCStateSet.Location = new Point(5, 23);
            this.cbDCStateSet.Name = "cbDCStateSet";
            this.cbDCStateSet.Size = new Size(186, 26);
            this.cbDCStateSet.TabIndex = 80;
            this.cbDCStateSet.SelectedIndexChanged += new EventHandler(this.cbDCState_SelectedIndexChanged);
            // 
            // lblDCState
            // 
            this.lblDCState.AutoSize = true;
            this.lblDCState.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDCState.Location = new Point(2, 2);
            this.lblDCState.Name = "lblDCState";
            this.lblDCState.Size = new Size(74, 18);
            this.lblDCState.TabIndex = 81;
            this.lblDCState.Text = "State: (DC)";
            // 
            // chkbFollowNew
            // 
            this.chkbFollowNew.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.chkbFollowNew.AutoSize = true;
            this.chkbFollowNew.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.chkbFollowNew.Location = new Point(432, 1150);
            this.chkbFollowNew.Name = "chkbFollowNew";
            this.chkbFollowNew.RightToLeft = RightToLeft.No;
            this.chkbFollowNew.Size = new Size(163, 22);
            this.chkbFollowNew.TabIndex = 78;
            this.chkbFollowNew.Text = "Follow Last New State";
            this.chkbFollowNew.UseVisualStyleBackColor = true;
            // 
            // pnlSwitchEnable
            // 
            this.pnlSwitchEnable.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlSwitchEnable.Controls.Add(this.cbDataSwitchEnableState);
            this.pnlSwitchEnable.Controls.Add(this.lblDataSwitchEnableState);
            this.pnlSwitchEnable.Location = new Point(427, 468);
            this.pnlSwitchEnable.Name = "pnlSwitchEnable";
            this.pnlSwitchEnable.Size = new Size(200, 50);
            this.pnlSwitchEnable.TabIndex = 79;
            // 
            // cbDataSwitchEnableState
            // 
            this.cbDataSwitchEnableState.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.cbDataSwitchEnableState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDataSwitchEnableState.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDataSwitchEnableState.FormattingEnabled = true;
            this.cbDataSwitchEnableState.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.cbDataSwitchEnableState.Location = new Point(5, 23);
            this.cbDataSwitchEnableState.Name = "cbDataSwitchEnableState";
            this.cbDataSwitchEnableState.Size = new Size(186, 26);
            this.cbDataSwitchEnableState.TabIndex = 77;
            // 
            // lblDataSwitchEnableState
            // 
            this.lblDataSwitchEnableState.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblDataSwitchEnableState.AutoSize = true;
            this.lblDataSwitchEnableState.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDataSwitchEnableState.Location = new Point(2, 2);
            this.lblDataSwitchEnableState.Name = "lblDataSwitchEnableState";
            this.lblDataSwitchEnableState.Size = new Size(133, 18);
            this.lblDataSwitchEnableState.TabIndex = 77;
            this.lblDataSwitchEnableState.Text = "Switch Enable State:";
            // 
            // pnlSRWaterMaker
            // 
            this.pnlSRWaterMaker.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlSRWaterMaker.Controls.Add(this.cbSRWaterMaker);
            this.pnlSRWaterMaker.Controls.Add(this.lblSRWaterMaker);
            this.pnlSRWaterMaker.Location = new Point(427, 580);
            this.pnlSRWaterMaker.Name = "pnlSRWaterMaker";
            this.pnlSRWaterMaker.Size = new Size(200, 50);
            this.pnlSRWaterMaker.TabIndex = 84;
            // 
            // cbSRWaterMaker
            // 
            this.cbSRWaterMaker.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSRWaterMaker.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbSRWaterMaker.FormattingEnabled = true;
            this.cbSRWaterMaker.Items.AddRange(new object[] {
            "Stop",
            "Start Production",
            "Start Flush",
            "Start Rinse",
            "Emergency Break"});
            this.cbSRWaterMaker.Location = new Point(5, 23);
            this.cbSRWaterMaker.Name = "cbSRWaterMaker";
            this.cbSRWaterMaker.Size = new Size(186, 26);
            this.cbSRWaterMaker.TabIndex = 80;
            this.cbSRWaterMaker.SelectedIndexChanged += new EventHandler(this.cbSRWaterMaker_SelectedIndexChanged);
            // 
            // lblSRWaterMaker
            // 
            this.lblSRWaterMaker.AutoSize = true;
            this.lblSRWaterMaker.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSRWaterMaker.Location = new Point(2, 2);
            this.lblSRWaterMaker.Name = "lblSRWaterMaker";
            this.lblSRWaterMaker.Size = new Size(128, 18);
            this.lblSRWaterMaker.TabIndex = 81;
            this.lblSRWaterMaker.Text = "Water Maker State:";
            // 
            // lblDometicHvacOperatingMode
            // 
            this.lblDometicHvacOperatingMode.AutoSize = true;
            this.lblDometicHvacOperatingMode.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDometicHvacOperatingMode.Location = new Point(2, 2);
            this.lblDometicHvacOperatingMode.Name = "lblDometicHvacOperatingMode";
            this.lblDometicHvacOperatingMode.Size = new Size(114, 18);
            this.lblDometicHvacOperatingMode.TabIndex = 81;
            this.lblDometicHvacOperatingMode.Text = "Operating Mode:";
            // 
            // cbDometicHvacParameter
            // 
            this.cbDometicHvacParameter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDometicHvacParameter.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDometicHvacParameter.FormattingEnabled = true;
            this.cbDometicHvacParameter.Items.AddRange(new object[] {
            "Operating Mode",
            "Fan Mode",
            "Fan Speed",
            "Setpoint Temperature"});
            this.cbDometicHvacParameter.Location = new Point(5, 23);
            this.cbDometicHvacParameter.Name = "cbDometicHvacParameter";
            this.cbDometicHvacParameter.Size = new Size(186, 26);
            this.cbDometicHvacParameter.TabIndex = 80;
            this.cbDometicHvacParameter.SelectedIndexChanged += new EventHandler(this.cbDometicHvacParameter_SelectedIndexChanged);
            // 
            // nbDometicHvacSetpointTemperature
            // 
            this.nbDometicHvacSetpointTemperature.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right);
            this.nbDometicHvacSetpointTemperature.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.nbDometicHvacSetpointTemperature.Location = new Point(5, 94);
            this.nbDometicHvacSetpointTemperature.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nbDometicHvacSetpointTemperature.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            int.MinValue});
            this.nbDometicHvacSetpointTemperature.Name = "nbDometicHvacSetpointTemperature";
            this.nbDometicHvacSetpointTemperature.Size = new Size(59, 25);
            this.nbDometicHvacSetpointTemperature.TabIndex = 181;
            this.nbDometicHvacSetpointTemperature.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nbDometicHvacSetpointTemperature.ValueChanged += new EventHandler(this.nbDometicHvacSetpointTemperature_ValueChanged);
            // 
            // cbDometicHvacGeneric
            // 
            this.cbDometicHvacGeneric.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDometicHvacGeneric.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDometicHvacGeneric.FormattingEnabled = true;
            this.cbDometicHvacGeneric.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbDometicHvacGeneric.Location = new Point(5, 55);
            this.cbDometicHvacGeneric.Name = "cbDometicHvacGeneric";
            this.cbDometicHvacGeneric.Size = new Size(186, 26);
            this.cbDometicHvacGeneric.TabIndex = 184;
            this.cbDometicHvacGeneric.SelectedIndexChanged += new EventHandler(this.cbDometicHvacGeneric_SelectedIndexChanged);
            // 
            // pnlDometicHvac
            // 
            this.pnlDometicHvac.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlDometicHvac.Controls.Add(this.lblDometicHvacSetpointTemperature);
            this.pnlDometicHvac.Controls.Add(this.cbDometicHvacGeneric);
            this.pnlDometicHvac.Controls.Add(this.nbDometicHvacSetpointTemperature);
            this.pnlDometicHvac.Controls.Add(this.cbDometicHvacParameter);
            this.pnlDometicHvac.Controls.Add(this.lblDometicHvacOperatingMode);
            this.pnlDometicHvac.Location = new Point(427, 636);
            this.pnlDometicHvac.Name = "pnlDometicHvac";
            this.pnlDometicHvac.Size = new Size(200, 130);
            this.pnlDometicHvac.TabIndex = 85;
            // 
            // lblDometicHvacSetpointTemperature
            // 
            this.lblDometicHvacSetpointTemperature.AutoSize = true;
            this.lblDometicHvacSetpointTemperature.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDometicHvacSetpointTemperature.Location = new Point(67, 97);
            this.lblDometicHvacSetpointTemperature.Name = "lblDometicHvacSetpointTemperature";
            this.lblDometicHvacSetpointTemperature.Size = new Size(121, 18);
            this.lblDometicHvacSetpointTemperature.TabIndex = 185;
            this.lblDometicHvacSetpointTemperature.Text = "Fahrenheit (255 C)";
            // 
            // pnlShoreFuse
            // 
            this.pnlShoreFuse.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlShoreFuse.Controls.Add(this.lblACInputLimitAmps);
            this.pnlShoreFuse.Controls.Add(this.nbACInputLimit);
            this.pnlShoreFuse.Controls.Add(this.lblShoreFuse);
            this.pnlShoreFuse.Location = new Point(427, 772);
            this.pnlShoreFuse.Name = "pnlShoreFuse";
            this.pnlShoreFuse.Size = new Size(200, 50);
            this.pnlShoreFuse.TabIndex = 86;
            // 
            // lblACInputLimitAmps
            // 
            this.lblACInputLimitAmps.AutoSize = true;
            this.lblACInputLimitAmps.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblACInputLimitAmps.Location = new Point(164, 26);
            this.lblACInputLimitAmps.Name = "lblACInputLimitAmps";
            this.lblACInputLimitAmps.Size = new Size(27, 18);
            this.lblACInputLimitAmps.TabIndex = 185;
            this.lblACInputLimitAmps.Text = "(A)";
            // 
            // nbACInputLimit
            // 
            this.nbACInputLimit.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Right);
            this.nbACInputLimit.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.nbACInputLimit.Location = new Point(88, 24);
            this.nbACInputLimit.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nbACInputLimit.Name = "nbACInputLimit";
            this.nbACInputLimit.Size = new Size(76, 25);
            this.nbACInputLimit.TabIndex = 181;
            this.nbACInputLimit.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lblShoreFuse
            // 
            this.lblShoreFuse.AutoSize = true;
            this.lblShoreFuse.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblShoreFuse.Location = new Point(85, 2);
            this.lblShoreFuse.Name = "lblShoreFuse";
            this.lblShoreFuse.Size = new Size(99, 18);
            this.lblShoreFuse.TabIndex = 81;
            this.lblShoreFuse.Text = "AC Input Limit:";
            // 
            // pnlMvCharger
            // 
            this.pnlMvCharger.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlMvCharger.Controls.Add(this.lblchargeroptions);
            this.pnlMvCharger.Controls.Add(this.cbMvChargerState);
            this.pnlMvCharger.Location = new Point(427, 828);
            this.pnlMvCharger.Name = "pnlMvCharger";
            this.pnlMvCharger.Size = new Size(200, 50);
            this.pnlMvCharger.TabIndex = 87;
            // 
            // lblchargeroptions
            // 
            this.lblchargeroptions.AutoSize = true;
            this.lblchargeroptions.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblchargeroptions.Location = new Point(2, 2);
            this.lblchargeroptions.Name = "lblchargeroptions";
            this.lblchargeroptions.Size = new Size(95, 18);
            this.lblchargeroptions.TabIndex = 82;
            this.lblchargeroptions.Text = "Charger State:";
            // 
            // cbMvChargerState
            // 
            this.cbMvChargerState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbMvChargerState.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbMvChargerState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMvChargerState.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbMvChargerState.FormattingEnabled = true;
            this.cbMvChargerState.Items.AddRange(new object[] {
            "On",
            "Off",
            "Bulk",
            "Absorption",
            "Float"});
            this.cbMvChargerState.Location = new Point(5, 23);
            this.cbMvChargerState.Name = "cbMvChargerState";
            this.cbMvChargerState.Size = new Size(186, 26);
            this.cbMvChargerState.TabIndex = 1;
            // 
            // pnlRGB
            // 
            this.pnlRGB.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlRGB.Controls.Add(this.lblRGBScene);
            this.pnlRGB.Controls.Add(this.cbRGBScene);
            this.pnlRGB.Controls.Add(this.lblRGBSequence);
            this.pnlRGB.Controls.Add(this.cbRGBSequence);
            this.pnlRGB.Controls.Add(this.cbRGBOnOffLevel);
            this.pnlRGB.Controls.Add(this.nbRGBLevel);
            this.pnlRGB.Controls.Add(this.lblRGBState);
            this.pnlRGB.Location = new Point(427, 994);
            this.pnlRGB.Name = "pnlRGB";
            this.pnlRGB.Size = new Size(200, 150);
            this.pnlRGB.TabIndex = 88;
            // 
            // lblRGBScene
            // 
            this.lblRGBScene.AutoSize = true;
            this.lblRGBScene.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRGBScene.Location = new Point(2, 2);
            this.lblRGBScene.Name = "lblRGBScene";
            this.lblRGBScene.Size = new Size(93, 18);
            this.lblRGBScene.TabIndex = 84;
            this.lblRGBScene.Text = "RGB Program:";
            // 
            // cbRGBScene
            // 
            this.cbRGBScene.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbRGBScene.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbRGBScene.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRGBScene.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbRGBScene.FormattingEnabled = true;
            this.cbRGBScene.Location = new Point(5, 24);
            this.cbRGBScene.Name = "cbRGBScene";
            this.cbRGBScene.Size = new Size(186, 26);
            this.cbRGBScene.TabIndex = 83;
            this.cbRGBScene.SelectedIndexChanged += new EventHandler(this.cbRGBScene_SelectedIndexChanged);
            // 
            // lblRGBSequence
            // 
            this.lblRGBSequence.AutoSize = true;
            this.lblRGBSequence.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRGBSequence.Location = new Point(2, 62);
            this.lblRGBSequence.Name = "lblRGBSequence";
            this.lblRGBSequence.Size = new Size(102, 18);
            this.lblRGBSequence.TabIndex = 82;
            this.lblRGBSequence.Text = "RGB Sequence:";
            // 
            // cbRGBSequence
            // 
            this.cbRGBSequence.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbRGBSequence.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbRGBSequence.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRGBSequence.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbRGBSequence.FormattingEnabled = true;
            this.cbRGBSequence.Location = new Point(5, 84);
            this.cbRGBSequence.Name = "cbRGBSequence";
            this.cbRGBSequence.Size = new Size(186, 26);
            this.cbRGBSequence.TabIndex = 1;
            // 
            // cbRGBOnOffLevel
            // 
            this.cbRGBOnOffLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRGBOnOffLevel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbRGBOnOffLevel.FormattingEnabled = true;
            this.cbRGBOnOffLevel.Items.AddRange(new object[] {
            "On",
            "Off",
            "On%"});
            this.cbRGBOnOffLevel.Location = new Point(5, 84);
            this.cbRGBOnOffLevel.Name = "cbRGBOnOffLevel";
            this.cbRGBOnOffLevel.Size = new Size(186, 26);
            this.cbRGBOnOffLevel.TabIndex = 80;
            this.cbRGBOnOffLevel.SelectedIndexChanged += new EventHandler(this.cbRGBOnOffLevel_SelectedIndexChanged);
            // 
            // nbRGBLevel
            // 
            this.nbRGBLevel.DecimalPlaces = 1;
            this.nbRGBLevel.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.nbRGBLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbRGBLevel.Location = new Point(5, 117);
            this.nbRGBLevel.Name = "nbRGBLevel";
            this.nbRGBLevel.Size = new Size(186, 25);
            this.nbRGBLevel.TabIndex = 68;
            this.nbRGBLevel.ValueChanged += new EventHandler(this.nbRGBLevel_ValueChanged);
            // 
            // lblRGBState
            // 
            this.lblRGBState.AutoSize = true;
            this.lblRGBState.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRGBState.Location = new Point(2, 62);
            this.lblRGBState.Name = "lblRGBState";
            this.lblRGBState.Size = new Size(44, 18);
            this.lblRGBState.TabIndex = 82;
            this.lblRGBState.Text = "State:";
            // 
            // pnlWiper
            // 
            this.pnlWiper.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlWiper.Controls.Add(this.cbWiperSingleSpeed);
            this.pnlWiper.Controls.Add(this.lblWiperSpeed);
            this.pnlWiper.Controls.Add(this.cbWiperTwoSpeed);
            this.pnlWiper.Location = new Point(427, 884);
            this.pnlWiper.Name = "pnlWiper";
            this.pnlWiper.Size = new Size(200, 90);
            this.pnlWiper.TabIndex = 89;
            // 
            // cbWiperSingleSpeed
            // 
            this.cbWiperSingleSpeed.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbWiperSingleSpeed.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbWiperSingleSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbWiperSingleSpeed.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbWiperSingleSpeed.FormattingEnabled = true;
            this.cbWiperSingleSpeed.Items.AddRange(new object[] {
            "Off",
            "On",
            "Int 1",
            "Int 2",
            "Int 3"});
            this.cbWiperSingleSpeed.Location = new Point(5, 55);
            this.cbWiperSingleSpeed.Name = "cbWiperSingleSpeed";
            this.cbWiperSingleSpeed.Size = new Size(186, 26);
            this.cbWiperSingleSpeed.TabIndex = 83;
            // 
            // lblWiperSpeed
            // 
            this.lblWiperSpeed.AutoSize = true;
            this.lblWiperSpeed.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWiperSpeed.Location = new Point(2, 2);
            this.lblWiperSpeed.Name = "lblWiperSpeed";
            this.lblWiperSpeed.Size = new Size(93, 18);
            this.lblWiperSpeed.TabIndex = 82;
            this.lblWiperSpeed.Text = "Wiper Speed:";
            // 
            // cbWiperTwoSpeed
            // 
            this.cbWiperTwoSpeed.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbWiperTwoSpeed.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbWiperTwoSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbWiperTwoSpeed.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbWiperTwoSpeed.FormattingEnabled = true;
            this.cbWiperTwoSpeed.Items.AddRange(new object[] {
            "Off",
            "Slow",
            "Fast",
            "Int 1",
            "Int 2",
            "Int 3"});
            this.cbWiperTwoSpeed.Location = new Point(5, 23);
            this.cbWiperTwoSpeed.Name = "cbWiperTwoSpeed";
            this.cbWiperTwoSpeed.Size = new Size(186, 26);
            this.cbWiperTwoSpeed.TabIndex = 1;
            // 
            // pnlBacklightLevel
            // 
            this.pnlBacklightLevel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlBacklightLevel.Controls.Add(this.nbBacklightLevel);
            this.pnlBacklightLevel.Controls.Add(this.lblBacklightLevel);
            this.pnlBacklightLevel.Location = new Point(427, 412);
            this.pnlBacklightLevel.Name = "pnlBacklightLevel";
            this.pnlBacklightLevel.Size = new Size(200, 50);
            this.pnlBacklightLevel.TabIndex = 91;
            // 
            // nbBacklightLevel
            // 
            this.nbBacklightLevel.DecimalPlaces = 1;
            this.nbBacklightLevel.Font = new Font("Calibri", 11F, FontStyle.Bold);
            this.nbBacklightLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbBacklightLevel.Location = new Point(5, 23);
            this.nbBacklightLevel.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            int.MinValue});
            this.nbBacklightLevel.Name = "nbBacklightLevel";
            this.nbBacklightLevel.Size = new Size(186, 25);
            this.nbBacklightLevel.TabIndex = 68;
            // 
            // lblBacklightLevel
            // 
            this.lblBacklightLevel.AutoSize = true;
            this.lblBacklightLevel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBacklightLevel.Location = new Point(2, 2);
            this.lblBacklightLevel.Name = "lblBacklightLevel";
            this.lblBacklightLevel.Size = new Size(128, 18);
            this.lblBacklightLevel.TabIndex = 69;
            this.lblBacklightLevel.Text = "Backlight Level: (%)";
            // 
            // pnlHBridgeState
            // 
            this.pnlHBridgeState.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pnlHBridgeState.Controls.Add(this.cbHBridgeStateLimitBothDirections);
            this.pnlHBridgeState.Controls.Add(this.cbHBridgeStateLimitOneDirection);
            this.pnlHBridgeState.Controls.Add(this.cbHBridgeStateSet);
            this.pnlHBridgeState.Controls.Add(this.lblHBridgeState);
            this.pnlHBridgeState.Location = new Point(427, 160);
            this.pnlHBridgeState.Name = "pnlHBridgeState";
            this.pnlHBridgeState.Size = new Size(200, 120);
            this.pnlHBridgeState.TabIndex = 92;
            // 
            // cbHBridgeStateLimitBothDirections
            // 
            this.cbHBridgeStateLimitBothDirections.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHBridgeStateLimitBothDirections.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbHBridgeStateLimitBothDirections.FormattingEnabled = true;
            this.cbHBridgeStateLimitBothDirections.Items.AddRange(new object[] {
            "Disable Both Directions",
            "Remove Bidirectional Limit",
            "Bidirectional Limit"});
            this.cbHBridgeStateLimitBothDirections.Location = new Point(5, 87);
            this.cbHBridgeStateLimitBothDirections.Name = "cbHBridgeStateLimitBothDirections";
            this.cbHBridgeStateLimitBothDirections.Size = new Size(186, 26);
            this.cbHBridgeStateLimitBothDirections.TabIndex = 83;
            this.cbHBridgeStateLimitBothDirections.SelectedIndexChanged += new EventHandler(this.cbHBridgeStateLimitBothDirections_SelectedIndexChanged);
            // 
            // cbHBridgeStateLimitOneDirection
            // 
            this.cbHBridgeStateLimitOneDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHBridgeStateLimitOneDirection.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbHBridgeStateLimitOneDirection.FormattingEnabled = true;
            this.cbHBridgeStateLimitOneDirection.Items.AddRange(new object[] {
            "Disable Forward",
            "Disable Reverse",
            "Remove Forward Limit",
            "Remove Reverse Limit",
            "Forward Limit %",
            "Reverse Limit %"});
            this.cbHBridgeStateLimitOneDirection.Location = new Point(5, 55);
            this.cbHBridgeStateLimitOneDirection.Name = "cbHBridgeStateLimitOneDirection";
            this.cbHBridgeStateLimitOneDirection.Size = new Size(186, 26);
            this.cbHBridgeStateLimitOneDirection.TabIndex = 82;
            this.cbHBridgeStateLimitOneDirection.SelectedIndexChanged += new EventHandler(this.cbHBridgeStateLimitOneDirection_SelectedIndexChanged);
            // 
            // cbHBridgeStateSet
            // 
            this.cbHBridgeStateSet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHBridgeStateSet.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbHBridgeStateSet.FormattingEnabled = true;
            this.cbHBridgeStateSet.Items.AddRange(new object[] {
            "Forward",
            "Reverse",
            "Off",
            "Forward %",
            "Reverse %"});
            this.cbHBridgeStateSet.Location = new Point(5, 23);
            this.cbHBridgeStateSet.Name = "cbHBridgeStateSet";
            this.cbHBridgeStateSet.Size = new Size(186, 26);
            this.cbHBridgeStateSet.TabIndex = 80;
            this.cbHBridgeStateSet.SelectedIndexChanged += new EventHandler(this.cbHBridgeStateSet_SelectedIndexChanged);
            // 
            // lblHBridgeState
            // 
            this.lblHBridgeState.AutoSize = true;
            this.lblHBridgeState.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHBridgeState.Location = new Point(2, 2);
            this.lblHBridgeState.Name = "lblHBridgeState";
            this.lblHBridgeState.Size = new Size(111, 18);
            this.lblHBridgeState.TabIndex = 81;
            this.lblHBridgeState.Text = "State: (H-Bridge)";
            // 
            // frmCircuitOutputModification
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(634, 1222);
            this.Controls.Add(this.pnlHBridgeState);
            this.Controls.Add(this.pnlBacklightLevel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pnlWiper);
            this.Controls.Add(this.pnlRGB);
            this.Controls.Add(this.pnlMvCharger);
            this.Controls.Add(this.pnlShoreFuse);
            this.Controls.Add(this.pnlDometicHvac);
            this.Controls.Add(this.pnlSRWaterMaker);
            this.Controls.Add(this.btnAdvancedOutputOptions);
            this.Controls.Add(this.chkbFollowNew);
            this.Controls.Add(this.chkbEnablePowerDown);
            this.Controls.Add(this.lblCircuitName);
            this.Controls.Add(this.lblOutputName);
            this.Controls.Add(this.cbOutputChannels);
            this.Controls.Add(this.pnlDCState);
            this.Controls.Add(this.pnlMB);
            this.Controls.Add(this.pnlOnOff);
            this.Controls.Add(this.pnlSwitchEnable);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCircuitOutputModification";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Circuit Load Configuration:";
            this.Shown += new EventHandler(this.frmCircuitOutputModification_Shown);
            this.pnlOnOff.ResumeLayout(false);
            this.pnlOnOff.PerformLayout();
            this.pnlMB.ResumeLayout(false);
            this.pnlMB.PerformLayout();
            this.pnlDCState.ResumeLayout(false);
            this.pnlDCState.PerformLayout();
            this.pnlSwitchEnable.ResumeLayout(false);
            this.pnlSwitchEnable.PerformLayout();
            this.pnlSRWaterMaker.ResumeLayout(false);
            this.pnlSRWaterMaker.PerformLayout();
            ((ISupportInitialize)(this.nbDometicHvacSetpointTemperature)).EndInit();
            this.pnlDometicHvac.ResumeLayout(false);
            this.pnlDometicHvac.PerformLayout();
            this.pnlShoreFuse.ResumeLayout(false);
            this.pnlShoreFuse.PerformLayout();
            ((ISupportInitialize)(this.nbACInputLimit)).EndInit();
            this.pnlMvCharger.ResumeLayout(false);
            this.pnlMvCharger.PerformLayout();
            this.pnlRGB.ResumeLayout(false);
            this.pnlRGB.PerformLayout();
            ((ISupportInitialize)(this.nbRGBLevel)).EndInit();
            this.pnlWiper.ResumeLayout(false);
            this.pnlWiper.PerformLayout();
            this.pnlBacklightLevel.ResumeLayout(false);
            this.pnlBacklightLevel.PerformLayout();
            ((ISupportInitialize)(this.nbBacklightLevel)).EndInit();
            this.pnlHBridgeState.ResumeLayout(false);
            this.pnlHBridgeState.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Focus starts on the output list so the keyboard can pick an entry straight away.
        /// </summary>
        private void frmCircuitOutputModification_Shown(object sender, EventArgs e)
        {
            cbOutputChannels.Focus();
        }

        /// <summary>
        /// Every change of the selected output re-evaluates the load type.
        /// </summary>
        private void cbOutputChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLoadType();
        }

        private void cbOutputChannels_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is consumed and only moves focus to OK; it does not accept the dialog.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                btnOk.Focus();
            }
        }

        /// <summary>
        /// Accepts only when outputs exist and a circuit config has been set; otherwise it shows a
        /// message and the dialog stays open.
        /// </summary>
        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            if ((Module1.CircuitOutputConfigListSize(m_CircuitOutputs) == 0) || (m_pCircuitConfig == null))
            {
                frmDialog.ShowDialogForm(this, "No Output Channel Selected.", "Whoops!...", MessageBoxButtons.OK);
            }
            else
            {
                // The index is saved so that a later new output can reopen on the same entry.
                m_LastChannelIndex = cbOutputChannels.SelectedIndex;
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            m_ExitOk = false;
            DialogResult = DialogResult.Cancel;
        }

        private void cbOnOff_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The focus check skips the selection changes UpdateOutputState makes in code, which
            // would otherwise re-enter this handler.
            if (cbOnOff.Focused)
            {
                m_Invert = false;
                if (cbOnOff.SelectedIndex == 0)
                {
                    m_Level = 1000;
                }
                else
                {
                    m_Level = 0;
                }
                // Focus is moved away while UpdateOutputState reselects this combo, so the focus
                // check above fails and the handler does not recurse; focus returns afterwards.
                btnOk.Focus();
                UpdateOutputState();
                cbOnOff.Focus();
            }
        }

        /// <summary>
        /// Index 0 sets full on and index 1 sets off. Index 2 opens the numeric editor seeded with
        /// the current level and keeps whatever it returns.
        /// </summary>
        private void cbDCState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDCStateSet.Focused)
            {
                m_Invert = false;
                switch (cbDCStateSet.SelectedIndex)
                {
                    case 0:
                        m_Level = 1000;
                        break;

                    case 1:
                        m_Level = 0;
                        break;

                    case 2:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            // The level is passed as a short, in the same tenths-of-a-percent
                            // units as m_Level.
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "On %:");
                        }
                        break;

                    default:
                        break;
                }
                btnOk.Focus();
                UpdateOutputState();
                cbDCStateSet.Focus();
            }
        }

        /// <summary>
        /// Sets the level that UpdateOutputState maps back to the same entry (0, 10, 20, 30 or
        /// 140); the panels are not refreshed here.
        /// </summary>
        private void cbSRWaterMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSRWaterMaker.Focused)
            {
                switch (cbSRWaterMaker.SelectedIndex)
                {
                    case 0:
                        m_Level = 0;
                        break;

                    case 1:
                        m_Level = 10;
                        break;

                    case 2:
                        m_Level = 20;
                        break;

                    case 3:
                        m_Level = 30;
                        break;

                    case 4:
                        m_Level = 140;
                        break;

                    default:
                        m_Level = 10;
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds cbDometicHvacGeneric with the values that make sense for the selected parameter
        /// and the type of device behind the selected output, then selects its first entry. It does
        /// nothing when no valid output is selected or the device type is not handled.
        /// </summary>
        private unsafe void cbDometicHvacParameter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cbOutputChannels.SelectedIndex < 0) || (cbOutputChannels.SelectedIndex >= (int)Module1.CircuitOutputConfigListSize(m_CircuitOutputs)))
            {
                return;
            }
            // The module configuration map sits at a fixed offset inside the global configuration
            // database.
            ModuleConfigMap* moduleConfigs = (ModuleConfigMap*)((byte*)Module1.g_pConfigDatabase + 696);
            // The module address is the high byte of the selected output's 16-bit value at byte
            // 48.
            byte moduleAddress = (byte)(*(ushort*)((byte*)Module1.CircuitOutputConfigListElement(m_CircuitOutputs, (uint)cbOutputChannels.SelectedIndex) + 48) >> 8);
            tThirdPartyType thirdPartyType = Module1.GetThirdPartyType(moduleAddress);
            tModuleType moduleType = Module1.GetModuleType(moduleAddress);
            uint modAdd = 0;
            // Both of these module types are handled as Atwood_Gas, and their module config is
            // found by matching byte 1 of the int at offset 36. If no entry matches, the method
            // returns and leaves the current list unchanged.
            if ((moduleType == tModuleType.Dometic_AC) || (moduleType == tModuleType.Dometic_Gas))
            {
                thirdPartyType = tThirdPartyType.Atwood_Gas;
                uint index;
                for (index = 0; index < Module1.ModuleConfigMapSize(moduleConfigs); index++)
                {
                    if ((byte)(*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, index) + 36) >> 8) == moduleAddress)
                    {
                        break;
                    }
                }
                if (index >= Module1.ModuleConfigMapSize(moduleConfigs))
                {
                    return;
                }
                modAdd = index;
            }
            else if ((thirdPartyType != tThirdPartyType.OneWire) && (thirdPartyType != tThirdPartyType.Spa1) && (thirdPartyType != tThirdPartyType.Spa2))
            {
                // Any other third-party type leaves the HVAC list untouched.
                return;
            }
            // DataSource is cleared first because WinForms will not allow Items to be changed
            // while a data source is bound.
            cbDometicHvacGeneric.DataSource = null;
            cbDometicHvacGeneric.Items.Clear();
            // The dictionaries are bound through BindingSource, so each KeyValuePair shows its
            // Value and SelectedValue returns its int Key.
            cbDometicHvacGeneric.DisplayMember = "Value";
            cbDometicHvacGeneric.ValueMember = "Key";
            switch (cbDometicHvacParameter.SelectedIndex)
            {
                case 0:
                    switch (thirdPartyType)
                    {
                        case tThirdPartyType.OneWire:
                            Dictionary<int, string> dataSource1 = new Dictionary<int, string>();
                            dataSource1.Add(0, "Off");
                            dataSource1.Add(1, "No change");
                            dataSource1.Add(2, "Moisture/Dehumidify");
                            dataSource1.Add(3, "Auto/Run");
                            dataSource1.Add(4, "Heat Only");
                            dataSource1.Add(5, "Cool Only");
                            dataSource1.Add(6, "Auto + Aux Heat");
                            dataSource1.Add(7, "Aux Heat");
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource1, null);
                            break;

                        case tThirdPartyType.Spa1:
                        case tThirdPartyType.Spa2:
                            Dictionary<int, string> dataSource2 = new Dictionary<int, string>();
                            dataSource2.Add(0, "Off");
                            dataSource2.Add(1, "No change");
                            dataSource2.Add(2, "Moisture/Dehumidify");
                            dataSource2.Add(3, "Auto/Run");
                            dataSource2.Add(4, "Heat Only");
                            dataSource2.Add(5, "Cool Only");
                            dataSource2.Add(6, "Auto + Aux Heat");
                            dataSource2.Add(7, "Aux Heat");
                            dataSource2.Add(8, "Fan Only");
                            dataSource2.Add(9, "Auto Away");
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource2, null);
                            break;

                        case tThirdPartyType.Atwood_Gas:
                            Dictionary<int, string> dataSource3 = new Dictionary<int, string>();
                            dataSource3.Add(0, "Off");
                            dataSource3.Add(1, "No change");
                            // Off and No change are always offered. Each remaining mode appears
                            // only if its bit (4 through 512) is set in the low 16 bits of the int
                            // at offset 52 of the module config. For example, a mask of 48 adds
                            // just Heat Only and Cool Only.
                            if ((*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, modAdd) + 52) & 65535 & 4) != 0)
                            {
                                dataSource3.Add(2, "Moisture/Dehumidify");
                            }
                            if ((*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, modAdd) + 52) & 65535 & 8) != 0)
                            {
                                dataSource3.Add(3, "Auto/Run");
                            }
                            if ((*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, modAdd) + 52) & 65535 & 16) != 0)
                            {
                                dataSource3.Add(4, "Heat Only");
                            }
                            if ((*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, modAdd) + 52) & 65535 & 32) != 0)
                            {
                                dataSource3.Add(5, "Cool Only");
                            }
                            if ((*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, modAdd) + 52) & 65535 & 64) != 0)
                            {
                                dataSource3.Add(6, "Auto + Aux Heat");
                            }
                            if ((*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, modAdd) + 52) & 65535 & 128) != 0)
                            {
                                dataSource3.Add(7, "Aux Heat");
                            }
                            if ((*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, modAdd) + 52) & 65535 & 256) != 0)
                            {
                                dataSource3.Add(8, "Fan Only");
                            }
                            if ((*(int*)((byte*)Module1.ModuleConfigMapAt(moduleConfigs, modAdd) + 52) & 65535 & 512) != 0)
                            {
                                dataSource3.Add(9, "Auto Away");
                            }
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource3, null);
                            break;
                    }
                    lblDometicHvacSetpointTemperature.Visible = false;
                    nbDometicHvacSetpointTemperature.Enabled = false;
                    nbDometicHvacSetpointTemperature.Visible = false;
                    nbDometicHvacSetpointTemperature.Text = "";
                    // The advanced options button is enabled for the operating mode parameter, and
                    // disabled for the other parameters, only when the selected output's int at
                    // offset 52 equals 18; otherwise its state is left as it is.
                    if ((cbOutputChannels.SelectedIndex >= 0) && (cbOutputChannels.SelectedIndex < (int)Module1.CircuitOutputConfigListSize(m_CircuitOutputs)) && (*(int*)((byte*)Module1.CircuitOutputConfigListAt(m_CircuitOutputs, (uint)cbOutputChannels.SelectedIndex) + 52) == 18))
                    {
                        btnAdvancedOutputOptions.Enabled = true;
                    }
                    break;
                case 1:
                    switch (thirdPartyType)
                    {
                        case tThirdPartyType.OneWire:
                            Dictionary<int, string> dataSource4 = new Dictionary<int, string>();
                            dataSource4.Add(0, "No change");
                            dataSource4.Add(1, "Cycled");
                            dataSource4.Add(2, "Continuous");
                            dataSource4.Add(3, "Auto");
                            dataSource4.Add(4, "On");
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource4, null);
                            break;

                        case tThirdPartyType.Spa1:
                        case tThirdPartyType.Spa2:
                            Dictionary<int, string> dataSource5 = new Dictionary<int, string>();
                            dataSource5.Add(0, "No change");
                            dataSource5.Add(1, "Cycled");
                            dataSource5.Add(2, "Continuous");
                            dataSource5.Add(3, "Auto");
                            dataSource5.Add(4, "On");
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource5, null);
                            break;

                        case tThirdPartyType.Atwood_Gas:
                            Dictionary<int, string> dataSource6 = new Dictionary<int, string>();
                            dataSource6.Add(0, "No change");
                            dataSource6.Add(1, "Cycled");
                            dataSource6.Add(2, "Continuous");
                            dataSource6.Add(3, "Auto");
                            dataSource6.Add(4, "On");
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource6, null);
                            break;
                    }
                    lblDometicHvacSetpointTemperature.Visible = false;
                    nbDometicHvacSetpointTemperature.Enabled = false;
                    nbDometicHvacSetpointTemperature.Visible = false;
                    nbDometicHvacSetpointTemperature.Text = "";
                    if ((cbOutputChannels.SelectedIndex >= 0) && (cbOutputChannels.SelectedIndex < (int)Module1.CircuitOutputConfigListSize(m_CircuitOutputs)) && (*(int*)((byte*)Module1.CircuitOutputConfigListAt(m_CircuitOutputs, (uint)cbOutputChannels.SelectedIndex) + 52) == 18))
                    {
                        btnAdvancedOutputOptions.Enabled = false;
                    }
                    break;
                case 2:
                    switch (thirdPartyType)
                    {
                        case tThirdPartyType.OneWire:
                            Dictionary<int, string> dataSource7 = new Dictionary<int, string>();
                            dataSource7.Add(0, "No change");
                            dataSource7.Add(1, "Auto / Off");
                            dataSource7.Add(2, "Manual Speed 1");
                            dataSource7.Add(3, "Manual Speed 2");
                            dataSource7.Add(4, "Manual Speed 3");
                            dataSource7.Add(5, "Manual Speed 4");
                            dataSource7.Add(6, "Manual Speed 5");
                            dataSource7.Add(7, "Manual Speed 6");
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource7, null);
                            break;

                        case tThirdPartyType.Spa1:
                        case tThirdPartyType.Spa2:
                            Dictionary<int, string> dataSource8 = new Dictionary<int, string>();
                            // Produces 126 keys, 0 to 125, labelled "0.0" to "125.0", plus key 126
                            // for Auto / Off. Every key fits the signed byte later written to byte
                            // 2.
                            for (uint speed = 0; speed < 126; speed++)
                            {
                                dataSource8.Add((int)speed, speed.ToString("F1"));
                            }
                            dataSource8.Add(126, "Auto / Off");
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource8, null);
                            break;

                        case tThirdPartyType.Atwood_Gas:
                            Dictionary<int, string> dataSource9 = new Dictionary<int, string>();
                            // These fan speeds use the keys 33, 66, 100 and 126, not list
                            // positions, so a stored value restores through SelectedValue.
                            dataSource9.Add(33, "Low");
                            dataSource9.Add(66, "Med");
                            dataSource9.Add(100, "High");
                            dataSource9.Add(126, "Auto/Off");
                            cbDometicHvacGeneric.DataSource = new BindingSource(dataSource9, null);
                            break;
                    }
                    lblDometicHvacSetpointTemperature.Visible = false;
                    nbDometicHvacSetpointTemperature.Enabled = false;
                    nbDometicHvacSetpointTemperature.Visible = false;
                    nbDometicHvacSetpointTemperature.Text = "";
                    if ((cbOutputChannels.SelectedIndex >= 0) && (cbOutputChannels.SelectedIndex < (int)Module1.CircuitOutputConfigListSize(m_CircuitOutputs)) && (*(int*)((byte*)Module1.CircuitOutputConfigListAt(m_CircuitOutputs, (uint)cbOutputChannels.SelectedIndex) + 52) == 18))
                    {
                        btnAdvancedOutputOptions.Enabled = false;
                    }
                    break;
                case 3:
                    // The setpoint parameter uses an unbound single "Set" item, so SelectedValue
                    // is null and byte 2 is written as 0; the number box carries the actual value.
                    cbDometicHvacGeneric.Items.AddRange(new object[] { "Set" });
                    lblDometicHvacSetpointTemperature.Visible = true;
                    nbDometicHvacSetpointTemperature.Enabled = true;
                    nbDometicHvacSetpointTemperature.Visible = true;
                    nbDometicHvacSetpointTemperature.Text = "";
                    if ((cbOutputChannels.SelectedIndex >= 0) && (cbOutputChannels.SelectedIndex < (int)Module1.CircuitOutputConfigListSize(m_CircuitOutputs)) && (*(int*)((byte*)Module1.CircuitOutputConfigListAt(m_CircuitOutputs, (uint)cbOutputChannels.SelectedIndex) + 52) == 18))
                    {
                        btnAdvancedOutputOptions.Enabled = false;
                    }
                    break;
            }
            // Forces the first entry so that byte 2 of the HVAC block always matches the list just
            // built.
            cbDometicHvacGeneric.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the selected key into byte 2 of the HVAC block. For the setpoint parameter it
        /// also reloads the number box from byte 3.
        /// </summary>
        private unsafe void cbDometicHvacGeneric_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedValue;
            // SelectedValue is null for the unbound "Set" list or an empty selection, and -1 then
            // stands for "no key".
            if (cbDometicHvacGeneric.SelectedValue != null)
            {
                selectedValue = (int)cbDometicHvacGeneric.SelectedValue;
            }
            else
            {
                selectedValue = -1;
            }
            // A missing key is stored as 0. Keys are at most 126 in every list built here, so the
            // signed byte cast keeps them intact.
            if (selectedValue >= 0)
            {
                *(sbyte*)((byte*)m_pDometicHvac + 2) = (sbyte)((int)cbDometicHvacGeneric.SelectedValue);
            }
            else
            {
                *(sbyte*)((byte*)m_pDometicHvac + 2) = 0;
            }
            // Reloading Value from byte 3 runs the setpoint validation again and refreshes the
            // Celsius caption.
            if (cbDometicHvacParameter.SelectedIndex == 3)
            {
                nbDometicHvacSetpointTemperature.Enabled = true;
                nbDometicHvacSetpointTemperature.Value = *((byte*)m_pDometicHvac + 3);
                nbDometicHvacSetpointTemperature.Text = Convert.ToString(nbDometicHvacSetpointTemperature.Value);
            }
        }

        /// <summary>
        /// Clamps the entered setpoint to 65-85 °F, stores it in byte 3 and shows the Celsius
        /// equivalent. For example, 70 gives "Fahrenheit (21.1C)", and 255 is pulled down to 85,
        /// giving "Fahrenheit (29.4C)".
        /// </summary>
        private unsafe void nbDometicHvacSetpointTemperature_ValueChanged(object sender, EventArgs e)
        {
            float degreesF = (float)this.nbDometicHvacSetpointTemperature.Value;
            byte setpoint;
            // Writing a clamped Value back re-enters this handler once with an in-range number. A
            // value of exactly 65 passes through the first branch but causes no further event,
            // because the value does not change.
            if (degreesF <= 65.0)
            {
                setpoint = 65;
                degreesF = 65F;
                this.nbDometicHvacSetpointTemperature.Value = (decimal)degreesF;
            }
            else if (degreesF > 85.0)
            {
                setpoint = 85;
                degreesF = 85F;
                this.nbDometicHvacSetpointTemperature.Value = (decimal)degreesF;
            }
            else
            {
                // Between the limits, the value is rounded to the nearest whole degree for the
                // byte.
                setpoint = (byte)Convert.ToUInt32(degreesF);
            }
            *((byte*)m_pDometicHvac + 3) = setpoint;
            float degreesC = ConvertDegreesFahrenheitToCelsius(degreesF);
            this.lblDometicHvacSetpointTemperature.Text = "Fahrenheit (" + degreesC.ToString("F1") + "C)";
        }

        /// <summary>
        /// Index 2 (On%) shows the percent box and keeps the current level, while On and Off set
        /// 1000 and 0. The number box is then updated, and its ValueChanged handler writes m_Level
        /// back.
        /// </summary>
        private void cbRGBOnOffLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRGBOnOffLevel.Focused && (cbRGBOnOffLevel.SelectedIndex != -1))
            {
                if (cbRGBOnOffLevel.SelectedIndex == 2)
                {
                    nbRGBLevel.Visible = true;
                }
                else
                {
                    nbRGBLevel.Visible = false;
                }
                if (cbRGBOnOffLevel.SelectedIndex == 0)
                {
                    m_Level = 1000;
                }
                else if (cbRGBOnOffLevel.SelectedIndex == 1)
                {
                    m_Level = 0;
                }
                // m_Level is in tenths, so 1000 becomes 100.0 in the box and 375 becomes 37.5.
                Module1.SetNumericUpDownValue(nbRGBLevel, (decimal)(m_Level / 10.0));
            }
        }

        /// <summary>
        /// Percent with one decimal times 10 gives tenths. For example, 37.5 gives 375, and the int
        /// cast truncates any finer fraction.
        /// </summary>
        private void nbRGBLevel_ValueChanged(object sender, EventArgs e)
        {
            m_Level = (int)(this.nbRGBLevel.Value * (decimal)10.0);
        }

        /// <summary>
        /// In the Limit variant, index 0 (Disable Output) is level 0 and index 1 (Remove Limit) is
        /// 1000, the reverse of the Set combo's order.
        /// </summary>
        private void cbDCStateLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDCStateLimit.Focused)
            {
                m_Invert = false;
                switch (cbDCStateLimit.SelectedIndex)
                {
                    case 0:
                        m_Level = 0;
                        break;

                    case 1:
                        m_Level = 1000;
                        break;

                    case 2:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Limit %:");
                        }
                        break;

                    default:
                        break;
                }
                btnOk.Focus();
                UpdateOutputState();
                cbDCStateLimit.Focus();
            }
        }

        /// <summary>
        /// Same mapping as the Limit combo, with "Set &amp; Limit %:" as the editor caption for
        /// index 2.
        /// </summary>
        private void cbDCStateLimitAndSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDCStateLimitAndSet.Focused)
            {
                switch (cbDCStateLimitAndSet.SelectedIndex)
                {
                    case 0:
                        m_Level = 0;
                        break;

                    case 1:
                        m_Level = 1000;
                        break;

                    case 2:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Set & Limit %:");
                        }
                        break;

                    default:
                        break;
                }
                btnOk.Focus();
                UpdateOutputState();
                cbDCStateLimitAndSet.Focus();
            }
        }

        /// <summary>
        /// The switch runs on SelectedIndex - 1, so index 0 (Forward) lands in the default case
        /// with 1000, and index 1 (Reverse) becomes -1000 with m_Invert set.
        /// </summary>
        private void cbHBridgeStateSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbHBridgeStateSet.Focused)
            {
                m_Invert = false;
                switch (cbHBridgeStateSet.SelectedIndex - 1)
                {
                    case 0:
                        m_Level = -1000;
                        m_Invert = true;
                        break;

                    case 1:
                        m_Level = 0;
                        break;

                    // Index 3 edits a forward percentage. A previous reverse level is made
                    // positive first, so the editor opens on its magnitude.
                    case 2:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            if (m_Level < 0)
                            {
                                m_Level = m_Level * -1;
                            }
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Forward %:");
                        }
                        break;

                    // Index 4 edits a reverse percentage as a positive number, then negates the
                    // result. For example, 250 from the editor becomes -250, shown as "Reverse
                    // (25.0%)".
                    case 3:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            if (m_Level < 0)
                            {
                                m_Level = m_Level * -1;
                            }
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Reverse %:");
                            m_Level = m_Level * -1;
                            m_Invert = true;
                        }
                        break;

                    default:
                        m_Level = 1000;
                        break;
                }
                btnOk.Focus();
                UpdateOutputState();
                cbHBridgeStateSet.Focus();
            }
        }

        /// <summary>
        /// Indexes 0-3 are fixed states: disable forward (0), disable reverse (0 with m_Invert
        /// set), remove forward limit (1000) and remove reverse limit (-1000 with m_Invert set).
        /// UpdateOutputState maps each of these back to the same index.
        /// </summary>
        private void cbHBridgeStateLimitOneDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbHBridgeStateLimitOneDirection.Focused)
            {
                m_Invert = false;
                switch (cbHBridgeStateLimitOneDirection.SelectedIndex)
                {
                    case 0:
                        m_Level = 0;
                        break;

                    case 1:
                        m_Level = 0;
                        m_Invert = true;
                        break;

                    case 2:
                        m_Level = 1000;
                        break;

                    case 3:
                        m_Level = -1000;
                        m_Invert = true;
                        break;

                    // Index 4 edits the forward limit from the current magnitude, and index 5
                    // below does the same for reverse and negates the result.
                    case 4:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            if (m_Level < 0)
                            {
                                m_Level = m_Level * -1;
                            }
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Forward Limit%:");
                        }
                        break;

                    case 5:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            if (m_Level < 0)
                            {
                                m_Level = m_Level * -1;
                            }
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Reverse Limit%:");
                            m_Level = m_Level * -1;
                            m_Invert = true;
                        }
                        break;

                    default:
                        break;
                }
                btnOk.Focus();
                UpdateOutputState();
                cbHBridgeStateLimitOneDirection.Focus();
            }
        }

        /// <summary>
        /// A single limit applies to both directions, so the value from the editor stays positive
        /// and m_Invert stays false.
        /// </summary>
        private void cbHBridgeStateLimitBothDirections_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbHBridgeStateLimitBothDirections.Focused)
            {
                m_Invert = false;
                switch (cbHBridgeStateLimitBothDirections.SelectedIndex)
                {
                    case 0:
                        m_Level = 0;
                        break;

                    case 1:
                        m_Level = 1000;
                        break;

                    case 2:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            if (m_Level < 0)
                            {
                                m_Level = m_Level * -1;
                            }
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Bidirectional Limit %:");
                        }
                        break;

                    default:
                        break;
                }
                btnOk.Focus();
                UpdateOutputState();
                cbHBridgeStateLimitBothDirections.Focus();
            }
        }

        /// <summary>
        /// Same mapping as the DC Limit combo: index 0 is 0 (Disable Output) and index 1 is 1000
        /// (Remove Limit).
        /// </summary>
        private void cbOnOffLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOnOffLimit.Focused)
            {
                m_Invert = false;
                switch (cbOnOffLimit.SelectedIndex)
                {
                    case 0:
                        m_Level = 0;
                        break;

                    case 1:
                        m_Level = 1000;
                        break;

                    case 2:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Limit %:");
                        }
                        break;

                    default:
                        break;
                }
                btnOk.Focus();
                UpdateOutputState();
                cbOnOffLimit.Focus();
            }
        }

        /// <summary>
        /// Index 0 disables and turns off (0) and index 1 enables and turns on (1000);
        /// UpdateOutputState selects these same indexes for those two levels.
        /// </summary>
        private void cbOnOffLimitAndSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOnOffLimitAndSet.Focused)
            {
                m_Invert = false;
                switch (cbOnOffLimitAndSet.SelectedIndex)
                {
                    case 0:
                        m_Level = 0;
                        break;

                    case 1:
                        m_Level = 1000;
                        break;

                    case 2:
                        using (frmCircuitOutputTableNumeric frmCircuit = new frmCircuitOutputTableNumeric())
                        {
                            m_Level = frmCircuit.EditCircuitOutputTableNumeric(this, (short)m_Level, false, "Set & Limit %:");
                        }
                        break;

                    default:
                        break;
                }
                btnOk.Focus();
                UpdateOutputState();
                cbOnOffLimitAndSet.Focus();
            }
        }
    }
}
