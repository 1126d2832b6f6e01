/*
 * A dialog that loads HVAC advanced settings from a raw configuration block into checkboxes and
 * spin boxes, lets the user edit them, and writes them back into the same block. SetAdvancedConfig
 * unpacks bit fields from three 32-bit words at byte offsets 48, 52 and 56, and puts defaults in
 * place of out-of-range values. GetAdvancedConfig packs the controls back into those words and
 * keeps their other bits. SetDometicHvacType chooses which fan control is shown, and through the
 * stored type it also chooses which control GetAdvancedConfig writes back. Changing a set point
 * refreshes its Celsius label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
    public class frmDometicHVACAdvanced : Form
    {
        /// <summary>
        /// This is the default type, so unless SetDometicHvacType is called, GetAdvancedConfig
        /// writes the fan step percentage.
        /// </summary>
        protected t_HVAC_Type m_HVAC_type = t_HVAC_Type.DOMETIC_HVAC_T8600;

        protected CheckBox[] m_CheckBoxes;

        private CheckBox chkbOperatingMode1;
        private CheckBox chkbOperatingMode2;
        private CheckBox chkbOperatingMode3;
        private CheckBox chkbOperatingMode4;
        private CheckBox chkbOperatingMode5;
        private CheckBox chkbOperatingMode6;
        private CheckBox chkbOperatingMode7;
        private Label lblOperatingModes;
        private NumericUpDown nbMinimumSetPointTemperature;
        private NumericUpDown nbMaxFanSpeed;
        private Label lblMaxFanSpeed;
        private Label lblMinimumSetPointTemperature;
        private Label lblMaximumSetPointTemperature;
        private NumericUpDown nbMaximumSetPointTemperature;
        private Button btnOutputConfigurationOk;
        private Label lblMinSetPointTempF;
        private Label lblMaxSetPointTempF;
        private NumericUpDown nbFanSpeedStepPercentage;
        private Button btnOutputConfigurationCancel;
        private Container components;

        public frmDometicHVACAdvanced()
        {
            InitializeComponent();
            // Entry i maps to bit i+2 of the mode field. The array order decides the bit, not the
            // order on screen: box 1 sits below box 2.
            Array.Resize<CheckBox>(ref m_CheckBoxes, 7);
            m_CheckBoxes[0] = chkbOperatingMode1;
            m_CheckBoxes[1] = chkbOperatingMode2;
            m_CheckBoxes[2] = chkbOperatingMode3;
            m_CheckBoxes[3] = chkbOperatingMode4;
            m_CheckBoxes[4] = chkbOperatingMode5;
            m_CheckBoxes[5] = chkbOperatingMode6;
            m_CheckBoxes[6] = chkbOperatingMode7;
        }

        /// <summary>
        /// The components container is disposed inside try so that base.Dispose(true) still runs if
        /// that throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]
        bool A_0)
        {
            if (A_0)
            {
                try
                {
                    DisposeComponents();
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

        private void DisposeComponents()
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

        protected float ConvertDegreesFahrenheitToCelsius(float degreesFahrenheit)
        {
            // This is (F - 32) * 5/9 with 5/9 as a float literal. For example, 65 F gives 33 *
            // 0.5556 = 18.3, which is shown as 18C.
            float num = (float)((degreesFahrenheit - 32.0) * 0.5555555820465088);
            return num;
        }

        public void SetDometicHvacType(t_HVAC_Type hvac_type)
        {
            m_HVAC_type = hvac_type;
            // These three types use a percentage step. Both fan controls share one location, so
            // only the visible one is seen, and the label text is swapped to match it.
            if (m_HVAC_type == t_HVAC_Type.DOMETIC_HVAC_R ||
                m_HVAC_type == t_HVAC_Type.DOMETIC_HVAC_T8600||
                m_HVAC_type == t_HVAC_Type.DOMETIC_HVAC_T8800)
            {
                lblMaxFanSpeed.Text = "Fan Speed Step %:";
                nbMaxFanSpeed.Visible = false;
                nbFanSpeedStepPercentage.Visible = true;
            }
            else
            {
                lblMaxFanSpeed.Text = "Max Fan Speed:";
                nbMaxFanSpeed.Visible = true;
                nbFanSpeedStepPercentage.Visible = false;
            }
        }

        public unsafe void SetAdvancedConfig(tDometicHvacConfig* config)
        {
            int defaultMinSetPoint = 65;
            int defaultMaxSetPoint = 85;
            int defaultMaxFanSpeed = 4;
            int defaultFanSpeedStep = 50;
            // Offset 52 holds the mode bits in its low half and the minimum set point in its top
            // byte. Offset 56 holds the maximum set point in its low byte. Offset 48 holds the fan
            // value in bits 16 to 23.
            int* modesAndMinSetPoint = (int*)((byte*)config + 52);
            int* maxSetPointWord = (int*)((byte*)config + 56);
            int* fanSpeedWord = (int*)((byte*)config + 48);

            for (int i = 0; i < 7; i++)
            {
                // Bit i+2 checks box i. For example, a low half of 0x000C checks boxes 0 and 1.
                m_CheckBoxes[i].Checked = (*modesAndMinSetPoint & 0xFFFF & (1 << (i + 2))) != 0;
            }

            // The mask after the arithmetic shift drops sign-extended bits, so the value is
            // 0..255. Anything outside 40..90, the spin-box range, falls back to the default.
            uint minSetPoint = (uint)(*modesAndMinSetPoint >> 24) & 0xFF;
            if (minSetPoint >= 40U && minSetPoint <= 90U)
            {
                nbMinimumSetPointTemperature.Value = minSetPoint;
            }
            else
            {
                nbMinimumSetPointTemperature.Value = defaultMinSetPoint;
            }

            uint maxSetPoint = (uint)*maxSetPointWord & 0xFF;
            if (maxSetPoint >= 40U && maxSetPoint <= 90U)
            {
                nbMaximumSetPointTemperature.Value = maxSetPoint;
            }
            else
            {
                nbMaximumSetPointTemperature.Value = defaultMaxSetPoint;
            }

            // One byte feeds both fan controls. A value of 0..8 is taken as a fan speed, and the
            // step gets 50. A value of 9..100 is taken as a step, and the speed gets 4. Above 100,
            // both get their defaults. For example, 75 gives speed 4 and step 75.
            uint fanSpeed = (uint)(*fanSpeedWord >> 16) & 0xFF;
            if (fanSpeed <= 8U)
            {
                nbMaxFanSpeed.Value = fanSpeed;
            }
            else
            {
                nbMaxFanSpeed.Value = defaultMaxFanSpeed;
            }
            if (fanSpeed <= 8U)
            {
                nbFanSpeedStepPercentage.Value = defaultFanSpeedStep;
            }
            else if (fanSpeed <= 100U)
            {
                nbFanSpeedStepPercentage.Value = fanSpeed;
            }
            else
            {
                nbFanSpeedStepPercentage.Value = defaultFanSpeedStep;
            }

            // The labels are set here as well because ValueChanged fires only when the value
            // changes, so a loaded 65 that matches the designer default would otherwise leave the
            // placeholder text.
            decimal value = nbMinimumSetPointTemperature.Value;
            float num15 = ConvertDegreesFahrenheitToCelsius((float)value);
            lblMinSetPointTempF.Text = "Fahrenheit (" + num15.ToString("F0") + "C)";
            decimal value2 = nbMaximumSetPointTemperature.Value;
            float num16 = ConvertDegreesFahrenheitToCelsius((float)value2);
            lblMaxSetPointTempF.Text = "Fahrenheit (" + num16.ToString("F0") + "C)";
        }

        /// <summary>
        /// Writes the controls into the fields that SetAdvancedConfig reads, but the whole low half
        /// of offset 52 is cleared first, not just the seven mode bits.
        /// </summary>
        public unsafe void GetAdvancedConfig(tDometicHvacConfig* config)
        {
            int* modesAndMinSetPoint = (int*)((byte*)config + 52);
            int* maxSetPointWord = (int*)((byte*)config + 56);
            int* fanSpeedWord = (int*)((byte*)config + 48);

            *modesAndMinSetPoint &= -65536;
            for (int i = 0; i < 7; i++)
            {
                if (m_CheckBoxes[i].Checked)
                {
                    *modesAndMinSetPoint |= 1 << (i + 2);
                }
            }

            // The spin-box limits of 40..90 keep these casts within a byte. Only the top byte of
            // offset 52 and the low byte of offset 56 are replaced.
            byte minSetPoint = (byte)nbMinimumSetPointTemperature.Value;
            *modesAndMinSetPoint = (*modesAndMinSetPoint & 0x00FFFFFF) | (minSetPoint << 24);
            byte maxSetPoint = (byte)nbMaximumSetPointTemperature.Value;
            *maxSetPointWord = (*maxSetPointWord & -256) | maxSetPoint;

            byte fanSpeed;
            // The stored type chooses which control's value goes into bits 16..23 of offset 48.
            // The mask -16711681 is 0xFF00FFFF, which clears only those bits.
            if (m_HVAC_type == t_HVAC_Type.DOMETIC_HVAC_R || m_HVAC_type == t_HVAC_Type.DOMETIC_HVAC_T8600 || m_HVAC_type == t_HVAC_Type.DOMETIC_HVAC_T8800)
            {
                fanSpeed = (byte)nbFanSpeedStepPercentage.Value;
            }
            else
            {
                fanSpeed = (byte)nbMaxFanSpeed.Value;
            }
            *fanSpeedWord = (*fanSpeedWord & -16711681) | (fanSpeed << 16);
        }

        /// <summary>
        /// Layout: the set-point boxes are limited to 40..90 and max fan speed to 0..8. The step
        /// percentage keeps the NumericUpDown default range of 0..100. Both fan controls share one
        /// position.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDometicHVACAdvanced));
            chkbOperatingMode1 = new CheckBox();
            chkbOperatingMode2 = new CheckBox();
            chkbOperatingMode3 = new CheckBox();
            chkbOperatingMode4 = new CheckBox();
            chkbOperatingMode5 = new CheckBox();
            chkbOperatingMode6 = new CheckBox();
            chkbOperatingMode7 = new CheckBox();
            lblOperatingModes = new Label();
            nbMinimumSetPointTemperature = new NumericUpDown();
            nbMaxFanSpeed = new NumericUpDown();
            lblMaxFanSpeed = new Label();
            lblMinimumSetPointTemperature = new Label();
            lblMaximumSetPointTemperature = new Label();
            nbMaximumSetPointTemperature = new NumericUpDown();
            btnOutputConfigurationOk = new Button();
            btnOutputConfigurationCancel = new Button();
            lblMinSetPointTempF = new Label();
            lblMaxSetPointTempF = new Label();
            nbFanSpeedStepPercentage = new NumericUpDown();
            ((ISupportInitialize)nbMinimumSetPointTemperature).BeginInit();
            ((ISupportInitialize)nbMaxFanSpeed).BeginInit();
            ((ISupportInitialize)nbMaximumSetPointTemperature).BeginInit();
            ((ISupportInitialize)nbFanSpeedStepPercentage).BeginInit();
            SuspendLayout();
            // 
            // chkbOperatingMode1
            // 
            chkbOperatingMode1.AutoSize = true;
            chkbOperatingMode1.CheckAlign = ContentAlignment.MiddleRight;
            chkbOperatingMode1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbOperatingMode1.Location = new System.Drawing.Point(25, 73);
            chkbOperatingMode1.Name = "chkbOperatingMode1";
            chkbOperatingMode1.RightToLeft = RightToLeft.Yes;
            chkbOperatingMode1.Size = new System.Drawing.Size(163, 22);
            chkbOperatingMode1.TabIndex = 224;
            chkbOperatingMode1.Text = "Moisture/Dehumidify";
            chkbOperatingMode1.UseVisualStyleBackColor = true;
            // 
            // chkbOperatingMode2
            // 
            chkbOperatingMode2.AutoSize = true;
            chkbOperatingMode2.CheckAlign = ContentAlignment.MiddleRight;
            chkbOperatingMode2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbOperatingMode2.Location = new System.Drawing.Point(25, 45);
            chkbOperatingMode2.Name = "chkbOperatingMode2";
            chkbOperatingMode2.RightToLeft = RightToLeft.Yes;
            chkbOperatingMode2.Size = new System.Drawing.Size(87, 22);
            chkbOperatingMode2.TabIndex = 223;
            chkbOperatingMode2.Text = "Auto/Run";
            chkbOperatingMode2.UseVisualStyleBackColor = true;
            // 
            // chkbOperatingMode3
            // 
            chkbOperatingMode3.AutoSize = true;
            chkbOperatingMode3.CheckAlign = ContentAlignment.MiddleRight;
            chkbOperatingMode3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbOperatingMode3.Location = new System.Drawing.Point(25, 101);
            chkbOperatingMode3.Name = "chkbOperatingMode3";
            chkbOperatingMode3.RightToLeft = RightToLeft.Yes;
            chkbOperatingMode3.Size = new System.Drawing.Size(88, 22);
            chkbOperatingMode3.TabIndex = 225;
            chkbOperatingMode3.Text = "Heat Only";
            chkbOperatingMode3.UseVisualStyleBackColor = true;
            // 
            // chkbOperatingMode4
            // 
            chkbOperatingMode4.AutoSize = true;
            chkbOperatingMode4.CheckAlign = ContentAlignment.MiddleRight;
            chkbOperatingMode4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbOperatingMode4.Location = new System.Drawing.Point(25, 129);
            chkbOperatingMode4.Name = "chkbOperatingMode4";
            chkbOperatingMode4.RightToLeft = RightToLeft.Yes;
            chkbOperatingMode4.Size = new System.Drawing.Size(87, 22);
            chkbOperatingMode4.TabIndex = 226;
            chkbOperatingMode4.Text = "Cool Only";
            chkbOperatingMode4.UseVisualStyleBackColor = true;
            // 
            // chkbOperatingMode5
            // 
            chkbOperatingMode5.AutoSize = true;
            chkbOperatingMode5.CheckAlign = ContentAlignment.MiddleRight;
            chkbOperatingMode5.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbOperatingMode5.Location = new System.Drawing.Point(25, 157);
            chkbOperatingMode5.Name = "chkbOperatingMode5";
            chkbOperatingMode5.RightToLeft = RightToLeft.Yes;
            chkbOperatingMode5.Size = new System.Drawing.Size(182, 22);
            chkbOperatingMode5.TabIndex = 227;
            chkbOperatingMode5.Text = "Auto with Auxilliary Heat";
            chkbOperatingMode5.UseVisualStyleBackColor = true;
            // 
            // chkbOperatingMode6
            // 
            chkbOperatingMode6.AutoSize = true;
            chkbOperatingMode6.CheckAlign = ContentAlignment.MiddleRight;
            chkbOperatingMode6.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbOperatingMode6.Location = new System.Drawing.Point(25, 185);
            chkbOperatingMode6.Name = "chkbOperatingMode6";
            chkbOperatingMode6.RightToLeft = RightToLeft.Yes;
            chkbOperatingMode6.Size = new System.Drawing.Size(150, 22);
            chkbOperatingMode6.TabIndex = 237;
            chkbOperatingMode6.Text = "Auxilliary Heat Only";
            chkbOperatingMode6.UseVisualStyleBackColor = true;
            // 
            // chkbOperatingMode7
            // 
            chkbOperatingMode7.AutoSize = true;
            chkbOperatingMode7.CheckAlign = ContentAlignment.MiddleRight;
            chkbOperatingMode7.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkbOperatingMode7.Location = new System.Drawing.Point(25, 213);
            chkbOperatingMode7.Name = "chkbOperatingMode7";
            chkbOperatingMode7.RightToLeft = RightToLeft.Yes;
            chkbOperatingMode7.Size = new System.Drawing.Size(81, 22);
            chkbOperatingMode7.TabIndex = 246;
            chkbOperatingMode7.Text = "Fan Only";
            chkbOperatingMode7.UseVisualStyleBackColor = true;
            // 
            // lblOperatingModes
            // 
            lblOperatingModes.AutoSize = true;
            lblOperatingModes.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblOperatingModes.Location = new System.Drawing.Point(22, 21);
            lblOperatingModes.Name = "lblOperatingModes";
            lblOperatingModes.Size = new System.Drawing.Size(181, 18);
            lblOperatingModes.TabIndex = 236;
            lblOperatingModes.Text = "Available Operating Modes:";
            // 
            // nbMinimumSetPointTemperature
            // 
            nbMinimumSetPointTemperature.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbMinimumSetPointTemperature.Location = new System.Drawing.Point(25, 324);
            nbMinimumSetPointTemperature.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            nbMinimumSetPointTemperature.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            nbMinimumSetPointTemperature.Name = "nbMinimumSetPointTemperature";
            nbMinimumSetPointTemperature.Size = new System.Drawing.Size(90, 25);
            nbMinimumSetPointTemperature.TabIndex = 239;
            nbMinimumSetPointTemperature.Value = new decimal(new int[] {
            65,
            0,
            0,
            0});
            nbMinimumSetPointTemperature.ValueChanged += nbMinimumSetPointTemperature_ValueChanged;
            // 
            // nbMaxFanSpeed
            // 
            nbMaxFanSpeed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbMaxFanSpeed.Location = new System.Drawing.Point(25, 269);
            nbMaxFanSpeed.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            nbMaxFanSpeed.Name = "nbMaxFanSpeed";
            nbMaxFanSpeed.Size = new System.Drawing.Size(90, 25);
            nbMaxFanSpeed.TabIndex = 238;
            // 
            // lblMaxFanSpeed
            // 
            lblMaxFanSpeed.AutoSize = true;
            lblMaxFanSpeed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblMaxFanSpeed.Location = new System.Drawing.Point(26, 248);
            lblMaxFanSpeed.Name = "lblMaxFanSpeed";
            lblMaxFanSpeed.Size = new System.Drawing.Size(106, 18);
            lblMaxFanSpeed.TabIndex = 240;
            lblMaxFanSpeed.Text = "Max Fan Speed:";
            // 
            // lblMinimumSetPointTemperature
            // 
            lblMinimumSetPointTemperature.AutoSize = true;
            lblMinimumSetPointTemperature.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblMinimumSetPointTemperature.Location = new System.Drawing.Point(23, 303);
            lblMinimumSetPointTemperature.Name = "lblMinimumSetPointTemperature";
            lblMinimumSetPointTemperature.Size = new System.Drawing.Size(217, 18);
            lblMinimumSetPointTemperature.TabIndex = 241;
            lblMinimumSetPointTemperature.Text = "Minimum Set-Point Temperature:";
            // 
            // lblMaximumSetPointTemperature
            // 
            lblMaximumSetPointTemperature.AutoSize = true;
            lblMaximumSetPointTemperature.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblMaximumSetPointTemperature.Location = new System.Drawing.Point(22, 359);
            lblMaximumSetPointTemperature.Name = "lblMaximumSetPointTemperature";
            lblMaximumSetPointTemperature.Size = new System.Drawing.Size(219, 18);
            lblMaximumSetPointTemperature.TabIndex = 243;
            lblMaximumSetPointTemperature.Text = "Maximum Set-Point Temperature:";
            // 
            // nbMaximumSetPointTemperature
            // 
            nbMaximumSetPointTemperature.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbMaximumSetPointTemperature.Location = new System.Drawing.Point(25, 380);
            nbMaximumSetPointTemperature.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            nbMaximumSetPointTemperature.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            nbMaximumSetPointTemperature.Name = "nbMaximumSetPointTemperature";
            nbMaximumSetPointTemperature.Size = new System.Drawing.Size(90, 25);
            nbMaximumSetPointTemperature.TabIndex = 242;
            nbMaximumSetPointTemperature.Value = new decimal(new int[] {
            65,
            0,
            0,
            0});
            nbMaximumSetPointTemperature.ValueChanged += nbMaximumSetPointTemperature_ValueChanged;
            // 
            // btnOutputConfigurationOk
            // 
            btnOutputConfigurationOk.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnOutputConfigurationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOutputConfigurationOk.Location = new System.Drawing.Point(161, 434);
            btnOutputConfigurationOk.Name = "btnOutputConfigurationOk";
            btnOutputConfigurationOk.Size = new System.Drawing.Size(85, 26);
            btnOutputConfigurationOk.TabIndex = 244;
            btnOutputConfigurationOk.Text = "OK";
            btnOutputConfigurationOk.UseVisualStyleBackColor = true;
            btnOutputConfigurationOk.Click += btnOutputConfigurationOk_Click;
            // 
            // btnOutputConfigurationCancel
            // 
            btnOutputConfigurationCancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnOutputConfigurationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOutputConfigurationCancel.Location = new System.Drawing.Point(261, 434);
            btnOutputConfigurationCancel.Name = "btnOutputConfigurationCancel";
            btnOutputConfigurationCancel.Size = new System.Drawing.Size(85, 26);
            btnOutputConfigurationCancel.TabIndex = 245;
            btnOutputConfigurationCancel.Text = "Cancel";
            btnOutputConfigurationCancel.UseVisualStyleBackColor = true;
            btnOutputConfigurationCancel.Click += btnOutputConfigurationCancel_Click;
            // 
            // lblMinSetPointTempF
            // 
            lblMinSetPointTempF.AutoSize = true;
            lblMinSetPointTempF.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblMinSetPointTempF.Location = new System.Drawing.Point(121, 326);
            lblMinSetPointTempF.Name = "lblMinSetPointTempF";
            lblMinSetPointTempF.Size = new System.Drawing.Size(101, 18);
            lblMinSetPointTempF.TabIndex = 247;
            lblMinSetPointTempF.Text = "degF (XX degC)";
            // 
            // lblMaxSetPointTempF
            // 
            lblMaxSetPointTempF.AutoSize = true;
            lblMaxSetPointTempF.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblMaxSetPointTempF.Location = new System.Drawing.Point(121, 382);
            lblMaxSetPointTempF.Name = "lblMaxSetPointTempF";
            lblMaxSetPointTempF.Size = new System.Drawing.Size(101, 18);
            lblMaxSetPointTempF.TabIndex = 248;
            lblMaxSetPointTempF.Text = "degF (XX degC)";
            // 
            // nbFanSpeedStepPercentage
            // 
            nbFanSpeedStepPercentage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbFanSpeedStepPercentage.Location = new System.Drawing.Point(25, 269);
            nbFanSpeedStepPercentage.Name = "nbFanSpeedStepPercentage";
            nbFanSpeedStepPercentage.Size = new System.Drawing.Size(90, 25);
            nbFanSpeedStepPercentage.TabIndex = 249;
            // 
            // frmDometicHVACAdvanced
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(358, 472);
            Controls.Add(nbFanSpeedStepPercentage);
            Controls.Add(lblMaxSetPointTempF);
            Controls.Add(lblMinSetPointTempF);
            Controls.Add(chkbOperatingMode7);
            Controls.Add(btnOutputConfigurationOk);
            Controls.Add(btnOutputConfigurationCancel);
            Controls.Add(lblMaximumSetPointTemperature);
            Controls.Add(nbMaximumSetPointTemperature);
            Controls.Add(lblMinimumSetPointTemperature);
            Controls.Add(lblMaxFanSpeed);
            Controls.Add(nbMinimumSetPointTemperature);
            Controls.Add(nbMaxFanSpeed);
            Controls.Add(chkbOperatingMode6);
            Controls.Add(lblOperatingModes);
            Controls.Add(chkbOperatingMode5);
            Controls.Add(chkbOperatingMode4);
            Controls.Add(chkbOperatingMode3);
            Controls.Add(chkbOperatingMode1);
            Controls.Add(chkbOperatingMode2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmDometicHVACAdvanced";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dometic HVAC Advanced Settings:";
            ((ISupportInitialize)nbMinimumSetPointTemperature).EndInit();
            ((ISupportInitialize)nbMaxFanSpeed).EndInit();
            ((ISupportInitialize)nbMaximumSetPointTemperature).EndInit();
            ((ISupportInitialize)nbFanSpeedStepPercentage).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// On a form shown with ShowDialog, setting DialogResult closes the form and returns this
        /// value to the caller.
        /// </summary>
        private void btnOutputConfigurationOk_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnOutputConfigurationCancel_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps the Celsius text beside each set point in step with its spin box. For example, 85
        /// F shows "Fahrenheit (29C)".
        /// </summary>
        private void nbMinimumSetPointTemperature_ValueChanged(System.Object sender, System.EventArgs e)
        {
            decimal value = nbMinimumSetPointTemperature.Value;
            float num = ConvertDegreesFahrenheitToCelsius((float)value);
            lblMinSetPointTempF.Text = "Fahrenheit (" + num.ToString("F0") + "C)";
        }

        private void nbMaximumSetPointTemperature_ValueChanged(System.Object sender, System.EventArgs e)
        {
            decimal value = nbMaximumSetPointTemperature.Value;
            float num = ConvertDegreesFahrenheitToCelsius((float)value);
            lblMaxSetPointTempF.Text = "Fahrenheit (" + num.ToString("F0") + "C)";
        }
    }
}
