/*
 * Edits one AC meter record in place through pointers into it. The constructor creates the
 * sub-dialogs and two 12-byte vectors for the available meter channels and NMEA 2000 instances.
 * ModifyAcMeter points the form at the record, UpdateFromAcMeterConfig fills the controls from it,
 * and UpdateToAcMeterConfig writes them back. The selected channel decides whether the meter sits
 * on a module of moduleType 8, which swaps the calibration buttons for the MasterBus panel. The
 * selection handlers set m_BridgeSelected, m_ShowVoltageVisible and m_ShowCurrentVisible, and
 * those flags decide which option bits can be saved.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmACMeterMain
	{
		public unsafe frmACMeterMain()
		{
			// The flag is set only after the last step, so the finally block disposes the form
			// only when construction failed, and the exception still propagates.
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				this.m_FrmMBACValues = new frmMBACValues();
				this.g_FrmAcCurrentCalibration = new frmAcCurrentCalibration();
				this.g_FrmAcVoltageCalibration = new frmAcVoltageCalibration();
				this.g_FrmACMeterAlarmSwitchSettings = new frmACMeterAlarmSwitchSettings();
				this.m_FrmPGNSwitching = new frmPGNSwitching();
				// Both vectors are refilled each time UpdateFromAcMeterConfig runs.
				this.g_AvailableMeterChannels = (std.MeterChannelVector*)Module1.@new(12U);
				this.g_AvailableNmea2kInstances = (std.ByteVector*)Module1.@new(12U);
				this.btnThirdPartyAlarmSwitch.Visible = false;
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Edits an AC meter: OK writes the dialog and its sub-dialogs into the record, Cancel leaves it.
		/// </summary>
		public unsafe bool ModifyAcMeter(IWin32Window owner, tZoneMeterConfig* meterConfig, AutoCompleteStringCollection acLabels)
		{
			// A null record is rejected before any pointer is stored, so the form never points at
			// nothing.
			if (meterConfig == null)
			{
				frmDialog.ShowDialogForm(this, "Error: 'ModifyAcMeter' Called with 'meterConfig == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
				return false;
			}
			// These are pointers into the caller's record, not copies: writes through them change
			// the configuration itself.
			this.g_pMeterConfig = meterConfig;
			this.g_pAcMeterConfig = &meterConfig->Ac;
			this.m_pMasterBusMeterConfig = &meterConfig->MBAc;
			this.m_AcLabels = acLabels;
			this.UpdateFromAcMeterConfig();
			return base.ShowDialog(owner) == DialogResult.OK;
		}

		private unsafe void UpdateFromAcMeterConfig()
		{
			tZoneMeterAcChannelConfig* ac = this.g_pAcMeterConfig;
			this.cbMeterName.Items.Clear();
			this.cbMeterName.AutoCompleteCustomSource.Clear();
			// A null label collection leaves the name list empty, but the current name is still
			// shown.
			for (int i = 0; this.m_AcLabels != null && i < this.m_AcLabels.Count; i++)
			{
				this.cbMeterName.Items.Add(this.m_AcLabels[i]);
				this.cbMeterName.AutoCompleteCustomSource.Add(this.m_AcLabels[i]);
			}
			this.cbMeterName.Text = Module1.ReadChars(this.g_pMeterConfig->Name, 32U);

			Module1.GetAvailableMeterChannels(this.g_AvailableMeterChannels, true, this.g_pMeterConfig);
			this.cbMeterChannel.Items.Clear();
			for (uint i = 0U; i < Module1.MeterChannelCount(this.g_AvailableMeterChannels); i++)
			{
				ushort channel = *Module1.MeterChannelAt(this.g_AvailableMeterChannels, i);
				// A channel word carries the module's dipswitch in its high byte and a zero-based
				// input in its low byte; 0x0401 shows as the module with dipswitch 4, "AC Input
				// 2".
				this.cbMeterChannel.Items.Add(Module1.FindModule((byte)(channel >> 8))->getName() + " - AC Input " + ((channel & 0xFF) + 1));
				// The first entry is selected as a fallback, and a later match with the meter's
				// own channel replaces it.
				if (channel == this.g_pMeterConfig->m_DipswitchChannel || i == 0U)
				{
					this.cbMeterChannel.SelectedIndex = (int)i;
				}
			}
			Module1.GetAvailableMeterInstances(this.g_AvailableNmea2kInstances, true, this.g_pMeterConfig);
			this.cbNmea2kInstance.Items.Clear();
			for (uint i = 0U; i < Module1.ByteVectorSize(this.g_AvailableNmea2kInstances); i++)
			{
				this.cbNmea2kInstance.Items.Add(Module1.ByteVectorAt(this.g_AvailableNmea2kInstances, i)->ToString());
				// When no instance matches, nothing is selected, and UpdateToAcMeterConfig then
				// keeps the record's old instance.
				if (*Module1.ByteVectorAt(this.g_AvailableNmea2kInstances, i) == ac->Nmea2kInstance)
				{
					this.cbNmea2kInstance.SelectedIndex = (int)i;
				}
			}
			// A stored line of 3 or more shows as the first entry.
			this.cbACLine.SelectedIndex = ac->Line < 3 ? ac->Line : 0;
			// The value is clamped into the control's range, because NumericUpDown.Value throws
			// when it is set outside Minimum..Maximum.
			this.nbNominalVoltage.Value = Math.Max(this.nbNominalVoltage.Minimum, Math.Min(this.nbNominalVoltage.Maximum, ac->NominalVoltage));
			this.nbNominalFrequency.Value = Math.Min(this.nbNominalFrequency.Maximum, ac->NominalFrequency);
			// The option bits are 1 output (clear means input), 2 transmit new PGNs, 4 MasterBus
			// kW, 8 show volts and 16 show current.
			this.rbACOutput.Checked = (ac->Options & 1) != 0;
			this.rbACInput.Checked = (ac->Options & 1) == 0;
			this.chkbTransmitNewPGNs.Checked = (ac->Options & 2) != 0;
			this.chkbMasterbusKw.Checked = (ac->Options & 4) != 0;
			this.chkbDIShowVolts.Checked = (ac->Options & 8) != 0;
			this.chkbDIShowCurrent.Checked = (ac->Options & 16) != 0;

			// The MasterBus values are kept in fields and written back as a group in
			// UpdateToAcMeterConfig.
			this.m_MBVoltage = this.m_pMasterBusMeterConfig->Voltage;
			this.m_MBCurrent = this.m_pMasterBusMeterConfig->Current;
			this.m_MBFrequency = this.m_pMasterBusMeterConfig->Frequency;
			this.m_MBPower = this.m_pMasterBusMeterConfig->Power;
			// A stored Device or Item beyond the list selects entry 0.
			this.cbMB_Device.SelectedIndex = this.m_pMasterBusMeterConfig->Device < this.cbMB_Device.Items.Count ? this.m_pMasterBusMeterConfig->Device : 0;
			this.cbMB_Item.SelectedIndex = this.m_pMasterBusMeterConfig->Item < this.cbMB_Item.Items.Count ? this.m_pMasterBusMeterConfig->Item : 0;

			// A meter without a calibration starts from the sensors' defaults.
			if (ac->NonZeroPoint_Current == 0U)
			{
				this.g_FrmAcCurrentCalibration.SetDefaultCalibration();
			}
			else
			{
				this.g_FrmAcCurrentCalibration.SetCalibration(ac);
			}
			this.m_NewConfigNoCalibration = ac->NonZeroPoint_Voltage == 0U;
			if (this.m_NewConfigNoCalibration)
			{
				this.g_FrmAcVoltageCalibration.SetDefaultCalibration();
			}
			else
			{
				this.g_FrmAcVoltageCalibration.SetCalibration(ac);
			}
			this.g_FrmACMeterAlarmSwitchSettings.SetAlarmSwitchSettings(this.g_pMeterConfig, ac);

			// With no free channel the fields are locked and OK is disabled, since the channel
			// could not be written back.
			this.AllowEditingOfElements(this.cbMeterChannel.Items.Count > 0);
			this.btnOk.Enabled = this.cbMeterChannel.Items.Count > 0;
			// The handler is called directly so that the MasterBus panel and the option visibility
			// match the preselected channel before the dialog shows.
			this.cbMeterChannel_SelectedIndexChanged(this.cbMeterChannel, EventArgs.Empty);
		}

		private unsafe void UpdateToAcMeterConfig()
		{
			tZoneMeterAcChannelConfig* ac = this.g_pAcMeterConfig;
			// NameLength takes WriteChars's return value.
			this.g_pMeterConfig->NameLength = (byte)Module1.WriteChars(this.cbMeterName.Text, this.g_pMeterConfig->Name, 32U);
			this.g_pMeterConfig->m_DipswitchChannel = *Module1.MeterChannelAt(this.g_AvailableMeterChannels, (uint)this.cbMeterChannel.SelectedIndex);
			// The meter's module type is set to 1 on every write.
			this.g_pMeterConfig->m_ModuleType = 1;
			if (this.cbNmea2kInstance.SelectedIndex >= 0)
			{
				ac->Nmea2kInstance = *Module1.ByteVectorAt(this.g_AvailableNmea2kInstances, (uint)this.cbNmea2kInstance.SelectedIndex);
			}
			// Max maps "no selection" (-1) to 0.
			ac->Line = (byte)Math.Max(this.cbACLine.SelectedIndex, 0);
			ac->NominalVoltage = (ushort)this.nbNominalVoltage.Value;
			ac->NominalFrequency = (ushort)this.nbNominalFrequency.Value;
			// Bits 4, 8 and 16 are kept only while their checkbox applies; on a MasterBus channel
			// with m_MBCurrent 0, bit 16 is dropped even when checked.
			ac->Options = (byte)((this.rbACOutput.Checked ? 1 : 0) | (this.chkbTransmitNewPGNs.Checked ? 2 : 0) | (this.m_BridgeSelected && this.chkbMasterbusKw.Checked ? 4 : 0) |
				(this.m_ShowVoltageVisible && this.chkbDIShowVolts.Checked ? 8 : 0) | (this.m_ShowCurrentVisible && this.chkbDIShowCurrent.Checked ? 16 : 0));
			this.g_FrmAcCurrentCalibration.GetCalibration(ac);
			this.g_FrmAcVoltageCalibration.GetCalibration(ac);
			this.g_FrmACMeterAlarmSwitchSettings.GetAlarmSwitchSettings(ac);
			this.m_pMasterBusMeterConfig->Voltage = this.m_MBVoltage;
			this.m_pMasterBusMeterConfig->Current = this.m_MBCurrent;
			this.m_pMasterBusMeterConfig->Frequency = this.m_MBFrequency;
			this.m_pMasterBusMeterConfig->Power = this.m_MBPower;
			this.m_pMasterBusMeterConfig->Device = (byte)Math.Max(this.cbMB_Device.SelectedIndex, 0);
			this.m_pMasterBusMeterConfig->Item = (byte)Math.Max(this.cbMB_Item.SelectedIndex, 0);
		}

		private unsafe bool CheckDataValidity()
		{
			// The suggested name is built from the chosen instance and line texts.
			return Module1.CheckMeterName(this, this.cbMeterName, "AC " + this.cbNmea2kInstance.Text + " Line " + this.cbACLine.Text, this.g_pMeterConfig);
		}

		/// <summary>
		/// An input of a MasterBus interface meters a MasterBus device: its values replace the calibration,
		/// and only the values it has can be shown.
		/// </summary>
		private unsafe void cbMeterChannel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The SelectedIndex guard keeps index -1 from being read as a channel.
			this.m_BridgeSelected = this.cbMeterChannel.SelectedIndex >= 0 &&
				Module1.FindModule((byte)(*Module1.MeterChannelAt(this.g_AvailableMeterChannels, (uint)this.cbMeterChannel.SelectedIndex) >> 8))->moduleType == 8;
			this.pnlMasterBus.Visible = this.m_BridgeSelected;
			this.chkbMasterbusKw.Visible = this.m_BridgeSelected;
			this.btnCalibrateVoltage.Visible = !this.m_BridgeSelected;
			this.btnCalibrateCurrent.Visible = !this.m_BridgeSelected;
			// Changing the channel can change m_BridgeSelected, so the show options are
			// recomputed.
			this.cbMB_Device_SelectedIndexChanged(sender, e);
		}

		private void cbNmea2kInstance_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The lines of one AC instance are chosen freely, so nothing follows the instance here.
		}

		private void cbMB_Device_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Off MasterBus both options show; on MasterBus an option shows only when its
			// MasterBus value is nonzero.
			this.m_ShowVoltageVisible = !this.m_BridgeSelected || this.m_MBVoltage > 0U;
			this.m_ShowCurrentVisible = !this.m_BridgeSelected || this.m_MBCurrent > 0U;
			this.chkbDIShowVolts.Visible = this.m_ShowVoltageVisible;
			this.chkbDIShowCurrent.Visible = this.m_ShowCurrentVisible;
		}

		private void cbMB_Item_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A change of item reruns the same visibility check.
			this.cbMB_Device_SelectedIndexChanged(sender, e);
		}
	}
}
