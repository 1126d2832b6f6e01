/*
 * Edits a temperature sender's calibration table in a modal dialog. The caller sets the
 * live-reading source, the maximum, the channel list and the table through the Set methods, shows
 * the form, and on OK reads the results through the Get methods. The form works on its own copy of
 * the points, so Cancel leaves the caller's table unchanged. The temperature type decides which
 * NMEA 2000 instances are free, and the units only change how points are shown. Switching the
 * range by hand rescales the stored temperatures. Live raw readings reach the point dialog through
 * the static OnUpdateRawData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    /// <summary>
    /// The calibration table of a temperature sender: points pairing a raw sender output with a
    /// temperature (raw 0.01 K; with the extended range, for high temperatures, 0.1 K), the NMEA 2000
    /// temperature type and instance, and the units. frmAdChannelModification hands it the channel's
    /// table and reads it back after OK; points are added and edited with
    /// frmCalibrateTemperatureModifyPoint, live sender outputs come from the network layer.
    /// </summary>
    public class frmCalibrateTemperatureMain : Form
    {
        /// <summary>
        /// Set by the constructor so the static OnUpdateRawData can reach the most recently built
        /// form; it is null until one is built.
        /// </summary>
        public static frmCalibrateTemperatureMain pFrmCalibrateTemperatureMain = null;

        protected readonly frmCalibrateTemperatureModifyPoint m_FrmCalibrateTemperatureModifyPoint;

        protected byte m_DipSwitch;
        protected byte m_ChannelIndex;
        protected byte m_AnalogueMode;
        protected unsafe CalibrationPointVector* m_CalibrationPoints;
        /// <summary>
        /// Borrowed from the caller and only cleared on Dispose, never freed here.
        /// </summary>
        protected unsafe AdChannelList* m_ExistingAdChannels;
        protected unsafe InstanceVector* m_AvailableInstances;
        protected unsafe tZoneAdChannelConfig* m_ModifiedAdChannel;
        /// <summary>
        /// The channel's stored instance, selected in the instance list when it is among the free
        /// ones.
        /// </summary>
        protected byte m_Nmea2kTemperatureInstance;
        /// <summary>
        /// Passed on to the point dialog for converting typed sender outputs.
        /// </summary>
        protected float m_Max;

        private Label lblChannelName;
        private Label lblTemperatureType;
        private ComboBox cbTemperatureType;
        private Label lblNmea2kInstance;
        private ComboBox cbNmea2kInstance;
        private RadioButton rbTemperatureUnitCelsius;
        private RadioButton rbTemperatureUnitFahrenheit;
        private CheckBox chkbExtendedRange;
        private Label lblTableOfCalibratedPoints;
        private ListView lvCalibrateTemperatureMainPoints;
        private ColumnHeader lvchSenderOutput;
        private ColumnHeader lvchTemperature;
        private Button btnAddPoint;
        private Button btnEditPoint;
        private Button btnRemovePoint;
        private Button btnOutputConfigurationAdvancedOk;
        private Button btnOutputConfigurationAdvancedCancel;
        private Container components = null;

        public unsafe frmCalibrateTemperatureMain()
        {
            // If construction throws, the half-built form is disposed before the exception leaves.
            bool initialised = false;
            try
            {
                InitializeComponent();
                m_FrmCalibrateTemperatureModifyPoint = new frmCalibrateTemperatureModifyPoint();
                // Each vector is a 12-byte native block from Module1.@new, constructed in place.
                m_CalibrationPoints = (CalibrationPointVector*)VectorBody.Construct(Module1.@new(12u));
                m_AvailableInstances = (InstanceVector*)VectorBody.Construct(Module1.@new(12u));
                pFrmCalibrateTemperatureMain = this;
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
                    // The point and instance vectors are owned and freed here; the channel
                    // pointers are borrowed and only cleared.
                    CalibrationPointVector.Destroy(m_CalibrationPoints, 1u);
                    VectorBody.Delete(m_AvailableInstances, 1u);
                    m_ExistingAdChannels = null;
                    m_ModifiedAdChannel = null;
                }
                finally
                {
                    // The nested finally disposes the point dialog even if base.Dispose throws.
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        m_FrmCalibrateTemperatureModifyPoint.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        public static void OnUpdateRawData(string tempString, Color colour, ushort rawData)
        {
            // Needs a constructed form. Each reading goes to the point dialog, which shows it only
            // while its live data box is checked.
            pFrmCalibrateTemperatureMain.m_FrmCalibrateTemperatureModifyPoint.SetCalibrationRawValueText(tempString, colour, rawData);
        }

        public void SetChannelName(string channelName)
        {
            // An empty name shows a placeholder instead of a blank label.
            lblChannelName.Text = channelName == "" ? "'Unnamed Signal'" : channelName;
        }

        public void SetAdRawDataSoutce(byte dipswitch, byte channelIndex, byte analogueMode)
        {
            m_DipSwitch = dipswitch;
            m_ChannelIndex = channelIndex;
            m_AnalogueMode = analogueMode;
        }

        public void SetAdChannelCalibrationMax(float max)
        {
            m_Max = max;
        }

        public unsafe void SetAdExistingChannels(AdChannelList* adChannels, tZoneAdChannelConfig* adChannel)
        {
            // A null argument keeps the earlier value, so the two pointers can be set in separate
            // calls.
            if (adChannels != null)
            {
                m_ExistingAdChannels = adChannels;
            }
            if (adChannel != null)
            {
                m_ModifiedAdChannel = adChannel;
            }
        }

        /// <summary>
        /// The table replaces the form's; the units and the range are set before the list is rebuilt.
        /// The tank capacity is not used by temperatures.
        /// </summary>
        public unsafe void SetAdChannelCalibration(CalibrationPointVector* calibrationPoints, byte currentAnalogueMode, uint tankCapacity, byte imperialUnits, byte fluidType, byte fluidInstance, bool extendedRange)
        {
            m_AnalogueMode = currentAnalogueMode;
            // An out-of-range type falls back to the first entry. Setting it from code does not
            // rebuild the instances, because that handler needs focus, so the rebuild is done at
            // the end.
            cbTemperatureType.SelectedIndex = fluidType < cbTemperatureType.Items.Count ? fluidType : 0;
            m_Nmea2kTemperatureInstance = fluidInstance;
            rbTemperatureUnitFahrenheit.Checked = imperialUnits != 0;
            rbTemperatureUnitCelsius.Checked = imperialUnits == 0;
            // Set before the table is copied; its handler rescales only when the box has focus, so
            // the incoming points are left as they are.
            chkbExtendedRange.Checked = extendedRange;
            // Copies the caller's points, so edits stay local until GetCalibrationPoints copies
            // them back.
            VectorBody.Assign(m_CalibrationPoints, calibrationPoints, sizeof(tAnalogueModuleCalibrationPoint));
            UpdateLvCalibrateTemperatureMainPoints();
            UpdateNmea2kTemperatureInstance();
        }

        public unsafe byte GetCalibrationPoints(CalibrationPointVector* calibrationPoints)
        {
            if (calibrationPoints == null)
            {
                // With no destination nothing is copied and the count is 0.
                return 0;
            }
            VectorBody.Assign(calibrationPoints, m_CalibrationPoints, sizeof(tAnalogueModuleCalibrationPoint));
            return (byte)CalibrationPointVector.Size(calibrationPoints);
        }

        public byte GetImperialUnits()
        {
            return rbTemperatureUnitFahrenheit.Checked ? (byte)1 : (byte)0;
        }

        public byte GetFluidType()
        {
            // No selection (-1) reads as type 0.
            return (byte)Math.Max(cbTemperatureType.SelectedIndex, 0);
        }

        public unsafe byte GetFluidInstance()
        {
            // Any index outside the instance list, such as -1 on an empty list, returns 250.
            if (cbNmea2kInstance.SelectedIndex >= 0 && cbNmea2kInstance.SelectedIndex < (int)InstanceVector.Size(m_AvailableInstances))
            {
                return *InstanceVector.At(m_AvailableInstances, (uint)cbNmea2kInstance.SelectedIndex);
            }
            return 250;
        }

        public bool GetExtendedRange()
        {
            return chkbExtendedRange.Checked;
        }

        protected unsafe void UpdateNmea2kTemperatureInstance()
        {
            Module1.GetFreeNmea2kInstances(m_AvailableInstances, m_ExistingAdChannels, Calibration.kChannelConfigurationViewCalibrateTemperature, GetFluidType(), m_ModifiedAdChannel);
            // Clearing the items also resets the selection to -1, so the fallback below can tell
            // whether a match was found.
            cbNmea2kInstance.Items.Clear();
            for (uint i = 0; i < InstanceVector.Size(m_AvailableInstances); i++)
            {
                cbNmea2kInstance.Items.Add(InstanceVector.At(m_AvailableInstances, i)->ToString());
                if (*InstanceVector.At(m_AvailableInstances, i) == m_Nmea2kTemperatureInstance)
                {
                    cbNmea2kInstance.SelectedIndex = (int)i;
                }
            }
            // With no match the first free instance is selected; an empty list leaves -1, which
            // the OK button rejects.
            if (cbNmea2kInstance.SelectedIndex < 0 && cbNmea2kInstance.Items.Count > 0)
            {
                cbNmea2kInstance.SelectedIndex = 0;
            }
        }

        // Sender outputs as the input type shows them, temperatures in the chosen units; extended
        // range points hold tenths, shown as frmCalibrateTemperatureModifyPoint shows them.
        protected unsafe void UpdateLvCalibrateTemperatureMainPoints()
        {
            _tDisplayUnits units = rbTemperatureUnitFahrenheit.Checked ? _tDisplayUnits._tFahrenheit : _tDisplayUnits._tCelsius;
            // Mode 15 is labelled mA, modes 1, 2, 18 and 19 ohms, and any other mode volts.
            string senderUnits = m_AnalogueMode == 15 ? "mA" : m_AnalogueMode == 1 || m_AnalogueMode == 2 || m_AnalogueMode == 18 || m_AnalogueMode == 19 ? "ohms" : "V";
            lvCalibrateTemperatureMainPoints.Items.Clear();
            for (uint i = 0; i < CalibrationPointVector.Size(m_CalibrationPoints); i++)
            {
                tAnalogueModuleCalibrationPoint* point = CalibrationPointVector.At(m_CalibrationPoints, i);
                ListViewItem item = new ListViewItem(Module1.SenderOutputText(m_AnalogueMode, point->m_RawData) + senderUnits);
                // Extended points hold tenths and are turned into hundredths before formatting;
                // for example, 3000 becomes 29995.
                item.SubItems.Add(Module1.ConvertValueToUnitsString(chkbExtendedRange.Checked ? point->m_RealData * 10 - 5 : point->m_RealData, units) + (units == _tDisplayUnits._tFahrenheit ? "degF" : "degC"));
                lvCalibrateTemperatureMainPoints.Items.Add(item);
            }
        }

        protected unsafe void EditCalibrationPoint()
        {
            if (lvCalibrateTemperatureMainPoints.SelectedItems.Count == 0)
            {
                return;
            }
            if (lvCalibrateTemperatureMainPoints.SelectedItems.Count > 1)
            {
                frmDialog.ShowDialogForm(this, "Cannot modify more than one Calibration Point at a time.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // The list is built in vector order, so the row index is the vector index; the dialog
            // edits this point in place.
            tAnalogueModuleCalibrationPoint* point = CalibrationPointVector.At(m_CalibrationPoints, (uint)lvCalibrateTemperatureMainPoints.SelectedIndices[0]);
            // The units flag passed is true for Celsius, the opposite sense of GetImperialUnits.
            if (m_FrmCalibrateTemperatureModifyPoint.ModifyCalibrationPoint(this, point, m_CalibrationPoints, rbTemperatureUnitCelsius.Checked, m_AnalogueMode, lblChannelName.Text, chkbExtendedRange.Checked, m_Max))
            {
                // When the dialog returns true, its point goes through
                // Module1.InsertCalibrationPoint, as an added point does, and the list is rebuilt.
                Module1.InsertCalibrationPoint(m_CalibrationPoints, m_FrmCalibrateTemperatureModifyPoint.GetCalibrationPoint());
                UpdateLvCalibrateTemperatureMainPoints();
            }
        }

        private T NewControl<T>(T control, string name, string text, int x, int y, int width) where T : Control
        {
            // Gives each control the same font and a height of 26 pixels and adds it to Controls.
            // Controls that need another size set it afterwards, as the list view does.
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
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCalibrateTemperatureMain));
            base.SuspendLayout();
            this.lblChannelName = NewControl(new Label(), "lblChannelName", "Input Name", 12, 12, 400);
            this.lblTemperatureType = NewControl(new Label(), "lblTemperatureType", "Temperature Type:", 12, 40, 234);
            this.cbTemperatureType = NewControl(new ComboBox(), "cbTemperatureType", "", 16, 62, 234);
            this.cbTemperatureType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTemperatureType.Items.AddRange(new object[] { "Sea", "Outside", "Inside", "Engine Room", "Main Cabin", "Live Well", "Bait Well", "Refrigeration", "Heating System", "Dew Point", "Wind Chill, Apparent", "Wind Chill, Theoretical", "Heat Index", "Freezer" });
            this.cbTemperatureType.SelectedIndexChanged += this.cbTemperatureType_SelectedIndexChanged;
            this.lblNmea2kInstance = NewControl(new Label(), "lblNmea2kInstance", "Nmea2k Temperature Instance:", 276, 40, 220);
            this.cbNmea2kInstance = NewControl(new ComboBox(), "cbNmea2kInstance", "", 279, 62, 196);
            this.cbNmea2kInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.rbTemperatureUnitCelsius = NewControl(new RadioButton(), "rbTemperatureUnitCelsius", "degC", 279, 95, 70);
            this.rbTemperatureUnitCelsius.Checked = true;
            this.rbTemperatureUnitFahrenheit = NewControl(new RadioButton(), "rbTemperatureUnitFahrenheit", "degF", 364, 95, 70);
            this.rbTemperatureUnitFahrenheit.CheckedChanged += this.rbTemperatureUnit_CheckedChanged;
            this.chkbExtendedRange = NewControl(new CheckBox(), "chkbExtendedRange", "High Temperature (Extended Range)", 491, 62, 210);
            this.chkbExtendedRange.CheckedChanged += this.chkbExtendedRange_CheckedChanged;
            this.lblTableOfCalibratedPoints = NewControl(new Label(), "lblTableOfCalibratedPoints", "Table of Calibrated Points:", 12, 100, 200);
            this.lvCalibrateTemperatureMainPoints = NewControl(new ListView(), "lvCalibrateTemperatureMainPoints", "", 14, 125, 461);
            this.lvCalibrateTemperatureMainPoints.Size = new Size(461, 303);
            this.lvchSenderOutput = new ColumnHeader { Text = "Sender Output:", Width = 149 };
            this.lvchTemperature = new ColumnHeader { Text = "Temperature:", Width = 147 };
            this.lvCalibrateTemperatureMainPoints.Columns.AddRange(new ColumnHeader[] { this.lvchSenderOutput, this.lvchTemperature });
            this.lvCalibrateTemperatureMainPoints.FullRowSelect = true;
            this.lvCalibrateTemperatureMainPoints.GridLines = true;
            this.lvCalibrateTemperatureMainPoints.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvCalibrateTemperatureMainPoints.View = View.Details;
            this.lvCalibrateTemperatureMainPoints.DoubleClick += this.btnEditPoint_Click;
            this.lvCalibrateTemperatureMainPoints.KeyUp += this.lvCalibrateTemperatureMainPoints_KeyUp;
            this.btnAddPoint = NewControl(new Button(), "btnAddPoint", "Add Point", 491, 125, 200);
            this.btnAddPoint.Click += this.btnAddPoint_Click;
            this.btnEditPoint = NewControl(new Button(), "btnEditPoint", "Edit Point", 491, 160, 200);
            this.btnEditPoint.Click += this.btnEditPoint_Click;
            this.btnRemovePoint = NewControl(new Button(), "btnRemovePoint", "Remove Point(s)", 491, 196, 200);
            this.btnRemovePoint.Click += this.btnRemovePoint_Click;
            this.btnOutputConfigurationAdvancedOk = NewControl(new Button(), "btnOutputConfigurationAdvancedOk", "OK", 491, 402, 90);
            this.btnOutputConfigurationAdvancedOk.Click += this.btnOutputConfigurationAdvancedOk_Click;
            this.btnOutputConfigurationAdvancedCancel = NewControl(new Button(), "btnOutputConfigurationAdvancedCancel", "Cancel", 597, 402, 90);
            this.btnOutputConfigurationAdvancedCancel.Click += this.btnOutputConfigurationAdvancedCancel_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(707, 446);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frmCalibrateTemperatureMain";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Temperature Calibration";
            base.FormClosing += this.frmCalibrateTemperatureMain_FormClosing;
            base.Shown += this.frmCalibrateTemperatureMain_Shown;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private unsafe void btnAddPoint_Click(object sender, EventArgs e)
        {
            // The count is checked before the dialog opens, so a full table never shows it.
            if (CalibrationPointVector.Size(m_CalibrationPoints) >= 33u)
            {
                frmDialog.ShowDialogForm(this, "Maximum (32) Calibration Points Already added.", "Whoops!...", MessageBoxButtons.OK);
            }
            else if (m_FrmCalibrateTemperatureModifyPoint.ModifyCalibrationPoint(this, null, m_CalibrationPoints, rbTemperatureUnitCelsius.Checked, m_AnalogueMode, lblChannelName.Text, chkbExtendedRange.Checked, m_Max))
            {
                Module1.InsertCalibrationPoint(m_CalibrationPoints, m_FrmCalibrateTemperatureModifyPoint.GetCalibrationPoint());
                UpdateLvCalibrateTemperatureMainPoints();
            }
        }

        private void btnEditPoint_Click(object sender, EventArgs e)
        {
            EditCalibrationPoint();
        }

        private unsafe void btnRemovePoint_Click(object sender, EventArgs e)
        {
            // The list view's selected rows decide which points go; the Delete key routes here
            // too.
            Module1.DeleteCalibrationPoints(m_CalibrationPoints, lvCalibrateTemperatureMainPoints);
            UpdateLvCalibrateTemperatureMainPoints();
        }

        private void lvCalibrateTemperatureMainPoints_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                btnRemovePoint_Click(sender, e);
            }
        }

        private unsafe void btnOutputConfigurationAdvancedOk_Click(object sender, EventArgs e)
        {
            // The form stays open unless an instance is selected and the table has at least two
            // points.
            if (cbNmea2kInstance.Items.Count <= 0 || cbNmea2kInstance.SelectedIndex < 0)
            {
                frmDialog.ShowDialogForm(this, "Invalid Nmea2000 Temperature Instance.\n\nThis Channel cannot be configured with this Temperature Type", "Whoops!...", MessageBoxButtons.OK);
            }
            else if (CalibrationPointVector.Size(m_CalibrationPoints) < 2u)
            {
                frmDialog.ShowDialogForm(this, "Calibration requires at least two points.\n\nPlease add calibration points or click 'Cancel' to return.", "Whoops!...", MessageBoxButtons.OK);
            }
            else
            {
                // Setting DialogResult closes the dialog; the caller then reads the results
                // through the Get methods.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnOutputConfigurationAdvancedCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cbTemperatureType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user change rebuilds the free instances, which depend on the type; code
            // changes rebuild them in their caller.
            if (cbTemperatureType.Focused)
            {
                UpdateNmea2kTemperatureInstance();
            }
        }

        private void rbTemperatureUnit_CheckedChanged(object sender, EventArgs e)
        {
            // Only the Fahrenheit button is wired. Its CheckedChanged fires both when it is
            // checked and when Celsius takes over, so this covers both directions.
            UpdateLvCalibrateTemperatureMainPoints();
        }

        // Switching the range by hand rescales the table's temperatures to the new resolution.
        private unsafe void chkbExtendedRange_CheckedChanged(object sender, EventArgs e)
        {
            // The focus test keeps changes made by code, as in SetAdChannelCalibration, from
            // rescaling loaded points.
            if (chkbExtendedRange.Focused)
            {
                for (uint i = 0; i < CalibrationPointVector.Size(m_CalibrationPoints); i++)
                {
                    tAnalogueModuleCalibrationPoint* point = CalibrationPointVector.At(m_CalibrationPoints, i);
                    // The two directions undo each other: v * 10 - 5, then (that + 5) / 10, gives
                    // v again.
                    point->m_RealData = chkbExtendedRange.Checked ? (point->m_RealData + 5) / 10 : point->m_RealData * 10 - 5;
                }
            }
            UpdateLvCalibrateTemperatureMainPoints();
        }

        private void frmCalibrateTemperatureMain_Shown(object sender, EventArgs e)
        {
            // Uses the source set by SetAdRawDataSoutce, which therefore must be called before the
            // form is shown; readings stop in FormClosing.
            Module1.StartLiveReadings(LiveReading.AdRaw, m_DipSwitch, m_ChannelIndex, m_AnalogueMode);
        }

        private void frmCalibrateTemperatureMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Module1.StopLiveReadings();
        }
    }
}
