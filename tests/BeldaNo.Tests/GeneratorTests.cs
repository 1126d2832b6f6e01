using System.Windows.Forms;
using std;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class GeneratorTests
    {
        // Two circuits, a module with one channel (the logic on offer), an ACMI module with a contactor and a genset.
        private static tGensetConfig* Setup()
        {
            Module1.NewConfiguration();
            foreach (string name in new[] { "Gen start", "Gen stop" })
            {
                tCircuitConfig* circuit = Module1.NewCircuitConfig();
                Module1.xdr(name, circuit->name, 32u);
                Module1.AddCircuit(circuit);
                Module1.ooe(circuit, 1u);
            }
            tModuleConfig module = new tModuleConfig { dipswitch = 5 };
            Module1.xdr("Engine room", module.name, 32u);
            tModuleConfig* added = Module1.AddModule(&module);
            t_available_output channel = new t_available_output { logicAddress = 0x0501, channelAddress = 0x0507 };
            Module1.xdr("Low battery", channel.name, 32u);
            VectorBody.PushBack(&added->channels, &channel, sc.ElementSize);
            tCZoneACMIModuleConfig acmi = new tCZoneACMIModuleConfig { dipswitch = 5 };
            Module1.AddRecord(576, &acmi);
            tCZoneACMIContactorConfig contactor = new tCZoneACMIContactorConfig { address = 0x0502 };
            Module1.xdr("Port Gen Phase 1", contactor.name, 32u);
            Module1.AddRecord(320, &contactor);
            tGensetConfig genset = new tGensetConfig();
            Module1.xdr("Port generator", genset.m_description, 32u);
            return (tGensetConfig*)Module1.AddRecord(656, &genset);
        }

        [Fact]
        public void GeneratorControlIsWrittenToTheGensetOnOk()
        {
            tGensetConfig* genset = Setup();
            using (frmGeneratorControl form = new frmGeneratorControl())
            {
                Ui.WhenShown<frmGeneratorControl>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbGen1StartCircuit").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbGen1StopCircuit").SelectedIndex = 2;
                    Ui.Get<NumericUpDown>(f, "nbMinimumRunTime").Value = 7.5m;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyGeneratorConfig(null, genset, new AutoCompleteStringCollection()));
            }
            Assert.Equal(Module1.CircuitAt(0u)->id, genset->m_Gen1StartCircuit);
            Assert.Equal(Module1.CircuitAt(1u)->id, genset->m_Gen1StopCircuit);
            Assert.Equal(450u, genset->m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin & 0xFFFF);
            Assert.Equal(0x0501, genset->m_Gen1RunLogic);
            Assert.Equal(5, genset->m_DeviceInstance);
            Assert.Equal(2, genset->m_Contactor[0]);
            Assert.Equal("Port generator", genset->getName());
        }

        [Fact]
        public void GeneratorWithoutAStartCircuitIsRefusedAndCancelLeavesTheGenset()
        {
            tGensetConfig* genset = Setup();
            string message = null;
            using (frmGeneratorControl form = new frmGeneratorControl())
            {
                Ui.WhenShown<frmGeneratorControl>(f =>
                {
                    Ui.WhenShown<frmDialog>(d => { message = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                    Ui.Get<NumericUpDown>(f, "nbStartupTries").Value = 3;
                    Ui.Press(f, "OK");
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ModifyGeneratorConfig(null, genset, new AutoCompleteStringCollection()));
            }
            Assert.Equal("Generator 1 Start Circuit not selected.", message);
            Assert.Equal(0u, genset->m_Flags);
        }
    
        [Fact]
        public void ThirdPartyGeneratorStartStopCircuitsAndSignalInputAreWrittenOnOk()
        {
            Setup();
            tZoneAdChannelConfig input = new tZoneAdChannelConfig { m_Nmea2000FluidLevelInstance = 3 };
            Module1.xdr("Generator running", input.name, 32u);
            Module1.AddRecord(396, &input);
            tThirdPartyGeneratorTime generator = new tThirdPartyGeneratorTime();
            tThirdPartyGeneratorTime* record = (tThirdPartyGeneratorTime*)Module1.AddRecord(716, &generator);
            bool okBeforeStop = true;
            using (frmThirdPartyGeneratorTime form = new frmThirdPartyGeneratorTime())
            {
                Ui.WhenShown<frmThirdPartyGeneratorTime>(f =>
                {
                    Ui.Get<ComboBox>(f, "cbName").Text = "Bow thruster genset";
                    Ui.Get<ComboBox>(f, "cbStartCircuit").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbStopCircuit").SelectedIndex = 1;
                    okBeforeStop = Ui.Get<Button>(f, "btnOutputConfigurationOk").Enabled;
                    Ui.Get<ComboBox>(f, "cbStopCircuit").SelectedIndex = 2;
                    Ui.Get<ComboBox>(f, "cbStopOnOff").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbAdChannels").SelectedIndex = 0;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyThirdPartGeneratorTime(null, record));
            }
            Assert.False(okBeforeStop);
            Assert.Equal(Module1.CircuitAt(0u)->id | Module1.CircuitAt(1u)->id << 16, record->circuitIds);
            Assert.Equal(2 | 3 << 2, record->outputConfig);
            Assert.Equal("Bow thruster genset", Module1.xdu(record->name, 32u));
        }
    
        [Fact]
        public void AutoGeneratorNeedsAFreeNameAndItsEnableChannelIsWrittenOnOk()
        {
            Setup();
            tAutoGeneratorControllerConfig generator = new tAutoGeneratorControllerConfig { dipswitch = 5 };
            tAutoGeneratorControllerConfig* record = (tAutoGeneratorControllerConfig*)Module1.AddRecord(656, &generator);
            string message = null;
            using (frmAutoGeneratorControl form = new frmAutoGeneratorControl())
            {
                Ui.WhenShown<frmAutoGeneratorControl>(f =>
                {
                    Ui.WhenShown<frmDialog>(d => { message = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                    Ui.Get<ComboBox>(f, "cbName").Text = "Port generator";
                    Ui.Press(f, "OK");
                    Ui.Get<ComboBox>(f, "cbName").Text = "Stbd generator";
                    Ui.Get<ComboBox>(f, "cbEnableChannel").SelectedIndex = 1;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyConfig(null, record));
            }
            Assert.StartsWith("'Port generator' already used.", message);
            Assert.Equal("Stbd generator", Module1.xdu(record->name, 32u));
            Assert.Equal(7, record->enableChannel);
        }
    }
}
