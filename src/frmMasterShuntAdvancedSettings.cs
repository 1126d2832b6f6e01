/*
 * Displays and edits one DC meter channel's battery settings, which live in a native config struct
 * reached by pointer. UpdateBatteryPresets reads scaled integers at fixed offsets into the numeric
 * boxes, passing each through Module1.ClampToRange with its box. UpdateToConfig scales the box
 * values back and writes them to the same offsets, along with flag bits and an instance byte. The
 * form owns a native byte vector of DC instance values: the constructor allocates it,
 * UpdateToConfig indexes it by combo selection, and Dispose frees it. nbFloat's range comes only
 * from UpdateFloatVoltageLimits, so that call sets what ClampToRange sees for the float value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMasterShuntAdvancedSettings : Form
    {
        /// <summary>
        /// Places a byte vector in a 12-byte block from Module1.@new; a null block leaves
        /// m_DcInstances null. If anything throws, the part-built form is disposed before the
        /// exception is rethrown.
        /// </summary>
        public unsafe frmMasterShuntAdvancedSettings()
        {
            try
            {
                InitializeComponent();
                std.ByteVector* memory = (std.ByteVector*)Module1.@new(12u);
                m_DcInstances = memory != null ? Module1.ConstructByteVector(memory) : null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Each value is stored as a scaled integer. Peukert's is in thousandths at 0x1c, so 1250
        /// becomes 1.250. Absorption is in hundredths at 0x10, so 1440 becomes 14.40. The float box
        /// takes the value at 0x22, decoded by CheckFloatVoltageDecimal.
        /// </summary>
        public unsafe void UpdateBatteryPresets(tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            var DcMeterPeukertsCoefficient = *(ushort*)((IntPtr)pDcMeterConfig + 0x1c);
            var battery_peukerts_coefficient = (DcMeterPeukertsCoefficient / 1000.0m);

            var batteryFullVoltage = (ushort)*(ushort*)((IntPtr)pDcMeterConfig + 0x22);
            var battery_full_voltage = CheckFloatVoltageDecimal(batteryFullVoltage);
            var battery_float_voltage = battery_full_voltage;

            var battery_absorption_voltage = (*(uint*)((IntPtr)pDcMeterConfig + 0x10) / 100.0m);
            nbPeukertsCoefficient.Value = Module1.ClampToRange(nbPeukertsCoefficient, battery_peukerts_coefficient);
            nbFloat.Value = Module1.ClampToRange(nbFloat, battery_float_voltage);
            nbAbsorption.Value = Module1.ClampToRange(nbAbsorption, battery_absorption_voltage);
        }

        /// <summary>
        /// One flag toggles all four battery boxes together; DoD and the check boxes stay editable
        /// either way.
        /// </summary>
        public void SetUserDefinedBattery(bool user_defined)
        {
            nbPeukertsCoefficient.Enabled = user_defined;
            nbFloat.Enabled = user_defined;
            nbAbsorption.Enabled = user_defined;
            nbAmpFull.Enabled = user_defined;
        }

        /// <summary>
        /// The range scales with the nominal byte: 2 gives 24.00 to 30.00.
        /// </summary>
        public void UpdateFloatVoltageLimits(byte nominal_voltage)
        {
            decimal min = nominal_voltage * 12.0M;
            nbFloat.Minimum = min;

            decimal max = nominal_voltage * 15.0M;
            nbFloat.Maximum = max;
        }

        /// <summary>
        /// Input is in tenths of an amp, so 25 becomes 2.5 before clamping.
        /// </summary>
        public void UpdateBatteryFullCurrent(ushort batteryFullCurrentX10)
        {
            var battery_full_current = (decimal)batteryFullCurrentX10 / 10.0m;
            nbAmpFull.Value = Module1.ClampToRange(nbAmpFull, battery_full_current);
        }

        /// <summary>
        /// Reads the raw value as hundredths, then falls back to tenths if that gives under 10 V.
        /// For example, 1380 gives 13.80, and 138 gives 1.38, which is under 10, so it becomes
        /// 13.8.
        /// </summary>
        public decimal CheckFloatVoltageDecimal(ushort battery_full_voltage)
        {
            var voltsADC = (decimal)battery_full_voltage / 100.0m;
            if (voltsADC < 10.0M)
                voltsADC = (decimal)battery_full_voltage / 10.0m;

            return voltsADC;
        }

        /// <summary>
        /// The word at 0x4 is zeroed and rebuilt, so only DoD (low byte) and reverse current (bit
        /// 8) survive there. At 0x54 only bit 11 changes. The integer casts drop fractions:
        /// Peukert's 1.2505 is stored as 1250.
        /// </summary>
        public unsafe void UpdateToConfig(tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            uint biBatteryTempCheck = 0;
            uint botConfigCheck = 0;

            var battery_full_current_X10 = nbAmpFull.Value * 10.0m;
            var nb_ah = (nbPeukertsCoefficient.Value * 1000);

            // Peukert's Coefficient
            *(ushort*)((IntPtr)pDcMeterConfig + 0x1c) = (ushort)nb_ah;
            *(int*)((IntPtr)pDcMeterConfig + 0x4) = 0;

            // Depth of discharge
            var ushortBatFull = nbDod.Value;
            *(int*)((IntPtr)pDcMeterConfig + 0x4) |= (int)ushortBatFull & 0xff;

            // -------------------
            // Reverse Current
            botConfigCheck = chkbReverseCurrent.Checked ? (uint)1 << 8 : 0;
            *(int*)((IntPtr)pDcMeterConfig + 0x4) |= (int)botConfigCheck;

            //show Battery Temperature
            biBatteryTempCheck = chkbShowBatteryTemp.Checked ? (uint)1 : 0;
            *(int*)((IntPtr)pDcMeterConfig + 0x54) = (int)(*(int*)((IntPtr)pDcMeterConfig + 0x54) & ~(1 << 11)
                | ((biBatteryTempCheck & 1) << 11));

            // -------------------
            // Full Current
            *(ushort*)((IntPtr)pDcMeterConfig + 0x20) = (ushort)(battery_full_current_X10);

            // -------------------
            // Floating
            var battery_float_voltage = nbFloat.Value * 100.0m;
            *(ushort*)((IntPtr)pDcMeterConfig + 0x22) = (ushort)(battery_float_voltage);

            // -------------------
            // Absorption
            var battery_absorption_voltage = (nbAbsorption.Value * 100.0m);
            *(uint*)((IntPtr)pDcMeterConfig + 0x10) = (uint)(battery_absorption_voltage);
            // Combo index i selects vector entry i. With no selection or an index past the
            // vector's end, 0xFF is written instead.
            if (cbN2kDcInstance.SelectedIndex >= 0 && cbN2kDcInstance.SelectedIndex < (int)Module1.ByteVectorSize(m_DcInstances))
                *(byte*)((IntPtr)pDcMeterConfig) = *Module1.ByteVectorAt(m_DcInstances, (uint)cbN2kDcInstance.SelectedIndex);
            else
                *(sbyte*)((IntPtr)pDcMeterConfig) = -1; // 0xFF
        }

        /// <summary>
        /// The native vector is freed and nulled only on the disposing path, so a repeat call skips
        /// it. Base disposal runs in finally even if a free throws.
        /// </summary>
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    if (m_DcInstances != null)
                    {
                        Module1.DeleteByteVector(m_DcInstances, 1u);
                        m_DcInstances = null;
                    }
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
        /// BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout at the end,
        /// so the property values take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMasterShuntAdvancedSettings));
            int[] bits = null;
            lblAbsorption = new Label();
            lblFloatChargeVoltage = new Label();
            lblBatteryPeukertsCoefficient = new Label();
            btnDcAdvancedConfigurationCancel = new Button();
            btnDcAdvancedConfigurationOk = new Button();
            nbPeukertsCoefficient = new NumericUpDown();
            nbFloat = new NumericUpDown();
            nbAbsorption = new NumericUpDown();
            nbDod = new NumericUpDown();
            lblDod = new Label();
            cbDeviceMode = new ComboBox();
            lblDeviceMode = new Label();
            chkbReverseCurrent = new CheckBox();
            chkbShowBatteryTemp = new CheckBox();
            nbAmpFull = new NumericUpDown();
            lblAmpFull = new Label();
            cbN2kDcInstance = new ComboBox();
            lblN2kDcInstance = new Label();
            gbDcInOut = new GroupBox();
            gbDevice = new GroupBox();
            groupBox1 = new GroupBox();
            ((ISupportInitialize)nbPeukertsCoefficient).BeginInit();
            ((ISupportInitialize)nbFloat).BeginInit();
            ((ISupportInitialize)nbAbsorption).BeginInit();
            ((ISupportInitialize)nbDod).BeginInit();
            ((ISupportInitialize)nbAmpFull).BeginInit();
            gbDcInOut.SuspendLayout();
            gbDevice.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // lblAbsorption
            // 
            lblAbsorption.AutoSize = true;
            lblAbsorption.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblAbsorption.Location = new Point(371, 84);
            lblAbsorption.Name = "lblAbsorption";
            lblAbsorption.Size = new Size(199, 18);
            lblAbsorption.TabIndex = 111;
            lblAbsorption.Text = "Absorption Charge Voltage (V):";
            // 
            // lblFloatChargeVoltage
            // 
            lblFloatChargeVoltage.AutoSize = true;
            lblFloatChargeVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblFloatChargeVoltage.Location = new Point(194, 84);
            lblFloatChargeVoltage.Name = "lblFloatChargeVoltage";
            lblFloatChargeVoltage.Size = new Size(161, 18);
            lblFloatChargeVoltage.TabIndex = 109;
            lblFloatChargeVoltage.Text = "Float Charge Voltage (V):";
            // 
            // lblBatteryPeukertsCoefficient
            // 
            lblBatteryPeukertsCoefficient.AutoSize = true;
            lblBatteryPeukertsCoefficient.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblBatteryPeukertsCoefficient.Location = new Point(8, 86);
            lblBatteryPeukertsCoefficient.Name = "lblBatteryPeukertsCoefficient";
            lblBatteryPeukertsCoefficient.Size = new Size(142, 18);
            lblBatteryPeukertsCoefficient.TabIndex = 107;
            lblBatteryPeukertsCoefficient.Text = "Peukert\'s Coefficient:";
            // 
            // btnDcAdvancedConfigurationCancel
            // 
            btnDcAdvancedConfigurationCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDcAdvancedConfigurationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnDcAdvancedConfigurationCancel.Location = new Point(507, 388);
            btnDcAdvancedConfigurationCancel.Name = "btnDcAdvancedConfigurationCancel";
            btnDcAdvancedConfigurationCancel.Size = new Size(85, 26);
            btnDcAdvancedConfigurationCancel.TabIndex = 103;
            btnDcAdvancedConfigurationCancel.Text = "Cancel";
            btnDcAdvancedConfigurationCancel.UseVisualStyleBackColor = true;
            btnDcAdvancedConfigurationCancel.Click += btnDcAdvancedConfigurationCancel_Click;
            // 
            // btnDcAdvancedConfigurationOk
            // 
            btnDcAdvancedConfigurationOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDcAdvancedConfigurationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnDcAdvancedConfigurationOk.Location = new Point(386, 388);
            btnDcAdvancedConfigurationOk.Name = "btnDcAdvancedConfigurationOk";
            btnDcAdvancedConfigurationOk.Size = new Size(85, 26);
            btnDcAdvancedConfigurationOk.TabIndex = 102;
            btnDcAdvancedConfigurationOk.Text = "OK";
            btnDcAdvancedConfigurationOk.UseVisualStyleBackColor = true;
            btnDcAdvancedConfigurationOk.Click += btnDcAdvancedConfigurationOk_Click;
            // 
            // nbPeukertsCoefficient
            // 
            nbPeukertsCoefficient.DecimalPlaces = 3;
            nbPeukertsCoefficient.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            bits = new int[4] { 1, 0, 0, 131072 };
            nbPeukertsCoefficient.Increment = new Decimal(bits);
            nbPeukertsCoefficient.Location = new Point(11, 105);
            bits = new int[4] { 2, 0, 0, 0 };
            nbPeukertsCoefficient.Maximum = new Decimal(bits);
            nbPeukertsCoefficient.Name = "nbPeukertsCoefficient";
            nbPeukertsCoefficient.Size = new Size(125, 25);
            nbPeukertsCoefficient.TabIndex = 122;
            nbPeukertsCoefficient.Leave += numberBox_Leave;
            // 
            // nbFloat
            // 
            nbFloat.DecimalPlaces = 2;
            nbFloat.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            bits = new int[4] { 1, 0, 0, 131072 };
            nbFloat.Increment = new Decimal(bits);
            nbFloat.Location = new Point(197, 105);
            bits = new int[4] { 0, 0, 0, 0 };
            nbFloat.Maximum = new Decimal(bits);
            nbFloat.Name = "nbFloat";
            nbFloat.Size = new Size(125, 25);
            nbFloat.TabIndex = 123;
            nbFloat.Leave += numberBox_Leave;
            // 
            // nbAbsorption
            // 
            nbAbsorption.DecimalPlaces = 2;
            nbAbsorption.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            bits = new int[4] { 1, 0, 0, 131072 };
            nbAbsorption.Increment = new Decimal(bits);
            nbAbsorption.Location = new Point(374, 105);
            bits = new int[4] { 65, 0, 0, 0 };
            nbAbsorption.Maximum = new Decimal(bits);
            nbAbsorption.Name = "nbAbsorption";
            nbAbsorption.Size = new Size(125, 25);
            nbAbsorption.TabIndex = 124;
            nbAbsorption.Leave += numberBox_Leave;
            // 
            // nbDod
            // 
            nbDod.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbDod.Location = new Point(11, 45);
            nbDod.Name = "nbDod";
            nbDod.Size = new Size(125, 25);
            nbDod.TabIndex = 128;
            nbDod.Leave += numberBox_Leave;
            // 
            // lblDod
            // 
            lblDod.AutoSize = true;
            lblDod.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblDod.Location = new Point(8, 24);
            lblDod.Name = "lblDod";
            lblDod.Size = new Size(128, 18);
            lblDod.TabIndex = 127;
            lblDod.Text = "DoD remaining (%):";
            // 
            // cbDeviceMode
            // 
            cbDeviceMode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cbDeviceMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDeviceMode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cbDeviceMode.FormattingEnabled = true;
            cbDeviceMode.Items.AddRange(new object[] { "Single Device" });
            cbDeviceMode.Location = new Point(9, 44);
            cbDeviceMode.Name = "cbDeviceMode";
            cbDeviceMode.Size = new Size(160, 26);
            cbDeviceMode.TabIndex = 194;
            // 
            // lblDeviceMode
            // 
            lblDeviceMode.AutoSize = true;
            lblDeviceMode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblDeviceMode.Location = new Point(10, 23);
            lblDeviceMode.Name = "lblDeviceMode";
            lblDeviceMode.Size = new Size(49, 18);
            lblDeviceMode.TabIndex = 195;
            lblDeviceMode.Text = "Mode:";
            // 
            // chkbReverseCurrent
            // 
            chkbReverseCurrent.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkbReverseCurrent.AutoSize = true;
            chkbReverseCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            chkbReverseCurrent.Location = new Point(195, 46);
            chkbReverseCurrent.Name = "chkbReverseCurrent";
            chkbReverseCurrent.Size = new Size(127, 22);
            chkbReverseCurrent.TabIndex = 55;
            chkbReverseCurrent.Text = "Reverse Current";
            chkbReverseCurrent.UseVisualStyleBackColor = true;
            // 
            // chkbShowBatteryTemp
            // 
            chkbShowBatteryTemp.Anchor = AnchorStyles.Top;
            chkbShowBatteryTemp.AutoSize = true;
            chkbShowBatteryTemp.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            chkbShowBatteryTemp.Location = new Point(190, 52);
            chkbShowBatteryTemp.Name = "chkbShowBatteryTemp";
            chkbShowBatteryTemp.Size = new Size(192, 22);
            chkbShowBatteryTemp.TabIndex = 198;
            chkbShowBatteryTemp.Text = "Show Battery Temperature";
            chkbShowBatteryTemp.UseVisualStyleBackColor = true;
            // 
            // nbAmpFull
            // 
            nbAmpFull.DecimalPlaces = 1;
            nbAmpFull.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            bits = new int[4] { 1, 0, 0, 65536 };
            nbAmpFull.Increment = new Decimal(bits);
            nbAmpFull.Location = new Point(197, 45);
            bits = new int[4] { 1, 0, 0, 65536 };
            nbAmpFull.Minimum = new Decimal(bits);
            nbAmpFull.Name = "nbAmpFull";
            nbAmpFull.Size = new Size(125, 25);
            nbAmpFull.TabIndex = 197;
            bits = new int[4] { 1, 0, 0, 0 };
            nbAmpFull.Value = new Decimal(bits);
            nbAmpFull.ValueChanged += nbAmpFull_ValueChanged;
            nbAmpFull.Leave += numberBox_Leave;
            // 
            // lblAmpFull
            // 
            lblAmpFull.AutoSize = true;
            lblAmpFull.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblAmpFull.Location = new Point(194, 24);
            lblAmpFull.Name = "lblAmpFull";
            lblAmpFull.Size = new Size(155, 18);
            lblAmpFull.TabIndex = 196;
            lblAmpFull.Text = "Battery Full Current (A):";
            // 
            // cbN2kDcInstance
            // 
            cbN2kDcInstance.Anchor = AnchorStyles.Top;
            cbN2kDcInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            cbN2kDcInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cbN2kDcInstance.FormattingEnabled = true;
            cbN2kDcInstance.Location = new Point(7, 48);
            cbN2kDcInstance.Name = "cbN2kDcInstance";
            cbN2kDcInstance.Size = new Size(160, 26);
            cbN2kDcInstance.TabIndex = 201;
            // 
            // lblN2kDcInstance
            // 
            lblN2kDcInstance.Anchor = AnchorStyles.Top;
            lblN2kDcInstance.AutoSize = true;
            lblN2kDcInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblN2kDcInstance.Location = new Point(8, 25);
            lblN2kDcInstance.Name = "lblN2kDcInstance";
            lblN2kDcInstance.Size = new Size(154, 18);
            lblN2kDcInstance.TabIndex = 202;
            lblN2kDcInstance.Text = "NMEA2000 DC Instance:";
            // 
            // gbDcInOut
            // 
            gbDcInOut.Controls.Add(cbN2kDcInstance);
            gbDcInOut.Controls.Add(chkbShowBatteryTemp);
            gbDcInOut.Controls.Add(lblN2kDcInstance);
            gbDcInOut.Location = new Point(12, 8);
            gbDcInOut.Name = "gbDcInOut";
            gbDcInOut.Size = new Size(580, 99);
            gbDcInOut.TabIndex = 203;
            gbDcInOut.TabStop = false;
            gbDcInOut.Text = "DC IN/OUT:";
            // 
            // gbDevice
            // 
            gbDevice.Controls.Add(lblDeviceMode);
            gbDevice.Controls.Add(cbDeviceMode);
            gbDevice.Controls.Add(chkbReverseCurrent);
            gbDevice.Location = new Point(12, 124);
            gbDevice.Name = "gbDevice";
            gbDevice.Size = new Size(580, 94);
            gbDevice.TabIndex = 204;
            gbDevice.TabStop = false;
            gbDevice.Text = "Device:";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(nbAmpFull);
            groupBox1.Controls.Add(lblBatteryPeukertsCoefficient);
            groupBox1.Controls.Add(lblFloatChargeVoltage);
            groupBox1.Controls.Add(lblAmpFull);
            groupBox1.Controls.Add(lblAbsorption);
            groupBox1.Controls.Add(nbDod);
            groupBox1.Controls.Add(nbPeukertsCoefficient);
            groupBox1.Controls.Add(lblDod);
            groupBox1.Controls.Add(nbFloat);
            groupBox1.Controls.Add(nbAbsorption);
            groupBox1.Location = new Point(12, 233);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(580, 143);
            groupBox1.TabIndex = 205;
            groupBox1.TabStop = false;
            groupBox1.Text = "DC IN/OUT:";
            // 
            // frmMasterShuntAdvancedSettings
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(604, 426);
            Controls.Add(groupBox1);
            Controls.Add(gbDevice);
            Controls.Add(gbDcInOut);
            Controls.Add(btnDcAdvancedConfigurationCancel);
            Controls.Add(btnDcAdvancedConfigurationOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "frmMasterShuntAdvancedSettings";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "MasterShunt Advanced Settings:";
            ((ISupportInitialize)nbPeukertsCoefficient).EndInit();
            ((ISupportInitialize)nbFloat).EndInit();
            ((ISupportInitialize)nbAbsorption).EndInit();
            ((ISupportInitialize)nbDod).EndInit();
            ((ISupportInitialize)nbAmpFull).EndInit();
            gbDcInOut.ResumeLayout(false);
            gbDcInOut.PerformLayout();
            gbDevice.ResumeLayout(false);
            gbDevice.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog and gives this result to the caller.
        /// </summary>
        private void btnDcAdvancedConfigurationOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnDcAdvancedConfigurationCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps the value between 0.1 and 100. Assigning Value raises this event again, and the
        /// second pass finds the value in range.
        /// </summary>
        private void nbAmpFull_ValueChanged(object sender, EventArgs e)
        {
            int BGA_BADCAP_LIMIT = 100;

            if (nbAmpFull.Value > BGA_BADCAP_LIMIT)
                nbAmpFull.Value = BGA_BADCAP_LIMIT;

            else if (nbAmpFull.Value < 0.1M)
                nbAmpFull.Value = 0.1M;
        }

        /// <summary>
        /// Reading Value commits any typed text, and writing it back makes the box display the
        /// committed number.
        /// </summary>
        private void numberBox_Leave(object sender, EventArgs e)
        {
            NumericUpDown nb = null;
            nb = (NumericUpDown)sender;
            decimal nb_Value = nb.Value;
            nb.Text = nb_Value.ToString();
        }

        private byte m_Dipswitch;
        private byte m_DcChannelIndex;
        /// <summary>
        /// Owned by the form and released in Dispose; entries line up with cbN2kDcInstance items.
        /// </summary>
        private unsafe std.ByteVector* m_DcInstances;
        private Label lblDeviceMode;
        private NumericUpDown nbAmpFull;
        private Label lblAmpFull;
        private GroupBox gbDcInOut;
        private GroupBox gbDevice;
        private GroupBox groupBox1;
        private NumericUpDown nbDod;
        private Label lblDod;
        private Label lblAbsorption;
        private Label lblFloatChargeVoltage;
        private Label lblBatteryPeukertsCoefficient;
        private Button btnDcAdvancedConfigurationCancel;
        private Button btnDcAdvancedConfigurationOk;
        private NumericUpDown nbPeukertsCoefficient;
        private NumericUpDown nbFloat;
        private NumericUpDown nbAbsorption;
        private ComboBox cbDeviceMode;
        private CheckBox chkbReverseCurrent;
        private CheckBox chkbShowBatteryTemp;
        private ComboBox cbN2kDcInstance;
        private Label lblN2kDcInstance;
        private System.ComponentModel.Container components;
    }
}
