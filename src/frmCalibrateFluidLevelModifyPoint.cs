/*
 * Edits or adds one fluid level point in a modal dialog. ModifyCalibrationPoint takes the caller's
 * table and point, fills the controls and blocks in ShowDialog. OK validates, then writes the raw
 * value and level through the point pointer; the caller reads m_ExitOk as the result and the point
 * from GetCalibrationPoint. Live sender readings arrive through SetCalibrationRawValueText. A new
 * point is built in a buffer the dialog owns and frees on Dispose, so callers must copy it out
 * before the next call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// Edits one fluid level calibration point in place: a raw sender output (typed, or the live
    /// reading) paired with a level (raw 25000 = full tank), entered as a percentage of the capacity.
    /// It is checked against the other points of the table before it is written back.
    /// </summary>
    public class frmCalibrateFluidLevelModifyPoint : Form
    {
        /// <summary>
        /// Raw level meaning a full tank, so percentages scale against it; for example, 40 % is
        /// 10000.
        /// </summary>
        private const int FullLevel = 25000;

        protected byte m_AnalogueMode;
        protected uint m_TankCapacity;
        protected bool m_Gallons;
        /// <summary>
        /// The last valid live reading, or 0 after an invalid (red) one.
        /// </summary>
        protected ushort m_LiveRawData;
        /// <summary>
        /// Set true only when OK passes every check; this, not DialogResult, is the dialog's
        /// result.
        /// </summary>
        protected bool m_ExitOk;
        protected float m_Max;
        /// <summary>
        /// Borrowed from the caller for one call; Dispose only clears it and does not free it.
        /// </summary>
        protected unsafe tFluidCalibrationPointVector* m_ExistingCalibrationPoints;
        /// <summary>
        /// Points into the caller's table when editing, so writes change the table directly, or at
        /// m_NewCalibrationPoint when adding.
        /// </summary>
        protected unsafe tAnalogueModuleCalibrationPoint* m_ModifiedCalibrationPoint;
        /// <summary>
        /// The dialog's own 8-byte point buffer for adds, allocated in the constructor and freed in
        /// Dispose.
        /// </summary>
        protected unsafe tAnalogueModuleCalibrationPoint* m_NewCalibrationPoint;

        private Label lblSignalDetails;
        private Label lblSenderOutput;
        private TextBox tbSenderOutput;
        private CheckBox chkbUseLiveData;
        private Label lblPercentageOfCapacity;
        private TextBox tbPercentageOfCapacity;
        private Label lblLevel;
        private Button btnModifyCalibrationPointOk;
        private Button btnModifyCalibrationPointCancel;
        private Container components = null;

        public unsafe frmCalibrateFluidLevelModifyPoint()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                // Checking the box also runs chkbUseLiveData_CheckedChanged, which keeps manual
                // entry disabled.
                chkbUseLiveData.Checked = true;
                m_NewCalibrationPoint = (tAnalogueModuleCalibrationPoint*)Module1.@new(8u);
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
                    // These point into the caller's data, so they are only forgotten here; the
                    // owned buffer is freed below.
                    m_ExistingCalibrationPoints = null;
                    m_ModifiedCalibrationPoint = null;
                    if (components != null)
                    {
                        components.Dispose();
                    }
                    Module1.delete(m_NewCalibrationPoint, 8u);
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
        /// A null existing point adds one (from raw 0 and an empty tank); editing shows the stored raw
        /// value, so live data is off for the edit and the user's choice is put back afterwards.
        /// </summary>
        public unsafe bool ModifyCalibrationPoint(IWin32Window owner, tAnalogueModuleCalibrationPoint* existingCalibrationPoint, tFluidCalibrationPointVector* calibrationPoints, uint tankCapacity, bool gallons, byte analogueMode, string signalName, byte analogueDataType, float max)
        {
            // Nothing can be checked for duplicates without the table, so a null one aborts with
            // false.
            if (calibrationPoints == null)
            {
                frmDialog.ShowDialogForm(this, "Software Error: 'ModifyCalibrationPoint' Called with 'calibrationPointVector == nullptr'", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            m_ExistingCalibrationPoints = calibrationPoints;
            m_TankCapacity = tankCapacity;
            m_Gallons = gallons;
            m_AnalogueMode = analogueMode;
            m_Max = max;
            bool useLiveData = chkbUseLiveData.Checked;
            if (existingCalibrationPoint == null)
            {
                // Resetting the buffer clears the values left from the previous add.
                m_ModifiedCalibrationPoint = m_NewCalibrationPoint;
                *m_ModifiedCalibrationPoint = new tAnalogueModuleCalibrationPoint();
            }
            else
            {
                m_ModifiedCalibrationPoint = existingCalibrationPoint;
                chkbUseLiveData.Checked = false;
            }
            lblSignalDetails.Text = signalName;
            // Mode 15 is labelled mA, modes 1, 2, 18 and 19 ohms, and any other mode volts.
            lblSenderOutput.Text = m_AnalogueMode == 15 ? "Sender Output: (mA)" : m_AnalogueMode == 1 || m_AnalogueMode == 2 || m_AnalogueMode == 18 || m_AnalogueMode == 19 ? "Sender Output: (ohms)" : "Sender Output: (V)";
            lblPercentageOfCapacity.Text = analogueDataType == Calibration.kChannelConfigurationViewCalibrateTrimLevel ? "Trim: (%)" : "Level: (% of Capacity)";
            if (!chkbUseLiveData.Checked)
            {
                // With live data on, the field is left for the live readings to fill.
                tbSenderOutput.Text = Module1.SenderOutputText(m_AnalogueMode, m_ModifiedCalibrationPoint->m_RawValue);
            }
            // Example: a level of 12500 shows as '50.00'.
            tbPercentageOfCapacity.Text = (m_ModifiedCalibrationPoint->m_Level * 100.0 / FullLevel).ToString("F2");
            UpdateLevelText();
            // Cleared before showing, so any close other than a passing OK returns false.
            m_ExitOk = false;
            ShowDialog(owner);
            // Only an unchecked box is restored; a box the user checked during the dialog stays
            // checked.
            if (!chkbUseLiveData.Checked)
            {
                chkbUseLiveData.Checked = useLiveData;
            }
            return m_ExitOk;
        }

        public unsafe tAnalogueModuleCalibrationPoint* GetCalibrationPoint()
        {
            return m_ModifiedCalibrationPoint;
        }

        public bool GetLiveDataChecked()
        {
            return chkbUseLiveData.Checked;
        }

        public void SetLiveDataChecked(bool @checked)
        {
            chkbUseLiveData.Checked = @checked;
        }

        /// <summary>
        /// Live readings are shown only while live data is checked; red marks an invalid reading.
        /// </summary>
        public void SetCalibrationRawValueText(string tempString, Color colour, ushort rawData)
        {
            if (chkbUseLiveData.Checked)
            {
                tbSenderOutput.Text = tempString;
                tbSenderOutput.ForeColor = colour;
                // An invalid reading is stored as 0 so its number is not taken as a sender output.
                m_LiveRawData = colour == Color.Red ? (ushort)0 : rawData;
            }
        }

        private int GetLevel()
        {
            // Text outside 0 to 100 is clamped; for example, '150' gives 25000, and '33.333' gives
            // 8333.25, rounded to 8333.
            double percent = Math.Max(0.0, Math.Min(100.0, (double)Module1.ParseNumber(tbPercentageOfCapacity.Text)));
            return (int)Math.Round(percent * FullLevel / 100.0);
        }

        // The level as a volume of the tank (capacity in decilitres).
        private void UpdateLevelText()
        {
            // Example: a capacity of 2000 dl at level 12500 gives 12500 * 2000 / 25000 / 10 = 100,
            // shown as '= 100 l' or '= 26 gal'.
            double litres = GetLevel() * (double)m_TankCapacity / FullLevel / 10.0;
            lblLevel.Text = m_Gallons ? "= " + (litres / 3.785411789).ToString("F0") + " gal" : "= " + litres.ToString("F0") + " l";
        }

        private T NewControl<T>(T control, string name, string text, int x, int y, int width) where T : Control
        {
            // Gives each control the same font and a height of 26 pixels and adds it to Controls.
            // Returning the control lets the caller assign and wire it in one line.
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
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCalibrateFluidLevelModifyPoint));
            base.SuspendLayout();
            this.lblSignalDetails = NewControl(new Label(), "lblSignalDetails", "Port Fuel Tank:", 12, 9, 400);
            this.lblSenderOutput = NewControl(new Label(), "lblSenderOutput", "Sender Output: (ohms)", 12, 38, 170);
            this.tbSenderOutput = NewControl(new TextBox(), "tbSenderOutput", "", 15, 62, 150);
            this.tbSenderOutput.Enabled = false;
            this.chkbUseLiveData = NewControl(new CheckBox(), "chkbUseLiveData", "Use Live Data", 15, 94, 150);
            this.chkbUseLiveData.CheckedChanged += this.chkbUseLiveData_CheckedChanged;
            this.lblPercentageOfCapacity = NewControl(new Label(), "lblPercentageOfCapacity", "Level: (% of Capacity)", 200, 38, 190);
            this.tbPercentageOfCapacity = NewControl(new TextBox(), "tbPercentageOfCapacity", "0.00", 203, 62, 100);
            this.tbPercentageOfCapacity.TextChanged += this.tbPercentageOfCapacity_TextChanged;
            this.lblLevel = NewControl(new Label(), "lblLevel", "", 310, 65, 110);
            this.btnModifyCalibrationPointOk = NewControl(new Button(), "btnModifyCalibrationPointOk", "OK", 235, 100, 90);
            this.btnModifyCalibrationPointOk.Click += this.btnModifyCalibrationPointOk_Click;
            this.btnModifyCalibrationPointCancel = NewControl(new Button(), "btnModifyCalibrationPointCancel", "Cancel", 331, 100, 90);
            this.btnModifyCalibrationPointCancel.Click += this.btnModifyCalibrationPointCancel_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(433, 138);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmCalibrateFluidLevelModifyPoint";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Modify Fluid Level Calibration Point:";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Each kind of duplicate (sender output, level) is asked about once; Cancel keeps the dialog
        /// open and the point as it was. The point is written only when every check passes.
        /// </summary>
        private unsafe void btnModifyCalibrationPointOk_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order: an invalid live reading first, then the point limit
            // (for adds only), then duplicates.
            if (chkbUseLiveData.Checked && tbSenderOutput.ForeColor == Color.Red)
            {
                frmDialog.ShowDialogForm(this, "Invalid Live Data   ", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            if (m_ModifiedCalibrationPoint == m_NewCalibrationPoint && m_ExistingCalibrationPoints->Count >= 33u)
            {
                frmDialog.ShowDialogForm(this, "Maximum (32) Calibration Points Already added.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // Typed text is converted using the input mode and m_Max; live data uses the stored
            // reading as it is.
            ushort raw = chkbUseLiveData.Checked ? m_LiveRawData : Module1.TextBoxSenderOutputStringToRawValue(tbSenderOutput, m_AnalogueMode, m_Max);
            int level = GetLevel();
            bool rawAccepted = false, levelAccepted = false;
            for (uint i = 0; i < m_ExistingCalibrationPoints->Count; i++)
            {
                tAnalogueModuleCalibrationPoint* point = m_ExistingCalibrationPoints->At(i);
                // The point being edited is skipped so it is not its own duplicate. An added point
                // lives outside the table, so nothing is skipped for it.
                if (point == m_ModifiedCalibrationPoint)
                {
                    continue;
                }
                if (!rawAccepted && point->m_RawValue == raw)
                {
                    if (frmDialog.ShowDialogForm(this, "A Calibration point for this Signal Input Level Already Exists.    \n\nOK to continue?", "Whoops!...", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                    rawAccepted = true;
                }
                if (!levelAccepted && point->m_Level == level)
                {
                    if (frmDialog.ShowDialogForm(this, "A Calibration point for this Fluid Level Already Exists.    \n\nOK to continue?", "Whoops!...", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                    levelAccepted = true;
                }
            }
            m_ModifiedCalibrationPoint->m_RawValue = raw;
            m_ModifiedCalibrationPoint->m_Level = level;
            m_ExitOk = true;
            // Close ends the ShowDialog call in ModifyCalibrationPoint, which then returns
            // m_ExitOk.
            Close();
        }

        private void btnModifyCalibrationPointCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog.
            m_ExitOk = false;
            DialogResult = DialogResult.Cancel;
        }

        private void chkbUseLiveData_CheckedChanged(object sender, EventArgs e)
        {
            // Leaving live mode after an invalid reading clears the red text so it is not kept as
            // a typed value.
            if (!chkbUseLiveData.Checked && tbSenderOutput.ForeColor == Color.Red)
            {
                tbSenderOutput.ForeColor = Color.Black;
                tbSenderOutput.Text = "";
            }
            tbSenderOutput.Enabled = !chkbUseLiveData.Checked;
        }

        private void tbPercentageOfCapacity_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the volume on every keystroke.
            UpdateLevelText();
        }
    }
}
