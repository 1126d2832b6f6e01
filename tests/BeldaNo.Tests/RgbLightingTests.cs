/*
 * Drives the RGB Lighting page through its buttons and checks both the tree views and the records
 * Module1 holds. AddNamed seeds records straight into the configuration, and
 * PgnSwitchingTests.OnAdvancedPage opens the page with them. Each dialog's handler is set up
 * before the button press that opens it. The tests share Module1's configuration, so each one
 * starts with NewConfiguration. Scenes refer to sequences by list index, and the last test checks
 * those indexes after a removal.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    // The RGB Lighting page of the main window's Advanced tab: its Add, Edit and Remove buttons with their dialogs answered.
    public unsafe class RgbLightingTests
    {
        /// <summary>
        /// PictureBox has no PerformClick, so the protected Control.OnClick is invoked by
        /// reflection to raise the same Click event a mouse click would.
        /// </summary>
        private static void PickSwatch(Form form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Get<PictureBox>(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Adds one record straight into the given list without any dialog, so a test can start
        /// from known entries. For scenes, sequence is the index of the sequence the scene plays.
        /// </summary>
        private static void AddNamed(int list, string name, short sequence = 0)
        {
            tRGBSequence record = new tRGBSequence(); // the largest RGB record; each starts with its name
            record.nameLength = (byte)Module1.WriteChars(name, record.name, 32u);
            // The same buffer is viewed as a scene so this one helper can set the scene fields.
            // AddRecord gets the whole record whichever list it goes to.
            tRGBScene* scene = (tRGBScene*)&record;
            scene->sequence = sequence;
            // Seeded scenes get a 1 s duration and full intensity.
            if (list == Module1.RGBScenes)
            {
                scene->duration = 1000; // ms
                scene->intensity = 100; // %
            }
            Module1.AddRecord(list, &record);
        }

        private static void Press(Form main, string button) => Ui.Get<Button>(main, button).PerformClick();

        /// <summary>
        /// Selecting by index throws if the tree has fewer nodes, so a missing entry fails the test
        /// at this point.
        /// </summary>
        private static void Select(Form main, string tree, int node) => Ui.Get<TreeView>(main, tree).SelectedNode = Ui.Get<TreeView>(main, tree).Nodes[node];

        /// <summary>
        /// Builds one string for the three trees, joined by "|" in the order lighting, sequences,
        /// scenes, so the page can be compared before and after a save and load.
        /// </summary>
        private static string Lists(Form main) => string.Join("|", new[] { "tvRGBLighting", "tvRGBSequence", "tvRGBScene" }.Select(t => PgnSwitchingTests.Nodes(main, t)));

        [Fact]
        public void ZoneSequenceAndProgramAddedOnTheRgbTabAreKeptBySaveAndLoad()
        {
            // A new configuration keeps records from earlier tests out of the lists and their
            // indexes.
            Module1.NewConfiguration();
            string listed = null, reloaded = null;
            // Calm is seeded first, so it is sequence 0, and Party, added through the dialog
            // below, becomes sequence 1.
            PgnSwitchingTests.OnAdvancedPage(1, () => AddNamed(Module1.RGBSequences, "Calm"), main =>
            {
                Ui.WhenShown<frmRGBLighting>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Deck";
                    // Swatch 13 is what gives the zone the colour 0x0000FF asserted at the end.
                    PickSwatch(f, "pbColour13");
                    Ui.WhenShown<frmRGBLightingAdvanced>(a =>
                    {
                        // The zone keeps the red typed here, 200, while its green stays at 255, as
                        // the asserts below expect.
                        Ui.Get<NumericUpDown>(a, "nbRGBRed").Value = 200;
                        Ui.Get<NumericUpDown>(a, "nbLowSideFrequency").Value = 500;
                        Ui.Press(a, "Ok");
                    });
                    Ui.Press(f, "Advanced");
                    Ui.Press(f, "Ok");
                });
                Press(main, "btnAddRGBLighting");
                Ui.WhenShown<frmRGBSequence>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Party";
                    PickSwatch(f, "pbColour1");
                    // Each Add appends the swatch picked just before it, so the sequence holds
                    // 0xFF0000 and then 0x0000FF.
                    Ui.Press(f, "Add");
                    PickSwatch(f, "pbColour13");
                    Ui.Press(f, "Add");
                    Ui.Press(f, "Ok");
                });
                Press(main, "btnAddRGBSequence");
                Ui.WhenShown<frmRGBScene>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Sunset";
                    // Program index 1 is Party, the second sequence, so the scene's sequence field
                    // becomes 1.
                    Ui.Get<ComboBox>(f, "cbProgram").SelectedIndex = 1;
                    // The 2.5 s typed here is stored as 2500 ms.
                    Ui.Get<NumericUpDown>(f, "nbDuration").Value = 2.5m;
                    Ui.Get<NumericUpDown>(f, "nbIntensityPGN").Value = 40;
                    Ui.Press(f, "Ok");
                });
                Press(main, "btnAddRGBScene");
                listed = Lists(main);
                PgnSwitchingTests.SaveAndLoad(main);
                reloaded = Lists(main);
            });
            // The sequence tree lists Calm and then Party, in list order.
            Assert.Equal("Deck|Calm,Party|Sunset", listed);
            Assert.Equal(listed, reloaded);
            // These reads come after the save and load, so they check the stored records and not
            // just the tree text.
            tRGBLighting* zone = (tRGBLighting*)Module1.RGBAt(Module1.RGBLightings, 0);
            Assert.Equal(0x0000FFu, zone->colour);
            Assert.Equal(200, zone->red);
            Assert.Equal(255, zone->green);
            Assert.Equal(500, zone->lowSideFrequency);
            // Index 1 is Party. Calm, at index 0, was seeded without colours.
            tRGBSequence* sequence = (tRGBSequence*)Module1.RGBAt(Module1.RGBSequences, 1);
            Assert.Equal(2, sequence->colourCount);
            Assert.Equal(0xFF0000u, sequence->colours[0]);
            Assert.Equal(0x0000FFu, sequence->colours[1]);
            tRGBScene* scene = (tRGBScene*)Module1.RGBAt(Module1.RGBScenes, 0);
            Assert.Equal(1, scene->sequence);
            Assert.Equal(2500u, scene->duration);
            Assert.Equal(40, scene->intensity);
        }

        [Fact]
        public void ZoneEditCancelLeavesItOkRenamesItAndRemoveDropsIt()
        {
            Module1.NewConfiguration();
            PgnSwitchingTests.OnAdvancedPage(1, () => AddNamed(Module1.RGBLightings, "Deck"), main =>
            {
                Select(main, "tvRGBLighting", 0);
                // Cancel runs first, so the check after it shows that Cancel wrote nothing. If Ok
                // ran first, a Cancel would look the same as a rename to the same name.
                foreach (string button in new[] { "Cancel", "Ok" })
                {
                    Ui.WhenShown<frmRGBLighting>(f =>
                    {
                        Ui.Get<TextBox>(f, "tbName").Text = "Cabin";
                        Ui.Press(f, button);
                    });
                    Press(main, "btnEditRGBLighting");
                    Assert.Equal(button == "Ok" ? "Cabin" : "Deck", PgnSwitchingTests.Nodes(main, "tvRGBLighting"));
                }
                // The record itself, not only the tree node, carries the new name.
                Assert.Equal("Cabin", Module1.RGBName(Module1.RGBLightings, 0));
                Press(main, "btnRemoveRGBLighting");
                Assert.Equal("", PgnSwitchingTests.Nodes(main, "tvRGBLighting"));
            });
            // Remove empties the list in Module1 as well as the tree.
            Assert.Equal(0, Module1.RGBCount(Module1.RGBLightings));
        }

        [Fact]
        public void FullProgramListRefusesAnotherProgram()
        {
            Module1.NewConfiguration();
            string shown = null;
            PgnSwitchingTests.OnAdvancedPage(1, () =>
            {
                // The scene list is filled to MaxRGBEntries before the page opens, so Add meets a
                // full list.
                for (int i = 0; i < Module1.MaxRGBEntries; i++)
                    AddNamed(Module1.RGBScenes, "Scene " + i);
            }, main =>
            {
                // Only the message dialog gets a handler, because Add shows it instead of
                // frmRGBScene when the list is full.
                Ui.WhenShown<frmDialog>(d =>
                {
                    shown = Ui.Get<Label>(d, "lblText").Text;
                    Ui.Press(d, "OK");
                });
                Press(main, "btnAddRGBScene");
            });
            Assert.Equal("The maximum number of RGB Scenes have been added.", shown);
            // The count stays at the maximum, so the refused Add stored nothing.
            Assert.Equal(Module1.MaxRGBEntries, Module1.RGBCount(Module1.RGBScenes));
        }

        [Fact]
        public void RemovingASequenceLeavesProgramsOnTheSequencesThatStay()
        {
            Module1.NewConfiguration();
            string program = null;
            PgnSwitchingTests.OnAdvancedPage(1, () =>
            {
                // Party is sequence 0 and Calm is sequence 1, and each scene points at one of them
                // by index.
                AddNamed(Module1.RGBSequences, "Party");
                AddNamed(Module1.RGBSequences, "Calm");
                AddNamed(Module1.RGBScenes, "On party", 0);
                AddNamed(Module1.RGBScenes, "On calm", 1);
            }, main =>
            {
                Select(main, "tvRGBSequence", 0);
                // Removing sequence 0 moves Calm down to index 0.
                Press(main, "btnRemoveRGBSequence");
                Assert.Equal("Calm", PgnSwitchingTests.Nodes(main, "tvRGBSequence"));
                // Scene 1 is "On calm", and its program combo shows the sequence that scene now
                // refers to.
                Select(main, "tvRGBScene", 1);
                Ui.WhenShown<frmRGBScene>(f =>
                {
                    program = Ui.Get<ComboBox>(f, "cbProgram").Text;
                    Ui.Press(f, "Cancel");
                });
                Press(main, "btnEditRGBScene");
            });
            Assert.Equal("Calm", program);
            // The scene on the removed Party gets -1, and the scene on Calm follows it from 1 to
            // 0, so the indexes stay in step with the list.
            Assert.Equal(-1, ((tRGBScene*)Module1.RGBAt(Module1.RGBScenes, 0))->sequence);
            Assert.Equal(0, ((tRGBScene*)Module1.RGBAt(Module1.RGBScenes, 1))->sequence);
        }
    }
}
