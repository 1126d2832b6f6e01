/*
 * Moves the 12/24 V MacPlus advanced settings between the unmanaged device configuration and the
 * dialog's controls. SetData fills the name boxes, the NMEA 2000 instance lists, the battery
 * temperature options, the eleven charge-stage boxes and the nine bank boxes, then runs three
 * change handlers. GetData writes the same fields back through the same helpers. ChargeBoxes and
 * BankBoxes fix the order in which MacPlusBank pairs boxes with fields, so Show and Read see
 * matching orders. The instance lists come from m_DcInstances, which the caller sets through
 * SetAvailableDcInstances before SetData.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMacPlusAdvancedSettings
    {
        // DC 1 IN is the MacPlus's meter 0 and DC channel 0, DC 1 OUT meter 1 and channel 1.
        public unsafe void SetData(tCZoneMBInverterChargerConfig* pMacPlusConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            // Keeps the caller's channel pointers so the form's other members can reach them after
            // SetData returns; they point into the caller's device copy.
            m_DcMeterConfigs = dcMeterConfigs;
            tbDc1InName.Text = Module1.ReadChars(meterConfigs[0]->Name, 32u);
            tbDc1OutName.Text = Module1.ReadChars(meterConfigs[1]->Name, 32u);
            // Each channel's list gets its own current instance as the one to include and the
            // other channel's as the one to exclude; the next call swaps the pair.
            UpdateDcInstance(cbN2kDc1INInstance, dcMeterConfigs[0]->nmea2000Instance, dcMeterConfigs[1]->nmea2000Instance);
            UpdateDcInstance(cbN2kDc1OutInstance, dcMeterConfigs[1]->nmea2000Instance, dcMeterConfigs[0]->nmea2000Instance);
            // The charger list passes -1 where the DC lists pass the other channel's instance.
            Module1.FillInstanceComboBox(cbN2kChargerInstance, m_DcInstances, pMacPlusConfig->n2kInstance, -1);
            // Any nonzero byte shows as checked, but GetData writes back only 1 or 0, so a stored
            // 2 comes back as 1.
            cbShowBatteryTemperature.Checked = pMacPlusConfig->showBatteryTemperature != 0;
            Module1.SetNumericUpDownValue(nbTempCompensate, pMacPlusConfig->temperatureCompensation);
            // Treats the config from bulk onward as consecutive ushorts, one per ChargeBoxes entry
            // in that order, scaled by ChargeScales.
            MacPlusBank.Show(ChargeBoxes, (ushort*)&pMacPlusConfig->bulk, MacPlusBank.ChargeScales);
            MacPlusBank.Show(&pMacPlusConfig->macPlusBank, BankBoxes, cbChargeMethod, cbRemoteTerminal, cbEnableInputThreshold, cbCvPowerControl);
            // The loaded choices set which inputs are shown and usable, changed or not.
            cbChargerMethod_SelectedIndexChanged(this, EventArgs.Empty);
            cbEnableInputThreshold_SelectedIndexChanged(this, EventArgs.Empty);
            cbCvPowerControl_CheckedChanged(this, EventArgs.Empty);
        }

        public unsafe void GetData(tCZoneMBInverterChargerConfig* pMacPlusConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            meterConfigs[0]->NameLength = (byte)Module1.WriteChars(tbDc1InName.Text, meterConfigs[0]->Name, 32u);
            meterConfigs[1]->NameLength = (byte)Module1.WriteChars(tbDc1OutName.Text, meterConfigs[1]->Name, 32u);
            dcMeterConfigs[0]->nmea2000Instance = (byte)Module1.GetSelectedInstance(cbN2kDc1INInstance);
            dcMeterConfigs[1]->nmea2000Instance = (byte)Module1.GetSelectedInstance(cbN2kDc1OutInstance);
            pMacPlusConfig->n2kInstance = (byte)Module1.GetSelectedInstance(cbN2kChargerInstance);
            pMacPlusConfig->showBatteryTemperature = (byte)(cbShowBatteryTemperature.Checked ? 1 : 0);
            // The explicit decimal-to-short conversion drops the fraction, so 2.7 is saved as 2.
            pMacPlusConfig->temperatureCompensation = (short)nbTempCompensate.Value;
            MacPlusBank.Read(ChargeBoxes, (ushort*)&pMacPlusConfig->bulk, MacPlusBank.ChargeScales);
            MacPlusBank.Read(&pMacPlusConfig->macPlusBank, BankBoxes, cbChargeMethod, cbRemoteTerminal, cbEnableInputThreshold, cbCvPowerControl);
        }

        /// <summary>
        /// Builds a new array on every access; its order must match the charge fields as laid out
        /// from bulk.
        /// </summary>
        private NumericUpDown[] ChargeBoxes => new[] { nbBulkVoltage, nbBulkMinTimer, nbBulkMaxTimer, nbBulkStartTimer, nbAbsorptionVoltage, nbAbsorptionMinTimer,
            nbAbsorptionMaxTimer, nbAbsorptionBatFullCurrent, nbFloatVoltage, nbFloatReturnToBulkTimer, nbFloatReturnToBulkVoltage };

        private NumericUpDown[] BankBoxes => new[] { nbMaxInputCurrent, nbConstantVoltage, nbInputSetpoint, nbEnableVoltage, nbDisableVoltage, nbInstantDisable,
            nbEnableDelay, nbDisableDelay, nbSleepDelay };

        protected unsafe void UpdateDcInstance(ComboBox box, int instanceToInclude, int instanceToExclude)
        {
            Module1.FillInstanceComboBox(box, m_DcInstances, instanceToInclude, instanceToExclude);
        }
    }
}
