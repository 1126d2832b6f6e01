/*
 * Edits one Fathom generator record through a dialog that works on an unmanaged copy. Modify
 * copies the caller's record into m_FathomConfig, reads its two watts-on circuit sets into managed
 * lists, fills the module and engine combos, and shows the form. The combo handlers write the
 * chosen dipswitch and propulsion configuration straight into the copy. The four buttons open
 * child dialogs that read and write that same copy and those lists. Only an OK result writes the
 * copy back over the caller's record and the lists into its watts-on fields; otherwise Modify
 * writes nothing to the caller's record. The constructor allocates the copy and the logic list,
 * and ReleaseResources frees them.
 */
namespace BeldaNo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using clsLoadTurnOnWatts = frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts;

    /// <summary>
    /// A Fathom generator: its module, its engine configuration, and the Fathom 2 dialogs that edit the rest of
    /// it. They work on a copy of the record, which OK writes back.
    /// </summary>
    public partial class frmFathom2Main : Form
    {
        /// <summary>
        /// Working copy of the record being edited: allocated once in the constructor, overwritten
        /// by each Modify, and shared with every child dialog.
        /// </summary>
        private unsafe tFathomGeneratorConfig* m_FathomConfig;
        /// <summary>
        /// Filled by Module1.AvailableLogic in Modify and handed to the advanced dialog.
        /// </summary>
        private unsafe std.sc* m_AvailableLogic;
        private List<clsLoadTurnOnWatts> m_WattsOnLoadCircuits;
        private List<clsLoadTurnOnWatts> m_WattsOnMeterCircuits;
        /// <summary>
        /// Dipswitch of each cbModules entry at the same index, so a combo position maps back to
        /// its module.
        /// </summary>
        private readonly List<byte> m_ModuleDipswitches = new List<byte>();
        private Label lblModule;
        private ComboBox cbModules;
        private Label lblEngineConfiguration;
        private ComboBox cbEngineConfiguration;
        private Button btnUIConfig;
        private Button btnAdvanced;
        private Button btnStatusOutput;
        private Button btnIOTest;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public unsafe frmFathom2Main()
        {
            // The flag is set only after every step succeeds, so a throw from InitializeComponent
            // or either allocation disposes the half-built form before the exception leaves.
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.m_FathomConfig = (tFathomGeneratorConfig*) Module1.@new((uint) sizeof(tFathomGeneratorConfig));
                this.m_AvailableLogic = (std.sc*) Module1.@new(12u);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally makes the base dispose run even if releasing the unmanaged blocks
                // throws; with disposing false only the base dispose runs.
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private unsafe void ReleaseResources()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
            // The copy shares the record's containers, so only the block itself is freed.
            if (this.m_FathomConfig != null)
            {
                Module1.delete(this.m_FathomConfig);
            }
            if (this.m_AvailableLogic != null)
            {
                // This block was allocated as 12 raw bytes in the constructor and is released as a
                // vector body with a count of 1.
                std.VectorBody.Delete(this.m_AvailableLogic, 1u);
            }
        }

        /// <summary>
        /// Returns true only when the user pressed OK and the edits were written back; a null
        /// record or an empty module list fails before the dialog is shown.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Modify(IWin32Window owner, tFathomGeneratorConfig* fathomControl)
        {
            if (fathomControl == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'Modify' Called with 'fathomControl == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            *this.m_FathomConfig = *fathomControl;
            Module1.AvailableLogic(this.m_AvailableLogic);
            // Both watts-on sets are read from the caller's record into managed lists, which the
            // UI dialog edits and which are written back only on OK.
            this.m_WattsOnLoadCircuits = Module1.ReadWattsOnCircuits(&fathomControl->m_watts_on_loads);
            this.m_WattsOnMeterCircuits = Module1.ReadWattsOnCircuits(&fathomControl->m_watts_on_meters);
            // Setting cbModules.SelectedIndex inside FillModules fires
            // cbModules_SelectedIndexChanged, so the copy's dipswitch becomes the selected
            // module's; if the generator's own module isn't offered, the first module's dipswitch
            // replaces it.
            this.FillModules(fathomControl);
            // Without a control interface of its own the generator would have no module.
            if (this.cbModules.Items.Count == 0)
            {
                frmDialog.ShowDialogForm(owner, "No Available Control Interfaces.", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            // The stored value is clamped to 3, the last of the four entries, so 7 selects Quad
            // Engines; when this changes the index, the handler also writes 3 into the copy.
            this.cbEngineConfiguration.SelectedIndex = Math.Min(3, (int) fathomControl->vessel_propulsion_configuration);
            if (this.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            *fathomControl = *this.m_FathomConfig;
            Module1.WriteWattsOnCircuits(this.m_WattsOnLoadCircuits, &fathomControl->m_watts_on_loads);
            Module1.WriteWattsOnCircuits(this.m_WattsOnMeterCircuits, &fathomControl->m_watts_on_meters);
            return true;
        }

        // The control interfaces (the modules frmAudioControl offers) that no other Fathom generator has; the
        // generator's own is selected, else the first.
        private unsafe void FillModules(tFathomGeneratorConfig* fathomControl)
        {
            this.m_ModuleDipswitches.Clear();
            this.cbModules.Items.Clear();
            int selected = 0;
            for (uint i = 0; i < Module1.ModuleCount(); i++)
            {
                tModuleConfig* module = Module1.ModuleAt(i);
                // Skips modules that aren't control interfaces and those whose dipswitch another
                // generator already uses, so this dialog never offers a dipswitch that belongs to
                // a different generator.
                if (!Native.IsControlInterface(module->getModuleType()) || this.IsOtherFathomModule(module->dipswitch, fathomControl))
                {
                    continue;
                }
                // Records the position this module is about to take; with no match selected stays
                // 0, so the first listed module is chosen.
                if (module->dipswitch == fathomControl->DipSwitch)
                {
                    selected = this.cbModules.Items.Count;
                }
                this.m_ModuleDipswitches.Add(module->dipswitch);
                this.cbModules.Items.Add(module->getName());
            }
            // An empty list gets -1, and Modify then refuses to show the dialog.
            this.cbModules.SelectedIndex = this.cbModules.Items.Count > 0 ? selected : -1;
        }

        private unsafe bool IsOtherFathomModule(byte dipswitch, tFathomGeneratorConfig* fathomControl)
        {
            // Returns true when any generator whose address differs from fathomControl uses the
            // dipswitch; the generator is skipped only when fathomControl points into
            // m_FathomGenerators itself.
            for (uint i = 0; i < std.VectorBody.Size(&Module1.coo->m_FathomGenerators); i++)
            {
                tFathomGeneratorConfig* other = (tFathomGeneratorConfig*) std.VectorBody.At(&Module1.coo->m_FathomGenerators, i, sizeof(tFathomGeneratorConfig));
                if (other != fathomControl && other->DipSwitch == dipswitch)
                {
                    return true;
                }
            }
            return false;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmFathom2Main));
            this.lblModule = new Label();
            this.cbModules = new ComboBox();
            this.lblEngineConfiguration = new Label();
            this.cbEngineConfiguration = new ComboBox();
            this.btnUIConfig = new Button();
            this.btnAdvanced = new Button();
            this.btnStatusOutput = new Button();
            this.btnIOTest = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.lblModule.AutoSize = true;
            this.lblModule.Location = new Point(12, 12);
            this.lblModule.Name = "lblModule";
            this.lblModule.Text = "Module:";
            this.cbModules.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbModules.Location = new Point(12, 33);
            this.cbModules.Name = "cbModules";
            this.cbModules.Size = new Size(318, 26);
            this.cbModules.TabIndex = 0;
            this.cbModules.SelectedIndexChanged += new EventHandler(this.cbModules_SelectedIndexChanged);
            this.lblEngineConfiguration.AutoSize = true;
            this.lblEngineConfiguration.Location = new Point(12, 75);
            this.lblEngineConfiguration.Name = "lblEngineConfiguration";
            this.lblEngineConfiguration.Text = "Vessel Propulsion Configuration:";
            this.cbEngineConfiguration.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEngineConfiguration.Items.AddRange(new object[] { "Single Engine", "Twin Engines", "Triple Engines", "Quad Engines" });
            this.cbEngineConfiguration.Location = new Point(12, 96);
            this.cbEngineConfiguration.Name = "cbEngineConfiguration";
            this.cbEngineConfiguration.Size = new Size(318, 26);
            this.cbEngineConfiguration.TabIndex = 0;
            this.cbEngineConfiguration.SelectedIndexChanged += new EventHandler(this.cbEngineConfiguration_SelectedIndexChanged);
            this.btnUIConfig.Location = new Point(12, 138);
            this.btnUIConfig.Name = "btnUIConfig";
            this.btnUIConfig.Size = new Size(318, 26);
            this.btnUIConfig.TabIndex = 1;
            this.btnUIConfig.Text = "User Interface Settings";
            this.btnUIConfig.Click += new EventHandler(this.btnUIConfig_Click);
            this.btnAdvanced.Location = new Point(12, 170);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new Size(318, 26);
            this.btnAdvanced.TabIndex = 2;
            this.btnAdvanced.Text = "Advanced Settings";
            this.btnAdvanced.Click += new EventHandler(this.btnAdvanced_Click);
            this.btnStatusOutput.Location = new Point(12, 202);
            this.btnStatusOutput.Name = "btnStatusOutput";
            this.btnStatusOutput.Size = new Size(318, 26);
            this.btnStatusOutput.TabIndex = 3;
            this.btnStatusOutput.Text = "Status Output";
            this.btnStatusOutput.Click += new EventHandler(this.btnStatusOutput_Click);
            this.btnIOTest.Location = new Point(12, 234);
            this.btnIOTest.Name = "btnIOTest";
            this.btnIOTest.Size = new Size(318, 26);
            this.btnIOTest.TabIndex = 4;
            this.btnIOTest.Text = "I/O Test";
            this.btnIOTest.Click += new EventHandler(this.btnIOTest_Click);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(144, 283);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 26);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(240, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.ClientSize = new Size(342, 321);
            base.Controls.Add(this.lblModule);
            base.Controls.Add(this.cbModules);
            base.Controls.Add(this.lblEngineConfiguration);
            base.Controls.Add(this.cbEngineConfiguration);
            base.Controls.Add(this.btnUIConfig);
            base.Controls.Add(this.btnAdvanced);
            base.Controls.Add(this.btnStatusOutput);
            base.Controls.Add(this.btnIOTest);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            this.Font = new Font("Calibri", 11f, FontStyle.Bold);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmFathom2Main";
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fathom Generator Control";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private unsafe void cbModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The -1 of an emptied list is ignored, so the copy keeps its previous dipswitch.
            if (this.cbModules.SelectedIndex >= 0)
            {
                this.m_FathomConfig->DipSwitch = this.m_ModuleDipswitches[this.cbModules.SelectedIndex];
            }
        }

        private unsafe void cbEngineConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Math.Max turns the -1 of a cleared selection into 0, single engine, before the value
            // is narrowed to a byte.
            this.m_FathomConfig->vessel_propulsion_configuration = (byte) Math.Max(0, this.cbEngineConfiguration.SelectedIndex);
        }

        private unsafe void btnUIConfig_Click(object sender, EventArgs e)
        {
            // The UI dialog starts from the copy and both lists and writes them back only when
            // Edit reports OK.
            using (frmFathom2UIConfig form = new frmFathom2UIConfig())
            {
                form.SetConfig(this.m_FathomConfig, this.m_WattsOnLoadCircuits, this.m_WattsOnMeterCircuits);
                if (form.Edit(this))
                {
                    form.GetConfig(this.m_FathomConfig, this.m_WattsOnLoadCircuits, this.m_WattsOnMeterCircuits);
                }
            }
        }

        private unsafe void btnAdvanced_Click(object sender, EventArgs e)
        {
            // The advanced dialog is built with the propulsion configuration current at the moment
            // of the click, so the engine combo has to be set before it is opened.
            using (frmFathom2Advanced form = new frmFathom2Advanced(this.m_AvailableLogic, this.m_FathomConfig->vessel_propulsion_configuration))
            {
                form.SetConfig(this.m_FathomConfig, null);
                if (form.Edit(this))
                {
                    form.GetConfig(this.m_FathomConfig, null);
                }
            }
        }

        private unsafe void btnStatusOutput_Click(object sender, EventArgs e)
        {
            using (frmFathomStatusOutput form = new frmFathomStatusOutput())
            {
                // This dialog writes the copy directly, and only on OK.
                form.Edit(this, this.m_FathomConfig);
            }
        }

        private unsafe void btnIOTest_Click(object sender, EventArgs e)
        {
            using (frmFathom2IOTest form = new frmFathom2IOTest())
            {
                // Passes the engine count, one more than the zero-based configuration: 0 (single)
                // gives 1, and 3 (quad) gives 4.
                form.ShowIOTest(this, this.m_FathomConfig->DipSwitch, this.m_FathomConfig->vessel_propulsion_configuration + 1u);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form and becomes the value ShowDialog returns
            // in Modify.
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
    }
}
