using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class RgbLightingTests
    {
        private int m_Changes;

        private RGBLightingControl NewControl()
        {
            Module1.NewConfiguration();
            RGBLightingControl control = new RGBLightingControl();
            control.SetViewController((RGBLightingViewController*)Module1.@new((uint)sizeof(RGBLightingViewController)));
            control.RGBLightingChanged += (s, e) => m_Changes++;
            return control;
        }

        private static void PickSwatch(Form form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Get<PictureBox>(form, name), new object[] { EventArgs.Empty });
        }

        private static void AddNamed(int list, string name, short sequence = 0)
        {
            tRGBSequence record = new tRGBSequence(); // the largest RGB record; each starts with its name
            record.nameLength = (byte)Module1.xdr(name, record.name, 32u);
            ((tRGBScene*)&record)->sequence = sequence;
            Module1.AddRecord(list, &record);
        }

        [Fact]
        public void ZoneAddKeepsPickedColourAndAdvancedSettingsAndRaisesChanged()
        {
            using (RGBLightingControl control = NewControl())
            {
                Ui.WhenShown<frmRGBLighting>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Deck";
                    PickSwatch(f, "pbColour13");
                    Ui.WhenShown<frmRGBLightingAdvanced>(a =>
                    {
                        Ui.Get<NumericUpDown>(a, "nbRGBRed").Value = 200;
                        Ui.Get<NumericUpDown>(a, "nbLowSideFrequency").Value = 500;
                        Ui.Press(a, "Ok");
                    });
                    Ui.Press(f, "Advanced");
                    Ui.Press(f, "Ok");
                });
                control.AddEditRGBLighting(true, -1);
            }
            tRGBLighting* zone = (tRGBLighting*)Module1.RGBAt(Module1.RGBLightings, 0);
            Assert.Equal(1, Module1.RGBCount(Module1.RGBLightings));
            Assert.Equal("Deck", Module1.RGBName(Module1.RGBLightings, 0));
            Assert.Equal(0x0000FFu, zone->colour);
            Assert.Equal(200, zone->red);
            Assert.Equal(255, zone->green);
            Assert.Equal(500, zone->lowSideFrequency);
            Assert.Equal(1, m_Changes);
        }

        [Fact]
        public void ZoneEditCancelLeavesItAndOkRenamesIt()
        {
            using (RGBLightingControl control = NewControl())
            {
                AddNamed(Module1.RGBLightings, "Deck");
                Ui.WhenShown<frmRGBLighting>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Cabin";
                    Ui.Press(f, "Cancel");
                });
                control.AddEditRGBLighting(false, 0);
                Assert.Equal("Deck", Module1.RGBName(Module1.RGBLightings, 0));
                Ui.WhenShown<frmRGBLighting>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Cabin";
                    Ui.Press(f, "Ok");
                });
                control.AddEditRGBLighting(false, 0);
            }
            Assert.Equal("Cabin", Module1.RGBName(Module1.RGBLightings, 0));
            Assert.Equal(1, Module1.RGBCount(Module1.RGBLightings));
        }

        [Fact]
        public void SequenceKeepsItsColoursInOrder()
        {
            using (RGBLightingControl control = NewControl())
            {
                Ui.WhenShown<frmRGBSequence>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Party";
                    PickSwatch(f, "pbColour1");
                    Ui.Press(f, "Add");
                    PickSwatch(f, "pbColour13");
                    Ui.Press(f, "Add");
                    Ui.Press(f, "Ok");
                });
                control.AddEditRGBSequence(true, -1);
            }
            tRGBSequence* sequence = (tRGBSequence*)Module1.RGBAt(Module1.RGBSequences, 0);
            Assert.Equal("Party", Module1.RGBName(Module1.RGBSequences, 0));
            Assert.Equal(2, sequence->colourCount);
            Assert.Equal(0xFF0000u, sequence->colours[0]);
            Assert.Equal(0x0000FFu, sequence->colours[1]);
            Assert.Equal(1, m_Changes);
        }

        [Fact]
        public void SceneRunsASequenceForADurationAtAnIntensity()
        {
            using (RGBLightingControl control = NewControl())
            {
                AddNamed(Module1.RGBSequences, "Party");
                AddNamed(Module1.RGBSequences, "Calm");
                Ui.WhenShown<frmRGBScene>(f =>
                {
                    Ui.Get<TextBox>(f, "tbName").Text = "Sunset";
                    Ui.Get<ComboBox>(f, "cbProgram").SelectedIndex = 1;
                    Ui.Get<NumericUpDown>(f, "nbDuration").Value = 2.5m;
                    Ui.Get<NumericUpDown>(f, "nbIntensityPGN").Value = 40;
                    Ui.Press(f, "Ok");
                });
                control.AddEditRGBScene(true, -1);
            }
            tRGBScene* scene = (tRGBScene*)Module1.RGBAt(Module1.RGBScenes, 0);
            Assert.Equal("Sunset", Module1.RGBName(Module1.RGBScenes, 0));
            Assert.Equal(1, scene->sequence);
            Assert.Equal(2500u, scene->duration);
            Assert.Equal(40, scene->intensity);
        }

        [Fact]
        public void FullSceneListRefusesAnotherScene()
        {
            using (RGBLightingControl control = NewControl())
            {
                for (int i = 0; i < Module1.MaxRGBEntries; i++)
                    AddNamed(Module1.RGBScenes, "Scene " + i);
                string shown = null;
                Ui.WhenShown<frmDialog>(d =>
                {
                    shown = Ui.Get<Label>(d, "lblText").Text;
                    Ui.Press(d, "OK");
                });
                control.AddEditRGBScene(true, -1);
                Assert.Equal("The maximum number of RGB Scenes have been added.", shown);
            }
            Assert.Equal(Module1.MaxRGBEntries, Module1.RGBCount(Module1.RGBScenes));
            Assert.Equal(0, m_Changes);
        }

        [Fact]
        public void RemovingASequenceLeavesScenesOnTheSequencesThatStay()
        {
            using (RGBLightingControl control = NewControl())
            using (Form host = new Form())
            {
                host.Controls.Add(control);
                AddNamed(Module1.RGBSequences, "Party");
                AddNamed(Module1.RGBSequences, "Calm");
                AddNamed(Module1.RGBScenes, "On party", 0);
                AddNamed(Module1.RGBScenes, "On calm", 1);
                control.UpdateRGBLighting(false);
                Ui.WhenShown<Form>(f =>
                {
                    TreeView sequences = Ui.Get<TreeView>(f, "tvRGBSequence");
                    sequences.SelectedNode = sequences.Nodes[0];
                    Ui.Get<Button>(f, "btnRemoveRGBSequence").PerformClick();
                    f.Close();
                });
                host.ShowDialog();
            }
            Assert.Equal("Calm", Module1.RGBName(Module1.RGBSequences, 0));
            Assert.Equal(-1, ((tRGBScene*)Module1.RGBAt(Module1.RGBScenes, 0))->sequence);
            Assert.Equal(0, ((tRGBScene*)Module1.RGBAt(Module1.RGBScenes, 1))->sequence);
            Assert.Equal(2, m_Changes);
        }
    }
}
