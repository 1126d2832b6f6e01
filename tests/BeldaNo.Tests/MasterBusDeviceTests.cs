/*
 * Builds device records directly in Module1's configuration, opens each device dialog through the
 * call the program makes (Edit, ModifyInverterCharger, ModifyMBRepeatDataConfig or
 * ModifyMasterBusValue) and then checks the records through pointers. A Ui.WhenShown handler runs
 * once its dialog appears, so each handler is set before the call or press that shows the dialog,
 * and each must close its own dialog for that call to return. Through chains this for a parent and
 * the settings dialog that one of its buttons opens. Records are found again with FindRecord after
 * each edit.
 */
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// The MasterBus device dialogs, each opened as the program opens it on a record of the one
    /// configuration; a module-type dialog opens its device's settings dialog by its button.
    /// </summary>
    public unsafe class MasterBusDeviceTests
    {
        /// <summary>
        /// Names the module with SetModuleName and returns the pointer that Module1.AddModule gives
        /// back.
        /// </summary>
        private static tModuleConfig* AddModule(byte dipswitch, int moduleType, string name)
        {
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = moduleType };
            Module1.SetModuleName(&module, name);
            return Module1.AddModule(&module);
        }

        private static tMliUltra* AddBattery(byte dipswitch)
        {
            // A module with the same dipswitch, named "MLI 3" for dipswitch 3, is what
            // FindModule(dipswitch) hands to Edit in the tests.
            AddModule(dipswitch, 0, "MLI " + dipswitch);
            // m_Dod 50 and m_N2kInstance 7 are the starting values the tests later check as shown
            // or as kept.
            tMliUltra battery = new tMliUltra { m_Dipswitch = dipswitch, m_Dod = 50, m_N2kInstance = 7 };
            return (tMliUltra*)Module1.AddRecord(248, &battery);
        }

        /// <summary>
        /// Finds the battery by its dipswitch among the records that AddRecord(248, …) fills. It is
        /// called afresh after each edit instead of reusing the pointer AddBattery returned.
        /// </summary>
        private static tMliUltra* Battery(byte dipswitch) => (tMliUltra*)Module1.FindRecord(248, 41, dipswitch, false);

        /// <summary>Opens a device dialog from its parent's button, acts on it, then presses OK on the parent.</summary>
        private static void Through<TParent, TChild>(string button, System.Action<TChild> act) where TParent : Form where TChild : Form
        {
            // Order matters. The child's handler is registered first, then the parent's button
            // opens the child and act runs on it. act has to close the child so that press
            // returns, and only then does the parent's OK end the parent dialog.
            Ui.WhenShown<TParent>(parent =>
            {
                Ui.WhenShown<TChild>(act);
                Ui.Press(parent, button);
                Ui.Press(parent, "OK");
            });
        }

        [Fact]
        public void MliUltraAdvancedSettingsReachTheBattery()
        {
            Module1.NewConfiguration();
            AddBattery(3);
            decimal shown = 0;
            using (frmMliUltraConfiguration form = new frmMliUltraConfiguration())
            {
                Through<frmMliUltraConfiguration, frmMliUltraAdvancedSettings>("Advanced Settings", f =>
                {
                    // Reads what the dialog opened with before changing it: 50, from AddBattery.
                    shown = Ui.Get<NumericUpDown>(f, "nbDod").Value;
                    Ui.Get<NumericUpDown>(f, "nbDod").Value = 80;
                    Ui.Press(f, "OK");
                });
                // Edit returns true once the parent dialog is closed with OK.
                Assert.True(form.Edit(null, Module1.FindModule(3)));
            }
            Assert.Equal(50m, shown);
            Assert.Equal(80, Battery(3)->m_Dod);
            // m_N2kInstance is not edited here and must come through the edit unchanged as 7.
            Assert.Equal(7, Battery(3)->m_N2kInstance);
        }

        [Fact]
        public void MliUltraAlarmSwitchSettingsReachTheBattery()
        {
            Module1.NewConfiguration();
            // Sets a field the alarm dialog is not asked to change, to check that it survives the
            // edit.
            AddBattery(3)->m_LowVoltageAlarmOn = 124;
            using (frmMliUltraConfiguration form = new frmMliUltraConfiguration())
            {
                Through<frmMliUltraConfiguration, frmMliUltraAlarmSwitchSettings>("Alarm/Switch Settings", f =>
                {
                    Ui.Get<ComboBox>(f, "cbOverCurrentAlarmSeverity").SelectedIndex = 2;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Edit(null, Module1.FindModule(3)));
            }
            Assert.Equal(2, Battery(3)->m_OverCurrentAlarmSeverity);
            Assert.Equal(124u, Battery(3)->m_LowVoltageAlarmOn);
        }

        [Fact]
        public void ClusterPrimaryJoinsTheTickedReplicaAndNamesTheCluster()
        {
            Module1.NewConfiguration();
            // Battery 4 is the only battery besides the primary, 3, so it is item 0 in the cluster
            // dialog's checked list.
            AddBattery(3);
            AddBattery(4);
            using (frmMliUltraConfiguration form = new frmMliUltraConfiguration())
            {
                Through<frmMliUltraConfiguration, frmMliUltraAdvancedSettings>("Advanced Settings", f =>
                {
                    // Cluster type 1 makes battery 3 the primary. The instance chosen at index 9
                    // and the typed name go to the cluster meter.
                    Ui.Get<ComboBox>(f, "cbClusterType").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbClusterN2kInstance").SelectedIndex = 9;
                    Ui.Get<TextBox>(f, "tbClusterName").Text = "House bank";
                    Ui.WhenShown<frmMliUltraClusterConfiguration>(c =>
                    {
                        Ui.Get<CheckedListBox>(c, "clbBatteries").SetItemChecked(0, true);
                        Ui.Press(c, "OK");
                    });
                    // Configure Topology opens the cluster dialog whose handler was set just
                    // above; ticking item 0 there joins battery 4.
                    Ui.Press(f, "Configure Topology");
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Edit(null, Module1.FindModule(3)));
            }
            Assert.True(Battery(3)->m_ClusterMaster);
            Assert.Equal(2u, Battery(3)->m_ClusterConfiguration);
            Assert.True(Battery(4)->m_ClusterMember);
            // The replica takes the primary's dipswitch, 3, as its cluster id, and cluster index
            // 1.
            Assert.Equal(3, Battery(4)->m_ClusterId);
            Assert.Equal(1, Battery(4)->m_ClusterIndex);
            // The cluster meter is found on channel 0x3FF among the records that AddRecord(308, …)
            // fills.
            tZoneMeterConfig* cluster = (tZoneMeterConfig*)Module1.FindRecord(308, 36, 0x3FF, true);
            Assert.Equal("House bank", Module1.ReadChars(cluster->Name, 32u));
            Assert.Equal(9, cluster->Dc.nmea2000Instance);
        }

        [Fact]
        public void PrimaryTakenOutOfItsClusterReleasesTheReplicaAndTheClusterMeter()
        {
            Module1.NewConfiguration();
            AddBattery(3);
            AddBattery(4);
            *Battery(3) = new tMliUltra { m_Dipswitch = 3, m_ClusterMaster = true, m_ClusterMember = true, m_ClusterConfiguration = 2, m_ClusterTopology = 1, m_ClusterId = 3 };
            *Battery(4) = new tMliUltra { m_Dipswitch = 4, m_ClusterMember = true, m_ClusterConfiguration = 2, m_ClusterTopology = 1, m_ClusterId = 3, m_ClusterIndex = 1 };
            // The cluster's meter, which taking the primary out must remove.
            tZoneMeterConfig cluster = new tZoneMeterConfig { m_DipswitchChannel = 0x3FF };
            Module1.AddRecord(308, &cluster);
            using (frmMliUltraConfiguration form = new frmMliUltraConfiguration())
            {
                Through<frmMliUltraConfiguration, frmMliUltraAdvancedSettings>("Advanced Settings", f =>
                {
                    // Cluster type 0 takes battery 3 out of its cluster.
                    Ui.Get<ComboBox>(f, "cbClusterType").SelectedIndex = 0;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Edit(null, Module1.FindModule(3)));
            }
            Assert.False(Battery(3)->m_ClusterMaster);
            Assert.False(Battery(4)->m_ClusterMember);
            Assert.Equal(0, Battery(4)->m_ClusterId);
            // The cluster meter was the only meter, so none is left.
            Assert.Equal(0u, Module1.MeterCount());
        }

        [Fact]
        public void MasterShuntAdvancedSettingsReachItsMeterAndCancelLeavesIt()
        {
            Module1.NewConfiguration();
            AddModule(5, 0, "Shunt");
            // Channel 0x500 carries the shunt module's dipswitch, 5, in its high byte.
            tZoneMeterConfig meter = new tZoneMeterConfig { m_DipswitchChannel = 0x500 };
            meter.Dc.nmea2000Instance = 2;
            meter.Dc.batteryFullVoltage = 1380;
            Module1.AddRecord(308, &meter);
            // dc points into the stored meter and is read after both edits.
            tZoneMeterDcChannelConfig* dc = &((tZoneMeterConfig*)Module1.FindRecord(308, 36, 0x500, true))->Dc;
            using (frmMasterShuntConfiguration form = new frmMasterShuntConfiguration())
            {
                // Cancel comes first: Edit returns false and the calibration field stays 0.
                Ui.WhenShown<frmMasterShuntConfiguration>(f => Ui.Press(f, "Cancel"));
                Assert.False(form.Edit(null, Module1.FindModule(5)));
                Assert.Equal(0, dc->zeroCurrentCalibrationValue);
                // The same form is edited a second time, now through Advanced Settings and OK.
                Through<frmMasterShuntConfiguration, frmMasterShuntAdvancedSettings>("Advanced Settings", f =>
                {
                    Ui.Get<NumericUpDown>(f, "nbDod").Value = 60;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Edit(null, Module1.FindModule(5)));
            }
            // nbDod 60 lands in the low byte of zeroCurrentCalibrationValue, while the instance
            // and full voltage set above are kept.
            Assert.Equal(60, dc->zeroCurrentCalibrationValue & 0xFF);
            Assert.Equal(2, dc->nmea2000Instance);
            Assert.Equal(1380, dc->batteryFullVoltage);
        }

        [Fact]
        public void ChargeMasterPlusAlarmSwitchSettingsReachItsRecords()
        {
            Module1.NewConfiguration();
            // No charger or meter record is added here. Both are looked up after the edit, on
            // dipswitch 6 and channel 0x600.
            AddModule(6, 0, "Charger");
            using (frmCHMpConfiguration form = new frmCHMpConfiguration())
            {
                Through<frmCHMpConfiguration, frmCHMpSwitchAlarmSettings>("Alarm/Switch Settings", f =>
                {
                    Ui.Get<ComboBox>(f, "cbShuntMismatchAlarm").SelectedIndex = 2;
                    Ui.Get<NumericUpDown>(f, "nuHighVoltageAlarmOn").Value = 15.5m;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Edit(null, Module1.FindModule(6)));
            }
            tJalneLorMBInverterChargerConfig* charger = (tJalneLorMBInverterChargerConfig*)Module1.FindRecord(552, 8, 6, false);
            Assert.Equal(2, charger->m_BitDeviceParameter3);
            // The 15.5 entered in the dialog is stored in tenths, as 155.
            Assert.Equal(155, ((tZoneMeterConfig*)Module1.FindRecord(308, 36, 0x600, true))->Dc.HighLimitSetPt);
        }

        [Fact]
        public void InverterChargerMasterBusValuesMarkTheItemFitted()
        {
            Module1.NewConfiguration();
            AddModule(7, (int)tModuleType.BMK25, "Combi");
            using (frmMBInverterCharger form = new frmMBInverterCharger())
            {
                Ui.WhenShown<frmMBInverterCharger>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbMB_Device").SelectedIndex = 1;
                    // Instance index 3 is stored as 2, one below the index.
                    Ui.Get<ComboBox>(f, "cbInverterInstance").SelectedIndex = 3;
                    Ui.WhenShown<frmMBInverterChargerValues>(v =>
                    {
                        Ui.Get<CheckBox>(v, "chkbChargerEnable").Checked = true;
                        Ui.Get<NumericUpDown>(v, "nbChargerEnable").Value = 3;
                        Ui.Press(v, "OK");
                    });
                    // Edit MasterBus Values opens frmMBInverterChargerValues, whose handler was
                    // set just above.
                    Ui.Press(f, "Edit MasterBus Values");
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyInverterCharger(null, Module1.FindModule(7), null, null));
            }
            tJalneLorMBInverterChargerConfig* charger = (tJalneLorMBInverterChargerConfig*)Module1.FindRecord(552, 8, 7, false);
            // Ticking the enable and choosing 3 packs to 0x10003: bit 16 for in use, plus 3.
            Assert.Equal(0x10003u, charger->m_ChargerEnable);
            Assert.Equal(1, charger->m_Item);
            Assert.Equal(2, charger->m_InverterInstance);
            Assert.Equal(255, charger->m_InputAcInstance);
        }

        [Fact]
        public void RepeatDataWithoutANameTakesTheProposedOneOnAFreeChannel()
        {
            Module1.NewConfiguration();
            AddModule(2, 8, "MBI");
            // The first repeater record holds index 0x200, so the edited one must move to the next
            // free index, 0x201.
            tMBRepeatData taken = new tMBRepeatData { index = 0x200, nmea2000DataType = 2 };
            Module1.AddRecord(540, &taken);
            // A second record, added without data, is the one the dialog edits.
            Module1.AddRecord(540, null);
            tMBRepeatData* repeat = Module1.afyg(Module1.coo->m_MBRepeaterConfigs, 1);
            using (frmMBRepeatData form = new frmMBRepeatData())
            {
                string proposal = null;
                Ui.WhenShown<frmMBRepeatData>(f =>
                {
                    // An empty name makes OK propose one in a frmDialog, whose lblText is kept and
                    // which is closed with OK.
                    Ui.Get<ComboBox>(f, "cbMBName").Text = "";
                    Ui.Get<ComboBox>(f, "cbNMEA2000DataType").SelectedIndex = 1;
                    // Instance index 4 ends up in bits 16–23 of nmea2000InstanceField and in the
                    // proposed name.
                    Ui.Get<ComboBox>(f, "cbNMEA2000Instance").SelectedIndex = 4;
                    Ui.Get<ComboBox>(f, "cbSecondaryInstanceField").SelectedIndex = 0;
                    Ui.WhenShown<frmDialog>(d =>
                    {
                        proposal = d.Controls.Find("lblText", true)[0].Text;
                        Ui.Press(d, "OK");
                    });
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyMBRepeatDataConfig(null, repeat, new AutoCompleteStringCollection(), new AutoCompleteStringCollection()));
                Assert.Contains("'DC Battery 4'", proposal);
            }
            Assert.Equal(0x201, repeat->index);
            Assert.Equal(2u, repeat->nmea2000DataType);
            Assert.Equal(4u, (repeat->nmea2000InstanceField >> 16) & 0xFF);
            Assert.Equal("DC Battery 4", Module1.ReadChars(repeat->label, 32u));
        }

        [Fact]
        public void MasterBusValueIsPickedFromTheDeviceAndItsRangeChecked()
        {
            Module1.NewConfiguration();
            AddModule(2, 8, "MBI");
            Module1.AddRecord(564, null);
            tMBValueConfig* value = (tMBValueConfig*)std.VectorBody.At(&Module1.coo->m_MBValueConfigs, 0, std.MBValueVector.ElementSize);
            // A device list with one device, serial 0x1234, given to the dialog as its choices and
            // disposed once the dialog is done.
            std.vector<tMasterBusDevice>* devices = std.vector<tMasterBusDevice>.Create();
            tMasterBusDevice device = new tMasterBusDevice { dwuSerialNumber = 0x1234 };
            Module1.WriteChars("Mass Charger", device.byaName, 32u);
            devices->push_back(&device);
            using (frmMasterBusValue form = new frmMasterBusValue())
            {
                bool refused = false;
                Ui.WhenShown<frmMasterBusValue>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbName").Text = "Charge current";
                    Ui.Get<ComboBox>(f, "cbMBDevice").SelectedIndex = 0;
                    // The first OK, with only the minimum set to 300, is refused in a frmDialog.
                    // The handler notes the refusal and closes it, and the value dialog stays
                    // open.
                    Ui.Get<NumericUpDown>(f, "nbMinimum").Value = 300;
                    Ui.WhenShown<frmDialog>(d =>
                    {
                        refused = true;
                        Ui.Press(d, "OK");
                    });
                    Ui.Press(f, "OK");
                    // With the maximum at 400 the range is accepted, and the second OK closes the
                    // dialog.
                    Ui.Get<NumericUpDown>(f, "nbMaximum").Value = 400;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyMasterBusValue(null, value, devices));
                Assert.True(refused);
            }
            devices->Dispose(1);
            Assert.Equal("Charge current", Module1.ReadChars(value->ItemName, 32u));
            Assert.Equal(0x1234u, value->MasterBusSN);
            // SourceMBI is dipswitch 2, the module added above.
            Assert.Equal(2, value->SourceMBI);
            Assert.Equal(3000, value->nDropDownMin); // counts of the 0.1 step
            Assert.Equal(4000, value->nDropDownMax);
        }
    }
}
