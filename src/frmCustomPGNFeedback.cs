/*
 * A modal dialog for editing one custom PGN feedback entry: PGN, fastpacket flag, offset, bit
 * width, minimum and maximum value, sign, hex entry and manufacturer id. SetViewController has to
 * run before the user edits anything, because it stores the native view controller pointer and the
 * throw data, and it takes the numeric ranges from that controller. Each control's change event
 * goes to a small handler that calls a matching method, such as PGNValueChanged or MinimumChanged.
 * Most of these handlers detach themselves during that call, so text written back into the same
 * control does not re-enter them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Security;

namespace BeldaNo
{
    unsafe public partial class frmCustomPGNFeedback : System.Windows.Forms.Form
    {
        // C wrapper for viewcontroller
        protected CustomPGNViewController* m_VC;

        // Information about configured custom PGN trhow
        protected tCustomPGNThrow m_PGNThrow;

        // Control elements and related
        private CheckBox cbHex;
        private Label lblSign;
        private CheckBox cbValueNegative;
        private TextBox tbBitWidth;
        private TextBox tbMinimumValue;
        private TextBox tbMaximumValue;
        private NumericUpDown nbPGN;
        private Label lblPGN;
        private NumericUpDown nbOffset;
        private Label lblOffset;
        private Label lblWidth;
        private Label lblMaximum;
        private NumericUpDown nbMultiplier;
        private Label lblLevelMultiplier;
        private Label lblMinimum;
        private Button btnCancel;
        private Button btnOk;
        private TextBox tbManufacturer;
        private Label lblManId;
        private Label lblFastpacket;
        private CheckBox cbFastpacket;
        /// <summary>
        /// The null check in DisposeComponents is needed because InitializeComponent never assigns
        /// this container.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region "Constructor & Destructor"
        /// <summary>
        /// The multiplier field and its label are hidden as soon as the controls are built. If
        /// building fails, the form is disposed and the exception is rethrown, so no half-built
        /// form is left open.
        /// </summary>
        public frmCustomPGNFeedback()
        {
            try
            {
                InitializeComponent();
                this.nbMultiplier.Visible = false;
                this.lblLevelMultiplier.Visible = false;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #endregion
        #region "Public Interface"

        /// <summary>
        /// The controller's limits replace the designer maxima of 10000000, 2000 and 1000.
        /// NumericUpDown clamps Value when Minimum or Maximum moves past it, and that raises
        /// ValueChanged.
        /// </summary>
        public void SetViewController(tCustomPGNThrow pgnThrow, CustomPGNViewController* vc)
        {
            // This is assigned before any range is set, because a clamp below can fire a
            // ValueChanged handler, and that handler then runs with this pointer in place.
            this.m_VC = vc;
            this.m_PGNThrow = pgnThrow;

            // Adjust NumericUpDown ranges
            this.nbPGN.Minimum = m_VC->min_pgn;
            this.nbPGN.Maximum = m_VC->max_pgn;
            this.nbOffset.Minimum = m_VC->min_offset;
            this.nbOffset.Maximum = m_VC->max_offset;
            this.nbMultiplier.Minimum = m_VC->min_multiplier;
            this.nbMultiplier.Maximum = m_VC->max_multiplier;
        }

        private void DisposeComponents()
        {
            if ((components != null)) {
                components.Dispose();
            }
        }
        #endregion

        #region "Protected"

        /// <summary>
        /// The bit width text and the controller are passed to Module1.ReadBitWidth, and the ok
        /// pointer is forwarded for that call to use.
        /// </summary>
        protected int BitWidth(bool* ok)
        {
            return Module1.ReadBitWidth(ok, tbBitWidth, this.m_VC);
        }
        /// <summary>
        /// Attaches or detaches the nine field handlers as a group, so several controls can be
        /// loaded without each change calling back. The fastpacket checkbox and both buttons are
        /// not affected.
        /// </summary>
        protected void EnableUI(bool enable)
        {
            if (enable)
            {
                this.nbPGN.ValueChanged += nbPGN_ValueChanged;
                this.nbOffset.ValueChanged += nbOffset_ValueChanged;
                this.tbBitWidth.TextChanged += tbBitWidth_TextChanged;
                this.tbMinimumValue.TextChanged += tbMinimumValue_TextChanged;
                this.tbMaximumValue.TextChanged += tbMaximumValue_TextChanged;
                this.cbHex.CheckedChanged += cbHex_CheckedChanged;
                this.cbValueNegative.CheckedChanged += cbValueNegative_CheckedChanged;
                this.nbMultiplier.ValueChanged += nbMultiplier_ValueChanged;
                this.tbManufacturer.TextChanged += tbManufacturer_TextChanged;
            }
            else
            {
                this.nbPGN.ValueChanged -= nbPGN_ValueChanged;
                this.nbOffset.ValueChanged -= nbOffset_ValueChanged;
                this.tbBitWidth.TextChanged -= tbBitWidth_TextChanged;
                this.tbMinimumValue.TextChanged -= tbMinimumValue_TextChanged;
                this.tbMaximumValue.TextChanged -= tbMaximumValue_TextChanged;
                this.cbHex.CheckedChanged -= cbHex_CheckedChanged;
                this.cbValueNegative.CheckedChanged -= cbValueNegative_CheckedChanged;
                this.nbMultiplier.ValueChanged -= nbMultiplier_ValueChanged;
                this.tbManufacturer.TextChanged -= tbManufacturer_TextChanged;
            }
        }

        #endregion
        #region "Windows Form Designer generated code "

        /// <summary>
        /// Bit width starts at "1", and minimum, maximum and manufacturer start at "0". The numeric
        /// maxima set here last only until SetViewController replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomPGNFeedback));
            this.nbPGN = new System.Windows.Forms.NumericUpDown();
            this.nbOffset = new System.Windows.Forms.NumericUpDown();
            this.nbMultiplier = new System.Windows.Forms.NumericUpDown();
            this.lblPGN = new System.Windows.Forms.Label();
            this.lblOffset = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblMaximum = new System.Windows.Forms.Label();
            this.lblLevelMultiplier = new System.Windows.Forms.Label();
            this.lblMinimum = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.cbHex = new System.Windows.Forms.CheckBox();
            this.lblSign = new System.Windows.Forms.Label();
            this.cbValueNegative = new System.Windows.Forms.CheckBox();
            this.tbBitWidth = new System.Windows.Forms.TextBox();
            this.tbMinimumValue = new System.Windows.Forms.TextBox();
            this.tbMaximumValue = new System.Windows.Forms.TextBox();
            this.tbManufacturer = new System.Windows.Forms.TextBox();
            this.lblManId = new System.Windows.Forms.Label();
            this.lblFastpacket = new System.Windows.Forms.Label();
            this.cbFastpacket = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nbPGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplier)).BeginInit();
            this.SuspendLayout();
            // 
            // nbPGN
            // 
            this.nbPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbPGN.Location = new System.Drawing.Point(206, 17);
            this.nbPGN.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nbPGN.Name = "nbPGN";
            this.nbPGN.Size = new System.Drawing.Size(124, 25);
            this.nbPGN.TabIndex = 253;
            this.nbPGN.ValueChanged += new System.EventHandler(this.nbPGN_ValueChanged);
            // 
            // nbOffset
            // 
            this.nbOffset.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbOffset.Location = new System.Drawing.Point(206, 75);
            this.nbOffset.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nbOffset.Name = "nbOffset";
            this.nbOffset.Size = new System.Drawing.Size(124, 25);
            this.nbOffset.TabIndex = 255;
            this.nbOffset.ValueChanged += new System.EventHandler(this.nbOffset_ValueChanged);
            // 
            // nbMultiplier
            // 
            this.nbMultiplier.DecimalPlaces = 3;
            this.nbMultiplier.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbMultiplier.Location = new System.Drawing.Point(208, 310);
            this.nbMultiplier.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nbMultiplier.Name = "nbMultiplier";
            this.nbMultiplier.Size = new System.Drawing.Size(124, 25);
            this.nbMultiplier.TabIndex = 261;
            this.nbMultiplier.ValueChanged += new System.EventHandler(this.nbMultiplier_ValueChanged);
            // 
            // lblPGN
            // 
            this.lblPGN.AutoSize = true;
            this.lblPGN.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPGN.Location = new System.Drawing.Point(12, 19);
            this.lblPGN.Name = "lblPGN";
            this.lblPGN.Size = new System.Drawing.Size(40, 18);
            this.lblPGN.TabIndex = 252;
            this.lblPGN.Text = "PGN:";
            // 
            // lblOffset
            // 
            this.lblOffset.AutoSize = true;
            this.lblOffset.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffset.Location = new System.Drawing.Point(12, 77);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(50, 18);
            this.lblOffset.TabIndex = 254;
            this.lblOffset.Text = "Offset:";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.Location = new System.Drawing.Point(12, 109);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(116, 18);
            this.lblWidth.TabIndex = 256;
            this.lblWidth.Text = "Bit Width (1 - 64):";
            // 
            // lblMaximum
            // 
            this.lblMaximum.AutoSize = true;
            this.lblMaximum.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximum.Location = new System.Drawing.Point(12, 173);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(71, 18);
            this.lblMaximum.TabIndex = 258;
            this.lblMaximum.Text = "Maximum";
            // 
            // lblLevelMultiplier
            // 
            this.lblLevelMultiplier.AutoSize = true;
            this.lblLevelMultiplier.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelMultiplier.Location = new System.Drawing.Point(14, 312);
            this.lblLevelMultiplier.Name = "lblLevelMultiplier";
            this.lblLevelMultiplier.Size = new System.Drawing.Size(71, 18);
            this.lblLevelMultiplier.TabIndex = 260;
            this.lblLevelMultiplier.Text = "Multiplier";
            // 
            // lblMinimum
            // 
            this.lblMinimum.AutoSize = true;
            this.lblMinimum.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimum.Location = new System.Drawing.Point(12, 141);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(69, 18);
            this.lblMinimum.TabIndex = 262;
            this.lblMinimum.Text = "Minimum";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(242, 360);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 267;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(146, 360);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 27);
            this.btnOk.TabIndex = 266;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbHex
            // 
            this.cbHex.AutoSize = true;
            this.cbHex.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHex.Location = new System.Drawing.Point(15, 282);
            this.cbHex.Name = "cbHex";
            this.cbHex.Size = new System.Drawing.Size(201, 22);
            this.cbHex.TabIndex = 268;
            this.cbHex.Text = "Enter values as hexadecimal";
            this.cbHex.UseVisualStyleBackColor = true;
            this.cbHex.CheckedChanged += new System.EventHandler(this.cbHex_CheckedChanged);
            // 
            // lblSign
            // 
            this.lblSign.AutoSize = true;
            this.lblSign.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSign.Location = new System.Drawing.Point(12, 203);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(147, 18);
            this.lblSign.TabIndex = 270;
            this.lblSign.Text = "Value can be negative:";
            // 
            // cbValueNegative
            // 
            this.cbValueNegative.AutoSize = true;
            this.cbValueNegative.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbValueNegative.Location = new System.Drawing.Point(315, 207);
            this.cbValueNegative.Name = "cbValueNegative";
            this.cbValueNegative.Size = new System.Drawing.Size(15, 14);
            this.cbValueNegative.TabIndex = 269;
            this.cbValueNegative.UseVisualStyleBackColor = true;
            this.cbValueNegative.CheckedChanged += new System.EventHandler(this.cbValueNegative_CheckedChanged);
            // 
            // tbBitWidth
            // 
            this.tbBitWidth.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBitWidth.Location = new System.Drawing.Point(206, 106);
            this.tbBitWidth.Name = "tbBitWidth";
            this.tbBitWidth.Size = new System.Drawing.Size(124, 26);
            this.tbBitWidth.TabIndex = 271;
            this.tbBitWidth.Text = "1";
            this.tbBitWidth.TextChanged += new System.EventHandler(this.tbBitWidth_TextChanged);
            // 
            // tbMinimumValue
            // 
            this.tbMinimumValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMinimumValue.Location = new System.Drawing.Point(206, 138);
            this.tbMinimumValue.Name = "tbMinimumValue";
            this.tbMinimumValue.Size = new System.Drawing.Size(124, 26);
            this.tbMinimumValue.TabIndex = 272;
            this.tbMinimumValue.Text = "0";
            this.tbMinimumValue.TextChanged += new System.EventHandler(this.tbMinimumValue_TextChanged);
            // 
            // tbMaximumValue
            // 
            this.tbMaximumValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMaximumValue.Location = new System.Drawing.Point(206, 170);
            this.tbMaximumValue.Name = "tbMaximumValue";
            this.tbMaximumValue.Size = new System.Drawing.Size(124, 26);
            this.tbMaximumValue.TabIndex = 273;
            this.tbMaximumValue.Text = "0";
            this.tbMaximumValue.TextChanged += new System.EventHandler(this.tbMaximumValue_TextChanged);
            // 
            // tbManufacturer
            // 
            this.tbManufacturer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbManufacturer.Location = new System.Drawing.Point(206, 231);
            this.tbManufacturer.Name = "tbManufacturer";
            this.tbManufacturer.Size = new System.Drawing.Size(124, 26);
            this.tbManufacturer.TabIndex = 275;
            this.tbManufacturer.Text = "0";
            this.tbManufacturer.TextChanged += new System.EventHandler(this.tbManufacturer_TextChanged);
            // 
            // lblManId
            // 
            this.lblManId.AutoSize = true;
            this.lblManId.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManId.Location = new System.Drawing.Point(12, 238);
            this.lblManId.Name = "lblManId";
            this.lblManId.Size = new System.Drawing.Size(108, 18);
            this.lblManId.TabIndex = 274;
            this.lblManId.Text = "Manufacturer Id";
            // 
            // lblFastpacket
            // 
            this.lblFastpacket.AutoSize = true;
            this.lblFastpacket.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFastpacket.Location = new System.Drawing.Point(12, 49);
            this.lblFastpacket.Name = "lblFastpacket";
            this.lblFastpacket.Size = new System.Drawing.Size(78, 18);
            this.lblFastpacket.TabIndex = 277;
            this.lblFastpacket.Text = "Fastpacket:";
            // 
            // cbFastpacket
            // 
            this.cbFastpacket.AutoSize = true;
            this.cbFastpacket.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFastpacket.Location = new System.Drawing.Point(315, 52);
            this.cbFastpacket.Name = "cbFastpacket";
            this.cbFastpacket.Size = new System.Drawing.Size(15, 14);
            this.cbFastpacket.TabIndex = 276;
            this.cbFastpacket.UseVisualStyleBackColor = true;
            this.cbFastpacket.CheckedChanged += new System.EventHandler(this.cbFastpacket_CheckedChanged);
            // 
            // frmCustomPGNFeedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 399);
            this.Controls.Add(this.lblFastpacket);
            this.Controls.Add(this.cbFastpacket);
            this.Controls.Add(this.tbManufacturer);
            this.Controls.Add(this.lblManId);
            this.Controls.Add(this.tbMaximumValue);
            this.Controls.Add(this.tbMinimumValue);
            this.Controls.Add(this.tbBitWidth);
            this.Controls.Add(this.lblSign);
            this.Controls.Add(this.cbValueNegative);
            this.Controls.Add(this.cbHex);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMinimum);
            this.Controls.Add(this.nbMultiplier);
            this.Controls.Add(this.lblLevelMultiplier);
            this.Controls.Add(this.lblMaximum);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.nbOffset);
            this.Controls.Add(this.lblOffset);
            this.Controls.Add(this.nbPGN);
            this.Controls.Add(this.lblPGN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmCustomPGNFeedback";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom PGN Feedback";
            ((System.ComponentModel.ISupportInitialize)(this.nbPGN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region "Events handling"
        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to the
        /// caller.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void nbPGN_ValueChanged(Object sender, EventArgs e)
        {
            this.PGNValueChanged();
        }

        private void nbOffset_ValueChanged(Object sender, EventArgs e)
        {
            this.OffsetValueChanged();
        }

        /// <summary>
        /// While BitWidthTextChanged runs, this handler is detached, so a correction it writes into
        /// the box does not call it again.
        /// </summary>
        private void tbBitWidth_TextChanged(Object sender, EventArgs e)
        {
            this.tbBitWidth.TextChanged -= tbBitWidth_TextChanged;
            this.BitWidthTextChanged();
            this.tbBitWidth.TextChanged += tbBitWidth_TextChanged;
        }

        /// <summary>
        /// The same self-detach applies here, so rewriting the minimum text inside MinimumChanged
        /// does not recurse.
        /// </summary>
        private void tbMinimumValue_TextChanged(Object sender, EventArgs e)
        {
            this.tbMinimumValue.TextChanged -= tbMinimumValue_TextChanged;
            this.MinimumChanged();
            this.tbMinimumValue.TextChanged += tbMinimumValue_TextChanged;
        }

        private void tbMaximumValue_TextChanged(Object sender, EventArgs e)
        {
            this.tbMaximumValue.TextChanged -= tbMaximumValue_TextChanged;
            this.MaximumChanged();
            this.tbMaximumValue.TextChanged += tbMaximumValue_TextChanged;
        }

        /// <summary>
        /// Both value boxes lose their handlers while HexCheckedChanged runs. Text written to
        /// either box then does not trigger MinimumChanged or MaximumChanged partway through the
        /// switch.
        /// </summary>
        private void cbHex_CheckedChanged(Object sender, EventArgs e)
        {
            this.tbMinimumValue.TextChanged -= tbMinimumValue_TextChanged;
            this.tbMaximumValue.TextChanged -= tbMaximumValue_TextChanged;
            this.HexCheckedChanged();
            this.tbMinimumValue.TextChanged += tbMinimumValue_TextChanged;
            this.tbMaximumValue.TextChanged += tbMaximumValue_TextChanged;
        }

        /// <summary>
        /// As with hex entry, both value handlers are paused, so NegativeChanged can rewrite
        /// minimum and maximum without either one triggering the other.
        /// </summary>
        private void cbValueNegative_CheckedChanged(Object sender, EventArgs e)
        {
            this.tbMinimumValue.TextChanged -= tbMinimumValue_TextChanged;
            this.tbMaximumValue.TextChanged -= tbMaximumValue_TextChanged;
            this.NegativeChanged();
            this.tbMinimumValue.TextChanged += tbMinimumValue_TextChanged;
            this.tbMaximumValue.TextChanged += tbMaximumValue_TextChanged;
        }

        /// <summary>
        /// The multiplier handler is detached during MultiplierChanged, so a Value set there does
        /// not raise it again.
        /// </summary>
        private void nbMultiplier_ValueChanged(Object sender, EventArgs e)
        {
            this.nbMultiplier.ValueChanged -= nbMultiplier_ValueChanged;
            this.MultiplierChanged();
            this.nbMultiplier.ValueChanged += nbMultiplier_ValueChanged;
        }

        private void tbManufacturer_TextChanged(Object sender, EventArgs e)
        {
            this.tbManufacturer.TextChanged -= tbManufacturer_TextChanged;
            this.ManufacturerChanged();
            this.tbManufacturer.TextChanged += tbManufacturer_TextChanged;
        }

        /// <summary>
        /// This handler is not guarded and is outside the EnableUI set, so it stays attached at all
        /// times.
        /// </summary>
        private void cbFastpacket_CheckedChanged(Object sender, EventArgs e)
        {
            this.FastPacketCheckedChanged();
        }

#pragma warning disable 108
        /// <summary>
        /// The components container is disposed only on explicit disposal. The finally block makes
        /// sure base disposal still runs if that step throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
#pragma warning restore 108
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        #endregion
    }
}
