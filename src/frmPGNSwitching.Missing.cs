/*
 * Edits one PGN switch record through a dialog that works on a private native copy,
 * m_SwitchConfig, and writes back over the caller's record only when OK is accepted. Start copies
 * the record in, fills the device, PGN, field and threshold controls from it, and shows the
 * dialog. PopulateFields and PopulateRange rebuild the field and list choices from the PGN
 * dictionary and record dictionary indices in parallel native vectors; Field, Field2 and
 * SelectedPGNEntry map combo selections back to dictionary entries. The OK handler packs the
 * controls into the copy and then replaces the original. ReleaseNativeResources frees the native
 * vectors and the copy.
 */
using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The constructor, entry point, OK and add handlers and the helpers the form's other parts call.
    // The dialog edits a working copy of the switch; OK writes it over the record it was handed.
    public partial class frmPGNSwitching
    {
        public unsafe frmPGNSwitching()
        {
            // flag turns true only after every step succeeds, so a throw anywhere here disposes
            // the partly built form in the finally block.
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.m_FrmPGNSwitchCustomPGNField = new frmPGNSwitchCustomPGNField();
                this.m_DisplayModuleConfigs = (DisplayModuleConfigVector*)VectorBody.Construct(Module1.@new(12u));
                this.m_AvailableChannels = (UIntVector*)VectorBody.Construct(Module1.@new(12u));
                this.m_Field1Numbers = (UIntVector*)VectorBody.Construct(Module1.@new(12u));
                this.m_Field2Numbers = (UIntVector*)VectorBody.Construct(Module1.@new(12u));
                this.m_List1Numbers = (UIntVector*)VectorBody.Construct(Module1.@new(12u));
                this.m_List2Numbers = (UIntVector*)VectorBody.Construct(Module1.@new(12u));
                this.m_SwitchConfig = (tJalneLorPGNSwitchConfig*)Module1.@new((uint)sizeof(tJalneLorPGNSwitchConfig));
                // Both pointers point inside m_SwitchConfig, so edits made through them land in
                // the working copy, and they stay valid only while m_SwitchConfig is allocated.
                this.m_CustomPGNSwitchField = &this.m_SwitchConfig->customSwitchField;
                this.m_CustomPGNMatchingFields = &this.m_SwitchConfig->customMatchFields;
                this.m_PGNSwitching = NativeInterop.GetPGNSwitchingConfiguration();
                this.m_CurrentUnits = "";
                // cbPGN gets one item per Pgn-kind entry, in dictionary order, with "Custom PGN"
                // added last. SelectedPGNEntry relies on this: item n matches the nth Pgn entry,
                // and the last item matches none.
                for (uint i = 0; i < NativeInterop.PGNFieldCount(this.m_PGNSwitching); i++)
                {
                    _tPGNField* entry = NativeInterop.PGNFieldAt(this.m_PGNSwitching, i);
                    if (entry->kind == (byte)tFieldDataType.Pgn)
                        this.cbPGN.Items.Add(entry->pgn + " " + Module1.ReadChars(entry->name, 24u));
                }
                this.cbPGN.Items.Add("Custom PGN");
                this.cbCustomPGNSourceAddress.Items.Clear();
                // Item 0 is "Any" and item k shows address k-1. The record stores the combo index
                // itself, so a stored sourceAddress of 5 selects "4".
                this.cbCustomPGNSourceAddress.Items.Add("Any");
                for (int address = 0; address < 252; address++)
                    this.cbCustomPGNSourceAddress.Items.Add(address.ToString());
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        public unsafe bool Start(IWin32Window owner, tJalneLorPGNSwitchConfig* pSwitch, bool add, AutoCompleteStringCollection labels)
        {
            // m_InputOk stays false unless the OK handler completes, so closing the dialog any
            // other way makes Start return false.
            this.m_Edit = !add;
            this.m_InputOk = false;
            this.m_OriginalSwitchConfig = pSwitch;
            // Copies the caller's record byte for byte into the working copy, then passes the copy
            // to Module1.CopyNestedContainers.
            Module1.memcpy(this.m_SwitchConfig, pSwitch, (uint)sizeof(tJalneLorPGNSwitchConfig));
            Module1.CopyNestedContainers(332, (byte*)this.m_SwitchConfig);
            tJalneLorPGNSwitchConfig* s = this.m_SwitchConfig;
            this.cbName.AutoCompleteCustomSource = labels;
            this.cbName.Text = Module1.ReadChars(s->name, s->nameLength);
            this.lblAssociatedMonitoringNote.Visible = false;

            VectorBody.Clear(this.m_DisplayModuleConfigs);
            this.cbDevice.Items.Clear();
            int device = 0;
            for (uint i = 0; i < Module1.ModuleCount(); i++)
            {
                tModuleConfig* module = Module1.ModuleAt(i);
                VectorBody.PushBack(this.m_DisplayModuleConfigs, module, bfy.ElementSize);
                string name = module->getName();
                this.cbDevice.Items.Add((name.Length > 0 ? name : module->getModuleType().ToString()) + " (" + module->dipswitch + ")");
                // m_DipswitchChannel keeps the module dipswitch in its high byte and the channel
                // in its low byte. For example, 0x0305 means dipswitch 3, channel 5. If no module
                // matches, the first device is selected.
                if (module->dipswitch == s->m_DipswitchChannel >> 8)
                    device = (int)i;
            }
            if (this.cbDevice.Items.Count > 0)
                this.cbDevice.SelectedIndex = device;
            // This search reads m_AvailableChannels, so it finds a match only if that list already
            // holds the channels of the device just selected. If nothing matches, cbChannel keeps
            // its current selection.
            for (uint i = 0; i < NativeInterop.ChannelCount(this.m_AvailableChannels); i++)
                if (*NativeInterop.ChannelAt(this.m_AvailableChannels, i) == (uint)(s->m_DipswitchChannel & 0xFF))
                    this.cbChannel.SelectedIndex = (int)i;

            bool custom = (s->options & tJalneLorPGNSwitchConfig.OptionCustom) != 0;
            int pgn = 0;
            // Skips the final "Custom PGN" item. The trailing space stops a partial match: PGN 12
            // looks for "12 " and so does not match "127505 ...". If several items match, the last
            // one wins; if none does, index 0 is used.
            for (int i = 0; i < this.cbPGN.Items.Count - 1; i++)
                if (this.cbPGN.Items[i].ToString().StartsWith(s->pgn + " "))
                    pgn = i;
            // Resetting to -1 first makes the next assignment a change, so SelectedIndexChanged
            // fires even when the index is unchanged.
            this.cbPGN.SelectedIndex = -1;
            this.cbPGN.SelectedIndex = custom ? this.cbPGN.Items.Count - 1 : pgn;
            if (custom)
            {
                NativeInterop.SetNumericUpDownValue(this.nbCustomPGN, s->pgn);
                this.chkbSingleFrame.Checked = (s->options & tJalneLorPGNSwitchConfig.OptionSingleFrame) != 0;
                this.cbCustomPGNSourceAddress.SelectedIndex = Math.Min((int)s->sourceAddress, this.cbCustomPGNSourceAddress.Items.Count - 1);
                // The low two option bits hold the switch type. For example, options 0x21 gives
                // type 1 here and alarm severity 2 further down.
                this.cbCustomPGNSwitchType.SelectedIndex = s->options & 3;
                // The limits are set before the threshold values are written.
                this.UpdateCustomPGNSwitchThresholdLimits();
                // Bit 16 of the switch field's OS marks a signed value. The raw uint is then read
                // as int, so 0xFFFFFFFF shows as -1.
                bool signed = (s->customSwitchField.OS >> 16 & 1) != 0;
                NativeInterop.SetNumericUpDownValue(this.nbCustomPGNSwitchThresholdOn, signed ? (decimal)(int)s->on1 : s->on1);
                NativeInterop.SetNumericUpDownValue(this.nbCustomPGNSwitchThresholdOff, signed ? (decimal)(int)s->off1 : s->off1);
                NativeInterop.SetNumericUpDownValue(this.nbCustomPGNSwitchLevelHysteresis, s->hysteresis);
            }
            else
            {
                ComboBox[] instances = { this.cbInstance1, this.cbInstance2, this.cbInstance3 };
                byte[] values = { s->instance1, s->instance2, s->instance3 };
                for (int i = 0; i < 3; i++)
                    if (instances[i].Items.Count > 0)
                        instances[i].SelectedIndex = Math.Min(values[i], instances[i].Items.Count - 1);
                if (this.cbField1.Items.Count > 0)
                    this.cbField1.SelectedIndex = Math.Min(s->field1, this.cbField1.Items.Count - 1);
                // cbField2 needs no count check because PopulateFields always puts "None" at its
                // index 0.
                this.cbField2.SelectedIndex = Math.Min(s->field2, this.cbField2.Items.Count - 1);
                this.cbSwitchType.SelectedIndex = s->options & 3;
                this.SetSwitchValues(this.Field(this.m_Field1Numbers, this.cbField1), this.nbOn1, this.nbOff1, this.cbList1, this.m_List1Numbers, s->on1, s->off1);
                this.SetSwitchValues(this.Field2(), this.nbOn2, this.nbOff2, this.cbList2, this.m_List2Numbers, s->on2, s->off2);
                NativeInterop.SetNumericUpDownValue(this.nbHysteresis, this.GetDisplayValue(s->hysteresis, this.Field(this.m_Field1Numbers, this.cbField1), null, true));
            }
            this.chkbDefaultEnabled.Checked = (s->options & tJalneLorPGNSwitchConfig.OptionDefaultEnabled) != 0;
            this.cbAlarmSeverity.SelectedIndex = Math.Min(s->options >> 4 & 7, this.cbAlarmSeverity.Items.Count - 1);
            this.cbName.Focus();

            // Returns true only when the dialog closes with OK and the OK handler has set
            // m_InputOk.
            bool result = base.ShowDialog(owner) == DialogResult.OK && this.m_InputOk;
            // On OK, the handler has already reconstructed this container after copying the record
            // back. Clearing it here therefore leaves the storage now held by the original record
            // alone.
            VectorBody.Clear(this.m_CustomPGNMatchingFields);
            return result;
        }

        private unsafe void btnPGNSwitchOk_Click(object sender, EventArgs e)
        {
            // The name is checked before the channel; the first failure focuses its control and
            // keeps the dialog open.
            if (this.cbName.Text.Trim().Length == 0)
            {
                frmDialog.ShowDialogForm(this, "Please enter a Name for the PGN Switch.", "Whoops!...", MessageBoxButtons.OK);
                this.cbName.Focus();
                return;
            }
            if (!NativeInterop.IsChannelSelectionValid(this.cbChannel, this.m_AvailableChannels))
            {
                frmDialog.ShowDialogForm(this, "Please select a Device and a free Channel for the PGN Switch.", "Whoops!...", MessageBoxButtons.OK);
                this.cbDevice.Focus();
                return;
            }

            tJalneLorPGNSwitchConfig* s = this.m_SwitchConfig;
            // The name is written with a cap of 32 characters, and nameLength records the count
            // WriteChars returns.
            s->nameLength = (byte)Module1.WriteChars(this.cbName.Text, s->name, 32u);
            tModuleConfig* module = (tModuleConfig*)NativeInterop.DisplayModuleConfigAt(this.m_DisplayModuleConfigs, (uint)this.cbDevice.SelectedIndex);
            // Packs the dipswitch into the high byte and the channel into the low byte. For
            // example, dipswitch 3 and channel 5 give 0x0305.
            s->m_DipswitchChannel = (ushort)(module->dipswitch << 8 | (int)*NativeInterop.ChannelAt(this.m_AvailableChannels, (uint)this.cbChannel.SelectedIndex));
            // options is rebuilt from scratch, so any bit not set below is dropped from the
            // record. Math.Max turns no selection (-1) into 0, and the severity goes into bits 4
            // and up.
            int options = (this.chkbDefaultEnabled.Visible && this.chkbDefaultEnabled.Checked ? tJalneLorPGNSwitchConfig.OptionDefaultEnabled : 0) | Math.Max(this.cbAlarmSeverity.SelectedIndex, 0) << 4;
            if (this.pnlCustomPGN.Visible)
            {
                s->pgn = (int)this.nbCustomPGN.Value;
                options |= tJalneLorPGNSwitchConfig.OptionCustom | (this.chkbSingleFrame.Checked ? tJalneLorPGNSwitchConfig.OptionSingleFrame : 0) | Math.Max(this.cbCustomPGNSwitchType.SelectedIndex, 0);
                s->sourceAddress = (byte)Math.Max(this.cbCustomPGNSourceAddress.SelectedIndex, 0);
                // Going through int keeps negative thresholds as their two's complement bit
                // pattern, so -1 is stored as 0xFFFFFFFF.
                s->on1 = (uint)(int)this.nbCustomPGNSwitchThresholdOn.Value;
                s->off1 = (uint)(int)this.nbCustomPGNSwitchThresholdOff.Value;
                s->hysteresis = (uint)this.nbCustomPGNSwitchLevelHysteresis.Value;
            }
            else
            {
                _tPGNField* field1 = this.Field(this.m_Field1Numbers, this.cbField1);
                _tPGNField* field2 = this.Field2();
                // This branch runs only when the custom panel is hidden, which PopulateFields ties
                // to a real PGN being selected.
                s->pgn = (int)NativeInterop.PGNFieldAt(this.m_PGNSwitching, this.SelectedPGNEntry())->pgn;
                s->instance1 = (byte)Math.Max(this.cbInstance1.SelectedIndex, 0);
                s->instance2 = (byte)Math.Max(this.cbInstance2.SelectedIndex, 0);
                s->instance3 = (byte)Math.Max(this.cbInstance3.SelectedIndex, 0);
                s->field1 = (byte)Math.Max(this.cbField1.SelectedIndex, 0);
                s->field2 = (byte)Math.Max(this.cbField2.SelectedIndex, 0);
                options |= Math.Max(this.cbSwitchType.SelectedIndex, 0);
                if (this.m_FieldType == tFieldDataType.List)
                {
                    // List fields store only the chosen list value's raw number as on1/on2; off1,
                    // off2 and hysteresis keep what the working copy already held.
                    s->on1 = VectorBody.Valid(this.cbList1, this.m_List1Numbers) ? *NativeInterop.ChannelAt(this.m_List1Numbers, (uint)this.cbList1.SelectedIndex) : 0u;
                    s->on2 = VectorBody.Valid(this.cbList2, this.m_List2Numbers) ? *NativeInterop.ChannelAt(this.m_List2Numbers, (uint)this.cbList2.SelectedIndex) : 0u;
                }
                else
                {
                    s->on1 = this.GetRawValue(this.nbOn1.Value, field1, false);
                    s->off1 = this.GetRawValue(this.nbOff1.Value, field1, false);
                    s->on2 = this.GetRawValue(this.nbOn2.Value, field2, false);
                    s->off2 = this.GetRawValue(this.nbOff2.Value, field2, false);
                    s->hysteresis = this.GetRawValue(this.nbHysteresis.Value, field1, true);
                }
            }
            s->options = options;

            // The original's nested containers are passed to FreeNestedContainers before the
            // bytewise overwrite. The working copy's matching-field container is then constructed
            // afresh, so the copy and the original no longer share it.
            Module1.FreeNestedContainers(332, (byte*)this.m_OriginalSwitchConfig);
            Module1.memcpy(this.m_OriginalSwitchConfig, s, (uint)sizeof(tJalneLorPGNSwitchConfig));
            VectorBody.Construct(this.m_CustomPGNMatchingFields);
            this.m_InputOk = true;
            base.DialogResult = DialogResult.OK;
        }

        private unsafe void btnCustomPGNAddMatchingField_Click(object sender, EventArgs e)
        {
            // Appends a blank element and hands its address to the field editor. The pointer stays
            // valid only while nothing else is pushed during the edit. On cancel the element,
            // which is still the last one, is erased again.
            tCZoneCustomPGNSwitchFieldConfig* field = (tCZoneCustomPGNSwitchFieldConfig*)VectorBody.PushBack(this.m_CustomPGNMatchingFields, null, sizeof(tCZoneCustomPGNSwitchFieldConfig));
            if (this.m_FrmPGNSwitchCustomPGNField.EditField(this, field))
                this.UpdateTvCustomPGNMatchFields();
            else
                VectorBody.Erase(this.m_CustomPGNMatchingFields, NativeInterop.CustomPGNFieldCount(this.m_CustomPGNMatchingFields) - 1u, sizeof(tCZoneCustomPGNSwitchFieldConfig));
        }

        private unsafe void DeleteCustomPGNSwitchField()
        {
            if (this.tvCustomPGNMatchFields.SelectedNode != null)
            {
                // Each node's Tag is the vector index that UpdateTvCustomPGNMatchFields assigned.
                // The tree is rebuilt straight after the erase, so the tags are renumbered.
                VectorBody.Erase(this.m_CustomPGNMatchingFields, (uint)(int)this.tvCustomPGNMatchFields.SelectedNode.Tag, sizeof(tCZoneCustomPGNSwitchFieldConfig));
                this.UpdateTvCustomPGNMatchFields();
            }
        }

        private unsafe void UpdateTvCustomPGNMatchFields()
        {
            this.tvCustomPGNMatchFields.Nodes.Clear();
            for (uint i = 0; i < NativeInterop.CustomPGNFieldCount(this.m_CustomPGNMatchingFields); i++)
                this.tvCustomPGNMatchFields.Nodes.Add(CustomPGNFieldText(NativeInterop.CustomPGNFieldAt(this.m_CustomPGNMatchingFields, i), true)).Tag = (int)i;
            this.lblCustomPGNSwitchFieldValue.Text = CustomPGNFieldText(this.m_CustomPGNSwitchField, false);
        }

        private static unsafe string CustomPGNFieldText(tCZoneCustomPGNSwitchFieldConfig* field, bool match)
        {
            // The low byte of OS holds a bit offset, bits 8-15 hold the bit count, and Pfs bit 28
            // chooses whether numbering starts at 0 or 1. For example, OS 0x0813 with 1-based
            // numbering shows "Byte 3, Bit 4, 8 Bits".
            uint first = (field->Pfs >> 28 & 1) != 0 ? 0u : 1u;
            return string.Format("{0}Byte {1}, Bit {2}, {3} Bits{4}", field->ucNameLength > 0 ? Module1.ReadChars(field->acName, field->ucNameLength) + ": " : "",
                ((field->OS & 0xFF) >> 3) + first, (field->OS & 7) + first, field->OS >> 8 & 0xFF, match ? " = " + field->Oft : "");
        }

        // The dictionary index of the PGN selected in cbPGN; uint.MaxValue for the custom PGN.
        private unsafe uint SelectedPGNEntry()
        {
            int n = 0;
            for (uint i = 0; i < NativeInterop.PGNFieldCount(this.m_PGNSwitching); i++)
                if (NativeInterop.PGNFieldAt(this.m_PGNSwitching, i)->kind == (byte)tFieldDataType.Pgn && n++ == this.cbPGN.SelectedIndex)
                    return i;
            return uint.MaxValue;
        }

        /// <summary>
        /// The numbers vector holds a dictionary index for each combo item, with uint.MaxValue
        /// marking "None". The method returns null when there is no valid selection or "None" is
        /// chosen.
        /// </summary>
        private unsafe _tPGNField* Field(UIntVector* numbers, ComboBox comboBox)
        {
            if (!VectorBody.Valid(comboBox, numbers) || *NativeInterop.ChannelAt(numbers, (uint)comboBox.SelectedIndex) == uint.MaxValue)
                return null;
            return NativeInterop.PGNFieldAt(this.m_PGNSwitching, *NativeInterop.ChannelAt(numbers, (uint)comboBox.SelectedIndex));
        }

        private unsafe _tPGNField* Field2()
        {
            _tPGNField* field = this.Field(this.m_Field2Numbers, this.cbField2);
            // When field 2 is "None", field 1 is returned instead, so field-2 thresholds are then
            // converted with field 1's scaling.
            return field != null ? field : this.Field(this.m_Field1Numbers, this.cbField1);
        }

        private unsafe void SetSwitchValues(_tPGNField* field, NumericUpDown on, NumericUpDown off, ComboBox list, UIntVector* listNumbers, uint onRaw, uint offRaw)
        {
            if (field == null)
                return;
            // m_FieldType comes from field 1 in PopulateRange and is applied to field 2 as well.
            // For lists, only onRaw selects an item, and no match leaves the selection as it was.
            if (this.m_FieldType == tFieldDataType.List)
            {
                for (uint i = 0; i < NativeInterop.ChannelCount(listNumbers); i++)
                    if (*NativeInterop.ChannelAt(listNumbers, i) == onRaw)
                        list.SelectedIndex = (int)i;
                return;
            }
            bool signed = field->kind == (byte)tFieldDataType.Signed;
            // Signed fields reinterpret the raw uint as int before conversion, so 0xFFFFFFFE is
            // shown as the display value of -2.
            NativeInterop.SetNumericUpDownValue(on, this.GetDisplayValue(signed ? (int)onRaw : onRaw, field, null, false));
            NativeInterop.SetNumericUpDownValue(off, this.GetDisplayValue(signed ? (int)offRaw : offRaw, field, null, false));
        }

        // Shows the selected PGN's instance and switch fields, or the custom PGN panel.
        private unsafe void PopulateFields()
        {
            uint entry = this.SelectedPGNEntry();
            bool custom = entry == uint.MaxValue;
            this.pnlCustomPGN.Visible = custom;
            this.pnlSwitchField1.Visible = !custom;
            this.pnlSwitchField2.Visible = !custom;
            Label[] labels = { this.lblInstance1, this.lblInstance2, this.lblInstance3 };
            ComboBox[] instances = { this.cbInstance1, this.cbInstance2, this.cbInstance3 };
            foreach (ComboBox instance in instances)
                instance.Items.Clear();
            VectorBody.Clear(this.m_Field1Numbers);
            VectorBody.Clear(this.m_Field2Numbers);
            this.cbField1.Items.Clear();
            this.cbField2.Items.Clear();
            // "None" is always item 0 of cbField2. As a result, cbField2 index k (k > 0) maps to
            // the same field as cbField1 index k-1.
            uint none = uint.MaxValue;
            VectorBody.PushBack(this.m_Field2Numbers, &none, 4);
            this.cbField2.Items.Add("None");
            int instanceCount = 0;
            // Fields follow their Pgn entry until the next Pgn entry. For custom, entry + 1 wraps
            // to 0, but the !custom test stops the loop before any read.
            for (uint i = entry + 1; !custom && i < NativeInterop.PGNFieldCount(this.m_PGNSwitching); i++)
            {
                _tPGNField* field = NativeInterop.PGNFieldAt(this.m_PGNSwitching, i);
                if (field->kind == (byte)tFieldDataType.Pgn)
                    break;
                string name = Module1.ReadChars(field->name, 24u);
                if (field->kind == (byte)tFieldDataType.Instance && instanceCount < 3)
                {
                    labels[instanceCount].Text = name + ":";
                    // Offers values 0 up to min(2^bitWidth, 253) - 1. For example, 4 bits give
                    // 0..15 and 8 bits give 0..252.
                    for (int value = 0; value < Math.Min(1 << field->bitWidth, 253); value++)
                        instances[instanceCount].Items.Add(value.ToString());
                    instanceCount++;
                }
                else if (field->kind != (byte)tFieldDataType.ListValue && field->kind != (byte)tFieldDataType.Instance)
                {
                    // The address of i is passed and 4 bytes of it are pushed, so the vector
                    // receives the current dictionary index.
                    VectorBody.PushBack(this.m_Field1Numbers, &i, 4);
                    VectorBody.PushBack(this.m_Field2Numbers, &i, 4);
                    this.cbField1.Items.Add(name);
                    this.cbField2.Items.Add(name);
                }
            }
            for (int i = 0; i < 3; i++)
            {
                labels[i].Visible = i < instanceCount;
                instances[i].Visible = i < instanceCount;
                if (i < instanceCount)
                    instances[i].SelectedIndex = 0;
            }
            if (this.cbField1.Items.Count > 0)
                this.cbField1.SelectedIndex = 0;
            this.cbField2.SelectedIndex = 0;
            if (custom)
            {
                *(int*)((IntPtr)this.m_CustomPGNSwitchField + 36) |= 134217728;
                // Math.Max makes sure both custom combos have a selection before the dependent
                // updates run.
                this.cbCustomPGNSwitchType.SelectedIndex = Math.Max(this.cbCustomPGNSwitchType.SelectedIndex, 0);
                this.cbCustomPGNSourceAddress.SelectedIndex = Math.Max(this.cbCustomPGNSourceAddress.SelectedIndex, 0);
                this.UpdateTvCustomPGNMatchFields();
                this.UpdateCustomPGNSwitchThresholdLimits();
                this.UpdateCustomPGNSwitchType();
            }
        }

        // Sets the threshold boxes' range, decimals and units (or the list's values) from switch field 1.
        private unsafe void PopulateRange()
        {
            _tPGNField* field = this.Field(this.m_Field1Numbers, this.cbField1);
            if (field == null)
                return;
            this.m_FieldType = (tFieldDataType)field->kind;
            bool signed = this.m_FieldType == tFieldDataType.Signed;
            // top is the largest raw magnitude. For example, 8 bits give 127 when signed and 255
            // when unsigned.
            float top = signed ? (float)((1L << field->bitWidth - 1) - 1) : (float)((1L << field->bitWidth) - 1);
            NativeString units;
            VectorBody.Construct(&units);
            // The minimum's conversion also fills units, which becomes m_CurrentUnits.
            decimal min = this.GetDisplayValue(signed ? -top : 0f, field, &units, false);
            decimal max = this.GetDisplayValue(top, field, null, false);
            this.m_CurrentUnits = NativeInterop.GetString(&units);
            VectorBody.Clear(&units);
            // Decimal places follow the resolution, clamped to 0..3: 0.01 gives 2, 0.5 gives 1,
            // and 10 gives 0. The -0.001 stops float error just above a whole number from adding a
            // place.
            int decimals = Math.Max(0, Math.Min(3, (int)Math.Ceiling(-Math.Log10(field->resolution) - 0.001)));
            foreach (NumericUpDown box in new[] { this.nbOn1, this.nbOff1, this.nbOn2, this.nbOff2, this.nbHysteresis })
            {
                box.DecimalPlaces = decimals;
                // The increment is one unit in the last decimal place, for example 0.01 with 2
                // decimals.
                box.Increment = 1m / (decimal)Math.Pow(10, decimals);
                // Min and Max order the range whichever end converts larger. Hysteresis runs from
                // 0 to the width of that range.
                box.Minimum = box == this.nbHysteresis ? 0m : Math.Min(min, max);
                box.Maximum = box == this.nbHysteresis ? Math.Abs(max - min) : Math.Max(min, max);
            }
            this.cbList1.Items.Clear();
            this.cbList2.Items.Clear();
            VectorBody.Clear(this.m_List1Numbers);
            VectorBody.Clear(this.m_List2Numbers);
            // List values are the ListValue entries right after field 1's dictionary entry, and
            // each one's raw number is held in bitOffset. For non-list types the loop does not run
            // and the lists stay empty.
            for (uint i = *NativeInterop.ChannelAt(this.m_Field1Numbers, (uint)this.cbField1.SelectedIndex) + 1; this.m_FieldType == tFieldDataType.List && i < NativeInterop.PGNFieldCount(this.m_PGNSwitching); i++)
            {
                _tPGNField* value = NativeInterop.PGNFieldAt(this.m_PGNSwitching, i);
                if (value->kind != (byte)tFieldDataType.ListValue)
                    break;
                uint raw = value->bitOffset;
                VectorBody.PushBack(this.m_List1Numbers, &raw, 4);
                VectorBody.PushBack(this.m_List2Numbers, &raw, 4);
                this.cbList1.Items.Add(Module1.ReadChars(value->name, 24u));
                this.cbList2.Items.Add(Module1.ReadChars(value->name, 24u));
            }
            if (this.cbList1.Items.Count > 0)
            {
                this.cbList1.SelectedIndex = 0;
                this.cbList2.SelectedIndex = 0;
            }
            this.UpdateSwitchType();
        }

        // The channels of the selected device that no other switch uses.
        private unsafe void GetAvailableChannels()
        {
            VectorBody.Clear(this.m_AvailableChannels);
            this.cbChannel.Items.Clear();
            if (!NativeInterop.IsDeviceSelectionValid(this.cbDevice, this.m_DisplayModuleConfigs))
                return;
            byte dipswitch = ((tModuleConfig*)NativeInterop.DisplayModuleConfigAt(this.m_DisplayModuleConfigs, (uint)this.cbDevice.SelectedIndex))->dipswitch;
            // Channels 0-15 of the device are checked, and each key pairs the dipswitch with the
            // channel as in m_DipswitchChannel. The record being edited is passed along, and
            // channels are shown 1-based.
            for (uint channel = 0; channel < 16; channel++)
            {
                if (Module1.IsSwitchIndexUsed((uint)(dipswitch << 8) | channel, this.m_OriginalSwitchConfig))
                    continue;
                VectorBody.PushBack(this.m_AvailableChannels, &channel, 4);
                this.cbChannel.Items.Add("Channel " + (channel + 1));
            }
        }

        private unsafe void ReleaseNativeResources()
        {
            VectorBody.Delete(this.m_DisplayModuleConfigs, 1u);
            VectorBody.Delete(this.m_AvailableChannels, 1u);
            VectorBody.Delete(this.m_Field1Numbers, 1u);
            VectorBody.Delete(this.m_Field2Numbers, 1u);
            VectorBody.Delete(this.m_List1Numbers, 1u);
            VectorBody.Delete(this.m_List2Numbers, 1u);
            // The matching-field container lives inside m_SwitchConfig, so it is only cleared
            // here. The free on the next line invalidates it, together with
            // m_CustomPGNSwitchField.
            VectorBody.Clear(this.m_CustomPGNMatchingFields);
            Module1.delete(this.m_SwitchConfig);
            if (this.components != null)
                this.components.Dispose();
        }
    }
}
