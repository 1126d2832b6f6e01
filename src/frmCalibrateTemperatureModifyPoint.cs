/*
 * Runs a modal dialog that edits or adds one temperature calibration point, which pairs a raw
 * sender reading with a temperature, inside a vector of points passed in by the caller.
 * ModifyCalibrationPoint sets up the form, targets either the caller's point or a privately
 * allocated unmanaged buffer, fills the boxes through SetCalibrationValues and blocks in
 * ShowDialog. On OK, TryExitOk runs the limit and duplicate checks in CheckCalibrationPoint, then
 * writes the raw and temperature values through the target pointer. Raw values come either from
 * readings pushed in through SetCalibrationRawValueText or from typed sender text. In
 * high-temperature mode stored temperatures are the display value divided by ten with rounding,
 * using +5 then /10, and are reversed with *10-5.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;


namespace BeldaNo
{
	public class frmCalibrateTemperatureModifyPoint : Form
	{
		/// <summary>
		/// Mode codes compared with m_AnalogueMode; they choose how raw data is scaled into the
		/// sender box and how many decimals may be typed, and any other code takes the default
		/// divide-by-1000 branch.
		/// </summary>
		private const byte eAnalogueVoltage = 1;
		private const byte eAnalogueResistanceLowRange = 2;
		private const byte eAnalogueCurrent = 15;
		private const byte eAnalogueResistanceHighRange = 18;
		private const byte eTemperatureSenderResistance = 19;

		protected byte m_AnalogueMode;
		protected _tDisplayUnits m_Units;
		protected bool m_HighTemp;
		/// <summary>
		/// Last reading pushed by SetCalibrationRawValueText; it is zero when that reading was
		/// flagged red.
		/// </summary>
		protected UInt16 m_LiveRawData;
		/// <summary>
		/// Raw value loaded from the point or converted from typed sender text.
		/// </summary>
		protected UInt16 m_UserRawData;
		/// <summary>
		/// Temperature in stored form; in high-temperature mode it is the display value divided by
		/// ten with rounding.
		/// </summary>
		protected int m_RealData;
		/// <summary>
		/// Set true only by TryExitOk after the point is written, and returned by
		/// ModifyCalibrationPoint.
		/// </summary>
		protected bool m_ExitOk;
		protected float m_Max;
		/// <summary>
		/// Vector supplied to ModifyCalibrationPoint; it is only read here and never freed.
		/// </summary>
		protected unsafe std.CalibrationPointVector* m_ExistingCalibrationPoints;
		/// <summary>
		/// Point written on OK: either the caller's existing point or m_NewCalibrationPoint;
		/// GetCalibrationPoint hands it back.
		/// </summary>
		protected unsafe tAnalogueModuleCalibrationPoint* m_ModifiedCalibrationPoint;
		/// <summary>
		/// Buffer owned by this form and reused for every add, so its contents are overwritten by
		/// each add session and freed in Dispose.
		/// </summary>
		protected unsafe tAnalogueModuleCalibrationPoint* m_NewCalibrationPoint;

		private Label lblSignalDetails;
		private TextBox tbSenderOutput;
		private Label lblSenderOutput;
		private TextBox tbTemperature;
		private Label lblCalibratedTemperature;
		private CheckBox chkbUseLiveData;
		private Button btnOutputConfigurationAdvancedCancel;
		private Button btnModifyCalibrationPointOk;
		private Container components;

		// Constructor
		public unsafe frmCalibrateTemperatureModifyPoint()
		{
			InitializeComponent();

			m_AnalogueMode = 0;

			m_Units = _tDisplayUnits._tCelsius;
			m_LiveRawData = 0;
			m_RealData = 0;
			m_HighTemp = false;
			m_UserRawData = 0;

			// Starts checked; ModifyCalibrationPoint unchecks it when editing an existing point
			// and restores it afterwards.
			chkbUseLiveData.Checked = true;

			m_ExitOk = false;
			m_ModifiedCalibrationPoint = null;

			// AllocHGlobal does not zero memory; ModifyCalibrationPoint sets both fields before
			// the buffer is used for an add.
			m_NewCalibrationPoint = (tAnalogueModuleCalibrationPoint*)Marshal.AllocHGlobal( sizeof( tAnalogueModuleCalibrationPoint ) );
		}

		// Clean Up
		private new unsafe void Dispose()
		{
			// These pointers came from the caller, so they are only cleared; the one buffer this
			// form allocated is released below.
			m_ExistingCalibrationPoints = null;
			m_ModifiedCalibrationPoint = null;

			if ( components != null )
			{
				((IDisposable)components).Dispose();
			}

			if ( m_NewCalibrationPoint != null )
			{
				Marshal.FreeHGlobal( (IntPtr)m_NewCalibrationPoint );
			}
		}

		/// <summary>
		/// The unmanaged buffer is released only on the disposing path, and base.Dispose runs even
		/// if that cleanup throws.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				try
				{
					Dispose();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}

		// Data Getters
		public unsafe tAnalogueModuleCalibrationPoint* GetCalibrationPoint()
		{
			return m_ModifiedCalibrationPoint;
		}

		// Data Setters
		public unsafe void SetCalibrationValues( tAnalogueModuleCalibrationPoint* calibrationPoint )
		{
string charArray;
charArray = null;

			// The sender box is filled only when live data is off, because otherwise
			// SetCalibrationRawValueText writes it.
			m_RealData = calibrationPoint->m_RealData;
			m_UserRawData = calibrationPoint->m_RawData;

			if ( chkbUseLiveData.Checked == false )
			{
				// Convert Raw Data Into Useful Units.
				if ( m_AnalogueMode == eAnalogueVoltage ||
					m_AnalogueMode == eAnalogueResistanceLowRange ||
					m_AnalogueMode == eTemperatureSenderResistance )
				{
					float sendOut;
					// For example raw 1234 is shown as 123.4.
					sendOut = (float)m_UserRawData / 10.0f;
					tbSenderOutput.Text = sendOut.ToString( "F1" );
				}
				else if ( m_AnalogueMode == eAnalogueResistanceHighRange )
				{
					float sendOut;
					// For example raw 123 is shown as 1230.
					sendOut = (float)m_UserRawData * 10.0f;
					tbSenderOutput.Text = sendOut.ToString( "F0" );
				}
				else if ( m_AnalogueMode == eAnalogueCurrent )
				{
					float sendOut;
					// For example raw 4500 is shown as 4.500.
					sendOut = (float)m_UserRawData / 1000.0f;
					tbSenderOutput.Text = sendOut.ToString( "F3" );
				}
				else
				{
					float sendOut;
					sendOut = (float)m_UserRawData / 1000.0f;
					tbSenderOutput.Text = sendOut.ToString( "F3" );
				}
			}

			if ( m_HighTemp == false )
			{
				charArray = Module1.ConvertValueToUnitsString( m_RealData, m_Units );
				tbTemperature.Text = charArray;
			}
			else
			{
				// Undoes the high-temperature scaling before formatting, and the last character is
				// dropped to show one fewer decimal; for example stored 25 is formatted as 245.
				charArray = Module1.ConvertValueToUnitsString( ( m_RealData * 10 ) - 5, m_Units );
				tbTemperature.Text = charArray.Substring( 0, charArray.Length - 1 );
			}
		}

		[return: MarshalAs( UnmanagedType.U1 )]
		public unsafe bool CheckCalibrationPoint()
		{
			// Used only as the constant true in the early-exit test below.
			bool valid = true;

			uint index;

			bool retVal;

			bool signalLevelWarn;
			bool combinedTemperatureLevelWarn;

			signalLevelWarn = false;
			combinedTemperatureLevelWarn = false;

			// With no vector there is nothing to compare against, so after the error message true
			// is returned and the caller goes on to write the point.
			if ( m_ExistingCalibrationPoints == null )
			{
				frmDialog.ShowDialogForm( this, "Software Error:\n\n'TryAddCalibrationPoint' called with 'm_ExistingCalibrationPoints == nullptr'  ", "Whoops!...", MessageBoxButtons.OK );
				retVal = true;
			}
			else if ( m_ModifiedCalibrationPoint == m_NewCalibrationPoint &&
				Module1.GetCalibrationPointCount( m_ExistingCalibrationPoints ) >= 33 )
			{
				frmDialog.ShowDialogForm( this, "Maximum (32) Calibration Points Already added.", "Whoops!...", MessageBoxButtons.OK );
				retVal = false;
			}
			else
			{
				UInt32 userModifiedNewRawData;
				// Compare the same raw value that TryExitOk will write.
				if ( chkbUseLiveData.Checked )
				{
					userModifiedNewRawData = m_LiveRawData;
				}
				else
				{
					userModifiedNewRawData = m_UserRawData;
				}

				// The count is read again on every pass.
				for ( index = 0; index < Module1.GetCalibrationPointCount( m_ExistingCalibrationPoints ); index = index + 1 )
				{
					tAnalogueModuleCalibrationPoint* existingPoint = Module1.GetCalibrationPointAt( m_ExistingCalibrationPoints, index );

					// Skip the point being edited so that it does not match itself.
					if ( existingPoint == m_ModifiedCalibrationPoint )
					{
						continue;
					}

					// Each kind of duplicate warning is shown at most once; accepting it sets its
					// flag so later matches pass silently, and cancelling returns false at once.
					if ( signalLevelWarn == false &&
						userModifiedNewRawData ==
						existingPoint->m_RawData )
					{
						if ( frmDialog.ShowDialogForm( this, "A Calibration point for this Signal Input Level Already Exists.    \n\nOK to continue?",
							"Whoops!...", MessageBoxButtons.OKCancel ) == DialogResult.OK )
						{
							signalLevelWarn = true;
						}
						else
						{
							retVal = false;
							return retVal;
						}
					}

					if ( combinedTemperatureLevelWarn == false &&
						m_RealData ==
						existingPoint->m_RealData )
					{
						if ( frmDialog.ShowDialogForm( this, "A Calibration point for this Temperature Level Already Exists.    \n\nOK to continue?",
							"Whoops!...", MessageBoxButtons.OKCancel ) == DialogResult.OK )
						{
							combinedTemperatureLevelWarn = true;
						}
						else
						{
							retVal = false;
							return retVal;
						}
					}

					// When both warnings have been accepted there is nothing left to ask, so the
					// scan stops.
					if ( signalLevelWarn == valid && combinedTemperatureLevelWarn == valid )
					{
						break;
					}
				}

				// Reached when there were no duplicates or every warning was accepted.
				retVal = true;
			}

			return retVal;
		}
		protected unsafe void TryExitOk()
		{
			// Red text marks an invalid live reading whose raw value was zeroed, so OK is refused
			// while the dialog stays open.
			if ( chkbUseLiveData.Checked == true )
			{
				if ( tbSenderOutput.ForeColor == Color.Red )
				{
					frmDialog.ShowDialogForm( this, "Invalid Live Data   ", "Whoops!...", MessageBoxButtons.OK );

					return;
				}
			}

			// On false the form stays open; on success the values are written through the pointer
			// and Close ends ShowDialog.
			if ( CheckCalibrationPoint() == true )
			{
				if ( chkbUseLiveData.Checked == true )
				{
					m_ModifiedCalibrationPoint->m_RawData = m_LiveRawData;
				}
				else
				{
					m_ModifiedCalibrationPoint->m_RawData = m_UserRawData;
				}

				// m_RealData is already in stored form, so no high-temperature scaling is needed
				// here.
				m_ModifiedCalibrationPoint->m_RealData = m_RealData;

				m_ExitOk = true;
				Close();
			}
		}

		// And the final dialog code
		protected void SetSignalDetails( string signalName )
		{
			lblSignalDetails.Text = signalName;

			// Units other than these two leave the label text unchanged.
			switch ( m_Units )
			{
			case _tDisplayUnits._tCelsius:
				lblCalibratedTemperature.Text = "Temperature: (degC)";
				break;
			case _tDisplayUnits._tFahrenheit:
				lblCalibratedTemperature.Text = "Temperature: (degF)";
				break;
			}
		}


		[return: MarshalAs( UnmanagedType.U1 )]
		public unsafe bool ModifyCalibrationPoint( IWin32Window owner, tAnalogueModuleCalibrationPoint* existingCalibrationPoint, std.CalibrationPointVector* calibrationPointVector, [MarshalAs( UnmanagedType.U1 )] bool celsius, byte analogueMode, string signalName, [MarshalAs( UnmanagedType.U1 )] bool highTemp, float max )
		{
			// Without a vector the dialog is never shown and false is returned.
			if ( calibrationPointVector == null )
			{
				frmDialog.ShowDialogForm( this, "Software Error: 'ModifyCalibrationPoint' Called with 'calibrationPointVector == nullptr'", "Whoops!...", MessageBoxButtons.OK );
				return false;
			}
			else
			{
				bool tempLiveDataChecked = false;

				// Setup Generic Values
				m_ExistingCalibrationPoints = calibrationPointVector;

				m_HighTemp = highTemp;

				// For an add, the target is the scratch buffer, raw data starts at zero and the
				// temperature is seeded from the last accepted one; in high-temperature mode 245
				// becomes (245+5)/10 = 25.
				if ( existingCalibrationPoint == null )
				{
					m_ModifiedCalibrationPoint = m_NewCalibrationPoint;
					m_ModifiedCalibrationPoint->m_RawData = 0;
					if ( m_HighTemp == false )
					{
						m_ModifiedCalibrationPoint->m_RealData = Module1.LastCalibrationTemperature;
					}
					else
					{

						m_ModifiedCalibrationPoint->m_RealData = ( Module1.LastCalibrationTemperature + 5 ) / 10 ;
					}
				}
				else
				{
					// For an edit, live data is switched off so the stored raw value is shown and
					// editable, and the earlier checkbox state is saved for restoring.
					m_ModifiedCalibrationPoint = existingCalibrationPoint;
					tempLiveDataChecked = chkbUseLiveData.Checked;
					chkbUseLiveData.Checked = false;
				}

				// Setup For Temperature Section
				m_Units = celsius ? _tDisplayUnits._tCelsius : _tDisplayUnits._tFahrenheit;

				// Setup For Sender Section
				SetSignalDetails( signalName );
				m_AnalogueMode = analogueMode;
				// Chooses the unit text for the sender label; the default branch is labelled
				// volts.
				if ( m_AnalogueMode == eAnalogueVoltage ||
					m_AnalogueMode == eAnalogueResistanceLowRange ||
					m_AnalogueMode == eTemperatureSenderResistance )
				{
					lblSenderOutput.Text = "Sender Output: (ohms)";
				}
				else if ( m_AnalogueMode == eAnalogueCurrent )
				{
					lblSenderOutput.Text = "Sender Output: (mA)";
				}
				else if ( m_AnalogueMode == eAnalogueResistanceHighRange )
				{
					lblSenderOutput.Text = "Sender Output: (ohms)";
				}
				else
				{
					lblSenderOutput.Text = "Sender Output: (V)";
				}

				// Passed to the conversion of typed sender text into raw data.
				m_Max = max;

				// Must follow the settings of m_AnalogueMode, m_Units, m_HighTemp and the
				// checkbox, because it reads all of them.
				SetCalibrationValues( m_ModifiedCalibrationPoint );

				m_ExitOk = false;

				this.ShowDialog( owner);

				// Restores the saved state only if the box is still unchecked; in an add the saved
				// value is false, so nothing changes.
				if ( !chkbUseLiveData.Checked )
				{
					chkbUseLiveData.Checked = tempLiveDataChecked;
				}

				// The last temperature is remembered only after OK; in high-temperature mode
				// stored 25 is saved as 25*10-5 = 245.
				if ( m_ExitOk == true )
				{
					if ( m_HighTemp == false)
					{
						Module1.LastCalibrationTemperature = (UInt16)(m_ModifiedCalibrationPoint->m_RealData);
					}
					else
					{
						Module1.LastCalibrationTemperature = (UInt16)(m_ModifiedCalibrationPoint->m_RealData * 10 - 5);
					}
				}

				return m_ExitOk;
			}
		}

		[return: MarshalAs( UnmanagedType.U1 )]
		public bool GetLiveDataChecked()
		{
			return chkbUseLiveData.Checked;
		}
		public void SetLiveDataChecked( [MarshalAs( UnmanagedType.U1 )] bool @checked )
		{
			chkbUseLiveData.Checked = @checked;
		}

		/// <summary>
		/// Called with each live reading and ignored while live data is off; a red colour stores
		/// zero so the invalid reading is not kept.
		/// </summary>
		public void SetCalibrationRawValueText( string tempString, Color colour, UInt16 rawData )
		{
			if ( chkbUseLiveData.Checked == true )
			{
				tbSenderOutput.Text = tempString;
				tbSenderOutput.ForeColor = colour;
				if ( colour == Color.Red )
				{
					m_LiveRawData = 0;
				}
				else
				{
					m_LiveRawData = rawData;
				}
			}
		}

		/// <summary>
		/// The temperature box's events are wired to the tbPercentageOfCapacity handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof( frmCalibrateTemperatureModifyPoint ) );
			this.tbSenderOutput = new TextBox();
			this.lblSenderOutput = new Label();
			this.tbTemperature = new TextBox();
			this.lblCalibratedTemperature = new Label();
			this.chkbUseLiveData = new CheckBox();
			this.btnOutputConfigurationAdvancedCancel = new Button();
			this.btnModifyCalibrationPointOk = new Button();
			this.lblSignalDetails = new Label();
			this.SuspendLayout();
			//
			// tbSenderOutput
			//
			this.tbSenderOutput.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.tbSenderOutput.Location = new Point( 7, 51 );
			this.tbSenderOutput.Name = "tbSenderOutput";
			this.tbSenderOutput.Size = new Size( 200, 25 );
			this.tbSenderOutput.TabIndex = 48;
			this.tbSenderOutput.TextChanged += new EventHandler( this.tbSenderOutput_TextChanged );
			this.tbSenderOutput.KeyPress += new KeyPressEventHandler( this.tbSenderOutput_KeyPress );
			//
			// lblSenderOutput
			//
			this.lblSenderOutput.AutoSize = true;
			this.lblSenderOutput.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblSenderOutput.Location = new Point( 3, 31 );
			this.lblSenderOutput.Name = "lblSenderOutput";
			this.lblSenderOutput.Size = new Size( 150, 18 );
			this.lblSenderOutput.TabIndex = 49;
			this.lblSenderOutput.Text = "Sender Output: (ohms)";
			//
			// tbTemperature
			//
			this.tbTemperature.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.tbTemperature.Location = new Point( 220, 51 );
			this.tbTemperature.Name = "tbTemperature";
			this.tbTemperature.Size = new Size( 200, 25 );
			this.tbTemperature.TabIndex = 50;
			this.tbTemperature.TextChanged += new EventHandler( this.tbPercentageOfCapacity_TextChanged );
			this.tbTemperature.KeyPress += new KeyPressEventHandler( this.tbPercentageOfCapacity_KeyPress );
			this.tbTemperature.Leave += new EventHandler( this.tbPercentageOfCapacity_Leave );
			//
			// lblCalibratedTemperature
			//
			this.lblCalibratedTemperature.AutoSize = true;
			this.lblCalibratedTemperature.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblCalibratedTemperature.Location = new Point( 216, 31 );
			this.lblCalibratedTemperature.Name = "lblCalibratedTemperature";
			this.lblCalibratedTemperature.Size = new Size( 92, 18 );
			this.lblCalibratedTemperature.TabIndex = 51;
			this.lblCalibratedTemperature.Text = "Temperature:";
			//
			// chkbUseLiveData
			//
			this.chkbUseLiveData.AutoSize = true;
			this.chkbUseLiveData.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.chkbUseLiveData.Location = new Point( 6, 79 );
			this.chkbUseLiveData.Name = "chkbUseLiveData";
			this.chkbUseLiveData.Size = new Size( 110, 22 );
			this.chkbUseLiveData.TabIndex = 54;
			this.chkbUseLiveData.Text = "Use Live Data";
			this.chkbUseLiveData.UseVisualStyleBackColor = true;
			this.chkbUseLiveData.CheckedChanged += new EventHandler( this.chkbUseLiveData_CheckedChanged );
			//
			// btnOutputConfigurationAdvancedCancel
			//
			this.btnOutputConfigurationAdvancedCancel.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnOutputConfigurationAdvancedCancel.Location = new Point( 330, 100 );
			this.btnOutputConfigurationAdvancedCancel.Name = "btnOutputConfigurationAdvancedCancel";
			this.btnOutputConfigurationAdvancedCancel.Size = new Size( 90, 26 );
			this.btnOutputConfigurationAdvancedCancel.TabIndex = 56;
			this.btnOutputConfigurationAdvancedCancel.Text = "Cancel";
			this.btnOutputConfigurationAdvancedCancel.UseVisualStyleBackColor = true;
			this.btnOutputConfigurationAdvancedCancel.Click += new EventHandler( this.btnOutputConfigurationAdvancedCancel_Click );
			//
			// btnModifyCalibrationPointOk
			//
			this.btnModifyCalibrationPointOk.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnModifyCalibrationPointOk.Location = new Point( 219, 100 );
			this.btnModifyCalibrationPointOk.Name = "btnModifyCalibrationPointOk";
			this.btnModifyCalibrationPointOk.Size = new Size( 90, 26 );
			this.btnModifyCalibrationPointOk.TabIndex = 55;
			this.btnModifyCalibrationPointOk.Text = "OK";
			this.btnModifyCalibrationPointOk.UseVisualStyleBackColor = true;
			this.btnModifyCalibrationPointOk.Click += new EventHandler( this.btnOutputConfigurationAdvancedOk_Click );
			//
			// lblSignalDetails
			//
			this.lblSignalDetails.AutoSize = true;
			this.lblSignalDetails.Font = new Font( "Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblSignalDetails.Location = new Point( 6, 7 );
			this.lblSignalDetails.Name = "lblSignalDetails";
			this.lblSignalDetails.Size = new Size( 99, 18 );
			this.lblSignalDetails.TabIndex = 77;
			this.lblSignalDetails.Text = "Port Fuel Tank:";
			this.lblSignalDetails.TextAlign = ContentAlignment.TopRight;
			//
			// frmCalibrateTemperatureModifyPoint
			//
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size( 433, 138 );
			this.Controls.Add( this.lblSignalDetails );
			this.Controls.Add( this.btnOutputConfigurationAdvancedCancel );
			this.Controls.Add( this.btnModifyCalibrationPointOk );
			this.Controls.Add( this.chkbUseLiveData );
			this.Controls.Add( this.tbTemperature );
			this.Controls.Add( this.lblCalibratedTemperature );
			this.Controls.Add( this.tbSenderOutput );
			this.Controls.Add( this.lblSenderOutput );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ( (Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.Name = "frmCalibrateTemperatureModifyPoint";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Modify Temperature Calibration Point:";
			this.Shown += new EventHandler( this.frmCalibrateTemperatureModifyPoint_Shown );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private void btnOutputConfigurationAdvancedOk_Click( object sender, EventArgs e )
		{
			TryExitOk();
		}

		private void btnOutputConfigurationAdvancedCancel_Click( object sender, EventArgs e )
		{
			m_ExitOk = false;
			// Setting DialogResult closes the modal form, and m_ExitOk false makes
			// ModifyCalibrationPoint return false.
			DialogResult = DialogResult.Cancel;
		}

		private void tbSenderOutput_KeyPress( object sender, KeyPressEventArgs e )
		{
			// Enter moves focus to the next control instead of being typed.
			if ( e.KeyChar == '\r' )
			{
				e.Handled = true;
				this.SelectNextControl( this.ActiveControl, true, false, true, true );
			}

			// In live mode every key is swallowed, because the sender text comes from the
			// readings.
			if ( chkbUseLiveData.Checked )
			{
				e.Handled = true;
			}
			else
			{
				uint decimalPlaces;
				// One decimal for the modes that are shown with one decimal; three for all others.
				if ( m_AnalogueMode == eAnalogueVoltage ||
					m_AnalogueMode == eAnalogueResistanceLowRange ||
					m_AnalogueMode == eTemperatureSenderResistance )
				{
					decimalPlaces = 1;
				}
				else
				{
					decimalPlaces = 3;
				}

				e.Handled = !Module1.ValidateNumericKeyPress( e.KeyChar, tbSenderOutput, decimalPlaces, false );
			}
		}

		private void tbSenderOutput_TextChanged( object sender, EventArgs e )
		{
			// Each typed edit is converted to raw data at once; in live mode the text comes from
			// the readings and must not change m_UserRawData.
			if ( chkbUseLiveData.Checked == false )
			{
				m_UserRawData = Module1.ConvertSenderOutputToRawData( tbSenderOutput, m_AnalogueMode, m_Max );
			}
		}

		private void chkbUseLiveData_CheckedChanged( object sender, EventArgs e )
		{
			if ( chkbUseLiveData.Checked == false )
			{
				// Switching to manual entry clears a red invalid-reading message; clearing the
				// text fires TextChanged, which converts the empty box.
				if ( tbSenderOutput.ForeColor == Color.Red )
				{
					tbSenderOutput.ForeColor = Color.Black;
					tbSenderOutput.Text = "";
				}
				tbSenderOutput.Enabled = true;
			}
			else
			{
				tbSenderOutput.Enabled = false;
			}
		}

		private void tbPercentageOfCapacity_KeyPress( object sender, KeyPressEventArgs e )
		{
			if ( m_HighTemp == false )
			{
				e.Handled = !Module1.ValidateNumericKeyPress( e.KeyChar, tbTemperature,
					Module1.GetUnitsDecimalPlaces( m_Units ), Module1.GetUnitsAllowNegative( m_Units ) );
			}
			else
			{
				// High-temperature entry allows one fewer decimal place than the units normally
				// use.
				e.Handled = !Module1.ValidateNumericKeyPress( e.KeyChar, tbTemperature,
					Module1.GetUnitsDecimalPlaces( m_Units ) - 1, Module1.GetUnitsAllowNegative( m_Units ) );
			}

			// The key is still validated first; Enter then moves focus to OK.
			if ( e.KeyChar == '\r' )
			{
				btnModifyCalibrationPointOk.Focus();
			}
		}

		private void tbPercentageOfCapacity_TextChanged( object sender, EventArgs e )
		{
			// Only user typing is handled; text set while the box lacks focus, as in
			// SetCalibrationValues, leaves m_RealData alone.
			if ( tbTemperature.Focused == false )
			{
				return;
			}

			string checkMaxString;
			if ( m_HighTemp == true )
			{
				// The units maximum is scaled by ten for high-temperature entry, for example a
				// maximum of 150 becomes 1500.
				double highMax = Convert.ToDouble( Module1.GetUnitsMaxValueString( m_Units ) ) * 10.0;
				checkMaxString = highMax.ToString( "F2" );
			}
			else
			{
				checkMaxString = Module1.GetUnitsMaxValueString( m_Units );
			}

			if ( Module1.LimitNumericString( tbTemperature.Text, checkMaxString, Module1.GetUnitsAllowNegative( m_Units ) ) != tbTemperature.Text )
			{
				string limitMaxString;
				if ( m_HighTemp == true )
				{
					double highMax = Convert.ToDouble( Module1.GetUnitsMaxValueString( m_Units ) ) * 10.0;
					limitMaxString = highMax.ToString( "F1" );
				}
				else
				{
					limitMaxString = Module1.GetUnitsMaxValueString( m_Units );
				}

				tbTemperature.Text = Module1.LimitNumericString( tbTemperature.Text, limitMaxString, Module1.GetUnitsAllowNegative( m_Units ) );
				// Assigning Text resets the caret, so it is moved back to the end.
				tbTemperature.SelectionStart = tbTemperature.Text.Length;
			}

			if ( tbTemperature.Text.Length > 0 )
			{
				if ( m_HighTemp == false )
				{
					m_RealData = Module1.ConvertUnitsStringToValue(
						Module1.FormatNumericString( tbTemperature.Text, Module1.GetUnitsDecimalPlaces( m_Units ), Module1.GetUnitsAllowNegative( m_Units ) ),
						m_Units );
				}
				else
				{
					// The typed value is formatted with one fewer decimal, converted, then divided
					// by ten with rounding to its stored form.
					m_RealData = ( Module1.ConvertUnitsStringToValue(
						Module1.FormatNumericString( tbTemperature.Text, Module1.GetUnitsDecimalPlaces( m_Units ) - 1, Module1.GetUnitsAllowNegative( m_Units ) ),
						m_Units ) + 5 ) / 10;
				}
			}
			else
			{
				// An empty box becomes "0"; this assignment enters the handler again with that
				// text.
				int zero = 0;
				m_RealData = 0;
				tbTemperature.Text = zero.ToString( "F0" );
			}
		}

		private void tbPercentageOfCapacity_Leave( object sender, EventArgs e )
		{
			if ( m_HighTemp == false )
			{
				// On leaving, the text is reformatted to the decimals that the unit allows.
				tbTemperature.Text = Module1.FormatNumericString( tbTemperature.Text, Module1.GetUnitsDecimalPlaces( m_Units ), Module1.GetUnitsAllowNegative( m_Units ) );
			}
			else
			{
				tbTemperature.Text = Module1.FormatNumericString( tbTemperature.Text, Module1.GetUnitsDecimalPlaces( m_Units ) - 1, Module1.GetUnitsAllowNegative( m_Units ) );
			}
		}

		private void tbTemperature_KeyPress( object sender, KeyPressEventArgs e )
		{
			// Fixed decimal counts with negative values allowed, one fewer decimal in
			// high-temperature mode.
			if ( m_HighTemp == false )
			{
				e.Handled = !Module1.ValidateNumericKeyPress( e.KeyChar, tbTemperature, 2, true );
			}
			else
			{
				e.Handled = !Module1.ValidateNumericKeyPress( e.KeyChar, tbTemperature, 1, true );
			}

			if ( e.KeyChar == '\r' )
			{
				btnModifyCalibrationPointOk.Focus();
			}
		}

		private void tbTemperature_Leave( object sender, EventArgs e )
		{
			if ( m_HighTemp == false )
			{
				tbTemperature.Text = Module1.FormatNumericString( tbTemperature.Text, 2, true );
			}
			else
			{
				tbTemperature.Text = Module1.FormatNumericString( tbTemperature.Text, 1, true );
			}
		}

		/// <summary>
		/// Focuses the temperature box with its text selected, so that typing replaces the current
		/// value.
		/// </summary>
		private void frmCalibrateTemperatureModifyPoint_Shown( object sender, EventArgs e )
		{
			tbTemperature.Focus();
			tbTemperature.SelectAll();
		}

	}

}
