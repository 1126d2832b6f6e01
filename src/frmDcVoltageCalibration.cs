/*
 * A fixed-size dialog for calibrating one DC voltage channel. Background code pushes readings
 * through the static Update methods, which queue them onto the UI thread through BeginInvoke. They
 * always go to the instance most recently constructed. The dialog keeps its own native copy of the
 * channel config and uses only the ADC count at byte 16 and the voltage at byte 20. Callers copy
 * these in with SetCalibration and back out with GetCalibration. SetCalRawDataSource picks the
 * channel and module type, and the module type decides whether the reset button shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmDcVoltageCalibration : Form
	{
		protected delegate void DelegateOnUpdateRawData(string tempString, Color colour, byte analogueMode, uint rawData);
		protected delegate void DelegateOnVoltageCalibrationData(string tempString, ushort voltage, uint voltage_adc);

		/// <summary>
		/// Set by each constructor call. The static updaters read it without a null check, so a
		/// dialog must exist before any update arrives.
		/// </summary>
		protected static frmDcVoltageCalibration pFrmDcVoltageCalibration = null;

		/// <summary>
		/// Upper limit applied to tbNonZeroVoltage on every edit.
		/// </summary>
		protected string g_MaxNonZeroText;
		/// <summary>
		/// Latest good raw count. It is cleared to 0 whenever an error reading arrives.
		/// </summary>
		protected uint g_LiveRawData;
		protected byte g_DipSwitch;
		protected byte g_ChannelIndex;
		protected tModuleType m_ModuleType;
		/// <summary>
		/// A 108-byte block from Module1.@new, owned by this form and released in Dispose with the
		/// same size.
		/// </summary>
		protected unsafe tZoneMeterDcChannelConfig* g_pDcMeterConfig;

		private Button btnCalibrationCancel;
		private Button btnCalibrationOk;
		private TextBox tbNonZeroVoltage;
		private Label lblBatteryChargingEfficiency;
		private Button btnSetCorrectVoltage;
		private Label lblVoltageMeasurementInfo;
		private TextBox tbExistingVoltageMeasurement;
		private Button btnResetDefaults;
		private Container components;

		public unsafe frmDcVoltageCalibration()
		{
			InitializeComponent();

			g_MaxNonZeroText = "500";
			g_DipSwitch = 0;
			g_ChannelIndex = 0;
			g_LiveRawData = 0;

			frmDcVoltageCalibration.pFrmDcVoltageCalibration = this;

			g_pDcMeterConfig = (tZoneMeterDcChannelConfig*)BeldaNo.Module1.@new(108u);
			m_ModuleType = tModuleType.WTMI_MODTYPE_NULL;
		}

		protected override unsafe void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
					if (g_pDcMeterConfig != null)
					{
						BeldaNo.Module1.delete((void*)g_pDcMeterConfig, 108u);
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

		public static void UpdateRawCalibrationData(string tempString, Color colour, byte analogueMode, uint rawData)
		{
			// BeginInvoke needs a window handle, so readings that arrive while no handle exists
			// are dropped silently.
			if (frmDcVoltageCalibration.pFrmDcVoltageCalibration.IsHandleCreated)
			{
				frmDcVoltageCalibration.pFrmDcVoltageCalibration.BeginInvoke(new frmDcVoltageCalibration.DelegateOnUpdateRawData(OnUpdateRawData), new object[]
				{
					tempString,
					colour,
					analogueMode,
					rawData
				});
			}
		}

		public static void UpdateVoltageCalibrationData(string tempString, ushort voltage, uint voltage_adc)
		{
			if (frmDcVoltageCalibration.pFrmDcVoltageCalibration.IsHandleCreated)
			{
				frmDcVoltageCalibration.pFrmDcVoltageCalibration.BeginInvoke(new frmDcVoltageCalibration.DelegateOnVoltageCalibrationData(OnUpdateVoltageCalibrationData), new object[]
				{
					tempString,
					voltage,
					voltage_adc
				});
			}
		}

		public void SetCalRawDataSource(ushort channelIndex, tModuleType moduleType)
		{
			// The high byte is the dip switch and the low byte is the channel, so 0x0305 gives dip
			// switch 3 and channel 5.
			this.g_DipSwitch = (byte)((channelIndex & 65280u) >> 8);
			this.g_ChannelIndex = (byte)(channelIndex & 255u);
			this.m_ModuleType = moduleType;
            
            // Only this module type shows Reset Default, and the form grows from 253 to 301 high
            // to make room for it.
            if (this.m_ModuleType == tModuleType.WTMI_MODTYPE_MCZ1CH20A)
            {
                Height = 301;
                btnResetDefaults.Visible = true;
            }
            else
            {
                Height = 253;
                btnResetDefaults.Visible = false;
		    }
		}

		protected static unsafe void OnUpdateRawData(string tempString, Color colour, byte analogueMode, uint rawData)
		{
			float adcCountsPerSplitVoltageValue = (float)rawData;
			// Stored calibration pair: the reference voltage as a ushort at byte 20 and its ADC
			// count as an int at byte 16.
			float calVoltage = *(ushort*)((byte*)pFrmDcVoltageCalibration.g_pDcMeterConfig + 20);
			float calAdcCounts = (float)(uint)(*(int*)((byte*)pFrmDcVoltageCalibration.g_pDcMeterConfig + 16));
			pFrmDcVoltageCalibration.tbExistingVoltageMeasurement.ForeColor = colour;
			Color red = Color.Red;
			// Red marks an error reading: its text is shown as given, and the live count is
			// cleared so it is not used as a sample.
			if (colour == red)
			{
				pFrmDcVoltageCalibration.tbExistingVoltageMeasurement.Text = tempString;
				pFrmDcVoltageCalibration.g_LiveRawData = 0u;
			}
			else
			{
				// Scales the raw count by the calibration ratio, then divides by 100. For example,
				// raw 2000 with calVoltage 1200 and calAdcCounts 4000 gives 2000*1200/4000/100 =
				// 6.00V.
				float voltageReadingSplit = (float)((double)adcCountsPerSplitVoltageValue * ((double)calVoltage / (double)calAdcCounts) / 100.0);
				pFrmDcVoltageCalibration.tbExistingVoltageMeasurement.Text = voltageReadingSplit.ToString("F2") + "V";
				pFrmDcVoltageCalibration.g_LiveRawData = rawData;
			}
		}

		protected static void OnUpdateVoltageCalibrationData(string tempString, ushort voltage, uint voltage_adc)
		{
			// A non-empty string is an error message and is shown in red with the live count
			// cleared. An empty string means the voltage and count are valid.
			if (tempString != "")
			{
				Color red = Color.Red;
				pFrmDcVoltageCalibration.tbExistingVoltageMeasurement.ForeColor = red;
				pFrmDcVoltageCalibration.tbExistingVoltageMeasurement.Text = tempString;
				pFrmDcVoltageCalibration.g_LiveRawData = 0u;
			}
			else
			{
				Color black = Color.Black;
				pFrmDcVoltageCalibration.tbExistingVoltageMeasurement.ForeColor = black;
				// The voltage arrives in hundredths, so 1234 is shown as "12.34V".
				float voltageReading = (float)((float)voltage / 100.0);
				pFrmDcVoltageCalibration.tbExistingVoltageMeasurement.Text = voltageReading.ToString("F2") + "V";
				pFrmDcVoltageCalibration.g_LiveRawData = voltage_adc;
			}
		}

		/// <summary>
		/// Copies only the ADC count (byte 16) and the voltage (byte 20) from the caller's config
		/// into the dialog's buffer. All other bytes are left untouched.
		/// </summary>
		public unsafe void SetCalibration(tZoneMeterDcChannelConfig* pDcMeterConfig)
		{
			*(int*)((byte*)this.g_pDcMeterConfig + 16) = *(int*)((byte*)pDcMeterConfig + 16);
			*(ushort*)((byte*)this.g_pDcMeterConfig + 20) = *(ushort*)((byte*)pDcMeterConfig + 20);
		}

		/// <summary>
		/// Writes the dialog's ADC count and voltage back into the same two offsets of the caller's
		/// config.
		/// </summary>
		public unsafe void GetCalibration(tZoneMeterDcChannelConfig* pDcMeterConfig)
		{
			*(int*)((byte*)pDcMeterConfig + 16) = *(int*)((byte*)this.g_pDcMeterConfig + 16);
			*(ushort*)((byte*)pDcMeterConfig + 20) = *(ushort*)((byte*)this.g_pDcMeterConfig + 20);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmDcVoltageCalibration));
			this.btnCalibrationCancel = new Button();
			this.btnCalibrationOk = new Button();
			this.tbNonZeroVoltage = new TextBox();
			this.lblBatteryChargingEfficiency = new Label();
			this.btnSetCorrectVoltage = new Button();
			this.lblVoltageMeasurementInfo = new Label();
			this.tbExistingVoltageMeasurement = new TextBox();
			this.btnResetDefaults = new Button();
			base.SuspendLayout();
			this.btnCalibrationCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCalibrationCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCalibrationCancel.Location = new Point(129, 219);
			this.btnCalibrationCancel.Name = "btnCalibrationCancel";
			this.btnCalibrationCancel.Size = new Size(80, 26);
			this.btnCalibrationCancel.TabIndex = 9;
			this.btnCalibrationCancel.Text = "Cancel";
			this.btnCalibrationCancel.UseVisualStyleBackColor = true;
			this.btnCalibrationCancel.Click += new EventHandler(this.btnCalibrationCancel_Click);
			this.btnCalibrationOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCalibrationOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCalibrationOk.Location = new Point(29, 219);
			this.btnCalibrationOk.Name = "btnCalibrationOk";
			this.btnCalibrationOk.Size = new Size(80, 26);
			this.btnCalibrationOk.TabIndex = 8;
			this.btnCalibrationOk.Text = "OK";
			this.btnCalibrationOk.UseVisualStyleBackColor = true;
			this.btnCalibrationOk.Click += new EventHandler(this.btnCalibrationOk_Click);
			this.tbNonZeroVoltage.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbNonZeroVoltage.Location = new Point(29, 87);
			this.tbNonZeroVoltage.Name = "tbNonZeroVoltage";
			this.tbNonZeroVoltage.Size = new Size(180, 25);
			this.tbNonZeroVoltage.TabIndex = 56;
			this.tbNonZeroVoltage.TextChanged += new EventHandler(this.tbNonZeroVoltage_TextChanged);
			this.tbNonZeroVoltage.KeyPress += new KeyPressEventHandler(this.tbNonZeroVoltage_KeyPress);
			this.tbNonZeroVoltage.Leave += new EventHandler(this.tbNonZeroVoltage_Leave);
			this.lblBatteryChargingEfficiency.AutoSize = true;
			this.lblBatteryChargingEfficiency.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblBatteryChargingEfficiency.Location = new Point(26, 68);
			this.lblBatteryChargingEfficiency.Name = "lblBatteryChargingEfficiency";
			this.lblBatteryChargingEfficiency.Size = new Size(157, 18);
			this.lblBatteryChargingEfficiency.TabIndex = 57;
			this.lblBatteryChargingEfficiency.Text = "Enter Non-Zero Voltage:";
			this.btnSetCorrectVoltage.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnSetCorrectVoltage.Location = new Point(29, 123);
			this.btnSetCorrectVoltage.Name = "btnSetCorrectVoltage";
			this.btnSetCorrectVoltage.Size = new Size(180, 26);
			this.btnSetCorrectVoltage.TabIndex = 58;
			this.btnSetCorrectVoltage.Text = "Set Non-Zero Voltage";
			this.btnSetCorrectVoltage.UseVisualStyleBackColor = true;
			this.btnSetCorrectVoltage.Click += new EventHandler(this.button1_Click);
			this.lblVoltageMeasurementInfo.AutoSize = true;
			this.lblVoltageMeasurementInfo.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblVoltageMeasurementInfo.Location = new Point(26, 9);
			this.lblVoltageMeasurementInfo.Name = "lblVoltageMeasurementInfo";
			this.lblVoltageMeasurementInfo.Size = new Size(167, 18);
			this.lblVoltageMeasurementInfo.TabIndex = 59;
			this.lblVoltageMeasurementInfo.Text = "Calibrated Measurement:";
			this.tbExistingVoltageMeasurement.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbExistingVoltageMeasurement.ForeColor = Color.Red;
			this.tbExistingVoltageMeasurement.Location = new Point(29, 28);
			this.tbExistingVoltageMeasurement.Name = "tbExistingVoltageMeasurement";
			this.tbExistingVoltageMeasurement.ReadOnly = true;
			this.tbExistingVoltageMeasurement.Size = new Size(180, 25);
			this.tbExistingVoltageMeasurement.TabIndex = 60;
			this.tbExistingVoltageMeasurement.Text = "No Data";
			this.tbExistingVoltageMeasurement.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
			this.btnResetDefaults.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnResetDefaults.Location = new Point(29, 170);
			this.btnResetDefaults.Name = "btnResetDefaults";
			this.btnResetDefaults.Size = new Size(180, 26);
			this.btnResetDefaults.TabIndex = 61;
			this.btnResetDefaults.Text = "Reset Default";
			this.btnResetDefaults.UseVisualStyleBackColor = true;
			this.btnResetDefaults.Click += new EventHandler(this.btnResetDefaults_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(237, 262);
			base.Controls.Add(this.btnResetDefaults);
			base.Controls.Add(this.tbExistingVoltageMeasurement);
			base.Controls.Add(this.lblVoltageMeasurementInfo);
			base.Controls.Add(this.btnSetCorrectVoltage);
			base.Controls.Add(this.tbNonZeroVoltage);
			base.Controls.Add(this.lblBatteryChargingEfficiency);
			base.Controls.Add(this.btnCalibrationCancel);
			base.Controls.Add(this.btnCalibrationOk);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "frmDcVoltageCalibration";
			base.ShowInTaskbar = false;
			base.SizeGripStyle = SizeGripStyle.Hide;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "DC Voltage Calibration:";
			base.FormClosing += new FormClosingEventHandler(this.frmDcVoltageCalibration_FormClosing);
			base.Shown += new EventHandler(this.frmDcVoltageCalibration_Shown);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Swallows every key so the read-only measurement box takes no input. Enter still moves
		/// focus to the next control.
		/// </summary>
		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox textBox = null;
			textBox = (sender as TextBox);
			if (textBox != null)
			{
				e.Handled = true;
				if (e.KeyChar == '\r')
				{
					e.Handled = true;
					base.SelectNextControl(this.ActiveControl, true, false, true, true);
				}
			}
		}

		private void btnCalibrationOk_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a modally shown form and returns OK from ShowDialog.
			base.DialogResult = DialogResult.OK;
		}

		private void tbNonZeroVoltage_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox textBox = null;
			textBox = (sender as TextBox);
			if (textBox != null)
			{
				// Module1.IsNumericKeyAllowed decides for each key, with 2 passed as the
				// decimal-place count. Enter is then overridden to move focus instead.
				e.Handled = !BeldaNo.Module1.IsNumericKeyAllowed(e.KeyChar, textBox, 2u, false);
				if (e.KeyChar == '\r')
				{
					e.Handled = true;
					base.SelectNextControl(this.ActiveControl, true, false, true, true);
				}
			}
		}

		private void tbNonZeroVoltage_Leave(object sender, EventArgs e)
		{
			TextBox textBox = null;
			textBox = (sender as TextBox);
			if (textBox != null)
			{
				textBox.Text = BeldaNo.Module1.FormatDecimalPlaces(textBox.Text, 2u, false);
			}
		}

		private void tbNonZeroVoltage_TextChanged(object sender, EventArgs e)
		{
			TextBox textBox = null;
			textBox = (sender as TextBox);
			// When LimitToMaximum changes the text, the text is rewritten and the caret is put
			// back at the end, since setting Text moves the caret to the start. The rewrite raises
			// TextChanged again, but the second pass finds no change and stops.
			if (textBox != null && BeldaNo.Module1.LimitToMaximum(textBox.Text, this.g_MaxNonZeroText, true) != textBox.Text)
			{
				textBox.Text = BeldaNo.Module1.LimitToMaximum(textBox.Text, this.g_MaxNonZeroText, true);
				textBox.SelectionStart = textBox.Text.Length;
			}
		}

		private void btnCalibrationCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private unsafe void btnResetDefaults_Click(object sender, EventArgs e)
		{
            // Sends a request addressed by dip switch and channel, with code 12 and three zero
            // arguments. The dialog's own calibration buffer is not changed here.
            BeldaNo.Module1.SendMessageCZoneCalibrationRequest(g_DipSwitch, 12, g_ChannelIndex, 0, 0, 0);
        }
	}
}
