/*
 * Backs the dialog that edits one PGN switch. It converts thresholds between raw field values and
 * displayed units through NativeInterop, and it rearranges the threshold, hysteresis and list
 * controls whenever the switch type or field type changes. It also sizes the custom-PGN threshold
 * boxes from the bit layout of the chosen switch field. The configuration lives in native memory
 * behind the unsafe pointer fields, which handlers read at fixed byte offsets or pass to
 * NativeInterop helpers. A device change rebuilds the channel list and tries to keep the chosen
 * channel, and each matching-field tree node carries its index in the native field vector.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo {
    public partial class frmPGNSwitching : Form {
        /// <summary>
        /// Child dialog that edits one custom-PGN field in place through a pointer; this form
        /// disposes it last in Dispose.
        /// </summary>
        private readonly frmPGNSwitchCustomPGNField m_FrmPGNSwitchCustomPGNField;
        /// <summary>
        /// Unit text shown in parentheses after threshold and hysteresis labels; it must not be
        /// null, because UpdateSwitchType reads its Length.
        /// </summary>
        private string m_CurrentUnits;
        /// <summary>
        /// When this equals List, UpdateSwitchType shows the list combos in place of the numeric
        /// threshold boxes.
        /// </summary>
        private tFieldDataType m_FieldType;
        /// <summary>
        /// Native vector whose entries line up with cbDevice items; it is indexed by
        /// cbDevice.SelectedIndex.
        /// </summary>
        private unsafe std.DisplayModuleConfigVector* m_DisplayModuleConfigs;
        /// <summary>
        /// Native channel vector whose entries line up with cbChannel items; GetAvailableChannels
        /// refills it when the device changes.
        /// </summary>
        private unsafe std.UIntVector* m_AvailableChannels;
        private unsafe std.UIntVector* m_Field1Numbers;
        private unsafe std.UIntVector* m_Field2Numbers;
        private unsafe std.UIntVector* m_List1Numbers;
        private unsafe std.UIntVector* m_List2Numbers;
        /// <summary>
        /// Native vector of matching fields; each tvCustomPGNMatchFields node Tag holds an index
        /// into it.
        /// </summary>
        private unsafe std.CustomPGNFieldConfigVector* m_CustomPGNMatchingFields;
        /// <summary>
        /// Native field record: the int at byte offset 40 packs the bit count and signed flag that
        /// UpdateCustomPGNSwitchThresholdLimits reads, and the edit handlers OR a flag into the int
        /// at offset 36.
        /// </summary>
        private unsafe tJalneLorCustomPGNSwitchFieldConfig* m_CustomPGNSwitchField;
        private unsafe tJalneLorPGNSwitchConfig* m_SwitchConfig;
        private unsafe tJalneLorPGNSwitchConfig* m_OriginalSwitchConfig;
        private unsafe tPGNSwitchingConfiguration* m_PGNSwitching;
        private bool m_Edit;
        private bool m_Modified;
        /// <summary>
        /// Cleared when the user cancels.
        /// </summary>
        private bool m_InputOk;

        /// <summary>
        /// Returns 0 for a null field; otherwise it looks up the user's selected unit for the
        /// field's unit type (the int at byte offset 44) and lets native code convert the raw
        /// value, with the hysteresis flag passed through unchanged.
        /// </summary>
        private unsafe decimal GetDisplayValue(float rawValue, _tPGNField* field, std.NativeString* unitsString, bool hysteresis) {
            int result = 0;
            decimal result2;
            if ((long) field == 0L) {
                result2 = result;
            } else {
                uint num = NativeInterop.GetSelectedUnit(NativeInterop.GetUnitConversion(), (tUnitConversion.eUnitTypes) (*(int*) ((IntPtr) field + 44)));
                result2 = Convert.ToDecimal(NativeInterop.ConvertRawToDisplay(rawValue, field, num, unitsString, hysteresis));
            }

            return result2;
        }

        /// <summary>
        /// Inverse of GetDisplayValue: a null field gives 0, and otherwise the display value is
        /// narrowed to float before the native conversion to raw.
        /// </summary>
        private unsafe uint GetRawValue(decimal displayValue, _tPGNField* field, bool hysteresis) {
            uint result;
            if ((long) field == 0L) {
                result = 0U;
            } else {
                uint num = NativeInterop.GetSelectedUnit(NativeInterop.GetUnitConversion(), (tUnitConversion.eUnitTypes) (*(int*) ((IntPtr) field + 44)));
                result = NativeInterop.ConvertDisplayToRaw((float) displayValue, field, num, hysteresis);
            }

            return result;
        }

        /// <summary>
        /// Recomputes the Minimum and Maximum of both custom-PGN threshold boxes from the switch
        /// field's bit layout and keeps the user's values across the change.
        /// </summary>
        private unsafe void UpdateCustomPGNSwitchThresholdLimits() {
            int num = 0;
            decimal value = this.nbCustomPGNSwitchThresholdOn.Value;
            decimal value2 = this.nbCustomPGNSwitchThresholdOff.Value;
            // Both boxes are parked at 0 while the limits change, because 0 lies inside the old
            // range and every new range; the saved values are handed back at the end.
            decimal value3 = (decimal) num;
            this.nbCustomPGNSwitchThresholdOn.Value = value3;
            decimal value4 = (decimal) num;
            this.nbCustomPGNSwitchThresholdOff.Value = value4;
            uint num2;
            uint num3;
            uint num4;
            // Bit 16 of the packed int selects a two's-complement range; bits 8 to 15 give the bit
            // count w.
            if ((*(int*) ((IntPtr) this.m_CustomPGNSwitchField + 40) >> 16 & 1) != 0) {
                // Signed case: for w = 8, the maximum is (1 << 7) - 1 = 127. The minimum is
                // uint.MaxValue - 127 = 4294967168, which the int cast turns into -128.
                num2 = (1u << (*(int*) ((IntPtr) this.m_CustomPGNSwitchField + 40) >> 8 & 255) - 1) - 1u;
                num3 = uint.MaxValue - ((1u << (*(int*) ((IntPtr) this.m_CustomPGNSwitchField + 40) >> 8 & 255) - 1) - 1u);
                decimal value5 = new decimal((int) num3);
                this.nbCustomPGNSwitchThresholdOn.Minimum = value5;
                decimal value6 = new decimal((int) num3);
                this.nbCustomPGNSwitchThresholdOff.Minimum = value6;
                decimal value7 = new decimal(num2);
                this.nbCustomPGNSwitchThresholdOn.Maximum = value7;
                decimal value8 = new decimal(num2);
                this.nbCustomPGNSwitchThresholdOff.Maximum = value8;
            } else {
                // Unsigned case: a shift count of 32 or more is masked in C#, so 1u << 32 would
                // give 1 and a maximum of 0; such widths take uint.MaxValue directly.
                if ((uint) (*(int*) ((IntPtr) this.m_CustomPGNSwitchField + 40) >> 8 & 255) >= 32U) {
                    num4 = uint.MaxValue;
                } else {
                    // For example, w = 12 gives 4095.
                    num4 = (1u << (*(int*) ((IntPtr) this.m_CustomPGNSwitchField + 40) >> 8 & 255)) - 1U;
                }

                decimal value9 = new decimal(num4);
                this.nbCustomPGNSwitchThresholdOn.Maximum = value9;
                decimal value10 = new decimal(num4);
                this.nbCustomPGNSwitchThresholdOff.Maximum = value10;
                decimal value11 = (decimal) num;
                this.nbCustomPGNSwitchThresholdOff.Minimum = value11;
                decimal value12 = (decimal) num;
                this.nbCustomPGNSwitchThresholdOn.Minimum = value12;
            }

            // The values saved before the limits changed are passed back through the helper.
            NativeInterop.SetNumericUpDownValue(this.nbCustomPGNSwitchThresholdOn, value);
            NativeInterop.SetNumericUpDownValue(this.nbCustomPGNSwitchThresholdOff, value2);
        }

        /// <summary>
        /// Lays out the threshold rows for both switch fields from cbSwitchType and m_FieldType.
        /// The designer items map index 0 to Above Threshold, 1 to Below, 2 to Within Range and 3
        /// to Outside Range, and the default branch covers no selection. The X positions of
        /// cbInstance1, cbInstance2 and cbInstance3 act as column stops.
        /// </summary>
        private void UpdateSwitchType() {
            // List fields take the else branch, which shows cbList1 and cbList2 in place of every
            // numeric threshold box.
            if (this.m_FieldType != tFieldDataType.List) {
                this.cbList1.Visible = false;
                this.cbList2.Visible = false;
                switch (this.cbSwitchType.SelectedIndex) {
                    case 0:
                        if (this.m_CurrentUnits.Length > 0) {
                            this.lbOn1.Text = "Switch Threshold (" + this.m_CurrentUnits + "):";
                            this.lbOn2.Text = "Switch Threshold (" + this.m_CurrentUnits + "):";
                        } else {
                            this.lbOn1.Text = "Switch Threshold:";
                            this.lbOn2.Text = "Switch Threshold:";
                        }

                        this.lbOn1.Visible = true;
                        this.nbOn1.Visible = true;
                        this.lbOff1.Visible = false;
                        this.nbOff1.Visible = false;
                        this.lbOn2.Visible = true;
                        this.nbOn2.Visible = true;
                        this.lbOff2.Visible = false;
                        this.nbOff2.Visible = false;
                        this.lbOn1.Left = this.cbInstance1.Location.X;
                        this.nbOn1.Left = this.cbInstance1.Location.X;
                        this.lbOn2.Left = this.cbInstance1.Location.X;
                        this.nbOn2.Left = this.cbInstance1.Location.X;
                        this.lblHysteresis.Left = this.cbInstance2.Location.X;
                        this.nbHysteresis.Left = this.cbInstance2.Location.X;
                        this.lblHysteresis.Visible = true;
                        this.nbHysteresis.Visible = true;
                        this.lblSwitchType.Visible = true;
                        this.cbSwitchType.Visible = true;
                        break;
                    case 1:
                        if (this.m_CurrentUnits.Length > 0) {
                            this.lbOff1.Text = "Switch Threshold (" + this.m_CurrentUnits + "):";
                            this.lbOff2.Text = "Switch Threshold (" + this.m_CurrentUnits + "):";
                        } else {
                            this.lbOff1.Text = "Switch Threshold:";
                            this.lbOff2.Text = "Switch Threshold:";
                        }

                        this.lbOn1.Visible = false;
                        this.nbOn1.Visible = false;
                        this.lbOff1.Visible = true;
                        this.nbOff1.Visible = true;
                        this.lbOn2.Visible = false;
                        this.nbOn2.Visible = false;
                        this.lbOff2.Visible = true;
                        this.nbOff2.Visible = true;
                        this.lblHysteresis.Left = this.cbInstance2.Location.X;
                        this.nbHysteresis.Left = this.cbInstance2.Location.X;
                        this.lblHysteresis.Visible = true;
                        this.nbHysteresis.Visible = true;
                        this.lblSwitchType.Visible = true;
                        this.cbSwitchType.Visible = true;
                        this.lbOff1.Left = this.cbInstance1.Location.X;
                        this.nbOff1.Left = this.cbInstance1.Location.X;
                        this.lbOff2.Left = this.cbInstance1.Location.X;
                        this.nbOff2.Left = this.cbInstance1.Location.X;
                        break;
                    // Both range types need two bounds: the lower bound goes in the first column,
                    // the upper bound in the second and hysteresis in the third.
                    case 2:
                    case 3:
                        if (this.m_CurrentUnits.Length > 0) {
                            this.lbOn1.Text = "Upper Threshold (" + this.m_CurrentUnits + "):";
                            this.lbOff1.Text = "Lower Threshold (" + this.m_CurrentUnits + "):";
                            this.lbOn2.Text = "Upper Threshold (" + this.m_CurrentUnits + "):";
                            this.lbOff2.Text = "Lower Threshold (" + this.m_CurrentUnits + "):";
                        } else {
                            this.lbOn1.Text = "Upper Threshold:";
                            this.lbOff1.Text = "Lower Threshold:";
                            this.lbOn2.Text = "Upper Threshold:";
                            this.lbOff2.Text = "Lower Threshold:";
                        }

                        this.lbOn1.Visible = true;
                        this.nbOn1.Visible = true;
                        this.lbOff1.Visible = true;
                        this.nbOff1.Visible = true;
                        this.lbOn2.Visible = true;
                        this.nbOn2.Visible = true;
                        this.lbOff2.Visible = true;
                        this.nbOff2.Visible = true;
                        this.lblHysteresis.Left = this.cbInstance3.Location.X;
                        this.nbHysteresis.Left = this.cbInstance3.Location.X;
                        this.lblHysteresis.Visible = true;
                        this.nbHysteresis.Visible = true;
                        this.lblSwitchType.Visible = true;
                        this.cbSwitchType.Visible = true;
                        this.lbOn1.Left = this.cbInstance2.Location.X;
                        this.nbOn1.Left = this.cbInstance2.Location.X;
                        this.lbOn2.Left = this.cbInstance2.Location.X;
                        this.nbOn2.Left = this.cbInstance2.Location.X;
                        this.lbOff1.Left = this.cbInstance1.Location.X;
                        this.nbOff1.Left = this.cbInstance1.Location.X;
                        this.lbOff2.Left = this.cbInstance1.Location.X;
                        this.nbOff2.Left = this.cbInstance1.Location.X;
                        break;
                    // Covers SelectedIndex -1 and any index outside the four designer items.
                    default:
                        if (this.m_CurrentUnits.Length > 0) {
                            this.lbOn1.Text = "On State (" + this.m_CurrentUnits + "):";
                            this.lbOn2.Text = "On State (" + this.m_CurrentUnits + "):";
                        } else {
                            this.lbOn1.Text = "On State:";
                            this.lbOn2.Text = "On State:";
                        }

                        this.lbOn1.Left = this.cbInstance1.Location.X;
                        this.lbOn1.Visible = true;
                        this.nbOn1.Visible = true;
                        this.lbOff1.Visible = false;
                        this.nbOff1.Visible = false;
                        this.lbOn2.Left = this.cbInstance1.Location.X;
                        this.lbOn2.Visible = true;
                        this.nbOn2.Visible = true;
                        this.lbOff2.Visible = false;
                        this.nbOff2.Visible = false;
                        this.lblHysteresis.Visible = true;
                        this.nbHysteresis.Visible = true;
                        this.lblSwitchType.Visible = true;
                        this.cbSwitchType.Visible = true;
                        this.lbOff1.Left = this.cbInstance2.Location.X;
                        this.nbOff1.Left = this.cbInstance2.Location.X;
                        this.lbOff2.Left = this.cbInstance2.Location.X;
                        this.nbOff2.Left = this.cbInstance2.Location.X;
                        break;
                }
            } else {
                if (this.m_CurrentUnits.Length > 0) {
                    this.lbOn1.Text = "Switch State (" + this.m_CurrentUnits + "):";
                    this.lbOn2.Text = "Switch State (" + this.m_CurrentUnits + "):";
                } else {
                    this.lbOn1.Text = "Switch State:";
                    this.lbOn2.Text = "Switch State";
                }

                this.lbOn1.Left = this.cbInstance1.Location.X;
                this.lbOn1.Visible = true;
                this.cbList1.Visible = true;
                this.lbOn2.Left = this.cbInstance1.Location.X;
                this.lbOn2.Visible = true;
                this.cbList2.Visible = true;
                this.nbOn1.Visible = false;
                this.nbOn2.Visible = false;
                this.lbOff1.Visible = false;
                this.nbOff1.Visible = false;
                this.lbOff2.Visible = false;
                this.nbOff2.Visible = false;
            }

            // The hysteresis label gets the units in every branch, list fields included.
            if (this.m_CurrentUnits.Length > 0) {
                this.lblHysteresis.Text = "Hysteresis (" + this.m_CurrentUnits + "):";
                this.lblHysteresis.Text = "Hysteresis (" + this.m_CurrentUnits + "):";
                return;
            }

            this.lblHysteresis.Text = "Hysteresis:";
            this.lblHysteresis.Text = "Hysteresis";
        }

        /// <summary>
        /// Does for the custom-PGN panel what UpdateSwitchType does for the standard panel, using
        /// the same index meanings from cbCustomPGNSwitchType. Its first column is the X position
        /// of lblCustomPGNSwitchType or cbCustomPGNSwitchType.
        /// </summary>
        private void UpdateCustomPGNSwitchType() {
            switch (this.cbCustomPGNSwitchType.SelectedIndex) {
                case 0:
                    this.lblCustomPGNSwitchLevelHigh.Text = "Switch Threshold:";
                    this.lblCustomPGNSwitchLevelHigh.Visible = true;
                    this.nbCustomPGNSwitchThresholdOn.Visible = true;
                    this.lblCustomPGNSwitchLevelLow.Visible = false;
                    this.nbCustomPGNSwitchThresholdOff.Visible = false;
                    this.lblCustomPGNSwitchLevelHigh.Left = this.lblCustomPGNSwitchType.Location.X;
                    this.nbCustomPGNSwitchThresholdOn.Left = this.cbCustomPGNSwitchType.Location.X;
                    this.lblCustomPGNSwitchLevelHysteresis.Left = this.cbInstance2.Location.X;
                    this.nbCustomPGNSwitchLevelHysteresis.Left = this.cbInstance2.Location.X;
                    return;
                case 1:
                    this.lblCustomPGNSwitchLevelLow.Text = "Switch Threshold:";
                    this.lblCustomPGNSwitchLevelHigh.Visible = false;
                    this.nbCustomPGNSwitchThresholdOn.Visible = false;
                    this.lblCustomPGNSwitchLevelLow.Visible = true;
                    this.nbCustomPGNSwitchThresholdOff.Visible = true;
                    this.lblCustomPGNSwitchLevelHysteresis.Left = this.cbInstance2.Location.X;
                    this.nbCustomPGNSwitchLevelHysteresis.Left = this.cbInstance2.Location.X;
                    this.lblCustomPGNSwitchLevelLow.Left = this.lblCustomPGNSwitchType.Location.X;
                    this.nbCustomPGNSwitchThresholdOff.Left = this.cbCustomPGNSwitchType.Location.X;
                    return;
                case 2:
                case 3:
                    this.lblCustomPGNSwitchLevelHigh.Text = "Upper Threshold:";
                    this.lblCustomPGNSwitchLevelLow.Text = "Lower Threshold:";
                    this.lblCustomPGNSwitchLevelHigh.Visible = true;
                    this.nbCustomPGNSwitchThresholdOn.Visible = true;
                    this.lblCustomPGNSwitchLevelLow.Visible = true;
                    this.nbCustomPGNSwitchThresholdOff.Visible = true;
                    this.lblCustomPGNSwitchLevelHysteresis.Left = this.cbInstance3.Location.X;
                    this.nbCustomPGNSwitchLevelHysteresis.Left = this.cbInstance3.Location.X;
                    this.lblCustomPGNSwitchLevelHysteresis.Visible = true;
                    this.nbCustomPGNSwitchLevelHysteresis.Visible = true;
                    this.lblCustomPGNSwitchLevelHigh.Left = this.cbInstance2.Location.X;
                    this.nbCustomPGNSwitchThresholdOn.Left = this.cbInstance2.Location.X;
                    this.lblCustomPGNSwitchLevelLow.Left = this.lblCustomPGNSwitchType.Location.X;
                    this.nbCustomPGNSwitchThresholdOff.Left = this.cbCustomPGNSwitchType.Location.X;
                    return;
                default:
                    this.lblCustomPGNSwitchLevelHigh.Text = "On State:";
                    this.lblCustomPGNSwitchLevelHigh.Left = this.lblCustomPGNSwitchType.Location.X;
                    this.lblCustomPGNSwitchLevelHigh.Visible = true;
                    this.nbCustomPGNSwitchThresholdOn.Visible = true;
                    this.lblCustomPGNSwitchLevelLow.Visible = false;
                    this.nbCustomPGNSwitchThresholdOff.Visible = false;
                    this.lblCustomPGNSwitchLevelHysteresis.Visible = true;
                    this.nbCustomPGNSwitchLevelHysteresis.Visible = true;
                    this.lblCustomPGNSwitchLevelLow.Left = this.cbInstance2.Location.X;
                    this.nbCustomPGNSwitchThresholdOff.Left = this.cbInstance2.Location.X;
                    return;
            }
        }

        /// <summary>
        /// Opens the field editor on the selected matching field and rebuilds the tree only when
        /// EditField returns true.
        /// </summary>
        private unsafe void EditCustomPGNSwitchField() {
            if (this.tvCustomPGNMatchFields.SelectedNode != null) {
                // The Tag must be a boxed int, or this cast throws; a negative Tag becomes a large
                // uint and fails the bounds check below.
                uint index = (uint) (int) this.tvCustomPGNMatchFields.SelectedNode.Tag;
                if (index < NativeInterop.CustomPGNFieldCount(this.m_CustomPGNMatchingFields) &&
                    this.m_FrmPGNSwitchCustomPGNField.EditField(this, NativeInterop.CustomPGNFieldAt(this.m_CustomPGNMatchingFields, index))) {
                    this.UpdateTvCustomPGNMatchFields();
                }
            }
        }

        /// <summary>
        /// A new PGN choice repopulates the field choices.
        /// </summary>
        private void cbPGN_SelectedIndexChanged(object sender, EventArgs e) {
            this.PopulateFields();
        }

        /// <summary>
        /// A new field choice refreshes the threshold range.
        /// </summary>
        private void cbField1_SelectedIndexChanged(object sender, EventArgs e) {
            this.PopulateRange();
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with Cancel.
        /// </summary>
        private void btnPGNSwitchCancel_Click(object sender, EventArgs e) {
            this.m_InputOk = false;
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps the user's channel across a device change: the old channel number is read before
        /// the channel list is rebuilt, then the handler selects the entry with the same number, or
        /// the first entry if none matches.
        /// </summary>
        private unsafe void cbDevice_SelectedIndexChanged(object sender, EventArgs e) {
            uint num;
            // With no valid selection, the remembered number is 0, so a channel numbered 0 in the
            // new list would still be selected.
            if (NativeInterop.IsChannelSelectionValid(this.cbChannel, this.m_AvailableChannels)) {
                num = (uint) (*(int*) NativeInterop.ChannelAt(this.m_AvailableChannels, (uint) this.cbChannel.SelectedIndex));
            } else {
                num = 0U;
            }

            // This rebuilds m_AvailableChannels, so every ChannelAt read after this line sees the
            // new device's channels.
            this.GetAvailableChannels();
            // The module type sits at byte offset 4 of the device config; the power-up checkbox
            // shows only when a valid device is selected and that type supports it.
            if (NativeInterop.IsDeviceSelectionValid(this.cbDevice, this.m_DisplayModuleConfigs) &&
                NativeInterop.SupportsDefaultEnabled(*(tModuleType*) ((IntPtr) NativeInterop.DisplayModuleConfigAt(this.m_DisplayModuleConfigs, (uint) this.cbDevice.SelectedIndex) + 4))) {
                this.chkbDefaultEnabled.Visible = true;
            } else {
                this.chkbDefaultEnabled.Visible = false;
            }

            if (NativeInterop.ChannelCount(this.m_AvailableChannels) > 0U) {
                uint num2;
                // Example: channel 3 was selected, and the new list holds channels 1 and 3, so the
                // loop stops at index 1; if 3 is absent, num2 ends equal to the count.
                for (num2 = 0U; num2 < NativeInterop.ChannelCount(this.m_AvailableChannels); num2 += 1U) {
                    if (*(int*) NativeInterop.ChannelAt(this.m_AvailableChannels, num2) == (int) num) {
                        this.cbChannel.SelectedIndex = (int) num2;
                        break;
                    }
                }

                if (num2 >= NativeInterop.ChannelCount(this.m_AvailableChannels)) {
                    this.cbChannel.SelectedIndex = 0;
                }
            }
        }

        private void cbSwitchType_SelectedIndexChanged(object sender, EventArgs e) {
            this.UpdateSwitchType();
        }

        private void btnCustomPGNEditMatchingField_Click(object sender, EventArgs e) {
            this.EditCustomPGNSwitchField();
        }

        private void btnCustomPGNRemoveMatchingField_Click(object sender, EventArgs e) {
            this.DeleteCustomPGNSwitchField();
        }

        /// <summary>
        /// Sets a flag bit in the switch field record before opening the editor. After a confirmed
        /// edit, it rebuilds the tree and refreshes the threshold limits, because the edit may
        /// change the bit count or signed flag at offset 40.
        /// </summary>
        private unsafe void btnCustomPGNEditSwitchField_Click(object sender, EventArgs e) {
            *(int*) ((IntPtr) this.m_CustomPGNSwitchField + 36) |= 134217728;
            if (this.m_FrmPGNSwitchCustomPGNField.EditField(this, this.m_CustomPGNSwitchField)) {
                this.UpdateTvCustomPGNMatchFields();
                this.UpdateCustomPGNSwitchThresholdLimits();
            }
        }

        private void cbCustomPGNSwitchType_SelectedIndexChanged(object sender, EventArgs e) {
            this.UpdateCustomPGNSwitchType();
        }

        /// <summary>
        /// Any character key opens the editor on the selected node, and marking the event handled
        /// keeps the tree from acting on the character itself.
        /// </summary>
        private void tvCustomPGNMatchFields_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
            this.EditCustomPGNSwitchField();
        }

        /// <summary>
        /// Delete is handled on KeyUp, so it fires once per release rather than repeating while the
        /// key is held.
        /// </summary>
        private void tvCustomPGNMatchFields_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                this.DeleteCustomPGNSwitchField();
            }
        }

        private void tvCustomPGNMatchFields_DoubleClick(object sender, EventArgs e) {
            this.EditCustomPGNSwitchField();
        }

        /// <summary>
        /// This sets the same bit as the Edit button and, like that path, refreshes the
        /// threshold limits afterwards.
        /// </summary>
        private unsafe void lblCustomPGNSwitchFieldValue_DoubleClick(object sender, EventArgs e) {
            *(int*) ((IntPtr) this.m_CustomPGNSwitchField + 36) |= 134217728;
            // When EditField returns false, the tree and limits stay as they were, but the flag
            // bit set above remains set.
            if (this.m_FrmPGNSwitchCustomPGNField.EditField(this, this.m_CustomPGNSwitchField)) {
                this.UpdateTvCustomPGNMatchFields();
                this.UpdateCustomPGNSwitchThresholdLimits();
            }
        }

        /// <summary>
        /// The nested finally blocks make each step run even if an earlier one throws: native
        /// resources are released first, then the base form, then the child editor. The disposing
        /// == false path only calls the base.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.ReleaseNativeResources();
                }
                finally {
                    try {
                        base.Dispose(true);
                    }
                    finally {
                        this.m_FrmPGNSwitchCustomPGNField.Dispose();
                    }
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
