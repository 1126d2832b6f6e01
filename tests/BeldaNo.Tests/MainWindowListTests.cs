/*
 * Checks the main window's lists and reports by driving the real window on a simulated bus. Each
 * test runs inside NetworkTabTests.OnNewConfiguration, which opens the window with one DC module
 * on the network and starts a new configuration through its New button. Modules are added straight
 * to the configuration, loads go through the load dialog opened by the window's New button, and
 * the trees and files the window produces are read back once the steps return.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BeldaNo.Tests
{
    /// <summary>
    /// What the main window's lists show, read where the program reads them: the firmware list in the
    /// commissioning report, the Loads tab's ordering box and fuse ratings.
    /// </summary>
    public unsafe class MainWindowListTests
    {
        // The main window on a bus with one DC module (dipswitch 1, address 20, firmware 6.12.4) and a new
        // configuration made through its New button, as the network tab's tests run it.
        private static void OnNewConfiguration(Action<Form> steps) => NetworkTabTests.OnNewConfiguration(steps);

        /// <summary>
        /// Each channel's address is the dipswitch in the high byte and the channel index in the
        /// low, so dipswitch 1 gives 0x0100 and 0x0101; each is rated 15.0 A.
        /// </summary>
        private static void AddModule(byte dipswitch, string name)
        {
            tModuleConfig module = new tModuleConfig { dipswitch = dipswitch, moduleType = (int)tModuleType.eM_DCM44 };
            Module1.WriteChars(name, module.name, 32u);
            for (int c = 0; c < 2; c++)
            {
                t_available_output channel = new t_available_output { channelAddress = dipswitch << 8 | c, logicAddress = (ushort)(dipswitch << 8 | c), inputType = -1, ratingX10 = 150 };
                Module1.WriteChars("Channel " + (c + 1), channel.name, 32u);
                std.VectorBody.PushBack(&module.channels, &channel, std.sc.ElementSize);
            }
            Module1.AddModule(&module);
            std.VectorBody.Clear(&module.channels);
        }

        /// <summary>
        /// The dialog is scripted before the click because the click opens it modally and returns
        /// only after OK.
        /// </summary>
        private static void AddLoad(Form main, string name, string fuse)
        {
            Ui.WhenShown<frmOutputModification>(f =>
            {
                Ui.Get<ComboBox>(f, "cbOutputName").Text = name;
                Ui.Get<ComboBox>(f, "cbFuseLevel").Text = fuse;
                Ui.Press(f, "OK");
            });
            Ui.Get<Button>(main, "btnNewOutput").PerformClick();
        }

        /// <summary>
        /// Walks the tree depth first and joins only the leaf texts, so group nodes such as module
        /// names are skipped.
        /// </summary>
        private static string Leaves(TreeNodeCollection nodes) => string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Nodes.Count > 0 ? Leaves(n.Nodes) : n.Text));

        [Fact]
        public void CommissioningReportListsEachDeviceFromItsFirmwareListColumns()
        {
            // A fresh random folder, so the configuration file saved beside the report cannot be
            // left over from another run.
            string report = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "Helm report.json");
            string model = null;
            OnNewConfiguration(main =>
            {
                AddModule(1, "Helm");
                Ui.Get<Button>(main, "btnWriteConfigDataToNetwork").PerformClick();
                Ui.WhenShown<frmDialog>(d => Ui.Press(d, "No"));
                Ui.Get<Button>(main, "btnReadConfigDataFromNetwork").PerformClick();
                Ui.WhenShown<frmCommissioningWizardX>(f =>
                {
                    Ui.Get<TextBox>(f, "txtInspectedBy").Text = "J. Smith";
                    Ui.Get<TextBox>(f, "txtModel").Text = "Sea 40";
                    Ui.WhenFileDialogShown(report);
                    Ui.Press(f, "OK");
                });
                Ui.Get<Button>(main, "btnCommissioningReport").PerformClick();
                model = Ui.Get<TextBox>(main, "txtModel").Text;
            });
            string json = File.ReadAllText(report);
            // The configured name appears upper-cased; the firmware and address come from the
            // module on the simulated bus.
            Assert.Contains("\"type\": \"eM_DCM44\",\n        \"version\": \"6.12.4\",\n        \"dipswitch\": \"1\",\n        \"configured_name\": \"HELM\",\n"
                + "        \"serial_number\": \"\",\n        \"hardware_revision\": \"\",\n        \"address\": \"20\",", json);
            Assert.Contains("\"inspected_by\": \"J. Smith\"", json);
            // The report lists the configuration file, named after the default system name, and it
            // is saved in the report's folder.
            Assert.Contains("\"attached_files\": [\n        \"New JalneLor System.zcf\"", json);
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(report), "New JalneLor System.zcf")));
            Assert.Equal("Sea 40", model);
        }

        [Fact]
        public void LoadsAreListedByNameAndByModuleWithTheFuseRatingTheLoadDialogSet()
        {
            string byName = null, byModule = null;
            OnNewConfiguration(main =>
            {
                AddModule(1, "Helm");
                // Index 2 is the Loads tab, where the New button and the loads tree used below
                // live.
                Ui.Get<TabControl>(main, "tcSystemConfigurationTool").SelectedIndex = 2;
                AddLoad(main, "Deck", "7.5");
                AddLoad(main, "Anchor", "10.0");
                TreeView loads = Ui.Get<TreeView>(main, "tvLoads");
                byName = Leaves(loads.Nodes);
                // Ordering index 2 groups loads under module type and module name; the fuse box
                // adds each load's rating to its text.
                Ui.Get<ComboBox>(main, "cbLoadsDisplayOrdering").SelectedIndex = 2;
                Ui.Get<CheckBox>(main, "chkbShowNetFuseRatings").Checked = true;
                byModule = loads.Nodes[0].Text + "/" + loads.Nodes[0].Nodes[0].Text + ": " + Leaves(loads.Nodes);
            });
            // By name the loads sort alphabetically; by module they follow channel order, and
            // "Deck" was placed first.
            Assert.Equal("Anchor,Deck", byName);
            Assert.Equal("DC Output Module/HELM: Deck (7.5A),Anchor (10.0A)", byModule);
        }
    }
}
