/*
 * Shows a fixed dialog of drop-down lists for choosing display units for depth, heading, two kinds
 * of pressure, speed, wind speed, temperature and volume. The constructor reads each current unit
 * from UnitConv and selects the matching list entry. Each list's SelectedIndexChanged handler
 * writes the choice straight back with UnitConv.SetUnit, so every change takes effect at once
 * rather than when the dialog closes. Most lists map list index to unit number one-to-one; the
 * pressure lists translate through explicit tables in both directions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DataForm;
using SettingsBase;

namespace BeldaNo
{
    public class frmUnitSettings : Form
    {
        private Container components = null;
        private Label lblPressure;
        private Label lblSpeed;
        private Label lblTemperature;
        private Label lblVolume;
        private ComboBox cbPressureUnits;
        private ComboBox cbSpeedUnits;
        private ComboBox cbTemperatureUnits;
        private ComboBox cbVolumeUnits;
        private Button btnOk;
        private ComboBox cbBaraometricPressureUnits;
        private Label lblBaraometricPressure;
        private ComboBox cbDepthUnits;
        private Label lblDepth;
        private ComboBox cbHeadingUnits;
        private Label lblHeading;
        private ComboBox cbWindSpeedUnits;
        private Label lblWindSpeed;

        public frmUnitSettings()
        {
            InitializeComponent();

            // The unit number is used directly as the list index, so it must be below that list's
            // item count or the assignment throws. These handlers are already attached, so each
            // assignment also fires them and writes the same unit back.
            cbWindSpeedUnits.SelectedIndex = (int)UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.UWindSpeed);
            cbHeadingUnits.SelectedIndex = (int)UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.UHeading);
            cbDepthUnits.SelectedIndex = (int)UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.UDepth);

            // Unit numbers 0, 2 and 5 map to list entries 0, 1 and 2; the handler below maps them
            // back. Any other stored value leaves the list with no selection.
            switch (UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.UTravelDistance))
            {
                case 0:
                    cbBaraometricPressureUnits.SelectedIndex = 0;
                    break;
                case 2:
                    cbBaraometricPressureUnits.SelectedIndex = 1;
                    break;
                case 5:
                    cbBaraometricPressureUnits.SelectedIndex = 2;
                    break;
            }

            // Unit numbers 0, 1, 3 and 4 map to entries 0 to 3; unit 2 has no entry. For example,
            // a stored 3 selects entry 2, and picking entry 2 stores 3 again.
            switch (UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.UPressure))
            {
                case 0:
                    cbPressureUnits.SelectedIndex = 0;
                    break;
                case 1:
                    cbPressureUnits.SelectedIndex = 1;
                    break;
                case 3:
                    cbPressureUnits.SelectedIndex = 2;
                    break;
                case 4:
                    cbPressureUnits.SelectedIndex = 3;
                    break;
            }

            cbSpeedUnits.SelectedIndex = (int)UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.USpeed);
            cbTemperatureUnits.SelectedIndex = (int)UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.UTemperature);
            cbVolumeUnits.SelectedIndex = (int)UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.UCapacity);
        }

        /// <summary>
        /// Returns true only when the dialog ends with OK. The units chosen are already written
        /// either way, because each handler applies its change immediately.
        /// </summary>
        public bool Start(IWin32Window owner)
        {
            return (ShowDialog(owner) == DialogResult.OK);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnitSettings));
            this.cbPressureUnits = new System.Windows.Forms.ComboBox();
            this.lblPressure = new System.Windows.Forms.Label();
            this.cbSpeedUnits = new System.Windows.Forms.ComboBox();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.cbTemperatureUnits = new System.Windows.Forms.ComboBox();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.cbVolumeUnits = new System.Windows.Forms.ComboBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.cbBaraometricPressureUnits = new System.Windows.Forms.ComboBox();
            this.lblBaraometricPressure = new System.Windows.Forms.Label();
            this.cbDepthUnits = new System.Windows.Forms.ComboBox();
            this.lblDepth = new System.Windows.Forms.Label();
            this.cbHeadingUnits = new System.Windows.Forms.ComboBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.cbWindSpeedUnits = new System.Windows.Forms.ComboBox();
            this.lblWindSpeed = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbPressureUnits
            // 
            this.cbPressureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPressureUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPressureUnits.FormattingEnabled = true;
            this.cbPressureUnits.Items.AddRange(new object[] {
            "Inches of mercury (inHg)",
            "Millibars (mbar)",
            "Pounds per square inch (psi)",
            "Hectopascals (hPa)"});
            this.cbPressureUnits.Location = new System.Drawing.Point(12, 130);
            this.cbPressureUnits.Name = "cbPressureUnits";
            this.cbPressureUnits.Size = new System.Drawing.Size(221, 26);
            this.cbPressureUnits.TabIndex = 160;
            this.cbPressureUnits.SelectedIndexChanged += new System.EventHandler(this.cbPressureUnits_SelectedIndexChanged);
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressure.Location = new System.Drawing.Point(12, 109);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(62, 18);
            this.lblPressure.TabIndex = 159;
            this.lblPressure.Text = "Pressure";
            // 
            // cbSpeedUnits
            // 
            this.cbSpeedUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpeedUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSpeedUnits.FormattingEnabled = true;
            this.cbSpeedUnits.Items.AddRange(new object[] {
            "Knots (kn)",
            "Kilometres per hour (km/h)",
            "Miles per hour (mph)"});
            this.cbSpeedUnits.Location = new System.Drawing.Point(12, 232);
            this.cbSpeedUnits.Name = "cbSpeedUnits";
            this.cbSpeedUnits.Size = new System.Drawing.Size(221, 26);
            this.cbSpeedUnits.TabIndex = 162;
            this.cbSpeedUnits.SelectedIndexChanged += new System.EventHandler(this.cbSpeedUnits_SelectedIndexChanged);
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed.Location = new System.Drawing.Point(12, 211);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(51, 18);
            this.lblSpeed.TabIndex = 161;
            this.lblSpeed.Text = "Speed:";
            // 
            // cbTemperatureUnits
            // 
            this.cbTemperatureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemperatureUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTemperatureUnits.FormattingEnabled = true;
            this.cbTemperatureUnits.Items.AddRange(new object[] {
            "Celsius (°C)",
            "Fahrenheit (°F)"});
            this.cbTemperatureUnits.Location = new System.Drawing.Point(12, 332);
            this.cbTemperatureUnits.Name = "cbTemperatureUnits";
            this.cbTemperatureUnits.Size = new System.Drawing.Size(221, 26);
            this.cbTemperatureUnits.TabIndex = 164;
            this.cbTemperatureUnits.SelectedIndexChanged += new System.EventHandler(this.cbTemperatureUnits_SelectedIndexChanged);
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(12, 311);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(92, 18);
            this.lblTemperature.TabIndex = 163;
            this.lblTemperature.Text = "Temperature:";
            // 
            // cbVolumeUnits
            // 
            this.cbVolumeUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVolumeUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVolumeUnits.FormattingEnabled = true;
            this.cbVolumeUnits.Items.AddRange(new object[] {
            "Litres (L)",
            "Gallons (gal)"});
            this.cbVolumeUnits.Location = new System.Drawing.Point(12, 382);
            this.cbVolumeUnits.Name = "cbVolumeUnits";
            this.cbVolumeUnits.Size = new System.Drawing.Size(221, 26);
            this.cbVolumeUnits.TabIndex = 166;
            this.cbVolumeUnits.SelectedIndexChanged += new System.EventHandler(this.cbVolumeUnits_SelectedIndexChanged);
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolume.Location = new System.Drawing.Point(12, 361);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(60, 18);
            this.lblVolume.TabIndex = 165;
            this.lblVolume.Text = "Volume:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(152, 425);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 26);
            this.btnOk.TabIndex = 167;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cbBaraometricPressureUnits
            // 
            this.cbBaraometricPressureUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaraometricPressureUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBaraometricPressureUnits.FormattingEnabled = true;
            this.cbBaraometricPressureUnits.Items.AddRange(new object[] {
            "Inches of mercury (inHg)",
            "Millibars (mbar)",
            "Hectopascals (hPa)"});
            this.cbBaraometricPressureUnits.Location = new System.Drawing.Point(11, 182);
            this.cbBaraometricPressureUnits.Name = "cbBaraometricPressureUnits";
            this.cbBaraometricPressureUnits.Size = new System.Drawing.Size(221, 26);
            this.cbBaraometricPressureUnits.TabIndex = 169;
            this.cbBaraometricPressureUnits.SelectedIndexChanged += new System.EventHandler(this.cbBaraometricPressureUnits_SelectedIndexChanged);
            // 
            // lblBaraometricPressure
            // 
            this.lblBaraometricPressure.AutoSize = true;
            this.lblBaraometricPressure.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaraometricPressure.Location = new System.Drawing.Point(11, 161);
            this.lblBaraometricPressure.Name = "lblBaraometricPressure";
            this.lblBaraometricPressure.Size = new System.Drawing.Size(140, 18);
            this.lblBaraometricPressure.TabIndex = 168;
            this.lblBaraometricPressure.Text = "Barometric Pressure";
            // 
            // cbDepthUnits
            // 
            this.cbDepthUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDepthUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDepthUnits.FormattingEnabled = true;
            this.cbDepthUnits.Items.AddRange(new object[] {
            "Metres (m)",
            "Feet (ft)"});
            this.cbDepthUnits.Location = new System.Drawing.Point(12, 30);
            this.cbDepthUnits.Name = "cbDepthUnits";
            this.cbDepthUnits.Size = new System.Drawing.Size(221, 26);
            this.cbDepthUnits.TabIndex = 171;
            this.cbDepthUnits.SelectedIndexChanged += new System.EventHandler(this.cbDepthUnits_SelectedIndexChanged);
            // 
            // lblDepth
            // 
            this.lblDepth.AutoSize = true;
            this.lblDepth.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepth.Location = new System.Drawing.Point(12, 9);
            this.lblDepth.Name = "lblDepth";
            this.lblDepth.Size = new System.Drawing.Size(46, 18);
            this.lblDepth.TabIndex = 170;
            this.lblDepth.Text = "Depth";
            // 
            // cbHeadingUnits
            // 
            this.cbHeadingUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeadingUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHeadingUnits.FormattingEnabled = true;
            this.cbHeadingUnits.Items.AddRange(new object[] {
            "Magnetic",
            "True"});
            this.cbHeadingUnits.Location = new System.Drawing.Point(12, 80);
            this.cbHeadingUnits.Name = "cbHeadingUnits";
            this.cbHeadingUnits.Size = new System.Drawing.Size(221, 26);
            this.cbHeadingUnits.TabIndex = 175;
            this.cbHeadingUnits.SelectedIndexChanged += new System.EventHandler(this.cbHeadingUnits_SelectedIndexChanged);
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(12, 59);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(59, 18);
            this.lblHeading.TabIndex = 174;
            this.lblHeading.Text = "Heading";
            // 
            // cbWindSpeedUnits
            // 
            this.cbWindSpeedUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindSpeedUnits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWindSpeedUnits.FormattingEnabled = true;
            this.cbWindSpeedUnits.Items.AddRange(new object[] {
            "Knots (kn)",
            "Kilometres per hour (km/h)",
            "Miles per hour (mph)",
            "Metres per second (m/s)"});
            this.cbWindSpeedUnits.Location = new System.Drawing.Point(12, 282);
            this.cbWindSpeedUnits.Name = "cbWindSpeedUnits";
            this.cbWindSpeedUnits.Size = new System.Drawing.Size(221, 26);
            this.cbWindSpeedUnits.TabIndex = 177;
            this.cbWindSpeedUnits.SelectedIndexChanged += new System.EventHandler(this.cbWindSpeedUnits_SelectedIndexChanged);
            // 
            // lblWindSpeed
            // 
            this.lblWindSpeed.AutoSize = true;
            this.lblWindSpeed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindSpeed.Location = new System.Drawing.Point(12, 261);
            this.lblWindSpeed.Name = "lblWindSpeed";
            this.lblWindSpeed.Size = new System.Drawing.Size(88, 18);
            this.lblWindSpeed.TabIndex = 176;
            this.lblWindSpeed.Text = "Wind Speed:";
            // 
            // frmUnitSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 463);
            this.Controls.Add(this.cbWindSpeedUnits);
            this.Controls.Add(this.lblWindSpeed);
            this.Controls.Add(this.cbHeadingUnits);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.cbDepthUnits);
            this.Controls.Add(this.lblDepth);
            this.Controls.Add(this.cbBaraometricPressureUnits);
            this.Controls.Add(this.lblBaraometricPressure);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbPressureUnits);
            this.Controls.Add(this.lblPressure);
            this.Controls.Add(this.cbSpeedUnits);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.cbTemperatureUnits);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.cbVolumeUnits);
            this.Controls.Add(this.lblVolume);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUnitSettings";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Units";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// DialogResult is assigned after Close, so OK is the value ShowDialog returns to Start.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Inverse of the constructor's pressure table; an index of -1 (no selection) matches no
        /// case and writes nothing.
        /// </summary>
        private void cbPressureUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbPressureUnits.SelectedIndex)
            {
                case 0:
                    UnitConv.SetUnit(tUnitConversion.eUnitTypes.UPressure, 0u);
                    break;
                case 1:
                    UnitConv.SetUnit(tUnitConversion.eUnitTypes.UPressure, 1u);
                    break;
                case 2:
                    UnitConv.SetUnit(tUnitConversion.eUnitTypes.UPressure, 3u);
                    break;
                case 3:
                    UnitConv.SetUnit(tUnitConversion.eUnitTypes.UPressure, 4u);
                    break;
            }
        }

        private void cbSpeedUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the write when nothing is selected, so -1 is never cast to uint.
            if(cbSpeedUnits.SelectedIndex >= 0)
            {
                UnitConv.SetUnit(tUnitConversion.eUnitTypes.USpeed, (uint)cbSpeedUnits.SelectedIndex);
            }          
        }

        private void cbTemperatureUnits_SelectedIndexChanged(object sender, EventArgs e)
        {        
            UnitConv.SetUnit(tUnitConversion.eUnitTypes.UTemperature, (uint)cbTemperatureUnits.SelectedIndex);
        }

        private void cbVolumeUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Capacity and capacity rate always receive the same index, though the constructor
            // reads back only capacity.
            UnitConv.SetUnit(tUnitConversion.eUnitTypes.UCapacity, (uint)cbVolumeUnits.SelectedIndex);
            UnitConv.SetUnit(tUnitConversion.eUnitTypes.UCapacityRate, (uint)cbVolumeUnits.SelectedIndex);
        }

        /// <summary>
        /// Inverse of the constructor table: entries 0, 1 and 2 store 0, 2 and 5.
        /// </summary>
        private void cbBaraometricPressureUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbBaraometricPressureUnits.SelectedIndex)
            {
                case 0:
                    UnitConv.SetUnit(tUnitConversion.eUnitTypes.UTravelDistance, 0u);
                    break;
                case 1:
                    UnitConv.SetUnit(tUnitConversion.eUnitTypes.UTravelDistance, 2u);
                    break;
                case 2:
                    UnitConv.SetUnit(tUnitConversion.eUnitTypes.UTravelDistance, 5u);
                    break;
            }
        }

        private void cbDepthUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            UnitConv.SetUnit(tUnitConversion.eUnitTypes.UDepth, (uint)cbDepthUnits.SelectedIndex);
        }

        private void cbHeadingUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            UnitConv.SetUnit(tUnitConversion.eUnitTypes.UHeading, (uint)cbHeadingUnits.SelectedIndex);
        }

        /// <summary>
        /// Index passes straight through; the four entries match wind-speed unit numbers 0 to 3.
        /// </summary>
        private void cbWindSpeedUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            UnitConv.SetUnit(tUnitConversion.eUnitTypes.UWindSpeed, (uint)cbWindSpeedUnits.SelectedIndex);
        }
    }
}
