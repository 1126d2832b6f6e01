/*
 * Edits the message held in the view controller through a pointer and keeps its native field
 * vector and the dgvFields grid in step. Each add, insert, edit and remove changes the vector and
 * the grid at the same index, so row i shows field i. ReadField and CheckMemory gate every new or
 * changed field. A field's bits byte holds the width in its low 7 bits and the negative flag in
 * bit 7. Populate rebuilds the grid from the vector. ShowFieldCount sets the count spinner with
 * its handler detached, so the spinner does not then add or remove fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The message editor: PGN, priority, repeat rate, frame type, destination and the fields of the
    // view's copy of the message. Fields are added, inserted, edited and removed from the width and
    // value boxes, as long as they fit in the message's data.
    public partial class frmCustomPGNFieldEditor
    {
        /// <summary>
        /// If InitializeComponent or the source-address dialog throws, the finally disposes the
        /// half-built form before the exception leaves.
        /// </summary>
        public frmCustomPGNFieldEditor()
        {
            bool flag = false;
            try
            {
                InitializeComponent();
                m_CustomPGNSourceAddress = new frmCustomPGNSourceAddress();
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        private unsafe tCustomPGNMessage* Message => &m_VC->m_CustomPGNViewControllerMessage;

        /// <summary>
        /// This returns a pointer into the vector's storage, worked out again on each call;
        /// InsertField takes it again after PushBack instead of keeping an earlier one.
        /// </summary>
        private unsafe tCustomPGNField* FieldAt(int index) => (tCustomPGNField*)VectorBody.At(&Message->fields, (uint)index, CustomPGNFieldVector.ElementSize);

        public unsafe void Populate()
        {
            NativeInterop.SetNumericUpDownValue(nbPGN, Message->pgn);
            NativeInterop.SetNumericUpDownValue(nbPriority, Message->priority);
            NativeInterop.SetNumericUpDownValue(nbRepeatRate, Message->repeatRate);
            cbFastpacket.Checked = Message->fastpacket != 0;
            cbTransmitToSpecificDevice.Checked = Message->specificDevice != 0;
            // The source-address editor is available only while the message goes to a specific
            // device.
            btnEditField.Enabled = cbTransmitToSpecificDevice.Checked;
            btnPopulateHeartbeat.Visible = m_PGNThrow == tCustomPGNThrow.CPN_HEARTBEAT;
            dgvFields.Rows.Clear();
            for (int i = 0; i < (int)VectorBody.Size(&Message->fields); i++)
                AppendFieldToTable(FieldAt(i));
            ShowFieldCount();
        }

        private void ShowFieldCount()
        {
            nbNumberOfFields.ValueChanged -= nbNumberOfFields_ValueChanged;
            // Detached so that setting the count here does not run nbNumberOfFields_ValueChanged,
            // which would add or remove fields.
            NativeInterop.SetNumericUpDownValue(nbNumberOfFields, dgvFields.RowCount);
            nbNumberOfFields.ValueChanged += nbNumberOfFields_ValueChanged;
            UpdateMemoryConsumption();
        }

        private void SetupHeaderColumns()
        {
            // Columns are added only once, so repeated calls do nothing.
            if (dgvFields.ColumnCount > 0)
                return;
            dgvFields.Columns.Add("BitWidth", "Bit Width");
            dgvFields.Columns.Add("Value", "Value");
            dgvFields.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Negative", HeaderText = "Negative" });
            dgvFields.RowHeadersWidth = 90;
        }

        // The field the width and value boxes describe; false (after a message) when they do not.
        private unsafe bool ReadField(tCustomPGNField* field)
        {
            bool ok;
            int width = BitWidth(&ok);
            if (!ok)
            {
                frmDialog.ShowDialogForm(this, "Please enter a valid value for Bit width (1 - 64).", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            // The value is parsed straight into the field; a negative value is refused unless the
            // negative box is checked.
            if (!Globals.TryParseValue(tbValue.Text, out field->value) || (field->value < 0 && !cbValueNegative.Checked))
            {
                frmDialog.ShowDialogForm(this, "Please enter a valid value for Value.", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            // For example, width 12 with negative checked gives 12 | 128 = 140; widths up to 127
            // stay below the flag bit.
            field->bits = (byte)(width | (cbValueNegative.Checked ? 128 : 0));
            return true;
        }

        private unsafe void AddField()
        {
            tCustomPGNField field;
            // CheckMemory's second argument is the width the change gives back: 0 for a new field,
            // and the old field's width when editing.
            if (!ReadField(&field) || !CheckMemory(field.bits & 127, 0))
                return;
            VectorBody.PushBack(&Message->fields, &field, CustomPGNFieldVector.ElementSize);
            AppendFieldToTable(&field);
            UpdateMemoryConsumption();
        }

        private unsafe void InsertField()
        {
            tCustomPGNField field;
            // With no current row, the field goes to the front.
            int index = dgvFields.CurrentRow != null ? dgvFields.CurrentRow.Index : 0;
            if (!ReadField(&field) || !CheckMemory(field.bits & 127, 0))
                return;
            // The byte count of the tail is taken before the vector grows; with 5 fields and index
            // 2, that is 3 elements.
            int tail = ((int)VectorBody.Size(&Message->fields) - index) * CustomPGNFieldVector.ElementSize;
            // A null PushBack adds one element at the end. The copy then shifts elements from
            // index onward up by one, and Buffer.MemoryCopy handles the overlapping ranges.
            VectorBody.PushBack(&Message->fields, null, CustomPGNFieldVector.ElementSize);
            Buffer.MemoryCopy(FieldAt(index), FieldAt(index) + 1, tail, tail);
            *FieldAt(index) = field;
            InsertFieldToTable(index, &field);
            UpdateMemoryConsumption();
        }

        private unsafe void EditField()
        {
            tCustomPGNField field;
            if (dgvFields.CurrentRow == null)
                return;
            int index = dgvFields.CurrentRow.Index;
            // The old width is given back, so only the difference has to fit.
            if (!ReadField(&field) || !CheckMemory(field.bits & 127, FieldAt(index)->bits & 127))
                return;
            *FieldAt(index) = field;
            // Removing and inserting at the same index keeps the row in place with its new text.
            dgvFields.Rows.RemoveAt(index);
            InsertFieldToTable(index, &field);
            UpdateMemoryConsumption();
        }

        private unsafe void RemoveField()
        {
            if (dgvFields.CurrentRow == null)
                return;
            int index = dgvFields.CurrentRow.Index;
            VectorBody.Erase(&Message->fields, (uint)index, CustomPGNFieldVector.ElementSize);
            dgvFields.Rows.RemoveAt(index);
            // Headers are renumbered so they stay "Field 1" to "Field n" after a row is removed.
            for (int i = 0; i < dgvFields.RowCount; i++)
                dgvFields.Rows[i].HeaderCell.Value = "Field " + (i + 1);
        }

        // The spinner adds 8-bit fields of value 0 at the end, or removes the last fields.
        private unsafe void nbNumberOfFields_ValueChanged(object sender, EventArgs e)
        {
            tCustomPGNField field = new tCustomPGNField { bits = 8 };
            // If memory runs out first, fewer fields are added, and ShowFieldCount puts the
            // spinner back to the real count; for example, going from 3 to 6 with room for two
            // more 8-bit fields leaves 5.
            while (dgvFields.RowCount < nbNumberOfFields.Value && CheckMemory(8, 0))
            {
                VectorBody.PushBack(&Message->fields, &field, CustomPGNFieldVector.ElementSize);
                AppendFieldToTable(&field);
            }
            while (dgvFields.RowCount > nbNumberOfFields.Value)
            {
                // Removal works from the end, taking the vector element and then the grid row at
                // the same index.
                VectorBody.Erase(&Message->fields, (uint)dgvFields.RowCount - 1u, CustomPGNFieldVector.ElementSize);
                dgvFields.Rows.RemoveAt(dgvFields.RowCount - 1);
            }
            ShowFieldCount();
        }

        private unsafe void FieldsSelectionChanged()
        {
            if (dgvFields.CurrentRow == null)
                return;
            tCustomPGNField* field = FieldAt(dgvFields.CurrentRow.Index);
            tbBitWidth.Text = (field->bits & 127).ToString();
            cbValueNegative.Checked = (field->bits & 128) != 0;
            // The text comes from the grid cell, so it is already in the current hex or decimal
            // form.
            tbValue.Text = (string)dgvFields.CurrentRow.Cells[1].Value;
        }

        private unsafe void HexCheckedChanged()
        {
            for (int i = 0; i < dgvFields.RowCount; i++)
                dgvFields.Rows[i].Cells[1].Value = CreateRow(FieldAt(i)).Cells[1].Value;
            FieldsSelectionChanged();
        }

        // The boxes keep only what a width, or a decimal or 0x value, is written with.
        private void BitWidthTextChanged() => Keep(tbBitWidth, c => char.IsDigit(c));

        /// <summary>
        /// The minus sign is kept only while the negative box is checked; IsHexDigit lets a to f
        /// through for hex input.
        /// </summary>
        private void ValueTextChanged(TextBox box) => Keep(box, c => Uri.IsHexDigit(c) || c == 'x' || c == 'X' || (c == '-' && cbValueNegative.Checked));

        private static void Keep(TextBox box, Func<char, bool> allowed)
        {
            string text = new string(box.Text.Where(allowed).ToArray());
            if (text != box.Text)
            {
                box.Text = text;
                // The caret is moved to the end, because assigning Text moves it.
                box.SelectionStart = text.Length;
            }
        }

        private unsafe void PGNValueChanged() => Message->pgn = (uint)nbPGN.Value;

        private unsafe void PriorityValueChanged() => Message->priority = (byte)nbPriority.Value;

        private unsafe void RepeatRateValueChanged() => Message->repeatRate = (ushort)nbRepeatRate.Value;

        private unsafe void FastPacketCheckedChanged()
        {
            Message->fastpacket = (byte)(cbFastpacket.Checked ? 1 : 0);
            // The memory display is refreshed after the frame type changes.
            UpdateMemoryConsumption();
        }

        private unsafe void cbTransmitToSpecificDevice_CheckedChanged(object sender, EventArgs e)
        {
            Message->specificDevice = (byte)(cbTransmitToSpecificDevice.Checked ? 1 : 0);
            btnEditField.Enabled = cbTransmitToSpecificDevice.Checked;
        }

        // The NMEA 2000 heartbeat (PGN 126993): the repeat rate in hundredths of a second, sequence
        // counter, two controller states, equipment status and 34 reserved bits, at priority 7.
        private unsafe void btnPopulateHeartbeat_Click(object sender, EventArgs e)
        {
            // A repeat rate of 0 is replaced by 60000 before it is used.
            if (Message->repeatRate == 0)
                Message->repeatRate = 60000;
            Message->pgn = 126993;
            Message->priority = 7;
            VectorBody.Clear(&Message->fields);
            // The widths add up to 64 bits (8 bytes). The first value uses integer division, so
            // 60000 gives 6000 and 1234 gives 123; 0x3FFFFFFFF is 34 one-bits.
            long[,] fields = { { 16, Message->repeatRate / 10 }, { 8, 0 }, { 2, 0 }, { 2, 0 }, { 2, 0 }, { 34, 0x3FFFFFFFFL } };
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                tCustomPGNField field = new tCustomPGNField { bits = (byte)fields[i, 0], value = fields[i, 1] };
                VectorBody.PushBack(&Message->fields, &field, CustomPGNFieldVector.ElementSize);
            }
            // Populate rebuilds the grid, the spinners and the count from the new message.
            Populate();
        }
    }
}
