/*
 * A modal dialog that edits one custom PGN switch field in place through a pointer to its
 * tCZoneCustomPGNSwitchFieldConfig struct. EditField unpacks bit fields of OS, Pfs and Oft into
 * the controls, fits the position limits to zero- or one-based indexing, and picks labels by bit
 * 27 of Pfs. It then shows the dialog and, only on OK, packs the control values back into the same
 * struct. UpdatePositionMinMax runs from EditField and from the zero-based checkbox handler, so
 * the limits follow the checkbox while the dialog is open.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public class frmPGNSwitchCustomPGNField : Form
    {
        public frmPGNSwitchCustomPGNField()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false when field is null or the dialog is cancelled, leaving the struct
        /// untouched; the pointer must stay valid until ShowDialog returns, because the struct is
        /// written after it.
        /// </summary>
        public unsafe bool EditField( IWin32Window owner, tCZoneCustomPGNSwitchFieldConfig* field )
        {
            // abort if field null
            if ( field == null ) return false;
            // initialise edit dialog for NMEA2000 standard custom field
            cbName.Text = Module1.ReadChars( field->acName, field->ucNameLength );
            // The low byte of OS is a bit offset, split into byte and bit; for example 0x13 (19)
            // gives byte 2, bit 3, shown as byte 3, bit 4 in one-based mode.
            uint xBytePosition = ( field->OS & 0xFF ) >> 3;
            uint xBitPosition = ( field->OS & 0xFF ) & 0x07;
            // A clear bit 28 of Pfs means one-based indexing, so both positions are raised by one
            // for display.
            if ( ( field->Pfs & ( 1 << 28 ) ) == 0 )
            {
                // convert 0 based index start to 1 based index start
                xBytePosition++;
                xBitPosition++;
                // lower index set to 1
                const int xIndexLowerLimit = 1;
                // update initial values if out of limits
                if ( nbPositionBits.Value == 0 ) nbPositionBits.Value = xIndexLowerLimit;
                if ( nbPositionBytes.Value == 0 ) nbPositionBytes.Value = xIndexLowerLimit;
                // update minimum and maximum values for upper index positions
                const int xBitBase = 8;
                const int xByteMax = 32;
                nbPositionBits.Minimum = xIndexLowerLimit;
                nbPositionBits.Maximum = xBitBase;
                nbPositionBytes.Minimum = xIndexLowerLimit;
                nbPositionBytes.Maximum = xByteMax;
            }
            else
            {
                // updated maximums for zero based index 
                const int xBitBase = 8;
                const int x0BitMax = 7;
                const int xByteMax = 32;
                const int x0ByteMax = 31;
                if ( nbPositionBits.Value == xBitBase ) nbPositionBits.Value = x0BitMax;
                if ( nbPositionBytes.Value == xByteMax ) nbPositionBytes.Value = x0ByteMax;
                nbPositionBits.Minimum = 0;
                nbPositionBits.Maximum = x0BitMax;
                nbPositionBytes.Minimum = 0;
                nbPositionBytes.Maximum = x0ByteMax;
            }
            // Bits 8 to 15 of OS hold the value size in bits.
            uint xBitSize = ( field->OS >> 8 ) & 0xFF;

            // Oft holds either the value to match or the first invalid value, depending on bit 27
            // of Pfs.
            uint xInvalidValue = field->Oft;
            // Setting Checked raises CheckedChanged only when the state changes, which switches
            // nbValue to hex display.
            byte xShowBinaryInHex = ( ( field->Pfs >> 26 ) & 1 ) != 0 ? ( byte )1 : ( byte )0;
            chkbShowValueinHex.Checked = ( xShowBinaryInHex != 0 );
            byte xSwitchCheckMethod = ( ( field->Pfs >> 28 ) & 1 ) != 0 ? ( byte )1 : ( byte )0;
            chkbZeroBasedIndexing.Checked = ( xSwitchCheckMethod != 0 );
            // Called directly because CheckedChanged does not fire when the checkbox already had
            // this state, and the limits must be in place before the values below are assigned.
            UpdatePositionMinMax();
            // Both branches assign the same values; NumericUpDown rejects a Value outside
            // Minimum..Maximum, so the limits set above decide which stored positions can be
            // shown.
            if ( ( field->Pfs >> 8 & 0xFF ) == 0 )
            {
                nbPositionBytes.Value = xBytePosition;
                nbPositionBits.Value = xBitPosition;
                nbValueSize.Value = xBitSize;
                nbValue.Value = xInvalidValue;
            }
            else
            {
                #region Case where full byte used
                nbPositionBytes.Value = xBytePosition;
                nbPositionBits.Value = xBitPosition;
                nbValueSize.Value = xBitSize;
                nbValue.Value = xInvalidValue;
                #endregion
            }
            // select labels and limits for switch state values as appropriate
            if ( ( field->Pfs >> 27 & 1 ) != 0 )
            {
                // Bit 27 of Pfs set means the value itself gives the switch state, so the signed
                // option and the upper-limit note are shown and the form is made taller.
                lblInfo.Text = "Describe the Value used to determine the Switch State:";
                lblValue.Text = "First Invalid Value: (Leave as Zero for no Invalid Values)";
                lblUpperLimitNote.Visible = true;
                chkbShowValueinHex.Visible = true;
                chkbValueIsSigned.Visible = true;
                Height = 515;
            }
            else
            {
                lblInfo.Text = "Describe a Value that must match in the received PGN:";
                lblValue.Text = "Value:";
                lblUpperLimitNote.Visible = false;
                chkbShowValueinHex.Visible = true;
                chkbValueIsSigned.Visible = false;
                Height = 475;
            }
            // show form
            if ( ShowDialog( owner ) == DialogResult.OK )
            {
                // update custom PGN field strucutre using form variables
                field->ucNameLength = ( byte )Module1.WriteChars( cbName.Text, field->acName, 32 );
                // Repacking reverses the read: for example one-based byte 3, bit 4 gives
                // ((3-1)<<3)+(4-1) = 19. Masking with 0xFF keeps every other bit of OS, and the
                // largest zero-based input, 31 and 7, gives 255, which still fits.
                if ( chkbZeroBasedIndexing.Checked ) // zero based index start  
                {
                    field->OS = ( uint )( field->OS & ~0xFF ) | ( ( ( uint )nbPositionBytes.Value << 3 ) & 0xFF );
                    field->OS = ( uint )( field->OS & ~0xFF ) | ( ( ( field->OS & 0xFF ) +
                        ( uint )nbPositionBits.Value ) & 0xff );
                }
                else // 1 based index start
                {
                    field->OS = ( uint )( field->OS & ~0xFF ) | ( ( ( ( uint )nbPositionBytes.Value - 1 ) << 3 ) & 0xFF );
                    field->OS = ( uint )( field->OS & ~0xFF ) | ( ( ( field->OS & 0xFF ) +
                        ( uint )( nbPositionBits.Value - 1 ) ) & 0xff );
                }
                // Only bits 8 to 15 are replaced; the signed flag in bit 16 is handled below.
                field->OS = field->OS & ~0xFF00u | ( ( ( uint )nbValueSize.Value & 0xFF ) << 8 );
                field->Oft = ( uint )nbValue.Value;
                // Bits 26 and 28 are rewritten from the checkboxes; bit 27 is left as it was,
                // since the dialog never edits it.
                field->Pfs = field->Pfs & ~( 1u << 26 ) | ( ( ( chkbShowValueinHex.Checked ? 1u : 0u ) & 1 ) << 26 );
                field->Pfs = field->Pfs & ~( 1u << 28 ) | ( ( ( chkbZeroBasedIndexing.Checked ? 1u : 0u ) & 1 ) << 28 );
                if ( ( field->Pfs >> 27 & 1 ) != 0 )
                {
                    // Bit 16 of OS holds the signed flag, kept only for a switch-state value and
                    // cleared otherwise.
                    field->OS = field->OS & ~( 1u << 16 ) | ( ( ( chkbValueIsSigned.Checked ? 1u : 0u ) & 1 ) << 16 );
                }
                else
                {
                    field->OS = field->OS & ~( 1u << 16 );
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A value sitting at the old limit is moved to the new one (8 to 7, 32 to 31, 0 to 1);
        /// every other value is kept as it is, not shifted by one.
        /// </summary>
        private void UpdatePositionMinMax()
        {
            int xBitBase;
            int xByteMax;
            if ( chkbZeroBasedIndexing.Checked )
            {
                const int x0BitMax = 7;
                const int x0ByteMax = 31;
                if ( nbPositionBits.Value == 8 ) nbPositionBits.Value = x0BitMax;
                if ( nbPositionBytes.Value == 32 ) nbPositionBytes.Value = x0ByteMax;
                nbPositionBits.Minimum = 0;
                nbPositionBits.Maximum = x0BitMax;
                nbPositionBytes.Minimum = 0;
                nbPositionBytes.Maximum = x0ByteMax;
            }
            else
            {
                const int xIndexLowerLimit = 1;
                if ( nbPositionBits.Value == 0 ) nbPositionBits.Value = xIndexLowerLimit;
                if ( nbPositionBytes.Value == 0 ) nbPositionBytes.Value = xIndexLowerLimit;
                xBitBase = 8;
                xByteMax = 32;
                nbPositionBits.Minimum = xIndexLowerLimit;
                nbPositionBits.Maximum = xBitBase;
                nbPositionBytes.Minimum = xIndexLowerLimit;
                nbPositionBytes.Maximum = xByteMax;
            }
        }

        /// <summary>
        /// components is disposed before the base form, and the finally block still runs
        /// base.Dispose if that throws.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                try
                {
                    if ( components != null ) components.Dispose();
                }
                finally
                {
                    base.Dispose( disposing );
                }
            }
            else base.Dispose( disposing );
        }

/// <summary>
/// nbValue's Maximum, built from {-1, 0, 0, 0}, is 4294967295, the full uint range that the cast to
/// uint on OK expects.
/// </summary>
void InitializeComponent()
{
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPGNSwitchCustomPGNField));
   this.chkbShowValueinHex= (System.Windows.Forms.CheckBox)(new System.Windows.Forms.CheckBox());
   this.nbPositionBytes= (System.Windows.Forms.NumericUpDown)(new System.Windows.Forms.NumericUpDown());
   this.nbPositionBits= (System.Windows.Forms.NumericUpDown)(new System.Windows.Forms.NumericUpDown());
   this.btnCancel= (System.Windows.Forms.Button)(new System.Windows.Forms.Button());
   this.btnOk= (System.Windows.Forms.Button)(new System.Windows.Forms.Button());
   this.lblInfo= (System.Windows.Forms.Label)(new System.Windows.Forms.Label());
   this.lblPositionBytes= (System.Windows.Forms.Label)(new System.Windows.Forms.Label());
   this.lblPositionBits= (System.Windows.Forms.Label)(new System.Windows.Forms.Label());
   this.lblValue= (System.Windows.Forms.Label)(new System.Windows.Forms.Label());
   this.nbValue= (System.Windows.Forms.NumericUpDown)(new System.Windows.Forms.NumericUpDown());
   this.lblValueSizeBits= (System.Windows.Forms.Label)(new System.Windows.Forms.Label());
   this.nbValueSize= (System.Windows.Forms.NumericUpDown)(new System.Windows.Forms.NumericUpDown());
   this.cbDataDictionary= (System.Windows.Forms.ComboBox)(new System.Windows.Forms.ComboBox());
   this.lblDataDictionary= (System.Windows.Forms.Label)(new System.Windows.Forms.Label());
   this.cbName= (System.Windows.Forms.ComboBox)(new System.Windows.Forms.ComboBox());
   this.lblname= (System.Windows.Forms.Label)(new System.Windows.Forms.Label());
   this.chkbZeroBasedIndexing= (System.Windows.Forms.CheckBox)(new System.Windows.Forms.CheckBox());
   this.chkbValueIsSigned= (System.Windows.Forms.CheckBox)(new System.Windows.Forms.CheckBox());
   this.lblUpperLimitNote= (System.Windows.Forms.Label)(new System.Windows.Forms.Label());
   ((System.ComponentModel.ISupportInitialize)(this.nbPositionBytes)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.nbPositionBits)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.nbValue)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.nbValueSize)).BeginInit();
   this.SuspendLayout();
   //
   // btnCancel
   //
   this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
   this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.btnCancel.Location = new System.Drawing.Point(364, 438);
   this.btnCancel.Name = "btnCancel";
   this.btnCancel.Size = new System.Drawing.Size(90, 26);
   this.btnCancel.TabIndex = 6;
   this.btnCancel.Text = "Cancel";
   this.btnCancel.UseVisualStyleBackColor = true;
   this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
   //
   // btnOk
   //
   this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
   this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.btnOk.Location = new System.Drawing.Point(268, 438);
   this.btnOk.Name = "btnOk";
   this.btnOk.Size = new System.Drawing.Size(90, 26);
   this.btnOk.TabIndex = 5;
   this.btnOk.Text = "OK";
   this.btnOk.UseVisualStyleBackColor = true;
   this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
   //
   // lblInfo
   //
   this.lblInfo.AutoSize = true;
   this.lblInfo.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.lblInfo.Location = new System.Drawing.Point(15, 18);
   this.lblInfo.Name = "lblInfo";
   this.lblInfo.Size = new System.Drawing.Size(343, 18);
   this.lblInfo.TabIndex = 52;
   this.lblInfo.Text = "Describe a value that must match in the received PGN:";
   //
   // lblPositionBytes
   //
   this.lblPositionBytes.AutoSize = true;
   this.lblPositionBytes.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.lblPositionBytes.Location = new System.Drawing.Point(15, 114);
   this.lblPositionBytes.Name = "lblPositionBytes";
   this.lblPositionBytes.Size = new System.Drawing.Size(273, 18);
   this.lblPositionBytes.TabIndex = 124;
   this.lblPositionBytes.Text = "Byte Position of Value within the Message:";
   //
   // nbPositionBytes
   //
   this.nbPositionBytes.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold));
   this.nbPositionBytes.Location = new System.Drawing.Point(18, 135);
   this.nbPositionBytes.Maximum = new decimal(new int[] {
   255,
   0,
   0,
   0});
   this.nbPositionBytes.Name = "nbPositionBytes";
   this.nbPositionBytes.Size = new System.Drawing.Size(120, 25);
   this.nbPositionBytes.TabIndex = 127;
   //
   // lblPositionBits
   //
   this.lblPositionBits.AutoSize = true;
   this.lblPositionBits.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.lblPositionBits.Location = new System.Drawing.Point(18, 171);
   this.lblPositionBits.Name = "lblPositionBits";
   this.lblPositionBits.Size = new System.Drawing.Size(276, 18);
   this.lblPositionBits.TabIndex = 126;
   this.lblPositionBits.Text = "Bit Position of Value within the above Byte:";
   //
   // nbPositionBits
   //
   this.nbPositionBits.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold));
   this.nbPositionBits.Location = new System.Drawing.Point(18, 192);
   this.nbPositionBits.Maximum = new decimal(new int[] {
   8,
   0,
   0,
   0});
   this.nbPositionBits.Name = "nbPositionBits";
   this.nbPositionBits.Size = new System.Drawing.Size(120, 25);
   this.nbPositionBits.TabIndex = 131;
   //
   // chkbShowValueinHex
   //
   this.chkbShowValueinHex.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
   this.chkbShowValueinHex.AutoSize = true;
   this.chkbShowValueinHex.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold));
   this.chkbShowValueinHex.Location = new System.Drawing.Point(18, 373);
   this.chkbShowValueinHex.Name = "chkbShowValueinHex";
   this.chkbShowValueinHex.Size = new System.Drawing.Size(141, 22);
   this.chkbShowValueinHex.TabIndex = 133;
   this.chkbShowValueinHex.Text = "Show Value in Hex";
   this.chkbShowValueinHex.UseVisualStyleBackColor = true;
   this.chkbShowValueinHex.CheckedChanged += new System.EventHandler(this.chkbShowValueinHex_CheckedChanged);
   //
   // lblValue
   //
   this.lblValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
   this.lblValue.AutoSize = true;
   this.lblValue.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.lblValue.Location = new System.Drawing.Point(18, 321);
   this.lblValue.Name = "lblValue";
   this.lblValue.Size = new System.Drawing.Size(47, 18);
   this.lblValue.TabIndex = 141;
   this.lblValue.Text = "Value:";
   //
   // nbValue
   //
   this.nbValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
   this.nbValue.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
   this.nbValue.Location = new System.Drawing.Point(18, 342);
   this.nbValue.Maximum = new decimal(new int[] {
   -1,
   0,
   0,
   0});
   this.nbValue.Name = "nbValue";
   this.nbValue.Size = new System.Drawing.Size(193, 25);
   this.nbValue.TabIndex = 140;
   //
   // lblValueSizeBits
   //
   this.lblValueSizeBits.AutoSize = true;
   this.lblValueSizeBits.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.lblValueSizeBits.Location = new System.Drawing.Point(18, 231);
   this.lblValueSizeBits.Name = "lblValueSizeBits";
   this.lblValueSizeBits.Size = new System.Drawing.Size(208, 18);
   this.lblValueSizeBits.TabIndex = 139;
   this.lblValueSizeBits.Text = "Bit Size of Value: (1 Byte = 8 Bits)";
   //
   // nbValueSize
   //
   this.nbValueSize.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
   this.nbValueSize.Location = new System.Drawing.Point(18, 252);
   this.nbValueSize.Maximum = new decimal(new int[] {
   32,
   0,
   0,
   0});
   this.nbValueSize.Name = "nbValueSize";
   this.nbValueSize.Size = new System.Drawing.Size(120, 25);
   this.nbValueSize.TabIndex = 138;
   //
   // cbDataDictionary
   //
   this.cbDataDictionary.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
   this.cbDataDictionary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cbDataDictionary.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.cbDataDictionary.FormattingEnabled = true;
   this.cbDataDictionary.Items.AddRange(new object[] {
   "Output Interface (OI)",
   "Switch Control Interface (SCI)",
   "Signal Interface (SI)",
   "Motor Output Interface (MOI)",
   "Meter Interface (MI)",
   "Display Interface (DI)"});
   this.cbDataDictionary.Location = new System.Drawing.Point(18, 438);
   this.cbDataDictionary.Name = "cbDataDictionary";
   this.cbDataDictionary.Size = new System.Drawing.Size(190, 26);
   this.cbDataDictionary.TabIndex = 142;
   this.cbDataDictionary.Visible = false;
   //
   // lblDataDictionary
   //
   this.lblDataDictionary.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
   this.lblDataDictionary.AutoSize = true;
   this.lblDataDictionary.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.lblDataDictionary.Location = new System.Drawing.Point(15, 417);
   this.lblDataDictionary.Name = "lblDataDictionary";
   this.lblDataDictionary.Size = new System.Drawing.Size(106, 18);
   this.lblDataDictionary.TabIndex = 143;
   this.lblDataDictionary.Text = "Data Dictionary:";
   this.lblDataDictionary.Visible = false;
   //
   // cbName
   //
   this.cbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
   this.cbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
   this.cbName.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.cbName.FormattingEnabled = true;
   this.cbName.Location = new System.Drawing.Point(18, 69);
   this.cbName.Name = "cbName";
   this.cbName.Size = new System.Drawing.Size(436, 26);
   this.cbName.TabIndex = 144;
   //
   // lblname
   //
   this.lblname.AutoSize = true;
   this.lblname.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.lblname.Location = new System.Drawing.Point(15, 48);
   this.lblname.Name = "lblname";
   this.lblname.Size = new System.Drawing.Size(116, 18);
   this.lblname.TabIndex = 145;
   this.lblname.Text = "Name: (Optional)";
   //
   // chkbZeroBasedIndexing
   //
   this.chkbZeroBasedIndexing.AutoSize = true;
   this.chkbZeroBasedIndexing.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold));
   this.chkbZeroBasedIndexing.Location = new System.Drawing.Point(305, 113);
   this.chkbZeroBasedIndexing.Name = "chkbZeroBasedIndexing";
   this.chkbZeroBasedIndexing.Size = new System.Drawing.Size(149, 22);
   this.chkbZeroBasedIndexing.TabIndex = 146;
   this.chkbZeroBasedIndexing.Text = "Zero-based Indexes";
   this.chkbZeroBasedIndexing.UseVisualStyleBackColor = true;
   this.chkbZeroBasedIndexing.CheckedChanged += new System.EventHandler(this.chkbZeroBasedIndexing_CheckedChanged);
   //
   // chkbValueIsSigned
   //
   this.chkbValueIsSigned.AutoSize = true;
   this.chkbValueIsSigned.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold));
   this.chkbValueIsSigned.Location = new System.Drawing.Point(18, 289);
   this.chkbValueIsSigned.Name = "chkbValueIsSigned";
   this.chkbValueIsSigned.Size = new System.Drawing.Size(311, 22);
   this.chkbValueIsSigned.TabIndex = 147;
   this.chkbValueIsSigned.Text = "Value is a Signed Integer (i.e. can be negative)";
   this.chkbValueIsSigned.UseVisualStyleBackColor = true;
   //
   // lblUpperLimitNote
   //
   this.lblUpperLimitNote.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
   this.lblUpperLimitNote.AutoSize = true;
   this.lblUpperLimitNote.Font = new System.Drawing.Font("Calibri", 11F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
   this.lblUpperLimitNote.Location = new System.Drawing.Point(217, 344);
   this.lblUpperLimitNote.Name = "lblUpperLimitNote";
   this.lblUpperLimitNote.Size = new System.Drawing.Size(210, 72);
   this.lblUpperLimitNote.TabIndex = 148;
   this.lblUpperLimitNote.Text = "Most NMEA2000 data types have\r\nan upper range of values used to\r\nindicate, e.g." +
    " \'data not available\'\r\nor \'data out of range\'.\r\n";
   //
   // frmPGNSwitchCustomPGNField
   //
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.ClientSize = new System.Drawing.Size(466, 476);
   this.Controls.Add(this.lblUpperLimitNote);
   this.Controls.Add(this.chkbValueIsSigned);
   this.Controls.Add(this.chkbZeroBasedIndexing);
   this.Controls.Add(this.cbName);
   this.Controls.Add(this.lblname);
   this.Controls.Add(this.cbDataDictionary);
   this.Controls.Add(this.lblDataDictionary);
   this.Controls.Add(this.lblValue);
   this.Controls.Add(this.nbValue);
   this.Controls.Add(this.lblValueSizeBits);
   this.Controls.Add(this.nbValueSize);
   this.Controls.Add(this.chkbShowValueinHex);
   this.Controls.Add(this.nbPositionBits);
   this.Controls.Add(this.nbPositionBytes);
   this.Controls.Add(this.lblPositionBits);
   this.Controls.Add(this.lblPositionBytes);
   this.Controls.Add(this.lblInfo);
   this.Controls.Add(this.btnCancel);
   this.Controls.Add(this.btnOk);
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
   this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   this.Name = "frmPGNSwitchCustomPGNField";
   this.ShowInTaskbar = false;
   this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
   this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
   this.Text = "PGN Switch Field:";
   this.Shown += new System.EventHandler(this.frmPGNSwitchCustomPGNField_Shown);
   ((System.ComponentModel.ISupportInitialize)(this.nbPositionBytes)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.nbPositionBits)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.nbValue)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.nbValueSize)).EndInit();
   this.ResumeLayout(false);
   this.PerformLayout();

}
        /// <summary>
        /// A zero size leaves DialogResult unset, so the dialog stays open until the size is
        /// changed or Cancel is pressed.
        /// </summary>
        void btnOk_Click( object sender, EventArgs e )
        {
            if ( nbValueSize.Value == 0 )
            {
                frmDialog.ShowDialogForm( this, "Size of Value cannot be Zero", "Whoops!...", MessageBoxButtons.OK );
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        void btnCancel_Click( object sender, EventArgs e )
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only the display base changes; nbValue.Value itself is unchanged.
        /// </summary>
        void chkbShowValueinHex_CheckedChanged( object sender, EventArgs e )
        {
            nbValue.Hexadecimal = chkbShowValueinHex.Checked;
        }

        /// <summary>
        /// Keeps the position limits in step with the checkbox while the dialog is open.
        /// </summary>
        void chkbZeroBasedIndexing_CheckedChanged( object sender, EventArgs e )
        {
            UpdatePositionMinMax();
        }

        CheckBox chkbShowValueinHex;
        NumericUpDown nbPositionBytes;
        NumericUpDown nbPositionBits;
        Button btnCancel;
        Button btnOk;
        Label lblInfo;
        Label lblPositionBytes;
        Label lblPositionBits;
        Label lblValue;
        NumericUpDown nbValue;
        Label lblValueSizeBits;
        NumericUpDown nbValueSize;
        ComboBox cbDataDictionary;
        Label lblDataDictionary;
        ComboBox cbName;
        Label lblname;
        CheckBox chkbZeroBasedIndexing;
        CheckBox chkbValueIsSigned;
        Label lblUpperLimitNote;
        System.ComponentModel.Container components;

        /// <summary>
        /// Puts the cursor in the name box each time the dialog appears.
        /// </summary>
        void frmPGNSwitchCustomPGNField_Shown( object sender, EventArgs e )
        {
            cbName.Focus();
        }
    }
}
