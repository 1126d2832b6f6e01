/*
 * Asks for the start of a new automatic table. SetSignalDetails fills the heading before the
 * dialog is shown, the user picks a point count from 2 to 32 (11 by default), and after OK the
 * caller reads it with GetNumberOfCalibrationPoints. Both buttons only set DialogResult, which
 * closes the modal dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// The start of a new automatic calibration table: the tank it is for and how many points the
    /// table gets, evenly spaced from empty to full.
    /// </summary>
    public class frmCalibrateFluidLevelAutoTableStart : Form
    {
        private Label lblSignalDetails;
        private Label lblNumberOfCalibrationPoints;
        private NumericUpDown nbNumberOfCalibrationPoints;
        private Button btnOk;
        private Button btnCancel;
        private Container components = null;

        public frmCalibrateFluidLevelAutoTableStart()
        {
            // If InitializeComponent throws, the half-built form is disposed before the exception
            // leaves the constructor.
            bool initialised = false;
            try
            {
                InitializeComponent();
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

        // Trim and percentage tables have no tank; the capacity (decilitres) is shown for fluid levels.
        public void SetSignalDetails(string signalName, uint tankCapacity, bool gallons, byte analogueDataType)
        {
            // Example: a capacity of 2000 decilitres is 200 litres, shown as '200 l', or 200 /
            // 3.785411789 = 52.8, shown as '53 gal'. Any other data type shows the name alone.
            double litres = tankCapacity / 10.0;
            lblSignalDetails.Text = analogueDataType != Calibration.kChannelConfigurationViewCalibrateFluidLevel ? signalName
                : signalName + ": " + (gallons ? (litres / 3.785411789).ToString("F0") + " gal" : litres.ToString("F0") + " l");
        }

        public byte GetNumberOfCalibrationPoints()
        {
            // The control keeps its value between 2 and 32, so the cast to byte cannot overflow.
            return (byte)nbNumberOfCalibrationPoints.Value;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCalibrateFluidLevelAutoTableStart));
            this.lblSignalDetails = new Label();
            this.lblNumberOfCalibrationPoints = new Label();
            this.nbNumberOfCalibrationPoints = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)this.nbNumberOfCalibrationPoints).BeginInit();
            base.SuspendLayout();
            this.lblSignalDetails.AutoSize = true;
            this.lblSignalDetails.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSignalDetails.Location = new Point(12, 9);
            this.lblSignalDetails.Name = "lblSignalDetails";
            this.lblSignalDetails.Text = "Port Fuel Tank:";
            this.lblNumberOfCalibrationPoints.AutoSize = true;
            this.lblNumberOfCalibrationPoints.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNumberOfCalibrationPoints.Location = new Point(12, 38);
            this.lblNumberOfCalibrationPoints.Name = "lblNumberOfCalibrationPoints";
            this.lblNumberOfCalibrationPoints.Text = "Number of Calibration Points:";
            this.nbNumberOfCalibrationPoints.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nbNumberOfCalibrationPoints.Location = new Point(15, 62);
            this.nbNumberOfCalibrationPoints.Maximum = 32m;
            this.nbNumberOfCalibrationPoints.Minimum = 2m;
            this.nbNumberOfCalibrationPoints.Name = "nbNumberOfCalibrationPoints";
            this.nbNumberOfCalibrationPoints.Size = new Size(80, 25);
            this.nbNumberOfCalibrationPoints.Value = 11m;
            this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(122, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += this.btnOk_Click;
            this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(218, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += this.btnCancel_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(320, 138);
            base.Controls.Add(this.lblSignalDetails);
            base.Controls.Add(this.lblNumberOfCalibrationPoints);
            base.Controls.Add(this.nbNumberOfCalibrationPoints);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmCalibrateFluidLevelAutoTableStart";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Auto Table:";
            ((ISupportInitialize)this.nbNumberOfCalibrationPoints).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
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
