/*
 * Shows a modal dialog for editing the on and off thresholds of a high switch and a low switch on
 * one signal, plus a delay for each switch. A caller sets it up with SetSignalDetails, then the
 * SetSwitch* and Set*Delay setters, shows the dialog, and reads the Get* methods back after OK.
 * The four threshold fields are the stored values, kept in the level units that Module1 converts
 * to and from, and the text boxes show them formatted for g_DisplayUnits. Typing updates a field
 * on each change and again when focus leaves the box. While Default Hysteresis is checked,
 * UpdateAutoHysteresis derives both off values from the on values; when it is unchecked, the leave
 * handlers keep each on/off pair ordered.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BeldaNo
{
    public class frmSetDataSwitchThresholds : Form
    {
        /// <summary>
        /// Upper bound for entered values, in level units, cast from the uint given to
        /// SetSignalDetails. It stays 0 until that call, and ClipRange ignores it unless it is
        /// positive.
        /// </summary>
        protected int g_MaxRawValue;
        /// <summary>
        /// Lower bound for entered values, in level units. ClipRange applies it only when it is
        /// negative, while ClipRangeExtreme applies it always.
        /// </summary>
        protected int g_MinRawValue;

        /// <summary>
        /// The four thresholds in level units. The getters return these values, not the text box
        /// contents, so every edit path must write them back.
        /// </summary>
        protected int g_SwitchHighOn;
        protected int g_SwitchHighOff;
        protected int g_SwitchLowOn;
        protected int g_SwitchLowOff;
        /// <summary>
        /// Panel locations that SetSignalDetails uses to stack the visible panels. The constructor
        /// sets them to the designer locations of pnlLevelHigh, pnlLevelLow and pnlButtons.
        /// </summary>
        protected Point g_PositionTop;
        protected Point g_PositionMiddle;
        protected Point g_PositionBottom;

        private Panel pnlLevelHigh;
        private Panel pnlLevelLow;
        private Panel pnlButtons;
        private Label label4;
        private NumericUpDown nbHighDelay;
        private Label label3;
        private NumericUpDown nbLowDelay;
        /// <summary>
        /// Selects how levels convert to text, which hysteresis step UpdateAutoHysteresis uses, and
        /// which caption texts SetSignalDetails shows.
        /// </summary>
        protected _tDisplayUnits g_DisplayUnits;
        private CheckBox chkbAutoHysteresis;
        private Label lblSignalDetails;
        private TextBox tbSwitchHighOn;
        private Label lblLevelHighLabel;
        private TextBox tbSwitchHighOff;
        private Button btnModifySwitchThresholdsCancel;
        private Button btnModifySwitchThresholdsOk;
        private Label lblLevelHighSwitchPressOn;
        private TextBox tbSwitchLowOn;
        private Label lblLevelLowLabel;
        private TextBox tbSwitchLowOff;
        private Label lblLevelHighSwitchThresholds;
        private Label lblLevelHighSwitchReleaseOff;
        private Label lblLevelLowSwitchThresholds;
        private Label lblLevelLowSwitchReleaseOff;
        private Label lblLevelLowSwitchPressOn;
        /// <summary>
        /// Container released by ReleaseComponents when the form is disposed, if one has been
        /// assigned.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the controls first, so the field resets and checkbox state below act on existing
        /// controls. Setting Checked to true raises CheckedChanged, which disables the off boxes.
        /// UpdateAutoHysteresis changes nothing at this point, because Litres matches none of its
        /// cases.
        /// </summary>
        public frmSetDataSwitchThresholds()
        {
            // The flag is set only after every step succeeds. If anything throws, the finally
            // block disposes the half-built form, and the exception still propagates to the
            // caller.
            bool initialised = false;
            try
            {
                InitializeComponent();

                g_SwitchHighOn = 0;
                g_SwitchHighOff = 0;
                g_SwitchLowOn = 0;
                g_SwitchLowOff = 0;
                g_DisplayUnits = _tDisplayUnits.eUnits_Litres;

                chkbAutoHysteresis.Checked = true;

                // These coordinates equal the designer locations: high panel at (12,40), low panel
                // at (12,184) and buttons at (12,331). Moving panels in the designer needs
                // matching changes here.
                g_PositionTop.X = 12;
                g_PositionTop.Y = 40;

                g_PositionMiddle.X = 12;
                g_PositionMiddle.Y = 184;

                g_PositionBottom.X = 12;
                g_PositionBottom.Y = 331;

                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// With disposing true, the component container is released inside try, so base.Dispose
        /// still runs if that release throws. A finalizer call (false) skips managed resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseComponents();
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
        /// Disposes the designer component container, if one was created.
        /// </summary>
        private void ReleaseComponents()
        {
            if (components != null)
            {
                IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// The control shows seconds with one decimal place, and this returns tenths of a second,
        /// so 2.5 becomes 25. The decimal-to-ushort cast drops any remaining fraction.
        /// </summary>
        public ushort GetLowDelay()
        {
            int num = 10;
            ushort result = (ushort)(this.nbLowDelay.Value * (decimal)num);
            return result;
        }

        /// <summary>
        /// Same scaling as GetLowDelay for the high switch: a control value of 0.3 returns 3.
        /// </summary>
        public ushort GetHighDelay()
        {
            int num = 10;
            ushort result = (ushort)(this.nbHighDelay.Value * (decimal)num);
            return result;
        }

        /// <summary>
        /// Inverse of GetLowDelay: 25 tenths becomes 25 / 10f = 2.5 seconds. Assigning
        /// NumericUpDown.Value throws ArgumentOutOfRangeException if the result lies outside the
        /// control's Minimum and Maximum.
        /// </summary>
        public void SetLowDelay(ushort delay)
        {
            decimal num = default(decimal);
            num = (decimal)((float)delay / 10f);
            this.nbLowDelay.Value = num;
        }

        /// <summary>
        /// Inverse of GetHighDelay; for example, 7 becomes 0.7 in the control.
        /// </summary>
        public void SetHighDelay(ushort delay)
        {
            decimal num = default(decimal);
            num = (decimal)((float)delay / 10f);
            this.nbHighDelay.Value = num;
        }

        /// <summary>
        /// Derives both off thresholds from the on thresholds using a fixed step per unit group:
        /// 5000 for mbar and psi, 500 for deg C and deg F, and 50 for their Raw variants. High off
        /// is on minus the step, floored at 0; low off is on plus the step. For example, with mbar
        /// a high on of 12000 gives a high off of 7000, and a low on of 2000 gives a low off of
        /// 7000. Litres, Gallons and any other unit leave both off values unchanged.
        /// </summary>
        protected void UpdateAutoHysteresis()
        {
            switch (this.g_DisplayUnits)
            {
                case _tDisplayUnits.eUnits_mBar:
                case _tDisplayUnits.eUnits_psi:
                    {
                        // The strict comparison plus the else branch keep high off from going
                        // negative. An on value of 3000 gives 0, not -2000.
                        if (this.g_SwitchHighOn > 5000)
                        {
                            this.g_SwitchHighOff = this.g_SwitchHighOn - 5000;
                        }
                        else
                        {
                            this.g_SwitchHighOff = 0;
                        }

                        // The setters rewrite the off text boxes too. Their TextChanged handlers
                        // ignore this, because those boxes are not focused, which stops a
                        // recalculation loop.
                        this.SetSwitchHighOff(this.g_SwitchHighOff);
                        // Low off has no upper clamp, so it can exceed g_MaxRawValue.
                        this.g_SwitchLowOff = this.g_SwitchLowOn + 5000;
                        this.SetSwitchLowOff(this.g_SwitchLowOff);
                        break;
                    }
                case _tDisplayUnits.eUnits_DegC:
                case _tDisplayUnits.eUnits_DegF:
                    {
                        if (this.g_SwitchHighOn > 500)
                        {
                            this.g_SwitchHighOff = this.g_SwitchHighOn - 500;
                        }
                        else
                        {

                            this.g_SwitchHighOff = 0;
                        }
                        this.SetSwitchHighOff(this.g_SwitchHighOff);
                        this.g_SwitchLowOff = this.g_SwitchLowOn + 500;
                        this.SetSwitchLowOff(this.g_SwitchLowOff);
                        break;
                    }
                case _tDisplayUnits.eUnits_DegCRaw:
                case _tDisplayUnits.eUnits_DegFRaw:
                    {
                        if (this.g_SwitchHighOn > 50)
                        {
                            this.g_SwitchHighOff = this.g_SwitchHighOn - 50;
                        }
                        else
                        {
                            this.g_SwitchHighOff = 0;
                        }
                        this.SetSwitchHighOff(this.g_SwitchHighOff);
                        this.g_SwitchLowOff = this.g_SwitchLowOn + 50;
                        this.SetSwitchLowOff(this.g_SwitchLowOff);
                        break;
                    }
            }
        }

        /// <summary>
        /// Must run before the SetSwitch* setters, because they format text with g_DisplayUnits as
        /// it is at call time. Nothing here reformats text that is already in the boxes. switchType
        /// selects the layout: 1 shows only the high panel, 2 shows only the low panel moved to the
        /// top, and 3 or any other value shows both panels. The form height shrinks to 314 when one
        /// panel is shown and grows to 461 when both are shown.
        /// </summary>
        public void SetSignalDetails(string signalName, _tDisplayUnits units, byte switchType, uint maxRawValue, uint minRawValue)
        {

            this.g_DisplayUnits = units;
            this.g_MaxRawValue = (int)maxRawValue;
            this.g_MinRawValue = (int)minRawValue;
            switch (switchType)
            {

                case 1:
                    {
                        this.pnlLevelHigh.Location = this.g_PositionTop;
                        this.pnlLevelLow.Location = this.g_PositionMiddle;
                        // Buttons take the middle slot, directly under the single high panel. The
                        // hidden low panel shares that spot.
                        this.pnlButtons.Location = this.g_PositionMiddle;
                        this.pnlLevelHigh.Visible = true;
                        this.pnlLevelLow.Visible = false;
                        this.pnlButtons.Visible = true;
                        this.Height = 314;
                        break;
                    }
                case 2:
                    {
                        this.Height = 314;
                        this.pnlLevelHigh.Location = this.g_PositionTop;
                        // Both panels sit at the top, but only the low panel is visible, so it
                        // takes the high panel's place.
                        this.pnlLevelLow.Location = this.g_PositionTop;
                        this.pnlButtons.Location = this.g_PositionMiddle;
                        this.pnlLevelHigh.Visible = false;
                        this.pnlLevelLow.Visible = true;
                        this.pnlButtons.Visible = true;
                        break;
                    }
                case 3:
                    {
                        this.pnlLevelHigh.Location = this.g_PositionTop;
                        this.pnlLevelLow.Location = this.g_PositionMiddle;
                        this.pnlButtons.Location = this.g_PositionBottom;
                        this.pnlLevelHigh.Visible = true;
                        this.pnlLevelLow.Visible = true;
                        this.pnlButtons.Visible = true;
                        this.Height = 461;
                        break;
                    }
                default:
                    {
                        this.Height = 461;
                        this.pnlLevelHigh.Location = this.g_PositionTop;
                        this.pnlLevelLow.Location = this.g_PositionMiddle;
                        this.pnlButtons.Location = this.g_PositionBottom;
                        this.pnlLevelHigh.Visible = true;
                        this.pnlLevelLow.Visible = true;
                        this.pnlButtons.Visible = true;
                        break;

                    }
            }

            // Only the empty string gets the placeholder. A null name goes to the else branch.
            if (signalName == "")
            {
                this.lblSignalDetails.Text = "Unnamed Signal";
            }
            else
            {
                this.lblSignalDetails.Text = signalName;
            }

            // Only the caption texts depend on the units. Any unit not listed keeps the designer
            // captions.
            switch (units)
            {
                case _tDisplayUnits.eUnits_Litres:
                    {
                        this.lblLevelHighSwitchThresholds.Text = "High Fluid Level Switch Thresholds:";
                        this.lblLevelLowSwitchThresholds.Text = "Low Fluid Level Switch Thresholds:";
                        this.lblLevelHighLabel.Text = "Level (l):";
                        this.lblLevelLowLabel.Text = "Level (l):";
                        break;
                    }
                case _tDisplayUnits.eUnits_Gallons:
                    {
                        this.lblLevelHighSwitchThresholds.Text = "High Fluid Level Switch Thresholds:";
                        this.lblLevelLowSwitchThresholds.Text = "Low Fluid Level Switch Thresholds:";
                        this.lblLevelHighLabel.Text = "Level (gal):";
                        this.lblLevelLowLabel.Text = "Level (gal):";
                        break;
                    }
                case _tDisplayUnits.eUnits_mBar:
                    {
                        this.lblLevelHighSwitchThresholds.Text = "High Pressure Switch Thresholds:";
                        this.lblLevelLowSwitchThresholds.Text = "Low Pressure Switch Thresholds:";
                        this.lblLevelHighLabel.Text = "Pressure (mbar):";
                        this.lblLevelLowLabel.Text = "Pressure (mbar):";
                        break;
                    }
                case _tDisplayUnits.eUnits_psi:
                    {
                        this.lblLevelHighSwitchThresholds.Text = "High Pressure Switch Thresholds:";
                        this.lblLevelLowSwitchThresholds.Text = "Low Pressure Switch Thresholds:";
                        this.lblLevelHighLabel.Text = "Pressure (psi):";
                        this.lblLevelLowLabel.Text = "Pressure (psi):";
                        break;
                    }
                case _tDisplayUnits.eUnits_DegC:
                case _tDisplayUnits.eUnits_DegCRaw:
                    {
                        this.lblLevelHighSwitchThresholds.Text = "High Temperature Switch Thresholds:";
                        this.lblLevelLowSwitchThresholds.Text = "Low Temperature Switch Thresholds:";
                        this.lblLevelHighLabel.Text = "Temperature (deg C):";
                        this.lblLevelLowLabel.Text = "Temperature (deg C):";
                        break;
                    }
                case _tDisplayUnits.eUnits_DegF:
                case _tDisplayUnits.eUnits_DegFRaw:
                    {
                        this.lblLevelHighSwitchThresholds.Text = "High Temperature Switch Thresholds:";
                        this.lblLevelLowSwitchThresholds.Text = "Low Temperature Switch Thresholds:";
                        this.lblLevelHighLabel.Text = "Temperature (deg F):";
                        this.lblLevelLowLabel.Text = "Temperature (deg F):";
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the stored value, which reflects the last setter call or edit handler rather
        /// than re-reading the text box.
        /// </summary>
        public int GetSwitchHighOn()
        {
            int result = this.g_SwitchHighOn;
            return result;
        }

        public int GetSwitchHighOff()
        {
            int result = this.g_SwitchHighOff;
            return result;
        }

        public int GetSwitchLowOn()
        {
            int result = this.g_SwitchLowOn;
            return result;
        }

        public int GetSwitchLowOff()
        {
            int result = this.g_SwitchLowOff;
            return result;
        }

        /// <summary>
        /// Stores the level and shows it in the box for the current units. If the box has focus,
        /// its TextChanged handler re-parses the new text; otherwise the handler returns
        /// immediately.
        /// </summary>
        public void SetSwitchHighOn(int level)
        {

            this.g_SwitchHighOn = level;
            this.tbSwitchHighOn.Text = Module1.ConversionLevelsToString(level, this.g_DisplayUnits);
        }

        public void SetSwitchHighOff(int level)
        {
            this.g_SwitchHighOff = level;
            this.tbSwitchHighOff.Text = Module1.ConversionLevelsToString(level, this.g_DisplayUnits);
        }

        public void SetSwitchLowOn(int level)
        {
            this.g_SwitchLowOn = level;
            this.tbSwitchLowOn.Text = Module1.ConversionLevelsToString(level, this.g_DisplayUnits);
        }

        public void SetSwitchLowOff(int level)
        {
            this.g_SwitchLowOff = level;
            this.tbSwitchLowOff.Text = Module1.ConversionLevelsToString(level, this.g_DisplayUnits);
        }

        /// <summary>
        /// Used while typing. An empty string or a lone minus sign passes through unchanged, so the
        /// user can start a negative number. The max bound applies only when positive and the min
        /// bound only when negative, so with the default bounds of 0 nothing is clipped. For
        /// example, with a max of 1000, text that converts to 1200 is replaced by the text for
        /// 1000.
        /// </summary>
        private string ClipRange(string tempString)
        {
            string result;
            if (tempString.Length == 0 || tempString == "-")
            {
                result = tempString;
            }
            else
            {
                int num = Module1.ConversionStringToLevels(tempString, this.g_DisplayUnits);
                if (this.g_MaxRawValue > 0 && num > this.g_MaxRawValue)
                {
                    result = Module1.ConversionLevelsToString(this.g_MaxRawValue, this.g_DisplayUnits);
                }
                else
                {
                    if (this.g_MinRawValue < 0 && num < this.g_MinRawValue)
                    {
                        result = Module1.ConversionLevelsToString(this.g_MinRawValue, this.g_DisplayUnits);
                    }
                    else
                    {
                        result = tempString;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Used when focus leaves a box. Unlike ClipRange, it always applies both bounds. With the
        /// default bounds of 0 and 0, any entry that converts to a nonzero level becomes the text
        /// for 0.
        /// </summary>
        private string ClipRangeExtreme(string tempString)
        {
            string result;
            if (tempString.Length == 0 || tempString == "-")
            {
                result = tempString;
            }
            else
            {
                int num = Module1.ConversionStringToLevels(tempString, this.g_DisplayUnits);
                if (num > this.g_MaxRawValue)
                {
                    result = Module1.ConversionLevelsToString(this.g_MaxRawValue, this.g_DisplayUnits);
                }
                else
                {
                    if (num < this.g_MinRawValue)
                    {
                        result = Module1.ConversionLevelsToString(this.g_MinRawValue, this.g_DisplayUnits);
                    }
                    else
                    {
                        result = tempString;
                    }
                }
            }

            return result;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetDataSwitchThresholds));
            this.tbSwitchHighOn = new System.Windows.Forms.TextBox();
            this.lblLevelHighLabel = new System.Windows.Forms.Label();
            this.tbSwitchHighOff = new System.Windows.Forms.TextBox();
            this.btnModifySwitchThresholdsCancel = new System.Windows.Forms.Button();
            this.btnModifySwitchThresholdsOk = new System.Windows.Forms.Button();
            this.lblLevelHighSwitchPressOn = new System.Windows.Forms.Label();
            this.tbSwitchLowOn = new System.Windows.Forms.TextBox();
            this.lblLevelLowLabel = new System.Windows.Forms.Label();
            this.tbSwitchLowOff = new System.Windows.Forms.TextBox();
            this.lblLevelHighSwitchThresholds = new System.Windows.Forms.Label();
            this.lblLevelHighSwitchReleaseOff = new System.Windows.Forms.Label();
            this.lblLevelLowSwitchThresholds = new System.Windows.Forms.Label();
            this.lblLevelLowSwitchReleaseOff = new System.Windows.Forms.Label();
            this.lblLevelLowSwitchPressOn = new System.Windows.Forms.Label();
            this.lblSignalDetails = new System.Windows.Forms.Label();
            this.chkbAutoHysteresis = new System.Windows.Forms.CheckBox();
            this.pnlLevelHigh = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.nbHighDelay = new System.Windows.Forms.NumericUpDown();
            this.pnlLevelLow = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.nbLowDelay = new System.Windows.Forms.NumericUpDown();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlLevelHigh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbHighDelay)).BeginInit();
            this.pnlLevelLow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbLowDelay)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSwitchHighOn
            // 
            this.tbSwitchHighOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSwitchHighOn.Location = new System.Drawing.Point(142, 43);
            this.tbSwitchHighOn.Name = "tbSwitchHighOn";
            this.tbSwitchHighOn.Size = new System.Drawing.Size(180, 25);
            this.tbSwitchHighOn.TabIndex = 54;
            this.tbSwitchHighOn.TextChanged += new System.EventHandler(this.tbSwitchHighOn_TextChanged);
            this.tbSwitchHighOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSwitchHighOn_KeyPress);
            this.tbSwitchHighOn.Leave += new System.EventHandler(this.tbSwitchHighOn_Leave);
            // 
            // lblLevelHighLabel
            // 
            this.lblLevelHighLabel.AutoSize = true;
            this.lblLevelHighLabel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelHighLabel.Location = new System.Drawing.Point(138, 23);
            this.lblLevelHighLabel.Name = "lblLevelHighLabel";
            this.lblLevelHighLabel.Size = new System.Drawing.Size(66, 18);
            this.lblLevelHighLabel.TabIndex = 55;
            this.lblLevelHighLabel.Text = "Pressure:";
            // 
            // tbSwitchHighOff
            // 
            this.tbSwitchHighOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSwitchHighOff.Location = new System.Drawing.Point(142, 74);
            this.tbSwitchHighOff.Name = "tbSwitchHighOff";
            this.tbSwitchHighOff.Size = new System.Drawing.Size(180, 25);
            this.tbSwitchHighOff.TabIndex = 58;
            this.tbSwitchHighOff.TextChanged += new System.EventHandler(this.tbSwitchHighOff_TextChanged);
            this.tbSwitchHighOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSwitchHighOff_KeyPress);
            this.tbSwitchHighOff.Leave += new System.EventHandler(this.tbSwitchHighOff_Leave);
            // 
            // btnModifySwitchThresholdsCancel
            // 
            this.btnModifySwitchThresholdsCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifySwitchThresholdsCancel.Location = new System.Drawing.Point(237, 44);
            this.btnModifySwitchThresholdsCancel.Name = "btnModifySwitchThresholdsCancel";
            this.btnModifySwitchThresholdsCancel.Size = new System.Drawing.Size(80, 26);
            this.btnModifySwitchThresholdsCancel.TabIndex = 63;
            this.btnModifySwitchThresholdsCancel.Text = "Cancel";
            this.btnModifySwitchThresholdsCancel.UseVisualStyleBackColor = true;
            this.btnModifySwitchThresholdsCancel.Click += new System.EventHandler(this.btnModifySwitchThresholdsCancel_Click);
            // 
            // btnModifySwitchThresholdsOk
            // 
            this.btnModifySwitchThresholdsOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifySwitchThresholdsOk.Location = new System.Drawing.Point(137, 44);
            this.btnModifySwitchThresholdsOk.Name = "btnModifySwitchThresholdsOk";
            this.btnModifySwitchThresholdsOk.Size = new System.Drawing.Size(80, 26);
            this.btnModifySwitchThresholdsOk.TabIndex = 62;
            this.btnModifySwitchThresholdsOk.Text = "OK";
            this.btnModifySwitchThresholdsOk.UseVisualStyleBackColor = true;
            this.btnModifySwitchThresholdsOk.Click += new System.EventHandler(this.btnModifySwitchThresholdsOk_Click);
            // 
            // lblLevelHighSwitchPressOn
            // 
            this.lblLevelHighSwitchPressOn.AutoSize = true;
            this.lblLevelHighSwitchPressOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelHighSwitchPressOn.Location = new System.Drawing.Point(23, 46);
            this.lblLevelHighSwitchPressOn.Name = "lblLevelHighSwitchPressOn";
            this.lblLevelHighSwitchPressOn.Size = new System.Drawing.Size(113, 18);
            this.lblLevelHighSwitchPressOn.TabIndex = 64;
            this.lblLevelHighSwitchPressOn.Text = "Switch Press/On:";
            // 
            // tbSwitchLowOn
            // 
            this.tbSwitchLowOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSwitchLowOn.Location = new System.Drawing.Point(141, 42);
            this.tbSwitchLowOn.Name = "tbSwitchLowOn";
            this.tbSwitchLowOn.Size = new System.Drawing.Size(180, 25);
            this.tbSwitchLowOn.TabIndex = 66;
            this.tbSwitchLowOn.TextChanged += new System.EventHandler(this.tbSwitchLowOn_TextChanged);
            this.tbSwitchLowOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSwitchLowOn_KeyPress);
            this.tbSwitchLowOn.Leave += new System.EventHandler(this.tbSwitchLowOn_Leave);
            // 
            // lblLevelLowLabel
            // 
            this.lblLevelLowLabel.AutoSize = true;
            this.lblLevelLowLabel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelLowLabel.Location = new System.Drawing.Point(137, 22);
            this.lblLevelLowLabel.Name = "lblLevelLowLabel";
            this.lblLevelLowLabel.Size = new System.Drawing.Size(66, 18);
            this.lblLevelLowLabel.TabIndex = 67;
            this.lblLevelLowLabel.Text = "Pressure:";
            // 
            // tbSwitchLowOff
            // 
            this.tbSwitchLowOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSwitchLowOff.Location = new System.Drawing.Point(141, 73);
            this.tbSwitchLowOff.Name = "tbSwitchLowOff";
            this.tbSwitchLowOff.Size = new System.Drawing.Size(180, 25);
            this.tbSwitchLowOff.TabIndex = 71;
            this.tbSwitchLowOff.TextChanged += new System.EventHandler(this.tbSwitchLowOff_TextChanged);
            this.tbSwitchLowOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSwitchLowOff_KeyPress);
            this.tbSwitchLowOff.Leave += new System.EventHandler(this.tbSwitchLowOff_Leave);
            // 
            // lblLevelHighSwitchThresholds
            // 
            this.lblLevelHighSwitchThresholds.AutoSize = true;
            this.lblLevelHighSwitchThresholds.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelHighSwitchThresholds.Location = new System.Drawing.Point(3, 1);
            this.lblLevelHighSwitchThresholds.Name = "lblLevelHighSwitchThresholds";
            this.lblLevelHighSwitchThresholds.Size = new System.Drawing.Size(191, 18);
            this.lblLevelHighSwitchThresholds.TabIndex = 76;
            this.lblLevelHighSwitchThresholds.Text = "Level High Switch Thresholds:";
            // 
            // lblLevelHighSwitchReleaseOff
            // 
            this.lblLevelHighSwitchReleaseOff.AutoSize = true;
            this.lblLevelHighSwitchReleaseOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelHighSwitchReleaseOff.Location = new System.Drawing.Point(6, 77);
            this.lblLevelHighSwitchReleaseOff.Name = "lblLevelHighSwitchReleaseOff";
            this.lblLevelHighSwitchReleaseOff.Size = new System.Drawing.Size(130, 18);
            this.lblLevelHighSwitchReleaseOff.TabIndex = 77;
            this.lblLevelHighSwitchReleaseOff.Text = "Switch Release/Off:";
            // 
            // lblLevelLowSwitchThresholds
            // 
            this.lblLevelLowSwitchThresholds.AutoSize = true;
            this.lblLevelLowSwitchThresholds.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelLowSwitchThresholds.Location = new System.Drawing.Point(2, 1);
            this.lblLevelLowSwitchThresholds.Name = "lblLevelLowSwitchThresholds";
            this.lblLevelLowSwitchThresholds.Size = new System.Drawing.Size(188, 18);
            this.lblLevelLowSwitchThresholds.TabIndex = 80;
            this.lblLevelLowSwitchThresholds.Text = "Level Low Switch Thresholds:";
            // 
            // lblLevelLowSwitchReleaseOff
            // 
            this.lblLevelLowSwitchReleaseOff.AutoSize = true;
            this.lblLevelLowSwitchReleaseOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelLowSwitchReleaseOff.Location = new System.Drawing.Point(5, 78);
            this.lblLevelLowSwitchReleaseOff.Name = "lblLevelLowSwitchReleaseOff";
            this.lblLevelLowSwitchReleaseOff.Size = new System.Drawing.Size(130, 18);
            this.lblLevelLowSwitchReleaseOff.TabIndex = 82;
            this.lblLevelLowSwitchReleaseOff.Text = "Switch Release/Off:";
            // 
            // lblLevelLowSwitchPressOn
            // 
            this.lblLevelLowSwitchPressOn.AutoSize = true;
            this.lblLevelLowSwitchPressOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevelLowSwitchPressOn.Location = new System.Drawing.Point(22, 45);
            this.lblLevelLowSwitchPressOn.Name = "lblLevelLowSwitchPressOn";
            this.lblLevelLowSwitchPressOn.Size = new System.Drawing.Size(113, 18);
            this.lblLevelLowSwitchPressOn.TabIndex = 81;
            this.lblLevelLowSwitchPressOn.Text = "Switch Press/On:";
            // 
            // lblSignalDetails
            // 
            this.lblSignalDetails.AutoSize = true;
            this.lblSignalDetails.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignalDetails.Location = new System.Drawing.Point(15, 9);
            this.lblSignalDetails.Name = "lblSignalDetails";
            this.lblSignalDetails.Size = new System.Drawing.Size(91, 18);
            this.lblSignalDetails.TabIndex = 83;
            this.lblSignalDetails.Text = "Signal Details";
            this.lblSignalDetails.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkbAutoHysteresis
            // 
            this.chkbAutoHysteresis.AutoSize = true;
            this.chkbAutoHysteresis.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbAutoHysteresis.Location = new System.Drawing.Point(1, 3);
            this.chkbAutoHysteresis.Name = "chkbAutoHysteresis";
            this.chkbAutoHysteresis.Size = new System.Drawing.Size(140, 22);
            this.chkbAutoHysteresis.TabIndex = 84;
            this.chkbAutoHysteresis.Text = "Default Hysteresis";
            this.chkbAutoHysteresis.UseVisualStyleBackColor = true;
            this.chkbAutoHysteresis.CheckedChanged += new System.EventHandler(this.chkbAutoHysteresis_CheckedChanged);
            // 
            // pnlLevelHigh
            // 
            this.pnlLevelHigh.Controls.Add(this.label4);
            this.pnlLevelHigh.Controls.Add(this.nbHighDelay);
            this.pnlLevelHigh.Controls.Add(this.lblLevelHighSwitchThresholds);
            this.pnlLevelHigh.Controls.Add(this.lblLevelHighLabel);
            this.pnlLevelHigh.Controls.Add(this.tbSwitchHighOn);
            this.pnlLevelHigh.Controls.Add(this.tbSwitchHighOff);
            this.pnlLevelHigh.Controls.Add(this.lblLevelHighSwitchPressOn);
            this.pnlLevelHigh.Controls.Add(this.lblLevelHighSwitchReleaseOff);
            this.pnlLevelHigh.Location = new System.Drawing.Point(12, 40);
            this.pnlLevelHigh.Name = "pnlLevelHigh";
            this.pnlLevelHigh.Size = new System.Drawing.Size(334, 138);
            this.pnlLevelHigh.TabIndex = 85;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(68, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 18);
            this.label4.TabIndex = 119;
            this.label4.Text = "Delay: (s)";
            // 
            // nbHighDelay
            // 
            this.nbHighDelay.DecimalPlaces = 1;
            this.nbHighDelay.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbHighDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbHighDelay.Location = new System.Drawing.Point(140, 105);
            this.nbHighDelay.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbHighDelay.Name = "nbHighDelay";
            this.nbHighDelay.Size = new System.Drawing.Size(180, 25);
            this.nbHighDelay.TabIndex = 118;
            // 
            // pnlLevelLow
            // 
            this.pnlLevelLow.Controls.Add(this.label3);
            this.pnlLevelLow.Controls.Add(this.nbLowDelay);
            this.pnlLevelLow.Controls.Add(this.lblLevelLowSwitchThresholds);
            this.pnlLevelLow.Controls.Add(this.lblLevelLowLabel);
            this.pnlLevelLow.Controls.Add(this.tbSwitchLowOn);
            this.pnlLevelLow.Controls.Add(this.tbSwitchLowOff);
            this.pnlLevelLow.Controls.Add(this.lblLevelLowSwitchReleaseOff);
            this.pnlLevelLow.Controls.Add(this.lblLevelLowSwitchPressOn);
            this.pnlLevelLow.Location = new System.Drawing.Point(12, 184);
            this.pnlLevelLow.Name = "pnlLevelLow";
            this.pnlLevelLow.Size = new System.Drawing.Size(333, 141);
            this.pnlLevelLow.TabIndex = 86;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(68, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 18);
            this.label3.TabIndex = 118;
            this.label3.Text = "Delay: (s)";
            // 
            // nbLowDelay
            // 
            this.nbLowDelay.DecimalPlaces = 1;
            this.nbLowDelay.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbLowDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbLowDelay.Location = new System.Drawing.Point(141, 104);
            this.nbLowDelay.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbLowDelay.Name = "nbLowDelay";
            this.nbLowDelay.Size = new System.Drawing.Size(181, 25);
            this.nbLowDelay.TabIndex = 117;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.chkbAutoHysteresis);
            this.pnlButtons.Controls.Add(this.btnModifySwitchThresholdsOk);
            this.pnlButtons.Controls.Add(this.btnModifySwitchThresholdsCancel);
            this.pnlButtons.Location = new System.Drawing.Point(12, 331);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(333, 84);
            this.pnlButtons.TabIndex = 87;
            // 
            // frmSetDataSwitchThresholds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 427);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlLevelLow);
            this.Controls.Add(this.pnlLevelHigh);
            this.Controls.Add(this.lblSignalDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSetDataSwitchThresholds";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modify Switch Thresholds:";
            this.Shown += new System.EventHandler(this.frmSetDataSwitchThresholds_Shown);
            this.pnlLevelHigh.ResumeLayout(false);
            this.pnlLevelHigh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbHighDelay)).EndInit();
            this.pnlLevelLow.ResumeLayout(false);
            this.pnlLevelLow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbLowDelay)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Module1.KeydoubleAppendToTextbox decides whether the typed character may go into the
        /// box. Setting Handled to true keeps it out. The Enter check runs afterwards, so Enter is
        /// always swallowed and focus moves along the chain high on, high off, low on, low off,
        /// then OK.
        /// </summary>
        private void tbSwitchHighOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Module1.KeydoubleAppendToTextbox(e.KeyChar, this.tbSwitchHighOn, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            if (e.KeyChar == '\r')
            {
                this.tbSwitchHighOff.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter for the high off box; Enter moves focus on to the low on box.
        /// </summary>
        private void tbSwitchHighOff_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Module1.KeydoubleAppendToTextbox(e.KeyChar, this.tbSwitchHighOff, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            if (e.KeyChar == '\r')
            {
                this.tbSwitchLowOn.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter for the low on box; Enter moves focus on to the low off box.
        /// </summary>
        private void tbSwitchLowOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Module1.KeydoubleAppendToTextbox(e.KeyChar, this.tbSwitchLowOn, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            if (e.KeyChar == '\r')
            {
                this.tbSwitchLowOff.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter for the low off box; Enter moves focus to the OK button.
        /// </summary>
        private void tbSwitchLowOff_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Module1.KeydoubleAppendToTextbox(e.KeyChar, this.tbSwitchLowOff, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            if (e.KeyChar == '\r')
            {
                this.btnModifySwitchThresholdsOk.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Final check for high on. The text is clipped to both bounds, with the caret moved to the
        /// end, then parsed from text truncated to the unit's decimal places into the field. Empty
        /// text gives 0. In manual mode, high off is lowered to match if it is now above high on;
        /// in auto mode, both off values are recomputed. The box is then rewritten with the
        /// truncated text.
        /// </summary>
        private void tbSwitchHighOn_Leave(object sender, EventArgs e)
        {
            TextBox textBox = null;
            textBox = (sender as TextBox);
            if (textBox != null)
            {
                if (this.ClipRangeExtreme(textBox.Text) != textBox.Text)
                {
                    textBox.Text = this.ClipRangeExtreme(textBox.Text);
                    textBox.SelectionStart = textBox.Text.Length;
                }
                if (textBox.Text.Length > 0)
                {
                    this.g_SwitchHighOn = Module1.ConversionStringToLevels(Module1.ConversionTruncateStringToDecimalPlace(textBox.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)), this.g_DisplayUnits);
                }
                else
                {
                    this.g_SwitchHighOn = 0;
                }
                if (!this.chkbAutoHysteresis.Checked)
                {
                    // Keeps high off at or below high on. For example, on 4000 with off 6000 sets
                    // off to 4000.
                    if (this.g_SwitchHighOn < this.g_SwitchHighOff)
                    {
                        this.g_SwitchHighOff = this.g_SwitchHighOn;
                        this.SetSwitchHighOff(this.g_SwitchHighOff);
                    }
                }
                else
                {
                    this.UpdateAutoHysteresis();
                }
                textBox.Text = Module1.ConversionTruncateStringToDecimalPlace(textBox.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits));
            }
        }

        /// <summary>
        /// Same steps as the high on leave handler, for the high off box.
        /// </summary>
        private void tbSwitchHighOff_Leave(object sender, EventArgs e)
        {
            TextBox textBox = null;
            textBox = (sender as TextBox);
            if (textBox != null)
            {
                if (this.ClipRangeExtreme(textBox.Text) != textBox.Text)
                {
                    textBox.Text = this.ClipRangeExtreme(textBox.Text);
                    textBox.SelectionStart = textBox.Text.Length;
                }
                if (textBox.Text.Length > 0)
                {
                    this.g_SwitchHighOff = Module1.ConversionStringToLevels(Module1.ConversionTruncateStringToDecimalPlace(textBox.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)), this.g_DisplayUnits);
                }
                else
                {
                    this.g_SwitchHighOff = 0;
                }
                if (!this.chkbAutoHysteresis.Checked)
                {
                    // Here the on value moves instead: if off exceeds on, on is raised to off, so
                    // off never exceeds on.
                    if (this.g_SwitchHighOff > this.g_SwitchHighOn)
                    {
                        this.g_SwitchHighOn = this.g_SwitchHighOff;
                        this.SetSwitchHighOn(this.g_SwitchHighOn);
                    }
                }
                else
                {
                    this.UpdateAutoHysteresis();
                }
                textBox.Text = Module1.ConversionTruncateStringToDecimalPlace(textBox.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits));
            }
        }

        /// <summary>
        /// Same steps as the other leave handlers, for the low on box.
        /// </summary>
        private void tbSwitchLowOn_Leave(object sender, EventArgs e)
        {
            TextBox textBox = null;
            textBox = (sender as TextBox);
            if (textBox != null)
            {
                if (this.ClipRangeExtreme(textBox.Text) != textBox.Text)
                {
                    textBox.Text = this.ClipRangeExtreme(textBox.Text);
                    textBox.SelectionStart = textBox.Text.Length;
                }
                if (textBox.Text.Length > 0)
                {
                    this.g_SwitchLowOn = Module1.ConversionStringToLevels(Module1.ConversionTruncateStringToDecimalPlace(textBox.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)), this.g_DisplayUnits);
                }
                else
                {
                    this.g_SwitchLowOn = 0;
                }
                if (!this.chkbAutoHysteresis.Checked)
                {
                    // The low pair keeps the reverse order to the high pair: low on must not
                    // exceed low off, so off is raised to match.
                    if (this.g_SwitchLowOn > this.g_SwitchLowOff)
                    {
                        this.g_SwitchLowOff = this.g_SwitchLowOn;
                        this.SetSwitchLowOff(this.g_SwitchLowOff);
                    }
                }
                else
                {
                    this.UpdateAutoHysteresis();
                }
                textBox.Text = Module1.ConversionTruncateStringToDecimalPlace(textBox.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits));
            }
        }

        /// <summary>
        /// Same steps as the other leave handlers, for the low off box.
        /// </summary>
        private void tbSwitchLowOff_Leave(object sender, EventArgs e)
        {
            TextBox textBox = null;
            textBox = (sender as TextBox);
            if (textBox != null)
            {
                if (this.ClipRangeExtreme(textBox.Text) != textBox.Text)
                {
                    textBox.Text = this.ClipRangeExtreme(textBox.Text);
                    textBox.SelectionStart = textBox.Text.Length;
                }
                if (textBox.Text.Length > 0)
                {
                    this.g_SwitchLowOff = Module1.ConversionStringToLevels(Module1.ConversionTruncateStringToDecimalPlace(textBox.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)), this.g_DisplayUnits);
                }
                else
                {
                    this.g_SwitchLowOff = 0;
                }
                if (!this.chkbAutoHysteresis.Checked)
                {
                    // If low off drops below low on, low on is lowered to match, keeping low on at
                    // or below low off.
                    if (this.g_SwitchLowOff < this.g_SwitchLowOn)
                    {
                        this.g_SwitchLowOn = this.g_SwitchLowOff;
                        this.SetSwitchLowOn(this.g_SwitchLowOn);
                    }
                }
                else
                {
                    this.UpdateAutoHysteresis();
                }
                textBox.Text = Module1.ConversionTruncateStringToDecimalPlace(textBox.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits));
            }
        }

        /// <summary>
        /// The Focused check means only typing in this box is processed; setter writes from
        /// elsewhere are skipped. Setting Text to the clipped value raises this event again, but
        /// the clipped text then passes ClipRange unchanged, so the nesting stops after one level.
        /// Ordering between on and off is not enforced here, only when focus leaves.
        /// </summary>
        private void tbSwitchHighOn_TextChanged(object sender, EventArgs e)
        {
            if (this.tbSwitchHighOn.Focused)
            {
                if (this.ClipRange(this.tbSwitchHighOn.Text) != this.tbSwitchHighOn.Text)
                {
                    this.tbSwitchHighOn.Text = this.ClipRange(this.tbSwitchHighOn.Text);
                    // Replacing Text resets the caret, so it is moved back to the end for
                    // continued typing.
                    this.tbSwitchHighOn.SelectionStart = this.tbSwitchHighOn.Text.Length;
                }
                if (this.tbSwitchHighOn.Text.Length > 0)
                {
                    this.g_SwitchHighOn = Module1.ConversionStringToLevels(Module1.ConversionTruncateStringToDecimalPlace(this.tbSwitchHighOn.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)), this.g_DisplayUnits);
                }
                else
                {
                    this.g_SwitchHighOn = 0;
                }
                // With auto hysteresis on, the off boxes follow each keystroke.
                if (this.chkbAutoHysteresis.Checked)
                {
                    this.UpdateAutoHysteresis();
                }
            }
        }

        /// <summary>
        /// Same live handling for high off. With auto hysteresis on, this box is disabled and
        /// UpdateAutoHysteresis then overwrites the value.
        /// </summary>
        private void tbSwitchHighOff_TextChanged(object sender, EventArgs e)
        {
            if (this.tbSwitchHighOff.Focused)
            {
                if (this.ClipRange(this.tbSwitchHighOff.Text) != this.tbSwitchHighOff.Text)
                {
                    this.tbSwitchHighOff.Text = this.ClipRange(this.tbSwitchHighOff.Text);
                    this.tbSwitchHighOff.SelectionStart = this.tbSwitchHighOff.Text.Length;
                }
                if (this.tbSwitchHighOff.Text.Length > 0)
                {
                    this.g_SwitchHighOff = Module1.ConversionStringToLevels(Module1.ConversionTruncateStringToDecimalPlace(this.tbSwitchHighOff.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)), this.g_DisplayUnits);
                }
                else
                {
                    this.g_SwitchHighOff = 0;
                }
                if (this.chkbAutoHysteresis.Checked)
                {
                    this.UpdateAutoHysteresis();
                }
            }
        }

        /// <summary>
        /// Same live handling for the low on box.
        /// </summary>
        private void tbSwitchLowOn_TextChanged(object sender, EventArgs e)
        {
            if (this.tbSwitchLowOn.Focused)
            {
                if (this.ClipRange(this.tbSwitchLowOn.Text) != this.tbSwitchLowOn.Text)
                {
                    this.tbSwitchLowOn.Text = this.ClipRange(this.tbSwitchLowOn.Text);
                    this.tbSwitchLowOn.SelectionStart = this.tbSwitchLowOn.Text.Length;
                }
                if (this.tbSwitchLowOn.Text.Length > 0)
                {
                    this.g_SwitchLowOn = Module1.ConversionStringToLevels(Module1.ConversionTruncateStringToDecimalPlace(this.tbSwitchLowOn.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)), this.g_DisplayUnits);
                }
                else
                {
                    this.g_SwitchLowOn = 0;
                }
                if (this.chkbAutoHysteresis.Checked)
                {
                    this.UpdateAutoHysteresis();
                }
            }
        }

        /// <summary>
        /// Same live handling for the low off box.
        /// </summary>
        private void tbSwitchLowOff_TextChanged(object sender, EventArgs e)
        {
            if (this.tbSwitchLowOff.Focused)
            {
                if (this.ClipRange(this.tbSwitchLowOff.Text) != this.tbSwitchLowOff.Text)
                {
                    this.tbSwitchLowOff.Text = this.ClipRange(this.tbSwitchLowOff.Text);
                    this.tbSwitchLowOff.SelectionStart = this.tbSwitchLowOff.Text.Length;
                }
                if (this.tbSwitchLowOff.Text.Length > 0)
                {
                    this.g_SwitchLowOff = Module1.ConversionStringToLevels(Module1.ConversionTruncateStringToDecimalPlace(this.tbSwitchLowOff.Text, Module1.TotaliserPlaceValueIndex(this.g_DisplayUnits), Module1.TotaliserDecimalIndex(this.g_DisplayUnits)), this.g_DisplayUnits);
                }
                else
                {
                    this.g_SwitchLowOff = 0;
                }
                if (this.chkbAutoHysteresis.Checked)
                {
                    this.UpdateAutoHysteresis();
                }
            }
        }

        /// <summary>
        /// Sets OK as the dialog result, which closes a dialog shown with ShowDialog. The caller
        /// then reads the stored fields through the getters.
        /// </summary>
        private void btnModifySwitchThresholdsOk_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel result. The fields may already hold edited values, so callers should read them
        /// only after OK.
        /// </summary>
        private void btnModifySwitchThresholdsCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// At display time, enables the off boxes only when Default Hysteresis is unchecked,
        /// matching the checkbox state.
        /// </summary>
        private void frmSetDataSwitchThresholds_Shown(object sender, EventArgs e)
        {
            if (this.chkbAutoHysteresis.Checked)
            {
                this.tbSwitchHighOff.Enabled = false;
                this.tbSwitchLowOff.Enabled = false;
            }
            else
            {
                this.tbSwitchHighOff.Enabled = true;
                this.tbSwitchLowOff.Enabled = true;
            }
        }

        /// <summary>
        /// Checking the box recomputes both off values at once and locks the off boxes. Unchecking
        /// keeps the current off values and unlocks them for manual editing.
        /// </summary>
        private void chkbAutoHysteresis_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkbAutoHysteresis.Checked)
            {
                this.UpdateAutoHysteresis();
                this.tbSwitchHighOff.Enabled = false;
                this.tbSwitchLowOff.Enabled = false;
            }
            else
            {
                this.tbSwitchHighOff.Enabled = true;
                this.tbSwitchLowOff.Enabled = true;
            }
        }
    }
}
