/*
 * Handles calibration and module selection for a form that edits one AD channel. The calibrate
 * button reads the selected channel's address from a native channel record and picks a
 * fluid-level, pressure or temperature calibration dialog by analogue data type. It seeds that
 * dialog with the channel and the form's stored calibration, and on OK copies the points, units,
 * fluid settings and ranges back into the form's fields. If the channel had no calibration points
 * beforehand, pressure and temperature calibration also derive default switching thresholds from
 * the new range. Choosing a module reads its type from the selected record and shows the panels
 * for that type.
 */
namespace BeldaNo
{
    using System;
    using System.Windows.Forms;

    public partial class frmAdChannelModification : Form
    {
        /// <summary>
        /// When the form is shown with ShowDialog, setting DialogResult closes it and returns
        /// Cancel to the caller.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens the calibration dialog that matches the current analogue data type. On OK, the
        /// results are written into this form's m_ fields; on any other result, the stored
        /// calibration is pushed back into the dialog.
        /// </summary>
        private unsafe void btnCalibrateData_Click(object sender, EventArgs e)
        {
            // These are display-unit amounts for the default hysteresis; they are converted to raw
            // units only when defaults are applied.
            double pressureHysteresisImperial = 0.25;
            int pressureHysteresisMetric = 20;
            int temperatureStepHigh = 10;
            int temperatureStepLow = 5;
            bool setDefaultThresholds = true;

            // Both checks return early, so the selected channel index has been validated before
            // the record at that index is read through a pointer below.
            if (!Module1.IsValidModuleSelection(this.cbAdModules, this.m_AllAvailableChannels))
            {
                return;
            }
            if (!Module1.IsValidChannelSelection(this.cbSelectedChannel, this.m_AvailableChannels))
            {
                return;
            }

            // Reads the int at byte offset 48 of the selected channel record; the bit position and
            // channel number passed to the dialogs are both derived from it.
            uint channelAddress = (uint) (*((int*) (((byte*) Module1.GetAvailableChannel(this.m_AvailableChannels, (uint) this.cbSelectedChannel.SelectedIndex)) + 48)));
            byte bitPosition = Module1.ExtractBitPosition(channelAddress);
            byte channelNumber = Module1.ExtractChannelNumber(channelAddress);

            // Defaults are applied only when the channel had no calibration points before the
            // dialog opened, so thresholds already set on a calibrated channel are kept.
            if (Module1.getCalibrationPointCount(this.m_CalibrationPoints) > 0u)
            {
                setDefaultThresholds = false;
            }
            // Computed before the switch so whichever dialog opens is given the limit for the
            // current module type and analogue mode.
            this.m_MaxResistance = Module1.getMaxResistance(this.m_ModuleType, this.m_CurrentAnalogueMode);
            // Data type 1 maps to case 0 (fluid level), 2 to pressure, and 3 to temperature. Type
            // 4 hits case 3, whose break falls through to the fluid-level code after the switch.
            // Type 5 runs the same steps in case 4, and any other value does nothing.
            switch ((this.GetAnalogueDataType() - 1))
            {
                case 0:
                    this.g_FrmCalibrateFluidLevelMain.SetChannelName(this.tbChannelName.Text);
                    this.g_FrmCalibrateFluidLevelMain.SetAdRawDataSoutce(channelNumber, bitPosition, this.GetAnalogueMode(), this.GetAnalogueDataType());
                    this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                    // On any result other than OK, the form's stored calibration is written back
                    // into the dialog, so its state matches the form's fields again.
                    if (this.g_FrmCalibrateFluidLevelMain.ShowDialog() != DialogResult.OK)
                    {
                        this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                        this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(this.m_CalibrationPoints, this.GetAnalogueMode(), this.m_TankCapacity, (byte)(this.m_ImperialUnits ? ((byte)1) : ((byte)0)), this.m_FluidType, this.m_FluidInstance);
                        return;
                    }
                    // The dialog fills m_CalibrationPoints, and UpdateMinMaxValues runs right
                    // after, before the units and fluid fields are read. This branch passes 1 to
                    // GetFluidType, while the type 4 and 5 paths pass 0.
                    this.g_FrmCalibrateFluidLevelMain.GetCalibrationPoints(this.m_CalibrationPoints);
                    this.UpdateMinMaxValues();
                    this.m_TankCapacity = this.g_FrmCalibrateFluidLevelMain.GetTankCapacity();
                    this.m_ImperialUnits = this.g_FrmCalibrateFluidLevelMain.GetGallonsUnit() != 0;
                    this.m_FluidType = this.g_FrmCalibrateFluidLevelMain.GetFluidType(1);
                    this.m_FluidInstance = this.g_FrmCalibrateFluidLevelMain.GetFluidInstance();
                    return;

                case 1:
                    this.g_FrmCalibratePressureMain.SetChannelName(this.tbChannelName.Text);
                    this.g_FrmCalibratePressureMain.SetAdRawDataSoutce(channelNumber, bitPosition, this.GetAnalogueMode());
                    this.g_FrmCalibratePressureMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                    if (this.g_FrmCalibratePressureMain.ShowDialog() != DialogResult.OK)
                    {
                        this.g_FrmCalibratePressureMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                        this.g_FrmCalibratePressureMain.SetAdChannelCalibration(this.m_CalibrationPoints, this.GetAnalogueMode(), this.m_TankCapacity, (byte)(this.m_ImperialUnits ? ((byte)1) : ((byte)0)), this.m_FluidType, this.m_FluidInstance);
                        return;
                    }
                    this.g_FrmCalibratePressureMain.GetCalibrationPoints(this.m_CalibrationPoints);
                    this.UpdateMinMaxValues();
                    this.m_ImperialUnits = this.g_FrmCalibratePressureMain.GetImperialUnits() != 0;
                    this.m_FluidType = this.g_FrmCalibratePressureMain.GetFluidType();
                    this.m_FluidInstance = this.g_FrmCalibratePressureMain.GetFluidInstance();
                    // UpdateMinMaxValues has already run on the new points, so the thresholds
                    // below are derived from the freshly calibrated range.
                    if (setDefaultThresholds)
                    {
                        int pressureHysteresis;
                        if (this.m_ImperialUnits)
                        {
                            // For pressure, one converted value is used directly as the
                            // hysteresis: 0.25 in psi or 20 in mbar.
                            pressureHysteresis = Module1.ConvertToRawValue((decimal) pressureHysteresisImperial, _tDisplayUnits.Psi);
                        }
                        else
                        {
                            // Only one of the two amounts is converted, chosen by the unit flag
                            // just read back from the dialog.
                            pressureHysteresis = Module1.ConvertToRawValue((decimal) pressureHysteresisMetric, _tDisplayUnits.eUnits_mBar);
                        }
                        this.SetDefaultSwitchingThresholds(pressureHysteresis);
                    }
                    return;

                case 2:
                    this.g_FrmCalibrateTemperatureMain.SetChannelName(this.tbChannelName.Text);
                    this.g_FrmCalibrateTemperatureMain.SetAdRawDataSoutce(channelNumber, bitPosition, this.GetAnalogueMode());
                    this.g_FrmCalibrateTemperatureMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                    if (this.g_FrmCalibrateTemperatureMain.ShowDialog() != DialogResult.OK)
                    {
                        this.g_FrmCalibrateTemperatureMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                        // Unlike the other dialogs, the temperature dialog also gets and returns
                        // m_ExtendedRange.
                        this.g_FrmCalibrateTemperatureMain.SetAdChannelCalibration(this.m_CalibrationPoints, this.GetAnalogueMode(), this.m_TankCapacity, (byte)(this.m_ImperialUnits ? ((byte)1) : ((byte)0)), this.m_FluidType, this.m_FluidInstance, this.m_ExtendedRange);
                        return;
                    }
                    this.g_FrmCalibrateTemperatureMain.GetCalibrationPoints(this.m_CalibrationPoints);
                    this.m_ImperialUnits = this.g_FrmCalibrateTemperatureMain.GetImperialUnits() != 0;
                    this.m_FluidType = this.g_FrmCalibrateTemperatureMain.GetFluidType();
                    this.m_FluidInstance = this.g_FrmCalibrateTemperatureMain.GetFluidInstance();
                    this.m_ExtendedRange = this.g_FrmCalibrateTemperatureMain.GetExtendedRange();
                    // Here UpdateMinMaxValues runs after the units and extended-range flag are
                    // read back, and still before any defaults are derived.
                    this.UpdateMinMaxValues();
                    if (setDefaultThresholds)
                    {
                        int temperatureHysteresis;
                        if (this.m_ImperialUnits)
                        {
                            // Subtracting two converted values turns the result into a span of
                            // five degrees rather than an absolute reading, so any constant offset
                            // in the conversion cancels out.
                            temperatureHysteresis = Module1.ConvertToRawValue((decimal) temperatureStepHigh, _tDisplayUnits.Fahrenheit) - Module1.ConvertToRawValue((decimal) temperatureStepLow, _tDisplayUnits.Fahrenheit);
                        }
                        else
                        {
                            temperatureHysteresis = Module1.ConvertToRawValue((decimal) temperatureStepHigh, _tDisplayUnits.Celsius) - Module1.ConvertToRawValue((decimal) temperatureStepLow, _tDisplayUnits.Celsius);
                        }
                        this.SetDefaultSwitchingThresholds(temperatureHysteresis);
                    }
                    return;

                case 3:
                    // This break skips the return and runs the fluid-level code after the switch,
                    // which matches case 4.
                    break;

                case 4:
                    this.g_FrmCalibrateFluidLevelMain.SetChannelName(this.tbChannelName.Text);
                    this.g_FrmCalibrateFluidLevelMain.SetAdRawDataSoutce(channelNumber, bitPosition, this.GetAnalogueMode(), this.GetAnalogueDataType());
                    this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                    if (this.g_FrmCalibrateFluidLevelMain.ShowDialog() != DialogResult.OK)
                    {
                        this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                        this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(this.m_CalibrationPoints, this.GetAnalogueMode(), this.m_TankCapacity, (byte)(this.m_ImperialUnits ? ((byte)1) : ((byte)0)), this.m_FluidType, this.m_FluidInstance);
                    }
                    else
                    {
                        this.g_FrmCalibrateFluidLevelMain.GetCalibrationPoints(this.m_CalibrationPoints);
                        this.UpdateMinMaxValues();
                        this.m_TankCapacity = this.g_FrmCalibrateFluidLevelMain.GetTankCapacity();
                        this.m_ImperialUnits = this.g_FrmCalibrateFluidLevelMain.GetGallonsUnit() != 0;
                        this.m_FluidType = this.g_FrmCalibrateFluidLevelMain.GetFluidType(0);
                        this.m_FluidInstance = this.g_FrmCalibrateFluidLevelMain.GetFluidInstance();
                    }
                    return;

                default:
                    return;
            }
            this.g_FrmCalibrateFluidLevelMain.SetChannelName(this.tbChannelName.Text);
            this.g_FrmCalibrateFluidLevelMain.SetAdRawDataSoutce(channelNumber, bitPosition, this.GetAnalogueMode(), this.GetAnalogueDataType());
            this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
            if (this.g_FrmCalibrateFluidLevelMain.ShowDialog() != DialogResult.OK)
            {
                this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibrationMax(this.m_MaxResistance);
                this.g_FrmCalibrateFluidLevelMain.SetAdChannelCalibration(this.m_CalibrationPoints, this.GetAnalogueMode(), this.m_TankCapacity, (byte)(this.m_ImperialUnits ? ((byte)1) : ((byte)0)), this.m_FluidType, this.m_FluidInstance);
            }
            else
            {
                this.g_FrmCalibrateFluidLevelMain.GetCalibrationPoints(this.m_CalibrationPoints);
                this.UpdateMinMaxValues();
                this.m_TankCapacity = this.g_FrmCalibrateFluidLevelMain.GetTankCapacity();
                this.m_ImperialUnits = this.g_FrmCalibrateFluidLevelMain.GetGallonsUnit() != 0;
                this.m_FluidType = this.g_FrmCalibrateFluidLevelMain.GetFluidType(0);
                this.m_FluidInstance = this.g_FrmCalibrateFluidLevelMain.GetFluidInstance();
            }
        }

        /// <summary>
        /// Places four on/off threshold pairs inside the range from m_TempMin to m_TempMax, with
        /// each off point set back by the hysteresis toward the middle. For example, with min 0,
        /// max 100 and hysteresis 5: quarterRange is 102/4 = 25 and tenthRange is 105/10 = 10. That
        /// gives high 75/70, low 25/30, very high 90/85 and very low 10/15.
        /// </summary>
        private void SetDefaultSwitchingThresholds(int hysteresis)
        {
            // The +2 and +5 make the integer divisions round to the nearest value instead of
            // truncating.
            int quarterRange = (this.m_TempMax - this.m_TempMin + 2) / 4;
            int tenthRange = (this.m_TempMax - this.m_TempMin + 5) / 10;

            this.m_HighLevelOn = this.m_TempMax - quarterRange;
            // Off points are clamped into the range, so a hysteresis larger than the gap cannot
            // push a threshold below the minimum or above the maximum.
            this.m_HighLevelOff = Math.Max(this.m_TempMin, this.m_TempMax - quarterRange - hysteresis);
            this.m_LowLevelOn = this.m_TempMin + quarterRange;
            this.m_LowLevelOff = Math.Min(this.m_TempMax, this.m_TempMin + quarterRange + hysteresis);
            this.m_VeryHighLevelOn = this.m_TempMax - tenthRange;
            this.m_VeryHighLevelOff = Math.Max(this.m_TempMin, this.m_TempMax - tenthRange - hysteresis);
            this.m_VeryLowLevelOn = this.m_TempMin + tenthRange;
            this.m_VeryLowLevelOff = Math.Min(this.m_TempMax, this.m_TempMin + tenthRange + hysteresis);
        }

        private void cbAdModules_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is consumed and moves focus forward to the next control, wrapping at the end
            // and not limited to tab stops.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, false, true, true);
            }
        }

        /// <summary>
        /// Sets m_ModuleType from the chosen record and shows the panels for that type. It then
        /// refreshes the channel list and trim options, which depend on the new type.
        /// </summary>
        private unsafe void cbAdModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the index is out of range, such as -1 when nothing is selected, the type falls
            // back to AD_0_2.
            if ((this.cbAdModules.SelectedIndex >= 0) && (this.cbAdModules.SelectedIndex < (int) Module1.getEnumeratorSize(this.m_AllAvailableChannels)))
            {
                // Reads the module type from the int at byte offset 4 of the selected record.
                this.m_ModuleType = (tModuleType) (*((int*) (((byte*) Module1.arrayIndex(this.m_AllAvailableChannels, (uint) this.cbAdModules.SelectedIndex)) + 4)));
            }
            else
            {
                this.m_ModuleType = tModuleType.AD_0_2;
            }
            this.UpdateCbDataTypeForModule();
            // Hidden here for every type; only the AD_0_2 branch shows it again.
            this.btnThirdPartyAlarmSwitch.Visible = false;
            if (this.m_ModuleType == tModuleType.AD_RES)
            {
                this.lblTankCapacity.Visible = true;
                this.nbTankCapacity.Visible = true;
                this.rbFluidUnitLitres.Visible = true;
                this.rbFluidUnitGallons.Visible = true;
                this.cbDataType.Enabled = true;
                this.pnlMultiplexSwitchParallel.Visible = false;
                this.pnlMultiplexSwitchSeries.Visible = false;
                base.Height = this.m_OriginalHeight;
                // Takes the low four bits of the byte at offset 43 of the record; the values 2
                // through 4 select the HVAC panel.
                byte num = (byte) (*(((byte*) Module1.arrayIndex(this.m_AllAvailableChannels, (uint) this.cbAdModules.SelectedIndex)) + 43) & 15);
                if ((num >= 2) && (num <= 4))
                {
                    *((int*) (((byte*) this.m_AdConfig) + 40)) = (*((int*) (((byte*) this.m_AdConfig) + 40)) & -8) | 3;
                    m_CurrentAnalogueDataType = (byte) (*((int*) (((byte*) this.m_AdConfig) + 40)) & 7);
                    // The fluid type comes from the byte at offset 44 of the same config block.
                    this.m_FluidType = *(((byte*) this.m_AdConfig) + 44);
                    this.pnlGeneric.Visible = false;
                    this.pnlMbiStandard.Visible = false;
                    this.pnlMbiDometicHvac.Visible = true;
                    this.pnlThirdParty.Visible = false;
                    this.lblInterfaceType.Enabled = false;
                    this.cbDummyInterfaceType.Text = "Dometic HVAC temperature";
                    this.cbInterfaceType.Visible = false;
                }
                else
                {
                    this.pnlGeneric.Visible = false;
                    this.pnlMbiStandard.Visible = true;
                    this.pnlMbiDometicHvac.Visible = false;
                    this.pnlThirdParty.Visible = false;
                    this.lblNmea2kFluidInstance.Visible = true;
                    this.cbMBIFluidInstance.Visible = true;
                    this.lblFluidType.Visible = true;
                    this.cbMBIFluidType.Visible = true;
                    this.cbMBIFluidType.Enabled = true;
                    // This branch hides both calibration and threshold buttons, so those settings
                    // cannot be changed for this variant.
                    this.btnCalibrateData.Visible = false;
                    this.btnSetSwitchingThresholds.Visible = false;
                    this.lblInterfaceType.Enabled = false;
                    this.cbDummyInterfaceType.Text = "MasterBus Tank Level";
                    this.cbInterfaceType.Visible = false;
                    this.pnlMbiDometicHvac.Visible = false;
                }
            }
            else if (this.m_ModuleType == tModuleType.AD_0_2)
            {
                this.pnlGeneric.Visible = false;
                this.pnlMbiStandard.Visible = false;
                this.pnlMbiDometicHvac.Visible = false;
                this.pnlThirdParty.Visible = true;
                this.lblInterfaceType.Enabled = false;
                this.pnlMultiplexSwitchParallel.Visible = false;
                this.pnlMultiplexSwitchSeries.Visible = false;
                base.Height = this.m_OriginalHeight;
                this.cbDummyInterfaceType.Text = "Third-Party Sender";
                this.cbInterfaceType.Visible = false;
                this.cbDataType.Enabled = true;
                this.btnThirdPartyAlarmSwitch.Visible = true;
            }
            else
            {
                this.lblTankCapacity.Visible = false;
                this.nbTankCapacity.Visible = false;
                this.rbFluidUnitLitres.Visible = false;
                this.rbFluidUnitGallons.Visible = false;
                this.pnlGeneric.Visible = true;
                this.pnlMbiStandard.Visible = false;
                this.pnlMbiDometicHvac.Visible = false;
                this.pnlThirdParty.Visible = false;
                this.lblNmea2kFluidInstance.Visible = false;
                this.cbMBIFluidInstance.Visible = false;
                this.lblFluidType.Visible = false;
                this.cbMBIFluidType.Visible = false;
                this.cbMBIFluidType.Enabled = false;
                this.btnCalibrateData.Visible = true;
                this.btnSetSwitchingThresholds.Visible = true;
                this.lblInterfaceType.Enabled = true;
                this.cbInterfaceType.Visible = true;
                // FREQ_0_2 locks the data type to the first entry; all other types in this branch
                // leave it selectable.
                if (this.m_ModuleType == tModuleType.FREQ_0_2)
                {
                    this.cbDataType.SelectedIndex = 0;
                    this.cbDataType.Enabled = false;
                }
                else
                {
                    this.cbDataType.Enabled = true;
                }
            }
            // Runs after every branch, because the channel list and trim availability depend on
            // the module type set above.
            this.SetAvailableAdChannels();
            this.UpdateTrimAvailability();
        }

        private void cbDataType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is consumed without moving focus, unlike the other input handlers.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void cbInterfaceType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, false, true, true);
            }
        }

        private void cbSelectedChannel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, false, true, true);
            }
        }

        private void tbChannelName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                base.SelectNextControl(base.ActiveControl, true, false, true, true);
            }
        }
    }
}
