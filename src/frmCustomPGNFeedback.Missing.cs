/*
 * Edits the feedback message held inside the view controller through a pointer to it, so each
 * change handler writes straight into the view's copy and OK has nothing to copy back. Populate
 * loads the controls from the message with the UI disabled and the fast-packet handler detached,
 * so setting that box does not fire it. ShowValues formats the minimum, maximum and manufacturer
 * according to the negative and hex boxes. OK checks the spinners, the width, both values, the
 * manufacturer and the bit range before ApplyPGNThrow.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    // The feedback (data switch) editor: each control writes the view's copy of the message as it
    // changes; OK checks the field and that it fits in the message, then gives it to the slot.
    public unsafe partial class frmCustomPGNFeedback
    {
        /// <summary>
        /// This is the address of a field inside *m_VC, so it is valid only while m_VC points at
        /// the view controller.
        /// </summary>
        private tCustomPGNMessage* Message => &m_VC->m_CustomPGNViewControllerMessage;

        public void Populate()
        {
            EnableUI(false);
            cbFastpacket.CheckedChanged -= cbFastpacket_CheckedChanged;
            NativeInterop.SetNumericUpDownValue(nbPGN, Message->pgn);
            NativeInterop.SetNumericUpDownValue(nbOffset, Message->offset);
            // A stored width of 0 is raised to 1 in the message itself before it is shown.
            Message->bitWidth = Math.Max(Message->bitWidth, (byte)1);
            tbBitWidth.Text = Message->bitWidth.ToString();
            cbValueNegative.Checked = Message->negative != 0;
            // The multiplier is stored in thousandths, so a stored 2500 shows as 2.5.
            NativeInterop.SetNumericUpDownValue(nbMultiplier, Message->multiplier / 1000m);
            cbFastpacket.Checked = Message->fastpacket != 0;
            ShowValues();
            cbFastpacket.CheckedChanged += cbFastpacket_CheckedChanged;
            EnableUI(true);
        }

        private void ShowValues()
        {
            tbMinimumValue.Text = ValueText(Message->minimum);
            tbMaximumValue.Text = ValueText(Message->maximum);
            tbManufacturer.Text = Module1.FormatNumber(*Module1.zxo(&Message->m_ManufacturerID), cbHex.Checked);
        }

        /// <summary>
        /// Signed formatting is given the message's bit width. Unsigned formatting reinterprets the
        /// stored long, so -1 becomes 18446744073709551615 before it is formatted.
        /// </summary>
        private string ValueText(long value) => cbValueNegative.Checked ? Globals.FormatSignedValue(value, Message->bitWidth, cbHex.Checked) : Globals.FormatUnsignedValue((ulong)value, cbHex.Checked);

        protected void PGNValueChanged() => Message->pgn = (uint)nbPGN.Value;

        protected void OffsetValueChanged() => Message->offset = (ushort)nbOffset.Value;

        protected void BitWidthTextChanged()
        {
            bool ok;
            // The width is written only when BitWidth reports success, so bad text keeps the last
            // good width.
            int width = BitWidth(&ok);
            if (ok)
                Message->bitWidth = (byte)width;
        }

        protected void MinimumChanged() => Globals.TryParseValue(tbMinimumValue.Text, out Message->minimum);

        protected void MaximumChanged() => Globals.TryParseValue(tbMaximumValue.Text, out Message->maximum);

        protected void HexCheckedChanged() => ShowValues();

        protected void NegativeChanged()
        {
            Message->negative = (byte)(cbValueNegative.Checked ? 1 : 0);
            // The minimum and maximum are shown again under the new sign choice.
            ShowValues();
        }

        /// <summary>
        /// The cast truncates extra digits, so 1.2345 becomes 1234.5 and is stored as 1234.
        /// </summary>
        protected void MultiplierChanged() => Message->multiplier = (uint)(nbMultiplier.Value * 1000m);

        protected void ManufacturerChanged()
        {
            long value;
            if (Globals.TryParseValue(tbManufacturer.Text, out value))
                *Module1.zxo(&Message->m_ManufacturerID) = (ushort)value;
        }

        protected void FastPacketCheckedChanged() => Message->fastpacket = (byte)(cbFastpacket.Checked ? 1 : 0);

        // A typed spinner value reaches the message through its ValueChanged once it is validated, as the field
        // editor's OK validates its spinners.
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Globals.ValidateNumericInput(this, nbPGN, "PGN") || !Globals.ValidateNumericInput(this, nbOffset, "Offset") || !Globals.ValidateNumericInput(this, nbMultiplier, "Multiplier"))
                return;
            bool ok;
            int width = BitWidth(&ok);
            long value;
            if (!ok)
            {
                frmDialog.ShowDialogForm(this, "Please enter a valid value for Bit Width (1 - 64).", "Whoops!...", MessageBoxButtons.OK);
                tbBitWidth.Focus();
                return;
            }
            // The result is parsed into a discarded local only as a check; the message's values
            // come from MinimumChanged and MaximumChanged.
            if (!Globals.TryParseValue(tbMinimumValue.Text, out value) || !Globals.TryParseValue(tbMaximumValue.Text, out value))
            {
                frmDialog.ShowDialogForm(this, "Please enter a valid value for Minimum and Maximum.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            if (!Module1.ValidateNumber(this, tbManufacturer, "Manufacturer Id"))
                return;
            // Bits are compared with bytes times 8; with 8 bytes available, offset 60 plus width 8
            // gives 68, which is more than 64, so it is rejected.
            if (Message->offset + width > Globals.GetAvailableMemory(m_VC) * 8)
            {
                frmDialog.ShowDialogForm(this, "The field does not fit in the message (" + Globals.GetAvailableMemory(m_VC) + " Bytes).", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // The slot gets the message only after every check has passed.
            Globals.ApplyPGNThrow(m_VC, m_PGNThrow);
            DialogResult = DialogResult.OK;
        }
    }
}
