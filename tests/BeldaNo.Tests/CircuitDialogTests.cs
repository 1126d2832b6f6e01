/*
 * Checks the circuit-editing dialogs: circuit name and categories, switches, circuit outputs,
 * logic blocks and logic inputs. Each test resets Module1 and builds circuits, modules, output
 * records and loads with the helpers below. It answers the dialog through Ui.WhenShown and calls
 * the dialog's Modify method. It then asserts the bool result and the fields written into the
 * records, several of them packed bit fields. Refusals are tested by pressing OK, reading the
 * frmDialog message or the disabled OK button, and then cancelling.
 */
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class CircuitDialogTests
    {
        /// <summary>
        /// Returns the record that AddCircuit hands back, not the template, so tests change and
        /// read the circuit the dialogs see. nameLength is set from the count WriteChars returns.
        /// </summary>
        private static tCircuitConfig* AddCircuit(string name)
        {
            tCircuitConfig* circuit = Module1.NewCircuitConfig();
            circuit->nameLength = (sbyte)Module1.WriteChars(name, circuit->name, 32u);
            tCircuitConfig* added = Module1.AddCircuit(circuit);
            Module1.ooe(circuit, 1u);
            return added;
        }

        // A module with one channel entry per address (inputs of kind 11, a rocker switch).
        private static void AddModule(byte dipswitch, int moduleType, string name, params int[] channels)
        {
            // Channels are pushed onto this local module before AddModule, and its vector is
            // cleared only after that call.
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = moduleType };
            Module1.WriteChars(name, module.name, 32u);
            foreach (int address in channels)
            {
                t_available_output channel = new t_available_output { channelAddress = address, inputType = 11 };
                // The name uses the address's low byte, e.g. 0x0501 gives "Input 1".
                Module1.WriteChars("Input " + (address & 0xFF), channel.name, 32u);
                std.VectorBody.PushBack(&module.channels, &channel, std.sc.ElementSize);
            }
            Module1.AddModule(&module);
            std.VectorBody.Clear(&module.channels);
        }

        /// <summary>
        /// Adds an output record at offset 376 whose outputNumber holds the address, and returns
        /// the stored record.
        /// </summary>
        private static tZoneOutputChannelConfig* AddOutput(string name, int address)
        {
            tZoneOutputChannelConfig output = new tZoneOutputChannelConfig { outputNumber = address };
            output.nameLength = (sbyte)Module1.WriteChars(name, output.name, 32u);
            return (tZoneOutputChannelConfig*)Module1.AddRecord(376, &output);
        }

        /// <summary>
        /// Pushes a load onto the circuit and returns the last element, the one just pushed.
        /// m_VoltageData carries the level, e.g. 1000.
        /// </summary>
        private static tZoneCircuitOutputConfig* AddLoad(tCircuitConfig* circuit, int address, int level)
        {
            tZoneCircuitOutputConfig load = new tZoneCircuitOutputConfig { CircuitOutput = address, m_VoltageData = level };
            Module1.LoadVectorPushBack(&circuit->m_Loads, &load);
            return Module1.LoadVectorAt(&circuit->m_Loads, Module1.LoadVectorSize(&circuit->m_Loads) - 1);
        }

        [Fact]
        public void CircuitDialogWritesNameTypeAndCategories()
        {
            Module1.NewConfiguration();
            tCircuitConfig* circuit = AddCircuit("Galley");
            using (frmCircuitModification form = new frmCircuitModification())
            {
                Ui.WhenShown<frmCircuitModification>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbCircuitName").Text = "Galley lights";
                    Ui.Get<CheckBox>(f, "chkbLighting").Checked = true;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyCircuit(null, circuit, null, null, false));
            }
            Assert.Equal("Galley lights", circuit->getName());
            // "Galley lights" has 13 characters, matching nameLength.
            Assert.Equal(13, circuit->nameLength);
            // Lighting is expected as bit 10, value 1024, of displayCategories.
            Assert.Equal(1 << 10, circuit->displayCategories);
        }

        [Fact]
        public void CircuitNamesMustBeUniqueAndAnEmptyNameIsNumbered()
        {
            Module1.NewConfiguration();
            AddCircuit("Circuit 3");
            tCircuitConfig* circuit = AddCircuit("Bilge");
            string message = null;
            using (frmCircuitModification form = new frmCircuitModification())
            {
                Ui.WhenShown<frmCircuitModification>(f =>
                {
                    // The message handler is registered first. OK with the duplicate name raises
                    // the message and leaves the dialog open, so the following Cancel closes it.
                    Ui.WhenShown<frmDialog>(d => { message = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                    Ui.Get<ComboBox>(f, "cbCircuitName").Text = "Circuit 3";
                    Ui.Press(f, "OK");
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ModifyCircuit(null, circuit, null, null, false));
                Assert.Contains("\"Circuit 3\" already exists", message);
                // After the refusal, the name is still the old one.
                Assert.Equal("Bilge", circuit->getName());

                // An empty name is offered as the next free "Circuit N": two circuits, and 3 is taken.
                Ui.WhenShown<frmCircuitModification>(f =>
                {
                    // This time the message only reports the name chosen, and OK is accepted.
                    Ui.WhenShown<frmDialog>(d => { message = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                    Ui.Get<ComboBox>(f, "cbCircuitName").Text = "";
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyCircuit(null, circuit, null, null, false));
            }
            Assert.Contains("\"Circuit 4\"", message);
            Assert.Equal("Circuit 4", circuit->getName());
        }

        [Fact]
        public void NewSwitchWithAdvancedOptionsIsAddedToTheCircuit()
        {
            Module1.NewConfiguration();
            // A type 11 module with two rocker inputs, 0x0500 and 0x0501.
            AddModule(5, 11, "Helm switches", 0x0500, 0x0501);
            tCircuitConfig* circuit = AddCircuit("Deck lights");
            using (frmSwitchModification form = new frmSwitchModification())
            {
                Ui.WhenShown<frmSwitchModification>(f =>
                {
                    Ui.Get<TextBox>(f, "tbSwitchName").Text = "Helm";
                    Ui.Get<ComboBox>(f, "cbSelectedThrows").SelectedIndex = 1;
                    Ui.WhenShown<frmSwitchModificationAdvanced>(a =>
                    {
                        Ui.Get<CheckBox>(a, "chkbInvert").Checked = true;
                        Ui.Get<ComboBox>(a, "cbCommanderPriority").SelectedIndex = 2;
                        Ui.Press(a, "OK");
                    });
                    Ui.Press(f, "Advanced Options");
                    Ui.Press(f, "OK");
                });
                // A null switch means a new commander, which is added to circuit->controls, as the
                // size check below shows.
                Assert.True(form.ModifySwitch(null, null, circuit));
            }
            Assert.Equal(1u, std.VectorBody.Size(&circuit->controls));
            tZoneCommanderConfig* commander = (tZoneCommanderConfig*)Module1.pej(&circuit->controls, 0u);
            Assert.Equal("Helm", Module1.ReadChars(commander->name, 32u));
            Assert.Equal(0x0501, commander->address);
            Assert.Equal(circuit->id, commander->circuitId);
            // Invert is bit 6 of configOptions. Commander priority index 2 lands in bits 11 and
            // 12, so (options >> 11) & 3 is 2.
            Assert.Equal(1 << 6, commander->configOptions & (1 << 6));
            Assert.Equal(2, (commander->configOptions >> 11) & 3);
        }

        [Fact]
        public void SwitchWithoutControlInterfacesCannotBeAccepted()
        {
            Module1.NewConfiguration();
            // No channel addresses, so the module offers no control interface.
            AddModule(5, 11, "Empty panel");
            tCircuitConfig* circuit = AddCircuit("Deck lights");
            using (frmSwitchModification form = new frmSwitchModification())
            {
                Ui.WhenShown<frmSwitchModification>(f =>
                {
                    Assert.Equal("No Available Control Interfaces", Ui.Get<ComboBox>(f, "cbSwitchModules").Text);
                    Assert.False(Ui.Get<Button>(f, "btnSwitchConfigurationOk").Enabled);
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ModifySwitch(null, null, circuit));
            }
            Assert.Equal(0u, std.VectorBody.Size(&circuit->controls));
        }

        [Fact]
        public void CircuitOutputTakesTheLoadTheLevelTableAndTheAdvancedTimer()
        {
            Module1.NewConfiguration();
            // Two outputs; the load starts on 0x0301 at level 1000.
            AddOutput("Anchor light", 0x0301);
            AddOutput("Spreader lights", 0x0302);
            tCircuitConfig* circuit = AddCircuit("Lights");
            tZoneCircuitOutputConfig* load = AddLoad(circuit, 0x0301, 1000);
            using (frmCircuitOutputModification form = new frmCircuitOutputModification())
            {
                Ui.WhenShown<frmCircuitOutputModification>(f =>
                {
                    // Index 1 is "Spreader lights", so the load moves to 0x0302.
                    Ui.Get<ComboBox>(f, "cbOutputChannels").SelectedIndex = 1;
                    Ui.WhenShown<frmCircuitOutputTableNumeric>(n => { Ui.Get<NumericUpDown>(n, "nbPwmValue").Value = 45.5m; Ui.Press(n, "OK"); });
                    ComboBox state = Ui.Get<ComboBox>(f, "cbDCStateSet");
                    // The numeric dialog's handler is in place before cbDCStateSet changes, the
                    // step expected to open that dialog. The box is focused first.
                    Assert.True(state.Focus());
                    state.SelectedIndex = 2;
                    Ui.WhenShown<frmCircuitOutputModificationAdvanced>(a =>
                    {
                        Ui.Get<ComboBox>(a, "cbTimerFunctionType").SelectedIndex = 3;
                        Ui.Get<NumericUpDown>(a, "nbTimerFunctionTime").Value = 2.5m;
                        Ui.Press(a, "OK");
                    });
                    Ui.Press(f, "Timer/Advanced Settings");
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyCircuitOutput(null, load, circuit, null, false, false));
            }
            Assert.Equal(0x0302, load->CircuitOutput & 0xFFFF);
            // 45.5 is stored in tenths: 455 in the low ten bits of m_VoltageData.
            Assert.Equal(455, load->m_VoltageData & 1023);
            // Timer type index 3 is expected in bits 16 to 19 of m_ConfigFlags.
            Assert.Equal(3, (load->m_ConfigFlags >> 16) & 15);
            // The timer time 2.5 is stored in tenths: 25 in the low 16 bits.
            Assert.Equal(25, load->m_ConfigFlags & 0xFFFF);
        }

        [Fact]
        public void CircuitOutputWithNoLoadsIsRefusedAndLeftAsItWas()
        {
            Module1.NewConfiguration();
            // No output records exist, so the dialog has no channel to select.
            tCircuitConfig* circuit = AddCircuit("Lights");
            tZoneCircuitOutputConfig* load = AddLoad(circuit, 0x0301, 1000);
            string message = null;
            using (frmCircuitOutputModification form = new frmCircuitOutputModification())
            {
                Ui.WhenShown<frmCircuitOutputModification>(f =>
                {
                    Ui.WhenShown<frmDialog>(d => { message = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                    Ui.Press(f, "OK");
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ModifyCircuitOutput(null, load, circuit, null, false, false));
            }
            Assert.Equal("No Output Channel Selected.", message);
            // The refused dialog leaves the load's address and level as they were.
            Assert.Equal(0x0301, load->CircuitOutput);
            Assert.Equal(1000, load->m_VoltageData);
        }

        [Fact]
        public void LogicBlockWritesNameBlockTypeAndSeverity()
        {
            Module1.NewConfiguration();
            // A type 40 module with channels 0x0700 and 0x0701. "Other block" already holds
            // 0x0700.
            AddModule(7, 40, "Logic module", 0x0700, 0x0701);
            AddOutput("Other block", 0x0700);
            // An empty output and an empty circuit that the dialog fills.
            tZoneOutputChannelConfig* output = AddOutput("", 0);
            tCircuitConfig* circuit = AddCircuit("");
            using (frmLogicBlockModification form = new frmLogicBlockModification())
            {
                Ui.WhenShown<frmLogicBlockModification>(f =>
                {
                    // The name box is focused before its text is set.
                    Ui.Get<ComboBox>(f, "cbLogicBlockName").Focus();
                    Ui.Get<ComboBox>(f, "cbLogicBlockName").Text = "Pump interlock";
                    Ui.Get<ComboBox>(f, "cbLogicType").SelectedIndex = 4;
                    Ui.Get<ComboBox>(f, "cbAlarmSeverity").SelectedIndex = 2;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyLogicBlock(null, circuit, output, new AutoCompleteStringCollection()));
            }
            Assert.Equal("Pump interlock", Module1.ReadChars(output->name, 32u));
            Assert.Equal("Pump interlock", circuit->getName());
            // The new block takes 0x0701, the channel left free.
            Assert.Equal(0x0701, output->outputNumber & 0xFFFF);
            // The existing output, at index 0, keeps 0x0700.
            Assert.Equal(0x0700, Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, 0u)->outputNumber);
            // Logic type index 4 is expected in bits 10 to 13 of feedbackCmd.
            Assert.Equal(4, (output->feedbackCmd >> 10) & 15);
            tZoneCommanderConfig* commander = (tZoneCommanderConfig*)Module1.pej(&circuit->controls, 0u);
            Assert.Equal(0x0701, commander->address);
            // The low seven bits of configOptions are expected to be 24 | 64, that is 88.
            Assert.Equal(24 | 64, commander->configOptions & 127);
        }

        [Fact]
        public void LogicInputFollowsAnSiSwitchThroughTheOlderSpelling()
        {
            Module1.NewConfiguration();
            // An SI channel record at 0x0904 named "Float switch"; nameLength is set from the
            // count WriteChars returns.
            tZoneAdChannelConfig channel = new tZoneAdChannelConfig { zone_id = 0x0904 };
            channel.nameLength = (byte)Module1.WriteChars("Float switch", channel.name, 32u);
            Module1.AddRecord(396, &channel);
            tCircuitConfig* circuit = AddCircuit("Pump interlock");
            // An empty load, address 0 and level 0, that the dialog fills.
            tZoneCircuitOutputConfig* input = AddLoad(circuit, 0, 0);
            using (frmLogicInputModification form = new frmLogicInputModification())
            {
                Ui.WhenShown<frmLogicInputModification>(f =>
                {
                    // Type index 1 lists the SI channel, and "Float switch" comes first.
                    Ui.Get<ComboBox>(f, "cbLogicInputType").SelectedIndex = 1;
                    Assert.Equal("Float switch", Ui.Get<ComboBox>(f, "cbLogicInputChannels").Items[0]);
                    Ui.Get<ComboBox>(f, "cbLogicInputChannels").SelectedIndex = 0;
                    // The enum value states.sON is used directly as the list index.
                    Ui.Get<ComboBox>(f, "cbOnOff").SelectedIndex = (int)states.sON;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyLogicInput(null, input, circuit));

                // Opened again, the dialog finds the source it follows.
                Ui.WhenShown<frmLogicInputModification>(f =>
                {
                    // On reopening, type 1 must be reselected from the stored load. Cancel then
                    // keeps the values from the first OK, which are checked below.
                    Assert.Equal(1, Ui.Get<ComboBox>(f, "cbLogicInputType").SelectedIndex);
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ModifyLogicInput(null, input, circuit));
            }
            Assert.Equal(0x0904, input->CircuitOutput & 0xFFFF);
            // The high 16 bits of dwConfigurationID hold the circuit id.
            Assert.Equal(circuit->id, (ushort)(input->dwConfigurationID >> 16));
            // The level was 0 when the load was added. After the ON choice, the low ten bits are
            // expected to be 1000.
            Assert.Equal(1000, input->m_VoltageData & 1023);
        }
    }
}
