/*
 * Shows and adjusts a WinForms dialog of charger settings that keeps two parallel sets of
 * controls, one unsuffixed and one whose names end in 2. UpdateBatterySpecificSettings and
 * UpdateBatterySpecificSettings2 read a tCZoneMBInverterChargerConfig through a raw pointer and
 * push scaled values into the numeric boxes through Module1.SetNumericUpDownValue. The first
 * method unpacks 16-bit fields from fixed byte offsets, and the second gets its values from
 * Module1 accessor calls. SetGreyedOutItems then enables or disables the charging-stage groups of
 * each set according to a battery type. The form also holds raw pointers to unmanaged
 * configuration data, so that data must stay valid as long as the form uses it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldaNo
    {
    public partial class frmMacPlusAdvancedSettings48V : Form
        {
        /// <summary>
        /// Raw pointers into configuration memory that the form does not own; storing a pointer
        /// never copies the data behind it, so each target must outlive the form's use of it.
        /// </summary>
        unsafe protected tZoneMeterDcChannelConfig* [] m_DcMeterConfigs;
        unsafe protected std.cs* m_DcInstances;
        unsafe protected tCZoneMBInverterChargerConfig* m_MacPlusConfig;

        /// <summary>
        /// Controls whose names end in 2 mirror the unsuffixed ones: UpdateBatterySpecificSettings
        /// fills the unsuffixed numeric boxes and UpdateBatterySpecificSettings2 fills the suffixed
        /// ones.
        /// </summary>
        private Button btnModuleModificationOk;
        private Button btnModuleModificationCancel;
        private Label lbGreyedOut;
        private Label lblModuleName;
        private TabControl tcDC;
        private TabPage tpNormal;
        private Label lbGreyedOut2;
        private TabPage tpReversal;
        private Label lbInputSetpoint2;
        private Label lbInputSetpointUnit2;
        private NumericUpDown nbInputSetpoint2;
        private CheckBox cbCvPowerControl2;
        private Label lbConstantVoltage2;
        private Label lbConstantVoltageUnit2;
        private NumericUpDown nbConstantVoltage2;
        private GroupBox gbDc2;
        private Label lbN2kDcInstance2;
        private TextBox tbDcName2;
        private Label lbDcName2;
        private ComboBox cbN2kDcInstance2;
        private Label lbMaximumInputUnit2;
        private Label lbMaximumInput2;
        private NumericUpDown nbMaxInputCurrent2;
        private GroupBox gbInputThreshold2;
        private Label lbSleepDelayUnit2;
        private Label lbDisableDelay2;
        private NumericUpDown nbDisableDelay2;
        private Label lbDisableVoltageUnit2;
        private Label lbDisableVoltage2;
        private Label lbSleepDelay2;
        private NumericUpDown nbDisableVoltage2;
        private Label lbDisableDelayUnit2;
        private NumericUpDown nbSleepDelay2;
        private Label lbEnableDelayUnit2;
        private Label lbInstantDisableUnit2;
        private Label lbInstantDisable2;
        private Label lbEnableDelay2;
        private NumericUpDown nbEnableDelay2;
        private NumericUpDown nbInstantDisable2;
        private Label lbEnableVoltage2;
        private Label lbEnableVoltageUnit2;
        private NumericUpDown nbEnableVoltage2;
        private CheckBox cbEnableInputThreshold2;
        private GroupBox gbFloatSettings2;
        private Label lbReturnToBulkTimerUnit2;
        private Label lbFloatVoltageUnit2;
        private Label lbReturnToBulkVoltageUnit2;
        private NumericUpDown nbFloatVoltage2;
        private Label lbReturnToBulkTimer2;
        private Label lbReturnToBulkVoltage2;
        private Label lbFloatVoltage2;
        private NumericUpDown nbFloatReturnToBulkVoltage2;
        private NumericUpDown nbFloatReturnToBulkTimer2;
        private GroupBox gbRemoteInput2;
        private ComboBox cbRemoteTerminal2;
        private Label lbMode2;
        private GroupBox gbAbsorptionSettings2;
        private Label lbAbsorptionBatFullCurrentUnit2;
        private NumericUpDown nbAbsorptionBatFullCurrent2;
        private Label lbAbsorptionBatFullCurrent2;
        private Label lbAbsorptionVoltageUnit2;
        private Label lbAbsorptionMinTimerUnit2;
        private Label lbAbsorptionMaxTimerUnit2;
        private NumericUpDown nbAbsorptionMaxTimer2;
        private NumericUpDown nbAbsorptionMinTimer2;
        private NumericUpDown nbAbsorptionVoltage2;
        private Label lbAbsorptionMaxTimer2;
        private Label lbAbsorptionMinTimer2;
        private Label lbAbsorptionVoltage2;
        private GroupBox gbBulkSettings2;
        private NumericUpDown nbBulkStartTimer2;
        private Label lbBulkMinTimerUnit2;
        private Label lbBulkMaxTimerUnit2;
        private Label lbBulkVoltageUnit2;
        private NumericUpDown nbBulkMaxTimer2;
        private NumericUpDown nbBulkMinTimer2;
        private NumericUpDown nbBulkVoltage2;
        private Label lbBulkMaxTimer2;
        private Label lbBulkStartTimer2;
        private Label lbBulkMinTimer2;
        private Label lbBulkVoltage2;
        private Label lbBulkStartTimerUnit2;
        private GroupBox gbGeneral2;
        private Label lbChargeMethod2;
        private ComboBox cbChargeMethod2;
        private Label lbInputSetpoint;
        private Label lbInputSetpointUnit;
        private NumericUpDown nbInputSetpoint;
        private CheckBox cbCvPowerControl;
        private Label lbConstantVoltage;
        private Label lbConstantVoltageUnit;
        private NumericUpDown nbConstantVoltage;
        private GroupBox gbDc;
        private Label lbN2kDcInstance;
        private TextBox tbDcName;
        private Label lbDcName;
        private ComboBox cbN2kDcInstance;
        private Label lbMaximumInputUnit;
        private Label lbMaximumInput;
        private NumericUpDown nbMaxInputCurrent;
        private GroupBox gbInputThreshold;
        private Label lbSleepDelayUnit;
        private Label lbDisableDelay;
        private NumericUpDown nbDisableDelay;
        private Label lbDisableVoltageUnit;
        private Label lbDisableVoltage;
        private Label lbSleepDelay;
        private NumericUpDown nbDisableVoltage;
        private Label lbDisableDelayUnit;
        private NumericUpDown nbSleepDelay;
        private Label lbEnableDelayUnit;
        private Label lbInstantDisableUnit;
        private Label lbInstantDisable;
        private Label lbEnableDelay;
        private NumericUpDown nbEnableDelay;
        private NumericUpDown nbInstantDisable;
        private Label lbEnableVoltage;
        private Label lbEnableVoltageUnit;
        private NumericUpDown nbEnableVoltage;
        private CheckBox cbEnableInputThreshold;
        private GroupBox gbFloatSettings;
        private Label lbReturnToBulkTimerUnit;
        private Label lbFloatVoltageUnit;
        private Label lbReturnToBulkVoltageUnit;
        private NumericUpDown nbFloatVoltage;
        private Label lbReturnToBulkTimer;
        private Label lbReturnToBulkVoltage;
        private Label lbFloatVoltage;
        private NumericUpDown nbFloatReturnToBulkVoltage;
        private NumericUpDown nbFloatReturnToBulkTimer;
        private GroupBox gbRemoteInput;
        private ComboBox cbRemoteTerminal;
        private Label lbMode;
        private GroupBox gbAbsorptionSettings;
        private Label lbAbsorptionBatFullCurrentUnit;
        private NumericUpDown nbAbsorptionBatFullCurrent;
        private Label lbAbsorptionBatFullCurrent;
        private Label lbAbsorptionVoltageUnit;
        private Label lbAbsorptionMinTimerUnit;
        private Label lbAbsorptionMaxTimerUnit;
        private NumericUpDown nbAbsorptionMaxTimer;
        private NumericUpDown nbAbsorptionMinTimer;
        private NumericUpDown nbAbsorptionVoltage;
        private Label lbAbsorptionMaxTimer;
        private Label lbAbsorptionMinTimer;
        private Label lbAbsorptionVoltage;
        private GroupBox gbBulkSettings;
        private NumericUpDown nbBulkStartTimer;
        private Label lbBulkMinTimerUnit;
        private Label lbBulkMaxTimerUnit;
        private Label lbBulkVoltageUnit;
        private NumericUpDown nbBulkMaxTimer;
        private NumericUpDown nbBulkMinTimer;
        private NumericUpDown nbBulkVoltage;
        private Label lbBulkMaxTimer;
        private Label lbBulkStartTimer;
        private Label lbBulkMinTimer;
        private Label lbBulkVoltage;
        private Label lbBulkStartTimerUnit;
        private GroupBox gbGeneral;
        private CheckBox cbShowBatteryTemperature;
        private ComboBox cbN2kChargerInstance;
        private Label lbN2kChargerInstance;
        private Label lbTempCompensate;
        private Label lbChargeMethod;
        private ComboBox cbChargeMethod;
        private Label lbTempCompensateUnit;
        private NumericUpDown nbTempCompensate;
        private System.ComponentModel.Container components;

        #region member functions
        /// <summary>
        /// Only the pointer is stored, with no null check and no copy, so the caller keeps
        /// ownership of the memory and must keep it alive while the form can read it.
        /// </summary>
        unsafe public void SetAvailableDcInstances (std.cs *pDcInstances)
            {
            m_DcInstances = pDcInstances;
            }

        /// <summary>
        /// Both sets are recomputed on every call, so groups disabled for one battery type are
        /// enabled again when a later call passes a different type.
        /// </summary>
        public void SetGreyedOutItems (int BatteryType, int BatteryType2)
            {
            bool bEnable;

            // Only an exact match with the Li-ion constant disables the controls; any other value,
            // including an unrecognised one, enables them.
            bEnable = BatteryType == Module4.TCZONE_MBINVERTERCHARGER_BATTERY_TYPE_LI_ION ? false : true;

            gbBulkSettings.Enabled = bEnable;
            gbAbsorptionSettings.Enabled = bEnable;
            gbFloatSettings.Enabled = bEnable;
            nbTempCompensate.Enabled = bEnable;
            lbTempCompensate.Enabled = bEnable;
            lbTempCompensateUnit.Enabled = bEnable;

            // The second set has no temperature compensation controls, so those stay as the first
            // battery type left them.
            bEnable = BatteryType2 == Module4.TCZONE_MBINVERTERCHARGER_BATTERY_TYPE_LI_ION ? false : true;
            gbBulkSettings2.Enabled = bEnable;
            gbAbsorptionSettings2.Enabled = bEnable;
            gbFloatSettings2.Enabled = bEnable;
            }

        public void SetModuleText (string Name)
            {
            // IsNullOrWhiteSpace catches null, "" and "   " alike, so each of these gives the
            // fallback label; a name such as "Engine" becomes "Engine:".
            if (string.IsNullOrWhiteSpace (Name) == true)
                lblModuleName.Text = "Unnamed MacPlus:";
            else
                lblModuleName.Text = Name + ":";
            }
        #endregion

        /// <summary>
        /// Precondition: pMacPlusConfig must be non-null and point to at least 124 readable bytes,
        /// because the last 32-bit read starts at offset 120. Each 32-bit word holds two 16-bit
        /// fields, low half then high half, and each field is shown either unscaled or divided by a
        /// scaler.
        /// </summary>
        protected unsafe void UpdateBatterySpecificSettings (tCZoneMBInverterChargerConfig *pMacPlusConfig)
            {
            int     iScaler, iScaler2;
            decimal dScaler, dBulkVoltage, dBulkMinTimer, dBulkMaxTimer, dBulkStartTimer;
            decimal dAbsorptionVoltage, dAbsorptionMinTimer, dAbsorptionMaxTimer, dAbsorptionBatFullCurrent;
            decimal dFloatVoltage, dFloatReturnToBulkVoltage, dFloatreturnToBulkTimer;

            //Update all the values in the modules personal settings dialog
            iScaler  = 100;
            // Two divisors are used: 100 for the voltage fields and the bulk start timer, and the
            // tenths-of-amps constant for the battery-full current only.
            iScaler2 = Module1.TENTH_OF_AMPS_PER_AMP;

            dScaler = (decimal) iScaler;
            // The mask keeps the low 16 bits so the neighbouring high-half field does not leak in;
            // a low half of 1440 gives 1440 / 100 = 14.40.
            dBulkVoltage   = (decimal)((*(int *)((byte *)pMacPlusConfig + 100))       & 0x0000FFFF) / dScaler;
            Module1.SetNumericUpDownValue ( nbBulkVoltage,                                                dBulkVoltage                                                                          );
            // Shifting a signed int right copies its sign bit into the top, and the 0xFFFF mask
            // removes it, so the high half always reads as 0 to 65535. For a word 0x001E05A0 the
            // low half 0x05A0 = 1440 shows 14.40 and the high half 0x001E = 30 shows here as 30.
            Module1.SetNumericUpDownValue ( nbBulkMinTimer,       (decimal)((*(int *)((byte *)pMacPlusConfig + 100) >> 16)  & 0x0000FFFF)                                                  );
            // The bulk maximum timer is the low half of the next word, shown unscaled.
            Module1.SetNumericUpDownValue ( nbBulkMaxTimer,       (decimal)((*(int *)((byte *)pMacPlusConfig + 104))        & 0x0000FFFF)                                                  );
            // Unlike the other timers, the bulk start timer is divided by 100, so a raw 150 shows
            // as 1.50.
            dBulkStartTimer = (decimal)((*(int *)((byte *)pMacPlusConfig + 104) >> 16) & 0x0000FFFF) / (decimal) iScaler;
            Module1.SetNumericUpDownValue ( nbBulkStartTimer,                                             dBulkStartTimer                                                                       );

            dScaler = (decimal) iScaler;
            dAbsorptionVoltage = (decimal)((*(int *)((byte *)pMacPlusConfig + 108))       & 0x0000FFFF) / dScaler;
            Module1.SetNumericUpDownValue ( nbAbsorptionVoltage,                                          dAbsorptionVoltage                                                                    );
            // The absorption minimum timer comes from the high half of the word at offset 108,
            // shown unscaled.
            Module1.SetNumericUpDownValue ( nbAbsorptionMinTimer, (decimal)((*(int *)((byte *)pMacPlusConfig + 108) >> 16)  & 0x0000FFFF)                                              );
            // The absorption maximum timer is the low half of the word at offset 112, shown
            // unscaled.
            Module1.SetNumericUpDownValue ( nbAbsorptionMaxTimer, (decimal)((*(int *)((byte *)pMacPlusConfig + 112))        & 0x0000FFFF)                                              );

            // Note scaler is different here
            dScaler = (decimal) iScaler2;
            // This high half shares its word with the absorption maximum timer, but it is divided
            // by the tenths-of-amps constant instead of 100.
            dAbsorptionBatFullCurrent = (decimal)((*(int *)((byte *)pMacPlusConfig + 112) >> 16) & 0x0000FFFF) / dScaler;
            Module1.SetNumericUpDownValue ( nbAbsorptionBatFullCurrent,                                   dAbsorptionBatFullCurrent                                                             );

            dScaler = (decimal) iScaler;
            dFloatVoltage = (decimal)((*(int *)((byte *)pMacPlusConfig + 116))          & 0x0000FFFF) / dScaler;
            Module1.SetNumericUpDownValue ( nbFloatVoltage,                                               dFloatVoltage                                                                         );
            // The return-to-bulk timer is the high half of the float voltage word, shown unscaled.
            Module1.SetNumericUpDownValue ( nbFloatReturnToBulkTimer, (decimal)((*(int *)((byte *)pMacPlusConfig + 116) >> 16)  & 0x0000FFFF)                                           );

            dScaler = (decimal) iScaler;
            // Only the low half of the word at offset 120 is used; its high 16 bits are masked off
            // and ignored.
            dFloatReturnToBulkVoltage = (decimal)((*(int *)((byte *)pMacPlusConfig + 120)) & 0x0000FFFF) / dScaler;
            Module1.SetNumericUpDownValue ( nbFloatReturnToBulkVoltage,                                   dFloatReturnToBulkVoltage                                                             );

            // The temperature compensation field is read as a signed 16-bit short with no mask and
            // no scaling, so negative values keep their sign; a raw -30 shows as -30.
            Module1.SetNumericUpDownValue ( nbTempCompensate,     *(short *)((byte *)pMacPlusConfig + 96)                                                                                   );
            }

        /// <summary>
        /// Fills the suffixed controls from the same structure type, using Module1 accessor calls
        /// in place of raw offsets. Scaling matches the first method: voltages and the bulk start
        /// timer are divided by 100, the battery-full current by the tenths-of-amps constant, and
        /// the other timers are shown as returned. Temperature compensation is not set here,
        /// because the second set has no such control.
        /// </summary>
        protected unsafe void UpdateBatterySpecificSettings2 (tCZoneMBInverterChargerConfig *pMacPlusConfig)
            {
            int iScaler, iScaler2;
            decimal dScaler, dBulkVoltage, dBulkMinTimer, dBulkMaxTimer, dBulkStartTimer;
            decimal dAbsorptionVoltage, dAbsorptionMinTimer, dAbsorptionMaxTimer, dAbsorptionBatFullCurrent;
            decimal dFloatVoltage, dFloatReturnToBulkVoltage, dFloatreturnToBulkTimer;

            iScaler  = 100;
            iScaler2 = Module1.TENTH_OF_AMPS_PER_AMP;

            dScaler = (decimal) iScaler;
            // The accessor result is cast to decimal before dividing, so the division keeps its
            // fraction; a value of 1440 shows as 14.40, not 14.
            dBulkVoltage = (decimal)Module1.rdh (pMacPlusConfig) / dScaler;
            Module1.SetNumericUpDownValue ( nbBulkVoltage2,                                   dBulkVoltage                                                            );
            dBulkMinTimer = (decimal)Module1.rdj (pMacPlusConfig);
            Module1.SetNumericUpDownValue ( nbBulkMinTimer2,                                  dBulkMinTimer                                                           );
            dBulkMaxTimer = (decimal)Module1.rdl (pMacPlusConfig);
            Module1.SetNumericUpDownValue ( nbBulkMaxTimer2,                                  dBulkMaxTimer                                                           );
            dScaler = (decimal) iScaler;
            // As in the first method, the bulk start timer is divided by 100, unlike the other
            // bulk timers.
            dBulkStartTimer = (decimal)Module1.rdn (pMacPlusConfig) / dScaler;
            Module1.SetNumericUpDownValue ( nbBulkStartTimer2,                                dBulkStartTimer                                                         );

            dScaler = (decimal) iScaler;
            dAbsorptionVoltage = (decimal)Module1.rdp (pMacPlusConfig) / dScaler;
            Module1.SetNumericUpDownValue ( nbAbsorptionVoltage2,                             dAbsorptionVoltage                                                      );
            // The absorption timers are passed to SetNumericUpDownValue as returned, with no cast
            // or scaling.
            Module1.SetNumericUpDownValue ( nbAbsorptionMaxTimer2, Module1.rdt (pMacPlusConfig)                                                                       );
            Module1.SetNumericUpDownValue ( nbAbsorptionMinTimer2, Module1.rdr (pMacPlusConfig)                                                                       );

            dScaler = (decimal) iScaler2;
            // Like the first method, the battery-full current uses the tenths-of-amps divisor, not
            // 100.
            dAbsorptionBatFullCurrent = (decimal)Module1.rdv (pMacPlusConfig) / dScaler;
            Module1.SetNumericUpDownValue ( nbAbsorptionBatFullCurrent2,                      dAbsorptionBatFullCurrent                                               );

            dScaler = (decimal) iScaler;
            dFloatVoltage = (decimal)Module1.rdx (pMacPlusConfig) / dScaler;
            Module1.SetNumericUpDownValue ( nbFloatVoltage2,                                  dFloatVoltage                                                           );
            // The float return-to-bulk timer is passed unscaled, matching the first method.
            Module1.SetNumericUpDownValue ( nbFloatReturnToBulkTimer2, Module1.rdz (pMacPlusConfig)                                                                   );

            dScaler = (decimal) iScaler;
            // The return-to-bulk voltage is divided by 100, matching the other voltages.
            dFloatReturnToBulkVoltage = (decimal)Module1.reb (pMacPlusConfig) / dScaler;
            Module1.SetNumericUpDownValue ( nbFloatReturnToBulkVoltage2, dFloatReturnToBulkVoltage                                                                    );
            }
        }
    }
