/*
 * Runs a modal wizard that collects one calibration point per click until m_NumberOfPoints points
 * are stored. ModifyCalibrationPoints clears the table and shows the first step, and live readings
 * arrive through SetCalibrationRawValueText while the dialog is open. Each Next Point click stores
 * the raw value with the level from StepLevel, which depends only on how many points are already
 * stored. The last click sets m_ExitOk and closes the form, and only then does
 * GetCalibrationPoints return the table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    /// <summary>
    /// Builds a whole fluid level calibration table step by step: the tank is filled to each level in
    /// turn, evenly spaced from empty to full, and at each the sender output (the live reading, or typed)
    /// is taken as that level's point. The finished table replaces the calibration dialog's.
    /// </summary>
    public class frmCalibrateFluidLevelAutoTableMain : Form
    {
        /// <summary>
        /// The level value of a full tank. Levels run from 0 up to this value, and level * 100 /
        /// FullLevel gives the percentage shown.
        /// </summary>
        private const int FullLevel = 25000;

        protected byte m_AnalogueMode;
        protected uint m_TankCapacity;
        protected bool m_Gallons;
        /// <summary>
        /// Never less than 2, so StepLevel never divides by zero.
        /// </summary>
        protected int m_NumberOfPoints;
        /// <summary>
        /// The last live raw value taken, or 0 when that reading was shown in red.
        /// </summary>
        protected ushort m_LiveRawData;
        protected bool m_ExitOk;
        protected unsafe tFluidCalibrationPointVector* m_CalibrationPoints;

        private Label lblSignalDetails;
        private Label lblStep;
        private Label lblSenderOutput;
        private TextBox tbSenderOutput;
        private CheckBox chkbUseLiveData;
        private Button btnNextPoint;
        private Button btnCancel;
        private Container components = null;

        public unsafe frmCalibrateFluidLevelAutoTableMain()
        {
            // If anything here throws, the flag stays false and the finally block disposes the
            // form while the exception propagates.
            bool initialised = false;
            try
            {
                InitializeComponent();
                chkbUseLiveData.Checked = true;
                m_CalibrationPoints = (tFluidCalibrationPointVector*)VectorBody.Construct(Module1.@new(12u));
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
                    tFluidCalibrationPointVector.Delete(m_CalibrationPoints);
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

        public unsafe bool ModifyCalibrationPoints(IWin32Window owner, uint tankCapacity, bool gallons, byte analogueMode, string signalName, byte numberOfCalibrationPoints, byte analogueDataType)
        {
            m_TankCapacity = tankCapacity;
            m_Gallons = gallons;
            m_AnalogueMode = analogueMode;
            // A count of 0 or 1 is raised to 2, which still gives the empty and full levels.
            m_NumberOfPoints = Math.Max(2, (int)numberOfCalibrationPoints);
            // Each call starts a new table, so points left by a cancelled run are dropped here.
            m_CalibrationPoints->Clear();
            lblSignalDetails.Text = signalName;
            lblSenderOutput.Text = m_AnalogueMode == 15 ? "Sender Output: (mA)" : m_AnalogueMode == 1 || m_AnalogueMode == 2 || m_AnalogueMode == 18 || m_AnalogueMode == 19 ? "Sender Output: (ohms)" : "Sender Output: (V)";
            ShowStep();
            m_ExitOk = false;
            ShowDialog(owner);
            // The caller reads m_ExitOk rather than the dialog result, so any way of closing other
            // than the final click returns false.
            return m_ExitOk;
        }

        // The finished table (owned by this form), or null when none was finished.
        public unsafe tFluidCalibrationPointVector* GetCalibrationPoints()
        {
            return m_ExitOk ? m_CalibrationPoints : null;
        }

        public bool GetLiveDataChecked()
        {
            return chkbUseLiveData.Checked;
        }

        public void SetLiveDataChecked(bool @checked)
        {
            chkbUseLiveData.Checked = @checked;
        }

        public void SetCalibrationRawValueText(string tempString, Color colour, ushort rawData)
        {
            // Ignored while the user is typing the value, so typed text is not overwritten. Red
            // marks an invalid reading.
            if (chkbUseLiveData.Checked)
            {
                tbSenderOutput.Text = tempString;
                tbSenderOutput.ForeColor = colour;
                m_LiveRawData = colour == Color.Red ? (ushort)0 : rawData;
            }
        }

        private unsafe int StepLevel()
        {
            // Uses integer division on unsigned values. Example with 4 points: 0, 1, 2 and 3
            // stored points give levels 0, 8333, 16666 and 25000.
            return (int)(m_CalibrationPoints->Count * FullLevel / (uint)(m_NumberOfPoints - 1));
        }

        private unsafe void ShowStep()
        {
            int level = StepLevel();
            // The capacity is divided by 10 here. Example: capacity 2000 at level 12500 gives
            // 12500 * 2000 / 25000 / 10 = 100 litres, shown as 50.0% (100 l), or as 26 gal when
            // m_Gallons is set.
            double litres = level * (double)m_TankCapacity / FullLevel / 10.0;
            lblStep.Text = "Point " + (m_CalibrationPoints->Count + 1) + " of " + m_NumberOfPoints + ": fill to " + (level * 100.0 / FullLevel).ToString("F1") + "% ("
                + (m_Gallons ? (litres / 3.785411789).ToString("F0") + " gal)" : litres.ToString("F0") + " l)");
            btnNextPoint.Text = m_CalibrationPoints->Count + 1 == m_NumberOfPoints ? "Finish" : "Next Point";
        }

        /// <summary>
        /// Gives each control the shared font, a height of 26 and the form as its parent. It
        /// returns the control with its own type, so each field is assigned in one line.
        /// </summary>
        private T NewControl<T>(T control, string name, string text, int x, int y, int width) where T : Control
        {
            control.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            control.Location = new Point(x, y);
            control.Name = name;
            control.Size = new Size(width, 26);
            control.Text = text;
            Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCalibrateFluidLevelAutoTableMain));
            base.SuspendLayout();
            this.lblSignalDetails = NewControl(new Label(), "lblSignalDetails", "Port Fuel Tank:", 12, 9, 400);
            this.lblStep = NewControl(new Label(), "lblStep", "", 12, 38, 400);
            this.lblSenderOutput = NewControl(new Label(), "lblSenderOutput", "Sender Output: (ohms)", 12, 68, 170);
            this.tbSenderOutput = NewControl(new TextBox(), "tbSenderOutput", "", 15, 92, 150);
            this.tbSenderOutput.Enabled = false;
            this.chkbUseLiveData = NewControl(new CheckBox(), "chkbUseLiveData", "Use Live Data", 185, 92, 150);
            this.chkbUseLiveData.CheckedChanged += this.chkbUseLiveData_CheckedChanged;
            this.btnNextPoint = NewControl(new Button(), "btnNextPoint", "Next Point", 235, 130, 90);
            this.btnNextPoint.Click += this.btnNextPoint_Click;
            this.btnCancel = NewControl(new Button(), "btnCancel", "Cancel", 331, 130, 90);
            this.btnCancel.Click += this.btnCancel_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(433, 168);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmCalibrateFluidLevelAutoTableMain";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Auto Table Calibration:";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        // Takes the sender output as the point of this step's level; after the last step the table is done.
        private unsafe void btnNextPoint_Click(object sender, EventArgs e)
        {
            if (chkbUseLiveData.Checked && tbSenderOutput.ForeColor == Color.Red)
            {
                frmDialog.ShowDialogForm(this, "Invalid Live Data   ", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            tAnalogueModuleCalibrationPoint point = new tAnalogueModuleCalibrationPoint();
            // A typed value is parsed according to m_AnalogueMode.
            point.m_RawValue = chkbUseLiveData.Checked ? m_LiveRawData : Module1.TextBoxSenderOutputStringToRawValue(tbSenderOutput, m_AnalogueMode, float.MaxValue);
            // Read before Add, so the point gets the level of the step currently shown.
            point.m_Level = StepLevel();
            m_CalibrationPoints->Add(point);
            if (m_CalibrationPoints->Count < (uint)m_NumberOfPoints)
            {
                ShowStep();
                return;
            }
            m_ExitOk = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // m_ExitOk stays false, so GetCalibrationPoints returns null.
            DialogResult = DialogResult.Cancel;
        }

        private void chkbUseLiveData_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to typed input clears an invalid red reading, so the user starts from an
            // empty black box. The box can be edited only while live data is off.
            if (!chkbUseLiveData.Checked && tbSenderOutput.ForeColor == Color.Red)
            {
                tbSenderOutput.ForeColor = Color.Black;
                tbSenderOutput.Text = "";
            }
            tbSenderOutput.Enabled = !chkbUseLiveData.Checked;
        }
    }
}
