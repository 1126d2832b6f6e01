/*
 * Edits a water maker record in place through a pointer. The name box and the fluid level sensor
 * list are filled from the record, the dialog is shown, and both are written back only on OK.
 * Module1.AddSignalItems fills the combo and returns sensor ids in the same order as its items, so
 * a selected index maps straight to the id that is stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// A water maker (an output channel of kind 3): its name and the fluid level sensor it follows.
    /// </summary>
    public class frmSeaRecoveryWaterMaker : Form
    {
        private Label lblName;
        private ComboBox cbName;
        private Label lblFluidLevelSensor;
        private ComboBox cbFluidLevelSensor;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public frmSeaRecoveryWaterMaker()
        {
            // If InitializeComponent throws, the half-built form is disposed before the exception
            // leaves the constructor.
            bool built = false;
            try
            {
                InitializeComponent();
                built = true;
            }
            finally
            {
                if (!built)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Edits a water maker: its name and the fluid level sensor (an SI channel) it follows. OK
        /// writes both back; Cancel leaves the water maker as it was.
        /// </summary>
        public unsafe bool ModifyWaterMaker(IWin32Window owner, tWaterMakerConfig* waterMaker)
        {
            // A null record is reported to the user and yields false without showing the dialog.
            if (waterMaker == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'ModifyWaterMaker' Called with 'waterMaker == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            cbName.Text = Module1.ReadChars(waterMaker->name, 32u);
            List<ushort> sensors = Module1.AddSignalItems(cbFluidLevelSensor);
            cbFluidLevelSensor.SelectedIndex = Module1.IndexOrFirst(sensors, waterMaker->FluidLevelSensorName);
            if (ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            // The name buffer holds 32 characters, matching cbName.MaxLength; the count WriteChars
            // returns becomes nameLength.
            waterMaker->nameLength = (byte)Module1.WriteChars(cbName.Text, waterMaker->name, 32u);
            // SelectedIndex indexes the sensor ids in the same order the combo was filled above.
            waterMaker->FluidLevelSensorName = sensors[cbFluidLevelSensor.SelectedIndex];
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSeaRecoveryWaterMaker));
            this.lblName = new Label();
            this.cbName = new ComboBox();
            this.lblFluidLevelSensor = new Label();
            this.cbFluidLevelSensor = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // lblName
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblName.Location = new Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // cbName
            this.cbName.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbName.Location = new Point(15, 32);
            this.cbName.MaxLength = 32;
            this.cbName.Name = "cbName";
            this.cbName.Size = new Size(378, 26);
            this.cbName.TabIndex = 0;
            // lblFluidLevelSensor
            this.lblFluidLevelSensor.AutoSize = true;
            this.lblFluidLevelSensor.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFluidLevelSensor.Location = new Point(12, 69);
            this.lblFluidLevelSensor.Name = "lblFluidLevelSensor";
            this.lblFluidLevelSensor.Text = "Fluid Level Sensor:";
            // cbFluidLevelSensor
            this.cbFluidLevelSensor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFluidLevelSensor.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbFluidLevelSensor.Location = new Point(15, 92);
            this.cbFluidLevelSensor.Name = "cbFluidLevelSensor";
            this.cbFluidLevelSensor.Size = new Size(186, 26);
            this.cbFluidLevelSensor.TabIndex = 1;
            // btnOk
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(212, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // btnCancel
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(312, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // frmSeaRecoveryWaterMaker
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(409, 174);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.lblFluidLevelSensor);
            this.Controls.Add(this.cbFluidLevelSensor);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmSeaRecoveryWaterMaker";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Water Maker Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
