/*
 * Runs a dialog form that edits one output channel configuration record held in unmanaged memory
 * behind m_ModifiedConfig. UpdateFromOutputConfig unpacks the record's bit fields into the
 * controls and picks a module and channel, searching for a suitable free channel when the record
 * has none yet; UpdateToOutputConfig packs the controls back into the same fields. Changing the
 * channel selection runs cbSelectedChannel_SelectedIndexChanged, which sets the module type and
 * then the load type, and SetLoadType shows the matching panels, resizes the form and refreshes
 * the fuse rating. The parallel-channel bit mask, the parallel count and the remembered
 * per-channel fuse rating are shared state that these steps read and rewrite, so the count is
 * recomputed before any fuse value is scaled by it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;

namespace BeldaNo
{
    public partial class frmOutputModification : System.Windows.Forms.Form
    {
        /// <summary>
        /// Disposed last in Dispose, after the base form and m_FrmOutputAdvancedDC, each step
        /// sitting in its own finally block.
        /// </summary>
        private readonly frmOutputModificationAdvanced m_FrmOutputModificationAdvanced;
        private readonly frmOutputAdvancedDC m_FrmOutputAdvancedDC;

        /// <summary>
        /// Static, so every instance of this form shares it; for a record with no channel yet,
        /// UpdateFromOutputConfig starts its search at this module index and resets it to 0 when it
        /// is not below the module count.
        /// </summary>
        static private uint m_LastModuleIndex = 0;
        /// <summary>
        /// Start channel within that module for the same search; reset to 0 when it is not below
        /// that module's channel count.
        /// </summary>
        static private uint m_LastLoadIndex = 0;
        /// <summary>
        /// When this is the virtual-switch or systems-on type, the search accepts only channels of
        /// that same type; for any other value it accepts only channels that are neither.
        /// </summary>
        static private _tLoadType m_LastLoadType = _tLoadType._tLoadTypeLighting;

        /// <summary>
        /// Byte list read in parallel with g_AcLoadGroupsLines through Module1.jid, one entry per
        /// cbACSource item; cbACSource_SelectedIndexChanged acts only when Module1.izg gives both
        /// the same count.
        /// </summary>
        unsafe private std.cs* g_AcInstancesDipswitches = null;
        unsafe private std.cs* g_AcLoadGroupsLines = null;
        /// <summary>
        /// Record edited in place by both Update methods: byte 0 takes the WriteChars result, a
        /// 32-character name starts at offset 1, and packed int fields sit at offsets 36, 40, 44,
        /// 48 and 52.
        /// </summary>
        unsafe private tZoneOutputChannelConfig* m_ModifiedConfig = null;
        /// <summary>
        /// ReleaseResources clears this pointer without passing it to any Module1 call.
        /// </summary>
        unsafe private tZoneOutputChannelConfig* m_OriginalConfig = null;
        /// <summary>
        /// Number of channels the fuse rating is spread across, set by
        /// UpdateNumberOfParallelledChannels to at least 1; displayed ratings are the per-channel
        /// rating times this count, and typed ratings are divided by it.
        /// </summary>
        byte m_NumberOfParallelledChannels = 0;
        /// <summary>
        /// Bit n set means channel number n (low byte of the channel id) takes part;
        /// UpdateToOutputConfig stores bits 0-7 in the upper half of powerUpTime and, for _M79 and
        /// _M78 modules, bits 8-15 in bits 16-25 of motorOffCmd.
        /// </summary>
        ulong m_ParallelledChannels = 0;
        /// <summary>
        /// Channel number whose bit was last added to m_ParallelledChannels, so it can be removed
        /// when the selection moves; it starts at 0, so the first selection clears bit 0.
        /// </summary>
        uint m_PreviousChannelIndex = 0;
        /// <summary>
        /// Module list: Module1.afrm gives the count and Module1.afrl an entry, with the module
        /// type at offset 4, the display name at 10 and that module's channel list at 52.
        /// </summary>
        unsafe private std.bfy* m_AllAvailableChannels = null;
        /// <summary>
        /// Channel list indexed by cbSelectedChannel.SelectedIndex: the channel id is a ushort at
        /// offset 72, the load type at 76, the channel type at 80, the maximum current in tenths of
        /// an ampere at 84 and the allowed parallel mask, a 64-bit value, at 96.
        /// </summary>
        unsafe private std.sc* m_AvailableChannels = null;
        unsafe private std.bfm* g_GalraraCategories = null;
        /// <summary>
        /// Ten panel slots laid out by SetLoadType, which reads indices 0 to 9 of both arrays, so
        /// each needs at least ten entries.
        /// </summary>
        private System.Windows.Forms.Panel[] m_ConfigPanels;
        private bool[] m_VisibleConfigPanels;
        _tLoadType m_LoadType;
        tModuleType m_ModuleType;
        byte m_NominalVoltage;
        bool m_Lumitec = false;
        /// <summary>
        /// Per-channel rating in amperes, kept apart from the displayed total so that a new
        /// parallel count rescales the display instead of the value; SetLoadType caps it at the
        /// channel maximum before showing it.
        /// </summary>
        float m_LastUserSelectedFuseRating = 0f;
        bool m_first_advanced_for_new_channel = false;
        /// <summary>
        /// Name read from the record, replaced on leaving the name box only when the new text is
        /// one of the autocomplete entries.
        /// </summary>
        string m_PreviousOutputName = null;
        /// <summary>
        /// Text captured by cbOutputName_PreviewKeyDown on Return and written back by
        /// cbOutputName_KeyDown.
        /// </summary>
        string m_TempNameString = null;

        /// <summary>
        /// Disposes the designer components, then clears the unmanaged pointers; only the module
        /// list and the two AC byte lists are passed to Module1 calls with the argument 1.
        /// </summary>
        unsafe private void ReleaseResources()
        {
            if (components != null)
            {
                IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            g_GalraraCategories = null;
            m_ModifiedConfig = null;
            m_AvailableChannels = null;
            m_OriginalConfig = null;
            if (m_AllAvailableChannels != null)
            {
                Module1.afrg(m_AllAvailableChannels, 1u);
            }
            if (g_AcInstancesDipswitches != null)
            {
                Module1.aarw(g_AcInstancesDipswitches, 1u);
            }
            if (g_AcLoadGroupsLines != null)
            {
                Module1.aarw(g_AcLoadGroupsLines, 1u);
            }
            if (m_VisibleConfigPanels != null)
            {
                m_VisibleConfigPanels = null;
            }
        }

        /// <summary>
        /// Each step sits in a finally block of the one before, so a throw in ReleaseResources or
        /// base.Dispose still lets both owned dialogs be disposed; the order is own resources, base
        /// form, m_FrmOutputAdvancedDC, then m_FrmOutputModificationAdvanced. With disposing false
        /// only base.Dispose(false) runs, skipping the Module1 calls and the dialogs.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)m_FrmOutputAdvancedDC).Dispose();
                        }
                        finally
                        {
                            ((IDisposable)m_FrmOutputModificationAdvanced).Dispose();
                        }
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Only stores the flag; both Update methods read it, so it must be set before
        /// UpdateFromOutputConfig runs for it to affect how a record loads.
        /// </summary>
        public void EnableLumitec([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            m_Lumitec = enable;
        }

        /// <summary>
        /// A checked box that has been disabled reports false, so callers see only an option the
        /// user could act on. The U1 marshalling passes the bool as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AutoAllDisplaysCircuit()
        {
            bool result;
            if (this.chkbAutoCircuit.Enabled && this.chkbAutoCircuit.Checked)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Called from SetLoadType, from the fuse type combo and from the checkbox handler further
        /// down. The load-type branches decide visibility and enablement first; the final check on
        /// the selected channel's type then overrides all of them.
        /// </summary>
        unsafe private void UpdateSoftSmoothAvailablity()
        {
            // For these four types, index 2 of cbFuseType ('Motor Start' in the designer list) or
            // the other checkbox in the condition disables and unchecks both starts; unchecking
            // soft start also hides the start-time controls through its CheckedChanged handler.
            if (m_LoadType == _tLoadType._tLoadTypeGeneral || m_LoadType == _tLoadType._tLoadTypeLighting || m_LoadType == _tLoadType._tLoadTypePWM || m_LoadType == _tLoadType._tLoadTypePump)
            {
                chkbSmoothStart.Visible = true;
                chkbSoftStart.Visible = true;
                if (cbFuseType.SelectedIndex == 2 || chkbLumitec.Checked)
                {
                    chkbSmoothStart.Enabled = false;
                    chkbSmoothStart.Checked = false;
                    chkbSoftStart.Enabled = false;
                    chkbSoftStart.Checked = false;
                }
                else
                {
                    chkbSmoothStart.Enabled = true;
                    chkbSoftStart.Enabled = true;
                }
            }
            else if (m_LoadType == _tLoadType._tLoadTypeDimmer)
            {
                // Dimmers keep smooth start but lose soft start, which is hidden and unchecked;
                // its Enabled state is left as it was.
                chkbSmoothStart.Visible = true;
                chkbSmoothStart.Enabled = true;

                chkbSoftStart.Visible = false;
                chkbSoftStart.Checked = false;
            }
            else
            {
                chkbSmoothStart.Visible = true;
                chkbSoftStart.Visible = true;
                chkbSmoothStart.Enabled = true;
                chkbSoftStart.Enabled = true;
            }
            // Module1.abum must hold before the channel record is read; when the channel at that
            // index has the drs_aux type, both options are hidden and disabled whatever the
            // branches above chose, though their Checked state is kept.
            if (Module1.abum(cbSelectedChannel, m_AvailableChannels) && (_t_channel_type)(*(int*)((byte*)Module1.abuj(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex) + 80)) == _t_channel_type._t_channel_type_drs_aux)
            {
                chkbSmoothStart.Visible = false;
                chkbSoftStart.Visible = false;
                chkbSmoothStart.Enabled = false;
                chkbSoftStart.Enabled = false;
            }
        }

        private void SetModuleType(tModuleType moduleType)
        {
            m_ModuleType = moduleType;
        }

        /// <summary>
        /// Lays out the form for a load type: flags which of the ten panel slots show, stacks the
        /// visible ones, sets the form height, then recomputes the parallel count and the fuse
        /// rating. m_ModuleType must already be set, since several branches test it.
        /// </summary>
        unsafe private void SetLoadType(_tLoadType loadType)
        {
            m_LoadType = loadType;
            int num = 0;
            // Every slot starts hidden, so a type turns on only the slots its case lists.
            while (num < this.m_VisibleConfigPanels.Length)
            {
                this.m_VisibleConfigPanels[num] = false;
                num++;
            }
            switch (loadType)
            {
                case _tLoadType._tLoadTypeGeneral:
                case _tLoadType._tLoadTypeLighting:
                case _tLoadType._tLoadTypePWM:
                    m_VisibleConfigPanels[0] = true;
                    m_VisibleConfigPanels[8] = true;
                    m_VisibleConfigPanels[9] = true;
                    break;
                case _tLoadType._tLoadTypeVirtualSwitch:
                    // Module1.ski on the module type decides whether force-acknowledge is offered;
                    // UpdateToOutputConfig applies the same test before writing bit 14.
                    chkbForceAcknowledge.Visible = Module1.ski(m_ModuleType);
                    m_VisibleConfigPanels[1] = true;
                    break;
                case _tLoadType._tLoadTypeAcDisplay:
                    m_VisibleConfigPanels[2] = true;
                    break;
                case _tLoadType._tLoadTypeMB:
                    m_VisibleConfigPanels[4] = true;
                    break;
                case _tLoadType._tLoadTypeSystemsOn:
                    m_VisibleConfigPanels[3] = true;
                    break;
                case _tLoadType._tLoadTypeMBOutput:
                    m_VisibleConfigPanels[0] = true;
                    m_VisibleConfigPanels[8] = true;
                    break;
                case _tLoadType._tLoadTypeLenco:
                    m_VisibleConfigPanels[5] = true;
                    break;
                case _tLoadType._tLoadTypeDometic:
                    m_VisibleConfigPanels[6] = true;
                    break;
                case _tLoadType._tLoadTypeMomentaryOnNetworkOn:
                case _tLoadType._tLoadTypeLatchingOnNetworkOn:
                    // On _M2 these network types reuse slot 1 with force-acknowledge hidden, and
                    // UpdateToOutputConfig takes the momentary type's alarm severity from
                    // cbVirtualOnAlarmSeverity; other module types get slot 8 only.
                    if (m_ModuleType == tModuleType._M2)
                    {
                        chkbForceAcknowledge.Visible = false;
                        m_VisibleConfigPanels[1] = true;
                    }
                    else
                    {
                        m_VisibleConfigPanels[8] = true;
                    }
                    break;
                case _tLoadType._tLoadTypeDimmer:
                case _tLoadType._tLoadTypePump:
                case _tLoadType._tLoadTypeSwitchRelease:
                    m_VisibleConfigPanels[8] = true;
                    m_VisibleConfigPanels[9] = true;
                    break;
                case _tLoadType._tLoadTypeMBSwitch:
                    m_VisibleConfigPanels[8] = true;
                    break;
                case _tLoadType._tLoadTypeDigitalOutput:
                case _tLoadType._tLoadTypeUNI10:
                    m_VisibleConfigPanels[7] = true;
                    m_VisibleConfigPanels[8] = true;
                    // UNI10 forces the first digital output choice and locks the selector,
                    // matching UpdateToOutputConfig, which clears bit 20 for UNI10.
                    if (loadType == _tLoadType._tLoadTypeUNI10)
                    {
                        cbDigitalOutputType.SelectedIndex = 0;
                        pnlDigitalOutputPosNeg.Enabled = false;
                    }
                    else
                    {
                        pnlDigitalOutputPosNeg.Enabled = true;
                    }
                    break;
                // __LAST_ENTRY, used when no channel is available, shows no slot and, in the next
                // switch, hides the advanced button.
                case _tLoadType.__LAST_ENTRY:
                    break;
                // Any type not named above gets the same slots as the general types.
                default:
                    m_VisibleConfigPanels[0] = true;
                    m_VisibleConfigPanels[8] = true;
                    m_VisibleConfigPanels[9] = true;
                    break;
            }
            switch (loadType)
            {
                case _tLoadType._tLoadTypeSystemsOn:
                case _tLoadType._tLoadTypeDometic:
                case _tLoadType._tLoadTypeLenco:
                case _tLoadType.__LAST_ENTRY:
                case _tLoadType._tLoadTypeMB:
                    btnAdvancedOutputOptions.Visible = false;
                    break;
                default:
                    btnAdvancedOutputOptions.Visible = true;
                    break;
            }

            // Visible panels are stacked 10 pixels below the module combo with 10-pixel gaps. With
            // the designer's combo at y 81 and 26 high the first top is 117; two visible panels 46
            // and 47 high sit at 117 and 173 and leave topOffset at 230.
            int topOffset = ((this.cbOutputModules.Bottom) + 10);

            int num2 = 0;
            while (num2 < 10)
            {
                if (m_VisibleConfigPanels[num2])
                {
                    m_ConfigPanels[num2].Top = topOffset;
                    m_ConfigPanels[num2].Visible = true;
                    topOffset += (m_ConfigPanels[num2].Height + 10);
                }
                else
                {
                    m_ConfigPanels[num2].Visible = false;
                }
                num2++;
            }

            // Continuing that example, 95 more room below the panels gives a form Height of 325,
            // or 335 when chkbAutoCircuit is enabled.
            topOffset += 95;
            if (this.chkbAutoCircuit.Enabled)
            {
                topOffset += 10;
            }
            this.Height = topOffset;

            // The count is refreshed before SetFuseLevel, which multiplies by it.
            UpdateNumberOfParallelledChannels();
            ResetFuseLevelDropDownValues();

            // 20 A is the fallback when no channel is listed; otherwise the channel maximum in
            // tenths is converted, so 150 becomes 15.0.
            float currentChannelFuseRating = 20f;
            if (cbSelectedChannel.Items.Count > 0)
            {
                currentChannelFuseRating = (float)((uint)(*(int*)((byte*)Module1.abuj(m_AvailableChannels, (uint)this.cbSelectedChannel.SelectedIndex) + 84)) / 10d);
            }

            // The smaller of the remembered rating and the channel maximum is shown. With a
            // remembered 25, a maximum of 15.0 and two parallel channels, SetFuseLevel gets 15 and
            // displays 30.0, while the remembered 25 is left unchanged.
            if (m_LastUserSelectedFuseRating > currentChannelFuseRating)
            {
                SetFuseLevel(currentChannelFuseRating, m_NumberOfParallelledChannels);
            }
            else
            {
                SetFuseLevel(m_LastUserSelectedFuseRating, m_NumberOfParallelledChannels);
            }
            UpdateSoftSmoothAvailablity();
        }

        /// <summary>
        /// Scans the load groups reached at offset 576 of Module1.coo for the first whose byte at
        /// offset 204 equals dipswitch. Index 0 returns an empty string; 1 to 6 read a 32-character
        /// name from 33-byte slots, so index 3 starts at byte 66, and an empty name becomes
        /// 'Unnamed Load Group'. Index 7 or above never returns from the loop, so it always yields
        /// the not-found text.
        /// </summary>
        unsafe private string GetLoadGroupName(byte dipswitch, byte loadGroupIndex)
        {
            string text = null;
            std.dv* loadGroups = (std.dv*)((byte*)Module1.coo + 576);
            for (uint groupIndex = 0u; groupIndex < Module1.prh(loadGroups); groupIndex += 1u)
            {
                byte* group = (byte*)Module1.afye(loadGroups, groupIndex);
                if (*(group + 204) == dipswitch)
                {
                    if (loadGroupIndex == 0)
                    {
                        return "";
                    }
                    if (loadGroupIndex < 7)
                    {
                        text = Module1.ReadChars((sbyte*)(group + (loadGroupIndex - 1) * 33), 32u);
                        if (text == "")
                        {
                            return "Unnamed Load Group";
                        }
                        return text;
                    }
                }
            }
            return "Load Group Not Found!!??";
        }

        /// <summary>
        /// Shows fuseLevel per channel times parallelledChannels in cbFuseLevel, inserting the
        /// value as an item when it is not already listed.
        /// </summary>
        unsafe private void SetFuseLevel(float fuseLevel, uint parallelledChannels)
        {
            // With both combos filled, a per-channel value above the channel maximum (tenths at
            // offset 84) is cut to it, while a maximum of 0 sets no cap; 25 against a maximum of
            // 150 becomes 15.
            if (this.cbSelectedChannel.Items.Count > 0 && this.cbOutputModules.Items.Count > 0)
            {
                uint maxCurrent = (uint)(*(int*)((byte*)Module1.abuj(this.m_AvailableChannels, (uint)this.cbSelectedChannel.SelectedIndex) + 84));
                if (maxCurrent > 0u && fuseLevel > maxCurrent / 10d)
                {
                    fuseLevel = (float)(maxCurrent / 10d);
                }
            }
            // The cap applies per channel before scaling, so 15 on 3 channels shows 45.0.
            fuseLevel = (float)((double)fuseLevel * (double)parallelledChannels);

            // F1 formatting uses the current culture, as does Convert.ToSingle below, so every
            // item must be a number string in that culture.
            string strFuse = fuseLevel.ToString("F1");
            // A new value goes before the first larger item, which keeps the list ascending if it
            // already was: with 5.0, 10.0, 20.0 and a value of 15.0, it is inserted and selected
            // at index 2. The text is also put at the front of the autocomplete source.
            if (!this.cbFuseLevel.Items.Contains(strFuse))
            {
                int index;
                for (index = 0; index < this.cbFuseLevel.Items.Count; index++)
                {
                    if ((double)System.Convert.ToSingle(cbFuseLevel.Items[index]) > fuseLevel)
                    {
                        this.cbFuseLevel.AutoCompleteCustomSource.Insert(0, strFuse);
                        this.cbFuseLevel.Items.Insert(index, strFuse);
                        this.cbFuseLevel.SelectedIndex = index;
                        break;
                    }
                }
                // With no larger item, including an empty list, the value is appended at the end.
                if (index >= this.cbFuseLevel.Items.Count)
                {
                    this.cbFuseLevel.AutoCompleteCustomSource.Insert(0, strFuse);
                    this.cbFuseLevel.Items.Insert(index, strFuse);
                    this.cbFuseLevel.SelectedIndex = index;
                }
            }
            else
            {
                // An existing item is selected rather than added a second time.
                cbFuseLevel.SelectedIndex = this.cbFuseLevel.Items.IndexOf(strFuse);
            }
        }

        /// <summary>
        /// Fills the controls from the record. In outputNumber, bits 0-15 are the channel id (0
        /// means none yet), 16 soft start, 17 smooth start, 18-19 fuse type, 20 normally closed or
        /// battery negative, 21-31 the per-channel rating in tenths; powerUpTime's low half is type
        /// specific and its high half holds mask bits; feedbackCmd bits 10-13 are alarm severity;
        /// cfgPriority bits 0-1 are priority, 9-12 a small code, 14 force acknowledge. Some fields
        /// are corrected in the record itself while loading.
        /// </summary>
        unsafe private void UpdateFromOutputConfig()
        {
            byte* config = (byte*)this.m_ModifiedConfig;
            int* outputNumber = (int*)(config + 36);
            int* motorOffCmd = (int*)(config + 40);
            int* feedbackCmd = (int*)(config + 44);
            int* powerUpTime = (int*)(config + 48);
            int* cfgPriority = (int*)(config + 52);

            // The name box gets focus and its text selected, so typing replaces the stored name.
            this.cbOutputName.Text = "";
            this.cbOutputName.Focus();
            this.m_PreviousOutputName = Module1.ReadChars((sbyte*)(config + 1), 32u);
            this.cbOutputName.Text = this.m_PreviousOutputName;
            this.cbOutputName.SelectAll();
            // Setting SelectedIndex on the module and channel combos below raises their handlers,
            // which reset and rebuild the parallel mask and lay out the panels.
            this.cbOutputModules.Items.Clear();
            uint moduleIndex = 0u;
            while (moduleIndex < Module1.afrm(this.m_AllAvailableChannels))
            {
                string item = Module1.ReadChars((sbyte*)((byte*)Module1.afrl(this.m_AllAvailableChannels, moduleIndex) + 10), 32u);
                this.cbOutputModules.Items.Add(item);
                moduleIndex += 1u;
            }
            // With no modules the combo becomes editable so the message can stand as its text, and
            // every input including OK is disabled.
            if (this.cbOutputModules.Items.Count == 0)
            {
                this.cbOutputModules.DropDownStyle = ComboBoxStyle.DropDown;
                this.cbOutputModules.Text = "No Output or Motor Interfaces Configured";
                this.cbOutputModules.Enabled = false;
                this.cbSelectedChannel.Enabled = false;
                this.btnAdvancedOutputOptions.Enabled = false;
                this.cbFuseType.Enabled = false;
                this.cbFuseLevel.Enabled = false;
                this.cbOutputName.Enabled = false;
                this.btnOutputConfigurationOk.Enabled = false;
            }
            else
            {
                this.btnAdvancedOutputOptions.Enabled = true;
                this.cbOutputModules.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cbOutputModules.SelectedIndex = 0;
                this.cbOutputModules.Enabled = true;
                if (this.cbSelectedChannel.Items.Count != 0)
                {
                    this.cbSelectedChannel.SelectedIndex = 0;
                }
                this.cbFuseType.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cbFuseType.SelectedIndex = 0;
                this.cbFuseType.Enabled = true;
                this.cbFuseLevel.Enabled = true;
                this.cbOutputName.Enabled = true;
                this.btnOutputConfigurationOk.Enabled = true;
            }
            // Channel id 0: the starting module and channel come from the static last indices,
            // dropping back to 0 when either is out of range for the current lists.
            if ((*outputNumber & 65535) == 0)
            {
                // Brand new output configuration (not from the json file)
                uint loadIndex = 0u;
                uint deduceModuleIndex = 0u;
                if (m_LastModuleIndex >= Module1.afrm(this.m_AllAvailableChannels))
                {
                    deduceModuleIndex = 0u;
                    loadIndex = 0u;
                    m_LastModuleIndex = 0u;
                    m_LastLoadIndex = 0u;
                }
                else if (m_LastLoadIndex >= Module1.abuk((std.sc*)((byte*)Module1.afrl(this.m_AllAvailableChannels, m_LastModuleIndex) + 52)))
                {
                    deduceModuleIndex = m_LastModuleIndex;
                    loadIndex = 0u;
                    m_LastLoadIndex = 0u;
                }
                else
                {
                    deduceModuleIndex = m_LastModuleIndex;
                    loadIndex = m_LastLoadIndex;
                }

                // Round-robin search: channels of the start module from loadIndex onward, wrapping
                // to 0, then each later module from channel 0, stopping once the module index
                // returns to m_LastModuleIndex. With three modules, m_LastModuleIndex 1 and
                // m_LastLoadIndex 2 in a four-channel module, the order is module 1 channels 2, 3,
                // 0, 1, then modules 2 and 0.
                bool foundlast = false;
                uint best_fit = 0u;
                uint best_fit_load = 0u;
                if (Module1.afrm(this.m_AllAvailableChannels) > 0u)
                {
                    while (!foundlast)
                    {
                        std.sc* moduleChannels = (std.sc*)((byte*)Module1.afrl(this.m_AllAvailableChannels, deduceModuleIndex) + 52);
                        if (Module1.abuk(moduleChannels) != 0u)
                        {
                            uint startLoadIndex = loadIndex;
                            while (!foundlast)
                            {
                                int channelLoadType = *(int*)((byte*)Module1.abuj(moduleChannels, loadIndex) + 76);
                                // Virtual-switch and systems-on channels are kept apart from the
                                // rest: the last load type decides which group qualifies.
                                if (m_LastLoadType == _tLoadType._tLoadTypeVirtualSwitch || m_LastLoadType == _tLoadType._tLoadTypeSystemsOn)
                                {
                                    if (channelLoadType == (int)m_LastLoadType)
                                    {
                                        best_fit = deduceModuleIndex;
                                        best_fit_load = loadIndex;
                                        foundlast = true;
                                    }
                                }
                                else if (channelLoadType != (int)_tLoadType._tLoadTypeVirtualSwitch && channelLoadType != (int)_tLoadType._tLoadTypeSystemsOn)
                                {
                                    best_fit = deduceModuleIndex;
                                    best_fit_load = loadIndex;
                                    foundlast = true;
                                }
                                loadIndex += 1u;
                                if (loadIndex >= Module1.abuk(moduleChannels))
                                {
                                    loadIndex = 0u;
                                }

                                // A full lap of this module found no match.
                                if (loadIndex == startLoadIndex)
                                {
                                    break;
                                }
                            }
                        }
                        loadIndex = 0u;
                        deduceModuleIndex += 1u;
                        if (deduceModuleIndex >= Module1.afrm(this.m_AllAvailableChannels))
                        {
                            deduceModuleIndex = 0u;
                        }
                        if (deduceModuleIndex == m_LastModuleIndex)
                        {
                            break;
                        }
                    }

                    // No type match: take channel 0 of the first module, from m_LastModuleIndex
                    // on, that has any channel; if none has, the form falls back to __LAST_ENTRY
                    // with an empty mask.
                    if (!foundlast)
                    {
                        if (m_LastModuleIndex >= Module1.afrm(this.m_AllAvailableChannels))
                        {
                            deduceModuleIndex = 0u;
                        }
                        else
                        {
                            deduceModuleIndex = m_LastModuleIndex;
                        }
                        while (!foundlast)
                        {
                            if (Module1.abuk((std.sc*)((byte*)Module1.afrl(this.m_AllAvailableChannels, deduceModuleIndex) + 52)) != 0u)
                            {
                                best_fit = deduceModuleIndex;
                                best_fit_load = 0u;
                                foundlast = true;
                                break;
                            }
                            deduceModuleIndex += 1u;
                            if (deduceModuleIndex >= Module1.afrm(this.m_AllAvailableChannels))
                            {
                                deduceModuleIndex = 0u;
                            }
                            if (deduceModuleIndex == m_LastModuleIndex)
                            {
                                SetLoadType(_tLoadType.__LAST_ENTRY);
                                m_ParallelledChannels = 0ul;
                                break;
                            }
                        }
                    }
                }
                // best_fit stays 0 when nothing was found, so module 0 is selected whenever
                // modules exist; the channel is set only if that index exists in the module.
                if (best_fit < Module1.afrm(this.m_AllAvailableChannels))
                {
                    this.cbOutputModules.SelectedIndex = (int)best_fit;
                    if (best_fit_load < Module1.abuk((std.sc*)((byte*)Module1.afrl(this.m_AllAvailableChannels, best_fit) + 52)))
                    {
                        this.cbSelectedChannel.SelectedIndex = (int)best_fit_load;
                    }
                }
            }
            else
            {
                // Existing channel id: find the module whose channel list holds that id and select
                // the module, then the channel; searchModuleIndex is not advanced on a hit, so it
                // reaches the module count only when the id is absent.
                uint searchModuleIndex = 0u;
                bool found = false;
                while (!found && searchModuleIndex < Module1.afrm(this.m_AllAvailableChannels))
                {
                    std.sc* moduleChannels = (std.sc*)((byte*)Module1.afrl(this.m_AllAvailableChannels, searchModuleIndex) + 52);
                    uint channelIndex = 0u;
                    while (channelIndex < Module1.abuk(moduleChannels))
                    {
                        if (*(ushort*)((byte*)Module1.abuj(moduleChannels, channelIndex) + 72) == (*outputNumber & 65535))
                        {
                            this.cbOutputModules.SelectedIndex = (int)searchModuleIndex;
                            this.cbSelectedChannel.SelectedIndex = (int)channelIndex;
                            found = true;
                            break;
                        }
                        channelIndex += 1u;
                    }
                    if (!found)
                    {
                        searchModuleIndex += 1u;
                    }
                }
                // A missing id shows a message and falls back to module 0 and channel 0, also
                // resetting m_LastModuleIndex.
                if (searchModuleIndex >= Module1.afrm(this.m_AllAvailableChannels))
                {
                    frmDialog.ShowDialogForm(this, "The Module this Output Channel is configured for cannot be found.\n\n\rPlease Select a new Module and Channel Number.", "Whoops!...", MessageBoxButtons.OK);
                    if (this.cbOutputModules.Items.Count > 0)
                    {
                        m_LastModuleIndex = 0u;
                        this.cbOutputModules.SelectedIndex = (int)m_LastModuleIndex;
                        if (this.cbSelectedChannel.Items.Count > 0)
                        {
                            this.cbSelectedChannel.SelectedIndex = 0;
                        }
                    }
                }
            }

            if ((*outputNumber >> 16 & 1) != 0)
            {
                this.chkbSoftStart.Checked = true;
            }
            else
            {
                this.chkbSoftStart.Checked = false;
            }
            // Bit 17 sets smooth start and the inverse of chkbUseMBsystemsOn, matching
            // UpdateToOutputConfig, which sets bit 17 for MB types when that box is unchecked.
            if ((*outputNumber >> 17 & 1) != 0)
            {
                this.chkbSmoothStart.Checked = true;
                this.chkbUseMBsystemsOn.Checked = false;
            }
            else
            {
                this.chkbSmoothStart.Checked = false;
                this.chkbUseMBsystemsOn.Checked = true;
            }

            // Bits 18-19 also drive the breaker-feedback combo (Fitted only when nonzero and a
            // channel is assigned) and command pass-through (checked when nonzero), since
            // UpdateToOutputConfig writes this field from one of those three controls depending on
            // load type.
            this.cbFuseType.SelectedIndex = *outputNumber >> 18 & 3;

            if ((*outputNumber >> 18 & 3) != 0 && (*outputNumber & 65535) != 0)
            {
                this.cbMHCBFitted.SelectedIndex = 1;
            }
            else
            {
                this.cbMHCBFitted.SelectedIndex = 0;
            }
            if ((*outputNumber >> 18 & 3) != 0)
            {
                this.chkbCommandPassThrough.Checked = true;
            }
            else
            {
                this.chkbCommandPassThrough.Checked = false;
            }

            // Module-instance and H-bridge combos: bits 8-15 of powerUpTime minus 3 give the
            // instance index and bits 0-7 the H-bridge index, each applied only when in range.
            // 0x0502 selects instance index 2 and H-bridge index 2; UpdateToOutputConfig adds the
            // 3 back.
            if ((*outputNumber & 65535) == 0)
            {
                this.cbLencoModuleInstance.SelectedIndex = 0;
                this.cbLencoHBridge.SelectedIndex = 0;
            }
            else
            {
                int lencoInstanceIndex = ((*powerUpTime & 65535) >> 8 & 255) - 3;
                if (lencoInstanceIndex < this.cbLencoModuleInstance.Items.Count && lencoInstanceIndex >= 0)
                {
                    this.cbLencoModuleInstance.SelectedIndex = lencoInstanceIndex;
                }
                if ((*powerUpTime & 255) < this.cbLencoHBridge.Items.Count)
                {
                    this.cbLencoHBridge.SelectedIndex = *powerUpTime & 255;
                }
            }
            if (this.m_LoadType == _tLoadType._tLoadTypeAcDisplay)
            {
                // A value with no line bits and low byte 100 is rewritten to 255 in the record, so
                // it loads as no source.
                if ((*powerUpTime & 1792) == 0 && (*powerUpTime & 255) == 100)
                {
                    *powerUpTime = (*powerUpTime & -65536) | 255;
                }
                if ((*powerUpTime & 255) == 255)
                {
                    this.cbACSource.SelectedIndex = 0;
                }
                else
                {
                    if ((*powerUpTime & 1792) == 1792)
                    {
                        *powerUpTime = (*powerUpTime & -65536) | (*powerUpTime & 63999);
                    }
                    uint acIndex;
                    for (acIndex = 0u; acIndex < Module1.izg(this.g_AcLoadGroupsLines); acIndex += 1u)
                    {
                        byte lines = *Module1.jid(this.g_AcLoadGroupsLines, acIndex);
                        byte instance = *Module1.jid(this.g_AcInstancesDipswitches, acIndex);
                        if ((lines & 7) != 7)
                        {
                            if ((*powerUpTime & 65535) == (instance | (lines << 8)) && (int)acIndex < this.cbACSource.Items.Count)
                            {
                                this.cbACSource.SelectedIndex = (int)acIndex;
                                if ((lines & 1) > 0 && ((*powerUpTime & 65535) >> 8 & 1) != 0)
                                {
                                    this.chkbLine1.Checked = true;
                                }
                                else
                                {
                                    this.chkbLine1.Checked = false;
                                }
                                if ((lines & 2) > 0 && ((*powerUpTime & 65535) >> 8 & 2) != 0)
                                {
                                    this.chkbLine2.Checked = true;
                                }
                                else
                                {
                                    this.chkbLine2.Checked = false;
                                }
                                if ((lines & 4) > 0 && ((*powerUpTime & 65535) >> 8 & 4) != 0)
                                {
                                    this.chkbLine3.Checked = true;
                                }
                                else
                                {
                                    this.chkbLine3.Checked = false;
                                }
                                break;
                            }
                        }
                        else if ((*powerUpTime & 63743) == (instance | ((lines & 248) << 8)) && (int)acIndex < this.cbACSource.Items.Count)
                        {
                            this.cbACSource.SelectedIndex = (int)acIndex;
                            if ((lines & 1) > 0 && ((*powerUpTime & 65535) >> 8 & 1) != 0)
                            {
                                this.chkbLine1.Checked = true;
                            }
                            else
                            {
                                this.chkbLine1.Checked = false;
                            }
                            if ((lines & 2) > 0 && ((*powerUpTime & 65535) >> 8 & 2) != 0)
                            {
                                this.chkbLine2.Checked = true;
                            }
                            else
                            {
                                this.chkbLine2.Checked = false;
                            }
                            if ((lines & 4) > 0 && ((*powerUpTime & 65535) >> 8 & 4) != 0)
                            {
                                this.chkbLine3.Checked = true;
                            }
                            else
                            {
                                this.chkbLine3.Checked = false;
                            }
                            if (this.chkbLine1.Checked)
                            {
                                this.chkbLine2.Checked = false;
                                this.chkbLine3.Checked = false;
                            }
                            else if (this.chkbLine2.Checked)
                            {
                                this.chkbLine3.Checked = false;
                            }
                            else if (!this.chkbLine3.Checked)
                            {
                                this.chkbLine1.Checked = true;
                            }
                            break;
                        }
                    }
                    // No source matched, so the first entry is selected.
                    if (acIndex >= Module1.izg(this.g_AcLoadGroupsLines) && this.cbACSource.Items.Count >= 0)
                    {
                        this.cbACSource.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // Other types: the low half is a divisor and the start time shown is 10 divided by
                // it, so 20 displays 0.50 seconds.
                float softStartTime = (float)(10d / (uint)(*powerUpTime & 65535));
                this.nbSoftStartConstant.Text = softStartTime.ToString("F2");
            }
            // Bits 0-1 are applied only when they index an item, so 3 is ignored with three
            // priorities.
            if ((uint)(*cfgPriority & 3) < (byte)this.cbLowVoltagePriority.Items.Count)
            {
                this.cbLowVoltagePriority.SelectedIndex = *cfgPriority & 3;
            }
            // Parallel mask: for Module1.slh module types it comes from Module1.oyh; otherwise
            // from the upper half of powerUpTime, with _M79 and _M78 adding motorOffCmd bits 16-23
            // as mask bits 8-15. Upper half 0x0005 and a motorOffCmd field of 3 give 0x0305,
            // channels 0, 2, 8 and 9. When Module1.abum holds, the result is then limited to the
            // channel's allowed mask.
            if ((*outputNumber & 65535) != 0)
            {
                uint channelId = (uint)(*outputNumber & 65535);
                if (Module1.slh(Module1.GetChannelModuleType(channelId)))
                {
                    this.m_ParallelledChannels = Module1.oyh(channelId);
                }
                else
                {
                    this.m_ParallelledChannels = (uint)(*powerUpTime >> 16 & 65535);
                    if (Module1.GetChannelModuleType(channelId) == tModuleType._M79 || Module1.GetChannelModuleType(channelId) == tModuleType._M78)
                    {
                        this.m_ParallelledChannels |= ((uint)(*motorOffCmd >> 16 & 1023) & 255ul) << 8;
                    }
                }
                if (Module1.abum(this.cbSelectedChannel, this.m_AvailableChannels))
                {
                    this.m_ParallelledChannels &= (ulong)(*(long*)((byte*)Module1.abuj(this.m_AvailableChannels, (uint)this.cbSelectedChannel.SelectedIndex) + 96));
                }
            }
            else
            {
                this.m_ParallelledChannels = 0uL;
            }
            // Counted before the fuse rating below is scaled by it.
            this.UpdateNumberOfParallelledChannels();
            if ((*cfgPriority >> 14 & 1) != 0)
            {
                this.chkbForceAcknowledge.Checked = true;
            }
            else
            {
                this.chkbForceAcknowledge.Checked = false;
            }
            // Both severity combos load the same bits 10-13, since only one of them is written
            // back, depending on load type.
            Module1.SelectAlarmSeverity(this.cbSystemsOnAlarmSeverity, (byte)(*feedbackCmd >> 10 & 15));
            Module1.SelectAlarmSeverity(this.cbVirtualOnAlarmSeverity, (byte)(*feedbackCmd >> 10 & 15));
            this.chkbSCINormallyClosed.Checked = (byte)(*outputNumber >> 20 & 1) != 0;
            // A zero rating is written into the record as 10 tenths (1.0 A), and a PWM rating
            // above 100 tenths is written back as 100 (10.0 A).
            if ((*outputNumber >> 21 & 2047) == 0)
            {
                *outputNumber = (*outputNumber & 2097151) | 20971520;
            }
            else if (m_LoadType == _tLoadType._tLoadTypePWM && (uint)(*outputNumber >> 21 & 2047) > 100u)
            {
                *outputNumber = (*outputNumber & 2097151) | 209715200;
            }
            this.ResetFuseLevelDropDownValues();
            // The stored rating is per channel and is remembered as it is, and SetFuseLevel then
            // multiplies it up for display. For example, 75 tenths on 2 channels shows 15.0.
            this.m_LastUserSelectedFuseRating = (float)((uint)(*outputNumber >> 21 & 2047) / 10d);
            SetFuseLevel((float)((uint)(*outputNumber >> 21 & 2047) / 10d), m_NumberOfParallelledChannels);
            // The checkbox is set only for lighting loads with the flag from EnableLumitec on and
            // code 1 in cfgPriority bits 9-12, the code UpdateToOutputConfig writes for it.
            if (m_LoadType == _tLoadType._tLoadTypeLighting && m_Lumitec && (*cfgPriority >> 9 & 15) == 1)
            {
                chkbLumitec.Checked = true;
            }
            else
            {
                chkbLumitec.Checked = false;
            }

            // Bit 20 is read as battery negative only for digital outputs; every other type resets
            // the selector to its first item.
            if (m_LoadType == _tLoadType._tLoadTypeDigitalOutput)
            {
                int digitalOutputType;
                if ((*outputNumber >> 20 & 1) != 0)
                {
                    digitalOutputType = 1;
                }
                else
                {
                    digitalOutputType = 0;
                }
                this.cbDigitalOutputType.SelectedIndex = digitalOutputType;
            }
            else
            {
                this.cbDigitalOutputType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Packs the controls back into the record, the reverse of UpdateFromOutputConfig. A
        /// channel must be selected, since the channel record at the selected index is read
        /// unconditionally; later steps overwrite fields set by earlier ones, so their order
        /// matters.
        /// </summary>
        unsafe private void UpdateToOutputConfig()
        {
            byte* config = (byte*)this.m_ModifiedConfig;
            int* outputNumber = (int*)(config + 36);
            int* motorOffCmd = (int*)(config + 40);
            int* feedbackCmd = (int*)(config + 44);
            int* powerUpTime = (int*)(config + 48);
            int* cfgPriority = (int*)(config + 52);

            *(sbyte*)config = (sbyte)Module1.WriteChars(this.cbOutputName.Text, (sbyte*)(config + 1), 32u);
            // The low 16 bits become the selected channel's id; the high 16 bits keep the flags
            // handled below.
            byte* selectedChannel = (byte*)Module1.abuj(this.m_AvailableChannels, (uint)this.cbSelectedChannel.SelectedIndex);
            *outputNumber = (*outputNumber & -65536) | (*(ushort*)(selectedChannel + 72) & 65535);
            // Soft start counts only when its box is enabled, so a disabled but checked box stores
            // 0.
            if (this.chkbSoftStart.Enabled && this.chkbSoftStart.Checked)
            {
                *outputNumber |= 65536;
            }
            else
            {
                *outputNumber &= -65537;
            }
            // For MB types bit 17 is set when chkbUseMBsystemsOn is unchecked, and MB output and
            // switch also clear soft start; other types take bit 17 from smooth start.
            if (this.m_LoadType == _tLoadType._tLoadTypeMB)
            {
                if (!this.chkbUseMBsystemsOn.Checked)
                {
                    *outputNumber |= 131072;
                }
                else
                {
                    *outputNumber &= -131073;
                }
            }
            else if (this.m_LoadType == _tLoadType._tLoadTypeMBOutput || this.m_LoadType == _tLoadType._tLoadTypeMBSwitch)
            {
                if (!this.chkbUseMBsystemsOn.Checked)
                {
                    *outputNumber |= 131072;
                }
                else
                {
                    *outputNumber &= -131073;
                }
                *outputNumber &= -65537;
            }
            else if (this.chkbSmoothStart.Checked)
            {
                *outputNumber |= 131072;
            }
            else
            {
                *outputNumber &= -131073;
            }
            // Bits 18-19 come from the breaker-feedback combo for AC displays, from pass-through
            // (0 or 1) for MB, and otherwise from the fuse type index, so Slow Blow (index 1)
            // stores 0x40000.
            if (this.m_LoadType == _tLoadType._tLoadTypeAcDisplay)
            {
                int selectedIndex = this.cbMHCBFitted.SelectedIndex;
                *outputNumber = (*outputNumber & -786433) | ((selectedIndex & 3) << 18);
            }
            else if (this.m_LoadType == _tLoadType._tLoadTypeMB)
            {
                int passThrough;
                if (this.chkbCommandPassThrough.Checked)
                {
                    passThrough = 1;
                }
                else
                {
                    passThrough = 0;
                }
                *outputNumber = (*outputNumber & -786433) | ((passThrough & 3) << 18);
            }
            else
            {
                int selectedIndex = this.cbFuseType.SelectedIndex;
                *outputNumber = (*outputNumber & -786433) | ((selectedIndex & 3) << 18);
            }
            // Bit 3 of cfgPriority survives only for virtual switches.
            if (this.m_LoadType != _tLoadType._tLoadTypeVirtualSwitch)
            {
                *cfgPriority &= -9;
            }
            if (this.m_LoadType == _tLoadType._tLoadTypeAcDisplay)
            {
                if (this.cbACSource.SelectedIndex >= 0 && (uint)this.cbACSource.SelectedIndex < Module1.izg(this.g_AcInstancesDipswitches))
                {
                    byte* instance = Module1.jid(this.g_AcInstancesDipswitches, (uint)this.cbACSource.SelectedIndex);
                    byte* lines = Module1.jid(this.g_AcLoadGroupsLines, (uint)this.cbACSource.SelectedIndex);
                    *powerUpTime = (*powerUpTime & -65536) | ((*instance | ((*lines & 248) << 8)) & 65535);
                    if (this.chkbLine1.Checked)
                    {
                        *powerUpTime |= 256;
                    }
                    if (this.chkbLine2.Checked)
                    {
                        *powerUpTime |= 512;
                    }
                    if (this.chkbLine3.Checked)
                    {
                        *powerUpTime |= 1024;
                    }
                    if ((*powerUpTime & 32768) == 0 && (*powerUpTime & 1792) == 0)
                    {
                        *powerUpTime |= 256;
                    }
                }
                else
                {
                    *powerUpTime = (*powerUpTime & -65536) | 255;
                }
            }
            else if (this.m_LoadType == _tLoadType._tLoadTypeLenco)
            {
                // Instance index plus 3 goes in bits 8-15 and the H-bridge index in bits 0-7,
                // defaulting to 3 << 8 with nothing selected; instance 2 with H-bridge 1 stores
                // 0x0501.
                ushort lencoSetting = 768;
                if (this.cbLencoModuleInstance.SelectedIndex >= 0)
                {
                    lencoSetting = (ushort)((ushort)(this.cbLencoModuleInstance.SelectedIndex + 3) << 8);
                }
                if (this.cbLencoHBridge.SelectedIndex >= 0)
                {
                    lencoSetting |= (ushort)this.cbLencoHBridge.SelectedIndex;
                }
                *powerUpTime = (*powerUpTime & -65536) | lencoSetting;
            }
            else if (this.m_LoadType != _tLoadType._tLoadTypeMBOutput && this.m_LoadType != _tLoadType._tLoadTypeMBSwitch && this.m_LoadType != _tLoadType._tLoadTypeDimmer)
            {
                // The divisor is 10 over the start time in seconds, truncated: 0.25 gives 40 and
                // 0.3 gives 33. MB output, MB switch and dimmer keep their previous low half.
                double softStartTime = System.Convert.ToDouble(this.nbSoftStartConstant.Text);
                *powerUpTime = (*powerUpTime & -65536) | ((int)(uint)(10d / softStartTime) & 65535);
            }
            // Priority index goes in bits 0-1; with no selection the old bits stay.
            if (this.cbLowVoltagePriority.SelectedIndex >= 0)
            {
                int selectedIndex = this.cbLowVoltagePriority.SelectedIndex;
                *cfgPriority = (*cfgPriority & -4) | ((byte)selectedIndex & 3);
            }
            if (this.m_LoadType == _tLoadType._tLoadTypeAcDisplay)
            {
                *powerUpTime = (*powerUpTime & 65535) | (((1 << (*outputNumber & 65535)) & 255) << 16);
            }
            else if (this.m_LoadType == _tLoadType._tLoadTypeVirtualSwitch)
            {
                *powerUpTime &= 65535;
                // Force acknowledge (bit 14) needs Module1.ski on the module type and the box
                // enabled and checked; the severity goes to bits 10-13 and bit 21 is set whenever
                // it is nonzero, so severity 3 sets 0xC00 and bit 21.
                int forceAcknowledge;
                if (Module1.ski(this.m_ModuleType) && this.chkbForceAcknowledge.Enabled && this.chkbForceAcknowledge.Checked)
                {
                    forceAcknowledge = 1;
                }
                else
                {
                    forceAcknowledge = 0;
                }
                *cfgPriority = (*cfgPriority & -16385) | ((forceAcknowledge & 1) << 14);
                byte virtualSeverity = Module1.GetSelectedAlarmSeverity(this.cbVirtualOnAlarmSeverity);
                *feedbackCmd = (*feedbackCmd & -15361) | ((virtualSeverity & 15) << 10);
                int alarmOn;
                if ((*feedbackCmd >> 10 & 15) == 0)
                {
                    alarmOn = 0;
                }
                else
                {
                    alarmOn = 1;
                }
                *feedbackCmd = (*feedbackCmd & -2097153) | ((alarmOn & 1) << 21);
            }
            else if (this.m_LoadType == _tLoadType._tLoadTypeMomentaryOnNetworkOn || this.m_LoadType == _tLoadType._tLoadTypeLatchingOnNetworkOn || this.m_LoadType == _tLoadType._tLoadTypeUNI10 || this.m_LoadType == _tLoadType._tLoadTypeDigitalOutput)
            {
                *powerUpTime &= 65535;
                *cfgPriority &= -16385;
            }
            else if (this.m_LoadType == _tLoadType._tLoadTypeMBOutput || this.m_LoadType == _tLoadType._tLoadTypeMBSwitch)
            {
                *powerUpTime &= 65535;
            }
            // On _M2 the momentary network type takes its severity from cbVirtualOnAlarmSeverity,
            // the combo in the slot SetLoadType shows for it.
            if (this.m_LoadType == _tLoadType._tLoadTypeMomentaryOnNetworkOn && this.m_ModuleType == tModuleType._M2)
            {
                byte networkSeverity = Module1.GetSelectedAlarmSeverity(this.cbVirtualOnAlarmSeverity);
                *feedbackCmd = (*feedbackCmd & -15361) | ((networkSeverity & 15) << 10);
                int alarmOn;
                if ((*feedbackCmd >> 10 & 15) == 0)
                {
                    alarmOn = 0;
                }
                else
                {
                    alarmOn = 1;
                }
                *feedbackCmd = (*feedbackCmd & -2097153) | ((alarmOn & 1) << 21);
            }
            // Systems-on writes its own severity and alarm flag, and bit 20 from the
            // normally-closed box.
            if (this.m_LoadType == _tLoadType._tLoadTypeSystemsOn)
            {
                byte systemsOnSeverity = Module1.GetSelectedAlarmSeverity(this.cbSystemsOnAlarmSeverity);
                *feedbackCmd = (*feedbackCmd & -15361) | ((systemsOnSeverity & 15) << 10);
                int alarmOn;
                if ((*feedbackCmd >> 10 & 15) == 0)
                {
                    alarmOn = 0;
                }
                else
                {
                    alarmOn = 1;
                }
                *feedbackCmd = (*feedbackCmd & -2097153) | ((alarmOn & 1) << 21);
                int normallyClosed;
                if (this.chkbSCINormallyClosed.Checked)
                {
                    normallyClosed = 1;
                }
                else
                {
                    normallyClosed = 0;
                }
                *outputNumber = (*outputNumber & -1048577) | ((normallyClosed & 1) << 20);
            }
            // Lighting with the flag and box both set stores code 1 in bits 9-12 and drops soft
            // and smooth start; every other case clears the code.
            if (m_LoadType == _tLoadType._tLoadTypeLighting && m_Lumitec && chkbLumitec.Checked)
            {
                *cfgPriority = (*cfgPriority & -7681) | 512;
                *outputNumber &= -131073;
                *outputNumber &= -65537;
            }
            else
            {
                *cfgPriority &= -7681;
            }
            // Channel types accepted by Module1.aljt replace the code with 2 (1024), overriding
            // the lighting code.
            if (Module1.aljt((_t_channel_type)(*(int*)(selectedChannel + 80))))
            {
                *cfgPriority = (*cfgPriority & -7681) | 1024;
            }
            // For module type value 8, the low nibble at offset 43 of the module entry chooses: 1
            // clears bits 17-19, sets motorOffCmd bits 16-25 to 1000 and code 2; 2 to 4 clear bits
            // 17-19 and store the address box in bits 21-31 with code 4 (2048); other values store
            // the fuse rating.
            byte* selectedModule = (byte*)Module1.afrl(this.m_AllAvailableChannels, (uint)this.cbOutputModules.SelectedIndex);
            if (*(int*)(selectedModule + 4) == 8)
            {
                int dipswitch = *(selectedModule + 43) & 15;
                if (dipswitch == 1)
                {
                    *outputNumber &= -786433;
                    *outputNumber &= -131073;
                    *motorOffCmd = (*motorOffCmd & -67043329) | 65536000;
                    *cfgPriority = (*cfgPriority & -7681) | 1024;
                }
                if (dipswitch == 2 || dipswitch == 3 || dipswitch == 4)
                {
                    *outputNumber &= -786433;
                    *outputNumber &= -131073;
                }
                if (dipswitch == 2 || dipswitch == 3 || dipswitch == 4)
                {
                    byte dometicAddress = System.Convert.ToByte(this.nbDometicAddress.Text);
                    *outputNumber = (*outputNumber & 2097151) | ((dometicAddress & 2047) << 21);
                    *cfgPriority = (*cfgPriority & -7681) | 2048;
                }
                else
                {
                    // The displayed total is divided back to per-channel tenths: 30.0 on 2
                    // channels stores 150. The 11-bit field holds up to 2047 (204.7 A); the mask
                    // drops higher bits.
                    double fuseLevel = System.Convert.ToDouble(this.cbFuseLevel.Text);
                    *outputNumber = (*outputNumber & 2097151) | (((int)(uint)(fuseLevel * 10d / (float)this.m_NumberOfParallelledChannels) & 2047) << 21);
                }
            }
            else
            {
                double fuseLevel = System.Convert.ToDouble(this.cbFuseLevel.Text);
                *outputNumber = (*outputNumber & 2097151) | (((int)(uint)(fuseLevel * 10d / (float)this.m_NumberOfParallelledChannels) & 2047) << 21);
            }
            // The channel's own bit (low byte of its id, when below 64) is always added before the
            // mask is stored.
            if ((uint)(*outputNumber & 255) < 64u)
            {
                this.m_ParallelledChannels |= 1uL << (*outputNumber & 255);
            }
            *powerUpTime = (*powerUpTime & 65535) | (((byte)(this.m_ParallelledChannels & 255ul) & 65535) << 16);
            // Whatever the load type, powerUpTime's upper half now holds mask bits 0-7; _M79 and
            // _M78 also put mask bits 8-15 into motorOffCmd bits 16-25.
            uint channelId = (uint)(*outputNumber & 65535);
            if (Module1.GetChannelModuleType(channelId) == tModuleType._M79 || Module1.GetChannelModuleType(channelId) == tModuleType._M78)
            {
                *motorOffCmd = (*motorOffCmd & -67043329) | (((byte)(this.m_ParallelledChannels >> 8 & 255ul) & 1023) << 16);
            }
            // Module1.slh module types set cfgPriority bit 7, the same test that chooses
            // Module1.oyh when loading.
            if (Module1.slh(Module1.GetChannelModuleType(channelId)))
            {
                *cfgPriority |= 128;
            }
            // Bit 20 means battery negative for digital outputs and is cleared for UNI10; other
            // types keep what was set above.
            if (this.m_LoadType == _tLoadType._tLoadTypeDigitalOutput)
            {
                bool batteryNegative;
                if (this.cbDigitalOutputType.SelectedIndex == 1)
                {
                    batteryNegative = true;
                }
                else
                {
                    batteryNegative = false;
                }
                *outputNumber = (*outputNumber & -1048577) | (((batteryNegative ? 1 : 0) & 1) << 20);
            }
            else if (this.m_LoadType == _tLoadType._tLoadTypeUNI10)
            {
                *outputNumber &= -1048577;
            }
        }

        /// <summary>
        /// Counts channels present both in m_ParallelledChannels and in the selected channel's
        /// allowed mask. Module1.slh module types start at 1 and skip their own channel number;
        /// others start at 0 and count their own bit if present. Mask 0b1011 with allowed 0b0011
        /// gives 2; an slh module on channel 0 with both masks 0b0111 gives 1 + 2 = 3. A result of
        /// 0 becomes 1.
        /// </summary>
        unsafe private void UpdateNumberOfParallelledChannels()
        {
            // No usable selection counts as a single channel.
            if (!Module1.abum(cbSelectedChannel, this.m_AvailableChannels))
            {
                m_NumberOfParallelledChannels = 1;
            }
            else
            {
                byte* selectedChannel = (byte*)Module1.abuj(this.m_AvailableChannels, (uint)this.cbSelectedChannel.SelectedIndex);
                ulong parallelChannelsSettings = (ulong)(*(long*)(selectedChannel + 96));
                if (Module1.slh(this.m_ModuleType))
                {
                    m_NumberOfParallelledChannels = 1;
                }
                else
                {
                    m_NumberOfParallelledChannels = 0;
                }
                for (uint channel = 0u; channel < 64u; channel += 1u)
                {
                    if (Module1.slh(this.m_ModuleType) && (int)channel == (*(ushort*)(selectedChannel + 72) & 255))
                    {
                        continue;
                    }
                    if ((this.m_ParallelledChannels & (1uL << (int)channel)) > 0uL && (parallelChannelsSettings & (1uL << (int)channel)) > 0uL)
                    {
                        this.m_NumberOfParallelledChannels += 1;
                    }
                }
                if (this.m_NumberOfParallelledChannels == 0)
                {
                    this.m_NumberOfParallelledChannels = 1;
                }
            }
        }

        /// <summary>
        /// Designer layout; the panel Top values set here are replaced by SetLoadType. The decimal
        /// arrays carry the scale in bits 16-23 of the last element, so 131072 means 0.01 and 65536
        /// means 0.1: the start-time spinner runs from 0.01 to 10 seconds in 0.01 steps starting at
        /// 0.1, and the address spinner from 0 to 255 starting at 255.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputModification));
            this.btnAdvancedOutputOptions = new Button();
            this.btnOutputConfigurationCancel = new Button();
            this.btnOutputConfigurationOk = new Button();
            this.lblOutputName = new Label();
            this.lblOutputModule = new Label();
            this.cbOutputModules = new ComboBox();
            this.cbSelectedChannel = new ComboBox();
            this.lblSelectedChannel = new Label();
            this.chkbSoftStart = new CheckBox();
            this.lblFuseType = new Label();
            this.cbFuseType = new ComboBox();
            this.cbFuseLevel = new ComboBox();
            this.chkbSmoothStart = new CheckBox();
            this.cbOutputName = new ComboBox();
            this.lblLowVoltagePriority = new Label();
            this.cbLowVoltagePriority = new ComboBox();
            this.lblFuseRating = new Label();
            this.nbSoftStartConstant = new NumericUpDown();
            this.lblSoftStartConstant = new Label();
            this.lblMHCBFitted = new Label();
            this.cbMHCBFitted = new ComboBox();
            this.pnlAC = new Panel();
            this.chkbLine3 = new CheckBox();
            this.chkbLine2 = new CheckBox();
            this.chkbLine1 = new CheckBox();
            this.lblACLine = new Label();
            this.lblACSource = new Label();
            this.cbACSource = new ComboBox();
            this.pnlMB = new Panel();
            this.chkbUseMBsystemsOn = new CheckBox();
            this.chkbCommandPassThrough = new CheckBox();
            this.pnlFuseRating = new Panel();
            this.chkbLumitec = new CheckBox();
            this.pnlDometic = new Panel();
            this.lblDometicAddress = new Label();
            this.nbDometicAddress = new NumericUpDown();
            this.pnlPwmSoftStartOptions = new Panel();
            this.chkbAutoCircuit = new CheckBox();
            this.pnlSwitch = new Panel();
            this.chkbSCINormallyClosed = new CheckBox();
            this.cbSystemsOnAlarmSeverity = new ComboBox();
            this.lblAlarmSeverity = new Label();
            this.pnlVirtual = new Panel();
            this.chkbForceAcknowledge = new CheckBox();
            this.cbVirtualOnAlarmSeverity = new ComboBox();
            this.lblVirtualAlarmSevertity = new Label();
            this.pnlLenco = new Panel();
            this.cbLencoHBridge = new ComboBox();
            this.lblLencoHBridge = new Label();
            this.cbLencoModuleInstance = new ComboBox();
            this.lblModuleInstance = new Label();
            this.pnlDigitalOutputPosNeg = new Panel();
            this.cbDigitalOutputType = new ComboBox();
            this.lblDigitalOutputType = new Label();
            this.pnlLoadShedding = new Panel();
            ((ISupportInitialize)this.nbSoftStartConstant).BeginInit();
            this.pnlAC.SuspendLayout();
            this.pnlMB.SuspendLayout();
            this.pnlFuseRating.SuspendLayout();
            this.pnlDometic.SuspendLayout();
            ((ISupportInitialize)this.nbDometicAddress).BeginInit();
            this.pnlPwmSoftStartOptions.SuspendLayout();
            this.pnlSwitch.SuspendLayout();
            this.pnlVirtual.SuspendLayout();
            this.pnlLenco.SuspendLayout();
            this.pnlDigitalOutputPosNeg.SuspendLayout();
            this.pnlLoadShedding.SuspendLayout();
            base.SuspendLayout();
            this.btnAdvancedOutputOptions.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnAdvancedOutputOptions.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Point location = new Point(11, 791);
            this.btnAdvancedOutputOptions.Location = location;
            this.btnAdvancedOutputOptions.Name = "btnAdvancedOutputOptions";
            Size size = new Size(185, 26);
            this.btnAdvancedOutputOptions.Size = size;
            this.btnAdvancedOutputOptions.TabIndex = 11;
            this.btnAdvancedOutputOptions.Text = "Advanced Settings";
            this.btnAdvancedOutputOptions.UseVisualStyleBackColor = true;
            this.btnAdvancedOutputOptions.Click += new EventHandler(this.btnAdvancedOutputOptions_Click);
            this.btnOutputConfigurationCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOutputConfigurationCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(338, 791);
            this.btnOutputConfigurationCancel.Location = location;
            this.btnOutputConfigurationCancel.Name = "btnOutputConfigurationCancel";
            size = new Size(85, 26);
            this.btnOutputConfigurationCancel.Size = size;
            this.btnOutputConfigurationCancel.TabIndex = 13;
            this.btnOutputConfigurationCancel.Text = "Cancel";
            this.btnOutputConfigurationCancel.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationCancel.Click += new EventHandler(this.btnOutputConfigurationCancel_Click);
            this.btnOutputConfigurationOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOutputConfigurationOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(238, 791);
            this.btnOutputConfigurationOk.Location = location;
            this.btnOutputConfigurationOk.Name = "btnOutputConfigurationOk";
            size = new Size(85, 26);
            this.btnOutputConfigurationOk.Size = size;
            this.btnOutputConfigurationOk.TabIndex = 12;
            this.btnOutputConfigurationOk.Text = "OK";
            this.btnOutputConfigurationOk.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationOk.Click += new EventHandler(this.btnOutputConfigurationOk_Click);
            this.lblOutputName.AutoSize = true;
            this.lblOutputName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 9);
            this.lblOutputName.Location = location;
            this.lblOutputName.Name = "lblOutputName";
            size = new Size(49, 18);
            this.lblOutputName.Size = size;
            this.lblOutputName.TabIndex = 28;
            this.lblOutputName.Text = "Name:";
            this.lblOutputModule.AutoSize = true;
            this.lblOutputModule.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 63);
            this.lblOutputModule.Location = location;
            this.lblOutputModule.Name = "lblOutputModule";
            size = new Size(61, 18);
            this.lblOutputModule.Size = size;
            this.lblOutputModule.TabIndex = 30;
            this.lblOutputModule.Text = "Module:";
            this.cbOutputModules.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbOutputModules.FormattingEnabled = true;
            location = new Point(12, 81);
            this.cbOutputModules.Location = location;
            this.cbOutputModules.MaxLength = 32;
            this.cbOutputModules.Name = "cbOutputModules";
            size = new Size(259, 26);
            this.cbOutputModules.Size = size;
            this.cbOutputModules.TabIndex = 0;
            this.cbOutputModules.Text = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.cbOutputModules.SelectedIndexChanged += new EventHandler(this.cbOutputModules_SelectedIndexChanged);
            this.cbOutputModules.KeyPress += new KeyPressEventHandler(this.cbOutputModules_KeyPress);
            this.cbSelectedChannel.DropDownWidth = 140;
            this.cbSelectedChannel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(277, 81);
            this.cbSelectedChannel.Location = location;
            this.cbSelectedChannel.Name = "cbSelectedChannel";
            size = new Size(146, 26);
            this.cbSelectedChannel.Size = size;
            this.cbSelectedChannel.TabIndex = 1;
            this.cbSelectedChannel.Text = "Motor Output";
            this.cbSelectedChannel.SelectedIndexChanged += new EventHandler(this.cbSelectedChannel_SelectedIndexChanged);
            this.cbSelectedChannel.KeyPress += new KeyPressEventHandler(this.cbSelectedChannel_KeyPress);
            this.lblSelectedChannel.AutoSize = true;
            this.lblSelectedChannel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(274, 63);
            this.lblSelectedChannel.Location = location;
            this.lblSelectedChannel.Name = "lblSelectedChannel";
            size = new Size(63, 18);
            this.lblSelectedChannel.Size = size;
            this.lblSelectedChannel.TabIndex = 32;
            this.lblSelectedChannel.Text = "Channel:";
            this.chkbSoftStart.AutoSize = true;
            this.chkbSoftStart.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 32);
            this.chkbSoftStart.Location = location;
            this.chkbSoftStart.Name = "chkbSoftStart";
            size = new Size(138, 22);
            this.chkbSoftStart.Size = size;
            this.chkbSoftStart.TabIndex = 4;
            this.chkbSoftStart.Text = "Soft / Motor Start ";
            this.chkbSoftStart.UseVisualStyleBackColor = true;
            this.chkbSoftStart.CheckedChanged += new EventHandler(this.chkbSoftStart_CheckedChanged);
            this.chkbSoftStart.KeyPress += new KeyPressEventHandler(this.chkbSoftStart_KeyPress);
            this.lblFuseType.AutoSize = true;
            this.lblFuseType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 1);
            this.lblFuseType.Location = location;
            this.lblFuseType.Name = "lblFuseType";
            size = new Size(74, 18);
            this.lblFuseType.Size = size;
            this.lblFuseType.TabIndex = 35;
            this.lblFuseType.Text = "Fuse Type:";
            this.cbFuseType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbFuseType.FormattingEnabled = true;
            this.cbFuseType.Items.AddRange(new object[]
            {
                "Fast Blow",
                "Slow Blow",
                "Motor Start"
            });
            location = new Point(12, 19);
            this.cbFuseType.Location = location;
            this.cbFuseType.Name = "cbFuseType";
            size = new Size(130, 26);
            this.cbFuseType.Size = size;
            this.cbFuseType.TabIndex = 2;
            this.cbFuseType.Text = "Slow Blow";
            this.cbFuseType.SelectedIndexChanged += new EventHandler(this.cbFuseType_SelectedIndexChanged);
            this.cbFuseType.KeyPress += new KeyPressEventHandler(this.cbFuseType_KeyPress);
            this.cbFuseLevel.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbFuseLevel.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbFuseLevel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbFuseLevel.FormattingEnabled = true;
            location = new Point(150, 19);
            this.cbFuseLevel.Location = location;
            this.cbFuseLevel.Name = "cbFuseLevel";
            size = new Size(121, 26);
            this.cbFuseLevel.Size = size;
            this.cbFuseLevel.TabIndex = 3;
            this.cbFuseLevel.Text = "1";
            this.cbFuseLevel.TextChanged += new EventHandler(this.cbFuseLevel_TextChanged);
            this.cbFuseLevel.KeyPress += new KeyPressEventHandler(this.cbFuseLevel_KeyPress);
            this.cbFuseLevel.Leave += new EventHandler(this.cbFuseLevel_Leave);
            this.chkbSmoothStart.AutoSize = true;
            this.chkbSmoothStart.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 1);
            this.chkbSmoothStart.Location = location;
            this.chkbSmoothStart.Name = "chkbSmoothStart";
            size = new Size(335, 22);
            this.chkbSmoothStart.Size = size;
            this.chkbSmoothStart.TabIndex = 5;
            this.chkbSmoothStart.Text = "Smooth Start (Visual Effect - use with Lights ONLY)";
            this.chkbSmoothStart.UseVisualStyleBackColor = true;
            this.chkbSmoothStart.KeyPress += new KeyPressEventHandler(this.chkbSmoothStart_KeyPress);
            this.cbOutputName.AutoCompleteCustomSource.AddRange(new string[]
            {
                "n1",
                "n2",
                "n3",
                "n4",
                "n5",
                "n6"
            });
            this.cbOutputName.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cbOutputName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbOutputName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbOutputName.FormattingEnabled = true;
            this.cbOutputName.Items.AddRange(new object[]
            {
                "n1",
                "n2",
                "n3",
                "n4",
                "n5",
                "n6"
            });
            location = new Point(12, 27);
            this.cbOutputName.Location = location;
            this.cbOutputName.MaxLength = 32;
            this.cbOutputName.Name = "cbOutputName";
            size = new Size(411, 26);
            this.cbOutputName.Size = size;
            this.cbOutputName.TabIndex = 8;
            this.cbOutputName.KeyDown += new KeyEventHandler(this.cbOutputName_KeyDown);
            this.cbOutputName.KeyPress += new KeyPressEventHandler(this.cbOutputName_KeyPress);
            this.cbOutputName.Leave += new EventHandler(this.cbOutputName_Leave);
            this.cbOutputName.PreviewKeyDown += new PreviewKeyDownEventHandler(this.cbOutputName_PreviewKeyDown);
            this.lblLowVoltagePriority.AutoSize = true;
            this.lblLowVoltagePriority.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 1);
            this.lblLowVoltagePriority.Location = location;
            this.lblLowVoltagePriority.Name = "lblLowVoltagePriority";
            size = new Size(231, 18);
            this.lblLowVoltagePriority.Size = size;
            this.lblLowVoltagePriority.TabIndex = 46;
            this.lblLowVoltagePriority.Text = "Low Voltage Load-Shedding Priority:";
            this.cbLowVoltagePriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLowVoltagePriority.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbLowVoltagePriority.FormattingEnabled = true;
            this.cbLowVoltagePriority.Items.AddRange(new object[]
            {
                "Never Turn Off",
                "Turn Off Last (Very Low Voltage/Capacity)",
                "Turn Off First (Low Voltage/Capacity)"
            });
            location = new Point(12, 19);
            this.cbLowVoltagePriority.Location = location;
            this.cbLowVoltagePriority.Name = "cbLowVoltagePriority";
            size = new Size(259, 26);
            this.cbLowVoltagePriority.Size = size;
            this.cbLowVoltagePriority.TabIndex = 9;
            this.lblFuseRating.AutoSize = true;
            this.lblFuseRating.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(148, 1);
            this.lblFuseRating.Location = location;
            this.lblFuseRating.Name = "lblFuseRating";
            size = new Size(105, 18);
            this.lblFuseRating.Size = size;
            this.lblFuseRating.TabIndex = 112;
            this.lblFuseRating.Text = "Fuse Rating (A):";
            this.nbSoftStartConstant.DecimalPlaces = 2;
            this.nbSoftStartConstant.Enabled = false;
            this.nbSoftStartConstant.Font = new Font("Calibri", 11f, FontStyle.Bold);
            decimal increment = default(decimal);
            increment = new decimal(new int[]
            {
                1,
                0,
                0,
                131072
            });
            this.nbSoftStartConstant.Increment = increment;
            location = new Point(237, 31);
            this.nbSoftStartConstant.Location = location;
            decimal maximum = default(decimal);
            maximum = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            this.nbSoftStartConstant.Maximum = maximum;
            decimal minimum = default(decimal);
            minimum = new decimal(new int[]
            {
                1,
                0,
                0,
                131072
            });
            this.nbSoftStartConstant.Minimum = minimum;
            this.nbSoftStartConstant.Name = "nbSoftStartConstant";
            size = new Size(59, 25);
            this.nbSoftStartConstant.Size = size;
            this.nbSoftStartConstant.TabIndex = 113;
            decimal value = default(decimal);
            value = new decimal(new int[]
            {
                1,
                0,
                0,
                65536
            });
            this.nbSoftStartConstant.Value = value;
            this.nbSoftStartConstant.Visible = false;
            this.lblSoftStartConstant.AutoSize = true;
            this.lblSoftStartConstant.Enabled = false;
            this.lblSoftStartConstant.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(140, 33);
            this.lblSoftStartConstant.Location = location;
            this.lblSoftStartConstant.Name = "lblSoftStartConstant";
            size = new Size(173, 18);
            this.lblSoftStartConstant.Size = size;
            this.lblSoftStartConstant.TabIndex = 50;
            this.lblSoftStartConstant.Text = " (Startup Time:                     s)";
            this.lblSoftStartConstant.Visible = false;
            this.lblMHCBFitted.AutoSize = true;
            this.lblMHCBFitted.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 56);
            this.lblMHCBFitted.Location = location;
            this.lblMHCBFitted.Name = "lblMHCBFitted";
            size = new Size(165, 18);
            this.lblMHCBFitted.Size = size;
            this.lblMHCBFitted.TabIndex = 115;
            this.lblMHCBFitted.Text = "Circuit Breaker Feedback:";
            this.cbMHCBFitted.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMHCBFitted.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbMHCBFitted.FormattingEnabled = true;
            this.cbMHCBFitted.Items.AddRange(new object[]
            {
                "Not Fitted",
                "Fitted"
            });
            location = new Point(12, 74);
            this.cbMHCBFitted.Location = location;
            this.cbMHCBFitted.Name = "cbMHCBFitted";
            size = new Size(184, 26);
            this.cbMHCBFitted.Size = size;
            this.cbMHCBFitted.TabIndex = 114;
            this.pnlAC.Controls.Add(this.chkbLine3);
            this.pnlAC.Controls.Add(this.chkbLine2);
            this.pnlAC.Controls.Add(this.chkbLine1);
            this.pnlAC.Controls.Add(this.lblACLine);
            this.pnlAC.Controls.Add(this.lblACSource);
            this.pnlAC.Controls.Add(this.cbACSource);
            this.pnlAC.Controls.Add(this.lblMHCBFitted);
            this.pnlAC.Controls.Add(this.cbMHCBFitted);
            location = new Point(0, 249);
            this.pnlAC.Location = location;
            this.pnlAC.Name = "pnlAC";
            size = new Size(423, 101);
            this.pnlAC.Size = size;
            this.pnlAC.TabIndex = 116;
            this.chkbLine3.AutoSize = true;
            this.chkbLine3.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbLine3.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(363, 48);
            this.chkbLine3.Location = location;
            this.chkbLine3.Name = "chkbLine3";
            this.chkbLine3.RightToLeft = RightToLeft.No;
            size = new Size(34, 22);
            this.chkbLine3.Size = size;
            this.chkbLine3.TabIndex = 175;
            this.chkbLine3.Text = "3";
            this.chkbLine3.UseVisualStyleBackColor = true;
            this.chkbLine3.CheckedChanged += new EventHandler(this.chkbLine3_CheckedChanged);
            this.chkbLine2.AutoSize = true;
            this.chkbLine2.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbLine2.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(319, 48);
            this.chkbLine2.Location = location;
            this.chkbLine2.Name = "chkbLine2";
            size = new Size(34, 22);
            this.chkbLine2.Size = size;
            this.chkbLine2.TabIndex = 174;
            this.chkbLine2.Text = "2";
            this.chkbLine2.UseVisualStyleBackColor = true;
            this.chkbLine2.CheckedChanged += new EventHandler(this.chkbLine2_CheckedChanged);
            this.chkbLine1.AutoSize = true;
            this.chkbLine1.CheckAlign = ContentAlignment.MiddleRight;
            this.chkbLine1.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(275, 48);
            this.chkbLine1.Location = location;
            this.chkbLine1.Name = "chkbLine1";
            this.chkbLine1.RightToLeft = RightToLeft.No;
            size = new Size(34, 22);
            this.chkbLine1.Size = size;
            this.chkbLine1.TabIndex = 173;
            this.chkbLine1.Text = "1";
            this.chkbLine1.UseVisualStyleBackColor = true;
            this.chkbLine1.CheckedChanged += new EventHandler(this.chkbLine1_CheckedChanged);
            this.lblACLine.AutoSize = true;
            this.lblACLine.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(236, 49);
            this.lblACLine.Location = location;
            this.lblACLine.Name = "lblACLine";
            size = new Size(38, 18);
            this.lblACLine.Size = size;
            this.lblACLine.TabIndex = 172;
            this.lblACLine.Text = "Line:";
            this.lblACSource.AutoSize = true;
            this.lblACSource.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 0);
            this.lblACSource.Location = location;
            this.lblACSource.Name = "lblACSource";
            size = new Size(74, 18);
            this.lblACSource.Size = size;
            this.lblACSource.TabIndex = 117;
            this.lblACSource.Text = "AC Supply:";
            this.cbACSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbACSource.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbACSource.FormattingEnabled = true;
            this.cbACSource.Items.AddRange(new object[]
            {
                "Not Fitted",
                "Fitted"
            });
            location = new Point(12, 18);
            this.cbACSource.Location = location;
            this.cbACSource.Name = "cbACSource";
            size = new Size(385, 26);
            this.cbACSource.Size = size;
            this.cbACSource.TabIndex = 116;
            this.cbACSource.SelectedIndexChanged += new EventHandler(this.cbACSource_SelectedIndexChanged);
            this.pnlMB.Controls.Add(this.chkbUseMBsystemsOn);
            this.pnlMB.Controls.Add(this.chkbCommandPassThrough);
            location = new Point(0, 418);
            this.pnlMB.Location = location;
            this.pnlMB.Name = "pnlMB";
            size = new Size(423, 48);
            this.pnlMB.Size = size;
            this.pnlMB.TabIndex = 117;
            this.chkbUseMBsystemsOn.AutoSize = true;
            this.chkbUseMBsystemsOn.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(12, 26);
            this.chkbUseMBsystemsOn.Location = location;
            this.chkbUseMBsystemsOn.Name = "chkbUseMBsystemsOn";
            this.chkbUseMBsystemsOn.RightToLeft = RightToLeft.No;
            size = new Size(178, 22);
            this.chkbUseMBsystemsOn.Size = size;
            this.chkbUseMBsystemsOn.TabIndex = 177;
            this.chkbUseMBsystemsOn.Text = "Use MB Target Feedback";
            this.chkbUseMBsystemsOn.UseVisualStyleBackColor = true;
            this.chkbCommandPassThrough.AutoSize = true;
            this.chkbCommandPassThrough.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(12, 1);
            this.chkbCommandPassThrough.Location = location;
            this.chkbCommandPassThrough.Name = "chkbCommandPassThrough";
            this.chkbCommandPassThrough.RightToLeft = RightToLeft.No;
            size = new Size(222, 22);
            this.chkbCommandPassThrough.Size = size;
            this.chkbCommandPassThrough.TabIndex = 174;
            this.chkbCommandPassThrough.Text = "Pass Through JalneLor Commands";
            this.chkbCommandPassThrough.UseVisualStyleBackColor = true;
            this.pnlFuseRating.Controls.Add(this.chkbLumitec);
            this.pnlFuseRating.Controls.Add(this.lblFuseType);
            this.pnlFuseRating.Controls.Add(this.cbFuseType);
            this.pnlFuseRating.Controls.Add(this.cbFuseLevel);
            this.pnlFuseRating.Controls.Add(this.lblFuseRating);
            location = new Point(0, 116);
            this.pnlFuseRating.Location = location;
            this.pnlFuseRating.Name = "pnlFuseRating";
            size = new Size(423, 46);
            this.pnlFuseRating.Size = size;
            this.pnlFuseRating.TabIndex = 175;
            this.chkbLumitec.AutoSize = true;
            this.chkbLumitec.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(277, 21);
            this.chkbLumitec.Location = location;
            this.chkbLumitec.Name = "chkbLumitec";
            size = new Size(97, 22);
            this.chkbLumitec.Size = size;
            this.chkbLumitec.TabIndex = 177;
            this.chkbLumitec.Text = "Lumitec PLI";
            this.chkbLumitec.UseVisualStyleBackColor = true;
            this.chkbLumitec.CheckedChanged += new EventHandler(this.chkbLumitec_CheckedChanged);
            this.pnlDometic.Controls.Add(this.lblDometicAddress);
            this.pnlDometic.Controls.Add(this.nbDometicAddress);
            location = new Point(0, 534);
            this.pnlDometic.Location = location;
            this.pnlDometic.Name = "pnlDometic";
            size = new Size(423, 26);
            this.pnlDometic.Size = size;
            this.pnlDometic.TabIndex = 181;
            this.lblDometicAddress.AutoSize = true;
            this.lblDometicAddress.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 1);
            this.lblDometicAddress.Location = location;
            this.lblDometicAddress.Name = "lblDometicAddress";
            size = new Size(199, 18);
            this.lblDometicAddress.Size = size;
            this.lblDometicAddress.TabIndex = 178;
            this.lblDometicAddress.Text = "Dometic HVAC Device Address:";
            this.nbDometicAddress.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(212, -1);
            this.nbDometicAddress.Location = location;
            maximum = new decimal(new int[]
            {
                255,
                0,
                0,
                0
            });
            this.nbDometicAddress.Maximum = maximum;
            this.nbDometicAddress.Name = "nbDometicAddress";
            size = new Size(59, 25);
            this.nbDometicAddress.Size = size;
            this.nbDometicAddress.TabIndex = 180;
            value = new decimal(new int[]
            {
                255,
                0,
                0,
                0
            });
            this.nbDometicAddress.Value = value;
            this.pnlPwmSoftStartOptions.Controls.Add(this.chkbSmoothStart);
            this.pnlPwmSoftStartOptions.Controls.Add(this.chkbSoftStart);
            this.pnlPwmSoftStartOptions.Controls.Add(this.nbSoftStartConstant);
            this.pnlPwmSoftStartOptions.Controls.Add(this.lblSoftStartConstant);
            location = new Point(0, 687);
            this.pnlPwmSoftStartOptions.Location = location;
            this.pnlPwmSoftStartOptions.Name = "pnlPwmSoftStartOptions";
            size = new Size(423, 57);
            this.pnlPwmSoftStartOptions.Size = size;
            this.pnlPwmSoftStartOptions.TabIndex = 179;
            this.chkbAutoCircuit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.chkbAutoCircuit.AutoSize = true;
            this.chkbAutoCircuit.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 763);
            this.chkbAutoCircuit.Location = location;
            this.chkbAutoCircuit.Name = "chkbAutoCircuit";
            size = new Size(193, 22);
            this.chkbAutoCircuit.Size = size;
            this.chkbAutoCircuit.TabIndex = 176;
            this.chkbAutoCircuit.Text = "Create 'All Displays' Circuit";
            this.chkbAutoCircuit.UseVisualStyleBackColor = true;
            this.pnlSwitch.Controls.Add(this.chkbSCINormallyClosed);
            this.pnlSwitch.Controls.Add(this.cbSystemsOnAlarmSeverity);
            this.pnlSwitch.Controls.Add(this.lblAlarmSeverity);
            location = new Point(0, 361);
            this.pnlSwitch.Location = location;
            this.pnlSwitch.Name = "pnlSwitch";
            size = new Size(423, 47);
            this.pnlSwitch.Size = size;
            this.pnlSwitch.TabIndex = 177;
            this.chkbSCINormallyClosed.AutoSize = true;
            this.chkbSCINormallyClosed.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(268, 21);
            this.chkbSCINormallyClosed.Location = location;
            this.chkbSCINormallyClosed.Name = "chkbSCINormallyClosed";
            size = new Size(129, 22);
            this.chkbSCINormallyClosed.Size = size;
            this.chkbSCINormallyClosed.TabIndex = 122;
            this.chkbSCINormallyClosed.Text = "Normally Closed";
            this.chkbSCINormallyClosed.UseVisualStyleBackColor = true;
            this.cbSystemsOnAlarmSeverity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSystemsOnAlarmSeverity.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbSystemsOnAlarmSeverity.FormattingEnabled = true;
            this.cbSystemsOnAlarmSeverity.Items.AddRange(new object[]
            {
                "None (No Alarm)",
                "Systems On",
                "Warning",
                "Standard",
                "Important",
                "Critical"
            });
            location = new Point(12, 19);
            this.cbSystemsOnAlarmSeverity.Location = location;
            this.cbSystemsOnAlarmSeverity.Name = "cbSystemsOnAlarmSeverity";
            size = new Size(241, 26);
            this.cbSystemsOnAlarmSeverity.Size = size;
            this.cbSystemsOnAlarmSeverity.TabIndex = 120;
            this.lblAlarmSeverity.AutoSize = true;
            this.lblAlarmSeverity.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(9, 1);
            this.lblAlarmSeverity.Location = location;
            this.lblAlarmSeverity.Name = "lblAlarmSeverity";
            size = new Size(132, 18);
            this.lblAlarmSeverity.Size = size;
            this.lblAlarmSeverity.TabIndex = 121;
            this.lblAlarmSeverity.Text = "'On' Alarm Severity:";
            this.pnlVirtual.Controls.Add(this.chkbForceAcknowledge);
            this.pnlVirtual.Controls.Add(this.cbVirtualOnAlarmSeverity);
            this.pnlVirtual.Controls.Add(this.lblVirtualAlarmSevertity);
            location = new Point(0, 171);
            this.pnlVirtual.Location = location;
            this.pnlVirtual.Name = "pnlVirtual";
            size = new Size(423, 70);
            this.pnlVirtual.Size = size;
            this.pnlVirtual.TabIndex = 178;
            this.chkbForceAcknowledge.AutoSize = true;
            this.chkbForceAcknowledge.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 50);
            this.chkbForceAcknowledge.Location = location;
            this.chkbForceAcknowledge.Name = "chkbForceAcknowledge";
            size = new Size(222, 22);
            this.chkbForceAcknowledge.Size = size;
            this.chkbForceAcknowledge.TabIndex = 177;
            this.chkbForceAcknowledge.Text = "Force Acknowledge Before 'On'";
            this.chkbForceAcknowledge.UseVisualStyleBackColor = true;
            this.cbVirtualOnAlarmSeverity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVirtualOnAlarmSeverity.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbVirtualOnAlarmSeverity.FormattingEnabled = true;
            this.cbVirtualOnAlarmSeverity.Items.AddRange(new object[]
            {
                "None (No Alarm)",
                "Systems On",
                "Warning",
                "Standard",
                "Important",
                "Critical"
            });
            location = new Point(12, 19);
            this.cbVirtualOnAlarmSeverity.Location = location;
            this.cbVirtualOnAlarmSeverity.Name = "cbVirtualOnAlarmSeverity";
            size = new Size(259, 26);
            this.cbVirtualOnAlarmSeverity.Size = size;
            this.cbVirtualOnAlarmSeverity.TabIndex = 120;
            this.cbVirtualOnAlarmSeverity.SelectedIndexChanged += new EventHandler(this.cbVirtualOnAlarmSeverity_SelectedIndexChanged);
            this.lblVirtualAlarmSevertity.AutoSize = true;
            this.lblVirtualAlarmSevertity.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(9, 1);
            this.lblVirtualAlarmSevertity.Location = location;
            this.lblVirtualAlarmSevertity.Name = "lblVirtualAlarmSevertity";
            size = new Size(132, 18);
            this.lblVirtualAlarmSevertity.Size = size;
            this.lblVirtualAlarmSevertity.TabIndex = 121;
            this.lblVirtualAlarmSevertity.Text = "'On' Alarm Severity:";
            this.pnlLenco.Controls.Add(this.cbLencoHBridge);
            this.pnlLenco.Controls.Add(this.lblLencoHBridge);
            this.pnlLenco.Controls.Add(this.cbLencoModuleInstance);
            this.pnlLenco.Controls.Add(this.lblModuleInstance);
            location = new Point(0, 477);
            this.pnlLenco.Location = location;
            this.pnlLenco.Name = "pnlLenco";
            size = new Size(423, 47);
            this.pnlLenco.Size = size;
            this.pnlLenco.TabIndex = 178;
            this.cbLencoHBridge.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLencoHBridge.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbLencoHBridge.FormattingEnabled = true;
            this.cbLencoHBridge.Items.AddRange(new object[]
            {
                "HB1",
                "HB2",
                "HB3",
                "HB4"
            });
            location = new Point(215, 19);
            this.cbLencoHBridge.Location = location;
            this.cbLencoHBridge.Name = "cbLencoHBridge";
            size = new Size(185, 26);
            this.cbLencoHBridge.Size = size;
            this.cbLencoHBridge.TabIndex = 47;
            this.lblLencoHBridge.AutoSize = true;
            this.lblLencoHBridge.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(215, 1);
            this.lblLencoHBridge.Location = location;
            this.lblLencoHBridge.Name = "lblLencoHBridge";
            size = new Size(66, 18);
            this.lblLencoHBridge.Size = size;
            this.lblLencoHBridge.TabIndex = 48;
            this.lblLencoHBridge.Text = "H-Bridge:";
            this.cbLencoModuleInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLencoModuleInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbLencoModuleInstance.FormattingEnabled = true;
            this.cbLencoModuleInstance.Items.AddRange(new object[]
            {
                "48",
                "64",
                "80",
                "96",
                "112",
                "128",
                "144",
                "160",
                "176",
                "192",
                "108",
                "124",
                "140"
            });
            location = new Point(12, 19);
            this.cbLencoModuleInstance.Location = location;
            this.cbLencoModuleInstance.Name = "cbLencoModuleInstance";
            size = new Size(185, 26);
            this.cbLencoModuleInstance.Size = size;
            this.cbLencoModuleInstance.TabIndex = 9;
            this.lblModuleInstance.AutoSize = true;
            this.lblModuleInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            location = new Point(12, 1);
            this.lblModuleInstance.Location = location;
            this.lblModuleInstance.Name = "lblModuleInstance";
            size = new Size(155, 18);
            this.lblModuleInstance.Size = size;
            this.lblModuleInstance.TabIndex = 46;
            this.lblModuleInstance.Text = "Lenco Module Instance:";
            this.pnlDigitalOutputPosNeg.Controls.Add(this.cbDigitalOutputType);
            this.pnlDigitalOutputPosNeg.Controls.Add(this.lblDigitalOutputType);
            location = new Point(0, 571);
            this.pnlDigitalOutputPosNeg.Location = location;
            this.pnlDigitalOutputPosNeg.Name = "pnlDigitalOutputPosNeg";
            size = new Size(423, 47);
            this.pnlDigitalOutputPosNeg.Size = size;
            this.pnlDigitalOutputPosNeg.TabIndex = 182;
            this.cbDigitalOutputType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDigitalOutputType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbDigitalOutputType.FormattingEnabled = true;
            this.cbDigitalOutputType.Items.AddRange(new object[]
            {
                "Battery Positive",
                "Battery Negative"
            });
            location = new Point(12, 19);
            this.cbDigitalOutputType.Location = location;
            this.cbDigitalOutputType.Name = "cbDigitalOutputType";
            size = new Size(259, 26);
            this.cbDigitalOutputType.Size = size;
            this.cbDigitalOutputType.TabIndex = 120;
            this.lblDigitalOutputType.AutoSize = true;
            this.lblDigitalOutputType.Font = new Font("Calibri", 11f, FontStyle.Bold);
            location = new Point(12, 1);
            this.lblDigitalOutputType.Location = location;
            this.lblDigitalOutputType.Name = "lblDigitalOutputType";
            size = new Size(132, 18);
            this.lblDigitalOutputType.Size = size;
            this.lblDigitalOutputType.TabIndex = 121;
            this.lblDigitalOutputType.Text = "Digital Output Type:";
            this.pnlLoadShedding.Controls.Add(this.cbLowVoltagePriority);
            this.pnlLoadShedding.Controls.Add(this.lblLowVoltagePriority);
            location = new Point(0, 629);
            this.pnlLoadShedding.Location = location;
            this.pnlLoadShedding.Name = "pnlLoadShedding";
            size = new Size(423, 47);
            this.pnlLoadShedding.Size = size;
            this.pnlLoadShedding.TabIndex = 183;
            SizeF autoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleDimensions = autoScaleDimensions;
            this.AutoScaleMode = AutoScaleMode.Font;
            size = new Size(440, 832);
            base.ClientSize = size;
            base.Controls.Add(this.pnlLoadShedding);
            base.Controls.Add(this.pnlFuseRating);
            base.Controls.Add(this.pnlVirtual);
            base.Controls.Add(this.pnlAC);
            base.Controls.Add(this.pnlSwitch);
            base.Controls.Add(this.pnlMB);
            base.Controls.Add(this.pnlLenco);
            base.Controls.Add(this.pnlDometic);
            base.Controls.Add(this.pnlDigitalOutputPosNeg);
            base.Controls.Add(this.pnlPwmSoftStartOptions);
            base.Controls.Add(this.chkbAutoCircuit);
            base.Controls.Add(this.btnAdvancedOutputOptions);
            base.Controls.Add(this.btnOutputConfigurationOk);
            base.Controls.Add(this.btnOutputConfigurationCancel);
            base.Controls.Add(this.cbOutputName);
            base.Controls.Add(this.cbSelectedChannel);
            base.Controls.Add(this.lblSelectedChannel);
            base.Controls.Add(this.lblOutputModule);
            base.Controls.Add(this.cbOutputModules);
            base.Controls.Add(this.lblOutputName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmOutputModification";
            base.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Load Configuration";
            base.Shown += new EventHandler(this.frmOutputModification_Shown);
            ((ISupportInitialize)this.nbSoftStartConstant).EndInit();
            this.pnlAC.ResumeLayout(false);
            this.pnlAC.PerformLayout();
            this.pnlMB.ResumeLayout(false);
            this.pnlMB.PerformLayout();
            this.pnlFuseRating.ResumeLayout(false);
            this.pnlFuseRating.PerformLayout();
            this.pnlDometic.ResumeLayout(false);
            this.pnlDometic.PerformLayout();
            ((ISupportInitialize)this.nbDometicAddress).EndInit();
            this.pnlPwmSoftStartOptions.ResumeLayout(false);
            this.pnlPwmSoftStartOptions.PerformLayout();
            this.pnlSwitch.ResumeLayout(false);
            this.pnlSwitch.PerformLayout();
            this.pnlVirtual.ResumeLayout(false);
            this.pnlVirtual.PerformLayout();
            this.pnlLenco.ResumeLayout(false);
            this.pnlLenco.PerformLayout();
            this.pnlDigitalOutputPosNeg.ResumeLayout(false);
            this.pnlDigitalOutputPosNeg.PerformLayout();
            this.pnlLoadShedding.ResumeLayout(false);
            this.pnlLoadShedding.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// KeyPress fires before the key reaches the text, so the per-channel rating stored here
        /// comes from the text as it was; cbFuseLevel_TextChanged and cbFuseLevel_Leave update it
        /// afterwards. Module1.xeg decides whether the key is accepted, and Enter moves focus on.
        /// </summary>
        private void cbFuseLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Module1.xeg(e.KeyChar, this.cbFuseLevel, 1u, false);
            if (!e.Handled && this.cbFuseLevel.Text != "")
            {
                this.m_LastUserSelectedFuseRating = (float)((double)System.Convert.ToSingle(this.cbFuseLevel.Text) / (double)this.m_NumberOfParallelledChannels);
            }
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        private void btnOutputConfigurationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clears the parallel mask before the channel list is rebuilt for the new module.
        /// </summary>
        private void cbOutputModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.m_ParallelledChannels = 0ul;
            SetAvailableOutputChannels();
        }

        /// <summary>
        /// Expects at least one item, since the last item is the ceiling passed to
        /// Module1.LimitToMaximum; after a capped value is assigned, the caret is put back at the
        /// end of the text.
        /// </summary>
        private void cbFuseLevel_TextChanged(object sender, EventArgs e)
        {
            if (Module1.LimitToMaximum(this.cbFuseLevel.Text, this.cbFuseLevel.Items[this.cbFuseLevel.Items.Count - 1].ToString(), false) != this.cbFuseLevel.Text)
            {
                this.cbFuseLevel.Text = Module1.LimitToMaximum(this.cbFuseLevel.Text, this.cbFuseLevel.Items[this.cbFuseLevel.Items.Count - 1].ToString(), false);
                this.cbFuseLevel.SelectionStart = this.cbFuseLevel.Text.Length;
            }
            // Only changes made while the box has focus update the remembered rating, so values
            // SetFuseLevel sets from elsewhere do not overwrite it.
            if (this.cbFuseLevel.Focused && this.cbFuseLevel.Text != "")
            {
                this.m_LastUserSelectedFuseRating = (float)((double)System.Convert.ToSingle(this.cbFuseLevel.Text) / (double)this.m_NumberOfParallelledChannels);
            }
        }

        /// <summary>
        /// Enter jumps straight to OK instead of the next control.
        /// </summary>
        private void cbOutputName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.btnOutputConfigurationOk.Focus();
            }
        }

        /// <summary>
        /// Empty or zero text becomes 1, then Module1.xeh rewrites it and the rating is stored per
        /// channel: 30 on 2 channels remembers 15.
        /// </summary>
        private void cbFuseLevel_Leave(object sender, EventArgs e)
        {
            if (this.cbFuseLevel.Text == "")
            {
                this.cbFuseLevel.Text = "1";
            }
            else if (System.Convert.ToDouble(this.cbFuseLevel.Text) == 0d)
            {
                this.cbFuseLevel.Text = "1";
            }
            this.cbFuseLevel.Text = Module1.xeh(this.cbFuseLevel.Text, 1u, false);
            this.m_LastUserSelectedFuseRating = (float)((double)System.Convert.ToSingle(this.cbFuseLevel.Text) / (double)this.m_NumberOfParallelledChannels);
        }

        /// <summary>
        /// Enter moves to the next control in tab order; the key handlers that follow repeat this
        /// pattern.
        /// </summary>
        private void cbOutputModules_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        private void cbSelectedChannel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        private void cbFuseType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        private void chkbSoftStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        private void chkbSmoothStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        /// <summary>
        /// Enter focuses OK.
        /// </summary>
        private void chkbBulbOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.btnOutputConfigurationOk.Focus();
            }
        }

        /// <summary>
        /// Moves this channel's bit in m_ParallelledChannels from the previous channel to the new
        /// one, sets module type then load type, and then trims the mask to what the channel
        /// allows.
        /// </summary>
        unsafe private void cbSelectedChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbSelectedChannel.Items.Count > 0 && this.cbOutputModules.Items.Count > 0)
            {
                if (this.m_PreviousChannelIndex < 64u)
                {
                    this.m_ParallelledChannels &= ~(1ul << (int)this.m_PreviousChannelIndex);
                }
                // The channel number is the low byte of the 16-bit id, so id 0x0203 uses bit 3.
                byte* selectedChannel = (byte*)Module1.abuj(this.m_AvailableChannels, (uint)this.cbSelectedChannel.SelectedIndex);
                this.m_PreviousChannelIndex = *(ushort*)(selectedChannel + 72) & 255u;
                this.m_ParallelledChannels |= 1ul << (int)this.m_PreviousChannelIndex;
                // Module type is set first because SetLoadType and the parallel count read it.
                SetModuleType((tModuleType)(*(int*)((byte*)Module1.afrl(this.m_AllAvailableChannels, (uint)this.cbOutputModules.SelectedIndex) + 4)));
                // SetLoadType runs with the mask as just updated, before the trimming below.
                SetLoadType((_tLoadType)(*(int*)(selectedChannel + 76)));
                selectedChannel = (byte*)Module1.abuj(this.m_AvailableChannels, (uint)this.cbSelectedChannel.SelectedIndex);
                uint channelNumber = *(ushort*)(selectedChannel + 72) & 255u;
                ulong parallelChannelsSettings = (ulong)(*(long*)(selectedChannel + 96));
                // A channel that allows no parallelling clears the whole mask; otherwise, with at
                // most one bit set, the mask becomes just this channel. Moving from channel 2
                // (mask 0x4) to channel 5 gives 0x20.
                if (parallelChannelsSettings == 0ul)
                {
                    this.m_ParallelledChannels = 0ul;
                }
                else
                {
                    uint selectedCount = 0u;
                    for (ulong channel = 0ul; channel < 64ul; channel += 1ul)
                    {
                        if ((this.m_ParallelledChannels & (1ul << (int)channel)) > 0ul)
                        {
                            selectedCount += 1u;
                        }
                    }
                    if (selectedCount <= 1u && channelNumber < 64u)
                    {
                        this.m_ParallelledChannels = 1ul << (int)channelNumber;
                    }
                }
            }
            else
            {
                // No channels: hide every panel and clear the mask.
                SetLoadType(_tLoadType.__LAST_ENTRY);
                this.m_ParallelledChannels = 0ul;
            }
        }

        /// <summary>
        /// Only a name from the autocomplete list replaces the remembered name.
        /// </summary>
        private void cbOutputName_Leave(object sender, EventArgs e)
        {
            if (this.cbOutputName.AutoCompleteCustomSource.IndexOf(this.cbOutputName.Text) >= 0 && this.cbOutputName.Text != this.m_PreviousOutputName)
            {
                this.m_PreviousOutputName = this.cbOutputName.Text;
            }
        }

        /// <summary>
        /// Same key filter as the fuse box, applied through Module1.xeg to the start-time spinner.
        /// </summary>
        private void nbSoftStartConstant_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Module1.xeg(e.KeyChar, this.nbSoftStartConstant, 1u, false);
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        /// <summary>
        /// The start-time spinner and label follow the soft start box, including when code unchecks
        /// it.
        /// </summary>
        private void chkbSoftStart_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbSoftStart.Checked)
            {
                this.lblSoftStartConstant.Visible = true;
                this.nbSoftStartConstant.Visible = true;
                this.lblSoftStartConstant.Enabled = true;
                this.nbSoftStartConstant.Enabled = true;
            }
            else
            {
                this.lblSoftStartConstant.Enabled = false;
                this.nbSoftStartConstant.Enabled = false;
                this.lblSoftStartConstant.Visible = false;
                this.nbSoftStartConstant.Visible = false;
            }
        }

        private void frmOutputModification_Shown(object sender, EventArgs e)
        {
            this.cbOutputName.Focus();
        }

        /// <summary>
        /// Runs only for an index inside both AC lists and only when the two lists have equal
        /// counts.
        /// </summary>
        unsafe private void cbACSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbACSource.SelectedIndex >= 0 && (uint)this.cbACSource.SelectedIndex < Module1.izg(this.g_AcInstancesDipswitches) && Module1.izg(this.g_AcLoadGroupsLines) == Module1.izg(this.g_AcInstancesDipswitches))
            {
                byte index = (byte)this.cbACSource.SelectedIndex;
                byte lines = *Module1.jid(this.g_AcLoadGroupsLines, (uint)index);
                if (lines == 0 && *Module1.jid(this.g_AcInstancesDipswitches, (uint)index) == 255)
                {
                    this.chkbLine1.Checked = false;
                    this.chkbLine2.Checked = false;
                    this.chkbLine3.Checked = false;
                    this.chkbLine1.Visible = false;
                    this.chkbLine2.Visible = false;
                    this.chkbLine3.Visible = false;
                    this.lblACLine.Visible = false;
                }
                else if ((lines & 128) == 0)
                {
                    this.chkbLine1.Visible = true;
                    this.chkbLine2.Visible = true;
                    this.chkbLine3.Visible = true;
                    this.lblACLine.Visible = true;
                    if (lines != 7)
                    {
                        this.chkbLine1.Checked = (lines & 1) > 0;
                        this.chkbLine2.Checked = (lines & 2) > 0;
                        this.chkbLine3.Checked = (lines & 4) > 0;
                        this.lblACLine.Enabled = false;
                        this.chkbLine1.Enabled = false;
                        this.chkbLine2.Enabled = false;
                        this.chkbLine3.Enabled = false;
                    }
                    else
                    {
                        this.lblACLine.Enabled = true;
                        this.chkbLine1.Enabled = true;
                        this.chkbLine2.Enabled = true;
                        this.chkbLine3.Enabled = true;
                        if (this.chkbLine1.Checked)
                        {
                            this.chkbLine2.Checked = false;
                            this.chkbLine3.Checked = false;
                        }
                        else if (this.chkbLine2.Checked)
                        {
                            this.chkbLine3.Checked = false;
                        }
                        else if (!this.chkbLine3.Checked)
                        {
                            this.chkbLine1.Checked = true;
                        }
                    }
                }
                else
                {
                    this.chkbLine1.Visible = true;
                    this.chkbLine2.Visible = true;
                    this.chkbLine3.Visible = true;
                    this.lblACLine.Visible = true;
                    if ((lines & 7) != 7)
                    {
                        this.chkbLine1.Checked = (lines & 1) > 0;
                        this.chkbLine2.Checked = (lines & 2) > 0;
                        this.chkbLine3.Checked = (lines & 4) > 0;
                        this.lblACLine.Enabled = false;
                        this.chkbLine1.Enabled = false;
                        this.chkbLine2.Enabled = false;
                        this.chkbLine3.Enabled = false;
                    }
                    else
                    {
                        this.lblACLine.Enabled = true;
                        this.chkbLine1.Enabled = true;
                        this.chkbLine2.Enabled = true;
                        this.chkbLine3.Enabled = true;
                        if (this.chkbLine1.Checked)
                        {
                            this.chkbLine2.Checked = false;
                            this.chkbLine3.Checked = false;
                        }
                        else if (this.chkbLine2.Checked)
                        {
                            this.chkbLine3.Checked = false;
                        }
                        else if (!this.chkbLine3.Checked)
                        {
                            this.chkbLine1.Checked = true;
                        }
                    }
                }
            }
        }

        private void cbFuseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSoftSmoothAvailablity();
        }

        /// <summary>
        /// PreviewKeyDown runs first for the same key and saved the text, so Return puts that text
        /// back before moving to OK.
        /// </summary>
        private void cbOutputName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cbOutputName.Text = this.m_TempNameString;
                this.btnOutputConfigurationOk.Focus();
            }
        }

        private void chkbLine1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbLine1.Focused)
            {
                if (this.chkbLine1.Checked)
                {
                    this.chkbLine2.Checked = false;
                    this.chkbLine3.Checked = false;
                }
                else
                {
                    this.chkbLine1.Checked = true;
                }
            }
        }

        private void chkbLine2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbLine2.Focused)
            {
                if (this.chkbLine2.Checked)
                {
                    this.chkbLine1.Checked = false;
                    this.chkbLine3.Checked = false;
                }
                else
                {
                    this.chkbLine2.Checked = true;
                }
            }
        }

        private void chkbLine3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbLine3.Focused)
            {
                if (this.chkbLine3.Checked)
                {
                    this.chkbLine1.Checked = false;
                    this.chkbLine2.Checked = false;
                }
                else
                {
                    this.chkbLine3.Checked = true;
                }
            }
        }

        private void cbOutputName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.m_TempNameString = this.cbOutputName.Text;
            }
        }

        private void chkbLumitec_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSoftSmoothAvailablity();
        }

        /// <summary>
        /// Force acknowledge is offered only for severity values 1 to 3 as returned by
        /// Module1.GetSelectedAlarmSeverity.
        /// </summary>
        private void cbVirtualOnAlarmSeverity_SelectedIndexChanged(object sender, EventArgs e)
        {
            int severity = Module1.GetSelectedAlarmSeverity(this.cbVirtualOnAlarmSeverity);
            if (severity > 0 && severity <= 3)
            {
                this.chkbForceAcknowledge.Enabled = true;
            }
            else
            {
                this.chkbForceAcknowledge.Enabled = false;
            }
        }

        // Fields
        private Button btnAdvancedOutputOptions;

        private Button btnOutputConfigurationCancel;

        private Button btnOutputConfigurationOk;

        /// <summary>
        /// Index selects the entry in both AC byte lists; index 0 is used when nothing matches.
        /// </summary>
        private ComboBox cbACSource;

        private ComboBox cbDigitalOutputType;

        /// <summary>
        /// Items are number strings in ascending order; SetFuseLevel inserts values and TextChanged
        /// caps typing at the last item.
        /// </summary>
        private ComboBox cbFuseLevel;

        /// <summary>
        /// Index goes to outputNumber bits 18-19; index 2 turns off both start options for the
        /// general group of load types.
        /// </summary>
        private ComboBox cbFuseType;

        private ComboBox cbLencoHBridge;

        /// <summary>
        /// Index plus 3 is stored in bits 8-15 of powerUpTime.
        /// </summary>
        private ComboBox cbLencoModuleInstance;

        /// <summary>
        /// Index stored in cfgPriority bits 0-1.
        /// </summary>
        private ComboBox cbLowVoltagePriority;

        /// <summary>
        /// Index stored in outputNumber bits 18-19 for AC display loads.
        /// </summary>
        private ComboBox cbMHCBFitted;

        private ComboBox cbOutputModules;

        private ComboBox cbOutputName;

        private ComboBox cbSelectedChannel;

        /// <summary>
        /// Written to feedbackCmd bits 10-13 only for systems-on loads.
        /// </summary>
        private ComboBox cbSystemsOnAlarmSeverity;

        private ComboBox cbVirtualOnAlarmSeverity;

        /// <summary>
        /// Its Enabled state adds 10 pixels to the form height in SetLoadType and gates
        /// AutoAllDisplaysCircuit.
        /// </summary>
        private CheckBox chkbAutoCircuit;

        /// <summary>
        /// Stored as 0 or 1 in outputNumber bits 18-19 for MB loads.
        /// </summary>
        private CheckBox chkbCommandPassThrough;

        private CheckBox chkbForceAcknowledge;

        private CheckBox chkbLine1;

        private CheckBox chkbLine2;

        private CheckBox chkbLine3;

        private CheckBox chkbLumitec;

        /// <summary>
        /// Bit 20 of outputNumber for systems-on loads.
        /// </summary>
        private CheckBox chkbSCINormallyClosed;

        /// <summary>
        /// Bit 17, except for MB types and when the lighting code is stored.
        /// </summary>
        private CheckBox chkbSmoothStart;

        /// <summary>
        /// Bit 16, written only when enabled and checked.
        /// </summary>
        private CheckBox chkbSoftStart;

        /// <summary>
        /// Stored inverted in bit 17 for MB types.
        /// </summary>
        private CheckBox chkbUseMBsystemsOn;

        /// <summary>
        /// Disposed by ReleaseResources when not null.
        /// </summary>
        private System.ComponentModel.Container components;

        private Label lblACLine;

        private Label lblACSource;

        private Label lblAlarmSeverity;

        private Label lblDigitalOutputType;

        private Label lblDometicAddress;

        private Label lblFuseRating;

        private Label lblFuseType;

        private Label lblLencoHBridge;

        private Label lblLowVoltagePriority;

        private Label lblMHCBFitted;

        private Label lblModuleInstance;

        private Label lblOutputModule;

        private Label lblOutputName;

        private Label lblSelectedChannel;

        private Label lblSoftStartConstant;

        private Label lblVirtualAlarmSevertity;

        /// <summary>
        /// Stored in outputNumber bits 21-31 instead of the fuse rating for module type value 8
        /// with a nibble of 2 to 4.
        /// </summary>
        private NumericUpDown nbDometicAddress;

        /// <summary>
        /// Start time in seconds; 10 divided by it is the stored divisor.
        /// </summary>
        private NumericUpDown nbSoftStartConstant;

        private Panel pnlAC;

        private Panel pnlDigitalOutputPosNeg;

        private Panel pnlDometic;

        private Panel pnlFuseRating;

        private Panel pnlLenco;

        private Panel pnlLoadShedding;

        private Panel pnlMB;

        private Panel pnlPwmSoftStartOptions;

        private Panel pnlSwitch;

        private Panel pnlVirtual;
    }
}
