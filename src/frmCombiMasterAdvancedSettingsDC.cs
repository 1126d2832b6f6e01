/*
 * A modal dialog that edits the DC side of a CombiMaster: the first meter's name, the NMEA2000
 * instance of its first DC channel, the charger's voltages and the temperature compensation. The
 * caller passes in the instance list with SetAvailableDcInstances, then calls SetData, shows the
 * form, and after OK calls GetData to write back into the same structures. The OK and Cancel
 * buttons only set DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    // The DC side of a CombiMaster: its DC 1 channel (meter 0) and the charger's voltages.
    public partial class frmCombiMasterAdvancedSettingsDC : Form
    {
        /// <summary>
        /// Stays null until SetAvailableDcInstances is called. SetData hands it to the instance
        /// combo box, so that call must come first. This form never frees it.
        /// </summary>
        protected unsafe std.cs* m_DcInstances;

        public frmCombiMasterAdvancedSettingsDC()
        {
            try
            {
                InitializeComponent();
                unsafe
                {
                    m_DcInstances = null;
                }
            }
            catch
            {
                // Releases any controls already created, then passes the exception on to the
                // caller.
                Dispose();
                throw;
            }
        }

        public void SetModuleText(String Name)
        {
            lblModuleName.Text = Name;
        }

        public unsafe void SetAvailableDcInstances(std.cs* pDcInstances)
        {
            m_DcInstances = pDcInstances;
        }

        public unsafe void SetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            // The 32-character limit matches tbDc1Name.MaxLength.
            tbDc1Name.Text = Module1.ReadChars(meterConfigs[0]->Name, 32u);
            Module1.FillInstanceComboBox(cbDc1N2kInstance, m_DcInstances, dcMeterConfigs[0]->nmea2000Instance, -1);
            // Each access to ChargerBoxes builds a new array. The charge settings are passed as
            // ushort words starting at bulk, together with MacPlusBank.ChargeScales.
            MacPlusBank.Show(ChargerBoxes, (ushort*)&pCombiMasterConfig->bulk, MacPlusBank.ChargeScales);
            Module1.SetNumericUpDownValue(nbTempCompensate, pCombiMasterConfig->temperatureCompensation);
        }

        public unsafe void GetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            // The count that WriteChars returns is stored as the name length.
            meterConfigs[0]->NameLength = (byte)Module1.WriteChars(tbDc1Name.Text, meterConfigs[0]->Name, 32u);
            dcMeterConfigs[0]->nmea2000Instance = (byte)Utils.GetSelectedInstance(cbDc1N2kInstance);
            MacPlusBank.Read(ChargerBoxes, (ushort*)&pCombiMasterConfig->bulk, MacPlusBank.ChargeScales);
            // The box only allows -1000 to 1000, so this value always fits in a short.
            pCombiMasterConfig->temperatureCompensation = (short)nbTempCompensate.Value;
        }

        // The bulk, absorption and float voltages at their places in the charge settings.
        private NumericUpDown[] ChargerBoxes => new NumericUpDown[] { nbBulkVoltage, null, null, null, nbAbsorptionVoltage, null, null, null, nbFloatVoltage };

        /// <summary>
        /// base.Dispose(true) sits in a finally block, so the form is disposed even if disposing
        /// the components throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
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
        /// The charger labels and boxes are placed in rows 38 pixels apart, starting at y=32 (32,
        /// 70, 108, 146), with each label 3 pixels lower than its box. Each box's TabIndex is its
        /// row, so tabbing follows the rows. The three voltage boxes use two decimals in steps of
        /// 0.01 from 8 up. The temperature box keeps whole numbers from -1000 to 1000.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCombiMasterAdvancedSettingsDC));
            Font bold = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModuleName = new Label();
            this.gbDc1 = new GroupBox();
            this.lblDc1Name = new Label();
            this.tbDc1Name = new TextBox();
            this.lblDc1N2kInstance = new Label();
            this.cbDc1N2kInstance = new ComboBox();
            this.gbCharger = new GroupBox();
            this.lblBulkVoltage = new Label();
            this.nbBulkVoltage = new NumericUpDown();
            this.lblAbsorptionVoltage = new Label();
            this.nbAbsorptionVoltage = new NumericUpDown();
            this.lblFloatVoltage = new Label();
            this.nbFloatVoltage = new NumericUpDown();
            this.lblTempCompensate = new Label();
            this.nbTempCompensate = new NumericUpDown();
            this.btnModuleModificationOk = new Button();
            this.btnModuleModificationCancel = new Button();
            this.gbDc1.SuspendLayout();
            this.gbCharger.SuspendLayout();
            ((ISupportInitialize)this.nbBulkVoltage).BeginInit();
            ((ISupportInitialize)this.nbAbsorptionVoltage).BeginInit();
            ((ISupportInitialize)this.nbFloatVoltage).BeginInit();
            ((ISupportInitialize)this.nbTempCompensate).BeginInit();
            this.SuspendLayout();
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = bold;
            this.lblModuleName.Location = new Point(21, 20);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Text = "Module Name (CombiMaster)";
            this.gbDc1.Controls.Add(this.lblDc1Name);
            this.gbDc1.Controls.Add(this.tbDc1Name);
            this.gbDc1.Controls.Add(this.lblDc1N2kInstance);
            this.gbDc1.Controls.Add(this.cbDc1N2kInstance);
            this.gbDc1.Font = bold;
            this.gbDc1.Location = new Point(21, 65);
            this.gbDc1.Name = "gbDc1";
            this.gbDc1.Size = new Size(259, 190);
            this.gbDc1.TabIndex = 1;
            this.gbDc1.TabStop = false;
            this.gbDc1.Text = "DC 1 IN/OUT:";
            this.lblDc1Name.AutoSize = true;
            this.lblDc1Name.Location = new Point(9, 32);
            this.lblDc1Name.Name = "lblDc1Name";
            this.lblDc1Name.Text = "Name:";
            this.tbDc1Name.Location = new Point(13, 59);
            this.tbDc1Name.MaxLength = 32;
            this.tbDc1Name.Name = "tbDc1Name";
            this.tbDc1Name.Size = new Size(172, 30);
            this.tbDc1Name.TabIndex = 1;
            this.lblDc1N2kInstance.AutoSize = true;
            this.lblDc1N2kInstance.Location = new Point(9, 111);
            this.lblDc1N2kInstance.Name = "lblDc1N2kInstance";
            this.lblDc1N2kInstance.Text = "NMEA2000 DC Instance:";
            this.cbDc1N2kInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDc1N2kInstance.Location = new Point(13, 137);
            this.cbDc1N2kInstance.Name = "cbDc1N2kInstance";
            this.cbDc1N2kInstance.Size = new Size(172, 31);
            this.cbDc1N2kInstance.TabIndex = 2;
            this.gbCharger.Controls.Add(this.lblBulkVoltage);
            this.gbCharger.Controls.Add(this.nbBulkVoltage);
            this.gbCharger.Controls.Add(this.lblAbsorptionVoltage);
            this.gbCharger.Controls.Add(this.nbAbsorptionVoltage);
            this.gbCharger.Controls.Add(this.lblFloatVoltage);
            this.gbCharger.Controls.Add(this.nbFloatVoltage);
            this.gbCharger.Controls.Add(this.lblTempCompensate);
            this.gbCharger.Controls.Add(this.nbTempCompensate);
            this.gbCharger.Font = bold;
            this.gbCharger.Location = new Point(288, 65);
            this.gbCharger.Name = "gbCharger";
            this.gbCharger.Size = new Size(259, 190);
            this.gbCharger.TabIndex = 3;
            this.gbCharger.TabStop = false;
            this.gbCharger.Text = "Charger:";
            int row = 32;
            foreach (Label label in new[] { this.lblBulkVoltage, this.lblAbsorptionVoltage, this.lblFloatVoltage, this.lblTempCompensate })
            {
                label.AutoSize = true;
                label.Location = new Point(9, row + 3);
                row += 38;
            }
            this.lblBulkVoltage.Text = "Bulk (V):";
            this.lblAbsorptionVoltage.Text = "Absorption (V):";
            this.lblFloatVoltage.Text = "Float (V):";
            this.lblTempCompensate.Text = "Temp. (mV/C):";
            row = 32;
            foreach (NumericUpDown box in new[] { this.nbBulkVoltage, this.nbAbsorptionVoltage, this.nbFloatVoltage, this.nbTempCompensate })
            {
                box.Location = new Point(150, row);
                box.Size = new Size(90, 30);
                box.TabIndex = row;
                row += 38;
                if (box != this.nbTempCompensate)
                {
                    box.DecimalPlaces = 2;
                    box.Increment = 0.01m;
                    box.Minimum = 8m;
                }
            }
            this.nbBulkVoltage.Name = "nbBulkVoltage";
            this.nbAbsorptionVoltage.Name = "nbAbsorptionVoltage";
            this.nbFloatVoltage.Name = "nbFloatVoltage";
            this.nbTempCompensate.Name = "nbTempCompensate";
            this.nbTempCompensate.Minimum = -1000m;
            this.nbTempCompensate.Maximum = 1000m;
            this.btnModuleModificationOk.Font = bold;
            this.btnModuleModificationOk.Location = new Point(288, 275);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new Size(135, 32);
            this.btnModuleModificationOk.TabIndex = 4;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.Click += new EventHandler(this.btnModuleModificationOk_Click);
            this.btnModuleModificationCancel.Font = bold;
            this.btnModuleModificationCancel.Location = new Point(431, 275);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new Size(116, 32);
            this.btnModuleModificationCancel.TabIndex = 5;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.Click += new EventHandler(this.btnModuleModificationCancel_Click);
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(566, 325);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.gbDc1);
            this.Controls.Add(this.gbCharger);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmCombiMasterAdvancedSettingsDC";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CombiMaster Advanced DC Settings:";
            this.gbDc1.ResumeLayout(false);
            this.gbDc1.PerformLayout();
            this.gbCharger.ResumeLayout(false);
            this.gbCharger.PerformLayout();
            ((ISupportInitialize)this.nbBulkVoltage).EndInit();
            ((ISupportInitialize)this.nbAbsorptionVoltage).EndInit();
            ((ISupportInitialize)this.nbFloatVoltage).EndInit();
            ((ISupportInitialize)this.nbTempCompensate).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblModuleName;
        private GroupBox gbDc1;
        private Label lblDc1Name;
        private TextBox tbDc1Name;
        private Label lblDc1N2kInstance;
        private ComboBox cbDc1N2kInstance;
        private GroupBox gbCharger;
        private Label lblBulkVoltage;
        private NumericUpDown nbBulkVoltage;
        private Label lblAbsorptionVoltage;
        private NumericUpDown nbAbsorptionVoltage;
        private Label lblFloatVoltage;
        private NumericUpDown nbFloatVoltage;
        private Label lblTempCompensate;
        private NumericUpDown nbTempCompensate;
        private Button btnModuleModificationOk;
        private Button btnModuleModificationCancel;
        private Container components = null;

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
