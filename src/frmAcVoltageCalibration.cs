/*
 * Shows a live AC voltage reading scaled by a two-value calibration and lets the user set that
 * calibration from a known voltage. A caller loads the pair (hundredths of a volt and the raw
 * non-zero point) with SetCalibration or SetDefaultCalibration and reads it back with
 * GetCalibration or the getters. Raw readings enter through the static UpdateRawCalibrationData,
 * which queues OnUpdateRawData on the UI thread. OnUpdateRawData displays raw × VoltsX100 /
 * non-zero point / 100 and keeps the raw value for btnSetCorrectVoltage_Click. That handler pairs
 * the kept raw value with the typed voltage to form the new calibration.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class frmAcVoltageCalibration : Form
    {

        /****************************
          *  shared properties        *
          *****************************/
        protected delegate void DelegateOnUpdateRawData(string tempString, Color colour, byte analogueMode, uint rawData);
        /// <summary>
        /// Set in each constructor and used by the static update path, so readings go to the most
        /// recently constructed form; updates sent before any form exists dereference null.
        /// </summary>
        protected static frmAcVoltageCalibration pFrmAcVoltageCalibration = null;
        /****************************
        *  instance properties      *
        *****************************/
        protected string g_MaxNonZeroText;
        /// <summary>
        /// Raw value of the last non-red reading, reset to 0 by a red one; this is what
        /// btnSetCorrectVoltage_Click stores as the non-zero point.
        /// </summary>
        protected uint g_LiveRawData;

        /// <summary>
        /// Voltage in hundredths of a volt that corresponds to raw value g_NonZeroPoint; the ratio
        /// of the two scales every displayed reading.
        /// </summary>
        protected UInt16 g_VoltsX100;
        protected uint g_NonZeroPoint;
        protected byte g_DipSwitch;
        protected byte g_ChannelIndex;
        /// <summary>
        /// Default pair: 22800 hundredths, or 228 V, at raw 1870.
        /// </summary>
        protected UInt16 g_DefaultVoltsX100;
        protected uint g_DefaultNonZeroPoint;
        protected Boolean g_IsMi;


        //*************************************
        //*  constructor for meter calb type  *
        //*************************************
        public frmAcVoltageCalibration()
        {
            // If building the controls or setting fields throws, the partly built form is disposed
            // and the exception is rethrown.
            try
            {

                InitializeComponent();

                // Ceiling passed to Module1.LimitToMaximum for the typed voltage.
                g_MaxNonZeroText = "1000";
                g_LiveRawData = 0;

                g_DipSwitch = 0;
                g_ChannelIndex = 0;

                pFrmAcVoltageCalibration = this;

                // Both stay zero until SetCalibration or SetDefaultCalibration runs, which must
                // happen before readings arrive for the readout to have a scale.
                g_VoltsX100 = 0;
                g_NonZeroPoint = 0;
                g_DefaultVoltsX100 = 22800;
                g_DefaultNonZeroPoint = 1870;
                g_IsMi = false;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// When disposing, frees the designer container first; the finally guarantees the base form
        /// is still disposed if that throws. Without disposing, only the base runs.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
                Boolean A_0
        )
        {
            if (A_0)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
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
        /// Safe to call from a worker thread: BeginInvoke queues OnUpdateRawData on the form's
        /// thread and returns at once. Without a window handle, BeginInvoke cannot run, so the
        /// reading is skipped.
        /// </summary>
        public static void UpdateRawCalibrationData(string tempString, Color colour, byte analogueMode, uint rawData)
        {
            if (pFrmAcVoltageCalibration.IsHandleCreated == true)
                pFrmAcVoltageCalibration.BeginInvoke(new DelegateOnUpdateRawData(OnUpdateRawData),
                                                     new object[] { tempString, colour, analogueMode, rawData });
        }
        /// <summary>
        /// The high byte becomes the switch value and the low byte the channel, so 0x0105 gives 1
        /// and 5.
        /// </summary>
        public void SetCalRawDataSource(ushort channelIndex, [MarshalAs(UnmanagedType.U1)] Boolean isMi)
        {
            g_DipSwitch = (byte)((channelIndex & 0xFF00) >> 8);
            g_ChannelIndex = (byte)(channelIndex & 0xFF);
            g_IsMi = isMi;
        }

        /// <summary>
        /// Red colour carries a status message, shown verbatim with the kept raw value cleared. Any
        /// other colour is a reading: with defaults 22800 and 1870, raw 935 gives 935 × 22800 /
        /// 1870 = 11400, and /100 shows "114.00V".
        /// </summary>
        protected static void OnUpdateRawData(string tempString, Color colour, byte analogueMode, uint rawData)
        {
            float voltage;
            float nzp;
  
            float raw_data = rawData;

            voltage = pFrmAcVoltageCalibration.g_VoltsX100;
            nzp = pFrmAcVoltageCalibration.g_NonZeroPoint;
            pFrmAcVoltageCalibration.tbExistingVoltageMeasurement.ForeColor = colour;

            if (colour == Color.Red)
            {
                pFrmAcVoltageCalibration.tbExistingVoltageMeasurement.Text = tempString;
                pFrmAcVoltageCalibration.g_LiveRawData = 0;
            }
            else
            {
                float k_data;
                k_data = raw_data * ((float)voltage / (float)nzp);
                k_data /= 100;
                pFrmAcVoltageCalibration.tbExistingVoltageMeasurement.Text = k_data.ToString("F2") + "V";
                pFrmAcVoltageCalibration.g_LiveRawData = rawData;
            }

        }
        public void SetDefaultCalibration()
        {
            g_VoltsX100 = g_DefaultVoltsX100;
            g_NonZeroPoint = g_DefaultNonZeroPoint;
        }

        /// <summary>
        /// Loads the voltage pair from the caller's struct; GetCalibration stores the same two
        /// fields back into it.
        /// </summary>
        public void SetCalibration(tZoneMeterAcChannelConfig* acMeter)
        {
            g_VoltsX100 = acMeter->VoltsX100;
            g_NonZeroPoint = acMeter->NonZeroPoint_Voltage;

        }

        public void GetCalibration(tZoneMeterAcChannelConfig* acMeter)
        {
            acMeter->VoltsX100 = (UInt16)(g_VoltsX100);
            acMeter->NonZeroPoint_Voltage = g_NonZeroPoint;

        }

        public uint GetNonZeroPoint()
        {
            return g_NonZeroPoint;
        }

        public UInt16 GetVoltsX100()
        {
            return g_VoltsX100;
        }

        /// <summary>
        /// Module1.IsNumericKeyAllowed decides which keys are accepted, with the same 2 given to
        /// FormatDecimalPlaces on leave. Enter is consumed and moves focus to the next control,
        /// wrapping around.
        /// </summary>
        private void tbNonZeroVoltage_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = null;

            tb = null;
            tb = sender as TextBox;
            if (tb != null)
            {
                e.Handled = !Module1.IsNumericKeyAllowed(e.KeyChar, tb, 2, false);
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    this.SelectNextControl(this.ActiveControl, true, false, true, true);
                }
            }

        }

        private unsafe void tbNonZeroVoltage_Leave(object sender, EventArgs e)
        {
            TextBox tb = null;

            tb = null;
            tb = sender as TextBox;
            if (tb != null)
                tb.Text = Module1.FormatDecimalPlaces(tb.Text, 2, false);
        }

        /// <summary>
        /// Only writes Text back when the clamped value differs, since each assignment fires
        /// TextChanged again. The caret is then moved to the end.
        /// </summary>
        private unsafe void tbNonZeroVoltage_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = null;

            tb = null;
            tb = sender as TextBox;
            if (tb != null)
            {
                if (Module1.LimitToMaximum(tb.Text, g_MaxNonZeroText, true) != tb.Text)
                {
                    tb.Text = Module1.LimitToMaximum(tb.Text, g_MaxNonZeroText, true);
                    tb.SelectionStart = tb.Text.Length;
                }
            }

        }

        /// <summary>
        /// Under ShowDialog, assigning DialogResult ends the dialog with this result.
        /// </summary>
        private void btnCalibrationOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCalibrationCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Refuses to calibrate without a live non-red reading and a typed value. Typing 230.5
        /// while the live raw value is 1900 stores 23050 and 1900, after which raw 1900 reads 1900
        /// × 23050 / 1900 / 100 = 230.50V.
        /// </summary>
        private void btnSetCorrectVoltage_Click(object sender, EventArgs e)
        {
            if (tbExistingVoltageMeasurement.ForeColor == Color.Red || tbNonZeroVoltage.Text=="")
            {
                frmDialog.ShowDialogForm(this, "No Data for Calibration.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // Stored in hundredths of a volt, so "230.5" becomes 23050; a value that does not fit in
            // 16 bits is refused.
            uint voltsX100 = (uint)(Convert.ToDouble(tbNonZeroVoltage.Text) * 100);
            if (voltsX100 > UInt16.MaxValue)
            {
                frmDialog.ShowDialogForm(this, "Voltage too high for Calibration.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // Assigned only after the range check passes, so a refused value leaves the previous
            // pair untouched.
            this.g_NonZeroPoint = g_LiveRawData;
            this.g_VoltsX100 = (UInt16)voltsX100;
        }
    }
}
