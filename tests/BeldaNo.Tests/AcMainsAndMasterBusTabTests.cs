/*
 * Drives the main window through the Ui helpers, as a user would, to add, edit, remove and reload
 * ACMI contactors, generators and MasterBus repeat records. Each test starts from
 * Module1.NewConfiguration and runs its steps inside OnPage, storing the texts it sees in locals.
 * Asserts run only after the page is done, checking both the tree views' text and the records in
 * Module1 after a save and load. PressOnItsPage and Refusal register a dialog's answer before
 * clicking the button that opens that dialog.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// The jobs that need an AC mains interface or a MasterBus interface, from New: the interface added through
    /// Modules > Add with the type the first commit's checks read, then the records that use it through their
    /// own Add, Edit and Remove buttons; without the interface their Add says so and the program goes on.
    /// </summary>
    public unsafe partial class MainWindowTabTests
    {
        private static void PressOnItsPage<T>(Form main, string button, Action<T> answer) where T : Form
        {
            // The answer is registered before the click, so it is already in place when the dialog
            // appears.
            Ui.WhenShown<T>(answer);
            Ui.OnItsPage(main, button).PerformClick();
        }

        // The message a button shows instead of its dialog.
        private static string Refusal(Form main, string button)
        {
            string text = null;
            // The label is read before OK is pressed, because pressing OK closes the message and
            // lets the button's handler return.
            Ui.WhenShown<frmDialog>(d => { text = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
            Ui.OnItsPage(main, button).PerformClick();
            return text;
        }

        // Modules > Add of a module of the type the module dialog's type list names, at this dipswitch.
        private static void AddModuleOfType(Form main, string type, string name, byte dipswitch, Action<frmModuleModification> more = null)
        {
            PressOnItsPage<frmModuleModification>(main, "btnAddModule", f =>
            {
                ComboBox types = Ui.Get<ComboBox>(f, "cbModuleType");
                // The type is matched by the text the list shows. A text not in the list gives -1,
                // which leaves no type selected.
                types.SelectedIndex = types.Items.IndexOf(type);
                Ui.Get<TextBox>(f, "tbModuleName").Text = name;
                // Combo item n is taken to be dipswitch n.
                Ui.Get<ComboBox>(f, "cbDipswitch").SelectedIndex = dipswitch;
                // Extra setup runs before OK, so dialogs opened from the module dialog are
                // finished while it is still open.
                more?.Invoke(f);
                Ui.Press(f, "OK");
            });
        }

        // An AC mains interface at dipswitch 5 whose first load group is wired, and a contactor on it.
        private static void AddAcMainsInterfaceWithAContactor(Form main, string contactor)
        {
            AddModuleOfType(main, "AC Mains Interface", "Mains", 5, f =>
            {
                // The load-group answer must be registered before btnACMIContactorConfig is
                // pressed, because that button opens the dialog.
                Ui.WhenShown<frmACMIModuleConfig>(w =>
                {
                    Ui.Get<TextBox>(w, "tbGroupName1").Text = "Galley";
                    Ui.Get<ComboBox>(w, "cbGroupLines1").SelectedIndex = 1;
                    Ui.Press(w, "OK");
                });
                Ui.Get<Button>(f, "btnACMIContactorConfig").PerformClick();
            });
            PressOnItsPage<frmACMIContactorConfig>(main, "btnAddACMIContactor", f =>
            {
                // The OK button is enabled only if a usable interface is chosen. On failure, the
                // message shows the module the combo picked.
                Assert.True(Ui.Get<Button>(f, "btnACMIModuleConfigOk").Enabled, Ui.Get<ComboBox>(f, "cbACMIModules").Text);
                Ui.Get<TextBox>(f, "tbContactorInputName").Text = contactor;
                Ui.Press(f, "OK");
            });
        }

        [Fact]
        public void AcmiContactorsAreAddedEditedRemovedAndKeptOnAnAcMainsInterface()
        {
            Module1.NewConfiguration();
            string group = null, added = null, edited = null, kept = null;
            OnPage(0, () => { }, main =>
            {
                AddAcMainsInterfaceWithAContactor(main, "Shore 1");
                // The first node of the module tree is the heading of the group the new module
                // joined.
                group = Ui.Get<TreeView>(main, "tvModules").Nodes[0].Text;
                PressOnItsPage<frmACMIContactorConfig>(main, "btnAddACMIContactor", f =>
                {
                    Ui.Get<TextBox>(f, "tbContactorInputName").Text = "Generator";
                    Ui.Press(f, "OK");
                });
                // Leaves joins the leaf names with commas, in tree order.
                added = Leaves(main, "tvACMIContactors");
                SelectLeaf(main, "tvACMIContactors", "Shore 1");
                Press<frmACMIContactorConfig>(main, "btnEditACMIContactor", f =>
                {
                    Ui.Get<TextBox>(f, "tbContactorInputName").Text = "Shore power";
                    Ui.Press(f, "OK");
                });
                SelectLeaf(main, "tvACMIContactors", "Generator");
                Ui.Get<Button>(main, "btnRemoveACMIContactor").PerformClick();
                edited = Leaves(main, "tvACMIContactors");
                // After the save and reload, the tree is read again to show that the edit and the
                // removal were kept.
                PgnSwitchingTests.SaveAndLoad(main);
                kept = Leaves(main, "tvACMIContactors");
            });
            Assert.Equal("AC Mains Interface", group);
            // The module at dipswitch 5 is stored with type value 9.
            Assert.Equal(9, Module1.FindModule(5)->moduleType);
            Assert.Equal("Shore 1,Generator", added);
            Assert.Equal("Shore power", edited);
            Assert.Equal(edited, kept);
            // The contactor's address holds the interface's dipswitch in its second byte: 5 << 8 =
            // 0x0500.
            Assert.Equal(0x0500, Module1.ACMIContactorVectorAt(&Module1.m_ZoneSystem->m_ACMIContactors, 0u)->address & 0xFFFF);
        }

        [Fact]
        public void GeneratorAddNeedsAnAcMainsInterfaceContactorThenTheGeneratorIsListed()
        {
            Module1.NewConfiguration();
            string refused = null, listed = null, duplicate = null;
            OnPage(0, () => { }, main =>
            {
                // With no AC mains interface yet, Add shows a message instead of the generator
                // dialog.
                refused = Refusal(main, "btnAddGenerator");
                AddAcMainsInterfaceWithAContactor(main, "Generator");
                foreach (string name in new[] { "Gen start", "Gen stop" })
                {
                    // The circuits are created straight in Module1, so the generator dialog has
                    // start and stop circuits to offer.
                    tCircuitConfig* circuit = Module1.NewCircuitConfig();
                    // The name is written into at most 32 chars, and nameLength takes the count
                    // WriteChars returns.
                    circuit->nameLength = (sbyte)Module1.WriteChars(name, circuit->name, 32u);
                    Module1.AddCircuit(circuit);
                    Module1.ooe(circuit, 1u);
                }
                // The second pass reuses the same name to bring up the duplicate message. Because
                // OK then leaves the dialog open, Cancel closes it.
                foreach (bool again in new[] { false, true })
                    PressOnItsPage<frmGeneratorControl>(main, "btnAddGenerator", f =>
                    {
                        Ui.Get<ComboBox>(f, "cbGeneratorName").Text = "Port generator";
                        Ui.Get<ComboBox>(f, "cbGen1StartCircuit").SelectedIndex = 1;
                        Ui.Get<ComboBox>(f, "cbGen1StopCircuit").SelectedIndex = 2;
                        if (again)
                            Ui.WhenShown<frmDialog>(d => { duplicate = Ui.Get<Label>(d, "lblText").Text; Ui.Press(d, "OK"); });
                        Ui.Press(f, "OK");
                        if (again)
                            Ui.Press(f, "Cancel");
                    });
                listed = Leaves(main, "tvGenerators");
            });
            Assert.Equal("No AC Mains Interface Contactors Configured.", refused);
            Assert.StartsWith("'Port generator' already used.", duplicate);
            Assert.Equal("Port generator", listed);
            // The generator's device instance is 5, the dipswitch of the AC mains interface it
            // uses.
            Assert.Equal(5, Module1.pct(Module1.coo->m_Generators, 0u)->m_DeviceInstance);
        }

        [Fact]
        public void MasterBusRepeatDataNeedsAMasterBusInterfaceThenIsAddedEditedRemovedAndKept()
        {
            Module1.NewConfiguration();
            string refused = null, group = null, added = null, edited = null, kept = null, orphanEdited = null;
            OnPage(0, () => { }, main =>
            {
                // Add is refused while no MasterBus interface exists.
                refused = Refusal(main, "btnMBRepeatAdd");
                AddModuleOfType(main, "MasterBus Interface", "MBI", 7);
                group = Ui.Get<TreeView>(main, "tvModules").Nodes[0].Text;
                foreach (string name in new[] { "Shore AC", "Genset DC" })
                    PressOnItsPage<frmMBRepeatData>(main, "btnMBRepeatAdd", f =>
                    {
                        Ui.Get<ComboBox>(f, "cbMBName").Text = name;
                        Ui.Press(f, "OK");
                    });
                added = Leaves(main, "tvMBRepeatData");
                SelectLeaf(main, "tvMBRepeatData", "Shore AC");
                Press<frmMBRepeatData>(main, "btnMBRepeatEdit", f =>
                {
                    Ui.Get<ComboBox>(f, "cbMBName").Text = "Shore power";
                    Ui.Press(f, "OK");
                });
                SelectLeaf(main, "tvMBRepeatData", "Genset DC");
                Ui.Get<Button>(main, "btnMBRepeatRemove").PerformClick();
                edited = Leaves(main, "tvMBRepeatData");
                PgnSwitchingTests.SaveAndLoad(main);
                kept = Leaves(main, "tvMBRepeatData");
                // Once its interface is removed, the record's other fields still take an edit.
                SelectLeaf(main, "tvModules", "MBI");
                Ui.OnItsPage(main, "btnRemoveModule").PerformClick();
                SelectLeaf(main, "tvMBRepeatData", "Shore power");
                PressOnItsPage<frmMBRepeatData>(main, "btnMBRepeatEdit", f =>
                {
                    Ui.Get<ComboBox>(f, "cbMBName").Text = "Shore";
                    Ui.Press(f, "OK");
                });
                // The edit is read back after the interface is removed, to show it still applies.
                orphanEdited = Leaves(main, "tvMBRepeatData");
            });
            Assert.Equal("No MasterBus Interfaces Configured.", refused);
            Assert.Equal("MasterBus Interface", group);
            Assert.Equal("Shore AC,Genset DC", added);
            Assert.Equal("Shore power", edited);
            Assert.Equal(edited, kept);
            Assert.Equal("Shore", orphanEdited);
            // The record's index holds the interface's dipswitch in its high byte: 7 << 8 =
            // 0x0700.
            Assert.Equal(0x0700, Module1.afyg(Module1.coo->m_MBRepeaterConfigs, 0u)->index);
        }
    }
}
