/*
 * Edits one logic block in a modal dialog. ModifyLogicBlock loads the name list from the given
 * labels and stores the caller's circuit and output config pointers. It then calls
 * UpdateFromLogicConfig, shows the form, and only on OK calls UpdateToLogicConfig, which packs the
 * name, channel address, alarm severity and logic type into fixed byte offsets of those
 * structures. The name box's event handlers share m_PreviousName and m_IgnoreAutoCompleting to
 * decide when a text change is kept or undone. Dispose frees the native buffers the form holds.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmLogicBlockModification : Form
    {
        private int g_LastModuleIndex;
        bool g_ExitOk;

        /// <summary>
        /// Last accepted name text; TextChanged writes it back whenever a change comes while the
        /// box is unfocused or right after Return.
        /// </summary>
        private string m_PreviousName;
        /// <summary>
        /// One-shot flag: PreviewKeyDown sets it on Return and every TextChanged clears it, so only
        /// the next text change is undone.
        /// </summary>
        private bool m_IgnoreAutoCompleting;

        unsafe tCircuitConfig* m_pNewCircuitConfig;
        unsafe tZoneOutputChannelConfig* m_pNewOutputConfig;
        /// <summary>
        /// The m_pModified pointers belong to the caller and are only written here;
        /// ReleaseResources frees just the m_pNew pointers and the vectors.
        /// </summary>
        unsafe tCircuitConfig* m_pModifiedCircuitConfig;
        unsafe tZoneOutputChannelConfig* m_pModifiedOutputConfig;
        unsafe tZoneCommanderConfig* m_pNewCommanderConfig;

        /// <summary>
        /// Indexed by cbLogicBlockModules.SelectedIndex, so its order must match that combo's
        /// items; each element is read as an int at offset 0 (module number) and offset 4 (module
        /// type).
        /// </summary>
        unsafe std.vector<scada.tModuleType>* m_LogicBlockModules;
        /// <summary>
        /// Indexed by cbAvailableLogicBlockChannels.SelectedIndex; the selected int is the channel
        /// passed to ChannelAddress.
        /// </summary>
        unsafe std.vector<int>* m_AvailableLogicBlockChannels;

        // Map Index -> ChannelIndex
        // Contains mapping between Combobox Index and LogicModules ChannelIndex for availavle logicBlockModules
        unsafe std.vector<std.pair<int,uint>>* m_Channel_Index_Pairs;

        /// <summary>
        /// Returns true only when both pointers are non-null and the dialog closes with OK; in
        /// every other case the structures are not written back.
        /// </summary>
        unsafe public bool ModifyLogicBlock(IWin32Window owner, tCircuitConfig* pCircuitConfig, tZoneOutputChannelConfig* pOutputConfig, AutoCompleteStringCollection bepLabels)
        {
            g_ExitOk = false;
            cbLogicBlockName.AutoCompleteCustomSource = bepLabels;
            // Clearing first keeps repeated calls from stacking duplicate entries; the dropdown
            // and auto-complete then share one label list.
            cbLogicBlockName.Items.Clear();
            for (int i = 0; i < bepLabels.Count; i++ )
            {
                cbLogicBlockName.Items.Add(bepLabels[i]);
            }

            bool result;

            // A null pointer shows an error and returns false without opening the dialog, leaving
            // the fields from any earlier call unchanged.
            if ((pCircuitConfig == null) || (pOutputConfig == null))
            {
                frmDialog.ShowDialogForm(this, "Error: 'ModifyLogicBlock' Called with 'nullPtr' !!", "Whoops!...", MessageBoxButtons.OK);
                result = false;
            }
            else
            {
                // Must be set before UpdateFromLogicConfig and UpdateToLogicConfig, which reach
                // the structures only through these fields.
                m_pModifiedCircuitConfig = pCircuitConfig;
                m_pModifiedOutputConfig = pOutputConfig;
                UpdateFromLogicConfig();
                // Cancel skips UpdateToLogicConfig, so nothing from the controls reaches the
                // caller's structures.
                if (ShowDialog(owner) == DialogResult.OK)
                {
                    UpdateToLogicConfig();
                    result = true;
                }
                else
                {
                    result = false;

                }
            }


            return result;
        }

        /// <summary>
        /// Each pointer goes to its Module1 release call only when non-null, so buffers that were
        /// never allocated are skipped.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            if (components != null)
            {
                components.Dispose();
            }
            if (m_pNewCircuitConfig != null)
            {
                Module1.ooe(m_pNewCircuitConfig, 1u);
            }
            if (m_pNewOutputConfig != null)
            {
                Module1.delete(m_pNewOutputConfig, 56u);
            }
            if (m_pNewCommanderConfig != null)
            {
                Module1.delete(m_pNewCommanderConfig, 96u);
            }
            if (m_LogicBlockModules != null)
            {
                Module1.aanz(m_LogicBlockModules, 1u);
            }
            if (m_AvailableLogicBlockChannels != null)
            {
                Module1.mcc(m_AvailableLogicBlockChannels, 1u);
            }
            if (m_Channel_Index_Pairs != null)
            {
                Module1.aksp(m_Channel_Index_Pairs, 1u);
            }
        }

        /// <summary>
        /// On the disposing path base.Dispose(true) sits in finally, so the form is still disposed
        /// if releasing native memory throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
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
        /// Assumes the module and channel combos each have a selection: their SelectedIndex is cast
        /// to uint and used as a vector index. The name goes into both structures first, with
        /// WriteChars limited to 32 and its result stored in the byte just before each buffer.
        /// </summary>
        private unsafe void UpdateToLogicConfig()
        {
            *(sbyte*)m_pModifiedOutputConfig = (sbyte)Module1.WriteChars(cbLogicBlockName.Text, (sbyte*)((byte*)m_pModifiedOutputConfig) + 1, (uint)32);
            *(sbyte*)((byte*)m_pModifiedCircuitConfig + 5) = (sbyte)Module1.WriteChars(cbLogicBlockName.Text, (sbyte*)((byte*)m_pModifiedCircuitConfig + 6), (uint)32);
            byte moduleNumber = *(byte*)Module1.nlv(m_LogicBlockModules, (uint)cbLogicBlockModules.SelectedIndex);
            // The address replaces only the low 16 bits of the int at offset 36, keeping the high
            // half: 0x12340000 with address 0x0056 becomes 0x12340056. The int at offset 48 then
            // keeps only its low 16 bits.
            ushort address = Module1.ChannelAddress(moduleNumber, (uint)(*(int*)Module1.alzx(m_AvailableLogicBlockChannels, (uint)cbAvailableLogicBlockChannels.SelectedIndex)));
            *(int*)((byte*)m_pModifiedOutputConfig + 36) = (int)(*(int*)((byte*)m_pModifiedOutputConfig + 36) & -65536 | (int)(address & 65535));
            *(int*)((byte*)m_pModifiedOutputConfig + 48) = *(int*)((byte*)m_pModifiedOutputConfig + 48) & 65535;

            // Bit 21 (2097152) is set for any choice after "None (No Alarm)" and cleared for it.
            if (cbAlarmSeverity.SelectedIndex > 0)
            {
                *(int*)((byte*)m_pModifiedOutputConfig + 44) = *(int*)((byte*)m_pModifiedOutputConfig + 44) | 2097152;
            }
            else
            {
                *(int*)((byte*)m_pModifiedOutputConfig + 44) = *(int*)((byte*)m_pModifiedOutputConfig + 44) & -2097153;
            }
            // -15361 clears bits 10 to 13 only, and the severity's low 4 bits go there: severity 3
            // adds 3 << 10 = 3072, leaving bit 21 and all other bits as they were.
            byte severity = (byte)Module1.GetSelectedAlarmSeverity(cbAlarmSeverity);
            *(int*)((byte*)m_pModifiedOutputConfig + 44) = *(int*)((byte*)m_pModifiedOutputConfig + 44) & -15361 | (int)(severity & 15) << 10;
            // Module type 15 stores the address plus 12 in the short returned by Module1.pej for
            // the member at offset 52; types 31 or 28 add 32, and type 11 adds 16. Address 0x0100
            // with type 15 gives 0x010C.
            if (*(int*)((byte*)Module1.nlv(m_LogicBlockModules, (uint)cbLogicBlockModules.SelectedIndex) + 4) == 15)
            {
                *(short*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) = (short)((int)(*(int*)((byte*)m_pModifiedOutputConfig + 36) & 65535) + 12);
            }
            else
            {
                if (*(int*)((byte*)Module1.nlv(m_LogicBlockModules, (uint)cbLogicBlockModules.SelectedIndex) + 4) == 31 || *(int*)((byte*)Module1.nlv(m_LogicBlockModules, (uint)cbLogicBlockModules.SelectedIndex) + 4) == 28)
                {
                    *(short*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) = (short)((int)(*(int*)((byte*)m_pModifiedOutputConfig + 36) & 65535) + 32);
                }
                else
                {
                    if (*(int*)((byte*)Module1.nlv(m_LogicBlockModules, (uint)cbLogicBlockModules.SelectedIndex) + 4) == 11)
                    {
                        *(short*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) = (short)((int)(*(int*)((byte*)m_pModifiedOutputConfig + 36) & 65535) + 16);
                    }
                    else
                    {
                        // The pair list is used only when it is non-empty and the same size as the
                        // channel list, so the channel combo index is valid for both. The int at
                        // offset 4 of the chosen pair is then the channel. Otherwise the value is
                        // built by Module1.owv from item type 4 and the address.
                        if (Module1.aksw(m_Channel_Index_Pairs) > 0u && Module1.aksw(m_Channel_Index_Pairs) == Module1.lpg(m_AvailableLogicBlockChannels))
                        {
                            *(short*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) = (short)Module1.ChannelAddress((byte)(*(int*)Module1.nlv(m_LogicBlockModules, (uint)cbLogicBlockModules.SelectedIndex)), (uint)(*(int*)((byte*)Module1.aksv(m_Channel_Index_Pairs, (uint)cbAvailableLogicBlockChannels.SelectedIndex) + 4)));
                        }
                        else
                        {
                            Module1.ovw(Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u), Module1.owv((tBinaryItemType)4, (uint)(*(int*)((byte*)m_pModifiedOutputConfig + 36) & 65535)));
                        }
                    }
                }
            }
            // When sji accepts the module type, the low 6 bits of the int at offset 4 of that
            // element become 48 and its other bits stay.
            if (Module1.sji((tModuleType)(*(int*)((byte*)Module1.nlv(m_LogicBlockModules, (uint)cbLogicBlockModules.SelectedIndex) + 4))))
            {
                *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 4) = (*(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 4) & -64 | 48);
            }
            // The low 6 bits at offset 92 get 23 for AND/NAND, 24 for OR/NOR and 25 for XOR/NXOR;
            // bit 6 (64) is set for the N items and cleared otherwise. NOR (index 4) gives 24 | 64
            // = 88 in the low 7 bits.
            switch (cbLogicType.SelectedIndex)
            {
                case 0:
                    {
                        int logicFlags;
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = (logicFlags = (*(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) & -64 | 23));
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = logicFlags & -65;
                        break;
                    }
                case 1:
                    {
                        int logicFlags;
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = (logicFlags = (*(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) & -64 | 24));
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = logicFlags & -65;
                        break;
                    }
                case 2:
                    {
                        int logicFlags;
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = (logicFlags = (*(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) & -64 | 25));
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = logicFlags & -65;
                        break;
                    }
                // Index 3 is NAND in the designer list: the same code as AND, with bit 6 set.
                case 3:
                    {
                        int logicFlags;
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = (logicFlags = (*(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) & -64 | 23));
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = logicFlags | 64;
                        break;
                    }
                case 4:
                    {
                        int logicFlags;
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = (logicFlags = (*(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) & -64 | 24));
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = logicFlags | 64;
                        break;
                    }
                case 5:
                    {
                        int logicFlags;
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = (logicFlags = (*(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) & -64 | 25));
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = logicFlags | 64;
                        break;
                    }
                // Also taken with no selection (-1), which writes the same bits as AND.
                default:
                    {
                        int logicFlags;
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = (logicFlags = (*(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) & -64 | 23));
                        *(int*)((byte*)Module1.pej((std.el*)((byte*)m_pModifiedCircuitConfig + 52), 0u) + 92) = logicFlags & -65;
                        break;
                    }
            }
        }
        /// <summary>
        /// Runs on every module selection change, including ones set from code.
        /// </summary>
        private void cbLogicBlockModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAvailableLogicChannels();
        }

        /// <summary>
        /// Typed text counts as the previous name on leaving only if it is in the auto-complete
        /// source; "Pump" with "Pump A" the only label is not stored here.
        /// </summary>
        private void cbLogicBlockName_Leave_1(object sender, EventArgs e)
        {
            if ((cbLogicBlockName.AutoCompleteCustomSource.IndexOf(cbLogicBlockName.Text) >= 0) && (cbLogicBlockName.Text != m_PreviousName))
            {
                m_PreviousName = cbLogicBlockName.Text;
            }
        }

        /// <summary>
        /// PreviewKeyDown runs before KeyDown, so the text at the moment Return is pressed is saved
        /// and the change that follows is undone.
        /// </summary>
        private void cbLogicBlockName_PreviewKeyDown_1(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                m_IgnoreAutoCompleting = true;
                m_PreviousName = cbLogicBlockName.Text;
            }
        }

        /// <summary>
        /// Only a change typed into the focused box with no pending Return is kept. With "Pump"
        /// typed, Return followed by auto-complete appending to "Pump A" puts "Pump" back.
        /// </summary>
        private void cbLogicBlockName_TextChanged_1(object sender, EventArgs e)
        {
            if (cbLogicBlockName.Focused && !m_IgnoreAutoCompleting)
            {
                m_PreviousName = cbLogicBlockName.Text;
            }
            else
            {
                cbLogicBlockName.Text = m_PreviousName;
            }
            m_IgnoreAutoCompleting = false;
        }

        /// <summary>
        /// Return moves focus forward in tab order, only to tab stops, into nested controls and
        /// wrapping at the end.
        /// </summary>
        private void cbLogicBlockName_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, false, true, true);
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal form, so ShowDialog returns Cancel and
        /// ModifyLogicBlock returns false.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Focus is set once the form is visible, so typing starts in the name box.
        /// </summary>
        private void frmLogicBlockModification_Shown(object sender, EventArgs e)
        {
            cbLogicBlockName.Focus();
        }
    }
}
