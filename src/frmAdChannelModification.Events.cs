/*
 * Event handlers and disposal for the analogue channel editing form. The main flow opens the
 * shared threshold dialog, g_FrmSetSwitchThresholds: it picks display units and limits from the
 * module type, analogue mode and data type. It then loads the form's stored switch, delay, alarm
 * and severity fields into the dialog, shows it modally, and copies the values back only on OK.
 * Other handlers build a channel address for the on-time/pulse-count dialog, show or hide
 * thermistor controls, and pass each type/instance combo pair to Nmea2kTypeChanged with an
 * AdInstanceList found at a byte offset inside m_AdVC. The dialogs are reused between clicks, so
 * their state carries over from one showing to the next.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmAdChannelModification : Form
	{
		/// <summary>
		/// Static, so one reference is shared by every instance of the form; it starts as null.
		/// </summary>
		protected static frmAdChannelModification pfrmAdChannelModification = null;

		/// <summary>
		/// Delegate type for a raw-data update taking a text, a colour, a channel byte and a ushort
		/// value.
		/// </summary>
		protected delegate void DelegateOnUpdateRawData(string text, Color colour, byte channel, ushort value);

		/// <summary>
		/// On the .NET Framework this attribute lets the method see corrupted-state exceptions,
		/// which would otherwise bypass managed handlers. The nested finally chain below then still
		/// runs for them.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// On an explicit Dispose, resources are released first, then the base form, then the
			// six owned dialogs in a fixed order. Each step sits in the finally of the one before,
			// so a throw from any of them still lets the rest run. If several throw, the last
			// exception replaces the earlier ones.
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							((IDisposable)this.m_FrmOnTimePulseCountSettings).Dispose();
						}
						finally
						{
							try
							{
								((IDisposable)this.m_FrmPGNSwitching).Dispose();
							}
							finally
							{
								try
								{
									((IDisposable)this.g_FrmSetSwitchThresholds).Dispose();
								}
								finally
								{
									try
									{
										((IDisposable)this.g_FrmCalibrateTemperatureMain).Dispose();
									}
									finally
									{
										try
										{
											((IDisposable)this.g_FrmCalibratePressureMain).Dispose();
										}
										finally
										{
											((IDisposable)this.g_FrmCalibrateFluidLevelMain).Dispose();
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// Finalizer path: only the base form is told to clean up, and the owned dialogs
				// are left alone because they are managed objects that may already have been
				// finalized.
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Sets up the shared threshold dialog in two stages. First it chooses units and limits
		/// through SetSignalDetails, and may return early. It then pushes every stored switch value
		/// into the dialog, shows it, and commits the results on OK or reloads the stored values on
		/// any other result.
		/// </summary>
		private unsafe void btnSetSwitchingThresholds_Click(object sender, EventArgs e)
		{
			if (this.m_ModuleType == tModuleType.TP_TYPE_EXTENSION)
			{
				// Extension modules choose units from the third-party type combo alone. No
				// calibration check applies, and any index outside 0 to 3, including -1 when
				// nothing is selected, returns without showing the dialog.
				switch (this.cbThirdPartyAnalogueType.SelectedIndex)
				{
				case 0:
					// A fluid level on an extension gets no tank capacity, so its levels show as
					// percentages.
					this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_VOLUME_IMPERIAL : _tDisplayUnits.UNITS_VOLUME_METRIC, 25000u, 0u, 0u, this.m_ModuleType);
					break;
				case 1:
					this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_PRESSURE_IMPERIAL : _tDisplayUnits.UNITS_PRESSURE_METRIC, 2000000000u, 0u, this.m_TankCapacity, this.m_ModuleType);
					break;
				case 2:
					this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL : _tDisplayUnits.UNITS_TEMPERATURE_METRIC, (uint)this.m_TempMax, (uint)this.m_TempMin, this.m_TankCapacity, this.m_ModuleType);
					break;
				case 3:
					this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_TEMPERATURE_ALT_IMPERIAL : _tDisplayUnits.UNITS_TEMPERATURE_ALT_METRIC, (uint)this.m_TempMax, (uint)this.m_TempMin, this.m_TankCapacity, this.m_ModuleType);
					break;
				default:
					return;
				}
			}
			else
			{
				// Blocks the dialog until calibration exists. Modes 4, 5, 18, 21 and 25 are always
				// let through, and mode 20 is let through unless the thermistor calibration index
				// is 0. Any other mode is blocked when there are no calibration points, or when
				// the data type is 1 and m_TempMax is 0. Example: mode 20 with index 0 and an
				// empty point list shows the message and returns.
				if (this.m_CurrentAnalogueMode != 4 && this.m_CurrentAnalogueMode != 5 && this.m_CurrentAnalogueMode != 5 && this.m_CurrentAnalogueMode != 18 && this.m_CurrentAnalogueMode != 21 && this.m_CurrentAnalogueMode != 25 && (this.m_CurrentAnalogueMode != 20 || this.cbThermistorCalibrationType.SelectedIndex == 0) && (Module1.CalibrationPointsSize(this.m_CalibrationPoints) == 0 || (m_CurrentAnalogueDataType == 1 && this.m_TempMax == 0)))
				{
					frmDialog.ShowDialogForm(this, "Calibration Data Must Be Entered Before Configuring Switch Thresholds.      ", "Whoops!...", MessageBoxButtons.OK);
					return;
				}
				// These alarm changes are made to the form's own fields before the dialog opens.
				// They therefore stay in effect even if the user then cancels.
				if (this.m_CurrentAnalogueMode == 4)
				{
					if (this.m_HighAlarmEnabled)
					{
						this.m_LowAlarmEnabled = false;
					}
					this.m_VeryHighAlarmEnabled = false;
					// The third and fourth arguments here are fixed numbers, where the data-type
					// cases further down pass m_TempMax and m_TempMin in the same positions.
					this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, _tDisplayUnits.UNITS_ON_TIME, 32000u, 0u, this.m_TankCapacity, this.m_ModuleType);
				}
				else if (this.m_CurrentAnalogueMode == 5)
				{
					// Same alarm rules as mode 4; the SetSignalDetails call comes first here,
					// which has no effect on the alarms because they are pushed to the dialog
					// later.
					this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, _tDisplayUnits.UNITS_PULSE_COUNT, 320000u, 0u, this.m_TankCapacity, this.m_ModuleType);
					if (this.m_HighAlarmEnabled)
					{
						this.m_LowAlarmEnabled = false;
					}
					this.m_VeryHighAlarmEnabled = false;
				}
				else if (this.m_CurrentAnalogueMode == 18 && this.cbThermistorCalibrationType.SelectedIndex != 0)
				{
					this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL : _tDisplayUnits.UNITS_TEMPERATURE_METRIC, 37315u, 24815u, this.m_TankCapacity, this.m_ModuleType);
				}
				else if (this.m_CurrentAnalogueMode == 20 || this.m_CurrentAnalogueMode == 21 || this.m_CurrentAnalogueMode == 25)
				{
					this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL : _tDisplayUnits.UNITS_TEMPERATURE_METRIC, 37315u, 24815u, this.m_TankCapacity, this.m_ModuleType);
				}
				else
				{
					// A data type outside 1 to 5 makes no SetSignalDetails call. The reused dialog
					// is then shown with whatever signal details it was last given.
					switch (this.GetAnalogueDataType())
					{
					case 1:
						this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_VOLUME_IMPERIAL : _tDisplayUnits.UNITS_VOLUME_METRIC, 25000u, 0u, this.m_TankCapacity, this.m_ModuleType);
						break;
					case 2:
						this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_PRESSURE_IMPERIAL : _tDisplayUnits.UNITS_PRESSURE_METRIC, (uint)this.m_TempMax, (uint)this.m_TempMin, this.m_TankCapacity, this.m_ModuleType);
						break;
					case 3:
						// Only fluid type 14 without extended range switches to the alternate
						// temperature units; every other fluid type uses the standard ones.
						if (this.m_FluidType == 14 && !this.m_ExtendedRange)
						{
							this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_TEMPERATURE_ALT_IMPERIAL : _tDisplayUnits.UNITS_TEMPERATURE_ALT_METRIC, (uint)this.m_TempMax, (uint)this.m_TempMin, this.m_TankCapacity, this.m_ModuleType);
						}
						else
						{
							this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL : _tDisplayUnits.UNITS_TEMPERATURE_METRIC, (uint)this.m_TempMax, (uint)this.m_TempMin, this.m_TankCapacity, this.m_ModuleType);
						}
						break;
					case 4:
						// Voltage and current pass a fixed 10000 in the argument where the other
						// cases pass m_TankCapacity.
						this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, _tDisplayUnits.UNITS_VOLTAGE, 25000u, 0u, 10000u, this.m_ModuleType);
						break;
					case 5:
						this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, _tDisplayUnits.UNITS_CURRENT, 25000u, 0u, 10000u, this.m_ModuleType);
						break;
					}
				}
			}
			// Mode 4 forces the high switch on and locks its editing, and mode 5 does the same for
			// the low switch. Both run before the enabled flags are pushed, so the dialog opens
			// showing them on. Every other mode re-enables editing, which undoes a lock left from
			// an earlier showing.
			if (4 == this.m_CurrentAnalogueMode)
			{
				this.m_HighSwitchEnabled = true;
				this.g_FrmSetSwitchThresholds.SetHighSwitchEditable(false);
			}
			else
			{
				this.g_FrmSetSwitchThresholds.SetHighSwitchEditable(true);
			}
			if (5 == this.m_CurrentAnalogueMode)
			{
				this.m_LowSwitchEnabled = true;
				this.g_FrmSetSwitchThresholds.SetLowSwitchEditable(false);
			}
			else
			{
				this.g_FrmSetSwitchThresholds.SetLowSwitchEditable(true);
			}
			// The dialog is told an update is in progress while all of its fields are loaded, and
			// told it has ended at the end of the batch.
			this.g_FrmSetSwitchThresholds.UpdatingForm(true);
			this.g_FrmSetSwitchThresholds.SetSwitchHighOn(this.m_HighLevelOn);
			this.g_FrmSetSwitchThresholds.SetSwitchHighOff(this.m_HighLevelOff);
			this.g_FrmSetSwitchThresholds.SetSwitchLowOn(this.m_LowLevelOn);
			this.g_FrmSetSwitchThresholds.SetSwitchLowOff(this.m_LowLevelOff);
			this.g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(this.m_VeryHighLevelOn);
			this.g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(this.m_VeryHighLevelOff);
			this.g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(this.m_VeryLowLevelOn);
			this.g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(this.m_VeryLowLevelOff);
			this.g_FrmSetSwitchThresholds.SetLowDelay(this.m_LowLevelDelay);
			this.g_FrmSetSwitchThresholds.SetHighDelay(this.m_HighLevelDelay);
			this.g_FrmSetSwitchThresholds.SetVeryLowDelay(this.m_VeryLowLevelDelay);
			this.g_FrmSetSwitchThresholds.SetVeryHighDelay(this.m_VeryHighLevelDelay);
			this.g_FrmSetSwitchThresholds.SetVeryHighSwitchEnabled(this.m_VeryHighSwitchEnabled);
			this.g_FrmSetSwitchThresholds.SetHighSwitchEnabled(this.m_HighSwitchEnabled);
			this.g_FrmSetSwitchThresholds.SetVeryLowSwitchEnabled(this.m_VeryLowSwitchEnabled);
			this.g_FrmSetSwitchThresholds.SetLowSwitchEnabled(this.m_LowSwitchEnabled);
			this.g_FrmSetSwitchThresholds.SetVeryHighAlarmEnabled(this.m_VeryHighAlarmEnabled);
			this.g_FrmSetSwitchThresholds.SetHighAlarmEnabled(this.m_HighAlarmEnabled);
			this.g_FrmSetSwitchThresholds.SetLowAlarmEnabled(this.m_LowAlarmEnabled);
			this.g_FrmSetSwitchThresholds.SetVeryLowAlarmEnabled(this.m_VeryLowAlarmEnabled);
			this.g_FrmSetSwitchThresholds.SetVeryHighSeverity(this.m_VeryHighLevelSeverity);
			this.g_FrmSetSwitchThresholds.SetVeryLowSeverity(this.m_VeryLowLevelSeverity);
			this.g_FrmSetSwitchThresholds.SetHighSeverity(this.m_HighLevelSeverity);
			this.g_FrmSetSwitchThresholds.SetLowSeverity(this.m_LowLevelSeverity);
			this.g_FrmSetSwitchThresholds.UpdatingForm(false);
			// The dialog is shown without an owner. On Cancel or close, the stored values are
			// loaded back so the next showing of this reused dialog starts from the committed
			// settings rather than from the discarded edits.
			if (this.g_FrmSetSwitchThresholds.ShowDialog() != DialogResult.OK)
			{
				this.g_FrmSetSwitchThresholds.UpdatingForm(true);
				this.g_FrmSetSwitchThresholds.SetSwitchHighOn(this.m_HighLevelOn);
				this.g_FrmSetSwitchThresholds.SetSwitchHighOff(this.m_HighLevelOff);
				this.g_FrmSetSwitchThresholds.SetSwitchLowOn(this.m_LowLevelOn);
				this.g_FrmSetSwitchThresholds.SetSwitchLowOff(this.m_LowLevelOff);
				this.g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(this.m_VeryHighLevelOn);
				this.g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(this.m_VeryHighLevelOff);
				this.g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(this.m_VeryLowLevelOn);
				this.g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(this.m_VeryLowLevelOff);
				this.g_FrmSetSwitchThresholds.SetLowDelay(this.m_LowLevelDelay);
				this.g_FrmSetSwitchThresholds.SetHighDelay(this.m_HighLevelDelay);
				this.g_FrmSetSwitchThresholds.SetVeryLowDelay(this.m_VeryLowLevelDelay);
				this.g_FrmSetSwitchThresholds.SetVeryHighDelay(this.m_VeryHighLevelDelay);
				this.g_FrmSetSwitchThresholds.SetVeryHighSwitchEnabled(this.m_VeryHighSwitchEnabled);
				this.g_FrmSetSwitchThresholds.SetHighSwitchEnabled(this.m_HighSwitchEnabled);
				this.g_FrmSetSwitchThresholds.SetVeryLowSwitchEnabled(this.m_VeryLowSwitchEnabled);
				this.g_FrmSetSwitchThresholds.SetLowSwitchEnabled(this.m_LowSwitchEnabled);
				this.g_FrmSetSwitchThresholds.SetVeryHighAlarmEnabled(this.m_VeryHighAlarmEnabled);
				this.g_FrmSetSwitchThresholds.SetHighAlarmEnabled(this.m_HighAlarmEnabled);
				this.g_FrmSetSwitchThresholds.SetVeryLowAlarmEnabled(this.m_VeryLowAlarmEnabled);
				this.g_FrmSetSwitchThresholds.SetLowAlarmEnabled(this.m_LowAlarmEnabled);
				this.g_FrmSetSwitchThresholds.SetVeryHighSeverity(this.m_VeryHighLevelSeverity);
				this.g_FrmSetSwitchThresholds.SetVeryLowSeverity(this.m_VeryLowLevelSeverity);
				this.g_FrmSetSwitchThresholds.SetHighSeverity(this.m_HighLevelSeverity);
				this.g_FrmSetSwitchThresholds.SetLowSeverity(this.m_LowLevelSeverity);
				this.g_FrmSetSwitchThresholds.UpdatingForm(false);
			}
			else
			{
				// On OK every value is read back into the form's fields, including any that the
				// mode handling above forced before the dialog opened.
				this.m_HighLevelOn = this.g_FrmSetSwitchThresholds.GetSwitchHighOn();
				this.m_HighLevelOff = this.g_FrmSetSwitchThresholds.GetSwitchHighOff();
				this.m_LowLevelOn = this.g_FrmSetSwitchThresholds.GetSwitchLowOn();
				this.m_LowLevelOff = this.g_FrmSetSwitchThresholds.GetSwitchLowOff();
				this.m_LowLevelDelay = this.g_FrmSetSwitchThresholds.GetLowDelay();
				this.m_HighLevelDelay = this.g_FrmSetSwitchThresholds.GetHighDelay();
				this.m_VeryHighLevelOn = this.g_FrmSetSwitchThresholds.GetSwitchVeryHighOn();
				this.m_VeryHighLevelOff = this.g_FrmSetSwitchThresholds.GetSwitchVeryHighOff();
				this.m_VeryLowLevelOn = this.g_FrmSetSwitchThresholds.GetSwitchVeryLowOn();
				this.m_VeryLowLevelOff = this.g_FrmSetSwitchThresholds.GetSwitchVeryLowOff();
				this.m_VeryLowLevelDelay = this.g_FrmSetSwitchThresholds.GetVeryLowDelay();
				this.m_VeryHighLevelDelay = this.g_FrmSetSwitchThresholds.GetVeryHighDelay();
				this.m_VeryHighSwitchEnabled = this.g_FrmSetSwitchThresholds.GetVeryHighSwitchEnabled();
				this.m_HighSwitchEnabled = this.g_FrmSetSwitchThresholds.GetHighSwitchEnabled();
				this.m_VeryLowSwitchEnabled = this.g_FrmSetSwitchThresholds.GetVeryLowSwitchEnabled();
				this.m_LowSwitchEnabled = this.g_FrmSetSwitchThresholds.GetLowSwitchEnabled();
				this.m_VeryHighAlarmEnabled = this.g_FrmSetSwitchThresholds.GetVeryHighAlarmEnabled();
				this.m_HighAlarmEnabled = this.g_FrmSetSwitchThresholds.GetHighAlarmEnabled();
				this.m_VeryLowAlarmEnabled = this.g_FrmSetSwitchThresholds.GetVeryLowAlarmEnabled();
				this.m_LowAlarmEnabled = this.g_FrmSetSwitchThresholds.GetLowAlarmEnabled();
				this.m_VeryHighLevelSeverity = this.g_FrmSetSwitchThresholds.GetLevelVeryHighSeverity();
				this.m_HighLevelSeverity = this.g_FrmSetSwitchThresholds.GetLevelHighSeverity();
				this.m_LowLevelSeverity = this.g_FrmSetSwitchThresholds.GetLevelLowSeverity();
				this.m_VeryLowLevelSeverity = this.g_FrmSetSwitchThresholds.GetLevelVeryLowSeverity();
			}
		}

		/// <summary>
		/// Changing the channel recomputes the available modes from the new selection.
		/// </summary>
		private void cbSelectedChannel_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetAvailableModes();
		}

		/// <summary>
		/// Builds a 16-bit address: the high byte is the first byte of the module entry chosen by
		/// cbAdModules, and the low byte is the low 8 bits of the int at byte offset 48 of the
		/// chosen channel entry. Example: module byte 0x12 and an int of 0x305 give 0x1200 + 0x05 =
		/// 0x1205.
		/// </summary>
		private unsafe void btnOnTimePulseCountSettings_Click(object sender, EventArgs e)
		{
			// SelectedIndex is cast to uint, so -1 for no selection is passed to AllChannelsAt as
			// 4294967295.
			ushort channelAddress = (ushort)((uint)(*(byte*)Module1.AllChannelsAt(this.m_AllAvailableChannels, (uint)this.cbAdModules.SelectedIndex)) << 8);
			// Masking with 0xFF keeps the addend below 256, and the high part's low byte is zero,
			// so the addition never carries into the module byte.
			channelAddress = (ushort)(channelAddress + ((ushort)(*(int*)((byte*)Module1.AvailableChannelsAt(this.m_AvailableChannels, (uint)this.cbSelectedChannel.SelectedIndex) + 48)) & 0xFF));
			this.m_FrmOnTimePulseCountSettings.SetChannelAddress(channelAddress);
			// Unlike the threshold dialog, this one is shown with this form as its owner.
			this.m_FrmOnTimePulseCountSettings.ShowDialog(this);
		}

		/// <summary>
		/// Uses the same dialog and the same load, show and commit-or-reload pattern, but with
		/// temperature units and the fixed limits 65535 and 0. There is no calibration check and no
		/// module-type branching. SetSignalDetails is called after UpdatingForm(true) here.
		/// </summary>
		private void btnTemperatureSwitchSettings_Click(object sender, EventArgs e)
		{
			this.g_FrmSetSwitchThresholds.UpdatingForm(true);
			// The editable flags are not set in this handler. The dialog keeps whichever high and
			// low switch lock the last btnSetSwitchingThresholds_Click left on it.
			this.g_FrmSetSwitchThresholds.SetSignalDetails(this.tbChannelName.Text, this.m_ImperialUnits ? _tDisplayUnits.UNITS_TEMPERATURE_IMPERIAL : _tDisplayUnits.UNITS_TEMPERATURE_METRIC, 65535u, 0u, this.m_TankCapacity, this.m_ModuleType);
			this.g_FrmSetSwitchThresholds.SetSwitchHighOn(this.m_HighLevelOn);
			this.g_FrmSetSwitchThresholds.SetSwitchHighOff(this.m_HighLevelOff);
			this.g_FrmSetSwitchThresholds.SetSwitchLowOn(this.m_LowLevelOn);
			this.g_FrmSetSwitchThresholds.SetSwitchLowOff(this.m_LowLevelOff);
			this.g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(this.m_VeryHighLevelOn);
			this.g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(this.m_VeryHighLevelOff);
			this.g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(this.m_VeryLowLevelOn);
			this.g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(this.m_VeryLowLevelOff);
			this.g_FrmSetSwitchThresholds.SetLowDelay(this.m_LowLevelDelay);
			this.g_FrmSetSwitchThresholds.SetHighDelay(this.m_HighLevelDelay);
			this.g_FrmSetSwitchThresholds.SetVeryLowDelay(this.m_VeryLowLevelDelay);
			this.g_FrmSetSwitchThresholds.SetVeryHighDelay(this.m_VeryHighLevelDelay);
			this.g_FrmSetSwitchThresholds.SetVeryHighSwitchEnabled(this.m_VeryHighSwitchEnabled);
			this.g_FrmSetSwitchThresholds.SetHighSwitchEnabled(this.m_HighSwitchEnabled);
			this.g_FrmSetSwitchThresholds.SetVeryLowSwitchEnabled(this.m_VeryLowSwitchEnabled);
			this.g_FrmSetSwitchThresholds.SetLowSwitchEnabled(this.m_LowSwitchEnabled);
			this.g_FrmSetSwitchThresholds.SetVeryHighAlarmEnabled(this.m_VeryHighAlarmEnabled);
			this.g_FrmSetSwitchThresholds.SetHighAlarmEnabled(this.m_HighAlarmEnabled);
			this.g_FrmSetSwitchThresholds.SetLowAlarmEnabled(this.m_LowAlarmEnabled);
			this.g_FrmSetSwitchThresholds.SetVeryLowAlarmEnabled(this.m_VeryLowAlarmEnabled);
			this.g_FrmSetSwitchThresholds.SetVeryHighSeverity(this.m_VeryHighLevelSeverity);
			this.g_FrmSetSwitchThresholds.SetVeryLowSeverity(this.m_VeryLowLevelSeverity);
			this.g_FrmSetSwitchThresholds.SetHighSeverity(this.m_HighLevelSeverity);
			this.g_FrmSetSwitchThresholds.SetLowSeverity(this.m_LowLevelSeverity);
			this.g_FrmSetSwitchThresholds.UpdatingForm(false);
			// Any result other than OK restores the stored values into the reused dialog, so the
			// next showing does not start from the edits that were thrown away.
			if (this.g_FrmSetSwitchThresholds.ShowDialog() != DialogResult.OK)
			{
				this.g_FrmSetSwitchThresholds.UpdatingForm(true);
				this.g_FrmSetSwitchThresholds.SetSwitchHighOn(this.m_HighLevelOn);
				this.g_FrmSetSwitchThresholds.SetSwitchHighOff(this.m_HighLevelOff);
				this.g_FrmSetSwitchThresholds.SetSwitchLowOn(this.m_LowLevelOn);
				this.g_FrmSetSwitchThresholds.SetSwitchLowOff(this.m_LowLevelOff);
				this.g_FrmSetSwitchThresholds.SetSwitchVeryHighOn(this.m_VeryHighLevelOn);
				this.g_FrmSetSwitchThresholds.SetSwitchVeryHighOff(this.m_VeryHighLevelOff);
				this.g_FrmSetSwitchThresholds.SetSwitchVeryLowOn(this.m_VeryLowLevelOn);
				this.g_FrmSetSwitchThresholds.SetSwitchVeryLowOff(this.m_VeryLowLevelOff);
				this.g_FrmSetSwitchThresholds.SetLowDelay(this.m_LowLevelDelay);
				this.g_FrmSetSwitchThresholds.SetHighDelay(this.m_HighLevelDelay);
				this.g_FrmSetSwitchThresholds.SetVeryLowDelay(this.m_VeryLowLevelDelay);
				this.g_FrmSetSwitchThresholds.SetVeryHighDelay(this.m_VeryHighLevelDelay);
				this.g_FrmSetSwitchThresholds.SetVeryHighSwitchEnabled(this.m_VeryHighSwitchEnabled);
				this.g_FrmSetSwitchThresholds.SetHighSwitchEnabled(this.m_HighSwitchEnabled);
				this.g_FrmSetSwitchThresholds.SetVeryLowSwitchEnabled(this.m_VeryLowSwitchEnabled);
				this.g_FrmSetSwitchThresholds.SetLowSwitchEnabled(this.m_LowSwitchEnabled);
				this.g_FrmSetSwitchThresholds.SetVeryHighAlarmEnabled(this.m_VeryHighAlarmEnabled);
				this.g_FrmSetSwitchThresholds.SetHighAlarmEnabled(this.m_HighAlarmEnabled);
				this.g_FrmSetSwitchThresholds.SetLowAlarmEnabled(this.m_LowAlarmEnabled);
				this.g_FrmSetSwitchThresholds.SetVeryLowAlarmEnabled(this.m_VeryLowAlarmEnabled);
				this.g_FrmSetSwitchThresholds.SetVeryHighSeverity(this.m_VeryHighLevelSeverity);
				this.g_FrmSetSwitchThresholds.SetVeryLowSeverity(this.m_VeryLowLevelSeverity);
				this.g_FrmSetSwitchThresholds.SetHighSeverity(this.m_HighLevelSeverity);
				this.g_FrmSetSwitchThresholds.SetLowSeverity(this.m_LowLevelSeverity);
				this.g_FrmSetSwitchThresholds.UpdatingForm(false);
			}
			else
			{
				// On OK the edited values are copied back into the same fields that
				// btnSetSwitchingThresholds_Click uses, so both buttons read and write one shared
				// set of thresholds.
				this.m_HighLevelOn = this.g_FrmSetSwitchThresholds.GetSwitchHighOn();
				this.m_HighLevelOff = this.g_FrmSetSwitchThresholds.GetSwitchHighOff();
				this.m_LowLevelOn = this.g_FrmSetSwitchThresholds.GetSwitchLowOn();
				this.m_LowLevelOff = this.g_FrmSetSwitchThresholds.GetSwitchLowOff();
				this.m_LowLevelDelay = this.g_FrmSetSwitchThresholds.GetLowDelay();
				this.m_HighLevelDelay = this.g_FrmSetSwitchThresholds.GetHighDelay();
				this.m_VeryHighLevelOn = this.g_FrmSetSwitchThresholds.GetSwitchVeryHighOn();
				this.m_VeryHighLevelOff = this.g_FrmSetSwitchThresholds.GetSwitchVeryHighOff();
				this.m_VeryLowLevelOn = this.g_FrmSetSwitchThresholds.GetSwitchVeryLowOn();
				this.m_VeryLowLevelOff = this.g_FrmSetSwitchThresholds.GetSwitchVeryLowOff();
				this.m_VeryLowLevelDelay = this.g_FrmSetSwitchThresholds.GetVeryLowDelay();
				this.m_VeryHighLevelDelay = this.g_FrmSetSwitchThresholds.GetVeryHighDelay();
				this.m_VeryHighSwitchEnabled = this.g_FrmSetSwitchThresholds.GetVeryHighSwitchEnabled();
				this.m_HighSwitchEnabled = this.g_FrmSetSwitchThresholds.GetHighSwitchEnabled();
				this.m_VeryLowSwitchEnabled = this.g_FrmSetSwitchThresholds.GetVeryLowSwitchEnabled();
				this.m_LowSwitchEnabled = this.g_FrmSetSwitchThresholds.GetLowSwitchEnabled();
				this.m_VeryHighAlarmEnabled = this.g_FrmSetSwitchThresholds.GetVeryHighAlarmEnabled();
				this.m_HighAlarmEnabled = this.g_FrmSetSwitchThresholds.GetHighAlarmEnabled();
				this.m_VeryLowAlarmEnabled = this.g_FrmSetSwitchThresholds.GetVeryLowAlarmEnabled();
				this.m_LowAlarmEnabled = this.g_FrmSetSwitchThresholds.GetLowAlarmEnabled();
				this.m_VeryHighLevelSeverity = this.g_FrmSetSwitchThresholds.GetLevelVeryHighSeverity();
				this.m_HighLevelSeverity = this.g_FrmSetSwitchThresholds.GetLevelHighSeverity();
				this.m_LowLevelSeverity = this.g_FrmSetSwitchThresholds.GetLevelLowSeverity();
				this.m_VeryLowLevelSeverity = this.g_FrmSetSwitchThresholds.GetLevelVeryLowSeverity();
			}
		}

		/// <summary>
		/// Index 0 shows the calibration editor and hides the instance and type controls, and any
		/// other index reverses this. The same index 0 is the case in which
		/// btnSetSwitchingThresholds_Click demands calibration points for modes 18 and 20.
		/// </summary>
		private void cbThermistorCalibrationType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cbThermistorCalibrationType.SelectedIndex == 0)
			{
				this.btnThermistorEditCalibration.Visible = true;
				this.lblThermistorInstance.Visible = false;
				this.lblThermistorTemperatureType.Visible = false;
				this.cbThermistorTemperatureInstance.Visible = false;
				this.cbThermistorTemperatureType.Visible = false;
			}
			else
			{
				this.btnThermistorEditCalibration.Visible = false;
				this.lblThermistorInstance.Visible = true;
				this.lblThermistorTemperatureType.Visible = true;
				this.cbThermistorTemperatureInstance.Visible = true;
				this.cbThermistorTemperatureType.Visible = true;
			}
		}

		private unsafe void cbMBIFluidType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each type combo is paired with its instance combo and with an AdInstanceList reached
			// by a byte offset from m_AdVC. Nmea2kTypeChanged receives the pointer, not a copy of
			// the list.
			this.Nmea2kTypeChanged(this.cbMBIFluidType, this.cbMBIFluidInstance, (AdInstanceList*)((byte*)this.m_AdVC + 176));
		}

		private unsafe void cbHvacTemperatureType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Nmea2kTypeChanged(this.cbHvacTemperatureType, this.cbHvacTemperatureInstance, (AdInstanceList*)((byte*)this.m_AdVC + 676));
		}

		private unsafe void cbThermistorTemperatureType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The thermistor and Megabox handlers pass the same offset, so both edit one shared
			// instance list.
			this.Nmea2kTypeChanged(this.cbThermistorTemperatureType, this.cbThermistorTemperatureInstance, (AdInstanceList*)((byte*)this.m_AdVC + 1176));
		}

		private unsafe void cbMegaboxTemperatureType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same list as the thermistor handler above, but paired with the Megabox instance
			// combo.
			this.Nmea2kTypeChanged(this.cbMegaboxTemperatureType, this.cbMegaboxThermistorInstance, (AdInstanceList*)((byte*)this.m_AdVC + 1176));
		}
	}
}
