/*
 * Drives the CombiMaster and MacPlus configuration forms end to end. Each test starts from
 * NewConfiguration, adds a module at a dipswitch and opens the device form through Edit on that
 * module. It then works a sub-dialog reached by a named button, and afterwards reads back the
 * inverter-charger record and the channel meters, each found by dipswitch and channel number.
 * Configure registers the sub-dialog's handler before pressing its button and presses the device
 * form's OK last; OpenAndOk does the same one dialog deeper. Voltages typed in volts come back in
 * hundredths, so 13.8 is stored as 1380.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// The CombiMaster and MacPlus configuration forms, opened as the module dialog opens them, on a
    /// module of the configuration; their OK writes the device record and its channel meters.
    /// </summary>
    public unsafe class CombiMasterMacPlusTests
    {
        /// <summary>
        /// Builds the module on the stack with the given dipswitch and name. WriteChars writes at
        /// most 32 characters, and its count, cast to byte, becomes nameLength. The pointer
        /// AddModule returns is what the tests pass to the forms' Edit.
        /// </summary>
        private static tModuleConfig* AddModule(byte dipswitch, string name)
        {
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch };
            module.nameLength = (byte)Module1.WriteChars(name, module.name, 32u);
            return Module1.AddModule(&module);
        }

        /// <summary>
        /// Adds an inverter-charger record of the given kind, with clusterEnable set, before a form
        /// is opened. A test can then seed fields such as inverterFrequency or bulk2 through the
        /// returned pointer and check whether the form keeps them.
        /// </summary>
        private static tCZoneMBInverterChargerConfig* AddDevice(byte dipswitch, tMasterBusDeviceKind kind)
        {
            tCZoneMBInverterChargerConfig device = new tCZoneMBInverterChargerConfig { dipswitch = dipswitch, deviceKind = kind, clusterEnable = 1 };
            return (tCZoneMBInverterChargerConfig*)Module1.AddRecord(552, &device);
        }

        // Opens the device form, runs the sub-dialog of T behind the button and presses the form's OK.
        private static bool Configure<TForm, T>(Func<TForm, bool> edit, string button, Action<T> act) where TForm : Form, new() where T : Form
        {
            using (TForm form = new TForm())
            {
                Ui.WhenShown<TForm>(f =>
                {
                    Ui.WhenShown<T>(act);
                    Ui.Press(f, button);
                    Ui.Press(f, "OK");
                });
                // Edit's result is true after OK, as the first test asserts, and false after
                // Cancel, as CancelledConfigurationAddsNoDevice asserts.
                return edit(form);
            }
        }

        /// <summary>
        /// Both forms are edited with a null first argument and the module pointer; only the form
        /// type differs between these two helpers.
        /// </summary>
        private static bool CombiMaster<T>(tModuleConfig* module, string button, Action<T> act) where T : Form =>
            Configure<frmCombiMasterConfiguration, T>(f => f.Edit(null, module), button, act);

        private static bool MacPlus<T>(tModuleConfig* module, string button, Action<T> act) where T : Form =>
            Configure<frmMacPlusConfiguration, T>(f => f.Edit(null, module), button, act);

        /// <summary>
        /// For a dialog opened from inside another one: sets up the handler that fills the dialog
        /// and presses its OK, and only then presses the parent's button that opens it.
        /// </summary>
        private static void OpenAndOk<T>(Form parent, string button, Action<T> act) where T : Form
        {
            Ui.WhenShown<T>(d =>
            {
                act(d);
                Ui.Press(d, "OK");
            });
            Ui.Press(parent, button);
        }

        [Fact]
        public void CombiMasterInstanceAndDryContactAreWrittenToANewDevice()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(7, "Combi");
            // The instance, dry-contact function and on-delay are written to a device that did not
            // exist before the form's OK; the record is created with deviceKind CombiMaster.
            Assert.True(CombiMaster<frmCombiMasterAdvancedSettings>(module, "Advanced Settings", a =>
            {
                Ui.Get<ComboBox>(a, "cbN2kCMrInstance").SelectedItem = 4;
                Ui.Get<ComboBox>(a, "cbDryContactFunction").SelectedIndex = 1;
                Ui.Get<NumericUpDown>(a, "nbDryContactDelayOn").Value = 30;
                Ui.Press(a, "OK");
            }));
            tCZoneMBInverterChargerConfig* device = Module1.FindInverterCharger(7);
            Assert.Equal(tMasterBusDeviceKind.CombiMaster, device->deviceKind);
            Assert.Equal(4, (int)device->n2kInstance);
            Assert.Equal(1, (int)device->dryContactFunction);
            Assert.Equal(30, (int)device->dryContactOnDelay);
            // The channel 2 meter of dipswitch 7 also exists after OK, although no AC setting was
            // touched.
            Assert.True(Module1.FindMeter(7, 2) != null);
        }

        [Fact]
        public void CombiMasterAcSettingsNeedTwoInstancesAndWriteTheAcMeters()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(7, "Combi");
            bool refused = false;
            CombiMaster<frmCombiMasterAdvancedSettings>(module, "Advanced Settings", a =>
            {
                OpenAndOk<frmCombiMasterAdvancedSettingsAC>(a, "AC Advanced Settings", ac =>
                {
                    // Only the AC1 input name is set at first, so the first OK is refused. A
                    // message dialog appears and is dismissed, and the AC form stays visible.
                    Ui.Get<TextBox>(ac, "tbAc1InName").Text = "Shore";
                    Ui.WhenShown<frmDialog>(d => Ui.Press(d, "OK"));
                    Ui.Press(ac, "OK");
                    // Staying visible after OK is how the refusal is detected. The output instance
                    // and the frequency are filled next, so the OK pressed by OpenAndOk is
                    // accepted.
                    refused = ac.Visible;
                    Ui.Get<ComboBox>(ac, "cbAc1OutN2kInstance").SelectedItem = 1;
                    Ui.Get<ComboBox>(ac, "cbInvertedFrequency").SelectedIndex = 1;
                });
                Ui.Press(a, "OK");
            });
            Assert.True(refused);
            // Channel 1 carries the AC input name and channel 2 the AC output instance;
            // inverted-frequency index 1 is stored as inverterFrequency 1.
            Assert.Equal("Shore", Module1.ReadChars(Module1.FindMeter(7, 1)->Name, 32u));
            Assert.Equal(1, (int)Module1.FindMeter(7, 2)->Ac.nmea2000Instance);
            Assert.Equal(1, (int)Module1.FindInverterCharger(7)->inverterFrequency);
        }

        [Fact]
        public void CombiMasterDcSettingsWriteTheDcMeterAndTheCharger()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(7, "Combi");
            CombiMaster<frmCombiMasterAdvancedSettings>(module, "Advanced Settings", a =>
            {
                OpenAndOk<frmCombiMasterAdvancedSettingsDC>(a, "DC Advanced Settings", dc =>
                {
                    Ui.Get<TextBox>(dc, "tbDc1Name").Text = "House";
                    Ui.Get<ComboBox>(dc, "cbDc1N2kInstance").SelectedItem = 2;
                    Ui.Get<NumericUpDown>(dc, "nbFloatVoltage").Value = 13.8m;
                });
                Ui.Press(a, "OK");
            });
            // Channel 0 of dipswitch 7 is the DC meter, holding both the name and the DC instance.
            Assert.Equal("House", Module1.ReadChars(Module1.FindMeter(7, 0)->Name, 32u));
            Assert.Equal(2, (int)Module1.FindMeter(7, 0)->Dc.nmea2000Instance);
            // 13.8 V typed in nbFloatVoltage is stored as 1380 in floatCharge, read here through a
            // ushort cast.
            Assert.Equal(1380, (int)(ushort)Module1.FindInverterCharger(7)->floatCharge);
        }

        [Fact]
        public void CancelledAdvancedSettingsLeaveTheDeviceAsItWas()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(7, "Combi");
            // Seeds an existing device with inverterFrequency 1, so an edit that is lost shows up
            // as a value other than 1.
            AddDevice(7, tMasterBusDeviceKind.CombiMaster)->inverterFrequency = 1;
            using (frmCombiMasterConfiguration form = new frmCombiMasterConfiguration())
            {
                Ui.WhenShown<frmCombiMasterConfiguration>(f =>
                {
                    Ui.WhenShown<frmCombiMasterAdvancedSettings>(a =>
                    {
                        // The AC form's own OK is accepted here with instance 1 and frequency
                        // index 0, but the advanced form that opened it is then cancelled.
                        OpenAndOk<frmCombiMasterAdvancedSettingsAC>(a, "AC Advanced Settings", ac =>
                        {
                            Ui.Get<ComboBox>(ac, "cbAc1OutN2kInstance").SelectedItem = 1;
                            Ui.Get<ComboBox>(ac, "cbInvertedFrequency").SelectedIndex = 0;
                        });
                        Ui.Press(a, "Cancel");
                    });
                    Ui.Press(f, "Advanced Settings");
                    Ui.Press(f, "OK");
                });
                // The device form's OK still succeeds; only the edits made under the cancelled
                // advanced form are dropped.
                Assert.True(form.Edit(null, module));
            }
            // The frequency stays 1 and the channel 2 meter keeps instance 0, so AC edits reach
            // the records only through the advanced form's OK.
            Assert.Equal(1, (int)Module1.FindInverterCharger(7)->inverterFrequency);
            Assert.Equal(0, (int)Module1.FindMeter(7, 2)->Ac.nmea2000Instance);
        }

        [Fact]
        public void CancelledConfigurationAddsNoDevice()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(7, "Combi");
            using (frmCombiMasterConfiguration form = new frmCombiMasterConfiguration())
            {
                Ui.WhenShown<frmCombiMasterConfiguration>(f => Ui.Press(f, "Cancel"));
                Assert.False(form.Edit(null, module));
            }
            // A cancelled Edit returns false and leaves both the inverter-charger list and the
            // m_ZoneMeters vector empty.
            Assert.Equal(0u, Module1.InverterChargerCount());
            Assert.Equal(0u, std.VectorBody.Size(&Module1.coo->m_ZoneMeters));
        }

        [Fact]
        public void PrimaryMakesTheUnitsItListsItsReplicas()
        {
            Module1.NewConfiguration();
            // Module 8 is added and both units exist as CombiMaster devices, so the topology
            // dialog has another unit to list.
            AddModule(8, "Combi 2");
            tModuleConfig* module = AddModule(7, "Combi");
            AddDevice(7, tMasterBusDeviceKind.CombiMaster);
            AddDevice(8, tMasterBusDeviceKind.CombiMaster);
            CombiMaster<frmCombiMasterAdvancedSettings>(module, "Advanced Settings", a =>
            {
                // Cluster type index 1 makes unit 7 a primary. With chkUpdateAllReplica checked,
                // the dry-contact function set here is also expected on the replica.
                Ui.Get<ComboBox>(a, "cbClusterType").SelectedIndex = 1;
                Ui.Get<ComboBox>(a, "cbDryContactFunction").SelectedIndex = 1;
                Ui.Get<CheckBox>(a, "chkUpdateAllReplica").Checked = true;
                // Ticking item 0 of clbMembers adds unit 8 to the cluster, as the replica
                // assertions below show.
                OpenAndOk<frmCombiMasterClusterConfiguration>(a, "Configure Topology", c => Ui.Get<CheckedListBox>(c, "clbMembers").SetItemChecked(0, true));
                Ui.Press(a, "OK");
            });
            tCZoneMBInverterChargerConfig* replica = Module1.FindInverterCharger(8);
            Assert.True(ConfigHelpers.IsClusterPrimary(Module1.FindInverterCharger(7)));
            // A member count of 2 here is the primary plus its one replica.
            Assert.Equal(2, (int)Module1.FindInverterCharger(7)->clusterMemberCount);
            Assert.True(ConfigHelpers.IsInCluster(replica) && !ConfigHelpers.IsClusterPrimary(replica));
            Assert.Equal(7, (int)replica->clusterPrimary);
            // The replica keeps its own dipswitch 8 and points back at primary 7, while taking the
            // primary's dry-contact function 1.
            Assert.Equal(8, (int)replica->dipswitch);
            Assert.Equal(1, (int)replica->dryContactFunction);
        }

        [Fact]
        public void PrimaryNeedsATopology()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(7, "Combi");
            AddDevice(7, tMasterBusDeviceKind.CombiMaster);
            AddDevice(8, tMasterBusDeviceKind.CombiMaster);
            string message = null;
            CombiMaster<frmCombiMasterAdvancedSettings>(module, "Advanced Settings", a =>
            {
                // Primary type with no topology configured: OK is refused with a message dialog
                // whose text is captured, and Cancel then closes the advanced form.
                Ui.Get<ComboBox>(a, "cbClusterType").SelectedIndex = 1;
                Ui.WhenShown<frmDialog>(d =>
                {
                    message = Ui.Get<Label>(d, "lblText").Text;
                    Ui.Press(d, "OK");
                });
                Ui.Press(a, "OK");
                Ui.Press(a, "Cancel");
            });
            Assert.Equal("Please create a valid cluster configuration.", message);
            // After the refusal and Cancel, unit 7 is not in a cluster, even though AddDevice set
            // clusterEnable.
            Assert.False(ConfigHelpers.IsInCluster(Module1.FindInverterCharger(7)));
        }

        [Fact]
        public void CombiMasterAlarmSeveritiesAreWritten()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(7, "Combi");
            CombiMaster<frmCombiMasterAlarmSwitchSettings>(module, "Alarm/Switch Settings", a =>
            {
                Ui.Get<ComboBox>(a, "cbOverloadAlarmSeverity").SelectedIndex = 2;
                Ui.Press(a, "OK");
            });
            // Severity index 2 chosen in the alarm form is stored unchanged as overloadSeverity 2.
            Assert.Equal(2, (int)Module1.FindInverterCharger(7)->overloadSeverity);
        }

        [Fact]
        public void MacPlusAdvancedSettingsAreWritten()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(9, "DCDC");
            Assert.True(MacPlus<frmMacPlusAdvancedSettings>(module, "Advanced Settings", a =>
            {
                Ui.Get<TextBox>(a, "tbDc1OutName").Text = "Bow";
                Ui.Get<NumericUpDown>(a, "nbBulkVoltage").Value = 14.4m;
                Ui.Get<ComboBox>(a, "cbChargeMethod").SelectedIndex = 1;
                Ui.Get<NumericUpDown>(a, "nbSleepDelay").Value = 120;
                Ui.Press(a, "OK");
            }));
            tCZoneMBInverterChargerConfig* device = Module1.FindInverterCharger(9);
            Assert.Equal(tMasterBusDeviceKind.MacPlus, device->deviceKind);
            // The MacPlus output name goes to meter channel 1 of dipswitch 9, not channel 0.
            Assert.Equal("Bow", Module1.ReadChars(Module1.FindMeter(9, 1)->Name, 32u));
            // 14.4 V becomes 1440 in bulk; the charge-method index is stored in chargeMethod and
            // the sleep delay of 120 in macPlusBank.values[8].
            Assert.Equal(1440, (int)(ushort)device->bulk);
            Assert.Equal(1, (int)device->macPlusBank.chargeMethod);
            Assert.Equal(120, (int)device->macPlusBank.values[8]);
        }

        [Fact]
        public void MacPlusAlarmSettingsAreWrittenAndDefaultClearsTheSeverities()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(9, "DCDC");
            // Seeds a non-zero over-voltage severity so that the Default button's clearing can be
            // seen.
            AddDevice(9, tMasterBusDeviceKind.MacPlus)->overVoltageSeverity = 3;
            MacPlus<frmMacPlusAlarmSwitchSettings>(module, "Alarm/Switch Settings", a =>
            {
                // Default is pressed before the edits, so the two values set after it survive,
                // while the seeded severity 3 is cleared to 0.
                Ui.Press(a, "Default");
                Ui.Get<ComboBox>(a, "cbOutputVoltageLow").SelectedIndex = 1;
                Ui.Get<NumericUpDown>(a, "nbInputVoltageHighOn").Value = 15.5m;
                Ui.Press(a, "OK");
            });
            tCZoneMBInverterChargerConfig* device = Module1.FindInverterCharger(9);
            Assert.Equal(0, (int)device->overVoltageSeverity);
            // Output voltage low index 1 is read back as severity 1 from the DC settings of the
            // channel 1 meter; 15.5 V for input high-on becomes 1550 in alarmLevels[0].
            Assert.Equal(1, ConfigHelpers.GetVoltageSeverity(&Module1.FindMeter(9, 1)->Dc, 16));
            Assert.Equal(1550, (int)device->alarmLevels[0]);
        }

        [Fact]
        public void MacPlus48VAdvancedSettingsWriteBothBanks()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(9, "DCDC");
            tCZoneMBInverterChargerConfig* added = AddDevice(9, tMasterBusDeviceKind.MacPlus48V);
            // bulk2 is preset to 2880 to check that the form shows it as 28.8.
            added->bulk2 = 2880;
            MacPlus<frmMacPlusAdvancedSettings48V>(module, "Advanced Settings", a =>
            {
                Assert.Equal(28.8m, Ui.Get<NumericUpDown>(a, "nbBulkVoltage2").Value);
                Ui.Get<NumericUpDown>(a, "nbFloatVoltage2").Value = 27.2m;
                Ui.Get<CheckBox>(a, "cbEnableInputThreshold").Checked = true;
                Ui.Press(a, "OK");
            });
            tCZoneMBInverterChargerConfig* device = Module1.FindInverterCharger(9);
            // rdh still reads the preset 2880 and rdx reads the 2720 typed as 27.2 V, so the
            // second bank is kept in hundredths like the first.
            Assert.Equal(2880, (int)Module1.rdh(device));
            Assert.Equal(2720, (int)Module1.rdx(device));
            Assert.Equal(1, (int)device->macPlusBank.inputThreshold);
        }

        [Fact]
        public void MacPlus48VChargingOfALiIonBankIsGreyedOut()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(9, "DCDC");
            AddDevice(9, tMasterBusDeviceKind.MacPlus48V);
            // Packs dipswitch 9 into the high byte and channel 1 into the low byte: 9 << 8 | 1 is
            // 0x0901.
            tZoneMeterConfig meter = new tZoneMeterConfig { m_DipswitchChannel = 9 << 8 | 1 };
            meter.Dc.batteryType = Module4.TCZONE_MBINVERTERCHARGER_BATTERY_TYPE_LI_ION;
            Module1.AddRecord(308, &meter);
            // bank1 starts false and bank2 true, so both asserts fail if the handler never reads
            // the group boxes.
            bool bank1 = false, bank2 = true;
            MacPlus<frmMacPlusAdvancedSettings48V>(module, "Advanced Settings", a =>
            {
                bank1 = Ui.Get<GroupBox>(a, "gbBulkSettings").Enabled;
                bank2 = Ui.Get<GroupBox>(a, "gbBulkSettings2").Enabled;
                Ui.Press(a, "Cancel");
            });
            // A Li-Ion battery on channel 1 disables the second bank's bulk settings, while the
            // first bank's stay enabled.
            Assert.True(bank1);
            Assert.False(bank2);
        }

        [Fact]
        public void MacPlus48VAlarmLevelsOfBothChannelsAreWritten()
        {
            Module1.NewConfiguration();
            tModuleConfig* module = AddModule(9, "DCDC");
            AddDevice(9, tMasterBusDeviceKind.MacPlus48V);
            MacPlus<frmMacPlusAlarmSwitchSettings48V>(module, "Alarm/Switch Settings", a =>
            {
                Ui.Get<ComboBox>(a, "cbVoltageHighIO").SelectedIndex = 4;
                Ui.Get<NumericUpDown>(a, "nbOutputVoltageLowDelayB").Value = 10;
                Ui.Press(a, "OK");
            });
            // The IO voltage-high severity index 4 lands on the channel 1 meter, and the B
            // output-low delay of 10 lands in alarmLevels2[9].
            Assert.Equal(4, ConfigHelpers.GetVoltageSeverity(&Module1.FindMeter(9, 1)->Dc, 12));
            Assert.Equal(10, (int)Module1.FindInverterCharger(9)->alarmLevels2[9]);
        }
    }
}
