/*
 * Drives the display-related dialogs through their controls and checks what each writes back into
 * the shared configuration. Each dialog is scripted with Ui.WhenShown before it is shown modally,
 * so the callback sets controls and presses a button while ShowDialog is blocking. Most tests
 * start from a configuration with the circuits "Galley" and "Deck lights" and a user category
 * named "Deck". The unit-settings test puts the shared pressure unit back afterwards so later
 * tests see the default.
 */
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class DisplayUiTests
    {
        /// <summary>
        /// Same as the database tests' helper, but the stored pointer is not needed here.
        /// </summary>
        private static void AddCircuit(string name)
        {
            tCircuitConfig* circuit = Module1.NewCircuitConfig();
            circuit->nameLength = (sbyte)Module1.WriteChars(name, circuit->name, 32u);
            Module1.AddCircuit(circuit);
            Module1.ooe(circuit, 1u);
        }

        // A configuration with two circuits and the user category "Deck" (category 1 of 5).
        private static tCircuitConfig* NewConfiguration()
        {
            Module1.NewConfiguration();
            // custCat_1_usage gets the count of chars written, and the user-category boxes take
            // their text from this name.
            Module1.coo->display_config.custCat_1_usage = (byte)Module1.WriteChars("Deck", &Module1.coo->display_config.custCat_1_name, 32u);
            AddCircuit("Galley");
            AddCircuit("Deck lights");
            // Returns the first stored circuit, "Galley".
            return Module1.CircuitAt(0);
        }

        /// <summary>
        /// Passes the record to AddRecord and returns the stored copy's pointer so changes made by
        /// the dialog can be read back.
        /// </summary>
        private static tUIRelationship* AddRelationship(tUIRelationship relationship)
        {
            return (tUIRelationship*)Module1.AddRecord(440, &relationship);
        }

        [Fact]
        public void DisplayGroupsDialogTicksTheCircuitsCategories()
        {
            tCircuitConfig* circuit = NewConfiguration();
            // Bit 10 is the category the dialog shows as Lighting; it must stay set while user
            // category 1 is added.
            circuit->displayCategories = 1 << 10;
            using (frmModifyDisplayGroups form = new frmModifyDisplayGroups())
            {
                bool lighting = false;
                // Registered before ShowDialog so the callback runs once the modal form is up; the
                // lighting state is captured there because it can only be read while the form is
                // open.
                Ui.WhenShown<frmModifyDisplayGroups>(f =>
                {
                    lighting = Ui.Get<CheckBox>(f, "chkbLighting").Checked;
                    Assert.Equal("Deck", Ui.Get<CheckBox>(f, "chkbUserCategory1").Text);
                    Ui.Get<CheckBox>(f, "chkbUserCategory1").Checked = true;
                    Ui.Press(f, "OK");
                });
                form.SetCategories(circuit, &Module1.coo->display_config);
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                // The dialog does not write the record itself; GetCategories returns the bits and
                // the test stores them.
                circuit->displayCategories = (int)form.GetCategories();
                Assert.True(lighting);
            }
            // User category 1 maps to bit 23, so ticking it adds 1 << 23 to the Lighting bit.
            Assert.Equal((1 << 10) | (1 << 23), Module1.CircuitAt(0)->displayCategories);
        }

        [Fact]
        public void RelationshipDialogLinksTwoItems()
        {
            NewConfiguration();
            tUIRelationship* relationship = AddRelationship(new tUIRelationship());
            using (frmUIRelationship form = new frmUIRelationship())
            {
                Ui.WhenShown<frmUIRelationship>(f =>
                {
                    // Index 1 picks the first circuit and index 2 the second, as the asserts below
                    // show, so entry 0 of the lists is not a circuit.
                    Ui.Get<ComboBox>(f, "cbPrimaryItem").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "cbSecondaryItem").SelectedIndex = 2;
                    Ui.Get<ComboBox>(f, "cbRelationshipType").SelectedIndex = 1;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyUIRelationship(null, relationship));
            }
            Assert.Equal(Module1.CircuitAt(0)->id, relationship->product);
            Assert.Equal(Module1.CircuitAt(1)->id, relationship->child_product);
            Assert.Equal(Module1.k_circuit_family, relationship->child_family);
            // Relationship type index 1 is stored as type 1.
            Assert.Equal(1, relationship->type);
        }

        [Fact]
        public void RelationshipNeedsBothItemsAndCancelKeepsTheRecord()
        {
            NewConfiguration();
            // Only the primary item is set, so the OK button must start disabled; Cancel must
            // return false and leave the record as it was.
            tUIRelationship* relationship = AddRelationship(new tUIRelationship { family = Module1.k_circuit_family, product = Module1.CircuitAt(0)->id });
            using (frmUIRelationship form = new frmUIRelationship())
            {
                bool okEnabled = true;
                Ui.WhenShown<frmUIRelationship>(f =>
                {
                    okEnabled = Ui.Get<Button>(f, "btnOK").Enabled;
                    Ui.Press(f, "Cancel");
                });
                Assert.False(form.ModifyUIRelationship(null, relationship));
                Assert.False(okEnabled);
            }
            Assert.Equal(Module1.CircuitAt(0)->id, relationship->product);
        }

        [Fact]
        public void DisplayOptionsSetTheDisplaysCategories()
        {
            NewConfiguration();
            // child_product holds display category bits when child_family is the display family; 1
            // << 2 is the category listed as "Navigation".
            tUIRelationship* relationship = AddRelationship(new tUIRelationship
            {
                family = Module1.k_circuit_family, product = Module1.CircuitAt(0)->id,
                child_family = Module1.k_display_family, child_product = 1 << 2
            });
            using (frmUIRelationship form = new frmUIRelationship())
            {
                string[] listed = null;
                Ui.WhenShown<frmUIRelationship>(f =>
                {
                    // Nested handler: the display-options dialog opens from inside the
                    // relationship dialog, so it is scripted before the button that opens it is
                    // pressed.
                    Ui.WhenShown<frmDisplayOptions>(d =>
                    {
                        CheckedListBox items = Ui.Get<CheckedListBox>(d, "cbkbbItems");
                        // Captures the item count, the first checked item and item 23, which is
                        // the user category named "Deck".
                        listed = new string[] { items.Items.Count.ToString(), (string)items.CheckedItems[0], (string)items.Items[23] };
                        items.SetItemChecked(items.Items.IndexOf("Deck"), true);
                        Ui.Press(d, "OK");
                    });
                    Ui.Press(f, "Edit/View Display Categories");
                    Ui.Press(f, "OK");
                });
                Assert.True(form.ModifyUIRelationship(null, relationship));
                // 24 items, one per category bit; the checked item comes from bit 2 and item 23 is
                // the "Deck" user category.
                Assert.Equal(new[] { "24", "Navigation", "Deck" }, listed);
            }
            Assert.Equal(Module1.k_display_family, relationship->child_family);
            // Ticking "Deck" adds bit 23 to the existing bit 2.
            Assert.Equal((1 << 2) | (1 << 23), relationship->child_product);
        }

        [Fact]
        public void LocalRemoteDialogGivesEachCircuitsAvailability()
        {
            NewConfiguration();
            // Only "Galley" has an entry (local); "Deck lights" has none, so the dialog has to add
            // one.
            tLocalRemoteCircuit galley = new tLocalRemoteCircuit { circuitId = Module1.CircuitAt(0)->id, local = 1 };
            std.VectorBody.PushBack(&Module1.coo->m_LocalRemoteCircuits, &galley, std.awg.ElementSize);
            using (frmUILocalRemoteCircuits form = new frmUILocalRemoteCircuits())
            {
                bool shownLocal = false;
                Ui.WhenShown<frmUILocalRemoteCircuits>(f =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(f, "dgvItemsInCategory");
                    // Row 0 is "Galley", column 0 its local flag.
                    shownLocal = (bool)grid.Rows[0].Cells[0].Value;
                    // Ticks column 1, the remote flag, for row 1, "Deck lights".
                    grid.Rows[1].Cells[1].Value = true;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.EditLocalRemoteCircuits(null));
                Assert.True(shownLocal);
                // The dialog only returns the selection; SetLocalRemoteCircuits writes it to the
                // configuration.
                Module1.SetLocalRemoteCircuits(form.GetSelectedLocalRemoteCircuits());
            }
            Assert.Equal(2u, std.VectorBody.Size(&Module1.coo->m_LocalRemoteCircuits));
            tLocalRemoteCircuit* deck = Module1.LocalRemoteCircuitAt(&Module1.coo->m_LocalRemoteCircuits, 1);
            Assert.Equal(Module1.CircuitAt(1)->id, deck->circuitId);
            // The new entry for the second circuit is remote but not local.
            Assert.Equal(new byte[] { 0, 1 }, new[] { deck->local, deck->remote });
            Assert.Equal(1, Module1.LocalRemoteCircuitAt(&Module1.coo->m_LocalRemoteCircuits, 0)->local);
        }

        [Fact]
        public void UnitSettingsSetThePressureUnit()
        {
            Module1.NewConfiguration();
            using (frmUnitSettings form = new frmUnitSettings())
            {
                Ui.WhenShown<frmUnitSettings>(f =>
                {
                    // Index 2 of the pressure list is stored as unit 3.
                    Ui.Get<ComboBox>(f, "cbPressureUnits").SelectedIndex = 2;
                    Ui.Press(f, "OK");
                });
                Assert.True(form.Start(null));
            }
            Assert.Equal(3u, SettingsBase.UnitConv.GetCurrentUnit(tUnitConversion.eUnitTypes.UPressure));
            // The unit setting is shared, so it is reset to 0 to keep later tests independent of
            // this one.
            SettingsBase.UnitConv.SetUnit(tUnitConversion.eUnitTypes.UPressure, 0u);
        }

        [Fact]
        public void SystemDialogGivesTheNameAndDetails()
        {
            Module1.NewConfiguration();
            using (frmSystemModification form = new frmSystemModification())
            {
                // Sets the default name before showing the dialog; the callback then overwrites
                // the text box.
                form.SetSystemName("New JalneLor System");
                Ui.WhenShown<frmSystemModification>(f =>
                {
                    Ui.Get<TextBox>(f, "tbSystemName").Text = "Sea Breeze";
                    Ui.Get<TextBox>(f, "txtManufacturer").Text = "Harbour Yachts";
                    Ui.Press(f, "OK");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                // The form returns the name; the test stores it through the facade, converted with
                // Ehs2String to at most SZ_SYSTEMNAME chars.
                JalneLorConfiguration.Instance.system.name = JalneLorConfiguration.Ehs2String(form.GetSystemName(), JalneLorConfiguration.SZ_SYSTEMNAME);
                Assert.Equal("Harbour Yachts", form.GetManufacturer());
            }
            // The facade's system name is the same bytes as the native config name.
            Assert.Equal("Sea Breeze", Module1.ReadChars(Module1.coo->m_ConfigName, 40u));
        }
    }
}
