/*
 * Drives the generator dialogs through their own controls against one in-memory configuration,
 * then checks the fields and raw bytes they write back. Setup builds the shared base: two
 * circuits, a module channel, an ACMI module, a contactor and a genset record. FathomSetup adds a
 * load, a meter with its metering source and a Fathom record on a control-type module. Tests
 * arrange the answers for a form before calling its modify or edit method, then inspect the
 * record. Most Fathom tests go through ModifyFathom, which presses one sub-dialog button in the
 * main Fathom form and then OK or Cancel.
 */
using System.Windows.Forms;
using std;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// Unsafe because the tests hold and dereference raw pointers to configuration records, and
    /// some read those records at fixed byte offsets.
    /// </summary>
    public unsafe class GeneratorTests
    {
        // Two circuits, a module with one channel (the logic on offer), an ACMI module with a contactor and a genset.
        private static tGensetConfig* Setup()
        {
            // The combo-box indexes picked in every test assume the configuration holds only what
            // this method and its callers add, which is why a new configuration is started first.
            Module1.NewConfiguration();
            // The two names become circuits 0 and 1. The tests pick them as index 1 and 2 of the
            // circuit combo boxes, because index 0 there is the no-circuit entry.
            foreach (string name in new[] { "Gen start", "Gen stop" })
            {
                tCircuitConfig* circuit = Module1.NewCircuitConfig();
                // Every WriteChars and ReadChars call in these tests uses the same 32-character
                // buffer length.
                Module1.WriteChars(name, circuit->name, 32u);
                Module1.AddCircuit(circuit);
                Module1.ooe(circuit, 1u);
            }
            // Dipswitch 5 is shared with the ACMI module below, and the genset test expects 5 back
            // as the device instance.
            tModuleConfig module = new tModuleConfig { dipswitch = 5 };
            Module1.WriteChars("Engine room", module.name, 32u);
            tModuleConfig* added = Module1.AddModule(&module);
            // This is the only channel on offer, so its logic address 0x0501 is the value the
            // genset test and both Fathom advanced tests expect to find written.
            t_available_output channel = new t_available_output { logicAddress = 0x0501, channelAddress = 0x0507 };
            Module1.WriteChars("Low battery", channel.name, 32u);
            VectorBody.PushBack(&added->channels, &channel, sc.ElementSize);
            tCZoneACMIModuleConfig acmi = new tCZoneACMIModuleConfig { dipswitch = 5 };
            Module1.AddRecord(576, &acmi);
            // The genset test expects 2, the low byte of this address 0x0502, in the first
            // contactor slot.
            tCZoneACMIContactorConfig contactor = new tCZoneACMIContactorConfig { address = 0x0502 };
            Module1.WriteChars("Port Gen Phase 1", contactor.name, 32u);
            Module1.AddRecord(320, &contactor);
            tGensetConfig genset = new tGensetConfig();
            Module1.WriteChars("Port generator", genset.m_description, 32u);
            // The tests read the genset through this returned pointer after the form closes,
            // because the local genset no longer exists once Setup returns.
            return (tGensetConfig*)Module1.AddRecord(656, &genset);
        }

        [Fact]
        public void GeneratorControlIsWrittenToTheGensetOnOk()
        {
            // Setup gives the genset the description 'Port generator', and the last assertion
            // expects getName to return it unchanged after OK.
            tGensetConfig* genset = Setup();
            using (frmGeneratorControl form = new frmGeneratorControl())
            {
                Ui.WhenShown<frmGeneratorControl>(f =>
                {
                    // Index 1 and index 2 select circuits 0 and 1 ('Gen start' and 'Gen stop'), as
                    // the id assertions below confirm.
                    Ui.Get<ComboBox>(f, "cbGen1StartCircuit").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbGen1StopCircuit").SelectedIndex = 2;
                    Ui.Get<NumericUpDown>(f, "nbMinimumRunTime").Value = 7.5m;
                    Ui.Press(f, "OK");
                });
                // A true result is expected because OK is pressed with both a start and a stop
                // circuit chosen.
                Assert.True(form.ModifyGeneratorConfig(null, genset, new AutoCompleteStringCollection()));
            }
            Assert.Equal(Module1.CircuitAt(0u)->id, genset->m_Gen1StartCircuit);
            Assert.Equal(Module1.CircuitAt(1u)->id, genset->m_Gen1StopCircuit);
            // The 7.5 typed into the minimum run time box is expected as 450, that is 7.5 × 60, in
            // the low 16 bits of this packed field. Its upper bits are not checked.
            Assert.Equal(450u, genset->m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin & 0xFFFF);
            // Nothing is selected for the run logic, so it is expected to be 0x0501, the single
            // module channel from Setup.
            Assert.Equal(0x0501, genset->m_Gen1RunLogic);
            // Device instance 5 equals the ACMI module's dipswitch, and the next line expects
            // contactor slot 0 to hold 2 from the 0x0502 contactor.
            Assert.Equal(5, genset->m_DeviceInstance);
            Assert.Equal(2, genset->m_Contactor[0]);
            Assert.Equal("Port generator", genset->getName());
        }

        [Fact]
        public void GeneratorWithoutAStartCircuitIsRefusedAndCancelLeavesTheGenset()
        {
            tGensetConfig* genset = Setup();
            // Receives the refusal text shown when OK is pressed with no start circuit chosen.
            string message = null;
            using (frmGeneratorControl form = new frmGeneratorControl())
            {
                Ui.WhenShown<frmGeneratorControl>(f =>
                {
                    // The dialog answer is arranged inside the form's steps, ahead of the OK press
                    // that raises it. It records the label text and closes the dialog so the
                    // Cancel press can follow.
                    Ui.WhenShown<frmDialog>(d => { message = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                    // A value is changed before the refused OK and the Cancel, and m_Flags is then
                    // checked to still be its initial 0.
                    Ui.Get<NumericUpDown>(f, "nbStartupTries").Value = 3;
                    Ui.Press(f, "OK");
                    Ui.Press(f, "Cancel");
                });
                // A refused OK followed by Cancel is expected to make ModifyGeneratorConfig return
                // false.
                Assert.False(form.ModifyGeneratorConfig(null, genset, new AutoCompleteStringCollection()));
            }
            Assert.Equal("Generator 1 Start Circuit not selected.", message);
            Assert.Equal(0u, genset->m_Flags);
        }
    
        [Fact]
        public void ThirdPartyGeneratorStartStopCircuitsAndSignalInputAreWrittenOnOk()
        {
            // Only the circuits and records that Setup adds are needed here; its returned genset
            // is ignored.
            Setup();
            // More signal inputs than start circuit choices (none and two circuits); the last one is picked.
            for (byte instance = 0; instance <= 3; instance++)
            {
                // The loop counter gives four inputs, instances 0 to 3, named 'Generator running
                // 0' through 'Generator running 3'.
                tZoneAdChannelConfig input = new tZoneAdChannelConfig { m_Nmea2000FluidLevelInstance = instance };
                Module1.WriteChars("Generator running " + instance, input.name, 32u);
                Module1.AddRecord(396, &input);
            }
            tThirdPartyGeneratorTime generator = new tThirdPartyGeneratorTime();
            // The pointer returned by AddRecord is the one handed to the form and inspected after
            // it closes.
            tThirdPartyGeneratorTime* record = (tThirdPartyGeneratorTime*)Module1.AddRecord(716, &generator);
            bool okBeforeStop = true;
            using (frmThirdPartyGeneratorTime form = new frmThirdPartyGeneratorTime())
            {
                Ui.WhenShown<frmThirdPartyGeneratorTime>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbName").Text = "Bow thruster genset";
                    // Start and stop set to the same circuit (index 1 for both) are expected to
                    // leave OK disabled, and okBeforeStop records that.
                    Ui.Get<ComboBox>(f, "cbStartCircuit").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbStopCircuit").SelectedIndex = 1;
                    okBeforeStop = Ui.Get<Button>(f, "btnOutputConfigurationOk").Enabled;
                    // Moving stop to index 2, a different circuit, is expected to enable OK again.
                    Ui.Get<ComboBox>(f, "cbStopCircuit").SelectedIndex = 2;
                    Ui.Get<ComboBox>(f, "cbStopOnOff").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbAdChannels").SelectedIndex = 3;
                    // Cancel is pressed if OK is still disabled. The dialog closes either way, and
                    // the failure shows as a false result instead of a press on a disabled button.
                    Ui.Press(f, Ui.Get<Button>(f, "btnOutputConfigurationOk").Enabled ? "OK" : "Cancel");
                });
                Assert.True(form.ModifyThirdPartGeneratorTime(null, record));
            }
            Assert.False(okBeforeStop);
            // The start circuit id is expected in the low 16 bits and the stop circuit id in the
            // high 16 bits. Because << binds tighter than |, this reads as id0 | (id1 << 16).
            Assert.Equal(Module1.CircuitAt(0u)->id | Module1.CircuitAt(1u)->id << 16, record->circuitIds);
            // The expected value is 2 | (3 << 2) = 2 + 12 = 14.
            Assert.Equal(2 | 3 << 2, record->outputConfig);
            // The name typed as free text into cbName comes back from the record's 32-character
            // buffer.
            Assert.Equal("Bow thruster genset", Module1.ReadChars(record->name, 32u));
        }
    
        [Fact]
        public void AutoGeneratorNeedsAFreeNameAndItsEnableChannelIsWrittenOnOk()
        {
            Setup();
            tAutoGeneratorControllerConfig generator = new tAutoGeneratorControllerConfig { dipswitch = 5 };
            // AddRecord gets 656 here, the same first argument Setup used for the genset.
            tAutoGeneratorControllerConfig* record = (tAutoGeneratorControllerConfig*)Module1.AddRecord(656, &generator);
            string message = null;
            using (frmAutoGeneratorControl form = new frmAutoGeneratorControl())
            {
                Ui.WhenShown<frmAutoGeneratorControl>(f =>
                {
                    Ui.WhenShown<frmDialog>(d => { message = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                    // Setup already uses 'Port generator' as the genset's description, so this
                    // first OK is expected to be refused with an 'already used' message.
                    Ui.Get<ComboBox>(f, "cbName").Text = "Port generator";
                    Ui.Press(f, "OK");
                    // A free name together with enable channel index 1 is then accepted; the test
                    // expects enableChannel 7 for that index.
                    Ui.Get<ComboBox>(f, "cbName").Text = "Stbd generator";
                    Ui.Get<ComboBox>(f, "cbEnableChannel").SelectedIndex = 1;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyConfig(null, record));
            }
            // Only the start of the message is asserted, so text that follows the first sentence
            // does not matter.
            Assert.StartsWith("'Port generator' already used.", message);
            Assert.Equal("Stbd generator", Module1.ReadChars(record->name, 32u));
            Assert.Equal(7, record->enableChannel);
        }
    
        // A Fathom generator beside the generator setup: an output (a load), a meter that is a 12V DC source, and the Fathom record
        // on its control interface.
        private static tFathomGeneratorConfig* FathomSetup()
        {
            Setup();
            // The tests expect output number 0x0503 back both as the watts-on load and as the
            // status output.
            tZoneOutputChannelConfig load = new tZoneOutputChannelConfig { outputNumber = 0x0503 };
            Module1.WriteChars("Water heater", load.name, 32u);
            Module1.AddRecord(376, &load);
            // The meter's channel 0x0601 equals the metering source's address, which carries logic
            // index 4. The UI test expects 4 as battery_2_instance when this meter is chosen.
            tZoneMeterConfig meter = new tZoneMeterConfig { m_DipswitchChannel = 0x0601 };
            Module1.WriteChars("House 12V", meter.Name, 32u);
            Module1.AddRecord(308, &meter);
            tMeteringSource source = new tMeteringSource { m_Address = 0x0601, m_LogicIndex = 4 };
            Module1.AddRecord(1104, &source);
            // Dipswitch 9 matches the Fathom record's DipSwitch below and the module line that the
            // I/O test writes to the network file.
            tModuleConfig controlInterface = new tModuleConfig { dipswitch = 9, moduleType = (int)tModuleType.eModuleType_Control };
            Module1.AddModule(&controlInterface);
            tFathomGeneratorConfig fathom = new tFathomGeneratorConfig { DipSwitch = 9 };
            return (tFathomGeneratorConfig*)Module1.AddRecord(464, &fathom);
        }

        /// <summary>
        /// Opens the main Fathom form and lets inMain arrange the answer for a sub-dialog. It then
        /// presses the named button and closes with close ('OK' by default, or 'Cancel'), and
        /// returns what Modify returns.
        /// </summary>
        private static bool ModifyFathom(tFathomGeneratorConfig* record, string button, System.Action<Form> inMain, string close = "OK")
        {
            using (frmFathom2Main form = new frmFathom2Main())
            {
                Ui.WhenShown<frmFathom2Main>(m =>
                {
                    // inMain must arrange the sub-dialog's answer before the button press below
                    // opens it.
                    inMain(m);
                    Ui.Press(m, button);
                    Ui.Press(m, close);
                });
                return form.Modify(null, record);
            }
        }

        [Fact]
        public void FathomUserInterfaceSettingsAreWrittenOnOk()
        {
            tFathomGeneratorConfig* record = FathomSetup();
            // Enable circuit index 1 is circuit 0. House meter index 0 is the single meter from
            // FathomSetup, which is expected to give battery_2_instance 4 through the metering
            // source.
            Assert.True(ModifyFathom(record, "User Interface Settings", m => Ui.WhenShown<frmFathom2UIConfig>(u =>
            {
                Ui.Get<ComboBox>(u, "cbFathomEnableCircuit").SelectedIndex = 1;
                Ui.Get<ComboBox>(u, "cbHouse12VDCMeter").SelectedIndex = 0;
                Ui.Press(u, "OK");
            })));
            Assert.Equal(Module1.CircuitAt(0u)->id, record->circuit_fathom_enable);
            // The auto-stop enable circuit is not touched and is expected as 0xFFFF.
            Assert.Equal(0xFFFF, record->circuit_auto_stop_enable);
            Assert.Equal(4, record->battery_2_instance);
        }

        [Fact]
        public void WattsOnLoadWithItsNominalRunCurrentIsWrittenToTheFathomRecordOnOk()
        {
            tFathomGeneratorConfig* record = FathomSetup();
            Assert.True(ModifyFathom(record, "User Interface Settings", m => Ui.WhenShown<frmFathom2UIConfig>(u =>
            {
                Ui.WhenShown<frmFathomUIWattsOnConfig>(w =>
                {
                    Ui.WhenShown<frmWattsOnNominalRunCurrent>(n =>
                    {
                        // Index 0 picks the one load, 'Water heater' at 0x0503. The 12.5 typed for
                        // nominal run current is expected back as 125, in tenths.
                        Ui.Get<ComboBox>(n, "cbLoads").SelectedIndex = 0;
                        Ui.Get<NumericUpDown>(n, "nbNominalRunCurrent").Value = 12.5m;
                        Ui.Press(n, "OK");
                    });
                    // The 48V add button is expected to open the nominal run current dialog
                    // answered just above.
                    Ui.Get<Button>(w, "btnAdd48VLoad").PerformClick();
                    Ui.Get<NumericUpDown>(w, "nb48VLoadCurrentCapacity").Value = 250;
                    Ui.Press(w, "OK");
                });
                Ui.Press(u, "Watts On Configuration");
                Ui.Press(u, "OK");
            })));
            // Exactly one watts-on load is expected, read with WattsOnCircuitList.ElementSize as
            // the element stride. It should sit on bus 0 with a load current capacity of 250.
            Assert.Equal(1u, VectorBody.Size(&record->m_watts_on_loads));
            tWattsOnCircuit* circuit = (tWattsOnCircuit*)VectorBody.At(&record->m_watts_on_loads, 0u, WattsOnCircuitList.ElementSize);
            Assert.Equal(0x0503, circuit->m_output.CircuitOutput);
            Assert.Equal(125, Module1.NominalRunCurrent(&circuit->m_output));
            Assert.Equal(0, circuit->m_bus);
            Assert.Equal(250, record->m_watts_on_circuits_info.m_watts_on_load_current_capacity);
        }

        [Fact]
        public void WattsOnMeterIsListedOnItsBusWithItsPolarityOnOk()
        {
            tFathomGeneratorConfig* record = FathomSetup();
            // The watts-on form is built directly on two empty lists and the record, and GetConfig
            // writes its result back into the same lists, so no main Fathom form is needed.
            var loads = new System.Collections.Generic.List<frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts>();
            var meters = new System.Collections.Generic.List<frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts>();
            using (frmFathomUIWattsOnConfig form = new frmFathomUIWattsOnConfig(loads, meters, record))
            {
                Ui.WhenShown<frmFathomUIWattsOnConfig>(w =>
                {
                    Ui.WhenShown<frmFathomGeneratorControlWattsOnMeterConfig>(d =>
                    {
                        Ui.Get<ComboBox>(d, "cbMeters").SelectedIndex = 0;
                        Ui.Get<ComboBox>(d, "cbPolarity").SelectedIndex = 1;
                        Ui.Press(d, "OK");
                    });
                    // The 12V meter button is pressed with tab 1 selected, and it is expected to
                    // open the meter dialog answered above.
                    Ui.Get<TabControl>(w, "tcWattsOnCircuits").SelectedIndex = 1;
                    Ui.Get<Button>(w, "btnAdd12VMeter").PerformClick();
                    Ui.Press(w, "OK");
                });
                Assert.True(form.Edit(null));
                form.GetConfig(loads, meters, record);
            }
            Assert.Empty(loads);
            // No load is added. The one meter is expected on bus 1 at address 0x0601, with
            // polarity index 1 stored as m_VoltageData 1.
            Assert.Equal(1u, Assert.Single(meters).m_bus);
            Assert.Equal(0x0601, meters[0].m_output.CircuitOutput);
            Assert.Equal(1, meters[0].m_output.m_VoltageData);
        }

        [Fact]
        public void FathomAdvancedSettingsAreWrittenOnOk()
        {
            tFathomGeneratorConfig* record = FathomSetup();
            // The record is checked as 16-bit values at fixed byte offsets: boost RPM 1800 at 96,
            // 0xFFFF at 102 for auto-stop index 0, and the channel's logic 0x0501 at 88 without
            // any selection.
            Assert.True(ModifyFathom(record, "Advanced Settings", m => Ui.WhenShown<frmFathom2Advanced>(a =>
            {
                Ui.Get<NumericUpDown>(a, "nbBoostModeRPM").Value = 1800;
                Ui.Get<ComboBox>(a, "cbAutoStopEnableVS").SelectedIndex = 0;
                Ui.Press(a, "OK");
            })));
            byte* config = (byte*)record;
            Assert.Equal(1800, *(ushort*)(config + 96));
            Assert.Equal(0x0501, *(ushort*)(config + 88));
            Assert.Equal(0xFFFF, *(ushort*)(config + 102));
        }

        // The advanced dialog's full-auto button is hidden in its designer; this takes the steps of its handler.
        [Fact]
        public void FathomFullAutoSettingsAreWrittenOnOk()
        {
            tFathomGeneratorConfig* record = FathomSetup();
            // The 12-byte block from @new is filled by AvailableLogic and passed to the form. It
            // goes to VectorBody.Delete only after the form has been disposed, because the form
            // was built on it.
            sc* logic = (sc*)Module1.@new(12u);
            Module1.AvailableLogic(logic);
            using (frmFathom2AdvancedFullAutoMode form = new frmFathom2AdvancedFullAutoMode(logic))
            {
                // SetConfig loads the record before Edit, and GetConfig writes it back after a
                // true Edit.
                form.SetConfig(record);
                Ui.WhenShown<frmFathom2AdvancedFullAutoMode>(f =>
                {
                    Ui.Get<CheckBox>(f, "chkbUseFullAutoMode").Checked = true;
                    Ui.Get<ComboBox>(f, "cbFullAutoModeRunCondition").SelectedIndex = 0;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Edit(null));
                form.GetConfig(record);
            }
            VectorBody.Delete(logic, 1u);
            byte* config = (byte*)record;
            // Full-auto mode with run condition index 0 is expected as 24 at offset 116, logic
            // 0x0501 at 118 and 0 at 120.
            Assert.Equal(24, *(short*)(config + 116));
            Assert.Equal(0x0501, *(ushort*)(config + 118));
            Assert.Equal(0, *(ushort*)(config + 120));
        }

        [Fact]
        public void FathomStatusOutputIsWrittenOnOkAndCancelLeavesTheRecord()
        {
            tFathomGeneratorConfig* record = FathomSetup();
            // The same sub-dialog answer serves both runs; only the main form's closing button
            // differs.
            System.Action<Form> pickOutput = m => Ui.WhenShown<frmFathomStatusOutput>(d =>
            {
                Ui.Get<ComboBox>(d, "cbFathomStatusOutputs").SelectedIndex = 1;
                Ui.Press(d, "OK");
            });
            // Closing the main form with Cancel makes Modify return false and leaves
            // m_status_output at 0, even though the sub-dialog's OK picked an output.
            Assert.False(ModifyFathom(record, "Status Output", pickOutput, "Cancel"));
            Assert.Equal(0, record->m_status_output);
            // Closing with OK stores 0x0503, the load's output number, which was picked as index
            // 1.
            Assert.True(ModifyFathom(record, "Status Output", pickOutput));
            Assert.Equal(0x0503, record->m_status_output);
        }
    
        [Fact]
        public void FathomIOTestRequestsReachTheBusAndItsStatusBitsShowTheRequest()
        {
            tFathomGeneratorConfig* record = FathomSetup();
            // The temporary network module file holds one module line for dipswitch 9, the control
            // module's dipswitch, and is written before connecting.
            Module1.NetworkModuleFile = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(Module1.NetworkModuleFile, new[] { "eM_DCM44 9 30 6.12.4" });
            Assert.True(Module1.ConnectNetwork());
            string request = null;
            bool diagnosticsOn = false;
            ModifyFathom(record, "I/O Test", m => Ui.WhenShown<frmFathom2IOTest>(t =>
            {
                Ui.Get<CheckBox>(t, "chkbStbdEngineRequest48V").Checked = true;
                // The 600 ms timer lets the I/O test form run with the request checkbox set before
                // its state is read. The timer disposes itself on its first tick, so it fires
                // once.
                Timer wait = new Timer { Interval = 600 };
                wait.Tick += (s, e) =>
                {
                    wait.Dispose();
                    request = Ui.Get<Label>(t, "lblStbdAMSRequestState").Text;
                    // Fathom2Diagnostics is sampled while the form is open and again after it has
                    // closed. It is expected on during the I/O test and off afterwards.
                    diagnosticsOn = CZoneConfigTool.Fathom2Diagnostics;
                    Ui.Press(t, "OK");
                };
                wait.Start();
            }));
            // Disconnecting before the assertions keeps a failed assertion from leaving the
            // connection open.
            Module1.DisconnectNetwork();
            Assert.Equal("48V", request);
            Assert.True(diagnosticsOn);
            Assert.False(CZoneConfigTool.Fathom2Diagnostics);
        }
    }
}
