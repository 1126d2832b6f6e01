/*
 * Drives the auxiliary-device dialogs against a configuration held in Module1 and checks the
 * records they write: HVAC, wiper, awning, fan, remote control, level control, tyre pressure,
 * water maker and audio. Most tests first reset the configuration and build the modules, circuits
 * and records the dialog reads, using the helpers below. Each test then registers a Ui.WhenShown
 * handler that fills the controls and presses a button, and calls the dialog method that shows the
 * dialog. That method's bool result tells OK from Cancel. The asserts then read the record fields,
 * many of them packed bit fields taken apart with shifts and masks.
 */
using System.Windows.Forms;
using std;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// The tests work through raw pointers into Module1's configuration records, hence unsafe; the
    /// records persist in Module1 between calls within a test.
    /// </summary>
    public unsafe class AuxiliaryDeviceTests
    {
        /// <summary>
        /// Builds a circuit from a fresh template and returns the id of the record that AddCircuit
        /// hands back. The id is read before ooe is called on the template.
        /// </summary>
        private static ushort AddCircuit(string name)
        {
            tCircuitConfig* circuit = Module1.NewCircuitConfig();
            Module1.WriteChars(name, circuit->name, 32u);
            ushort id = Module1.AddCircuit(circuit)->id;
            Module1.ooe(circuit, 1u);
            return id;
        }

        // A module with two outputs (channels 1, 2) and an input (7).
        private static void AddModule(byte dipswitch, tModuleType type)
        {
            // Channels are pushed onto the stored module that AddModule returns, not onto this
            // local, so dialogs listing the module's channels see them.
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = (int)type };
            Module1.WriteChars("Helm", module.name, 32u);
            tModuleConfig* added = Module1.AddModule(&module);
            string[] names = { "Output 1", "Output 2", "Input 7" };
            for (int i = 0; i < names.Length; i++)
            {
                // Logic addresses run 1 to 3 and channel addresses 5 to 7. The integer division i
                // / 2 gives inputType 0, 0, 1, so only the third entry differs in kind.
                t_available_output channel = new t_available_output { logicAddress = (ushort)(i + 1), inputType = i / 2, channelAddress = 5 + i };
                Module1.WriteChars(names[i], channel.name, 32u);
                VectorBody.PushBack(&added->channels, &channel, sc.ElementSize);
            }
        }

        /// <summary>
        /// Adds a record at offset 396, the kind callers read as tZoneAdChannelConfig. Its zone_id
        /// holds the signal address, e.g. 0x0210, and dialogs list these records by name.
        /// </summary>
        private static void AddSignal(string name, int address)
        {
            tZoneAdChannelConfig channel = new tZoneAdChannelConfig { zone_id = address };
            Module1.WriteChars(name, channel.name, 32u);
            Module1.AddRecord(396, &channel);
        }

        /// <summary>
        /// Adds an empty record at the given database offset and returns its raw bytes; callers
        /// cast the pointer to the record type used at that offset.
        /// </summary>
        private static byte* Add(int databaseOffset) => Module1.AddRecord(databaseOffset, null);

        private static void Select(Form form, string box, int index) => Ui.Get<ComboBox>(form, box).SelectedIndex = index;

        [Fact]
        public void HvacIsEditedWithItsAdvancedSetPointRange()
        {
            Module1.NewConfiguration();
            AddModule(3, tModuleType.eM_DCM44);
            tZoneOutputChannelConfig* output = (tZoneOutputChannelConfig*)Add(376);
            // The HVAC output address carries the module's dipswitch 3 in its high byte, matching
            // the AddModule call above.
            output->outputNumber = 0x0304;
            tDometicHvacConfig* hvac = (tDometicHvacConfig*)Add(696);
            using (frmDometicHVAC form = new frmDometicHVAC())
            {
                // The handler runs when form.Modify shows the dialog. The nested handler for the
                // advanced dialog is set up before the press that opens it.
                Ui.WhenShown<frmDometicHVAC>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbName").Text = "Saloon";
                    Ui.Get<CheckBox>(f, "chkbOperatingMode4").Checked = true;
                    Ui.WhenShown<frmCzHvacAdvanced>(a =>
                    {
                        Ui.Get<NumericUpDown>(a, "nbSetPointAbsoluteMinimum").Value = 70;
                        Ui.Press(a, "OK");
                    });
                    Ui.Press(f, "Advanced Settings");
                    Ui.Press(f, "OK");
                });
                // True because the handler closed the dialog with OK; the next test shows Cancel
                // giving false.
                Assert.True(form.Modify(null, output, hvac));
            }
            Assert.Equal("Saloon", Module1.ReadChars(output->name, 32u));
            // Bits 9 to 12 of cfgPriority hold 4 for an HVAC output; AuxiliaryTabTests puts 3
            // there for a water maker output at the same address.
            Assert.Equal(4, (output->cfgPriority >> 9) & 15);
            // Checking chkbOperatingMode4 is expected to set bit 5, value 32, in the low 16 bits
            // of modes.
            Assert.Equal(1 << 5, hvac->modes & 0xFFFF);
            Assert.Equal(70, hvac->setPointAbsoluteMinimum);
            // The set point is expected to follow the raised minimum and also end at 70.
            Assert.Equal(70, hvac->setPoint);
            Assert.Equal((byte)t_HVAC_Type.CZONE_TYPE, hvac->hvacType);
        }

        [Fact]
        public void HvacCancelLeavesTheRecordAsItWasAndTemperatureInstancesStayApart()
        {
            Module1.NewConfiguration();
            AddModule(3, tModuleType.eM_DCM44);
            tZoneOutputChannelConfig* output = (tZoneOutputChannelConfig*)Add(376);
            tDometicHvacConfig* hvac = (tDometicHvacConfig*)Add(696);
            using (frmDometicHVAC form = new frmDometicHVAC())
            {
                Ui.WhenShown<frmDometicHVAC>(f =>
                {
                    // The advanced dialog is accepted but the main dialog is cancelled, so nothing
                    // from either may reach the record.
                    Ui.WhenShown<frmCzHvacAdvanced>(a => Ui.Press(a, "OK"));
                    Ui.Press(f, "Advanced Settings");
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.Modify(null, output, hvac));
                // setPointAbsoluteMaximum is still 0, as Add left it, which shows that Cancel
                // dropped the advanced settings.
                Assert.Equal(0, hvac->setPointAbsoluteMaximum);

                Ui.WhenShown<frmDometicHVAC>(f =>
                {
                    // The same index 5 is picked in both lists, yet the asserts expect 4 for the
                    // room and 5 for the HVAC. The two lists therefore map indices to instances
                    // differently, and one value cannot overwrite the other.
                    Select(f, "cbRoomTemperatureInstance", 5);
                    Select(f, "cbHVACTemperatureInstance", 5);
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Modify(null, output, hvac));
            }
            Assert.Equal(4, hvac->roomTemperatureInstance);
            Assert.Equal(5, hvac->hvacTemperatureInstance);
        }

        [Fact]
        public void WiperIsWrittenToItsMotorOutputAndParkInput()
        {
            Module1.NewConfiguration();
            // A control module at dipswitch 5, so every address built from it starts with 0x05.
            AddModule(5, tModuleType.eModuleType_Control);
            tZoneOutputChannelConfig* slow = (tZoneOutputChannelConfig*)Add(376);
            // An existing output at 0x0503, named as the wiper motor's slow output.
            slow->outputNumber = 0x0503;
            Module1.WriteChars("Wiper motor slow", slow->name, 32u);
            tWiperControlConfig* wiper = (tWiperControlConfig*)Add(528);
            // output and park are stack records that Modify fills through their addresses; they
            // are checked after the dialog closes.
            tZoneOutputChannelConfig output = new tZoneOutputChannelConfig();
            tZoneAdChannelConfig park = new tZoneAdChannelConfig();
            using (frmWiperControl form = new frmWiperControl())
            {
                Ui.WhenShown<frmWiperControl>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbName").Text = "Port wiper";
                    // Index 1 picks "Output 2" with logic address 2, so the motor output becomes
                    // 0x0502: dipswitch 5 in the high byte, address 2 in the low byte.
                    Select(f, "cbChannels", 1);
                    Select(f, "cbWiperSpeeds", 1);
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Modify(null, wiper, &output, &park));
            }
            // The low two bytes of channels, 0x05 and 0x02, are the dipswitch and the chosen
            // output; 0xFF fills the top byte.
            Assert.Equal(unchecked((int)0xFF030205), wiper->channels);
            Assert.Equal(0x0207, wiper->inputs & 0xFFFF);
            Assert.Equal(0x10000, wiper->options);
            Assert.Equal(0x0502, output.outputNumber & 0xFFFF);
            // Bits 9 to 12 of the motor output's cfgPriority are expected to hold 9.
            Assert.Equal(9, (output.cfgPriority >> 9) & 15);
            // The park signal's name is the wiper name followed by " Park".
            Assert.Equal("Port wiper Park", Module1.ReadChars(park.name, 32u));
            // The park signal uses the module's input, whose channelAddress is 7. Under dipswitch
            // 5 this gives 0x0507.
            Assert.Equal(0x0507, park.zone_id & 0xFFFF);
        }

        [Fact]
        public void AwningKeepsItsCircuitsStatusInputsAndInstance()
        {
            Module1.NewConfiguration();
            // The ids are kept so that circuits[3] can be checked against the id of the fourth
            // circuit, "Right".
            ushort[] ids = { AddCircuit("Open"), AddCircuit("Close"), AddCircuit("Left"), AddCircuit("Right") };
            AddSignal("Retracted", 0x0210);
            AddSignal("Extended", 0x0211);
            AddSignal("Wind", 0x0212);
            tZipdeeAwning* awning = (tZipdeeAwning*)Add(1068);
            using (frmZipdeeAwningConfig form = new frmZipdeeAwningConfig())
            {
                Ui.WhenShown<frmZipdeeAwningConfig>(f =>
                {
                    // Indices 1 to 4 pick the four circuits in order, one per button, so no two
                    // buttons share a circuit and OK stays available.
                    Select(f, "cbAwningOpenCircuit", 1);
                    Select(f, "cbAwningCloseCircuit", 2);
                    Select(f, "cbTiltLeftCircuit", 3);
                    Select(f, "cbTiltRightCircuit", 4);
                    Select(f, "cbTiltRightOnOff", 1);
                    Select(f, "cbStatusInput2", 1);
                    Select(f, "cbStatusInput3", 2);
                    Select(f, "cbInstance", 7);
                    Ui.Press(f, "OK");
                });
                // The asserts read the record through awning, the pointer from Add(1068), so they
                // depend on Edit working on that same first record.
                Assert.True(form.Edit(null, &Module1.coo->ZipdeeAwning[0]));
            }
            Assert.Equal(ids[3], awning->circuits[3]);
            Assert.Equal(0x0212, awning->statusInputs[2]);
            // Choosing index 1 in cbTiltRightOnOff is expected to leave buttonFunctions at 8.
            Assert.Equal(8, awning->buttonFunctions);
            Assert.Equal(7, awning->instance);
        }

        [Fact]
        public void AwningOkWaitsForADifferentCircuitForEachButton()
        {
            Module1.NewConfiguration();
            for (int i = 0; i < 4; i++)
                AddCircuit("Circuit " + i);
            AddSignal("Retracted", 0x0210);
            Add(1068);
            using (frmZipdeeAwningConfig form = new frmZipdeeAwningConfig())
            {
                bool enabled = true;
                string note = null;
                Ui.WhenShown<frmZipdeeAwningConfig>(f =>
                {
                    // i == 3 ? 1 : i + 1 yields indices 1, 2, 3, 1. Tilt right repeats the open
                    // button's circuit, and the dialog has to catch that duplicate.
                    for (int i = 0; i < 4; i++)
                        Select(f, new[] { "cbAwningOpenCircuit", "cbAwningCloseCircuit", "cbTiltLeftCircuit", "cbTiltRightCircuit" }[i], i == 3 ? 1 : i + 1);
                    // Button and label state are captured inside the handler, before Cancel closes
                    // the dialog, and asserted once Edit has returned.
                    enabled = Ui.Get<Button>(f, "btnOk").Enabled;
                    note = Ui.Get<Label>(f, "lblNoteCircuit").Text;
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.Edit(null, Module1.coo->ZipdeeAwning));
                Assert.False(enabled);
                Assert.Equal("1) Select a different Circuit for each of the below:", note);
            }
        }

        [Fact]
        public void FanIsSavedWithoutLidCircuitsButNotWithOnlyOne()
        {
            Module1.NewConfiguration();
            ushort speed = 0;
            // speed ends as the id of the last circuit, "Fan 3", which index 4 in
            // cbFanSpeedCircuit picks.
            for (int i = 0; i < 4; i++)
                speed = AddCircuit("Fan " + i);
            tFantasticFan* fan = (tFantasticFan*)Add(1080);
            using (frmFantasticFanConfig form = new frmFantasticFanConfig())
            {
                bool enabledWithOneLid = true;
                Ui.WhenShown<frmFantasticFanConfig>(f =>
                {
                    Select(f, "cbFanDirectionInCircuit", 1);
                    Select(f, "cbFanDirectionOutCircuit", 2);
                    Select(f, "cbFanSpeedCircuit", 4);
                    // A single lid circuit disables OK. Setting the box back to index 0 leaves no
                    // lid circuit at all, which the dialog accepts.
                    Select(f, "cbLidOpenCircuit", 3);
                    enabledWithOneLid = Ui.Get<Button>(f, "btnOk").Enabled;
                    Select(f, "cbLidOpenCircuit", 0);
                    Select(f, "cbInstance", 2);
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Edit(null, &Module1.coo->FantasticFan[0]));
                Assert.False(enabledWithOneLid);
            }
            Assert.Equal(0xFFFF, fan->circuits[0]);
            Assert.Equal(speed, fan->circuits[4]);
            Assert.Equal(2, fan->instance);
        }

        [Fact]
        public void RemoteControlAndLevelControlKeepTheirNameAndInstance()
        {
            Module1.NewConfiguration();
            // These records give the two dialogs something to edit; the last test shows that Edit
            // with no record shows an error instead.
            Add(1092);
            Add(1056);
            using (frmRemoteControl remote = new frmRemoteControl())
            {
                Ui.WhenShown<frmRemoteControl>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbName").Text = "Key fob";
                    Select(f, "cbInstance", 9);
                    Ui.Press(f, "OK");
                });
                Assert.True(remote.Edit(null, &Module1.coo->RemoteControl[0]));
            }
            using (frmLevelControl level = new frmLevelControl())
            {
                Ui.WhenShown<frmLevelControl>(f =>
                {
                    Select(f, "cbInstance", 3);
                    Ui.Press(f, "OK");
                });
                Assert.True(level.Modify(null, &Module1.coo->Leveler[0]));
            }
            Assert.Equal("Key fob", Module1.coo->RemoteControl[0].getName());
            Assert.Equal(9, Module1.coo->RemoteControl[0].instance);
            Assert.Equal(3, Module1.coo->Leveler[0].instance);
        }

        [Fact]
        public void TyrePressureMonitorIsAddedThenEdited()
        {
            Module1.NewConfiguration();
            using (frmTyrePressure form = new frmTyrePressure())
            {
                Ui.WhenShown<frmTyrePressure>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbName").Text = "Front left";
                    Ui.Press(f, "OK");
                });
                // true adds a new monitor. The name typed here must survive the later edit.
                Assert.True(form.AddEditTyrePressure(null, true, 0));
                Ui.WhenShown<frmTyrePressure>(f =>
                {
                    Select(f, "cbInstance", 2);
                    Ui.Press(f, "OK");
                });
                // false edits the existing monitor at index 0, the last argument, and changes only
                // the instance; the size check below shows no second monitor was added.
                Assert.True(form.AddEditTyrePressure(null, false, 0));
            }
            Assert.Equal(1u, VectorBody.Size(&Module1.coo->m_TyrePressures));
            tTyrePressureConfig* tyre = (tTyrePressureConfig*)VectorBody.At(&Module1.coo->m_TyrePressures, 0u, TyrePressureVector.ElementSize);
            Assert.Equal("Front left", Module1.ReadChars(tyre->name, 32u));
            Assert.Equal(2, tyre->instance);
        }

        [Fact]
        public void WaterMakerFollowsTheFluidLevelSensorChosen()
        {
            Module1.NewConfiguration();
            AddSignal("Fresh water", 0x0410);
            AddSignal("Grey water", 0x0411);
            Add(376);
            using (frmSeaRecoveryWaterMaker form = new frmSeaRecoveryWaterMaker())
            {
                Ui.WhenShown<frmSeaRecoveryWaterMaker>(f =>
                {
                    // Index 1 is expected to give "Fresh water", the first signal added, whose
                    // address 0x0410 is stored as FluidLevelSensorName.
                    Select(f, "cbFluidLevelSensor", 1);
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyWaterMaker(null, Module1.coo->AddressOfWMlevel(0)));
            }
            Assert.Equal(0x0410, Module1.coo->AddressOfWMlevel(0)->FluidLevelSensorName);
        }

        [Fact]
        public void AudioControlIsWiredToAControlInterfaceChannel()
        {
            Module1.NewConfiguration();
            // A DCM44 sits at dipswitch 4 and a control interface at 5. The expected address
            // 0x0502 shows that the chosen channel comes from the module at dipswitch 5, logic
            // address 2.
            AddModule(4, tModuleType.eM_DCM44);
            AddModule(5, tModuleType.eModuleType_Control);
            Add(836);
            using (frmAudioControl form = new frmAudioControl())
            {
                Ui.WhenShown<frmAudioControl>(f =>
                {
                    Select(f, "cbChannels", 1);
                    Select(f, "cbInstance", 4);
                    Ui.Get<CheckBox>(f, "chkboxAudioMute").Checked = true;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Modify(null, &Module1.coo->Audio[0]));
            }
            Assert.Equal(0x0502, Module1.coo->Audio[0].address & 0xFFFF);
            Assert.Equal(4, Module1.coo->Audio[0].instance);
            // The checked mute box is stored as 1.
            Assert.Equal(1, Module1.coo->Audio[0].muteOnCriticalAlarm);
        }

        [Fact]
        public void EditingNoRecordShowsAnErrorInsteadOfTheDialog()
        {
            // This test does not reset the configuration. Edit gets a null record and has to show
            // the error dialog instead of its own, then return false.
            string shown = null;
            Ui.WhenShown<frmDialog>(d =>
            {
                // The caption is captured and the dialog dismissed, so that Edit can return.
                shown = d.Text;
                Ui.Press(d, "OK");
            });
            using (frmRemoteControl form = new frmRemoteControl())
            {
                Assert.False(form.Edit(null, null));
            }
            Assert.Equal("Whoops!...", shown);
        }
    }
}
