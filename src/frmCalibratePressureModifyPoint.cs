/*
 * A modal dialog that edits one pressure calibration point, which pairs a raw sender reading with
 * a pressure value. A caller passes an existing point, or null to create one in the form's own
 * 8-byte buffer, to ModifyCalibrationPoint along with the vector of all points for the signal.
 * That method sets units and labels, loads the point into the text boxes and shows the dialog. The
 * raw value comes either from live readings pushed in through SetCalibrationRawValueText or from
 * the user's typed entry, and the pressure comes from the pressure box. On OK, TryExitOk runs
 * CheckCalibrationPoint against the other points, and only if that passes writes both values into
 * the point and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
	public class frmCalibratePressureModifyPoint : Form
	{
		/// <summary>
		/// Mode code from the caller. It chooses the sender-output label, the raw-value display
		/// scaling and the decimal places allowed when typing.
		/// </summary>
		protected byte m_AnalogueMode;
		protected _tDisplayUnits m_Units;
		/// <summary>
		/// Last live reading accepted by SetCalibrationRawValueText; it is 0 when that reading
		/// arrived coloured red.
		/// </summary>
		protected ushort m_LiveRawData;
		/// <summary>
		/// Raw value parsed from the sender-output box while live data is unchecked.
		/// </summary>
		protected ushort m_UserRawData;
		/// <summary>
		/// Pressure as an int, read from offset 4 of the point and updated as the pressure box
		/// changes.
		/// </summary>
		protected int m_RealData;
		/// <summary>
		/// Set true only by TryExitOk after a passing check, and returned by
		/// ModifyCalibrationPoint.
		/// </summary>
		protected bool m_ExitOk;
		protected float m_Max;
		/// <summary>
		/// All points for the signal, used only for the count limit and duplicate checks and never
		/// freed here.
		/// </summary>
		protected unsafe std.CalibrationPointVector* m_ExistingCalibrationPoints;
		/// <summary>
		/// The point being edited, either the caller's point or m_NewCalibrationPoint. The raw
		/// value is a ushort at offset 0 and the pressure an int at offset 4.
		/// </summary>
		protected unsafe tAnalogueModuleCalibrationPoint* m_ModifiedCalibrationPoint;
		/// <summary>
		/// Buffer owned by this form and deleted in CleanUp.
		/// </summary>
		protected unsafe tAnalogueModuleCalibrationPoint* m_NewCalibrationPoint;
		private Label lblSignalDetails;
		private TextBox tbSenderOutput;
		private Label lblSenderOutput;
		private TextBox tbPressure;
		private Label lblCalibratedPressure;
		private CheckBox chkbUseLiveData;
		private Button btnOutputConfigurationAdvancedCancel;
		private Button btnModifyCalibrationPointOk;
		private Container components;

		public unsafe frmCalibratePressureModifyPoint()
		{
			// result stays false if anything throws, so the finally disposes the half-built form.
			bool result = false;
			try
			{
				this.InitializeComponent();
				this.m_AnalogueMode = 0;
				this.m_Units = _tDisplayUnits.Units_mB;
				this.m_LiveRawData = 0;
				this.m_RealData = 0;
				this.m_UserRawData = 0;
				this.chkbUseLiveData.Checked = true;
				this.m_ExitOk = false;
				this.m_ModifiedCalibrationPoint = null;
				// 8 bytes hold the ushort raw value at offset 0 and the int pressure at offset 4.
				tAnalogueModuleCalibrationPoint* ptr = (tAnalogueModuleCalibrationPoint*)Module1.@new(8u);
				this.m_NewCalibrationPoint = ptr;
				result = true;
			}
			finally
			{
				if (!result)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns true only when the user confirmed with OK. Editing an existing point unchecks
		/// live data so its stored raw value is shown. After the dialog closes, the earlier
		/// checkbox state comes back if the box is still unchecked.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ModifyCalibrationPoint(IWin32Window owner, tAnalogueModuleCalibrationPoint* existingCalibrationPoint, std.CalibrationPointVector* calibrationPointVector, [MarshalAs(UnmanagedType.U1)] bool mbar, byte analogueMode, string signalName, float max)
		{
			bool result;
			if (calibrationPointVector == null)
			{
				frmDialog.ShowDialogForm(this, "Software Error: 'ModifyCalibrationPoint' Called with 'calibrationPointVector == nullptr'", "Whoops!...", MessageBoxButtons.OK);
				result = false;
			}
			else
			{
				this.m_ExistingCalibrationPoints = calibrationPointVector;
				bool useLiveData = false;
				if (existingCalibrationPoint == null)
				{
					// A new point starts from raw 0 and pressure 0.
					this.m_ModifiedCalibrationPoint = this.m_NewCalibrationPoint;
					*(short*)this.m_ModifiedCalibrationPoint = 0;
					*(int*)((byte*)this.m_ModifiedCalibrationPoint + 4) = 0;
				}
				else
				{
					this.m_ModifiedCalibrationPoint = existingCalibrationPoint;
					useLiveData = this.chkbUseLiveData.Checked;
					this.chkbUseLiveData.Checked = false;
				}
				if (mbar)
				{
					this.m_Units = _tDisplayUnits.Units_mB;
				}
				else
				{
					this.m_Units = _tDisplayUnits.Units_Psi;
				}
				this.SetSignalDetails(signalName);
				this.m_AnalogueMode = analogueMode;
				// Modes 1, 2, 19 and 18 show ohms, mode 15 shows mA, and every other mode shows
				// volts.
				if (this.m_AnalogueMode == 1 || this.m_AnalogueMode == 2 || this.m_AnalogueMode == 19)
				{
					this.lblSenderOutput.Text = "Sender Output: (ohms)";
				}
				else if (this.m_AnalogueMode == 15)
				{
					this.lblSenderOutput.Text = "Sender Output: (mA)";
				}
				else if (this.m_AnalogueMode == 18)
				{
					this.lblSenderOutput.Text = "Sender Output: (ohms)";
				}
				else
				{
					this.lblSenderOutput.Text = "Sender Output: (V)";
				}
				this.m_Max = max;
				// Must run after m_AnalogueMode and m_Units are set, because it formats with both.
				this.SetCalibrationValues(this.m_ModifiedCalibrationPoint);
				this.m_ExitOk = false;
				// Blocks until OK closes the form or Cancel sets DialogResult.
				this.ShowDialog(owner);
				if (!this.chkbUseLiveData.Checked)
				{
					this.chkbUseLiveData.Checked = useLiveData;
				}
				result = this.m_ExitOk;
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetLiveDataChecked()
		{
			return this.chkbUseLiveData.Checked;
		}

		public void SetLiveDataChecked([MarshalAs(UnmanagedType.U1)] bool @checked)
		{
			this.chkbUseLiveData.Checked = @checked;
		}

		/// <summary>
		/// Ignored while live data is unchecked. A red colour marks the reading invalid, so the
		/// stored live value becomes 0 while the box still shows the red text.
		/// </summary>
		public void SetCalibrationRawValueText(string tempString, Color colour, ushort rawData)
		{
			if (this.chkbUseLiveData.Checked)
			{
				this.tbSenderOutput.Text = tempString;
				this.tbSenderOutput.ForeColor = colour;
				if (colour == Color.Red)
				{
					this.m_LiveRawData = 0;
				}
				else
				{
					this.m_LiveRawData = rawData;
				}
			}
		}

		public unsafe tAnalogueModuleCalibrationPoint* GetCalibrationPoint()
		{
			return this.m_ModifiedCalibrationPoint;
		}

		/// <summary>
		/// Example: raw 1234 in mode 1 shows "123.4", raw 25 in mode 18 shows "250", and raw 12000
		/// in mode 15 shows "12.000". Setting the text fires tbSenderOutput_TextChanged, which
		/// re-parses it into m_UserRawData while live data is unchecked.
		/// </summary>
		public unsafe void SetCalibrationValues(tAnalogueModuleCalibrationPoint* calibrationPoint)
		{
			this.m_RealData = *(int*)((byte*)calibrationPoint + 4);
			this.m_UserRawData = *(ushort*)calibrationPoint;
			if (!this.chkbUseLiveData.Checked)
			{
				if (this.m_AnalogueMode == 1 || this.m_AnalogueMode == 2 || this.m_AnalogueMode == 19)
				{
					float num = (float)((float)this.m_UserRawData / 10.0);
					this.tbSenderOutput.Text = num.ToString("F1");
				}
				else if (this.m_AnalogueMode == 18)
				{
					float num2 = (float)((float)this.m_UserRawData * 10.0);
					this.tbSenderOutput.Text = num2.ToString("F0");
				}
				else if (this.m_AnalogueMode == 15)
				{
					float num3 = (float)((float)this.m_UserRawData / 1000.0);
					this.tbSenderOutput.Text = num3.ToString("F3");
				}
				else
				{
					float num4 = (float)((float)this.m_UserRawData / 1000.0);
					this.tbSenderOutput.Text = num4.ToString("F3");
				}
			}
			this.tbPressure.Text = Module1.ToPressureTextBoxText(this.m_RealData, this.m_Units);
		}

		/// <summary>
		/// Returns false to keep the dialog open. A new point is refused once the vector already
		/// holds 33 or more points. Otherwise the chosen raw value and the pressure are compared
		/// with every other point.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool CheckCalibrationPoint()
		{
			bool flag = true;
			bool result;
			if (this.m_ExistingCalibrationPoints == null)
			{
				frmDialog.ShowDialogForm(this, "Software Error:\n\n'TryAddCalibrationPoint' called with 'm_ExistingCalibrationPoints == nullptr'  ", "Whoops!...", MessageBoxButtons.OK);
				// Reports the error but still lets the write go ahead.
				result = true;
			}
			else if (this.m_ModifiedCalibrationPoint == this.m_NewCalibrationPoint && Module1.CalibrationPointCount(this.m_ExistingCalibrationPoints) >= 33u)
			{
				frmDialog.ShowDialogForm(this, "Maximum (32) Calibration Points Already added.", "Whoops!...", MessageBoxButtons.OK);
				result = false;
			}
			else
			{
				bool useLiveData = this.chkbUseLiveData.Checked;
				ushort value;
				if (useLiveData)
				{
					value = this.m_LiveRawData;
				}
				else
				{
					value = this.m_UserRawData;
				}
				bool flag2 = false;
				bool flag3 = false;
				uint num = 0u;
				// The point being edited is in the vector itself, so it is skipped.
				while (num < Module1.CalibrationPointCount(this.m_ExistingCalibrationPoints))
				{
					tAnalogueModuleCalibrationPoint* ptr = Module1.CalibrationPointAt(this.m_ExistingCalibrationPoints, num);
					if (ptr != this.m_ModifiedCalibrationPoint)
					{
						// Each kind of duplicate is confirmed at most once, and choosing Cancel
						// aborts the whole check.
						if (!flag2 && value == *(ushort*)ptr)
						{
							if (frmDialog.ShowDialogForm(this, "A Calibration point for this Signal Input Level Already Exists.    \n\nOK to continue?", "Whoops!...", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								flag2 = true;
							}
							else
							{
								return false;
							}
						}
						if (!flag3 && this.m_RealData == *(int*)((byte*)ptr + 4))
						{
							if (frmDialog.ShowDialogForm(this, "A Calibration point for this Pressure Level Already Exists.    \n\nOK to continue?", "Whoops!...", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								flag3 = true;
							}
							else
							{
								return false;
							}
						}
						// Once both kinds have been confirmed, nothing else can prompt, so the
						// scan stops.
						if (flag2 == flag && flag3 == flag)
						{
							break;
						}
					}
					num += 1u;
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// CleanUp runs before base disposal, and the finally still disposes the base form if
		/// CleanUp throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.CleanUp();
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
		/// Borrowed pointers are only cleared, while the form's own buffer is deleted.
		/// </summary>
		private unsafe void CleanUp()
		{
			this.m_ExistingCalibrationPoints = null;
			this.m_ModifiedCalibrationPoint = null;
			if (this.components != null)
			{
				((IDisposable)this.components).Dispose();
			}
			if (this.m_NewCalibrationPoint != null)
			{
				Module1.delete(this.m_NewCalibrationPoint, 8u);
			}
		}

		/// <summary>
		/// A live reading shown in red is rejected before any check.
		/// </summary>
		protected unsafe void TryExitOk()
		{
			if (this.chkbUseLiveData.Checked)
			{
				if (this.tbSenderOutput.ForeColor == Color.Red)
				{
					frmDialog.ShowDialogForm(this, "Invalid Live Data   ", "Whoops!...", MessageBoxButtons.OK);
					return;
				}
			}
			// The point is written only after the check passes: the raw value at offset 0, then
			// the pressure at offset 4.
			if (this.CheckCalibrationPoint())
			{
				if (this.chkbUseLiveData.Checked)
				{
					*(ushort*)this.m_ModifiedCalibrationPoint = this.m_LiveRawData;
				}
				else
				{
					*(ushort*)this.m_ModifiedCalibrationPoint = this.m_UserRawData;
				}
				*(int*)((byte*)this.m_ModifiedCalibrationPoint + 4) = this.m_RealData;
				this.m_ExitOk = true;
				base.Close();
			}
		}

		/// <summary>
		/// Relies on m_Units being set first; any unit other than mbar or psi leaves the pressure
		/// label unchanged.
		/// </summary>
		protected void SetSignalDetails(string signalName)
		{
			this.lblSignalDetails.Text = signalName;
			if (this.m_Units != _tDisplayUnits.Units_mB)
			{
				if (this.m_Units == _tDisplayUnits.Units_Psi)
				{
					this.lblCalibratedPressure.Text = "Pressure (psi)";
				}
			}
			else
			{
				this.lblCalibratedPressure.Text = "Pressure (mbar)";
			}
		}

		/// <summary>
		/// The pressure box is wired to the tbPercentageOfCapacity handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCalibratePressureModifyPoint));
			this.tbSenderOutput = new TextBox();
			this.lblSenderOutput = new Label();
			this.tbPressure = new TextBox();
			this.lblCalibratedPressure = new Label();
			this.chkbUseLiveData = new CheckBox();
			this.btnOutputConfigurationAdvancedCancel = new Button();
			this.btnModifyCalibrationPointOk = new Button();
			this.lblSignalDetails = new Label();
			base.SuspendLayout();
			this.tbSenderOutput.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbSenderOutput.Location = new Point(7, 51);
			this.tbSenderOutput.Name = "tbSenderOutput";
			this.tbSenderOutput.Size = new Size(200, 25);
			this.tbSenderOutput.TabIndex = 48;
			this.tbSenderOutput.TextChanged += new EventHandler(this.tbSenderOutput_TextChanged);
			this.tbSenderOutput.KeyPress += new KeyPressEventHandler(this.tbSenderOutput_KeyPress);
			this.lblSenderOutput.AutoSize = true;
			this.lblSenderOutput.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblSenderOutput.Location = new Point(3, 31);
			this.lblSenderOutput.Name = "lblSenderOutput";
			this.lblSenderOutput.Size = new Size(150, 18);
			this.lblSenderOutput.TabIndex = 49;
			this.lblSenderOutput.Text = "Sender Output: (ohms)";
			this.tbPressure.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.tbPressure.Location = new Point(220, 51);
			this.tbPressure.Name = "tbPressure";
			this.tbPressure.Size = new Size(200, 25);
			this.tbPressure.TabIndex = 50;
			this.tbPressure.TextChanged += new EventHandler(this.tbPercentageOfCapacity_TextChanged);
			this.tbPressure.KeyPress += new KeyPressEventHandler(this.tbPercentageOfCapacity_KeyPress);
			this.tbPressure.Leave += new EventHandler(this.tbPercentageOfCapacity_Leave);
			this.lblCalibratedPressure.AutoSize = true;
			this.lblCalibratedPressure.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCalibratedPressure.Location = new Point(216, 31);
			this.lblCalibratedPressure.Name = "lblCalibratedPressure";
			this.lblCalibratedPressure.Size = new Size(111, 18);
			this.lblCalibratedPressure.TabIndex = 51;
			this.lblCalibratedPressure.Text = "Pressure: (mbar)";
			this.chkbUseLiveData.AutoSize = true;
			this.chkbUseLiveData.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chkbUseLiveData.Location = new Point(6, 79);
			this.chkbUseLiveData.Name = "chkbUseLiveData";
			this.chkbUseLiveData.Size = new Size(110, 22);
			this.chkbUseLiveData.TabIndex = 54;
			this.chkbUseLiveData.Text = "Use Live Data";
			this.chkbUseLiveData.UseVisualStyleBackColor = true;
			this.chkbUseLiveData.CheckedChanged += new EventHandler(this.chkbUseLiveData_CheckedChanged);
			this.btnOutputConfigurationAdvancedCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOutputConfigurationAdvancedCancel.Location = new Point(330, 100);
			this.btnOutputConfigurationAdvancedCancel.Name = "btnOutputConfigurationAdvancedCancel";
			this.btnOutputConfigurationAdvancedCancel.Size = new Size(90, 26);
			this.btnOutputConfigurationAdvancedCancel.TabIndex = 56;
			this.btnOutputConfigurationAdvancedCancel.Text = "Cancel";
			this.btnOutputConfigurationAdvancedCancel.UseVisualStyleBackColor = true;
			this.btnOutputConfigurationAdvancedCancel.Click += new EventHandler(this.btnOutputConfigurationAdvancedCancel_Click);
			this.btnModifyCalibrationPointOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnModifyCalibrationPointOk.Location = new Point(219, 100);
			this.btnModifyCalibrationPointOk.Name = "btnModifyCalibrationPointOk";
			this.btnModifyCalibrationPointOk.Size = new Size(90, 26);
			this.btnModifyCalibrationPointOk.TabIndex = 55;
			this.btnModifyCalibrationPointOk.Text = "OK";
			this.btnModifyCalibrationPointOk.UseVisualStyleBackColor = true;
			this.btnModifyCalibrationPointOk.Click += new EventHandler(this.btnOutputConfigurationAdvancedOk_Click);
			this.lblSignalDetails.AutoSize = true;
			this.lblSignalDetails.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblSignalDetails.Location = new Point(6, 7);
			this.lblSignalDetails.Name = "lblSignalDetails";
			this.lblSignalDetails.Size = new Size(99, 18);
			this.lblSignalDetails.TabIndex = 77;
			this.lblSignalDetails.Text = "Port Fuel Tank:";
			this.lblSignalDetails.TextAlign = ContentAlignment.TopRight;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(433, 138);
			base.Controls.Add(this.lblSignalDetails);
			base.Controls.Add(this.btnOutputConfigurationAdvancedCancel);
			base.Controls.Add(this.btnModifyCalibrationPointOk);
			base.Controls.Add(this.chkbUseLiveData);
			base.Controls.Add(this.tbPressure);
			base.Controls.Add(this.lblCalibratedPressure);
			base.Controls.Add(this.tbSenderOutput);
			base.Controls.Add(this.lblSenderOutput);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "frmCalibratePressureModifyPoint";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Modify Pressure Calibration Point:";
			base.Shown += new EventHandler(this.frmCalibratePressureModifyPoint_Shown);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void btnOutputConfigurationAdvancedOk_Click(object sender, EventArgs e)
		{
			this.TryExitOk();
		}

		/// <summary>
		/// Setting DialogResult closes the modal dialog without writing to the point.
		/// </summary>
		private void btnOutputConfigurationAdvancedCancel_Click(object sender, EventArgs e)
		{
			this.m_ExitOk = false;
			base.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Enter moves focus to the next control. While live data is checked, every key is
		/// swallowed. Otherwise modes 1, 2 and 19 allow one decimal place and all others allow
		/// three.
		/// </summary>
		private void tbSenderOutput_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				base.SelectNextControl(base.ActiveControl, true, false, true, true);
			}
			if (this.chkbUseLiveData.Checked)
			{
				e.Handled = true;
			}
			else
			{
				int numberOfPlaces;
				if (this.m_AnalogueMode == 1 || this.m_AnalogueMode == 2 || this.m_AnalogueMode == 19)
				{
					numberOfPlaces = 1;
				}
				else
				{
					numberOfPlaces = 3;
				}
				e.Handled = !Module1.ValidateTextBoxNumberKeyPressInput(e.KeyChar, this.tbSenderOutput, (uint)numberOfPlaces, false);
			}
		}

		/// <summary>
		/// Converts the text to a raw value using the mode and m_Max.
		/// </summary>
		private void tbSenderOutput_TextChanged(object sender, EventArgs e)
		{
			if (!this.chkbUseLiveData.Checked)
			{
				this.m_UserRawData = Module1.TextBoxSenderOutputStringToRawValue(this.tbSenderOutput, this.m_AnalogueMode, this.m_Max);
			}
		}

		/// <summary>
		/// Unchecking clears a red live reading so the user starts typing in an empty black box.
		/// </summary>
		private void chkbUseLiveData_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.chkbUseLiveData.Checked)
			{
				if (this.tbSenderOutput.ForeColor == Color.Red)
				{
					this.tbSenderOutput.ForeColor = Color.Black;
					this.tbSenderOutput.Text = "";
				}
				this.tbSenderOutput.Enabled = true;
			}
			else
			{
				this.tbSenderOutput.Enabled = false;
			}
		}

		private void tbPercentageOfCapacity_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The places and sign rules follow the current units, and Enter moves focus to OK.
			e.Handled = !Module1.ValidateTextBoxNumberKeyPressInput(e.KeyChar, this.tbPressure, Module1.GetTextBoxNoOfPlaces(this.m_Units), Module1.GetTextBoxNegativesAllowed(this.m_Units));
			if (e.KeyChar == '\r')
			{
				this.btnModifyCalibrationPointOk.Focus();
			}
		}

		private void tbPercentageOfCapacity_TextChanged(object sender, EventArgs e)
		{
			// Acts only while the box has focus, so text set by SetCalibrationValues is not parsed
			// again.
			if (this.tbPressure.Focused)
			{
				if (Module1.FilterTextBoxString(this.tbPressure.Text, Module1.GetTextBoxEditNoOfPlaces(this.m_Units), Module1.GetTextBoxNegativesAllowed(this.m_Units)) != this.tbPressure.Text)
				{
					// The caret moves to the end after the text is replaced with its filtered
					// form.
					this.tbPressure.Text = Module1.FilterTextBoxString(this.tbPressure.Text, Module1.GetTextBoxEditNoOfPlaces(this.m_Units), Module1.GetTextBoxNegativesAllowed(this.m_Units));
					this.tbPressure.SelectionStart = this.tbPressure.Text.Length;
				}
				if (this.tbPressure.Text.Length > 0)
				{
					this.m_RealData = Module1.TextBoxPressureStringToPressure(Module1.FormatTextBoxString(this.tbPressure.Text, Module1.GetTextBoxNoOfPlaces(this.m_Units), Module1.GetTextBoxNegativesAllowed(this.m_Units)), this.m_Units);
				}
				else
				{
					// Emptying the box sets the pressure to 0 and shows "0".
					this.m_RealData = 0;
					int zero = 0;
					this.tbPressure.Text = zero.ToString("F0");
				}
			}
		}

		private void tbPercentageOfCapacity_Leave(object sender, EventArgs e)
		{
			// Leaving reformats the text to the display places for the units.
			this.tbPressure.Text = Module1.FormatTextBoxString(this.tbPressure.Text, Module1.GetTextBoxNoOfPlaces(this.m_Units), Module1.GetTextBoxNegativesAllowed(this.m_Units));
		}

		private void tbPressure_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !Module1.ValidateTextBoxNumberKeyPressInput(e.KeyChar, this.tbPressure, 0u, false);
			if (e.KeyChar == '\r')
			{
				this.btnModifyCalibrationPointOk.Focus();
			}
		}

		private void tbPressure_Leave(object sender, EventArgs e)
		{
			this.tbPressure.Text = Module1.FormatTextBoxString(this.tbPressure.Text, 0u, false);
		}

		private void frmCalibratePressureModifyPoint_Shown(object sender, EventArgs e)
		{
			// Selecting all lets the first keystroke replace the shown pressure.
			this.tbPressure.Focus();
			this.tbPressure.SelectAll();
		}
	}
}
