/*
 * Runs a modal Windows Forms dialog that edits the alarm and switch thresholds of one AC meter
 * channel, which arrives and leaves as unmanaged config structs. SetAlarmSwitchSettings copies a
 * channel record into the controls. It turns stored power thresholds (integers in tenths of a kW)
 * into kW, or into amps through the nominal voltage when the amps radio button is chosen.
 * GetAlarmSwitchSettings reverses those conversions and packs switch enables and severities into
 * bit fields of EnabledMask. During editing, shared event handlers enable only the fields whose
 * checkbox is ticked, and keep each Off value one fixed step from its On value while default
 * hysteresis is checked. The m_UpdatingForm flag is raised around every programmatic batch of
 * value changes so those handlers stay quiet, and lastPowerUnitsKwState records which unit the
 * shown numbers are in so a radio toggle converts them exactly once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BeldaNo {
	/// <summary>
	/// Between a SetAlarmSwitchSettings call and a GetAlarmSwitchSettings call, the edited values
	/// live only in the controls. Both methods must use the same control-to-field pairing and see
	/// the same unit mode, or a saved record will not match what was loaded.
	/// </summary>
	public class frmACMeterAlarmSwitchSettings : System.Windows.Forms.Form {
		/// <summary>
		/// InitializeComponent must run before anything else, because every other member reads the
		/// controls it creates.
		/// </summary>
		public frmACMeterAlarmSwitchSettings() {
			InitializeComponent();
			// Cleared after construction so that user edits to any threshold field reach
			// UpdateHysteresis through the shared ValueChanged handler.
			m_UpdatingForm = false;
		}

		/// <summary>
		/// Only reads through both pointers, which must point at live structs for the whole call.
		/// The kW or amps branch is picked from the radio button's current state, so the same
		/// record shows different numbers in the two modes.
		/// </summary>
		public unsafe void SetAlarmSwitchSettings(tZoneMeterConfig* pMeterConfig, tZoneMeterAcChannelConfig* pAcMeterConfig) {
			// Raised before any control is touched, so the ValueChanged events fired by the
			// assignments below do not run UpdateHysteresis and overwrite loaded Off values with
			// derived ones.
			m_UpdatingForm = true;
			// The name comes from the meter-level record, not the channel record; it is read with
			// a length of 32 and only feeds the header label.
			String name = Module1.ReadChars(pMeterConfig->Name, 32u);
			UpdateName(name);

			// Check for default hysteresis.
			chkbUseDefaultHysteresis.Checked = CheckIfUsingDefaultHysteresis(pAcMeterConfig);
		
			// Updating thresholds.
			m_NominalVoltage = pAcMeterConfig->NominalVoltage;
			// Each newly loaded record starts with its old and current nominal voltages equal.
			m_OldNominalVoltage = m_NominalVoltage;
			// Records the unit the loaded values are shown in, so rbPowerUnitsKw_CheckedChanged
			// later converts only on a real change of mode.
			lastPowerUnitsKwState = rbPowerUnitsKw.Checked;

			// The control names do not match the field names. High Power Alarm loads
			// VeryHighOn/OffThreshold, High Power Switch loads HighOn/OffThreshold, Very High
			// Power Alarm loads VeryHighAlarmOn/OffThreshold2, Very High Power Switch loads
			// VeryHighOn/OffThreshold2, Low Power Alarm loads LowOn/OffThreshold, and Low Power
			// Switch loads LowOn/OffThreshold2. GetAlarmSwitchSettings writes back with the same
			// pairing.
			if (rbPowerUnitsKw.Checked) {
				// A raw value of 125 shows as 12.5 kW. A raw value of 500 is 50.0, which is above
				// the designer Maximum of 40.0 on the high and very high fields and so shows as
				// 40.0. The low fields allow up to 1000.0.
				decimal thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighOnThreshold / 10.0);
				// Only an upper clamp is applied, because the raw value is an unsigned count. The
				// cap is the control's current Maximum, which becomes 800 for every power field
				// once UpdatePowerThresholds has run, so it depends on earlier unit switches in
				// this dialog.
				nbHighPowerAlarmOn.Value = thePowerValue > nbHighPowerAlarmOn.Maximum ? nbHighPowerAlarmOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighOffThreshold / 10.0);
				nbHighPowerAlarmOff.Value = thePowerValue > nbHighPowerAlarmOff.Maximum ? nbHighPowerAlarmOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->HighOnThreshold / 10.0);
				nbHighPowerSwitchOn.Value = thePowerValue > nbHighPowerSwitchOn.Maximum ? nbHighPowerSwitchOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->HighOffThreshold / 10.0);
				nbHighPowerSwitchOff.Value = thePowerValue > nbHighPowerSwitchOff.Maximum ? nbHighPowerSwitchOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighAlarmOnThreshold2 / 10.0);
				nbVeryHighPowerAlarmOn.Value = thePowerValue > nbVeryHighPowerAlarmOn.Maximum ? nbVeryHighPowerAlarmOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighAlarmOffThreshold2 / 10.0);
				nbVeryHighPowerAlarmOff.Value = thePowerValue > nbVeryHighPowerAlarmOff.Maximum ? nbVeryHighPowerAlarmOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighOnThreshold2 / 10.0);
				nbVeryHighPowerSwitchOn.Value = thePowerValue > nbVeryHighPowerSwitchOn.Maximum ? nbVeryHighPowerSwitchOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighOffThreshold2 / 10.0);
				nbVeryHighPowerSwitchOff.Value = thePowerValue > nbVeryHighPowerSwitchOff.Maximum ? nbVeryHighPowerSwitchOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->LowOnThreshold / 10.0);
				nbLowPowerAlarmOn.Value = thePowerValue > nbLowPowerAlarmOn.Maximum ? nbLowPowerAlarmOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->LowOffThreshold / 10.0);
				nbLowPowerAlarmOff.Value = thePowerValue > nbLowPowerAlarmOff.Maximum ? nbLowPowerAlarmOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->LowOnThreshold2 / 10.0);
				nbLowPowerSwitchOn.Value = thePowerValue > nbLowPowerSwitchOn.Maximum ? nbLowPowerSwitchOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->LowOffThreshold2 / 10.0);
				nbLowPowerSwitchOff.Value = thePowerValue > nbLowPowerSwitchOff.Maximum ? nbLowPowerSwitchOff.Maximum : thePowerValue;
			} else {
				// In amps mode the raw tenths-of-kW value is turned into amps through the nominal
				// voltage. For example, raw 2300 at 230 V gives 2300 * 100 / 230 = 1000, which is
				// then clamped to Maximum. A record without a nominal voltage (0, as a new meter
				// has) has no current to show, so its thresholds show as 0 A.
				float nominalVoltage = m_NominalVoltage != 0 ? m_NominalVoltage : float.PositiveInfinity;
				// The float result keeps fractional amps: at 230 V, raw 23 gives 10 A and raw 24
				// gives about 10.43 A.
				decimal thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighOnThreshold * 100.0 / nominalVoltage);
				nbHighPowerAlarmOn.Value = thePowerValue > nbHighPowerAlarmOn.Maximum ? nbHighPowerAlarmOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighOffThreshold * 100.0 / nominalVoltage);
				nbHighPowerAlarmOff.Value = thePowerValue > nbHighPowerAlarmOff.Maximum ? nbHighPowerAlarmOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->HighOnThreshold * 100.0 / nominalVoltage);
				nbHighPowerSwitchOn.Value = thePowerValue > nbHighPowerSwitchOn.Maximum ? nbHighPowerSwitchOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->HighOffThreshold * 100.0 / nominalVoltage);
				nbHighPowerSwitchOff.Value = thePowerValue > nbHighPowerSwitchOff.Maximum ? nbHighPowerSwitchOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighAlarmOnThreshold2 * 100.0 / nominalVoltage);
				nbVeryHighPowerAlarmOn.Value = thePowerValue > nbVeryHighPowerAlarmOn.Maximum ? nbVeryHighPowerAlarmOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighAlarmOffThreshold2 * 100.0 / nominalVoltage);
				nbVeryHighPowerAlarmOff.Value = thePowerValue > nbVeryHighPowerAlarmOff.Maximum ? nbVeryHighPowerAlarmOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighOnThreshold2 * 100.0 / nominalVoltage);
				nbVeryHighPowerSwitchOn.Value = thePowerValue > nbVeryHighPowerSwitchOn.Maximum ? nbVeryHighPowerSwitchOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->VeryHighOffThreshold2 * 100.0 / nominalVoltage);
				nbVeryHighPowerSwitchOff.Value = thePowerValue > nbVeryHighPowerSwitchOff.Maximum ? nbVeryHighPowerSwitchOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->LowOnThreshold * 100.0 / nominalVoltage);
				nbLowPowerAlarmOn.Value = thePowerValue > nbLowPowerAlarmOn.Maximum ? nbLowPowerAlarmOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->LowOffThreshold * 100.0 / nominalVoltage);
				nbLowPowerAlarmOff.Value = thePowerValue > nbLowPowerAlarmOff.Maximum ? nbLowPowerAlarmOff.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->LowOnThreshold2 * 100.0 / nominalVoltage);
				nbLowPowerSwitchOn.Value = thePowerValue > nbLowPowerSwitchOn.Maximum ? nbLowPowerSwitchOn.Maximum : thePowerValue;

				thePowerValue = (decimal)(float)((float)pAcMeterConfig->LowOffThreshold2 * 100.0 / nominalVoltage);
				nbLowPowerSwitchOff.Value = thePowerValue > nbLowPowerSwitchOff.Maximum ? nbLowPowerSwitchOff.Maximum : thePowerValue;
			}

			// Voltage and frequency error thresholds are copied byte for byte with no unit
			// scaling. Their fields show whole numbers within the NumericUpDown default range of 0
			// to 100, and the form labels these columns as percent.
			nbVoltageErrorAlarmOn.Value = pAcMeterConfig->AlarmVoltageErrorUpperThreshold;
			nbVoltageErrorAlarmOff.Value = pAcMeterConfig->AlarmVoltageErrorLowerThreshold;
			nbVoltageErrorSwitchOn.Value = pAcMeterConfig->SwitchVoltageErrorUpperThreshold;
			nbVoltageErrorSwitchOff.Value = pAcMeterConfig->SwitchVoltageErrorLowerThreshold;
			nbFrequencyErrorAlarmOn.Value = pAcMeterConfig->AlarmFrequencyErrorUpperThreshold;
			nbFrequencyErrorAlarmOff.Value = pAcMeterConfig->AlarmFrequencyErrorLowerThreshold;
			nbFrequencyErrorSwitchOn.Value = pAcMeterConfig->SwitchFrequencyErrorUpperThreshold;
			nbFrequencyErrorSwitchOff.Value = pAcMeterConfig->SwitchFrequencyErrorLowerThreshold;

			// Alarm enables come from separate byte fields, where any non-zero value counts as on.
			// Switch enables are single bits of EnabledMask. The High Power Alarm box reads
			// VeryHighAlarmEnabled and the Very High Power Alarm box reads VeryHighAlarmEnabled2.
			chkbHighPowerAlarmEnabled.Checked = pAcMeterConfig->VeryHighAlarmEnabled != 0;
			chkbHighPowerSwitchEnabled.Checked = (pAcMeterConfig->EnabledMask & (1u << HighSwitchPos)) != 0;
			chkbVeryHighPowerAlarmEnabled.Checked = pAcMeterConfig->VeryHighAlarmEnabled2 != 0;
			chkbVeryHighPowerSwitchEnabled.Checked = (pAcMeterConfig->EnabledMask & (1u << VeryHighSwitchPos)) != 0;
			chkbLowPowerSwitchEnabled.Checked = (pAcMeterConfig->EnabledMask & (1u << LowSwitchPos)) != 0;
			chkbLowPowerAlarmEnabled.Checked = pAcMeterConfig->LowAlarmEnabled != 0;
			chkbVoltageErrorSwitchEnabled.Checked = (pAcMeterConfig->EnabledMask & (1u << VoltageErrorSwitchPos)) != 0;
			// Bit 28 is read even when SetACOKVisible has hidden the box, so the loaded state is
			// kept and written back unchanged.
			chkbACOK.Checked = (pAcMeterConfig->EnabledMask & (1u << AcOkSwitchPos)) != 0;
			chkbVoltageErrorAlarmEnabled.Checked = pAcMeterConfig->VoltageErrorAlarmEnabled != 0;
			chkbFrequencyErrorSwitchEnabled.Checked = (pAcMeterConfig->EnabledMask & (1u << FrequencyErrorSwitchPos)) != 0;
			chkbFrequencyErrorAlarmEnabled.Checked = pAcMeterConfig->FrequencyErrorAlarmEnabled != 0;
			chkbAlarmOnOpenCircuit.Checked = pAcMeterConfig->OpenCircuitAlarms != 0;

			// Each severity is a 4-bit field of EnabledMask that holds the combo index plus one.
			// Nibble 1 selects "Critical (Most Severe)" at index 0, and nibble 5 selects "Systems
			// On" at index 4. A nibble of 0 gives SelectedIndex -1, which leaves the combo with
			// nothing selected.
			cbVoltageErrorAlarmSeverity.SelectedIndex = (int)((pAcMeterConfig->EnabledMask >> VoltageErrorSwitchSeverityPos) & 0xF) - 1;
			cbFrequencyErrorAlarmSeverity.SelectedIndex = (int)((pAcMeterConfig->EnabledMask >> FrequencyErrorSwitchSeverityPos) & 0xF) - 1;
			cbHighPowerAlarmSeverity.SelectedIndex = (int)((pAcMeterConfig->EnabledMask >> HighSwitchSeverityPos) & 0xF) - 1;
			// Unlike the other four, a zero nibble here falls back to DefaultSeverity 3, which is
			// index 2, "Standard". A record that never set this field therefore loads with a
			// selection, and a later save stores 3.
			cbVeryHighPowerAlarmSeverity.SelectedIndex = ((((pAcMeterConfig->EnabledMask >> VeryHighSwitchSeverityPos) & 0xF)) != 0) ? ((int)((pAcMeterConfig->EnabledMask >> VeryHighSwitchSeverityPos) & 0xF) - 1) : (DefaultSeverity - 1);
			cbLowPowerAlarmSeverity.SelectedIndex = (int)((pAcMeterConfig->EnabledMask >> LowSwitchSeverityPos) & 0xF) - 1;

			// Checkbox events fire only when a value actually changes, so this final pass makes
			// every field's enabled state match the loaded checkboxes even when no event fired.
			UpdateEnabledStates();
			// Re-arms the shared ValueChanged handler for user edits.
			m_UpdatingForm = false;
		}

		/// <summary>
		/// Hiding pnlPower hides every power control but leaves its values alone, so
		/// GetAlarmSwitchSettings still writes them. OK, Cancel and the two bottom checkboxes are
		/// anchored Bottom|Left, so they follow the bottom edge when Height drops from 530 to 310.
		/// </summary>
		public void SetPowerAvailable(bool powerAvailable) {
			if (powerAvailable) {
				pnlPower.Visible = true;
				Height = 530;
			} else {
				pnlPower.Visible = false;
				Height = 310;
			}
		}

		/// <summary>
		/// Only hides the checkbox and its explanatory label. The AC OK bit is still written from
		/// chkbACOK.Checked on save.
		/// </summary>
		public void SetACOKVisible(bool visible) {
			chkbACOK.Visible = visible;
			lblVoltsFreqOk.Visible = visible;
		}

		/// <summary>
		/// Overwrites every threshold, the alarm enable bytes, OpenCircuitAlarms, the five severity
		/// nibbles and the six switch-enable bits. EnabledMask bits 20, 21, 27 and 29 to 31 and any
		/// fields the form does not edit keep their values, so the struct passed in should already
		/// hold this channel's record.
		/// </summary>
		public unsafe void GetAlarmSwitchSettings(tZoneMeterAcChannelConfig* pAcMeterConfig) {
			if (rbPowerUnitsKw.Checked) {
				// The decimal-to-uint cast truncates. Because the fields carry one decimal place,
				// 12.5 times 10 is exactly 125.
				pAcMeterConfig->VeryHighOnThreshold = (uint)(nbHighPowerAlarmOn.Value * 10);
				pAcMeterConfig->VeryHighOffThreshold = (uint)(nbHighPowerAlarmOff.Value * 10);
				pAcMeterConfig->HighOnThreshold = (uint)(nbHighPowerSwitchOn.Value * 10);
				pAcMeterConfig->HighOffThreshold = (uint)(nbHighPowerSwitchOff.Value * 10);
				pAcMeterConfig->VeryHighAlarmOnThreshold2 = (uint)(nbVeryHighPowerAlarmOn.Value * 10);
				pAcMeterConfig->VeryHighAlarmOffThreshold2 = (uint)(nbVeryHighPowerAlarmOff.Value * 10);
				pAcMeterConfig->VeryHighOnThreshold2 = (uint)(nbVeryHighPowerSwitchOn.Value * 10);
				pAcMeterConfig->VeryHighOffThreshold2 = (uint)(nbVeryHighPowerSwitchOff.Value * 10);
				pAcMeterConfig->LowOnThreshold = (uint)(nbLowPowerAlarmOn.Value * 10);
				pAcMeterConfig->LowOffThreshold = (uint)(nbLowPowerAlarmOff.Value * 10);
				pAcMeterConfig->LowOnThreshold2 = (uint)(nbLowPowerSwitchOn.Value * 10);
				pAcMeterConfig->LowOffThreshold2 = (uint)(nbLowPowerSwitchOff.Value * 10);
			} else {
				// Amps times nominal voltage gives watts, and dividing by 100 gives tenths of a
				// kW. Adding 50 first makes the truncating uint cast round to nearest. For
				// example, 10.5 A at 120 V gives (1260 + 50) / 100 = 13.1, stored as 13, which
				// loads back as 13 × 100 / 120 ≈ 10.83 A because storage resolution is 0.1 kW.
				pAcMeterConfig->VeryHighOnThreshold = (uint)(((float)(nbHighPowerAlarmOn.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->VeryHighOffThreshold = (uint)(((float)(nbHighPowerAlarmOff.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->HighOnThreshold = (uint)(((float)(nbHighPowerSwitchOn.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->HighOffThreshold = (uint)(((float)(nbHighPowerSwitchOff.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->VeryHighAlarmOnThreshold2 = (uint)(((float)(nbVeryHighPowerAlarmOn.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->VeryHighAlarmOffThreshold2 = (uint)(((float)(nbVeryHighPowerAlarmOff.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->VeryHighOnThreshold2 = (uint)(((float)(nbVeryHighPowerSwitchOn.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->VeryHighOffThreshold2 = (uint)(((float)(nbVeryHighPowerSwitchOff.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->LowOnThreshold = (uint)(((float)(nbLowPowerAlarmOn.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->LowOffThreshold = (uint)(((float)(nbLowPowerAlarmOff.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->LowOnThreshold2 = (uint)(((float)(nbLowPowerSwitchOn.Value * m_NominalVoltage) + 50.0) / 100.0);
				pAcMeterConfig->LowOffThreshold2 = (uint)(((float)(nbLowPowerSwitchOff.Value * m_NominalVoltage) + 50.0) / 100.0);
			}

			// The decimal-to-byte conversion drops any fraction. The default 0 to 100 range of
			// these fields keeps their values within a byte.
			pAcMeterConfig->AlarmVoltageErrorUpperThreshold = (byte)(nbVoltageErrorAlarmOn.Value);
			pAcMeterConfig->AlarmVoltageErrorLowerThreshold = (byte)(nbVoltageErrorAlarmOff.Value);
			pAcMeterConfig->SwitchVoltageErrorUpperThreshold = (byte)(nbVoltageErrorSwitchOn.Value);
			pAcMeterConfig->SwitchVoltageErrorLowerThreshold = (byte)(nbVoltageErrorSwitchOff.Value);
			pAcMeterConfig->AlarmFrequencyErrorUpperThreshold = (byte)(nbFrequencyErrorAlarmOn.Value);
			pAcMeterConfig->AlarmFrequencyErrorLowerThreshold = (byte)(nbFrequencyErrorAlarmOff.Value);
			pAcMeterConfig->SwitchFrequencyErrorUpperThreshold = (byte)(nbFrequencyErrorSwitchOn.Value);
			pAcMeterConfig->SwitchFrequencyErrorLowerThreshold = (byte)(nbFrequencyErrorSwitchOff.Value);

			// Each switch bit is first cleared and then OR-ed with 0 or 1, so only that bit
			// changes. Alarm enables are stored as 1 or 0 in their own byte fields.
			pAcMeterConfig->VoltageErrorAlarmEnabled = (byte)(chkbVoltageErrorAlarmEnabled.Checked ? 1 : 0);
			pAcMeterConfig->EnabledMask &= ~(1u << VoltageErrorSwitchPos);
			pAcMeterConfig->EnabledMask |= (uint)((chkbVoltageErrorSwitchEnabled.Checked ? 1 : 0) & 0x01) << VoltageErrorSwitchPos;
			pAcMeterConfig->EnabledMask &= ~(1u << FrequencyErrorSwitchPos);
			pAcMeterConfig->EnabledMask |= (uint)((chkbFrequencyErrorSwitchEnabled.Checked ? 1 : 0) & 0x01) << FrequencyErrorSwitchPos;
			pAcMeterConfig->FrequencyErrorAlarmEnabled = (byte)(chkbFrequencyErrorAlarmEnabled.Checked ? 1 : 0);
			pAcMeterConfig->EnabledMask &= ~(1u << HighSwitchPos);
			pAcMeterConfig->EnabledMask |= (uint)((chkbHighPowerSwitchEnabled.Checked ? 1 : 0) & 0x01) << HighSwitchPos;
			pAcMeterConfig->VeryHighAlarmEnabled = (byte)(chkbHighPowerAlarmEnabled.Checked ? 1 : 0);
			pAcMeterConfig->EnabledMask &= ~(1u << VeryHighSwitchPos);
			pAcMeterConfig->EnabledMask |= (uint)((chkbVeryHighPowerSwitchEnabled.Checked ? 1 : 0) & 0x01) << VeryHighSwitchPos;
			pAcMeterConfig->VeryHighAlarmEnabled2 = (byte)(chkbVeryHighPowerAlarmEnabled.Checked ? 1 : 0);
			pAcMeterConfig->EnabledMask &= ~(1u << LowSwitchPos);
			pAcMeterConfig->EnabledMask |= (uint)((chkbLowPowerSwitchEnabled.Checked ? 1 : 0) & 0x01) << LowSwitchPos;
			pAcMeterConfig->LowAlarmEnabled = (byte)(chkbLowPowerAlarmEnabled.Checked ? 1 : 0);
			pAcMeterConfig->OpenCircuitAlarms = (byte)(chkbAlarmOnOpenCircuit.Checked ? 1 : 0);
			pAcMeterConfig->EnabledMask &= ~(1u << AcOkSwitchPos);
			pAcMeterConfig->EnabledMask |= (uint)((chkbACOK.Checked ? 1 : 0) & 0x01) << AcOkSwitchPos;

			// SelectedIndex -1 (no selection) casts to 0xFFFFFFFF, and adding 1 wraps to 0, so an
			// empty combo stores a zero nibble. Index 2 stores 3. The clear mask needs no shift
			// because this field starts at bit 0.
			uint theSeverity = (uint)cbVoltageErrorAlarmSeverity.SelectedIndex;
			pAcMeterConfig->EnabledMask &= ~(0xFu);
			pAcMeterConfig->EnabledMask |= ((theSeverity + 1) & 0xF) << VoltageErrorSwitchSeverityPos;

			theSeverity = (uint)cbFrequencyErrorAlarmSeverity.SelectedIndex;
			pAcMeterConfig->EnabledMask &= ~(0xFu << FrequencyErrorSwitchSeverityPos);
			pAcMeterConfig->EnabledMask |= ((theSeverity + 1) & 0xF) << FrequencyErrorSwitchSeverityPos;

			theSeverity = (uint)cbHighPowerAlarmSeverity.SelectedIndex;
			pAcMeterConfig->EnabledMask &= ~(0xFu << HighSwitchSeverityPos);
			pAcMeterConfig->EnabledMask |= ((theSeverity + 1) & 0xF) << HighSwitchSeverityPos;

			// A zero stored here is read back by SetAlarmSwitchSettings as DefaultSeverity, unlike
			// the other severity fields.
			theSeverity = (uint)cbVeryHighPowerAlarmSeverity.SelectedIndex;
			pAcMeterConfig->EnabledMask &= ~(0xFu << VeryHighSwitchSeverityPos);
			pAcMeterConfig->EnabledMask |= ((theSeverity + 1) & 0xF) << VeryHighSwitchSeverityPos;

			theSeverity = (uint)cbLowPowerAlarmSeverity.SelectedIndex;
			pAcMeterConfig->EnabledMask &= ~(0xFu << LowSwitchSeverityPos);
			pAcMeterConfig->EnabledMask |= ((theSeverity + 1) & 0xF) << LowSwitchSeverityPos;
		}

		/// <summary>
		/// Any non-empty name is shown with a trailing colon; an empty name shows the "Unnamed
		/// Meter:" placeholder.
		/// </summary>
		public void UpdateName(String newName) {
			if (newName != "" ) {
				lblACMeterName.Text = newName + ":";
			} else {
				lblACMeterName.Text = "Unnamed Meter:";
			}
		}

		/// <summary>
		/// Only replaces the voltage used by later conversions; the shown thresholds are not
		/// rescaled. A new voltage therefore takes effect at the next unit toggle, or at save time
		/// in amps mode.
		/// </summary>
		public void UpdateNominalVoltage(ushort nominalVoltage) {
			m_NominalVoltage = nominalVoltage;
			m_OldNominalVoltage = m_NominalVoltage;
		}

		/// <summary>
		/// Designer components are released only on explicit disposal. The finally block makes sure
		/// the base Form teardown runs even if that release throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing) {
					if (components != null) {
						components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// These are bit offsets in EnabledMask. The five 4-bit severity fields start at bits 0, 4,
		/// 8, 12 and 16, and the single-bit switch enables sit at 22 to 26 and 28. The getter and
		/// setter share them, so changing one changes the stored layout for both directions.
		/// </summary>
		private const int VoltageErrorSwitchSeverityPos = 0;
		private const int FrequencyErrorSwitchSeverityPos = 4;
		private const int HighSwitchSeverityPos = 8;
		private const int VeryHighSwitchSeverityPos = 12;
		private const int LowSwitchSeverityPos = 16;
		private const int VoltageErrorSwitchPos = 22;
		private const int FrequencyErrorSwitchPos = 23;
		private const int LowSwitchPos = 24;
		private const int HighSwitchPos = 25;
		private const int VeryHighSwitchPos = 26;
		private const int AcOkSwitchPos = 28;
		/// <summary>
		/// Stored nibble used for a very-high severity of 0; it maps to combo index 2.
		/// </summary>
		private const int DefaultSeverity = 3;

		/// <summary>
		/// Raw stored units per kW: a stored threshold is tenths of a kW.
		/// </summary>
		private const int kPowerScale = 10;
		/// <summary>
		/// The default On/Off gap in kW mode. Times kPowerScale it is exactly one raw unit.
		/// </summary>
		private const decimal kDefaultHysteresisPowerThreshold = 0.1m;
		/// <summary>
		/// The default On/Off gap used instead when the power fields show amps.
		/// </summary>
		private const decimal kDefaultHysteresisCurrentThreshold = 0.5m;
		/// <summary>
		/// The default gap for voltage and frequency error thresholds, in the same whole units
		/// those fields hold.
		/// </summary>
		private const byte kDefaultHysteresisErrorThreshold = 1;
		/// <summary>
		/// Watts per kW, used with the nominal voltage to move between amps and kW: amps = kW ×
		/// 1000 / volts.
		/// </summary>
		private const int kAmpsToKWConversionFactor = 1000;
		/// <summary>
		/// The Maximum given to all twelve power fields whenever UpdatePowerThresholds converts
		/// units, in either direction.
		/// </summary>
		private const int kMaximumCurrent = 800;

		/// <summary>
		/// Selects the conversion branch in UpdatePowerThresholds.
		/// </summary>
		private const byte kTypeAmpsToKW = 0;
		private const byte kTypeKWToAmps = 1;
		private const byte kTypeKeepValues = 2;

		private ushort m_NominalVoltage;
		private ushort m_OldNominalVoltage;
		/// <summary>
		/// True when the power fields currently hold kW. It is compared with the radio button to
		/// detect a real change of unit.
		/// </summary>
		private bool lastPowerUnitsKwState;
		/// <summary>
		/// While true, the shared ValueChanged handler ignores changes, so values set by code do
		/// not trigger hysteresis re-derivation.
		/// </summary>
		private bool m_UpdatingForm;

	private System.Windows.Forms.CheckBox chkbACOK;
	private System.Windows.Forms.Label lblVoltsFreqOk;
	/// <summary>
	/// Holds every power threshold control and both unit radio buttons. Its children's locations
	/// are relative to the panel, not to the form.
	/// </summary>
	private System.Windows.Forms.Panel pnlPower;
	private System.Windows.Forms.Label lblOffPercent;
	private System.Windows.Forms.Label lblOnPercent;
	private System.Windows.Forms.Label lblOffKw;
	private System.Windows.Forms.Label lblOnKw;
private System.Windows.Forms.Label lblACMeterName;
/// <summary>
/// Only this radio button has a CheckedChanged handler. The two buttons share pnlPower, so choosing
/// amps unchecks this one and still raises its handler.
/// </summary>
private System.Windows.Forms.RadioButton rbPowerUnitsKw;
private System.Windows.Forms.RadioButton rbPowerUnitsA;
private System.Windows.Forms.Button btnAcAdvancedConfigurationCancel;
private System.Windows.Forms.Button btnAcAdvancedConfigurationOk;
private System.Windows.Forms.CheckBox chkbUseDefaultHysteresis;
private System.Windows.Forms.CheckBox chkbAlarmOnOpenCircuit;
private System.Windows.Forms.CheckBox chkbVoltageErrorSwitchEnabled;
private System.Windows.Forms.CheckBox chkbVoltageErrorAlarmEnabled;
private System.Windows.Forms.CheckBox chkbFrequencyErrorSwitchEnabled;
private System.Windows.Forms.CheckBox chkbFrequencyErrorAlarmEnabled;
private System.Windows.Forms.CheckBox chkbHighPowerSwitchEnabled;
private System.Windows.Forms.CheckBox chkbHighPowerAlarmEnabled;
private System.Windows.Forms.CheckBox chkbLowPowerSwitchEnabled;
private System.Windows.Forms.CheckBox chkbLowPowerAlarmEnabled;
private System.Windows.Forms.NumericUpDown nbFrequencyErrorSwitchOff;
private System.Windows.Forms.NumericUpDown nbFrequencyErrorSwitchOn;
private System.Windows.Forms.NumericUpDown nbFrequencyErrorAlarmOff;
private System.Windows.Forms.NumericUpDown nbFrequencyErrorAlarmOn;
private System.Windows.Forms.NumericUpDown nbVoltageErrorSwitchOff;
private System.Windows.Forms.NumericUpDown nbVoltageErrorSwitchOn;
private System.Windows.Forms.NumericUpDown nbVoltageErrorAlarmOff;
private System.Windows.Forms.NumericUpDown nbVoltageErrorAlarmOn;
private System.Windows.Forms.NumericUpDown nbHighPowerSwitchOff;
private System.Windows.Forms.NumericUpDown nbHighPowerSwitchOn;
private System.Windows.Forms.NumericUpDown nbHighPowerAlarmOn;
private System.Windows.Forms.NumericUpDown nbHighPowerAlarmOff;
private System.Windows.Forms.NumericUpDown nbLowPowerSwitchOff;
private System.Windows.Forms.NumericUpDown nbLowPowerSwitchOn;
private System.Windows.Forms.NumericUpDown nbLowPowerAlarmOff;
private System.Windows.Forms.NumericUpDown nbLowPowerAlarmOn;
private System.Windows.Forms.ComboBox cbVoltageErrorAlarmSeverity;
private System.Windows.Forms.ComboBox cbFrequencyErrorAlarmSeverity;
private System.Windows.Forms.ComboBox cbHighPowerAlarmSeverity;
private System.Windows.Forms.ComboBox cbLowPowerAlarmSeverity;
private System.Windows.Forms.NumericUpDown nbVeryHighPowerSwitchOff;
private System.Windows.Forms.NumericUpDown nbVeryHighPowerSwitchOn;
private System.Windows.Forms.NumericUpDown nbVeryHighPowerAlarmOff;
private System.Windows.Forms.NumericUpDown nbVeryHighPowerAlarmOn;
private System.Windows.Forms.CheckBox chkbVeryHighPowerSwitchEnabled;
private System.Windows.Forms.CheckBox chkbVeryHighPowerAlarmEnabled;
private System.Windows.Forms.ComboBox cbVeryHighPowerAlarmSeverity;

	/// <summary>
	/// Designer container that Dispose releases.
	/// </summary>
	private System.ComponentModel.Container components;

	/// <summary>
	/// The designer layout also carries behavior. Every On field sits at X 195 and every Off field
	/// at X 291, inside pnlPower too, and UpdateHysteresis uses that to tell them apart. Every
	/// threshold field's ValueChanged and every enable checkbox except AC OK share one handler
	/// each. Power fields get one decimal place and a 0.1 increment, and the severity combos list
	/// the five levels in the order the stored nibble encodes.
	/// </summary>
	private void InitializeComponent() {
				 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmACMeterAlarmSwitchSettings));
				 this.lblOffPercent = new System.Windows.Forms.Label();
				 this.lblOnPercent = new System.Windows.Forms.Label();
				 this.nbFrequencyErrorSwitchOff = new System.Windows.Forms.NumericUpDown();
				 this.nbFrequencyErrorSwitchOn = new System.Windows.Forms.NumericUpDown();
				 this.nbFrequencyErrorAlarmOff = new System.Windows.Forms.NumericUpDown();
				 this.nbFrequencyErrorAlarmOn = new System.Windows.Forms.NumericUpDown();
				 this.nbVoltageErrorSwitchOff = new System.Windows.Forms.NumericUpDown();
				 this.nbVoltageErrorSwitchOn = new System.Windows.Forms.NumericUpDown();
				 this.nbVoltageErrorAlarmOff = new System.Windows.Forms.NumericUpDown();
				 this.nbVoltageErrorAlarmOn = new System.Windows.Forms.NumericUpDown();
				 this.nbHighPowerSwitchOff = new System.Windows.Forms.NumericUpDown();
				 this.nbHighPowerSwitchOn = new System.Windows.Forms.NumericUpDown();
				 this.nbHighPowerAlarmOff = new System.Windows.Forms.NumericUpDown();
				 this.nbHighPowerAlarmOn = new System.Windows.Forms.NumericUpDown();
				 this.nbLowPowerSwitchOff = new System.Windows.Forms.NumericUpDown();
				 this.nbLowPowerSwitchOn = new System.Windows.Forms.NumericUpDown();
				 this.nbLowPowerAlarmOff = new System.Windows.Forms.NumericUpDown();
				 this.nbLowPowerAlarmOn = new System.Windows.Forms.NumericUpDown();
				 this.cbVoltageErrorAlarmSeverity = new System.Windows.Forms.ComboBox();
				 this.chkbLowPowerSwitchEnabled = new System.Windows.Forms.CheckBox();
				 this.chkbLowPowerAlarmEnabled = new System.Windows.Forms.CheckBox();
				 this.btnAcAdvancedConfigurationCancel = new System.Windows.Forms.Button();
				 this.btnAcAdvancedConfigurationOk = new System.Windows.Forms.Button();
				 this.chkbAlarmOnOpenCircuit = new System.Windows.Forms.CheckBox();
				 this.chkbUseDefaultHysteresis = new System.Windows.Forms.CheckBox();
				 this.cbFrequencyErrorAlarmSeverity = new System.Windows.Forms.ComboBox();
				 this.chkbHighPowerSwitchEnabled = new System.Windows.Forms.CheckBox();
				 this.chkbHighPowerAlarmEnabled = new System.Windows.Forms.CheckBox();
				 this.cbLowPowerAlarmSeverity = new System.Windows.Forms.ComboBox();
				 this.chkbFrequencyErrorSwitchEnabled = new System.Windows.Forms.CheckBox();
				 this.chkbFrequencyErrorAlarmEnabled = new System.Windows.Forms.CheckBox();
				 this.cbHighPowerAlarmSeverity = new System.Windows.Forms.ComboBox();
				 this.chkbVoltageErrorSwitchEnabled = new System.Windows.Forms.CheckBox();
				 this.chkbVoltageErrorAlarmEnabled = new System.Windows.Forms.CheckBox();
				 this.lblACMeterName = new System.Windows.Forms.Label();
				 this.lblOffKw = new System.Windows.Forms.Label();
				 this.lblOnKw = new System.Windows.Forms.Label();
				 this.rbPowerUnitsKw = new System.Windows.Forms.RadioButton();
				 this.rbPowerUnitsA = new System.Windows.Forms.RadioButton();
				 this.nbVeryHighPowerSwitchOff = new System.Windows.Forms.NumericUpDown();
				 this.nbVeryHighPowerSwitchOn = new System.Windows.Forms.NumericUpDown();
				 this.nbVeryHighPowerAlarmOff = new System.Windows.Forms.NumericUpDown();
				 this.nbVeryHighPowerAlarmOn = new System.Windows.Forms.NumericUpDown();
				 this.chkbVeryHighPowerSwitchEnabled = new System.Windows.Forms.CheckBox();
				 this.chkbVeryHighPowerAlarmEnabled = new System.Windows.Forms.CheckBox();
				 this.cbVeryHighPowerAlarmSeverity = new System.Windows.Forms.ComboBox();
				 this.chkbACOK = new System.Windows.Forms.CheckBox();
				 this.lblVoltsFreqOk = new System.Windows.Forms.Label();
				 this.pnlPower = new System.Windows.Forms.Panel();
				 ((System.ComponentModel.ISupportInitialize)(this.nbFrequencyErrorSwitchOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbFrequencyErrorSwitchOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbFrequencyErrorAlarmOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbFrequencyErrorAlarmOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVoltageErrorSwitchOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVoltageErrorSwitchOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVoltageErrorAlarmOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVoltageErrorAlarmOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbHighPowerSwitchOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbHighPowerSwitchOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbHighPowerAlarmOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbHighPowerAlarmOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbLowPowerSwitchOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbLowPowerSwitchOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbLowPowerAlarmOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbLowPowerAlarmOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVeryHighPowerSwitchOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVeryHighPowerSwitchOn)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVeryHighPowerAlarmOff)).BeginInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVeryHighPowerAlarmOn)).BeginInit();
				 this.pnlPower.SuspendLayout();
				 this.SuspendLayout();
				 // 
				 // lblOffPercent
				 // 
				 this.lblOffPercent.AutoSize = true;
				 this.lblOffPercent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.lblOffPercent.Location = new System.Drawing.Point(307, 35);
				 this.lblOffPercent.Name = "lblOffPercent";
				 this.lblOffPercent.Size = new System.Drawing.Size(55, 18);
				 this.lblOffPercent.TabIndex = 239;
				 this.lblOffPercent.Text = "Off (%):";
				 // 
				 // lblOnPercent
				 // 
				 this.lblOnPercent.AutoSize = true;
				 this.lblOnPercent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.lblOnPercent.Location = new System.Drawing.Point(211, 35);
				 this.lblOnPercent.Name = "lblOnPercent";
				 this.lblOnPercent.Size = new System.Drawing.Size(54, 18);
				 this.lblOnPercent.TabIndex = 238;
				 this.lblOnPercent.Text = "On (%):";
				 // 
				 // nbFrequencyErrorSwitchOff
				 // 
				 this.nbFrequencyErrorSwitchOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbFrequencyErrorSwitchOff.Location = new System.Drawing.Point(291, 142);
				 this.nbFrequencyErrorSwitchOff.Name = "nbFrequencyErrorSwitchOff";
				 this.nbFrequencyErrorSwitchOff.Size = new System.Drawing.Size(90, 25);
				 this.nbFrequencyErrorSwitchOff.TabIndex = 237;
				 this.nbFrequencyErrorSwitchOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbFrequencyErrorSwitchOn
				 // 
				 this.nbFrequencyErrorSwitchOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbFrequencyErrorSwitchOn.Location = new System.Drawing.Point(195, 142);
				 this.nbFrequencyErrorSwitchOn.Name = "nbFrequencyErrorSwitchOn";
				 this.nbFrequencyErrorSwitchOn.Size = new System.Drawing.Size(90, 25);
				 this.nbFrequencyErrorSwitchOn.TabIndex = 236;
				 this.nbFrequencyErrorSwitchOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbFrequencyErrorAlarmOff
				 // 
				 this.nbFrequencyErrorAlarmOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbFrequencyErrorAlarmOff.Location = new System.Drawing.Point(291, 113);
				 this.nbFrequencyErrorAlarmOff.Name = "nbFrequencyErrorAlarmOff";
				 this.nbFrequencyErrorAlarmOff.Size = new System.Drawing.Size(90, 25);
				 this.nbFrequencyErrorAlarmOff.TabIndex = 235;
				 this.nbFrequencyErrorAlarmOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbFrequencyErrorAlarmOn
				 // 
				 this.nbFrequencyErrorAlarmOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbFrequencyErrorAlarmOn.Location = new System.Drawing.Point(195, 113);
				 this.nbFrequencyErrorAlarmOn.Name = "nbFrequencyErrorAlarmOn";
				 this.nbFrequencyErrorAlarmOn.Size = new System.Drawing.Size(90, 25);
				 this.nbFrequencyErrorAlarmOn.TabIndex = 234;
				 this.nbFrequencyErrorAlarmOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbVoltageErrorSwitchOff
				 // 
				 this.nbVoltageErrorSwitchOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbVoltageErrorSwitchOff.Location = new System.Drawing.Point(291, 84);
				 this.nbVoltageErrorSwitchOff.Name = "nbVoltageErrorSwitchOff";
				 this.nbVoltageErrorSwitchOff.Size = new System.Drawing.Size(90, 25);
				 this.nbVoltageErrorSwitchOff.TabIndex = 233;
				 this.nbVoltageErrorSwitchOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbVoltageErrorSwitchOn
				 // 
				 this.nbVoltageErrorSwitchOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbVoltageErrorSwitchOn.Location = new System.Drawing.Point(195, 84);
				 this.nbVoltageErrorSwitchOn.Name = "nbVoltageErrorSwitchOn";
				 this.nbVoltageErrorSwitchOn.Size = new System.Drawing.Size(90, 25);
				 this.nbVoltageErrorSwitchOn.TabIndex = 232;
				 this.nbVoltageErrorSwitchOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbVoltageErrorAlarmOff
				 // 
				 this.nbVoltageErrorAlarmOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbVoltageErrorAlarmOff.Location = new System.Drawing.Point(291, 55);
				 this.nbVoltageErrorAlarmOff.Name = "nbVoltageErrorAlarmOff";
				 this.nbVoltageErrorAlarmOff.Size = new System.Drawing.Size(90, 25);
				 this.nbVoltageErrorAlarmOff.TabIndex = 231;
				 this.nbVoltageErrorAlarmOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbVoltageErrorAlarmOn
				 // 
				 this.nbVoltageErrorAlarmOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbVoltageErrorAlarmOn.Location = new System.Drawing.Point(195, 55);
				 this.nbVoltageErrorAlarmOn.Name = "nbVoltageErrorAlarmOn";
				 this.nbVoltageErrorAlarmOn.Size = new System.Drawing.Size(90, 25);
				 this.nbVoltageErrorAlarmOn.TabIndex = 230;
				 this.nbVoltageErrorAlarmOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbHighPowerSwitchOff
				 // 
				 this.nbHighPowerSwitchOff.DecimalPlaces = 1;
				 this.nbHighPowerSwitchOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbHighPowerSwitchOff.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbHighPowerSwitchOff.Location = new System.Drawing.Point(291, 49);
				 this.nbHighPowerSwitchOff.Maximum = new decimal(new int[] { 400, 0, 0, 65536 });
				 this.nbHighPowerSwitchOff.Name = "nbHighPowerSwitchOff";
				 this.nbHighPowerSwitchOff.Size = new System.Drawing.Size(90, 25);
				 this.nbHighPowerSwitchOff.TabIndex = 229;
				 this.nbHighPowerSwitchOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbHighPowerSwitchOn
				 // 
				 this.nbHighPowerSwitchOn.DecimalPlaces = 1;
				 this.nbHighPowerSwitchOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbHighPowerSwitchOn.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbHighPowerSwitchOn.Location = new System.Drawing.Point(195, 49);
				 this.nbHighPowerSwitchOn.Maximum = new decimal(new int[] { 400, 0, 0, 65536 });
				 this.nbHighPowerSwitchOn.Name = "nbHighPowerSwitchOn";
				 this.nbHighPowerSwitchOn.Size = new System.Drawing.Size(90, 25);
				 this.nbHighPowerSwitchOn.TabIndex = 228;
				 this.nbHighPowerSwitchOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbHighPowerAlarmOff
				 // 
				 this.nbHighPowerAlarmOff.DecimalPlaces = 1;
				 this.nbHighPowerAlarmOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbHighPowerAlarmOff.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbHighPowerAlarmOff.Location = new System.Drawing.Point(291, 20);
				 this.nbHighPowerAlarmOff.Maximum = new decimal(new int[] { 400, 0, 0, 65536 });
				 this.nbHighPowerAlarmOff.Name = "nbHighPowerAlarmOff";
				 this.nbHighPowerAlarmOff.Size = new System.Drawing.Size(90, 25);
				 this.nbHighPowerAlarmOff.TabIndex = 227;
				 this.nbHighPowerAlarmOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbHighPowerAlarmOn
				 // 
				 this.nbHighPowerAlarmOn.DecimalPlaces = 1;
				 this.nbHighPowerAlarmOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbHighPowerAlarmOn.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbHighPowerAlarmOn.Location = new System.Drawing.Point(195, 20);
				 this.nbHighPowerAlarmOn.Maximum = new decimal(new int[] { 400, 0, 0, 65536 });
				 this.nbHighPowerAlarmOn.Name = "nbHighPowerAlarmOn";
				 this.nbHighPowerAlarmOn.Size = new System.Drawing.Size(90, 25);
				 this.nbHighPowerAlarmOn.TabIndex = 226;
				 this.nbHighPowerAlarmOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbLowPowerSwitchOff
				 // 
				 this.nbLowPowerSwitchOff.DecimalPlaces = 1;
				 this.nbLowPowerSwitchOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbLowPowerSwitchOff.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbLowPowerSwitchOff.Location = new System.Drawing.Point(291, 165);
				 this.nbLowPowerSwitchOff.Maximum = new decimal(new int[] { 10000, 0, 0, 65536 });
				 this.nbLowPowerSwitchOff.Name = "nbLowPowerSwitchOff";
				 this.nbLowPowerSwitchOff.Size = new System.Drawing.Size(90, 25);
				 this.nbLowPowerSwitchOff.TabIndex = 225;
				 this.nbLowPowerSwitchOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbLowPowerSwitchOn
				 // 
				 this.nbLowPowerSwitchOn.DecimalPlaces = 1;
				 this.nbLowPowerSwitchOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbLowPowerSwitchOn.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbLowPowerSwitchOn.Location = new System.Drawing.Point(195, 165);
				 this.nbLowPowerSwitchOn.Maximum = new decimal(new int[] { 10000, 0, 0, 65536 });
				 this.nbLowPowerSwitchOn.Name = "nbLowPowerSwitchOn";
				 this.nbLowPowerSwitchOn.Size = new System.Drawing.Size(90, 25);
				 this.nbLowPowerSwitchOn.TabIndex = 224;
				 this.nbLowPowerSwitchOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbLowPowerAlarmOff
				 // 
				 this.nbLowPowerAlarmOff.DecimalPlaces = 1;
				 this.nbLowPowerAlarmOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbLowPowerAlarmOff.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbLowPowerAlarmOff.Location = new System.Drawing.Point(291, 136);
				 this.nbLowPowerAlarmOff.Maximum = new decimal(new int[] { 10000, 0, 0, 65536 });
				 this.nbLowPowerAlarmOff.Name = "nbLowPowerAlarmOff";
				 this.nbLowPowerAlarmOff.Size = new System.Drawing.Size(90, 25);
				 this.nbLowPowerAlarmOff.TabIndex = 223;
				 this.nbLowPowerAlarmOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbLowPowerAlarmOn
				 // 
				 this.nbLowPowerAlarmOn.DecimalPlaces = 1;
				 this.nbLowPowerAlarmOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbLowPowerAlarmOn.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbLowPowerAlarmOn.Location = new System.Drawing.Point(195, 136);
				 this.nbLowPowerAlarmOn.Maximum = new decimal(new int[] { 10000, 0, 0, 65536 });
				 this.nbLowPowerAlarmOn.Name = "nbLowPowerAlarmOn";
				 this.nbLowPowerAlarmOn.Size = new System.Drawing.Size(90, 25);
				 this.nbLowPowerAlarmOn.TabIndex = 222;
				 this.nbLowPowerAlarmOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // cbVoltageErrorAlarmSeverity
				 // 
				 this.cbVoltageErrorAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				 this.cbVoltageErrorAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.cbVoltageErrorAlarmSeverity.ForeColor = System.Drawing.Color.Black;
				 this.cbVoltageErrorAlarmSeverity.FormattingEnabled = true;
				 this.cbVoltageErrorAlarmSeverity.Items.AddRange(new object[] {
					 "Critical (Most Severe)", "Important",
						 "Standard", "Warning (Least Severe)", "Systems On"
				 });
				 this.cbVoltageErrorAlarmSeverity.Location = new System.Drawing.Point(387, 55);
				 this.cbVoltageErrorAlarmSeverity.Name = "cbVoltageErrorAlarmSeverity";
				 this.cbVoltageErrorAlarmSeverity.Size = new System.Drawing.Size(176, 26);
				 this.cbVoltageErrorAlarmSeverity.TabIndex = 218;
				 // 
				 // chkbLowPowerSwitchEnabled
				 // 
				 this.chkbLowPowerSwitchEnabled.AutoSize = true;
				 this.chkbLowPowerSwitchEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbLowPowerSwitchEnabled.Location = new System.Drawing.Point(46, 166);
				 this.chkbLowPowerSwitchEnabled.Name = "chkbLowPowerSwitchEnabled";
				 this.chkbLowPowerSwitchEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbLowPowerSwitchEnabled.Size = new System.Drawing.Size(143, 22);
				 this.chkbLowPowerSwitchEnabled.TabIndex = 216;
				 this.chkbLowPowerSwitchEnabled.Text = ":Low Power Switch";
				 this.chkbLowPowerSwitchEnabled.UseVisualStyleBackColor = true;
				 this.chkbLowPowerSwitchEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // chkbLowPowerAlarmEnabled
				 // 
				 this.chkbLowPowerAlarmEnabled.AutoSize = true;
				 this.chkbLowPowerAlarmEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbLowPowerAlarmEnabled.Location = new System.Drawing.Point(50, 137);
				 this.chkbLowPowerAlarmEnabled.Name = "chkbLowPowerAlarmEnabled";
				 this.chkbLowPowerAlarmEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbLowPowerAlarmEnabled.Size = new System.Drawing.Size(139, 22);
				 this.chkbLowPowerAlarmEnabled.TabIndex = 215;
				 this.chkbLowPowerAlarmEnabled.Text = ":Low Power Alarm";
				 this.chkbLowPowerAlarmEnabled.UseVisualStyleBackColor = true;
				 this.chkbLowPowerAlarmEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // btnAcAdvancedConfigurationCancel
				 // 
				 this.btnAcAdvancedConfigurationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				 this.btnAcAdvancedConfigurationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.btnAcAdvancedConfigurationCancel.Location = new System.Drawing.Point(478, 454);
				 this.btnAcAdvancedConfigurationCancel.Name = "btnAcAdvancedConfigurationCancel";
				 this.btnAcAdvancedConfigurationCancel.Size = new System.Drawing.Size(85, 26);
				 this.btnAcAdvancedConfigurationCancel.TabIndex = 214;
				 this.btnAcAdvancedConfigurationCancel.Text = "Cancel";
				 this.btnAcAdvancedConfigurationCancel.UseVisualStyleBackColor = true;
				 this.btnAcAdvancedConfigurationCancel.Click += new System.EventHandler(this.btnAcAdvancedConfigurationCancel_Click);
				 // 
				 // btnAcAdvancedConfigurationOk
				 // 
				 this.btnAcAdvancedConfigurationOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				 this.btnAcAdvancedConfigurationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.btnAcAdvancedConfigurationOk.Location = new System.Drawing.Point(383, 454);
				 this.btnAcAdvancedConfigurationOk.Name = "btnAcAdvancedConfigurationOk";
				 this.btnAcAdvancedConfigurationOk.Size = new System.Drawing.Size(85, 26);
				 this.btnAcAdvancedConfigurationOk.TabIndex = 213;
				 this.btnAcAdvancedConfigurationOk.Text = "OK";
				 this.btnAcAdvancedConfigurationOk.UseVisualStyleBackColor = true;
				 this.btnAcAdvancedConfigurationOk.Click += new System.EventHandler(this.btnAcAdvancedConfigurationOk_Click);
				 // 
				 // chkbAlarmOnOpenCircuit
				 // 
				 this.chkbAlarmOnOpenCircuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				 this.chkbAlarmOnOpenCircuit.AutoSize = true;
				 this.chkbAlarmOnOpenCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbAlarmOnOpenCircuit.Location = new System.Drawing.Point(20, 423);
				 this.chkbAlarmOnOpenCircuit.Name = "chkbAlarmOnOpenCircuit";
				 this.chkbAlarmOnOpenCircuit.RightToLeft = System.Windows.Forms.RightToLeft.No;
				 this.chkbAlarmOnOpenCircuit.Size = new System.Drawing.Size(269, 22);
				 this.chkbAlarmOnOpenCircuit.TabIndex = 212;
				 this.chkbAlarmOnOpenCircuit.Text = "Allow Alarms/Switches on Open Circuit";
				 this.chkbAlarmOnOpenCircuit.UseVisualStyleBackColor = true;
				 this.chkbAlarmOnOpenCircuit.CheckedChanged += new System.EventHandler(this.chkbAlarmOnOpenCircuit_CheckedChanged);
				 // 
				 // chkbUseDefaultHysteresis
				 // 
				 this.chkbUseDefaultHysteresis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
				 this.chkbUseDefaultHysteresis.AutoSize = true;
				 this.chkbUseDefaultHysteresis.Checked = true;
				 this.chkbUseDefaultHysteresis.CheckState = System.Windows.Forms.CheckState.Checked;
				 this.chkbUseDefaultHysteresis.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbUseDefaultHysteresis.Location = new System.Drawing.Point(20, 451);
				 this.chkbUseDefaultHysteresis.Name = "chkbUseDefaultHysteresis";
				 this.chkbUseDefaultHysteresis.RightToLeft = System.Windows.Forms.RightToLeft.No;
				 this.chkbUseDefaultHysteresis.Size = new System.Drawing.Size(167, 22);
				 this.chkbUseDefaultHysteresis.TabIndex = 211;
				 this.chkbUseDefaultHysteresis.Text = "Use Default Hysteresis";
				 this.chkbUseDefaultHysteresis.UseVisualStyleBackColor = true;
				 this.chkbUseDefaultHysteresis.CheckedChanged += new System.EventHandler(this.chkbUseDefaultHysteresis_CheckedChanged);
				 // 
				 // cbFrequencyErrorAlarmSeverity
				 // 
				 this.cbFrequencyErrorAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				 this.cbFrequencyErrorAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.cbFrequencyErrorAlarmSeverity.FormattingEnabled = true;
				 this.cbFrequencyErrorAlarmSeverity.Items.AddRange(new object[] {
					 "Critical (Most Severe)", "Important",
						 "Standard", "Warning (Least Severe)", "Systems On"
				 });
				 this.cbFrequencyErrorAlarmSeverity.Location = new System.Drawing.Point(387, 113);
				 this.cbFrequencyErrorAlarmSeverity.Name = "cbFrequencyErrorAlarmSeverity";
				 this.cbFrequencyErrorAlarmSeverity.Size = new System.Drawing.Size(176, 26);
				 this.cbFrequencyErrorAlarmSeverity.TabIndex = 207;
				 // 
				 // chkbHighPowerSwitchEnabled
				 // 
				 this.chkbHighPowerSwitchEnabled.AutoSize = true;
				 this.chkbHighPowerSwitchEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbHighPowerSwitchEnabled.Location = new System.Drawing.Point(43, 50);
				 this.chkbHighPowerSwitchEnabled.Name = "chkbHighPowerSwitchEnabled";
				 this.chkbHighPowerSwitchEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbHighPowerSwitchEnabled.Size = new System.Drawing.Size(146, 22);
				 this.chkbHighPowerSwitchEnabled.TabIndex = 205;
				 this.chkbHighPowerSwitchEnabled.Text = ":High Power Switch";
				 this.chkbHighPowerSwitchEnabled.UseVisualStyleBackColor = true;
				 this.chkbHighPowerSwitchEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // chkbHighPowerAlarmEnabled
				 // 
				 this.chkbHighPowerAlarmEnabled.AutoSize = true;
				 this.chkbHighPowerAlarmEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbHighPowerAlarmEnabled.Location = new System.Drawing.Point(47, 21);
				 this.chkbHighPowerAlarmEnabled.Name = "chkbHighPowerAlarmEnabled";
				 this.chkbHighPowerAlarmEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbHighPowerAlarmEnabled.Size = new System.Drawing.Size(142, 22);
				 this.chkbHighPowerAlarmEnabled.TabIndex = 204;
				 this.chkbHighPowerAlarmEnabled.Text = ":High Power Alarm";
				 this.chkbHighPowerAlarmEnabled.UseVisualStyleBackColor = true;
				 this.chkbHighPowerAlarmEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // cbLowPowerAlarmSeverity
				 // 
				 this.cbLowPowerAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				 this.cbLowPowerAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.cbLowPowerAlarmSeverity.FormattingEnabled = true;
				 this.cbLowPowerAlarmSeverity.Items.AddRange(new object[] {
					 "Critical (Most Severe)", "Important",
						 "Standard", "Warning (Least Severe)", "Systems On"
				 });
				 this.cbLowPowerAlarmSeverity.Location = new System.Drawing.Point(387, 136);
				 this.cbLowPowerAlarmSeverity.Name = "cbLowPowerAlarmSeverity";
				 this.cbLowPowerAlarmSeverity.Size = new System.Drawing.Size(176, 26);
				 this.cbLowPowerAlarmSeverity.TabIndex = 200;
				 // 
				 // chkbFrequencyErrorSwitchEnabled
				 // 
				 this.chkbFrequencyErrorSwitchEnabled.AutoSize = true;
				 this.chkbFrequencyErrorSwitchEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbFrequencyErrorSwitchEnabled.Location = new System.Drawing.Point(16, 142);
				 this.chkbFrequencyErrorSwitchEnabled.Name = "chkbFrequencyErrorSwitchEnabled";
				 this.chkbFrequencyErrorSwitchEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbFrequencyErrorSwitchEnabled.Size = new System.Drawing.Size(173, 22);
				 this.chkbFrequencyErrorSwitchEnabled.TabIndex = 198;
				 this.chkbFrequencyErrorSwitchEnabled.Text = ":Frequency Error Switch";
				 this.chkbFrequencyErrorSwitchEnabled.UseVisualStyleBackColor = true;
				 this.chkbFrequencyErrorSwitchEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // chkbFrequencyErrorAlarmEnabled
				 // 
				 this.chkbFrequencyErrorAlarmEnabled.AutoSize = true;
				 this.chkbFrequencyErrorAlarmEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbFrequencyErrorAlarmEnabled.Location = new System.Drawing.Point(20, 114);
				 this.chkbFrequencyErrorAlarmEnabled.Name = "chkbFrequencyErrorAlarmEnabled";
				 this.chkbFrequencyErrorAlarmEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbFrequencyErrorAlarmEnabled.Size = new System.Drawing.Size(169, 22);
				 this.chkbFrequencyErrorAlarmEnabled.TabIndex = 197;
				 this.chkbFrequencyErrorAlarmEnabled.Text = ":Frequency Error Alarm";
				 this.chkbFrequencyErrorAlarmEnabled.UseVisualStyleBackColor = true;
				 this.chkbFrequencyErrorAlarmEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // cbHighPowerAlarmSeverity
				 // 
				 this.cbHighPowerAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				 this.cbHighPowerAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.cbHighPowerAlarmSeverity.FormattingEnabled = true;
				 this.cbHighPowerAlarmSeverity.Items.AddRange(new object[] {
					 "Critical (Most Severe)", "Important",
						 "Standard", "Warning (Least Severe)", "Systems On"
				 });
				 this.cbHighPowerAlarmSeverity.Location = new System.Drawing.Point(387, 20);
				 this.cbHighPowerAlarmSeverity.Name = "cbHighPowerAlarmSeverity";
				 this.cbHighPowerAlarmSeverity.Size = new System.Drawing.Size(176, 26);
				 this.cbHighPowerAlarmSeverity.TabIndex = 193;
				 // 
				 // chkbVoltageErrorSwitchEnabled
				 // 
				 this.chkbVoltageErrorSwitchEnabled.AutoSize = true;
				 this.chkbVoltageErrorSwitchEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbVoltageErrorSwitchEnabled.Location = new System.Drawing.Point(34, 85);
				 this.chkbVoltageErrorSwitchEnabled.Name = "chkbVoltageErrorSwitchEnabled";
				 this.chkbVoltageErrorSwitchEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbVoltageErrorSwitchEnabled.Size = new System.Drawing.Size(155, 22);
				 this.chkbVoltageErrorSwitchEnabled.TabIndex = 191;
				 this.chkbVoltageErrorSwitchEnabled.Text = ":Voltage Error Switch";
				 this.chkbVoltageErrorSwitchEnabled.UseVisualStyleBackColor = true;
				 this.chkbVoltageErrorSwitchEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // chkbVoltageErrorAlarmEnabled
				 // 
				 this.chkbVoltageErrorAlarmEnabled.AutoSize = true;
				 this.chkbVoltageErrorAlarmEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbVoltageErrorAlarmEnabled.Location = new System.Drawing.Point(38, 56);
				 this.chkbVoltageErrorAlarmEnabled.Name = "chkbVoltageErrorAlarmEnabled";
				 this.chkbVoltageErrorAlarmEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbVoltageErrorAlarmEnabled.Size = new System.Drawing.Size(151, 22);
				 this.chkbVoltageErrorAlarmEnabled.TabIndex = 190;
				 this.chkbVoltageErrorAlarmEnabled.Text = ":Voltage Error Alarm";
				 this.chkbVoltageErrorAlarmEnabled.UseVisualStyleBackColor = true;
				 this.chkbVoltageErrorAlarmEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // lblACMeterName
				 // 
				 this.lblACMeterName.AutoSize = true;
				 this.lblACMeterName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.lblACMeterName.Location = new System.Drawing.Point(12, 9);
				 this.lblACMeterName.Name = "lblACMeterName";
				 this.lblACMeterName.Size = new System.Drawing.Size(111, 18);
				 this.lblACMeterName.TabIndex = 189;
				 this.lblACMeterName.Text = "AC Meter Name:";
				 // 
				 // lblOffKw
				 // 
				 this.lblOffKw.AutoSize = true;
				 this.lblOffKw.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.lblOffKw.Location = new System.Drawing.Point(313, 0);
				 this.lblOffKw.Name = "lblOffKw";
				 this.lblOffKw.Size = new System.Drawing.Size(31, 18);
				 this.lblOffKw.TabIndex = 241;
				 this.lblOffKw.Text = "Off:";
				 // 
				 // lblOnKw
				 // 
				 this.lblOnKw.AutoSize = true;
				 this.lblOnKw.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.lblOnKw.Location = new System.Drawing.Point(222, 0);
				 this.lblOnKw.Name = "lblOnKw";
				 this.lblOnKw.Size = new System.Drawing.Size(30, 18);
				 this.lblOnKw.TabIndex = 240;
				 this.lblOnKw.Text = "On:";
				 // 
				 // rbPowerUnitsKw
				 // 
				 this.rbPowerUnitsKw.AutoSize = true;
				 this.rbPowerUnitsKw.Checked = true;
				 this.rbPowerUnitsKw.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.rbPowerUnitsKw.Location = new System.Drawing.Point(235, 191);
				 this.rbPowerUnitsKw.Name = "rbPowerUnitsKw";
				 this.rbPowerUnitsKw.Size = new System.Drawing.Size(57, 22);
				 this.rbPowerUnitsKw.TabIndex = 242;
				 this.rbPowerUnitsKw.TabStop = true;
				 this.rbPowerUnitsKw.Text = "(kW)";
				 this.rbPowerUnitsKw.UseVisualStyleBackColor = true;
				 this.rbPowerUnitsKw.CheckedChanged += new System.EventHandler(this.rbPowerUnitsKw_CheckedChanged);
				 // 
				 // rbPowerUnitsA
				 // 
				 this.rbPowerUnitsA.AutoSize = true;
				 this.rbPowerUnitsA.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.rbPowerUnitsA.Location = new System.Drawing.Point(292, 191);
				 this.rbPowerUnitsA.Name = "rbPowerUnitsA";
				 this.rbPowerUnitsA.Size = new System.Drawing.Size(45, 22);
				 this.rbPowerUnitsA.TabIndex = 243;
				 this.rbPowerUnitsA.Text = "(A)";
				 this.rbPowerUnitsA.UseVisualStyleBackColor = true;
				 // 
				 // nbVeryHighPowerSwitchOff
				 // 
				 this.nbVeryHighPowerSwitchOff.DecimalPlaces = 1;
				 this.nbVeryHighPowerSwitchOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbVeryHighPowerSwitchOff.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbVeryHighPowerSwitchOff.Location = new System.Drawing.Point(291, 107);
				 this.nbVeryHighPowerSwitchOff.Maximum = new decimal(new int[] { 400, 0, 0, 65536 });
				 this.nbVeryHighPowerSwitchOff.Name = "nbVeryHighPowerSwitchOff";
				 this.nbVeryHighPowerSwitchOff.Size = new System.Drawing.Size(90, 25);
				 this.nbVeryHighPowerSwitchOff.TabIndex = 250;
				 this.nbVeryHighPowerSwitchOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbVeryHighPowerSwitchOn
				 // 
				 this.nbVeryHighPowerSwitchOn.DecimalPlaces = 1;
				 this.nbVeryHighPowerSwitchOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbVeryHighPowerSwitchOn.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbVeryHighPowerSwitchOn.Location = new System.Drawing.Point(195, 107);
				 this.nbVeryHighPowerSwitchOn.Maximum = new decimal(new int[] { 400, 0, 0, 65536 });
				 this.nbVeryHighPowerSwitchOn.Name = "nbVeryHighPowerSwitchOn";
				 this.nbVeryHighPowerSwitchOn.Size = new System.Drawing.Size(90, 25);
				 this.nbVeryHighPowerSwitchOn.TabIndex = 249;
				 this.nbVeryHighPowerSwitchOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbVeryHighPowerAlarmOff
				 // 
				 this.nbVeryHighPowerAlarmOff.DecimalPlaces = 1;
				 this.nbVeryHighPowerAlarmOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbVeryHighPowerAlarmOff.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbVeryHighPowerAlarmOff.Location = new System.Drawing.Point(291, 78);
				 this.nbVeryHighPowerAlarmOff.Maximum = new decimal(new int[] { 400, 0, 0, 65536 });
				 this.nbVeryHighPowerAlarmOff.Name = "nbVeryHighPowerAlarmOff";
				 this.nbVeryHighPowerAlarmOff.Size = new System.Drawing.Size(90, 25);
				 this.nbVeryHighPowerAlarmOff.TabIndex = 248;
				 this.nbVeryHighPowerAlarmOff.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // nbVeryHighPowerAlarmOn
				 // 
				 this.nbVeryHighPowerAlarmOn.DecimalPlaces = 1;
				 this.nbVeryHighPowerAlarmOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.nbVeryHighPowerAlarmOn.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
				 this.nbVeryHighPowerAlarmOn.Location = new System.Drawing.Point(195, 78);
				 this.nbVeryHighPowerAlarmOn.Maximum = new decimal(new int[] { 400, 0, 0, 65536 });
				 this.nbVeryHighPowerAlarmOn.Name = "nbVeryHighPowerAlarmOn";
				 this.nbVeryHighPowerAlarmOn.Size = new System.Drawing.Size(90, 25);
				 this.nbVeryHighPowerAlarmOn.TabIndex = 247;
				 this.nbVeryHighPowerAlarmOn.ValueChanged += new System.EventHandler(this.nbVoltageErrorAlarmOff_ValueChanged);
				 // 
				 // chkbVeryHighPowerSwitchEnabled
				 // 
				 this.chkbVeryHighPowerSwitchEnabled.AutoSize = true;
				 this.chkbVeryHighPowerSwitchEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbVeryHighPowerSwitchEnabled.Location = new System.Drawing.Point(12, 108);
				 this.chkbVeryHighPowerSwitchEnabled.Name = "chkbVeryHighPowerSwitchEnabled";
				 this.chkbVeryHighPowerSwitchEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbVeryHighPowerSwitchEnabled.Size = new System.Drawing.Size(177, 22);
				 this.chkbVeryHighPowerSwitchEnabled.TabIndex = 246;
				 this.chkbVeryHighPowerSwitchEnabled.Text = ":Very High Power Switch";
				 this.chkbVeryHighPowerSwitchEnabled.UseVisualStyleBackColor = true;
				 this.chkbVeryHighPowerSwitchEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // chkbVeryHighPowerAlarmEnabled
				 // 
				 this.chkbVeryHighPowerAlarmEnabled.AutoSize = true;
				 this.chkbVeryHighPowerAlarmEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbVeryHighPowerAlarmEnabled.Location = new System.Drawing.Point(16, 79);
				 this.chkbVeryHighPowerAlarmEnabled.Name = "chkbVeryHighPowerAlarmEnabled";
				 this.chkbVeryHighPowerAlarmEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbVeryHighPowerAlarmEnabled.Size = new System.Drawing.Size(173, 22);
				 this.chkbVeryHighPowerAlarmEnabled.TabIndex = 245;
				 this.chkbVeryHighPowerAlarmEnabled.Text = ":Very High Power Alarm";
				 this.chkbVeryHighPowerAlarmEnabled.UseVisualStyleBackColor = true;
				 this.chkbVeryHighPowerAlarmEnabled.CheckStateChanged += new System.EventHandler(this.chkbVoltageErrorAlarmEnabled_CheckStateChanged);
				 // 
				 // cbVeryHighPowerAlarmSeverity
				 // 
				 this.cbVeryHighPowerAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				 this.cbVeryHighPowerAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.cbVeryHighPowerAlarmSeverity.FormattingEnabled = true;
				 this.cbVeryHighPowerAlarmSeverity.Items.AddRange(new object[] {
					 "Critical (Most Severe)", "Important",
						 "Standard", "Warning (Least Severe)", "Systems On"
				 });
				 this.cbVeryHighPowerAlarmSeverity.Location = new System.Drawing.Point(387, 78);
				 this.cbVeryHighPowerAlarmSeverity.Name = "cbVeryHighPowerAlarmSeverity";
				 this.cbVeryHighPowerAlarmSeverity.Size = new System.Drawing.Size(176, 26);
				 this.cbVeryHighPowerAlarmSeverity.TabIndex = 244;
				 // 
				 // chkbACOK
				 // 
				 this.chkbACOK.AutoSize = true;
				 this.chkbACOK.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold,
					 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				 this.chkbACOK.Location = new System.Drawing.Point(76, 175);
				 this.chkbACOK.Name = "chkbACOK";
				 this.chkbACOK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				 this.chkbACOK.Size = new System.Drawing.Size(113, 22);
				 this.chkbACOK.TabIndex = 253;
				 this.chkbACOK.Text = ":AC OK Switch";
				 this.chkbACOK.UseVisualStyleBackColor = true;
				 // 
				 // lblVoltsFreqOk
				 // 
				 this.lblVoltsFreqOk.AutoSize = true;
				 this.lblVoltsFreqOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
				 this.lblVoltsFreqOk.Location = new System.Drawing.Point(192, 176);
				 this.lblVoltsFreqOk.Name = "lblVoltsFreqOk";
				 this.lblVoltsFreqOk.Size = new System.Drawing.Size(340, 18);
				 this.lblVoltsFreqOk.TabIndex = 254;
				 this.lblVoltsFreqOk.Text = "(Uses Voltage and Frequency Error Switch Thresholds)";
				 // 
				 // pnlPower
				 // 
				 this.pnlPower.Controls.Add(this.chkbHighPowerAlarmEnabled);
				 this.pnlPower.Controls.Add(this.rbPowerUnitsKw);
				 this.pnlPower.Controls.Add(this.rbPowerUnitsA);
				 this.pnlPower.Controls.Add(this.nbVeryHighPowerSwitchOff);
				 this.pnlPower.Controls.Add(this.cbHighPowerAlarmSeverity);
				 this.pnlPower.Controls.Add(this.nbVeryHighPowerSwitchOn);
				 this.pnlPower.Controls.Add(this.cbLowPowerAlarmSeverity);
				 this.pnlPower.Controls.Add(this.nbVeryHighPowerAlarmOff);
				 this.pnlPower.Controls.Add(this.chkbHighPowerSwitchEnabled);
				 this.pnlPower.Controls.Add(this.nbVeryHighPowerAlarmOn);
				 this.pnlPower.Controls.Add(this.chkbLowPowerAlarmEnabled);
				 this.pnlPower.Controls.Add(this.chkbVeryHighPowerSwitchEnabled);
				 this.pnlPower.Controls.Add(this.chkbLowPowerSwitchEnabled);
				 this.pnlPower.Controls.Add(this.chkbVeryHighPowerAlarmEnabled);
				 this.pnlPower.Controls.Add(this.nbLowPowerAlarmOn);
				 this.pnlPower.Controls.Add(this.cbVeryHighPowerAlarmSeverity);
				 this.pnlPower.Controls.Add(this.nbLowPowerAlarmOff);
				 this.pnlPower.Controls.Add(this.lblOffKw);
				 this.pnlPower.Controls.Add(this.nbLowPowerSwitchOn);
				 this.pnlPower.Controls.Add(this.lblOnKw);
				 this.pnlPower.Controls.Add(this.nbLowPowerSwitchOff);
				 this.pnlPower.Controls.Add(this.nbHighPowerAlarmOn);
				 this.pnlPower.Controls.Add(this.nbHighPowerAlarmOff);
				 this.pnlPower.Controls.Add(this.nbHighPowerSwitchOn);
				 this.pnlPower.Controls.Add(this.nbHighPowerSwitchOff);
				 this.pnlPower.Location = new System.Drawing.Point(0, 206);
				 this.pnlPower.Name = "pnlPower";
				 this.pnlPower.Size = new System.Drawing.Size(574, 219);
				 this.pnlPower.TabIndex = 255;
				 // 
				 // frmACMeterAlarmSwitchSettings
				 // 
				 this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				 this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				 this.ClientSize = new System.Drawing.Size(577, 492);
				 this.Controls.Add(this.pnlPower);
				 this.Controls.Add(this.lblVoltsFreqOk);
				 this.Controls.Add(this.chkbACOK);
				 this.Controls.Add(this.lblOffPercent);
				 this.Controls.Add(this.lblOnPercent);
				 this.Controls.Add(this.nbFrequencyErrorSwitchOff);
				 this.Controls.Add(this.nbFrequencyErrorSwitchOn);
				 this.Controls.Add(this.nbFrequencyErrorAlarmOff);
				 this.Controls.Add(this.nbFrequencyErrorAlarmOn);
				 this.Controls.Add(this.nbVoltageErrorSwitchOff);
				 this.Controls.Add(this.nbVoltageErrorSwitchOn);
				 this.Controls.Add(this.nbVoltageErrorAlarmOff);
				 this.Controls.Add(this.nbVoltageErrorAlarmOn);
				 this.Controls.Add(this.cbVoltageErrorAlarmSeverity);
				 this.Controls.Add(this.btnAcAdvancedConfigurationCancel);
				 this.Controls.Add(this.btnAcAdvancedConfigurationOk);
				 this.Controls.Add(this.chkbAlarmOnOpenCircuit);
				 this.Controls.Add(this.chkbUseDefaultHysteresis);
				 this.Controls.Add(this.cbFrequencyErrorAlarmSeverity);
				 this.Controls.Add(this.chkbFrequencyErrorSwitchEnabled);
				 this.Controls.Add(this.chkbFrequencyErrorAlarmEnabled);
				 this.Controls.Add(this.chkbVoltageErrorSwitchEnabled);
				 this.Controls.Add(this.chkbVoltageErrorAlarmEnabled);
				 this.Controls.Add(this.lblACMeterName);
				 this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				 this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				 this.Name = "frmACMeterAlarmSwitchSettings";
				 this.ShowInTaskbar = false;
				 this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
				 this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				 this.Text = "AC Alarm/Switch Settings:";
				 ((System.ComponentModel.ISupportInitialize)(this.nbFrequencyErrorSwitchOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbFrequencyErrorSwitchOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbFrequencyErrorAlarmOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbFrequencyErrorAlarmOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVoltageErrorSwitchOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVoltageErrorSwitchOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVoltageErrorAlarmOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVoltageErrorAlarmOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbHighPowerSwitchOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbHighPowerSwitchOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbHighPowerAlarmOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbHighPowerAlarmOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbLowPowerSwitchOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbLowPowerSwitchOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbLowPowerAlarmOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbLowPowerAlarmOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVeryHighPowerSwitchOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVeryHighPowerSwitchOn)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVeryHighPowerAlarmOff)).EndInit();
				 ((System.ComponentModel.ISupportInitialize)(this.nbVeryHighPowerAlarmOn)).EndInit();
				 this.pnlPower.ResumeLayout(false);
				 this.pnlPower.PerformLayout();
				 this.ResumeLayout(false);
				 this.PerformLayout();

			 }

	/// <summary>
	/// Shared by every alarm and switch enable checkbox except AC OK. The whole set of enabled
	/// states is recomputed rather than just the sender's.
	/// </summary>
	private void chkbVoltageErrorAlarmEnabled_CheckStateChanged(object sender, System.EventArgs e) {
				 UpdateEnabledStates();
			 }

	/// <summary>
	/// Setting DialogResult on a form shown modally hides it and makes ShowDialog return that
	/// result.
	/// </summary>
	private void btnAcAdvancedConfigurationOk_Click(object sender, System.EventArgs e) {
				 DialogResult = System.Windows.Forms.DialogResult.OK;
			 }

	private void btnAcAdvancedConfigurationCancel_Click(object sender, System.EventArgs e) {
				 DialogResult = System.Windows.Forms.DialogResult.Cancel;
			 }

	/// <summary>
	/// Runs when the kW button is checked and when it is unchecked by choosing amps. The comparison
	/// with lastPowerUnitsKwState converts only on a real change. For example, 10 A at 230 V
	/// becomes 2.3 kW, and 2.3 kW at 230 V becomes 10 A.
	/// </summary>
	private void rbPowerUnitsKw_CheckedChanged(object sender, System.EventArgs e) {
				 if (rbPowerUnitsKw.Checked && !lastPowerUnitsKwState) {
					 UpdatePowerThresholds(kTypeAmpsToKW, m_NominalVoltage, m_NominalVoltage);
				 } else if (!(rbPowerUnitsKw.Checked) && lastPowerUnitsKwState) {
					 UpdatePowerThresholds(kTypeKWToAmps, m_NominalVoltage, m_NominalVoltage);
				 }

				 // Keeps the old and current nominal voltages equal after a conversion.
				 UpdateNominalVoltage(m_NominalVoltage);
				 // Updated after converting, so the next toggle sees the unit the fields now hold.
				 lastPowerUnitsKwState = rbPowerUnitsKw.Checked;
			 }

	/// <summary>
	/// Shared by all twenty threshold fields. It does nothing while code is setting values or when
	/// the sender is not a NumericUpDown.
	/// </summary>
	private void nbVoltageErrorAlarmOff_ValueChanged(object sender, System.EventArgs e) {
				System.Windows.Forms.NumericUpDown tempUpDown = null;

				tempUpDown = sender as System.Windows.Forms.NumericUpDown;

				if(!m_UpdatingForm && tempUpDown != null) {
					UpdateHysteresis(tempUpDown);
				}
			 }

private void chkbAlarmOnOpenCircuit_CheckedChanged(object sender, System.EventArgs e) {  }

/// <summary>
/// When the box becomes checked, every field is passed in turn, and each call recomputes all pairs.
/// The last call passes an Off-column control, so the final pass derives every On value from its
/// Off value. When it becomes unchecked, UpdateHysteresis returns at once and only the enabled
/// states change, which makes the Off fields editable.
/// </summary>
private void chkbUseDefaultHysteresis_CheckedChanged(object sender, System.EventArgs e) {
			 UpdateEnabledStates();
			 UpdateHysteresis(nbFrequencyErrorSwitchOn);
			 UpdateHysteresis(nbFrequencyErrorSwitchOff);
			 UpdateHysteresis(nbFrequencyErrorAlarmOn);
			 UpdateHysteresis(nbFrequencyErrorAlarmOff);
			 UpdateHysteresis(nbVoltageErrorSwitchOn);
			 UpdateHysteresis(nbVoltageErrorSwitchOff);
			 UpdateHysteresis(nbVoltageErrorAlarmOn);
			 UpdateHysteresis(nbVoltageErrorAlarmOff);
			 UpdateHysteresis(nbHighPowerSwitchOn);
			 UpdateHysteresis(nbHighPowerSwitchOff);
			 UpdateHysteresis(nbHighPowerAlarmOn);
			 UpdateHysteresis(nbHighPowerAlarmOff);
			 UpdateHysteresis(nbLowPowerSwitchOn);
			 UpdateHysteresis(nbLowPowerSwitchOff);
			 UpdateHysteresis(nbLowPowerAlarmOn);
			 UpdateHysteresis(nbLowPowerAlarmOff);
			 UpdateHysteresis(nbVeryHighPowerSwitchOn);
			 UpdateHysteresis(nbVeryHighPowerSwitchOff);
			 UpdateHysteresis(nbVeryHighPowerAlarmOn);
			 UpdateHysteresis(nbVeryHighPowerAlarmOff);
		 }

		 /// <summary>
		 /// Returns true when every pair in the raw record sits exactly one default step apart. A
		 /// pair whose On value is below the step, such as 0, is skipped. For example, HighOn 125
		 /// with HighOff 124 passes, while 125 with 120 returns false at once.
		 /// </summary>
		 private unsafe bool CheckIfUsingDefaultHysteresis(tZoneMeterAcChannelConfig* conf) {
			 // 0.1 × 10 gives a step of exactly 1 raw unit. The check works in stored units
			 // whatever the display mode, so the 0.5 A amps step plays no part here.
			 uint defaultHysteresisPowerThreshold = (uint)(kDefaultHysteresisPowerThreshold * kPowerScale);
			 uint defaultHysteresisErrorThreshold = kDefaultHysteresisErrorThreshold;

			 // Comparing unsigned integers to determine if the settings are using the default hysteresis. If any are not, then immediately return false.
			 // High
			 if(conf->HighOnThreshold >= defaultHysteresisPowerThreshold && 
				conf->HighOffThreshold != (conf->HighOnThreshold - defaultHysteresisPowerThreshold)) {
				return false;
			 }
			 // Very High
			 if(conf->VeryHighOnThreshold >= defaultHysteresisPowerThreshold &&
				conf->VeryHighOffThreshold != (conf->VeryHighOnThreshold - defaultHysteresisPowerThreshold)) {
				return false;
			 }
			 if(conf->VeryHighOnThreshold2 >= defaultHysteresisPowerThreshold &&
				conf->VeryHighOffThreshold2 != (conf->VeryHighOnThreshold2 - defaultHysteresisPowerThreshold)) {
				return false;
			 }
			 if(conf->VeryHighAlarmOnThreshold2 >= defaultHysteresisPowerThreshold &&
				conf->VeryHighAlarmOffThreshold2 != (conf->VeryHighAlarmOnThreshold2 - defaultHysteresisPowerThreshold)) {
				return false;
			 }
			 // Low
			 if(conf->LowOffThreshold >= defaultHysteresisPowerThreshold &&
				conf->LowOnThreshold != (conf->LowOffThreshold - defaultHysteresisPowerThreshold)) {
				return false;
			 }
			 // As in the check above, the Low pairs run the other way: Off is the higher value and
			 // On must equal Off minus one step. For example, LowOff2 50 needs LowOn2 49.
			 if(conf->LowOffThreshold2 >= defaultHysteresisPowerThreshold &&
				conf->LowOnThreshold2 != (conf->LowOffThreshold2 - defaultHysteresisPowerThreshold)) {
				return false;
			 }
			 // Voltage
			 if(conf->SwitchVoltageErrorUpperThreshold >= defaultHysteresisErrorThreshold &&
				conf->SwitchVoltageErrorLowerThreshold != (conf->SwitchVoltageErrorUpperThreshold - defaultHysteresisErrorThreshold)) {
				return false;
			 }
			 // The error thresholds are bytes, promoted to uint for the comparison, with a step of
			 // 1: Upper 10 needs Lower 9.
			 if(conf->AlarmVoltageErrorUpperThreshold >= defaultHysteresisErrorThreshold &&
				conf->AlarmVoltageErrorLowerThreshold != (conf->AlarmVoltageErrorUpperThreshold - defaultHysteresisErrorThreshold)) {
				return false;
			 }
			 // Frequency
			 if(conf->SwitchFrequencyErrorUpperThreshold >= defaultHysteresisErrorThreshold && 
				conf->SwitchFrequencyErrorLowerThreshold != (conf->SwitchFrequencyErrorUpperThreshold - defaultHysteresisErrorThreshold)) {
				return false;
			 }
			 if(conf->AlarmFrequencyErrorUpperThreshold >= defaultHysteresisErrorThreshold &&
				conf->AlarmFrequencyErrorLowerThreshold != (conf->AlarmFrequencyErrorUpperThreshold - defaultHysteresisErrorThreshold)) {
				return false;
			 }

			 // If this point is reached, then the settings were all using the default hysteresis.
			 return true;
		 }

		 /// <summary>
		 /// Each On field and each severity combo follows its own enable checkbox. The severity
		 /// combos follow only the Alarm checkboxes, so switch-only severities cannot be edited.
		 /// </summary>
		 private void UpdateEnabledStates() {
			nbVoltageErrorAlarmOn.Enabled = chkbVoltageErrorAlarmEnabled.Checked;
			// Off fields are also locked while default hysteresis is checked, because
			// UpdateHysteresis derives them.
			nbVoltageErrorAlarmOff.Enabled = chkbVoltageErrorAlarmEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			nbVoltageErrorSwitchOn.Enabled = chkbVoltageErrorSwitchEnabled.Checked;
			nbVoltageErrorSwitchOff.Enabled = chkbVoltageErrorSwitchEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			cbVoltageErrorAlarmSeverity.Enabled = chkbVoltageErrorAlarmEnabled.Checked;
			nbFrequencyErrorAlarmOn.Enabled = chkbFrequencyErrorAlarmEnabled.Checked;
			nbFrequencyErrorAlarmOff.Enabled = chkbFrequencyErrorAlarmEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			nbFrequencyErrorSwitchOn.Enabled = chkbFrequencyErrorSwitchEnabled.Checked;
			nbFrequencyErrorSwitchOff.Enabled = chkbFrequencyErrorSwitchEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			cbFrequencyErrorAlarmSeverity.Enabled = chkbFrequencyErrorAlarmEnabled.Checked;
			nbHighPowerAlarmOn.Enabled = chkbHighPowerAlarmEnabled.Checked;
			nbHighPowerAlarmOff.Enabled = chkbHighPowerAlarmEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			nbHighPowerSwitchOn.Enabled = chkbHighPowerSwitchEnabled.Checked;
			nbHighPowerSwitchOff.Enabled = chkbHighPowerSwitchEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			cbHighPowerAlarmSeverity.Enabled = chkbHighPowerAlarmEnabled.Checked;
			nbVeryHighPowerAlarmOn.Enabled = chkbVeryHighPowerAlarmEnabled.Checked;
			nbVeryHighPowerAlarmOff.Enabled = chkbVeryHighPowerAlarmEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			nbVeryHighPowerSwitchOn.Enabled = chkbVeryHighPowerSwitchEnabled.Checked;
			nbVeryHighPowerSwitchOff.Enabled = chkbVeryHighPowerSwitchEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			cbVeryHighPowerAlarmSeverity.Enabled = chkbVeryHighPowerAlarmEnabled.Checked;
			nbLowPowerAlarmOn.Enabled = chkbLowPowerAlarmEnabled.Checked;
			nbLowPowerAlarmOff.Enabled = chkbLowPowerAlarmEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			nbLowPowerSwitchOn.Enabled = chkbLowPowerSwitchEnabled.Checked;
			nbLowPowerSwitchOff.Enabled = chkbLowPowerSwitchEnabled.Checked & !chkbUseDefaultHysteresis.Checked;
			cbLowPowerAlarmSeverity.Enabled = chkbLowPowerAlarmEnabled.Checked;
		}

		/// <summary>
		/// Does nothing unless default hysteresis is checked. It re-derives every pair, not only
		/// the pair of the control passed in: which side is derived depends only on that control's
		/// column.
		/// </summary>
		private void UpdateHysteresis(System.Windows.Forms.NumericUpDown tempUpDown) {
			// Only keep the On and Off values in step when using default hysteresis.
			if (chkbUseDefaultHysteresis.Checked) {
			decimal defaultHysteresisPowerThreshold;
			decimal defaultHysteresisErrorThreshold;

			// The power step follows the shown unit: 0.1 in kW mode, 0.5 in amps mode.
			if (rbPowerUnitsKw.Checked) {
				defaultHysteresisPowerThreshold = kDefaultHysteresisPowerThreshold;
			} else {
				defaultHysteresisPowerThreshold = kDefaultHysteresisCurrentThreshold;
			}
			defaultHysteresisErrorThreshold = kDefaultHysteresisErrorThreshold;
			// Raised because the assignments below raise ValueChanged on each field they set;
			// without it each assignment would re-enter this method.
			m_UpdatingForm = true;

			// An On value was modified -> update the Off values accordingly.
			if(tempUpDown.Location.X == nbVoltageErrorAlarmOn.Location.X) {
				// When a voltage or frequency On value is below the 1-point step, in practice 0,
				// its Off is set to kDefaultHysteresisPowerThreshold, 0.1.
				if(nbVoltageErrorAlarmOn.Value >= kDefaultHysteresisErrorThreshold) {
					nbVoltageErrorAlarmOff.Value = nbVoltageErrorAlarmOn.Value - kDefaultHysteresisErrorThreshold;
				} else {
					nbVoltageErrorAlarmOff.Value = kDefaultHysteresisPowerThreshold;
				}

				if(nbVoltageErrorSwitchOn.Value >= kDefaultHysteresisErrorThreshold) {
					nbVoltageErrorSwitchOff.Value = nbVoltageErrorSwitchOn.Value - kDefaultHysteresisErrorThreshold;
				} else {
					nbVoltageErrorSwitchOff.Value = kDefaultHysteresisPowerThreshold;
				}

				if(nbFrequencyErrorAlarmOn.Value >= kDefaultHysteresisErrorThreshold) {
					nbFrequencyErrorAlarmOff.Value = nbFrequencyErrorAlarmOn.Value - kDefaultHysteresisErrorThreshold;
				} else {
					nbFrequencyErrorAlarmOff.Value = kDefaultHysteresisPowerThreshold;
				}

				if(nbFrequencyErrorSwitchOn.Value >= kDefaultHysteresisErrorThreshold) {
					nbFrequencyErrorSwitchOff.Value = nbFrequencyErrorSwitchOn.Value - kDefaultHysteresisErrorThreshold;
				} else {
					nbFrequencyErrorSwitchOff.Value = kDefaultHysteresisPowerThreshold;
				}

				// High-type pairs keep Off one step below On. In kW mode On 12.5 gives Off 12.4;
				// in amps mode it gives 12.0.
				if(nbHighPowerAlarmOn.Value >= defaultHysteresisPowerThreshold) {
					nbHighPowerAlarmOff.Value = nbHighPowerAlarmOn.Value - defaultHysteresisPowerThreshold;
				} else {
					nbHighPowerAlarmOff.Value = kDefaultHysteresisPowerThreshold;
				}

				if(nbHighPowerSwitchOn.Value >= defaultHysteresisPowerThreshold) {
					nbHighPowerSwitchOff.Value = nbHighPowerSwitchOn.Value - defaultHysteresisPowerThreshold;
				} else {
					nbHighPowerSwitchOff.Value = kDefaultHysteresisPowerThreshold;
				}
					
				if(nbVeryHighPowerAlarmOn.Value >= defaultHysteresisPowerThreshold) {
					nbVeryHighPowerAlarmOff.Value = nbVeryHighPowerAlarmOn.Value - defaultHysteresisPowerThreshold;
				} else {
					nbVeryHighPowerAlarmOff.Value = kDefaultHysteresisPowerThreshold;
				}

				if(nbVeryHighPowerSwitchOn.Value >= defaultHysteresisPowerThreshold) {
					nbVeryHighPowerSwitchOff.Value = nbVeryHighPowerSwitchOn.Value - defaultHysteresisPowerThreshold;
				} else {
					nbVeryHighPowerSwitchOff.Value = kDefaultHysteresisPowerThreshold;
				}

				// Low pairs keep Off one step above On, capped at Off's Maximum. In kW mode On 5.0
				// gives Off 5.1, while On 1000.0 against a 1000.0 Maximum leaves Off at 1000.0.
				if((decimal)nbLowPowerAlarmOff.Maximum - defaultHysteresisPowerThreshold >= nbLowPowerAlarmOn.Value) {
					nbLowPowerAlarmOff.Value = nbLowPowerAlarmOn.Value + defaultHysteresisPowerThreshold;
				} else {
					nbLowPowerAlarmOff.Value = nbLowPowerAlarmOff.Maximum;
				}

				if((decimal)nbLowPowerSwitchOff.Maximum - defaultHysteresisPowerThreshold >= nbLowPowerSwitchOn.Value) {
					nbLowPowerSwitchOff.Value = nbLowPowerSwitchOn.Value + defaultHysteresisPowerThreshold;
				} else {
					nbLowPowerSwitchOff.Value = nbLowPowerSwitchOff.Maximum;
				}
			} else {
				// Runs for any control not in the On column. It derives each On from its Off: one
				// step above, capped at Maximum, for the voltage, frequency and high-type pairs.
				if((decimal)nbVoltageErrorAlarmOn.Maximum - defaultHysteresisErrorThreshold >= nbVoltageErrorAlarmOff.Value) {
					nbVoltageErrorAlarmOn.Value = nbVoltageErrorAlarmOff.Value + kDefaultHysteresisErrorThreshold;
				} else {
					nbVoltageErrorAlarmOn.Value = nbVoltageErrorAlarmOn.Maximum;
				}

				if((decimal)nbVoltageErrorSwitchOn.Maximum - defaultHysteresisErrorThreshold >= nbVoltageErrorSwitchOff.Value) {
					nbVoltageErrorSwitchOn.Value = nbVoltageErrorSwitchOff.Value + kDefaultHysteresisErrorThreshold;
				} else {
					nbVoltageErrorSwitchOn.Value = nbVoltageErrorSwitchOn.Maximum;
				}

				if((decimal)nbFrequencyErrorAlarmOn.Maximum - defaultHysteresisErrorThreshold >= nbFrequencyErrorAlarmOff.Value) {
					nbFrequencyErrorAlarmOn.Value = nbFrequencyErrorAlarmOff.Value + kDefaultHysteresisErrorThreshold;
				} else {
					nbFrequencyErrorAlarmOn.Value = nbFrequencyErrorAlarmOn.Maximum;
				}

				if((decimal)nbFrequencyErrorSwitchOn.Maximum - defaultHysteresisErrorThreshold >= nbFrequencyErrorSwitchOff.Value) {
					nbFrequencyErrorSwitchOn.Value = nbFrequencyErrorSwitchOff.Value + kDefaultHysteresisErrorThreshold;
				} else {
					nbFrequencyErrorSwitchOn.Value = nbFrequencyErrorSwitchOn.Maximum;
				}

				if((decimal)nbHighPowerAlarmOn.Maximum - defaultHysteresisPowerThreshold >= nbHighPowerAlarmOff.Value) {
					nbHighPowerAlarmOn.Value = nbHighPowerAlarmOff.Value + defaultHysteresisPowerThreshold;
				} else {
					nbHighPowerAlarmOn.Value = nbHighPowerAlarmOn.Maximum;
				}

				if((decimal)nbHighPowerSwitchOn.Maximum - defaultHysteresisPowerThreshold >= nbHighPowerSwitchOff.Value) {
					nbHighPowerSwitchOn.Value = nbHighPowerSwitchOff.Value + defaultHysteresisPowerThreshold;
				} else {
					nbHighPowerSwitchOn.Value = nbHighPowerSwitchOn.Maximum;
				}
					
				if((decimal)nbVeryHighPowerAlarmOn.Maximum - defaultHysteresisPowerThreshold >= nbVeryHighPowerAlarmOff.Value) {
					nbVeryHighPowerAlarmOn.Value = nbVeryHighPowerAlarmOff.Value + defaultHysteresisPowerThreshold;
				} else {
					nbVeryHighPowerAlarmOn.Value = nbVeryHighPowerAlarmOn.Maximum;
				}

				if((decimal)nbVeryHighPowerSwitchOn.Maximum - defaultHysteresisPowerThreshold >= nbVeryHighPowerSwitchOff.Value) {
					nbVeryHighPowerSwitchOn.Value = nbVeryHighPowerSwitchOff.Value + defaultHysteresisPowerThreshold;
				} else {
					nbVeryHighPowerSwitchOn.Value = nbVeryHighPowerSwitchOn.Maximum;
				}

				// For Low pairs, On is one step below Off, or 0 when Off is smaller than the step.
				// For example, Off 0.3 A in amps mode gives On 0.
				if(nbLowPowerAlarmOff.Value >= defaultHysteresisPowerThreshold) {
					nbLowPowerAlarmOn.Value = nbLowPowerAlarmOff.Value - defaultHysteresisPowerThreshold;
				} else {
					nbLowPowerAlarmOn.Value = 0;
				}

				if(nbLowPowerSwitchOff.Value >= defaultHysteresisPowerThreshold) {
					nbLowPowerSwitchOn.Value = nbLowPowerSwitchOff.Value - defaultHysteresisPowerThreshold;
				} else {
					nbLowPowerSwitchOn.Value = 0;
				}
			}

			// Re-arms the ValueChanged handler once all pairs are consistent.
			m_UpdatingForm = false;
			}
		}

		 /// <summary>
		 /// Converts all twelve power fields in place, with the ValueChanged handler silenced.
		 /// Otherwise each converted value would trigger hysteresis re-derivation from a partner
		 /// that has not been converted yet.
		 /// </summary>
		 private void UpdatePowerThresholds(byte conversionType, ushort oldNominalVoltage, ushort newNominalVoltage) {
			 // Update Power Thresholds
			 // Disable updating from handlers
			 m_UpdatingForm = true;

			 // Convert values based on power units
			 switch(conversionType){
			 // Amps to kW: kW = A × V / 1000, so 10 A at 230 V gives 2.3. Values are converted
			 // first, while the fields still carry amps-mode limits; then every Maximum is set to
			 // 800.
			 case kTypeAmpsToKW:
				 // Convert values from amperes to kilowatts
				 nbHighPowerAlarmOn.Value = nbHighPowerAlarmOn.Value * newNominalVoltage / kAmpsToKWConversionFactor;
				 nbHighPowerAlarmOff.Value = nbHighPowerAlarmOff.Value * newNominalVoltage / kAmpsToKWConversionFactor;

				 nbHighPowerSwitchOn.Value = nbHighPowerSwitchOn.Value * newNominalVoltage / kAmpsToKWConversionFactor;
				 nbHighPowerSwitchOff.Value = nbHighPowerSwitchOff.Value * newNominalVoltage / kAmpsToKWConversionFactor;

				 nbVeryHighPowerAlarmOn.Value = nbVeryHighPowerAlarmOn.Value * newNominalVoltage / kAmpsToKWConversionFactor;
				 nbVeryHighPowerAlarmOff.Value = nbVeryHighPowerAlarmOff.Value * newNominalVoltage / kAmpsToKWConversionFactor;

				 nbVeryHighPowerSwitchOn.Value = nbVeryHighPowerSwitchOn.Value * newNominalVoltage / kAmpsToKWConversionFactor;
				 nbVeryHighPowerSwitchOff.Value = nbVeryHighPowerSwitchOff.Value * newNominalVoltage / kAmpsToKWConversionFactor;

				 nbLowPowerAlarmOn.Value = nbLowPowerAlarmOn.Value * newNominalVoltage / kAmpsToKWConversionFactor;
				 nbLowPowerAlarmOff.Value = nbLowPowerAlarmOff.Value * newNominalVoltage / kAmpsToKWConversionFactor;

				 nbLowPowerSwitchOn.Value = nbLowPowerSwitchOn.Value * newNominalVoltage / kAmpsToKWConversionFactor;
				 nbLowPowerSwitchOff.Value = nbLowPowerSwitchOff.Value * newNominalVoltage / kAmpsToKWConversionFactor;

				 // Update maximums
				 nbHighPowerAlarmOn.Maximum = kMaximumCurrent;
				 nbHighPowerAlarmOff.Maximum = kMaximumCurrent;

				 nbHighPowerSwitchOn.Maximum = kMaximumCurrent;
				 nbHighPowerSwitchOff.Maximum = kMaximumCurrent;

				 nbVeryHighPowerAlarmOn.Maximum = kMaximumCurrent;
				 nbVeryHighPowerAlarmOff.Maximum = kMaximumCurrent;

				 nbVeryHighPowerSwitchOn.Maximum = kMaximumCurrent;
				 nbVeryHighPowerSwitchOff.Maximum = kMaximumCurrent;

				 nbLowPowerAlarmOn.Maximum = kMaximumCurrent;
				 nbLowPowerAlarmOff.Maximum = kMaximumCurrent;

				 nbLowPowerSwitchOn.Maximum = kMaximumCurrent;
				 nbLowPowerSwitchOff.Maximum = kMaximumCurrent;

				 break;
			 // The Maximums are raised to 800 before converting. Setting a NumericUpDown Value
			 // above its Maximum throws ArgumentOutOfRangeException, and an amps result can far
			 // exceed the kW limit of 40.0.
			 case kTypeKWToAmps:
				 // Update maximums
				 nbHighPowerAlarmOn.Maximum = kMaximumCurrent;
				 nbHighPowerAlarmOff.Maximum = kMaximumCurrent;

				 nbHighPowerSwitchOn.Maximum = kMaximumCurrent;
				 nbHighPowerSwitchOff.Maximum = kMaximumCurrent;

				 nbVeryHighPowerAlarmOn.Maximum = kMaximumCurrent;
				 nbVeryHighPowerAlarmOff.Maximum = kMaximumCurrent;

				 nbVeryHighPowerSwitchOn.Maximum = kMaximumCurrent;
				 nbVeryHighPowerSwitchOff.Maximum = kMaximumCurrent;

				 nbLowPowerAlarmOn.Maximum = kMaximumCurrent;
				 nbLowPowerAlarmOff.Maximum = kMaximumCurrent;

				 nbLowPowerSwitchOn.Maximum = kMaximumCurrent;
				 nbLowPowerSwitchOff.Maximum = kMaximumCurrent;

				 // Convert values from kilowatts to amperes
				 nbHighPowerAlarmOn.Value = nbHighPowerAlarmOn.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbHighPowerAlarmOn.Maximum ? nbHighPowerAlarmOn.Maximum : (nbHighPowerAlarmOn.Value * kAmpsToKWConversionFactor / newNominalVoltage);
				 // Each result is also capped at 800 A. For example, 1000 kW on a low field at 230
				 // V gives about 4347.8, which is stored as 800.
				 nbHighPowerAlarmOff.Value = nbHighPowerAlarmOff.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbHighPowerAlarmOff.Maximum ? nbHighPowerAlarmOff.Maximum : (nbHighPowerAlarmOff.Value * kAmpsToKWConversionFactor / newNominalVoltage);

				 nbHighPowerSwitchOn.Value = nbHighPowerSwitchOn.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbHighPowerSwitchOn.Maximum ? nbHighPowerSwitchOn.Maximum : (nbHighPowerSwitchOn.Value * kAmpsToKWConversionFactor / newNominalVoltage);
				 nbHighPowerSwitchOff.Value = nbHighPowerSwitchOff.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbHighPowerSwitchOff.Maximum ? nbHighPowerSwitchOff.Maximum : (nbHighPowerSwitchOff.Value * kAmpsToKWConversionFactor / newNominalVoltage);

				 nbVeryHighPowerAlarmOn.Value = nbVeryHighPowerAlarmOn.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbVeryHighPowerAlarmOn.Maximum ? nbVeryHighPowerAlarmOn.Maximum : (nbVeryHighPowerAlarmOn.Value * kAmpsToKWConversionFactor / newNominalVoltage);
				 nbVeryHighPowerAlarmOff.Value = nbVeryHighPowerAlarmOff.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbVeryHighPowerAlarmOff.Maximum ? nbVeryHighPowerAlarmOff.Maximum : (nbVeryHighPowerAlarmOff.Value * kAmpsToKWConversionFactor / newNominalVoltage);

				 nbVeryHighPowerSwitchOn.Value = nbVeryHighPowerSwitchOn.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbVeryHighPowerSwitchOn.Maximum ? nbVeryHighPowerSwitchOn.Maximum : (nbVeryHighPowerSwitchOn.Value * kAmpsToKWConversionFactor / newNominalVoltage);
				 nbVeryHighPowerSwitchOff.Value = nbVeryHighPowerSwitchOff.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbVeryHighPowerSwitchOff.Maximum ? nbVeryHighPowerSwitchOff.Maximum : (nbVeryHighPowerSwitchOff.Value * kAmpsToKWConversionFactor / newNominalVoltage);

				 nbLowPowerAlarmOn.Value = nbLowPowerAlarmOn.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbLowPowerAlarmOn.Maximum ? nbLowPowerAlarmOn.Maximum : (nbLowPowerAlarmOn.Value * kAmpsToKWConversionFactor / newNominalVoltage);
				 nbLowPowerAlarmOff.Value = nbLowPowerAlarmOff.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbLowPowerAlarmOff.Maximum ? nbLowPowerAlarmOff.Maximum : (nbLowPowerAlarmOff.Value * kAmpsToKWConversionFactor / newNominalVoltage);

				 nbLowPowerSwitchOn.Value = nbLowPowerSwitchOn.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbLowPowerSwitchOn.Maximum ? nbLowPowerSwitchOn.Maximum : (nbLowPowerSwitchOn.Value * kAmpsToKWConversionFactor / newNominalVoltage);
				 nbLowPowerSwitchOff.Value = nbLowPowerSwitchOff.Value * kAmpsToKWConversionFactor / newNominalVoltage > nbLowPowerSwitchOff.Maximum ? nbLowPowerSwitchOff.Maximum : (nbLowPowerSwitchOff.Value * kAmpsToKWConversionFactor / newNominalVoltage);

				 break;
			 // Rescales every value by the ratio of new to old voltage: 10 at 230 V moved to 240 V
			 // becomes about 10.43. Maximums are left as they are.
			 case kTypeKeepValues:
				 // Convert values to new nominal voltage
				 nbHighPowerAlarmOn.Value = nbHighPowerAlarmOn.Value * newNominalVoltage / oldNominalVoltage;
				 nbHighPowerAlarmOff.Value = nbHighPowerAlarmOff.Value * newNominalVoltage / oldNominalVoltage;

				 nbHighPowerSwitchOn.Value = nbHighPowerSwitchOn.Value * newNominalVoltage / oldNominalVoltage;
				 nbHighPowerSwitchOff.Value = nbHighPowerSwitchOff.Value * newNominalVoltage / oldNominalVoltage;

				 nbVeryHighPowerAlarmOn.Value = nbVeryHighPowerAlarmOn.Value * newNominalVoltage / oldNominalVoltage;
				 nbVeryHighPowerAlarmOff.Value = nbVeryHighPowerAlarmOff.Value * newNominalVoltage / oldNominalVoltage;

				 nbVeryHighPowerSwitchOn.Value = nbVeryHighPowerSwitchOn.Value * newNominalVoltage / oldNominalVoltage;
				 nbVeryHighPowerSwitchOff.Value = nbVeryHighPowerSwitchOff.Value * newNominalVoltage / oldNominalVoltage;

				 nbLowPowerAlarmOn.Value = nbLowPowerAlarmOn.Value * newNominalVoltage / oldNominalVoltage;
				 nbLowPowerAlarmOff.Value = nbLowPowerAlarmOff.Value * newNominalVoltage / oldNominalVoltage;

				 nbLowPowerSwitchOn.Value = nbLowPowerSwitchOn.Value * newNominalVoltage / oldNominalVoltage;
				 nbLowPowerSwitchOff.Value = nbLowPowerSwitchOff.Value * newNominalVoltage / oldNominalVoltage;
				 
				 break;
			 }

			 // Re-arms the ValueChanged handler after all twelve fields are converted.
			 m_UpdatingForm = false;
		 }
	}
}
