/*
 * Shows a live AC current reading scaled by a two-value calibration and lets the user set that
 * calibration from a known current. A caller loads the pair (AmpsX10 and non-zero point) with
 * SetCalibration or SetDefaultCalibration and reads it back with GetCalibration or the two
 * getters. Raw readings go through the static UpdateRawCalibrationData, which queues
 * OnUpdateRawData on the UI thread. OnUpdateRawData shows each reading as raw × AmpsX10 / non-zero
 * point / 10 and remembers the raw value. btnSetCorrectCurrent_Click turns that remembered raw
 * value and the typed current into a new pair.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class frmAcCurrentCalibration : Form
    {

        /****************************
        *  shared properties        *
        *****************************/
        protected delegate void DelegateOnUpdateRawData(string tempString, Color colour, byte analogueMode, uint rawData);
        /// <summary>
        /// Each constructor sets this and the static update path reads it, so readings reach the
        /// most recently constructed form. Calling UpdateRawCalibrationData before any form exists
        /// dereferences null.
        /// </summary>
        protected static frmAcCurrentCalibration pFrmAcCurrentCalibration = null;
        /****************************
        *  instance properties      *
        *****************************/
        protected string g_MaxNonZeroText;
        /// <summary>
        /// High byte of the channel value given to SetCalRawDataSource; g_ChannelIndex holds the
        /// low byte.
        /// </summary>
        protected byte g_DipSwitch;
        protected byte g_ChannelIndex;
        /// <summary>
        /// Raw value of the latest non-red reading, or 0 after a red one;
        /// btnSetCorrectCurrent_Click copies it into g_NonZeroPoint.
        /// </summary>
        protected uint g_LiveRawData;

        /// <summary>
        /// Current in tenths of an amp that matches raw value g_NonZeroPoint; together they form
        /// the scale OnUpdateRawData uses.
        /// </summary>
        protected ushort g_AmpsX10;
        protected uint g_NonZeroPoint;
        /// <summary>
        /// Pair loaded by SetDefaultCalibration: 3 tenths of an amp at raw 14.
        /// </summary>
        protected ushort g_DefaultAmpsX10;
        protected uint g_DefaultNonZeroPoint;
        protected Boolean g_isMi;


        //*************************************
        //*  constructor for meter calb type  *
        //*************************************
        public frmAcCurrentCalibration()
        {
            // If building the controls or setting fields throws, the partly built form is disposed
            // before the exception is passed on.
            try
            {
               
                InitializeComponent();

                // Upper limit handed to Module1.LimitToMaximum for the typed current.
                g_MaxNonZeroText = "200";
                g_LiveRawData = 0;

                g_DipSwitch = 0;
                g_ChannelIndex = 0;

                pFrmAcCurrentCalibration = this;

                // Both stay zero until SetCalibration or SetDefaultCalibration runs, so one of
                // them is needed before readings arrive to give the readout a scale.
                g_AmpsX10 = 0;
                g_NonZeroPoint = 0;
                g_DefaultAmpsX10 = 3;
                g_DefaultNonZeroPoint = 14;
                g_isMi = false;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }


        /// <summary>
        /// Callable from any thread: it queues OnUpdateRawData on the form's thread without
        /// waiting. Readings that arrive before the window handle exists are dropped, because
        /// BeginInvoke needs a handle.
        /// </summary>
        public static void UpdateRawCalibrationData(string tempString, Color colour, byte analogueMode, uint rawData)
        {
            if (pFrmAcCurrentCalibration.IsHandleCreated == true)
                pFrmAcCurrentCalibration.BeginInvoke(new DelegateOnUpdateRawData(frmAcCurrentCalibration.OnUpdateRawData),
                                                     new object[] { tempString, colour, analogueMode, rawData });
        }
        /// <summary>
        /// Splits the 16-bit value into its two bytes, e.g. 0x0203 gives switch 2 and channel 3.
        /// </summary>
        public void SetCalRawDataSource(ushort channelIndex, [MarshalAs(UnmanagedType.U1)] Boolean isMi)
        {
            g_DipSwitch = (byte)((channelIndex & 0xFF00) >> 8);
            g_ChannelIndex = (byte)(channelIndex & 0xFF);
            g_isMi = isMi;
        }

        public void SetDefaultCalibration()
        {
            g_AmpsX10 = g_DefaultAmpsX10;
            g_NonZeroPoint = g_DefaultNonZeroPoint;
        }

        /// <summary>
        /// Copies the pair out of the caller's config struct; GetCalibration writes the same two
        /// fields back.
        /// </summary>
        public void SetCalibration(tZoneMeterAcChannelConfig* acMeter)
        {
            g_AmpsX10 = acMeter->AmpsX10;
            g_NonZeroPoint = acMeter->NonZeroPoint_Current;

        }

        public void GetCalibration(tZoneMeterAcChannelConfig* acMeter)
        {
            acMeter->AmpsX10 = (UInt16)(g_AmpsX10);
            acMeter->NonZeroPoint_Current = g_NonZeroPoint;

        }

        public uint GetNonZeroPoint()
        {
            return g_NonZeroPoint;
        }

        public UInt16 GetAmpsX10()
        {
            return g_AmpsX10;
        }


        /// <summary>
        /// With disposing true it releases the designer container, and the finally still disposes
        /// the base form if that throws; with false only the base runs.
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
        /// A red colour marks a message instead of a reading: its text is shown as given and no raw
        /// value is kept. Otherwise, with the defaults 3 and 14, raw 140 gives 140 × 3 / 14 = 30,
        /// then /10 shows "3.0A".
        /// </summary>
        protected static void OnUpdateRawData(string tempString, Color colour, byte analogueMode, uint rawData)
        {
            float current;
            float nzp;

            float raw_data = rawData; 

            current = pFrmAcCurrentCalibration.g_AmpsX10;
            nzp = pFrmAcCurrentCalibration.g_NonZeroPoint;
            pFrmAcCurrentCalibration.tbCurrentCurrentMeasurement.ForeColor = colour;

            if (colour == Color.Red)
            {
                pFrmAcCurrentCalibration.tbCurrentCurrentMeasurement.Text = tempString;
                pFrmAcCurrentCalibration.g_LiveRawData = 0;
            }
            else
            {
                float k_data;

                k_data = raw_data * ((float)current / (float)nzp) ;
                k_data /= 10;
                pFrmAcCurrentCalibration.tbCurrentCurrentMeasurement.Text = k_data.ToString("F1") + "A";
                pFrmAcCurrentCalibration.g_LiveRawData = rawData; 
            }

        }
        /// <summary>
        /// Key filtering goes to Module1.IsNumericKeyAllowed, with the same 1 later given to
        /// FormatDecimalPlaces. Enter is swallowed and instead moves focus to the next control,
        /// wrapping at the end.
        /// </summary>
        private unsafe void tbNonZeroCurrent_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = null;

            tb = null;
            tb = sender as TextBox;
            if (tb != null)
            {
                e.Handled = !Module1.IsNumericKeyAllowed(e.KeyChar, tb, 1, false);
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    this.SelectNextControl(this.ActiveControl, true, false, true, true);
                }
            }

        }

        private unsafe void tbNonZeroCurrent_Leave(object sender, EventArgs e)
        {
            TextBox tb = null;

            tb = null;
            tb = sender as TextBox;
            if (tb != null)
                tb.Text = Module1.FormatDecimalPlaces(tb.Text, 1, false);
        }

        /// <summary>
        /// Text is rewritten only when clamping changes it, because assigning Text raises
        /// TextChanged again. The caret then goes back to the end so typing continues there.
        /// </summary>
        private void tbNonZeroCurrent_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = null;

            tb = null;
            tb = sender as TextBox;
            if (tb != null)
            {
                if (Module1.LimitToMaximum(tb.Text, g_MaxNonZeroText, false) != tb.Text)
                {
                    tb.Text = Module1.LimitToMaximum(tb.Text, g_MaxNonZeroText, false);
                    tb.SelectionStart = tb.Text.Length;
                }
            }

        }

        /// <summary>
        /// When the form is shown with ShowDialog, setting DialogResult closes it and returns this
        /// value to the caller.
        /// </summary>
        private unsafe void btnCalibrationOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private unsafe void btnCalibrationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Needs a live (non-red) reading and a typed current. The remembered raw value becomes the
        /// non-zero point and the typed amps times ten become AmpsX10, so that raw value now reads
        /// back as the typed current. Typing 12.5 with live raw 800 stores 125 and 800, and 800 ×
        /// 125 / 800 / 10 gives 12.5A.
        /// </summary>
        private void btnSetCorrectCurrent_Click(object sender, EventArgs e)
        {
            if (tbCurrentCurrentMeasurement.ForeColor == Color.Red || tbNonZeroCurrent.Text=="")
            {   
                frmDialog.ShowDialogForm(this, "No Data for Calibration.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            this.g_NonZeroPoint = g_LiveRawData;
            // The product is truncated to a whole number, and only its low 16 bits are kept.
            this.g_AmpsX10 = (UInt16)((uint)(Convert.ToDouble(tbNonZeroCurrent.Text) * 10) & 0xFFFF);

        }
    }
}
