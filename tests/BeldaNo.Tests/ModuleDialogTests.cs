/*
 * Tests for the module dialog and its subdialogs, each against a configuration rebuilt with
 * NewConfiguration and modules added straight through Module1. A test registers the clicks for
 * each form that will open with Ui.WhenShown, in the order the forms appear. It then calls
 * ModifyModule with either no module, to add one, or a module found by its dipswitch. The return
 * value tells OK (true) from Cancel (false). Afterwards the test reads the module, its channel
 * vector, circuit controls and device records back from the configuration.
 */
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// The module dialog, opened through its entry point to add a module or on a module of the configuration:
    /// OK writes the module with the channel list of its type, a module-type dialog edits its own settings,
    /// Cancel leaves the configuration, and OK's checks show their messages.
    /// </summary>
    public unsafe class ModuleDialogTests
    {
        /// <summary>
        /// Builds the module on the stack, then works through the pointer AddModule returns.
        /// </summary>
        private static tModuleConfig* AddModule(byte dipswitch, int moduleType, string name)
        {
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = moduleType };
            Module1.SetModuleName(&module, name);
            return Module1.AddModule(&module);
        }

        /// <summary>
        /// Reads channel i of the module's channel vector as an available-output entry, using the
        /// element size passed alongside.
        /// </summary>
        private static t_available_output* Channel(tModuleConfig* module, uint i) =>
            (t_available_output*)std.VectorBody.At(&module->channels, i, std.sc.ElementSize);

        [Fact]
        public void AddedModuleTakesItsNameDipswitchAndTheChannelsOfItsType()
        {
            Module1.NewConfiguration();
            using (frmModuleModification form = new frmModuleModification())
            {
                Ui.WhenShown<frmModuleModification>(f =>
                {
                    Ui.Get<TextBox>(f, "tbModuleName").Text = "Helm";
                    // Index 0 is overridden by the graphical editor below.
                    Ui.Get<ComboBox>(f, "cbDipswitch").SelectedIndex = 0;
                    Ui.WhenShown<frmManualDipswitchSelection>(d =>
                    {
                        // Switches 1 and 3 give binary 101, which is dipswitch 5, the value
                        // FindModule looks up below.
                        Ui.Get<CheckBox>(d, "chkbSwitch1").Checked = true;
                        Ui.Get<CheckBox>(d, "chkbSwitch3").Checked = true;
                        Ui.Press(d, "OK");
                    });
                    Ui.Press(f, "Edit Dipswitch Graphically");
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyModule(null, null));
            }
            tModuleConfig* module = Module1.FindModule(5);
            Assert.Equal("Helm", module->getName());
            Assert.Equal((int)tModuleType.eM_DCM44, module->moduleType);
            Assert.Equal(4u, std.VectorBody.Size(&module->channels));
            // The channel at index 3 of dipswitch 5 is expected at 0x0503, with the dipswitch in
            // the high byte and the channel in the low byte.
            Assert.Equal(0x0503, Channel(module, 3)->logicAddress);
            Assert.Equal(0x0503, Channel(module, 3)->channelAddress);
            Assert.Equal(150, Channel(module, 3)->ratingX10);
        }

        [Fact]
        public void ModuleTypeDialogEditsTheModuleAndItsSettings()
        {
            Module1.NewConfiguration();
            // An RBMS module opens its own configuration form, so the handler below targets
            // frmRBMSModuleConfiguration rather than frmModuleModification.
            AddModule(6, (int)tModuleType.AD_8_10_I_II_RBMS, "Batteries");
            using (frmModuleModification form = new frmModuleModification())
            {
                Ui.WhenShown<frmRBMSModuleConfiguration>(f =>
                {
                    Ui.Get<TextBox>(f, "tbModuleName").Text = "House RBMS";
                    // Index 2 is expected to be stored as 3 engines.
                    Ui.Get<ComboBox>(f, "cbEngines").SelectedIndex = 2;
                    Ui.WhenShown<frmRBMSVSRSettings>(v =>
                    {
                        // 13.5 is stored below as 1350 in the low 16 bits of thresholds.
                        Ui.Get<NumericUpDown>(v, "nbBatteryChargingThreshold").Value = 13.5m;
                        Ui.Press(v, "OK");
                    });
                    Ui.Press(f, "VSR Settings");
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyModule(null, Module1.FindModule(6)));
            }
            tModuleConfig* module = Module1.FindModule(6);
            Assert.Equal("House RBMS", module->getName());
            Assert.Equal(8u, std.VectorBody.Size(&module->channels));
            // Looks up the record by the same kind 668 used with AddRecord elsewhere, with the
            // module's dipswitch 6.
            tVSRConfig* vsr = (tVSRConfig*)Module1.FindRecord(668, 8, 6, false);
            Assert.Equal(3, vsr->engines);
            Assert.Equal(1350u, vsr->thresholds & 0xFFFF);
        }

        [Fact]
        public void CancelLeavesTheModule()
        {
            Module1.NewConfiguration();
            AddModule(3, (int)tModuleType.eM_IOM44, "Helm");
            using (frmModuleModification form = new frmModuleModification())
            {
                Ui.WhenShown<frmModuleModification>(f =>
                {
                    Ui.Get<TextBox>(f, "tbModuleName").Text = "Deck";
                    Ui.Get<ComboBox>(f, "cbDipswitch").SelectedIndex = 9;
                    Ui.Press(f, "Cancel");
                });
                // The edits made before Cancel must not reach the stored module, so the count and
                // name stay as added.
                Assert.False(form.ModifyModule(null, Module1.FindModule(3)));
            }
            Assert.Equal(1u, Module1.ModuleCount());
            Assert.Equal("Helm", Module1.FindModule(3)->getName());
        }

        [Fact]
        public void OkAsksForANameAndAFreeDipswitch()
        {
            Module1.NewConfiguration();
            AddModule(3, (int)tModuleType.eM_IOM44, "Helm");
            AddModule(4, (int)tModuleType.eM_IOM44, "Deck");
            var messages = new System.Collections.Generic.List<string>();
            using (frmModuleModification form = new frmModuleModification())
            {
                Ui.WhenShown<frmModuleModification>(f =>
                {
                    // A message handler is registered before each OK that should raise a message,
                    // so each refusal is answered and its text captured in order.
                    Ui.WhenShown<frmDialog>(d => { messages.Add(Ui.Get<Label>(d, "lblText").Text); Ui.Press(d, "OK"); });
                    // A name of only a space counts as no name.
                    Ui.Get<TextBox>(f, "tbModuleName").Text = " ";
                    Ui.Press(f, "OK");
                    Ui.WhenShown<frmDialog>(d => { messages.Add(Ui.Get<Label>(d, "lblText").Text); Ui.Press(d, "OK"); });
                    Ui.Get<TextBox>(f, "tbModuleName").Text = "Helm";
                    // Index 4 stands for dipswitch 4, as the expected message shows; it is taken
                    // by "Deck".
                    Ui.Get<ComboBox>(f, "cbDipswitch").SelectedIndex = 4;
                    Ui.Press(f, "OK");
                    // Both OK presses were refused, so the form is still open and Cancel ends it.
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ModifyModule(null, Module1.FindModule(3)));
            }
            Assert.Contains("No Name Entered", messages[0]);
            Assert.Contains("Dipswitch 4 is already used by module \"Deck\"", messages[1]);
            // The refused dipswitch 4 was never written.
            Assert.Equal(3, Module1.ModuleAt(0)->dipswitch);
        }

        [Fact]
        public void FewerKeypadSwitchesDropTheInputsAndTheCircuitSwitchesOnThem()
        {
            Module1.NewConfiguration();
            // The switch count is set through the pointer into the configuration, so the dialog
            // starts from 12 switches.
            AddModule(9, (int)tModuleType.Keypad, "Keypad")->m_AvailableSwitches = 12;
            tCircuitConfig circuit = new tCircuitConfig();
            tCircuitConfig* added = Module1.AddCircuit(&circuit);
            // Controls on switches 2 and 8 of dipswitch 9; only the first falls within the reduced
            // range.
            foreach (short address in new short[] { 0x0902, 0x0908 })
            {
                tZoneCommanderConfig control = new tZoneCommanderConfig { address = address };
                std.VectorBody.PushBack(&added->controls, &control, std.el.ElementSize);
            }
            using (frmModuleModification form = new frmModuleModification())
            {
                Ui.WhenShown<frmModuleModification>(f =>
                {
                    // Index 3 gives 4 switches, so the module gets 4 channels, and the control at
                    // 0x0908 is removed while 0x0902 stays.
                    Ui.Get<ComboBox>(f, "cbSwitches").SelectedIndex = 3;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyModule(null, Module1.FindModule(9)));
            }
            Assert.Equal(4u, std.VectorBody.Size(&Module1.FindModule(9)->channels));
            Assert.Equal(1u, std.VectorBody.Size(&Module1.CircuitAt(0)->controls));
            Assert.Equal(0x0902, ((tZoneCommanderConfig*)std.VectorBody.At(&Module1.CircuitAt(0)->controls, 0u, std.el.ElementSize))->address);
        }

        [Fact]
        public void RemovedModuleTakesItsDeviceRecords()
        {
            Module1.NewConfiguration();
            AddModule(6, (int)tModuleType.AD_8_10_I_II_RBMS, "Batteries");
            // The record carries dipswitch 6, which ties it to the module removed below.
            tVSRConfig vsr = new tVSRConfig { dipswitch = 6 };
            Module1.AddRecord(668, &vsr);
            AddModule(7, (int)tModuleType.eM_IOM44, "Helm");
            using (frmModuleModification form = new frmModuleModification())
            {
                // RemoveModule is called without showing the form.
                form.RemoveModule(Module1.FindModule(6));
            }
            Assert.Equal(1u, Module1.ModuleCount());
            Assert.Equal(7, Module1.ModuleAt(0)->dipswitch);
            // Module 7 remains, and the record for dipswitch 6 is gone with its module.
            Assert.True(Module1.FindRecord(668, 8, 6, false) == null);
        }
    }
}
