/*
 * Runs the module dialog over a native view controller that the constructor creates once per form.
 * ModifyModule starts the controller on the given module, or on null for a new one, and takes the
 * controller's working copy into m_ModuleConfig. It then either hands that copy to a type-specific
 * dialog or fills this form's controls from it and shows the form modally. UpdateTypeControls sets
 * control visibility from the selected type's feature flags and runs again on every type change.
 * TryExitOk checks the name and dipswitch, pushes the visible option boxes into the controller and
 * commits. ReleaseResources deletes the controller, and m_ExitOk, reset at each start, carries the
 * outcome back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BeldaNo
{
    // The module dialog's entry point and the members its first-commit part calls: the module is edited in the
    // view controller's copy (m_ModuleConfig), which only OK (or a module-type dialog's OK) writes into the
    // configuration, with the channel list of its type.
    public partial class frmModuleModification
    {
        /// <summary>
        /// Creates the controller and every sub-dialog once; later ModifyModule calls reuse them.
        /// </summary>
        public unsafe frmModuleModification()
        {
            try
            {
                InitializeComponent();
                m_ModulesVC = NativeMethods.Create();
                m_FrmMasterShuntConfiguration = new frmMasterShuntConfiguration();
                m_FrmChargeMasterPlusConfiguration = new frmCHMpConfiguration();
                m_FrmCombiMasterConfiguration = new frmCombiMasterConfiguration();
                m_FrmMacPlusConfiguration = new frmMacPlusConfiguration();
                m_FrmMliUltraConfiguration = new frmMliUltraConfiguration();
                m_FrmRBMSModuleConfiguration = new frmRBMSModuleConfiguration();
                m_FrmMegaBoxModuleConfig = new frmMegaBoxModuleConfig();
                m_FrmCypress2ModuleConfig = new frmCypress2ModuleConfig();
                m_FrmDDSModuleConfiguration = new frmDDSModuleConfiguration();
                m_FrmEuropaModuleConfig = new frmEuropaModuleConfig();
                m_FrmModifyBacklightZone = new frmModifyBacklightZone();
                m_FrmACMIModuleConfig = new frmACMIModuleConfig();
                m_FrmMBIForceDipswitch = new frmMBIForceDipswitch();
                m_FrmManualDipswitchSelection = new frmManualDipswitchSelection();
                cbModuleTypeCOI.DisplayMember = "Key";
                cbModuleTypeCOI.ValueMember = "Value";
                // DisplayMember and ValueMember are set before DataSource, so from the first bind
                // the box shows the names and SelectedValue yields the uint type code.
                cbModuleTypeCOI.DataSource = new List<KeyValuePair<string, uint>>
                {
                    new KeyValuePair<string, uint>("COI", (uint)tModuleType.eModuleType_COI),
                    new KeyValuePair<string, uint>("Control 1", (uint)tModuleType.eModuleType_Control),
                };
                // Subscribed only after m_ModulesVC exists, because UpdateTypeControls reads the
                // type info through it.
                cbModuleType.SelectedIndexChanged += (s, e) => UpdateTypeControls();
            }
            catch
            {
                // A partly built form is disposed before the exception is rethrown, and the bare
                // throw keeps the original stack trace.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Adds a module (null) or edits one of the configuration; true when OK wrote it. A module whose type
        /// has its own dialog is edited there.
        /// </summary>
        public unsafe bool ModifyModule(IWin32Window owner, tModuleConfig* module)
        {
            // Start must come first, because m_ModuleConfig and every later type-info read come
            // from the controller's state for this module.
            NativeMethods.Start(m_ModulesVC, module);
            m_ModuleConfig = GetModifiedModuleConfig();
            // Reset so that an OK from an earlier call cannot leak into this call's result.
            m_ExitOk = false;
            // Only an existing module can go to a custom form; a new module (null) always uses
            // this form, since its type is still to be chosen.
            if (module != null && NativeMethods.HasCustomConfigurationForm(NativeMethods.GetModuleTypeInfo(m_ModulesVC)))
            {
                return CustomModuleModificationFormEdit();
            }
            tbModuleName.Text = m_ModuleConfig->getName();
            // The type is fixed for an existing module. The enabled state also decides whether the
            // COI box can show (see UpdateTypeControls).
            cbModuleType.Enabled = module == null;
            NativeMethods.PopulateComboBox(cbModuleType, &m_ModulesVC->ModuleTypes);
            // A new module defaults to the first detected device. When the value changes, the
            // CheckedChanged handler writes FindFirstDetected and may repopulate the dipswitches.
            chkbFindFirstDetectedModule.Checked = module == null;
            // Options is a bit set with one box per flag. For example, options holding only
            // Transient check chkbTransient and clear the other four boxes.
            ModuleOptions options = (ModuleOptions)m_ModuleConfig->m_Options;
            chkbTransient.Checked = (options & ModuleOptions.Transient) != 0;
            chkbShowACControl.Checked = (options & ModuleOptions.ShowACControl) != 0;
            chkbTransmitMBAlarms.Checked = (options & ModuleOptions.TransmitMasterBusAlarms) != 0;
            chkbConvertOnOfftoToggle.Checked = (options & ModuleOptions.ConvertOnOffToToggle) != 0;
            chkbConvertDimUpDowntoSBD.Checked = (options & ModuleOptions.ConvertDimToSingleButton) != 0;
            if (module != null)
            {
                // Only an existing module has a stored type to preselect in the COI box.
                cbModuleTypeCOI.SelectedValue = (uint)m_ModuleConfig->moduleType;
            }
            PopulateDcSources();
            PopulateBacklightZones();
            PopulateThirdPartyInterfaceList();
            PopulateDipswitches();
            // Runs after the populate calls, so visibility and the switch list match the loaded
            // type even if the type box's selection did not change.
            UpdateTypeControls();
            // Modal. m_ExitOk becomes true only through TryExitOk passing its checks, so any other
            // way of closing returns false.
            ShowDialog(owner);
            return m_ExitOk;
        }

        // Shows the settings the selected type has.
        private unsafe void UpdateTypeControls()
        {
            // Each control group is shown exactly when its feature flag is set. For example, a
            // type with DcSource and Switches shows voltage, transient and switches, and hides the
            // backlight, third-party and ACMI controls.
            ModuleFeatures features = NativeMethods.GetModuleTypeInfo(m_ModulesVC).Features;
            bool dcSource = (features & ModuleFeatures.DcSource) != 0;
            bool backlight = (features & ModuleFeatures.BacklightZone) != 0;
            bool switches = (features & ModuleFeatures.Switches) != 0;
            bool thirdParty = (features & ModuleFeatures.ThirdPartyInterface) != 0;
            bool acmi = (features & ModuleFeatures.AcmiContactors) != 0;
            lblNominalSupplyVoltage.Visible = cbVoltage.Visible = chkbTransient.Visible = dcSource;
            lblBacklightZone.Visible = cbBacklightZones.Visible = btnAddBacklightZone.Visible = btnEditBacklightZone.Visible = backlight;
            lblSwitches.Visible = cbSwitches.Visible = switches;
            // The switch list is rebuilt only for types that have switches, and its resulting
            // index is remembered in m_LastAvailableSwitchesSelection.
            if (switches)
            {
                PopulateSwitchList();
                m_LastAvailableSwitchesSelection = cbSwitches.SelectedIndex;
            }
            lblThirdPartyInterfaceType.Visible = cbThirdPartyInterfaceType.Visible = thirdParty;
            chkbConvertOnOfftoToggle.Visible = chkbConvertDimUpDowntoSBD.Visible = thirdParty;
            btnACMIContactorConfig.Visible = chkbShowACControl.Visible = acmi;
            btnForceDipswitch.Visible = (features & ModuleFeatures.ForceDipswitch) != 0;
            // These two boxes follow the controller's option availability rather than the type's
            // feature flags.
            chkbTransmitMBAlarms.Visible = NativeMethods.IsOptionAvailable(&m_ModulesVC->TransmitMasterBusAlarms);
            chkbTransmitTrimTabStatus.Visible = NativeMethods.IsOptionAvailable(&m_ModulesVC->TransmitTrimTabStatus);
            // The control-instance and double-throw controls are hidden for every type here.
            lblControlInstance1.Visible = cbControlInstance1.Visible = lblControlInstance2.Visible = cbControlInstance2.Visible = false;
            chkbDoubleThrowOnOffToToggle.Visible = chkbDoubleThrowDimToSingle.Visible = false;
            // The COI/Control choice appears only when an existing module (type box disabled) has
            // a type with the CoiType feature.
            cbModuleTypeCOI.Visible = !cbModuleType.Enabled && (features & ModuleFeatures.CoiType) != 0;
        }

        /// <summary>
        /// The checks OK makes (a name, a dipswitch no other module holds); then the module is written and the
        /// dialog closes.
        /// </summary>
        private unsafe void TryExitOk()
        {
            // A name of only whitespace counts as empty, and the dialog stays open with focus on
            // the name box.
            if (tbModuleName.Text.Trim().Length == 0)
            {
                frmDialog.ShowDialogForm(this, "No Name Entered for Module.     ", "Whoops!...", MessageBoxButtons.OK);
                tbModuleName.Focus();
                return;
            }
            // DipswitchFree shows its own message; the form stays open for another try.
            if (!DipswitchFree())
            {
                cbDipswitch.Focus();
                return;
            }
            // A hidden box writes false, so an option the type lacks is cleared even if it was set
            // before. Transient is not written here because its CheckedChanged handler writes it
            // at once.
            NativeMethods.SetOption(m_ModulesVC, ModuleOptions.ShowACControl, chkbShowACControl.Visible && chkbShowACControl.Checked);
            NativeMethods.SetOption(m_ModulesVC, ModuleOptions.TransmitMasterBusAlarms, chkbTransmitMBAlarms.Visible && chkbTransmitMBAlarms.Checked);
            NativeMethods.SetOption(m_ModulesVC, ModuleOptions.ConvertOnOffToToggle, chkbConvertOnOfftoToggle.Visible && chkbConvertOnOfftoToggle.Checked);
            NativeMethods.SetOption(m_ModulesVC, ModuleOptions.ConvertDimToSingleButton, chkbConvertDimUpDowntoSBD.Visible && chkbConvertDimUpDowntoSBD.Checked);
            // The switch selection is written only for types that show the list.
            if (cbSwitches.Visible)
            {
                NativeMethods.SelectSwitches(m_ModulesVC, cbSwitches.SelectedIndex);
            }
            // Commit writes the working copy with the trimmed name, so surrounding spaces are
            // never stored.
            NativeMethods.Commit(m_ModulesVC, tbModuleName.Text.Trim());
            m_ExitOk = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns true when FindOtherModule finds no module for the working copy's dipswitch;
        /// otherwise names the holder in a message box and returns false. Anything that changes the
        /// dipswitch must run before this check.
        /// </summary>
        private unsafe bool DipswitchFree()
        {
            tModuleConfig* other = NativeMethods.FindOtherModule(m_ModulesVC, m_ModuleConfig->dipswitch);
            if (other == null)
            {
                return true;
            }
            frmDialog.ShowDialogForm(this, "Dipswitch " + m_ModuleConfig->dipswitch + " is already used by module \"" + other->getName() + "\".     ", "Whoops!...", MessageBoxButtons.OK);
            return false;
        }

        /// <summary>
        /// Opens the module-type dialog of the selected type on the module; when it is accepted the module is
        /// written (a new one named from this dialog, or the type, when it has no name yet).
        /// </summary>
        private unsafe bool CustomModuleModificationFormEdit()
        {
            // The controller updates the dipswitches before the clash check reads
            // m_ModuleConfig->dipswitch.
            NativeMethods.UpdateDipswitches(m_ModulesVC);
            if (!DipswitchFree())
            {
                return false;
            }
            // Names the module only when it has none. An unnamed module with a blank name box
            // takes the type's name, and a module that has a name keeps it.
            if (m_ModuleConfig->getName().Length == 0)
            {
                Module1.SetModuleName(m_ModuleConfig, tbModuleName.Text.Trim().Length > 0 ? tbModuleName.Text.Trim() : NativeMethods.GetModuleTypeInfo(m_ModulesVC).Name);
            }
            bool accepted;
            // The flag stays raised for the length of the sub-dialog and is cleared in finally,
            // even if the sub-dialog throws.
            m_ConfiguringMasterbusDevice = true;
            try
            {
                // Any type without its own case, unlisted ones included, falls through to
                // m_FrmRBMSModuleConfiguration.
                switch (m_ModuleConfig->moduleType)
                {
                    case ModuleTypeInfo.CombiMaster: accepted = m_FrmCombiMasterConfiguration.Edit(this, m_ModuleConfig); break;
                    case ModuleTypeInfo.MacPlus: accepted = m_FrmMacPlusConfiguration.Edit(this, m_ModuleConfig); break;
                    case ModuleTypeInfo.MliUltra: accepted = m_FrmMliUltraConfiguration.Edit(this, m_ModuleConfig); break;
                    case ModuleTypeInfo.MasterShunt: accepted = m_FrmMasterShuntConfiguration.Edit(this, m_ModuleConfig); break;
                    case ModuleTypeInfo.ChargeMasterPlus: accepted = m_FrmChargeMasterPlusConfiguration.Edit(this, m_ModuleConfig); break;
                    case ModuleTypeInfo.MegaBox: accepted = m_FrmMegaBoxModuleConfig.Edit(this, m_ModuleConfig); break;
                    case ModuleTypeInfo.Cypress2: accepted = m_FrmCypress2ModuleConfig.Edit(this, m_ModuleConfig); break;
                    case ModuleTypeInfo.DDS: accepted = m_FrmDDSModuleConfiguration.Edit(this, m_ModuleConfig); break;
                    case ModuleTypeInfo.Europa: accepted = m_FrmEuropaModuleConfig.Edit(this, m_ModuleConfig); break;
                    default: accepted = m_FrmRBMSModuleConfiguration.Edit(this, m_ModuleConfig); break;
                }
            }
            finally
            {
                m_ConfiguringMasterbusDevice = false;
            }
            if (!accepted)
            {
                return false;
            }
            // The sub-dialog may have renamed the module, so the name is read back from the copy
            // for Commit.
            NativeMethods.Commit(m_ModulesVC, m_ModuleConfig->getName());
            m_ExitOk = true;
            return true;
        }

        /// <summary>
        /// Disposes the designer components and deletes the native controller. Clearing the pointer
        /// makes a second call skip the delete.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            components?.Dispose();
            if (m_ModulesVC != null)
            {
                NativeMethods.Delete(m_ModulesVC);
                m_ModulesVC = null;
            }
        }

        private unsafe void btnEditDipswitch_Click(object sender, EventArgs e)
        {
            // Picking a dipswitch by hand turns off first-detected binding. The box index is used
            // as the dipswitch number, so dipswitch 5 selects item 5.
            byte dipswitch = m_ModuleConfig->dipswitch;
            if (m_FrmManualDipswitchSelection.SelectDipswitch(this, ref dipswitch))
            {
                chkbFindFirstDetectedModule.Checked = false;
                cbDipswitch.SelectedIndex = dipswitch;
            }
        }

        private unsafe void chkbFindFirstDetectedModule_CheckedChanged(object sender, EventArgs e)
        {
            // Stored in the controller as 1 or 0. Only turning the box on repopulates the
            // dipswitch list.
            m_ModulesVC->FindFirstDetected = (byte)(chkbFindFirstDetectedModule.Checked ? 1 : 0);
            if (chkbFindFirstDetectedModule.Checked)
            {
                PopulateDipswitches();
            }
        }

        private unsafe void chkbTransient_CheckedChanged(object sender, EventArgs e)
        {
            // Written at once rather than at OK, which is why TryExitOk leaves Transient out.
            NativeMethods.SetOption(m_ModulesVC, ModuleOptions.Transient, chkbTransient.Checked);
        }

        private unsafe void btnACMIContactorConfig_Click(object sender, EventArgs e)
        {
            // The ACMI dialog gets only the dipswitch, not the module copy.
            m_FrmACMIModuleConfig.Edit(this, m_ModuleConfig->dipswitch);
        }

        private unsafe void btnAddBacklightZone_Click(object sender, EventArgs e)
        {
            // Zones live in the shared configuration, not in the module copy, so an added zone
            // stays even if this dialog is later cancelled.
            std.ei* zones = &Module1.coo->m_BacklightZones;
            if (m_FrmModifyBacklightZone.ModifyBacklightZone(this, null, zones))
            {
                std.VectorBody.PushBack(zones, m_FrmModifyBacklightZone.GetModifiedBacklightZone(), std.ei.ElementSize);
                // The new zone is last, so with 3 zones after the push it selects index 2. The
                // list is then refreshed.
                NativeMethods.SelectBacklightZone(m_ModulesVC, (int)std.VectorBody.Size(zones) - 1);
                PopulateBacklightZones();
            }
        }

        private unsafe void btnEditBacklightZone_Click(object sender, EventArgs e)
        {
            std.ei* zones = &Module1.coo->m_BacklightZones;
            // With no selection, the short-circuit skips the At call and nothing happens.
            if (cbBacklightZones.SelectedIndex >= 0
                && m_FrmModifyBacklightZone.ModifyBacklightZone(this, (tBacklightZone*)std.VectorBody.At(zones, (uint)cbBacklightZones.SelectedIndex, std.ei.ElementSize), zones))
            {
                PopulateBacklightZones();
            }
        }

        private unsafe void btnForceDipswitch_Click(object sender, EventArgs e)
        {
            // The force dialog works on the same working copy that Commit later writes.
            m_FrmMBIForceDipswitch.ForceDipswitch(this, m_ModuleConfig);
        }
    }
}
