/*
 * Shows and edits the battery settings of one DC meter channel through a fixed dialog.
 * SetBatterySettings copies a channel config struct into the controls, converting stored integers
 * into display units. GetBatterySettings reverses those conversions when writing the control
 * values back into a struct. SetCalRawDataSource records the module type and the packed channel
 * index, and decides whether the "Set Battery Fully Charged" button is visible. The OK and Cancel
 * buttons only set DialogResult, so the caller decides whether to read the values back.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;

namespace BeldaNo
{
    public partial class frmDCMeterBatterySettings : Form
    {
        /// <summary>
        /// Builds the layout. The order of each combo box's Items defines the byte codes that
        /// SetBatterySettings and GetBatterySettings use: type Flooded=0, GEL=1, AGM=2, and
        /// chemistry Lead Acid=0 through NiMH=4. Reordering these items changes what gets stored.
        /// Peukert allows three decimals up to 2. Full current and full voltage allow one decimal.
        /// Capacity allows whole numbers up to 65532.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDCMeterBatterySettings));
            this.lblDCMeterName = new System.Windows.Forms.Label();
            this.btnSetBatteryFullyCharged = new System.Windows.Forms.Button();
            this.lblBatteryMinimumDischargeCurrent = new System.Windows.Forms.Label();
            this.cbBatteryChemistry = new System.Windows.Forms.ComboBox();
            this.lblBatteryChemistry = new System.Windows.Forms.Label();
            this.cbBatteryType = new System.Windows.Forms.ComboBox();
            this.lblBatteryType = new System.Windows.Forms.Label();
            this.lblBatteryChargingEfficiency = new System.Windows.Forms.Label();
            this.lblBatteryFullVoltage = new System.Windows.Forms.Label();
            this.lblBatteryFullCurrent = new System.Windows.Forms.Label();
            this.lblBatteryPeukertsCoefficient = new System.Windows.Forms.Label();
            this.lblBatteryCapacity = new System.Windows.Forms.Label();
            this.btnDcAdvancedConfigurationCancel = new System.Windows.Forms.Button();
            this.btnDcAdvancedConfigurationOk = new System.Windows.Forms.Button();
            this.nbChargingEfficiency = new System.Windows.Forms.NumericUpDown();
            this.nbPeukertsCoefficient = new System.Windows.Forms.NumericUpDown();
            this.nbBatteryFullCurrent = new System.Windows.Forms.NumericUpDown();
            this.nbBatteryFullVoltage = new System.Windows.Forms.NumericUpDown();
            this.nbMinimumDischargeCurrent = new System.Windows.Forms.NumericUpDown();
            this.nbBatteryCapacity = new System.Windows.Forms.NumericUpDown();
            this.nbChargingEfficiency.BeginInit();
            this.nbPeukertsCoefficient.BeginInit();
            this.nbBatteryFullCurrent.BeginInit();
            this.nbBatteryFullVoltage.BeginInit();
            this.nbMinimumDischargeCurrent.BeginInit();
            this.nbBatteryCapacity.BeginInit();
            this.SuspendLayout();
            // 
            // lblDCMeterName
            // 
            this.lblDCMeterName.AutoSize = true;
            this.lblDCMeterName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDCMeterName.Location = new System.Drawing.Point(12, 9);
			this.lblDCMeterName.Name = "lblDCMeterName";
			this.lblDCMeterName.Size = new System.Drawing.Size(97, 18);
            this.lblDCMeterName.TabIndex = 101;
            this.lblDCMeterName.Text = "Battery Name:";
            // 
            // btnSetBatteryFullyCharged
            // 
            this.btnSetBatteryFullyCharged.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSetBatteryFullyCharged.Location = new System.Drawing.Point(12, 297);
			this.btnSetBatteryFullyCharged.Name = "btnSetBatteryFullyCharged";
			this.btnSetBatteryFullyCharged.Size = new System.Drawing.Size(180, 26);
            this.btnSetBatteryFullyCharged.TabIndex = 120;
            this.btnSetBatteryFullyCharged.Text = "Set Battery Fully Charged";
            this.btnSetBatteryFullyCharged.UseVisualStyleBackColor = true;
            this.btnSetBatteryFullyCharged.Click += new System.EventHandler(this.btnSetBatteryFullyCharged_Click);
            // 
            // lblBatteryMinimumDischargeCurrent
            // 
            this.lblBatteryMinimumDischargeCurrent.AutoSize = true;
            this.lblBatteryMinimumDischargeCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatteryMinimumDischargeCurrent.Location = new System.Drawing.Point(12, 222);
			this.lblBatteryMinimumDischargeCurrent.Name = "lblBatteryMinimumDischargeCurrent";
			this.lblBatteryMinimumDischargeCurrent.Size = new System.Drawing.Size(176, 18);
            this.lblBatteryMinimumDischargeCurrent.TabIndex = 119;
            this.lblBatteryMinimumDischargeCurrent.Text = "Min. Discharge Current (A):";
            // 
            // cbBatteryChemistry
            // 
            this.cbBatteryChemistry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryChemistry.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbBatteryChemistry.FormattingEnabled = true;
            this.cbBatteryChemistry.Items.AddRange(new object[] { "Lead Acid", "Lithium Ion (LiIon)", "Nickel Cadmium (NiCd)", "Zinc Oxide (ZnO)", "Nickel Metal Hydride (NiMH)" });
			this.cbBatteryChemistry.Location = new System.Drawing.Point(12, 117);
			this.cbBatteryChemistry.Name = "cbBatteryChemistry";
			this.cbBatteryChemistry.Size = new System.Drawing.Size(180, 26);
            this.cbBatteryChemistry.TabIndex = 116;
            // 
            // lblBatteryChemistry
            // 
            this.lblBatteryChemistry.AutoSize = true;
            this.lblBatteryChemistry.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatteryChemistry.Location = new System.Drawing.Point(12, 97);
			this.lblBatteryChemistry.Name = "lblBatteryChemistry";
			this.lblBatteryChemistry.Size = new System.Drawing.Size(123, 18);
            this.lblBatteryChemistry.TabIndex = 117;
            this.lblBatteryChemistry.Text = "Battery Chemistry:";
            // 
            // cbBatteryType
            // 
            this.cbBatteryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbBatteryType.FormattingEnabled = true;
            this.cbBatteryType.Items.AddRange(new object[] { "Flooded", "GEL", "AGM" });
			this.cbBatteryType.Location = new System.Drawing.Point(12, 54);
			this.cbBatteryType.Name = "cbBatteryType";
			this.cbBatteryType.Size = new System.Drawing.Size(180, 26);
            this.cbBatteryType.TabIndex = 114;
            // 
            // lblBatteryType
            // 
            this.lblBatteryType.AutoSize = true;
            this.lblBatteryType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatteryType.Location = new System.Drawing.Point(12, 35);
			this.lblBatteryType.Name = "lblBatteryType";
			this.lblBatteryType.Size = new System.Drawing.Size(90, 18);
            this.lblBatteryType.TabIndex = 115;
            this.lblBatteryType.Text = "Battery Type:";
            // 
            // lblBatteryChargingEfficiency
            // 
            this.lblBatteryChargingEfficiency.AutoSize = true;
            this.lblBatteryChargingEfficiency.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatteryChargingEfficiency.Location = new System.Drawing.Point(217, 35);
			this.lblBatteryChargingEfficiency.Name = "lblBatteryChargingEfficiency";
			this.lblBatteryChargingEfficiency.Size = new System.Drawing.Size(152, 18);
            this.lblBatteryChargingEfficiency.TabIndex = 113;
            this.lblBatteryChargingEfficiency.Text = "Charging Efficiency (%):";
            // 
            // lblBatteryFullVoltage
            // 
            this.lblBatteryFullVoltage.AutoSize = true;
            this.lblBatteryFullVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatteryFullVoltage.Location = new System.Drawing.Point(217, 222);
			this.lblBatteryFullVoltage.Name = "lblBatteryFullVoltage";
			this.lblBatteryFullVoltage.Size = new System.Drawing.Size(155, 18);
            this.lblBatteryFullVoltage.TabIndex = 111;
            this.lblBatteryFullVoltage.Text = "Battery Full Voltage (V):";
            // 
            // lblBatteryFullCurrent
            // 
            this.lblBatteryFullCurrent.AutoSize = true;
            this.lblBatteryFullCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatteryFullCurrent.Location = new System.Drawing.Point(217, 160);
			this.lblBatteryFullCurrent.Name = "lblBatteryFullCurrent";
			this.lblBatteryFullCurrent.Size = new System.Drawing.Size(155, 18);
            this.lblBatteryFullCurrent.TabIndex = 109;
            this.lblBatteryFullCurrent.Text = "Battery Full Current (A):";
            // 
            // lblBatteryPeukertsCoefficient
            // 
            this.lblBatteryPeukertsCoefficient.AutoSize = true;
            this.lblBatteryPeukertsCoefficient.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatteryPeukertsCoefficient.Location = new System.Drawing.Point(217, 98);
			this.lblBatteryPeukertsCoefficient.Name = "lblBatteryPeukertsCoefficient";
			this.lblBatteryPeukertsCoefficient.Size = new System.Drawing.Size(142, 18);
            this.lblBatteryPeukertsCoefficient.TabIndex = 107;
            this.lblBatteryPeukertsCoefficient.Text = "Peukert\'s Coefficient:";
            // 
            // lblBatteryCapacity
            // 
            this.lblBatteryCapacity.AutoSize = true;
            this.lblBatteryCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatteryCapacity.Location = new System.Drawing.Point(12, 160);
			this.lblBatteryCapacity.Name = "lblBatteryCapacity";
			this.lblBatteryCapacity.Size = new System.Drawing.Size(142, 18);
            this.lblBatteryCapacity.TabIndex = 105;
            this.lblBatteryCapacity.Text = "Battery Capacity (Ah):";
            // 
            // btnDcAdvancedConfigurationCancel
            // 
            this.btnDcAdvancedConfigurationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDcAdvancedConfigurationCancel.Location = new System.Drawing.Point(312, 297);
			this.btnDcAdvancedConfigurationCancel.Name = "btnDcAdvancedConfigurationCancel";
			this.btnDcAdvancedConfigurationCancel.Size = new System.Drawing.Size(85, 26);
            this.btnDcAdvancedConfigurationCancel.TabIndex = 103;
            this.btnDcAdvancedConfigurationCancel.Text = "Cancel";
            this.btnDcAdvancedConfigurationCancel.UseVisualStyleBackColor = true;
            this.btnDcAdvancedConfigurationCancel.Click += new System.EventHandler(this.btnDcAdvancedConfigurationCancel_Click);
            // 
            // btnDcAdvancedConfigurationOk
            // 
            this.btnDcAdvancedConfigurationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDcAdvancedConfigurationOk.Location = new System.Drawing.Point(217, 297);
			this.btnDcAdvancedConfigurationOk.Name = "btnDcAdvancedConfigurationOk";
			this.btnDcAdvancedConfigurationOk.Size = new System.Drawing.Size(85, 26);
            this.btnDcAdvancedConfigurationOk.TabIndex = 102;
            this.btnDcAdvancedConfigurationOk.Text = "OK";
            this.btnDcAdvancedConfigurationOk.UseVisualStyleBackColor = true;
            this.btnDcAdvancedConfigurationOk.Click += new System.EventHandler(this.btnDcAdvancedConfigurationOk_Click);
            // 
            // nbChargingEfficiency
            // 
            this.nbChargingEfficiency.BackColor = System.Drawing.SystemColors.Window;
            this.nbChargingEfficiency.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbChargingEfficiency.Location = new System.Drawing.Point(217, 54);
			this.nbChargingEfficiency.Name = "nbChargingEfficiency";
			this.nbChargingEfficiency.Size = new System.Drawing.Size(180, 25);
            this.nbChargingEfficiency.TabIndex = 121;
            // 
            // nbPeukertsCoefficient
            // 
            this.nbPeukertsCoefficient.DecimalPlaces = 3;
            this.nbPeukertsCoefficient.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbPeukertsCoefficient.Location = new System.Drawing.Point(217, 117);
            this.nbPeukertsCoefficient.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
			this.nbPeukertsCoefficient.Name = "nbPeukertsCoefficient";
			this.nbPeukertsCoefficient.Size = new System.Drawing.Size(180, 25);
            this.nbPeukertsCoefficient.TabIndex = 122;
            // 
            // nbBatteryFullCurrent
            // 
            this.nbBatteryFullCurrent.DecimalPlaces = 1;
            this.nbBatteryFullCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbBatteryFullCurrent.Location = new System.Drawing.Point(217, 181);
            this.nbBatteryFullCurrent.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nbBatteryFullCurrent.Name = "nbBatteryFullCurrent";
			this.nbBatteryFullCurrent.Size = new System.Drawing.Size(180, 25);
            this.nbBatteryFullCurrent.TabIndex = 123;
            // 
            // nbBatteryFullVoltage
            // 
            this.nbBatteryFullVoltage.DecimalPlaces = 1;
            this.nbBatteryFullVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbBatteryFullVoltage.Location = new System.Drawing.Point(217, 243);
            this.nbBatteryFullVoltage.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
			this.nbBatteryFullVoltage.Name = "nbBatteryFullVoltage";
			this.nbBatteryFullVoltage.Size = new System.Drawing.Size(180, 25);
            this.nbBatteryFullVoltage.TabIndex = 124;
            // 
            // nbMinimumDischargeCurrent
            // 
            this.nbMinimumDischargeCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbMinimumDischargeCurrent.Location = new System.Drawing.Point(12, 243);
            this.nbMinimumDischargeCurrent.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
			this.nbMinimumDischargeCurrent.Name = "nbMinimumDischargeCurrent";
			this.nbMinimumDischargeCurrent.Size = new System.Drawing.Size(180, 25);
            this.nbMinimumDischargeCurrent.TabIndex = 125;
            // 
            // nbBatteryCapacity
            // 
            this.nbBatteryCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbBatteryCapacity.Location = new System.Drawing.Point(12, 181);
            this.nbBatteryCapacity.Maximum = new decimal(new int[] { 65532, 0, 0, 0 });
			this.nbBatteryCapacity.Name = "nbBatteryCapacity";
			this.nbBatteryCapacity.Size = new System.Drawing.Size(180, 25);
            this.nbBatteryCapacity.TabIndex = 126;
            // 
            // frmDCMeterBatterySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(418, 342);
            this.Controls.Add(this.nbBatteryCapacity);
            this.Controls.Add(this.nbMinimumDischargeCurrent);
            this.Controls.Add(this.nbBatteryFullVoltage);
            this.Controls.Add(this.nbBatteryFullCurrent);
            this.Controls.Add(this.nbPeukertsCoefficient);
            this.Controls.Add(this.nbChargingEfficiency);
            this.Controls.Add(this.btnSetBatteryFullyCharged);
            this.Controls.Add(this.lblBatteryMinimumDischargeCurrent);
            this.Controls.Add(this.cbBatteryChemistry);
            this.Controls.Add(this.lblBatteryChemistry);
            this.Controls.Add(this.cbBatteryType);
            this.Controls.Add(this.lblBatteryType);
            this.Controls.Add(this.lblBatteryChargingEfficiency);
            this.Controls.Add(this.lblBatteryFullVoltage);
            this.Controls.Add(this.lblBatteryFullCurrent);
            this.Controls.Add(this.lblBatteryPeukertsCoefficient);
            this.Controls.Add(this.lblBatteryCapacity);
            this.Controls.Add(this.btnDcAdvancedConfigurationCancel);
            this.Controls.Add(this.btnDcAdvancedConfigurationOk);
            this.Controls.Add(this.lblDCMeterName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDCMeterBatterySettings";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Battery Settings:";
            this.Shown += new System.EventHandler(this.frmDCMeterBatterySettings_Shown);
            this.nbChargingEfficiency.EndInit();
            this.nbPeukertsCoefficient.EndInit();
            this.nbBatteryFullCurrent.EndInit();
            this.nbBatteryFullVoltage.EndInit();
            this.nbMinimumDischargeCurrent.EndInit();
            this.nbBatteryCapacity.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDCMeterName;
        private System.Windows.Forms.Button btnSetBatteryFullyCharged;
        private System.Windows.Forms.Label lblBatteryMinimumDischargeCurrent;
        private System.Windows.Forms.ComboBox cbBatteryChemistry;
        private System.Windows.Forms.Label lblBatteryChemistry;
        private System.Windows.Forms.ComboBox cbBatteryType;
        private System.Windows.Forms.Label lblBatteryType;
        private System.Windows.Forms.Label lblBatteryChargingEfficiency;
        private System.Windows.Forms.Label lblBatteryFullVoltage;
        private System.Windows.Forms.Label lblBatteryFullCurrent;
        private System.Windows.Forms.Label lblBatteryPeukertsCoefficient;
        private System.Windows.Forms.Label lblBatteryCapacity;
        private System.Windows.Forms.Button btnDcAdvancedConfigurationCancel;
        private System.Windows.Forms.Button btnDcAdvancedConfigurationOk;
        private System.Windows.Forms.NumericUpDown nbChargingEfficiency;
        private System.Windows.Forms.NumericUpDown nbPeukertsCoefficient;
        private System.Windows.Forms.NumericUpDown nbBatteryFullCurrent;
        private System.Windows.Forms.NumericUpDown nbBatteryFullVoltage;
        private System.Windows.Forms.NumericUpDown nbMinimumDischargeCurrent;
        private System.Windows.Forms.NumericUpDown nbBatteryCapacity;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the high byte of the index passed to SetCalRawDataSource.
        /// </summary>
        private byte g_DipSwitch = 0;
        /// <summary>
        /// Holds the low byte of the same index.
        /// </summary>
        private byte g_DcChannelNumber = 0;
        /// <summary>
        /// Starts as the DC meter type, so the fully-charged button stays visible unless
        /// SetCalRawDataSource passes the zone meter type.
        /// </summary>
        private BeldaNo.tModuleType m_ModuleType = new BeldaNo.tModuleType();

        public frmDCMeterBatterySettings()
        {
            // The flag becomes true only after InitializeComponent returns. If that call throws,
            // the finally block disposes the half-built form before the exception propagates.
            var bFaultRecord = false;

            try
            {
                this.InitializeComponent();
                m_ModuleType = BeldaNo.tModuleType.kMODULE_DC_METER;

                bFaultRecord = true;
            }
            finally
            {
                if (!bFaultRecord)
                    base.Dispose(true);
            }
        }

        public unsafe void SetBatterySettings(tZoneMeterConfig* pMeterConfig, tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            decimal nombre1000 = 1000;
            decimal nombre10 = 10;

            string name = null;

            // Reads 32 characters starting one byte past the start of the meter config and uses
            // them as the label text.
            name = Module1.ReadChars((sbyte*)pMeterConfig + 1, 32);
			UpdateName(name);

			// Set battery type
			if (pDcMeterConfig->batteryType < cbBatteryType.Items.Count)
			{
				cbBatteryType.SelectedIndex = pDcMeterConfig->batteryType;
			}
			else
			{
				cbBatteryType.SelectedIndex = 0;
			}

			// Set battery chemistry
			if (pDcMeterConfig->batteryChemistry < cbBatteryChemistry.Items.Count)
			{
				cbBatteryChemistry.SelectedIndex = pDcMeterConfig->batteryChemistry;
			}
			else
			{
				cbBatteryChemistry.SelectedIndex = 0;
			}

			decimal value;
			// Set battery capacity
			value = (uint)pDcMeterConfig->batteryCapacity / 3600u;
			var nombre3600p24 = value;
			nbBatteryCapacity.Value = nombre3600p24;

			// Set minimum discharge current
			value = pDcMeterConfig->batteryMinimumDischargeCurrent;
			nbMinimumDischargeCurrent.Value = value;

			// Set charging efficiency
			value = pDcMeterConfig->batteryChargingEfficiency;
			nbChargingEfficiency.Value = value;

			// Set PEUKERTS coefficient
			value = pDcMeterConfig->batteryPeukertsCoefficient;
			// Divides the stored value by 1000 for three decimals, so 1250 displays as 1.250.
			var nombre1000p28 = value / nombre1000;
			nbPeukertsCoefficient.Value = nombre1000p28;

			// Set battery full current
			value = pDcMeterConfig->batteryFullCurrent;
			// Divides by 10 for one decimal, so 25 displays as 2.5.
			var nombre10p32 = value / nombre10;
			nbBatteryFullCurrent.Value = nombre10p32;

			// Set battery full voltage
			value = pDcMeterConfig->batteryFullVoltage;
			// Divides by 10 for one decimal, so 136 displays as 13.6.
			var nombre10p34 = value / nombre10;
			nbBatteryFullVoltage.Value = nombre10p34;
		}

        /// <summary>
        /// Presets the full-voltage field from a nominal voltage index, following the case labels.
        /// Index 2 and any unknown index set 0. Index 6 reuses the 48V value of 54.4.
        /// </summary>
        public void ChangeNominalVoltage(uint nominalVoltageIndex)
        {
            double batteryHoverChargeVoltage12V = 13.5;
            double batteryHoverChargeVoltage24V = 27;
            double batteryHoverChargeVoltage36V = 36;
            double batteryHoverChargeVoltage48V = 54.4;
            double batteryHoverChargeVoltage72V = 47.6;
            double batteryPhotoVoltage = 0;

            switch (nominalVoltageIndex)
            {
                case 0: // 12V
                    nbBatteryFullVoltage.Value = Convert.ToDecimal(batteryHoverChargeVoltage12V);
                    break;
                case 1: // 24V
                    nbBatteryFullVoltage.Value = Convert.ToDecimal(batteryHoverChargeVoltage24V);
                    break;
                case 2: // Default
                    nbBatteryFullVoltage.Value = Convert.ToDecimal(batteryPhotoVoltage);
                    break;
                case 3: // 36V
                    nbBatteryFullVoltage.Value = Convert.ToDecimal(batteryHoverChargeVoltage36V);
                    break;
                case 4: // 48V
                    nbBatteryFullVoltage.Value = Convert.ToDecimal(batteryHoverChargeVoltage48V);
                    break;
                case 5: // 72V
                    nbBatteryFullVoltage.Value = Convert.ToDecimal(batteryHoverChargeVoltage72V);
                    break;
                case 6: // 96v use the same as 48
                    nbBatteryFullVoltage.Value = Convert.ToDecimal(batteryHoverChargeVoltage48V);
                    break;
                default:
                    nbBatteryFullVoltage.Value = Convert.ToDecimal(batteryPhotoVoltage);
                    break;

            }

        }


        public unsafe void GetBatterySettings(tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            int nombre3600 = 3600;
            int nombre1000 = 1000;
            int nombre10 = 10;

            // Get battery type
            if ((cbBatteryType.SelectedIndex < 3) && (cbBatteryType.SelectedIndex > -1))
            {
                pDcMeterConfig->batteryType = (byte)cbBatteryType.SelectedIndex;
            }
            else
            {
                pDcMeterConfig->batteryType = (byte)15;
            }

            // Get battery chemistry
            if ((cbBatteryChemistry.SelectedIndex < 5) && (cbBatteryChemistry.SelectedIndex > -1))
            {
                pDcMeterConfig->batteryChemistry = (byte)cbBatteryChemistry.SelectedIndex;
            }
            else
            {
                pDcMeterConfig->batteryChemistry = (byte)15;
            }

            // Get battery capacity
            var value = nbBatteryCapacity.Value;
            // Reverses the division in SetBatterySettings, so 100 becomes 360000. Convert.ToUInt32
            // rounds to the nearest integer, and the value is then cast into the int field.
            var nombre3600p24 = value * nombre3600;
            var valeur3600p24 = nombre3600p24;
            pDcMeterConfig->batteryCapacity = (int)System.Convert.ToUInt32(valeur3600p24);

            // Get minimum discharge current
            value = nbMinimumDischargeCurrent.Value;
            var valeur = value;
            // A cast from decimal to byte truncates toward zero. The control shows no decimals, so
            // whole numbers pass through unchanged.
            pDcMeterConfig->batteryMinimumDischargeCurrent = (byte)valeur;

            // Get charging etfficiency
            value = nbChargingEfficiency.Value;
            pDcMeterConfig->batteryChargingEfficiency = (byte)value;

            // Get PEUKERT's coefficient
            value = nbPeukertsCoefficient.Value;
            // Multiplies by 1000, so 1.250 becomes 1250. The ushort cast drops any fraction beyond
            // the control's three decimals.
            var nombre1000p28 = value * nombre1000;
            var valeur1000p28 = nombre1000p28;
            pDcMeterConfig->batteryPeukertsCoefficient = (ushort)valeur1000p28;

            // Get battery full current
            value = nbBatteryFullCurrent.Value;
            // Multiplies by 10, so 2.5 becomes 25.
            var nombre3600p32 = value * nombre10;
            var valeur3600p32 = nombre3600p32;
            pDcMeterConfig->batteryFullCurrent = (ushort)valeur3600p32;

            // Get battery full voltage
            value = nbBatteryFullVoltage.Value;
            // Multiplies by 10, so 13.6 becomes 136. The field maximum of 64 gives at most 640.
            var nombre3600p34 = value * nombre10;
            var valeur3600p34 = nombre3600p34;
            pDcMeterConfig->batteryFullVoltage = (ushort)valeur3600p34;
        }

        public void UpdateName(string newName)
        {
            // Only the empty string produces the "Unnamed Battery:" label. Any other value gets a
            // colon appended.
            if (newName != "")
            {
				lblDCMeterName.Text = newName + ":";
			}
            else
            {
				lblDCMeterName.Text = "Unnamed Battery:";
			}
		}

		public void SetCalRawDataSource(tModuleType moduleType, ushort channelIndex)
		{
			// Splits the index into bytes. For example, 515 (0x0203) gives a high byte of 2 and a
			// low byte of 3.
			g_DipSwitch = (byte)((channelIndex & 65280) >> 8);
			g_DcChannelNumber = (byte)(channelIndex & 255);
			m_ModuleType = moduleType;

			// Set visible property for "Set Battery Fully Charged" button.
			if (m_ModuleType != BeldaNo.tModuleType.kMODULE_ZONE_METER)
			{
				btnSetBatteryFullyCharged.Visible = true;
			}
			else
			{
				btnSetBatteryFullyCharged.Visible = false;
			}
		}

		private void frmDCMeterBatterySettings_Shown(object sender, System.EventArgs e)
		{
		}

		private void btnDcAdvancedConfigurationOk_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modal form closes it and returns this value from
			// ShowDialog.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnDcAdvancedConfigurationCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
        /// <summary>
        /// When disposing is true, the owned component container is released first. The finally
        /// block makes sure base disposal still runs if that release throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseComponents();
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

        private void ReleaseComponents()
        {
            if (this.components != null)
            {
                var obj1 = this.components;
                if (obj1 != null)
                {
                    obj1.Dispose();
                }

            }
        }
    }
}
