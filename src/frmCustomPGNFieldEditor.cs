/*
 * Dialog for editing a custom PGN: its number, priority, repeat rate, fastpacket flag and a grid
 * of fields, each shown as bit width, value and a signed flag. SetViewController must run before
 * the form is used, because it stores the unmanaged view-controller pointer that the range, memory
 * and apply calls read. Most button and selection handlers detach the related change handlers,
 * call a worker such as AddField or EditField, then reattach them, so that programmatic updates to
 * text boxes and counters don't fire nested handlers. Ok applies the PGN through Globals and
 * closes only when that succeeds.
 */
namespace BeldaNo {

    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmCustomPGNFieldEditor : Form {
        /// <summary>
        /// Unmanaged view-controller block, read at fixed byte offsets: ints at 184/188 bound the
        /// field count and ints at 192/196 bound the PGN.
        /// </summary>
        protected unsafe CustomPGNViewController* m_VC;

        /// <summary>
        /// Passed together with m_VC to the memory-usage and apply calls in Globals.
        /// </summary>
        protected tCustomPGNThrow m_PGNThrow;

        /// <summary>
        /// Child dialog opened by the Edit button; it is disposed in Dispose(true) after the base
        /// form.
        /// </summary>
        protected readonly frmCustomPGNSourceAddress m_CustomPGNSourceAddress;

        private Label lblMemoryConsumed;

        private Label lblMemoryConsumedValue;

        private Label lblRepeatRate;

        private NumericUpDown nbRepeatRate;

        private Button btnEdit;

        private Label lblPGN;

        private NumericUpDown nbPGN;

        private CheckBox cbHex;

        private TextBox tbBitWidth;

        private CheckBox cbValueNegative;

        private Label lblBitwidth;

        private Label lblValue;

        private TextBox tbValue;

        private GroupBox gbValueEdit;

        private DataGridView dgvFields;

        private NumericUpDown nbNumberOfFields;

        private Label lblNumberFields;

        private Button btnAdd;

        private Button btnInsertField;

        private Button btnRemove;

        private Button btnCancel;

        private Button btnOk;

        private CheckBox cbFastpacket;

        private Label lblFastpacket;

        private Button btnPopulateHeartbeat;

        private Button btnEditField;

        private CheckBox cbTransmitToSpecificDevice;

        private NumericUpDown nbPriority;

        private Label lblPriority;

        /// <summary>
        /// Designer component container, released in DisposeComponents.
        /// </summary>
        private Container components;

        /// <summary>
        /// Stores both pointers and pushes the controller to the child dialog before any range is
        /// read. Setting Minimum or Maximum can clamp the current Value of a NumericUpDown and
        /// raise ValueChanged, and the handlers stay attached during this call.
        /// </summary>
        public unsafe void SetViewController(tCustomPGNThrow pgnThrow, CustomPGNViewController* vc) {
            m_VC = vc;
            m_PGNThrow = pgnThrow;
            m_CustomPGNSourceAddress.SetViewController(vc);
            SetupHeaderColumns();
            // These bounds replace the designer defaults: PGN maximum 10000000 and field-count
            // maximum 32.
            nbPGN.Minimum = (Decimal)(*(int*)((byte*)m_VC + 192));
            nbPGN.Maximum = (Decimal)(*(int*)((byte*)m_VC + 196));
            nbNumberOfFields.Minimum = (Decimal)(*(int*)((byte*)m_VC + 184));
            nbNumberOfFields.Maximum = (Decimal)(*(int*)((byte*)m_VC + 188));
        }

        private void DisposeComponents() {
            if (this.components != null) {
                IDisposable disposable = this.components;
                if (disposable != null) {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds a grid row from a field struct. The low 7 bits of byte 8 are the bit width, bit 7
        /// is the signed flag, and the 64-bit value is at offset 0. Example: byte 8 = 0x8C gives
        /// width 12 and signed, so the value is formatted as a signed 12-bit number.
        /// </summary>
        protected unsafe DataGridViewRow CreateRow(tCustomPGNField* @field) {
            DataGridViewRow dataGridViewRow = null;
            dataGridViewRow = new DataGridViewRow();
            dataGridViewRow.CreateCells(dgvFields);
            dataGridViewRow.Height = 50;
            // The header number is computed from the current row count, so it is correct only when
            // the row is appended at the end.
            dataGridViewRow.HeaderCell.Value = (object)("Field " + (dgvFields.Rows.Count + 1));
            dataGridViewRow.Cells[0].Value = (object)(byte)(*((byte*)@field + 8) & 127);
            if (((*((byte*)@field + 8) >> 7) & 1) == 1) {
                dataGridViewRow.Cells[1].Value = (object)Globals.FormatSignedValue(*(long*)@field, (byte)(*((byte*)@field + 8) & 127), this.cbHex.Checked);
                dataGridViewRow.Cells[2].Value = (object)true;
            } else {
                // Unsigned values are formatted without the width; only the signed path passes it.
                dataGridViewRow.Cells[1].Value = (object)Globals.FormatUnsignedValue((ulong)*(long*)@field, this.cbHex.Checked);
                dataGridViewRow.Cells[2].Value = (object)false;
            }
            return dataGridViewRow;
        }

        /// <summary>
        /// CreateRow is called before Rows.Add, so the "Field N" label matches the new last
        /// position. The new row then becomes current, which raises CurrentCellChanged.
        /// </summary>
        protected unsafe void AppendFieldToTable(tCustomPGNField* @field) {
            DataGridViewRow dataGridViewRow = null;
            dataGridViewRow = CreateRow(@field);
            this.dgvFields.Rows.Add(dataGridViewRow);
            this.dgvFields.CurrentCell = this.dgvFields.Rows[this.dgvFields.RowCount - 1].Cells[0];
            dataGridViewRow.Selected = true;
        }

        /// <summary>
        /// After an insert, the header built by CreateRow is stale. With 3 rows and index 1, the
        /// new row is labelled "Field 4", so the loop relabels every row 1 to 4 in display order.
        /// </summary>
        protected unsafe void InsertFieldToTable(int index, tCustomPGNField* @field) {
            DataGridViewRow dataGridViewRow = null;
            dataGridViewRow = CreateRow(@field);
            this.dgvFields.Rows.Insert(index, dataGridViewRow);
            int num = 1;
            foreach (DataGridViewRow row in (IEnumerable)this.dgvFields.Rows) {
                int num2;
                num = (num2 = num) + 1;
                row.HeaderCell.Value = (object)("Field " + num2);
            }
            this.dgvFields.CurrentCell = this.dgvFields.Rows[index].Cells[0];
            dataGridViewRow.Selected = true;
        }

        /// <summary>
        /// Parsing and range checking are done by Globals; success is written through ok, so the
        /// return value is meaningful only when *ok is true.
        /// </summary>
        protected unsafe int BitWidth(bool* ok) {
            return Globals.ParseBitWidth(ok, this.tbBitWidth, this.m_VC);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool CheckMemory(int width, int editFieldOriginalWidth) {
            int num = Globals.CalculateMemoryUsage(this.m_VC, this.m_PGNThrow, true) + width - editFieldOriginalWidth;
            while (num % 8 != 0) {
                num++;
            }
            if (num > Globals.GetAvailableMemory(this.m_VC) * 8) {
                frmDialog.ShowDialogForm((IWin32Window)this, "Insufficient memory to add this field.", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Displays usage and the available total as "used : available Bytes". This call passes
        /// false to CalculateMemoryUsage, whereas CheckMemory passes true.
        /// </summary>
        protected unsafe void UpdateMemoryConsumption() {
            this.lblMemoryConsumed.Text = "Memory:";
            int num2;
            int num = Globals.GetAvailableMemory(this.m_VC);
            num2 = Globals.CalculateMemoryUsage(this.m_VC, this.m_PGNThrow, false);
            this.lblMemoryConsumedValue.Text = num2.ToString() + " : " + num.ToString() + " Bytes";
        }

        /// <summary>
        /// Designer layout. The priority box spans 0 to 7 and starts at 7, and all grid editing is
        /// programmatic (EditMode EditProgrammatically, no user add or delete).
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle = null;
            dataGridViewCellStyle = new DataGridViewCellStyle();
            this.dgvFields = new DataGridView();
            this.nbNumberOfFields = new NumericUpDown();
            this.lblNumberFields = new Label();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.cbHex = new CheckBox();
            this.tbBitWidth = new TextBox();
            this.cbValueNegative = new CheckBox();
            this.lblBitwidth = new Label();
            this.lblValue = new Label();
            this.tbValue = new TextBox();
            this.gbValueEdit = new GroupBox();
            this.btnPopulateHeartbeat = new Button();
            this.lblMemoryConsumed = new Label();
            this.lblMemoryConsumedValue = new Label();
            this.btnInsertField = new Button();
            this.btnEdit = new Button();
            this.lblPGN = new Label();
            this.cbFastpacket = new CheckBox();
            this.lblFastpacket = new Label();
            this.nbPGN = new NumericUpDown();
            this.nbRepeatRate = new NumericUpDown();
            this.lblRepeatRate = new Label();
            this.btnEditField = new Button();
            this.cbTransmitToSpecificDevice = new CheckBox();
            this.nbPriority = new NumericUpDown();
            this.lblPriority = new Label();
            ((ISupportInitialize)this.dgvFields).BeginInit();
            ((ISupportInitialize)this.nbNumberOfFields).BeginInit();
            this.gbValueEdit.SuspendLayout();
            ((ISupportInitialize)this.nbPGN).BeginInit();
            ((ISupportInitialize)this.nbRepeatRate).BeginInit();
            ((ISupportInitialize)this.nbPriority).BeginInit();
            this.SuspendLayout();
            this.dgvFields.AllowUserToAddRows = false;
            this.dgvFields.AllowUserToDeleteRows = false;
            this.dgvFields.AllowUserToResizeColumns = false;
            this.dgvFields.AllowUserToResizeRows = false;
            this.dgvFields.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvFields.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvFields.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFields.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvFields.Location = new Point(12, 128);
            this.dgvFields.MultiSelect = false;
            this.dgvFields.Name = "dgvFields";
            this.dgvFields.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFields.Size = new Size(660, 319);
            this.dgvFields.TabIndex = 0;
            this.dgvFields.CurrentCellChanged += new EventHandler(this.dgvFields_CurrentCellChanged);
            this.nbNumberOfFields.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbNumberOfFields.Location = new Point(549, 97);
            this.nbNumberOfFields.Maximum = new Decimal(new int[4] {
                32,
                0,
                0,
                0
            });
            this.nbNumberOfFields.Name = "nbNumberOfFields";
            this.nbNumberOfFields.Size = new Size(123, 25);
            this.nbNumberOfFields.TabIndex = 233;
            this.nbNumberOfFields.ValueChanged += new EventHandler(this.nbNumberOfFields_ValueChanged);
            this.lblNumberFields.AutoSize = true;
            this.lblNumberFields.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNumberFields.Location = new Point(419, 99);
            this.lblNumberFields.Name = "lblNumberFields";
            this.lblNumberFields.Size = new Size(119, 18);
            this.lblNumberFields.TabIndex = 232;
            this.lblNumberFields.Text = "Number of Fields:";
            this.btnAdd.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnAdd.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAdd.Location = new Point(16, 140);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(90, 27);
            this.btnAdd.TabIndex = 234;
            this.btnAdd.Text = "Add Field";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnRemove.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnRemove.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnRemove.Location = new Point(304, 140);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(106, 27);
            this.btnRemove.TabIndex = 235;
            this.btnRemove.Text = "Remove Field";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(582, 642);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 27);
            this.btnCancel.TabIndex = 237;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(486, 642);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 27);
            this.btnOk.TabIndex = 236;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.cbHex.AutoSize = true;
            this.cbHex.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbHex.Location = new Point(453, 61);
            this.cbHex.Name = "cbHex";
            this.cbHex.Size = new Size(159, 40);
            this.cbHex.TabIndex = 238;
            this.cbHex.Text = "Enter/Show Values in\r\nHexadecimal";
            this.cbHex.UseVisualStyleBackColor = true;
            this.cbHex.CheckedChanged += new EventHandler(this.cbHex_CheckedChanged);
            this.tbBitWidth.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbBitWidth.Location = new Point(176, 27);
            this.tbBitWidth.Name = "tbBitWidth";
            this.tbBitWidth.Size = new Size(234, 26);
            this.tbBitWidth.TabIndex = 239;
            this.tbBitWidth.Text = "1";
            this.tbBitWidth.TextChanged += new EventHandler(this.tbBitWidth_TextChanged);
            this.cbValueNegative.AutoSize = true;
            this.cbValueNegative.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbValueNegative.Location = new Point(176, 91);
            this.cbValueNegative.Name = "cbValueNegative";
            this.cbValueNegative.Size = new Size(162, 22);
            this.cbValueNegative.TabIndex = 241;
            this.cbValueNegative.Text = "Value can be negative";
            this.cbValueNegative.UseVisualStyleBackColor = true;
            this.cbValueNegative.CheckedChanged += new EventHandler(this.cbValueNegative_CheckedChanged);
            this.lblBitwidth.AutoSize = true;
            this.lblBitwidth.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBitwidth.Location = new Point(13, 30);
            this.lblBitwidth.Name = "lblBitwidth";
            this.lblBitwidth.Size = new Size(113, 18);
            this.lblBitwidth.TabIndex = 242;
            this.lblBitwidth.Text = "Bit width (1 - 64):";
            this.lblValue.AutoSize = true;
            this.lblValue.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblValue.Location = new Point(13, 62);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(47, 18);
            this.lblValue.TabIndex = 244;
            this.lblValue.Text = "Value:";
            this.tbValue.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbValue.Location = new Point(176, 59);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(234, 26);
            this.tbValue.TabIndex = 243;
            this.tbValue.Text = "0";
            this.tbValue.TextChanged += new EventHandler(this.tbValue_TextChanged);
            this.gbValueEdit.Controls.Add((Control)this.btnPopulateHeartbeat);
            this.gbValueEdit.Controls.Add((Control)this.lblMemoryConsumed);
            this.gbValueEdit.Controls.Add((Control)this.lblMemoryConsumedValue);
            this.gbValueEdit.Controls.Add((Control)this.btnInsertField);
            this.gbValueEdit.Controls.Add((Control)this.btnEdit);
            this.gbValueEdit.Controls.Add((Control)this.lblBitwidth);
            this.gbValueEdit.Controls.Add((Control)this.cbHex);
            this.gbValueEdit.Controls.Add((Control)this.lblValue);
            this.gbValueEdit.Controls.Add((Control)this.btnAdd);
            this.gbValueEdit.Controls.Add((Control)this.tbValue);
            this.gbValueEdit.Controls.Add((Control)this.btnRemove);
            this.gbValueEdit.Controls.Add((Control)this.tbBitWidth);
            this.gbValueEdit.Controls.Add((Control)this.cbValueNegative);
            this.gbValueEdit.Location = new Point(12, 453);
            this.gbValueEdit.Name = "gbValueEdit";
            this.gbValueEdit.Size = new Size(660, 183);
            this.gbValueEdit.TabIndex = 245;
            this.gbValueEdit.TabStop = false;
            this.btnPopulateHeartbeat.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnPopulateHeartbeat.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnPopulateHeartbeat.Location = new Point(453, 140);
            this.btnPopulateHeartbeat.Name = "btnPopulateHeartbeat";
            this.btnPopulateHeartbeat.Size = new Size(195, 27);
            this.btnPopulateHeartbeat.TabIndex = 258;
            this.btnPopulateHeartbeat.Text = "Populate Standard Heartbeat";
            this.btnPopulateHeartbeat.UseVisualStyleBackColor = true;
            this.btnPopulateHeartbeat.Click += new EventHandler(this.btnPopulateHeartbeat_Click);
            this.lblMemoryConsumed.AutoSize = true;
            this.lblMemoryConsumed.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMemoryConsumed.Location = new Point(450, 30);
            this.lblMemoryConsumed.Name = "lblMemoryConsumed";
            this.lblMemoryConsumed.Size = new Size(65, 18);
            this.lblMemoryConsumed.TabIndex = 257;
            this.lblMemoryConsumed.Text = "Memory:";
            this.lblMemoryConsumedValue.AutoSize = true;
            this.lblMemoryConsumedValue.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMemoryConsumedValue.Location = new Point(521, 30);
            this.lblMemoryConsumedValue.Name = "lblMemoryConsumedValue";
            this.lblMemoryConsumedValue.Size = new Size(69, 18);
            this.lblMemoryConsumedValue.TabIndex = 256;
            this.lblMemoryConsumedValue.Text = "0 : 0 Bytes";
            this.btnInsertField.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnInsertField.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnInsertField.Location = new Point(208, 140);
            this.btnInsertField.Name = "btnInsertField";
            this.btnInsertField.Size = new Size(90, 27);
            this.btnInsertField.TabIndex = 246;
            this.btnInsertField.Text = "Insert Field";
            this.btnInsertField.UseVisualStyleBackColor = true;
            this.btnInsertField.Click += new EventHandler(this.btnInsertField_Click);
            this.btnEdit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnEdit.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnEdit.Location = new Point(112, 140);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(90, 27);
            this.btnEdit.TabIndex = 245;
            this.btnEdit.Text = "Edit Field";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.lblPGN.AutoSize = true;
            this.lblPGN.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPGN.Location = new Point(9, 9);
            this.lblPGN.Name = "lblPGN";
            this.lblPGN.Size = new Size(40, 18);
            this.lblPGN.TabIndex = 247;
            this.lblPGN.Text = "PGN:";
            this.cbFastpacket.AutoSize = true;
            this.cbFastpacket.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbFastpacket.Location = new Point(245, 102);
            this.cbFastpacket.Name = "cbFastpacket";
            this.cbFastpacket.Size = new Size(15, 14);
            this.cbFastpacket.TabIndex = 246;
            this.cbFastpacket.UseVisualStyleBackColor = true;
            this.cbFastpacket.CheckedChanged += new EventHandler(this.cbFastpacket_CheckedChanged);
            this.lblFastpacket.AutoSize = true;
            this.lblFastpacket.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFastpacket.Location = new Point(9, 99);
            this.lblFastpacket.Name = "lblFastpacket";
            this.lblFastpacket.Size = new Size(78, 18);
            this.lblFastpacket.TabIndex = 250;
            this.lblFastpacket.Text = "Fastpacket:";
            this.nbPGN.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbPGN.Location = new Point(136, 7);
            this.nbPGN.Maximum = new Decimal(new int[4] {
                10000000,
                0,
                0,
                0
            });
            this.nbPGN.Name = "nbPGN";
            this.nbPGN.Size = new Size(124, 25);
            this.nbPGN.TabIndex = 251;
            this.nbPGN.ValueChanged += new EventHandler(this.nbPGN_ValueChanged);
            this.nbRepeatRate.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbRepeatRate.Location = new Point(136, 38);
            this.nbRepeatRate.Maximum = new Decimal(new int[4] {
                60000,
                0,
                0,
                0
            });
            this.nbRepeatRate.Name = "nbRepeatRate";
            this.nbRepeatRate.Size = new Size(124, 25);
            this.nbRepeatRate.TabIndex = 249;
            this.nbRepeatRate.ValueChanged += new EventHandler(this.nbRepeatRate_ValueChanged);
            this.lblRepeatRate.AutoSize = true;
            this.lblRepeatRate.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRepeatRate.Location = new Point(9, 40);
            this.lblRepeatRate.Name = "lblRepeatRate";
            this.lblRepeatRate.Size = new Size(118, 18);
            this.lblRepeatRate.TabIndex = 248;
            this.lblRepeatRate.Text = "Repeat Rate (ms):";
            this.btnEditField.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnEditField.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnEditField.Location = new Point(587, 9);
            this.btnEditField.Name = "btnEditField";
            this.btnEditField.Size = new Size(85, 26);
            this.btnEditField.TabIndex = 255;
            this.btnEditField.Text = "Edit";
            this.btnEditField.UseVisualStyleBackColor = true;
            this.btnEditField.Click += new EventHandler(this.btnEditField_Click);
            this.cbTransmitToSpecificDevice.AutoSize = true;
            this.cbTransmitToSpecificDevice.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.cbTransmitToSpecificDevice.Location = new Point(387, 12);
            this.cbTransmitToSpecificDevice.Name = "cbTransmitToSpecificDevice";
            this.cbTransmitToSpecificDevice.Size = new Size(189, 22);
            this.cbTransmitToSpecificDevice.TabIndex = 254;
            this.cbTransmitToSpecificDevice.Text = "Transmit to specific device";
            this.cbTransmitToSpecificDevice.UseVisualStyleBackColor = true;
            this.cbTransmitToSpecificDevice.CheckedChanged += new EventHandler(this.cbTransmitToSpecificDevice_CheckedChanged);
            this.nbPriority.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbPriority.Location = new Point(136, 69);
            this.nbPriority.Maximum = new Decimal(new int[4] {
                7,
                0,
                0,
                0
            });
            this.nbPriority.Name = "nbPriority";
            this.nbPriority.Size = new Size(124, 25);
            this.nbPriority.TabIndex = 257;
            this.nbPriority.Value = new Decimal(new int[4] {
                7,
                0,
                0,
                0
            });
            this.nbPriority.ValueChanged += new EventHandler(this.nbPriority_ValueChanged);
            this.lblPriority.AutoSize = true;
            this.lblPriority.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPriority.Location = new Point(9, 71);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new Size(58, 18);
            this.lblPriority.TabIndex = 256;
            this.lblPriority.Text = "Priority:";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 681);
            this.Controls.Add((Control)this.nbPriority);
            this.Controls.Add((Control)this.lblPriority);
            this.Controls.Add((Control)this.btnEditField);
            this.Controls.Add((Control)this.cbTransmitToSpecificDevice);
            this.Controls.Add((Control)this.nbPGN);
            this.Controls.Add((Control)this.lblFastpacket);
            this.Controls.Add((Control)this.cbFastpacket);
            this.Controls.Add((Control)this.nbRepeatRate);
            this.Controls.Add((Control)this.lblRepeatRate);
            this.Controls.Add((Control)this.lblPGN);
            this.Controls.Add((Control)this.gbValueEdit);
            this.Controls.Add((Control)this.btnCancel);
            this.Controls.Add((Control)this.btnOk);
            this.Controls.Add((Control)this.nbNumberOfFields);
            this.Controls.Add((Control)this.lblNumberFields);
            this.Controls.Add((Control)this.dgvFields);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmCustomPGNFieldEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Custom PGN Field Editor";
            ((ISupportInitialize)this.dgvFields).EndInit();
            ((ISupportInitialize)this.nbNumberOfFields).EndInit();
            this.gbValueEdit.ResumeLayout(false);
            this.gbValueEdit.PerformLayout();
            ((ISupportInitialize)this.nbPGN).EndInit();
            ((ISupportInitialize)this.nbRepeatRate).EndInit();
            ((ISupportInitialize)this.nbPriority).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The field count is capped by the maximum at offset 188. The counter's handler is
        /// detached while its Value is synced to the new row count, so the sync doesn't run
        /// nbNumberOfFields_ValueChanged.
        /// </summary>
        private unsafe void btnAdd_Click(object sender, EventArgs e) {
            if (this.dgvFields.RowCount + 1 > *(int*)((byte*)this.m_VC + 188)) {
                return;
            } else {
                this.nbNumberOfFields.ValueChanged -= new EventHandler(this.nbNumberOfFields_ValueChanged);
                this.AddField();
                this.nbNumberOfFields.Value = (Decimal)this.dgvFields.RowCount;
                this.nbNumberOfFields.ValueChanged += new EventHandler(this.nbNumberOfFields_ValueChanged);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            this.tbBitWidth.TextChanged -= new EventHandler(this.tbBitWidth_TextChanged);
            this.tbValue.TextChanged -= new EventHandler(this.tbValue_TextChanged);
            this.EditField();
            this.tbBitWidth.TextChanged += new EventHandler(this.tbBitWidth_TextChanged);
            this.tbValue.TextChanged += new EventHandler(this.tbValue_TextChanged);
        }

        /// <summary>
        /// All three change handlers are detached, because removing a row shifts the current cell
        /// and rewrites the counter and text boxes.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e) {
            this.tbBitWidth.TextChanged -= new EventHandler(this.tbBitWidth_TextChanged);
            this.tbValue.TextChanged -= new EventHandler(this.tbValue_TextChanged);
            this.nbNumberOfFields.ValueChanged -= new EventHandler(this.nbNumberOfFields_ValueChanged);
            this.RemoveField();
            this.nbNumberOfFields.Value = (Decimal)this.dgvFields.RowCount;
            this.UpdateMemoryConsumption();
            this.tbBitWidth.TextChanged += new EventHandler(this.tbBitWidth_TextChanged);
            this.tbValue.TextChanged += new EventHandler(this.tbValue_TextChanged);
            this.nbNumberOfFields.ValueChanged += new EventHandler(this.nbNumberOfFields_ValueChanged);
        }

        /// <summary>
        /// Detaching itself keeps BitWidthTextChanged from re-entering when it rewrites
        /// tbBitWidth.Text.
        /// </summary>
        private void tbBitWidth_TextChanged(object sender, EventArgs e) {
            this.tbBitWidth.TextChanged -= new EventHandler(this.tbBitWidth_TextChanged);
            this.BitWidthTextChanged();
            this.tbBitWidth.TextChanged += new EventHandler(this.tbBitWidth_TextChanged);
        }

        private void tbValue_TextChanged(object sender, EventArgs e) {
            this.tbValue.TextChanged -= new EventHandler(this.tbValue_TextChanged);
            this.ValueTextChanged(this.tbValue);
            this.tbValue.TextChanged += new EventHandler(this.tbValue_TextChanged);
        }

        /// <summary>
        /// Selecting a row loads its width and value into the text boxes; the detached handlers
        /// keep those loads from being parsed as user edits.
        /// </summary>
        private void dgvFields_CurrentCellChanged(object sender, EventArgs e) {
            this.tbBitWidth.TextChanged -= new EventHandler(this.tbBitWidth_TextChanged);
            this.tbValue.TextChanged -= new EventHandler(this.tbValue_TextChanged);
            this.FieldsSelectionChanged();
            this.tbBitWidth.TextChanged += new EventHandler(this.tbBitWidth_TextChanged);
            this.tbValue.TextChanged += new EventHandler(this.tbValue_TextChanged);
        }

        private void cbHex_CheckedChanged(object sender, EventArgs e) {
            this.nbNumberOfFields.ValueChanged -= new EventHandler(this.nbNumberOfFields_ValueChanged);
            this.tbValue.TextChanged -= new EventHandler(this.tbValue_TextChanged);
            this.HexCheckedChanged();
            this.nbNumberOfFields.ValueChanged += new EventHandler(this.nbNumberOfFields_ValueChanged);
            this.tbValue.TextChanged += new EventHandler(this.tbValue_TextChanged);
        }

        /// <summary>
        /// Checks run in order and stop at the first invalid input. A false result from
        /// ApplyPGNThrow keeps the dialog open and reports that no fields are configured.
        /// </summary>
        private unsafe void btnOk_Click(object sender, EventArgs e) {
            if (!Globals.ValidateNumericInput((Form)this, this.nbPGN, "PGN") || !Globals.ValidateNumericInput((Form)this, this.nbPriority, "Priority") || !Globals.ValidateNumericInput((Form)this, this.nbRepeatRate, "Repeat Rate") || !Globals.ValidateNumericInput((Form)this, this.nbNumberOfFields, "Number of Fields")) {
                return;
            } else {
                if (Globals.ApplyPGNThrow(this.m_VC, this.m_PGNThrow)) {
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                frmDialog.ShowDialogForm((IWin32Window)this, "No Fields configured.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void nbRepeatRate_ValueChanged(object sender, EventArgs e) {
            this.RepeatRateValueChanged();
        }

        private void cbFastpacket_CheckedChanged(object sender, EventArgs e) {
            this.FastPacketCheckedChanged();
        }

        private void nbPGN_ValueChanged(object sender, EventArgs e) {
            this.PGNValueChanged();
        }

        /// <summary>
        /// Toggling the sign re-validates the current value text against the new signedness.
        /// </summary>
        private void cbValueNegative_CheckedChanged(object sender, EventArgs e) {
            this.tbValue.TextChanged -= new EventHandler(this.tbValue_TextChanged);
            this.ValueTextChanged(this.tbValue);
            this.tbValue.TextChanged += new EventHandler(this.tbValue_TextChanged);
        }

        /// <summary>
        /// The source address is backed up before the child dialog can change it, and is restored
        /// on any result other than OK.
        /// </summary>
        private unsafe void btnEditField_Click(object sender, EventArgs e) {
            Globals.BackupSourceAddress(this.m_VC);
            this.m_CustomPGNSourceAddress.Populate();
            if (this.m_CustomPGNSourceAddress.ShowDialog(this.Owner) != DialogResult.OK) {
                Globals.RestoreSourceAddress(this.m_VC);
            }
        }

        /// <summary>
        /// Same cap and counter sync as btnAdd_Click, with the new row placed by InsertField.
        /// </summary>
        private unsafe void btnInsertField_Click(object sender, EventArgs e) {
            if (this.dgvFields.RowCount + 1 > *(int*)((byte*)this.m_VC + 188)) {
                return;
            } else {
                this.nbNumberOfFields.ValueChanged -= new EventHandler(this.nbNumberOfFields_ValueChanged);
                this.InsertField();
                this.nbNumberOfFields.Value = (Decimal)this.dgvFields.RowCount;
                this.nbNumberOfFields.ValueChanged += new EventHandler(this.nbNumberOfFields_ValueChanged);
            }
        }

        private void nbPriority_ValueChanged(object sender, EventArgs e) {
            this.PriorityValueChanged();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    this.DisposeComponents();
                } finally {
                    try {
                        base.Dispose(true);
                    } finally {
                        ((IDisposable)this.m_CustomPGNSourceAddress).Dispose();
                    }
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
