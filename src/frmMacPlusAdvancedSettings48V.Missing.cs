/*
 * Moves the 48 V MacPlus advanced settings between the unmanaged device configuration and a dialog
 * with two parallel sets of controls, the plain ones and those ending in 2. Each set pairs with
 * its own meter, DC channel, charge-stage block (bulk or bulk2) and bank (macPlusBank or
 * macPlusBank2). SetData does not set the charge-stage boxes or nbTempCompensate itself; it passes
 * the config to UpdateBatterySpecificSettings and UpdateBatterySpecificSettings2, while GetData
 * reads those boxes back directly through MacPlusBank.Read. The caller runs
 * SetAvailableDcInstances before SetData, because the instance lists are filled from
 * m_DcInstances.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMacPlusAdvancedSettings48V
    {
        public frmMacPlusAdvancedSettings48V()
        {
            // If building the controls fails, the half-built form is disposed and the exception
            // rethrown.
            try
            {
                InitializeComponent();
                unsafe
                {
                    // Stays null until the caller hands over the instance list through
                    // SetAvailableDcInstances.
                    m_DcInstances = null;
                }
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        private void ReleaseResources()
        {
            // Disposes the designer's container only if one was created.
            if (components != null)
            {
                components.Dispose();
            }
        }

        // The normal direction is the MacPlus's meter 0, DC channel 0 and charging bank 1; the
        // reversal direction meter 1, channel 1 and bank 2.
        public unsafe void SetData(tCZoneMBInverterChargerConfig* pMacPlusConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            // Both pointers point into the caller's device copy and are kept for the form's other
            // members after SetData returns.
            m_MacPlusConfig = pMacPlusConfig;
            m_DcMeterConfigs = dcMeterConfigs;
            tbDcName.Text = Module1.ReadChars(meterConfigs[0]->Name, 32u);
            tbDcName2.Text = Module1.ReadChars(meterConfigs[1]->Name, 32u);
            // Each direction's list includes its own current instance and excludes the other
            // direction's.
            UpdateDcInstance(cbN2kDcInstance, dcMeterConfigs[0]->nmea2000Instance, dcMeterConfigs[1]->nmea2000Instance);
            UpdateDcInstance(cbN2kDcInstance2, dcMeterConfigs[1]->nmea2000Instance, dcMeterConfigs[0]->nmea2000Instance);
            Module1.FillInstanceComboBox(cbN2kChargerInstance, m_DcInstances, pMacPlusConfig->n2kInstance, -1);
            cbShowBatteryTemperature.Checked = pMacPlusConfig->showBatteryTemperature != 0;
            UpdateBatterySpecificSettings(pMacPlusConfig);
            UpdateBatterySpecificSettings2(pMacPlusConfig);
            MacPlusBank.Show(&pMacPlusConfig->macPlusBank, BankBoxes, cbChargeMethod, cbRemoteTerminal, cbEnableInputThreshold, cbCvPowerControl);
            MacPlusBank.Show(&pMacPlusConfig->macPlusBank2, BankBoxes2, cbChargeMethod2, cbRemoteTerminal2, cbEnableInputThreshold2, cbCvPowerControl2);
            // The loaded choices set which inputs are shown and usable, changed or not.
            cbChargerMethod_SelectedIndexChanged(this, EventArgs.Empty);
            cbChargerMethod2_SelectedIndexChanged(this, EventArgs.Empty);
            cbEnableInputThreshold_SelectedIndexChanged(this, EventArgs.Empty);
            cbEnableInputThreshold2_SelectedIndexChanged(this, EventArgs.Empty);
            cbCvPowerControl_CheckedChanged(this, EventArgs.Empty);
            cbCvPowerControl2_CheckedChanged(this, EventArgs.Empty);
        }

        public unsafe void GetData(tCZoneMBInverterChargerConfig* pMacPlusConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterDcChannelConfig*[] dcMeterConfigs)
        {
            meterConfigs[0]->NameLength = (byte)Module1.WriteChars(tbDcName.Text, meterConfigs[0]->Name, 32u);
            meterConfigs[1]->NameLength = (byte)Module1.WriteChars(tbDcName2.Text, meterConfigs[1]->Name, 32u);
            // The channel instances go through GetSelectedDcInstance, and the charger instance
            // goes through GetSelectedInstance.
            dcMeterConfigs[0]->nmea2000Instance = (byte)Module1.GetSelectedDcInstance(cbN2kDcInstance);
            dcMeterConfigs[1]->nmea2000Instance = (byte)Module1.GetSelectedDcInstance(cbN2kDcInstance2);
            pMacPlusConfig->n2kInstance = (byte)Module1.GetSelectedInstance(cbN2kChargerInstance);
            pMacPlusConfig->showBatteryTemperature = (byte)(cbShowBatteryTemperature.Checked ? 1 : 0);
            // The decimal-to-short conversion drops any fraction, so 2.7 is saved as 2.
            pMacPlusConfig->temperatureCompensation = (short)nbTempCompensate.Value;
            // Uses the same eleven boxes in the same order as the 12/24 V form's charge list; the
            // first set fills the ushorts from bulk, and the second set fills them from bulk2.
            MacPlusBank.Read(new[] { nbBulkVoltage, nbBulkMinTimer, nbBulkMaxTimer, nbBulkStartTimer, nbAbsorptionVoltage, nbAbsorptionMinTimer, nbAbsorptionMaxTimer,
                nbAbsorptionBatFullCurrent, nbFloatVoltage, nbFloatReturnToBulkTimer, nbFloatReturnToBulkVoltage }, (ushort*)&pMacPlusConfig->bulk, MacPlusBank.ChargeScales);
            MacPlusBank.Read(new[] { nbBulkVoltage2, nbBulkMinTimer2, nbBulkMaxTimer2, nbBulkStartTimer2, nbAbsorptionVoltage2, nbAbsorptionMinTimer2, nbAbsorptionMaxTimer2,
                nbAbsorptionBatFullCurrent2, nbFloatVoltage2, nbFloatReturnToBulkTimer2, nbFloatReturnToBulkVoltage2 }, (ushort*)&pMacPlusConfig->bulk2, MacPlusBank.ChargeScales);
            MacPlusBank.Read(&pMacPlusConfig->macPlusBank, BankBoxes, cbChargeMethod, cbRemoteTerminal, cbEnableInputThreshold, cbCvPowerControl);
            MacPlusBank.Read(&pMacPlusConfig->macPlusBank2, BankBoxes2, cbChargeMethod2, cbRemoteTerminal2, cbEnableInputThreshold2, cbCvPowerControl2);
        }

        /// <summary>
        /// Each access builds a new array, and its order is how MacPlusBank pairs boxes with bank
        /// fields; BankBoxes2 keeps the same order for the second bank.
        /// </summary>
        private NumericUpDown[] BankBoxes => new[] { nbMaxInputCurrent, nbConstantVoltage, nbInputSetpoint, nbEnableVoltage, nbDisableVoltage, nbInstantDisable,
            nbEnableDelay, nbDisableDelay, nbSleepDelay };

        private NumericUpDown[] BankBoxes2 => new[] { nbMaxInputCurrent2, nbConstantVoltage2, nbInputSetpoint2, nbEnableVoltage2, nbDisableVoltage2, nbInstantDisable2,
            nbEnableDelay2, nbDisableDelay2, nbSleepDelay2 };

        protected unsafe void UpdateDcInstance(ComboBox box, int instanceToInclude, int instanceToExclude)
        {
            Module1.FillInstanceComboBox(box, m_DcInstances, instanceToInclude, instanceToExclude);
        }
    }
}
