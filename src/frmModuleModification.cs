/*
 * A modal Windows Forms dialog for editing one module's settings, acting as a thin view over a
 * native ModulesViewController that NativeMethods reaches through m_ModulesVC. Combo boxes are
 * filled from lists the controller owns, and each user selection is passed back to the controller
 * by index. The controller's state then decides which lists must be refreshed: a module type
 * change reloads dipswitches, and a dipswitch change can reload the available switch counts.
 * Module types with their own configuration form hand off to CustomModuleModificationFormEdit and
 * can close this dialog. Dispose releases resources, then the base form, then each owned sub-form
 * through a chain of try/finally blocks.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#endregion

namespace BeldaNo
{
    public partial class frmModuleModification : Form
    {
        public delegate void OnModuleChangedDelegate();

        /// <summary>
        /// When true, cbModuleType_SelectedIndexChanged stops right after clearing auto-select, so
        /// type changes are not sent to the controller and no custom form opens.
        /// </summary>
        protected bool m_ConfiguringMasterbusDevice;

        /// <summary>
        /// Owned per-type sub-forms; readonly, so they are set only during construction, and
        /// Dispose disposes every one of them, last declared first.
        /// </summary>
        protected readonly frmMasterShuntConfiguration m_FrmMasterShuntConfiguration;
        protected readonly frmCHMpConfiguration m_FrmChargeMasterPlusConfiguration;
        protected readonly frmCombiMasterConfiguration m_FrmCombiMasterConfiguration;
        protected readonly frmMacPlusConfiguration m_FrmMacPlusConfiguration;
        protected readonly frmMliUltraConfiguration m_FrmMliUltraConfiguration;
        protected readonly frmRBMSModuleConfiguration m_FrmRBMSModuleConfiguration;
        protected readonly frmMegaBoxModuleConfig m_FrmMegaBoxModuleConfig;
        protected readonly frmCypress2ModuleConfig m_FrmCypress2ModuleConfig;
        protected readonly frmDDSModuleConfiguration m_FrmDDSModuleConfiguration;
        protected readonly frmEuropaModuleConfig m_FrmEuropaModuleConfig;
        protected readonly frmModifyBacklightZone m_FrmModifyBacklightZone;
        protected readonly frmACMIModuleConfig m_FrmACMIModuleConfig;
        protected readonly frmMBIForceDipswitch m_FrmMBIForceDipswitch;
        protected readonly frmManualDipswitchSelection m_FrmManualDipswitchSelection;

        protected unsafe DeviceInfoVector* m_DeviceInfos;
        /// <summary>
        /// Last accepted index of cbSwitches. cbSwitches_SelectedIndexChanged uses it to detect a
        /// reduced switch count and to restore the old value when the user cancels.
        /// </summary>
        protected int m_LastAvailableSwitchesSelection;
        /// <summary>
        /// Cleared each time the form is shown and on Cancel, so a true left over from an earlier
        /// showing of the same instance does not carry over.
        /// </summary>
        protected bool m_ExitOk;
        protected List<GCHandle> m_DelegateList;

        /// <summary>
        /// Native controller that holds every list (DcSources, BacklightZones, Switches,
        /// Dipswitches, ControlInstances1/2, ModuleTypes) and its selection state; each handler
        /// dereferences it, so it must be set before any control event fires.
        /// </summary>
        protected unsafe ModulesViewController* m_ModulesVC;
        protected unsafe tModuleConfig* m_ModuleConfig;
        private CheckBox chkbTransmitTrimTabStatus;
        private ComboBox cbModuleTypeCOI;
        private ComboBox cbThirdPartyInterfaceType;
        private Label lblThirdPartyInterfaceType;
        private ComboBox cbSwitches;
        private Label lblSwitches;
        private CheckBox chkbTransient;
        private CheckBox chkbFindFirstDetectedModule;
        private Button btnACMIContactorConfig;
        private CheckBox chkbShowACControl;
        private Button btnForceDipswitch;
        private CheckBox chkbTransmitMBAlarms;
        private CheckBox chkbConvertOnOfftoToggle;
        private CheckBox chkbConvertDimUpDowntoSBD;
        private ComboBox cbControlInstance1;
        private Label lblControlInstance1;
        private ComboBox cbControlInstance2;
        private Label lblControlInstance2;
        private CheckBox chkbDoubleThrowOnOffToToggle;
        private CheckBox chkbDoubleThrowDimToSingle;
        private Button btnEditDipswitch;
        private Label lblBacklightZone;
        private Button btnEditBacklightZone;
        private Button btnAddBacklightZone;
        private Label lblNominalSupplyVoltage;
        private ComboBox cbBacklightZones;
        private ComboBox cbDipswitch;
        private Label lblDipswitch;
        private ComboBox cbVoltage;
        private Button btnModuleModificationCancel;
        private Button btnModuleModificationOk;
        private Label lblEnterModuleName;
        private TextBox tbModuleName;
        private Label lblSelectModuleType;
        private ComboBox cbModuleType;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Fills cbVoltage straight from the controller's DcSources list; unlike zones, switches
        /// and dipswitches, no Update call runs first.
        /// </summary>
        protected unsafe void PopulateDcSources()
        {
            NativeMethods.PopulateComboBox(cbVoltage, &m_ModulesVC->DcSources);
        }

        /// <summary>
        /// The controller rebuilds its zone list first, so the combo is filled from current data
        /// rather than the previous list, such as after a zone is added or edited.
        /// </summary>
        protected unsafe void PopulateBacklightZones()
        {
            NativeMethods.UpdateBacklightZones(m_ModulesVC);
            NativeMethods.PopulateBacklightZoneComboBox(cbBacklightZones, &m_ModulesVC->BacklightZones);
        }

        /// <summary>
        /// Same update-then-fill order as the zones; cbDipswitch_SelectedIndexChanged calls this
        /// when the dipswitch setting changes how many switches exist.
        /// </summary>
        protected unsafe void PopulateSwitchList()
        {
            NativeMethods.UpdateSwitchList(m_ModulesVC);
            NativeMethods.PopulateSwitchComboBox(cbSwitches, &m_ModulesVC->Switches);
        }

        protected unsafe void PopulateThirdPartyInterfaceList()
        {
            // Fills the interface combo from the controller's list with no refresh call first.
            NativeMethods.PopulateThirdPartyInterfaceComboBox(cbThirdPartyInterfaceType, &m_ModulesVC->ThirdPartyInterfaces);
        }

        protected unsafe void PopulateDipswitches()
        {
            // Dipswitch choices depend on the selected module type, so the controller rebuilds
            // them before the combo is filled.
            NativeMethods.UpdateDipswitches(m_ModulesVC);
            NativeMethods.PopulateComboBox(cbDipswitch, &m_ModulesVC->Dipswitches);
            // An enabled combo allows only listed entries; a disabled one is switched to DropDown
            // style.
            cbDipswitch.DropDownStyle = cbDipswitch.Enabled
                ? ComboBoxStyle.DropDownList
                : ComboBoxStyle.DropDown;
            // Resyncs cbModuleType to the controller only when they differ. Setting SelectedIndex
            // re-enters cbModuleType_SelectedIndexChanged, which calls this method again. On that
            // second pass the indices match, so the recursion ends after one level.
            if (cbModuleType.SelectedIndex != NativeMethods.GetSelectedIndex(&m_ModulesVC->ModuleTypes))
            {
                cbModuleType.SelectedIndex = NativeMethods.GetSelectedIndex(&m_ModulesVC->ModuleTypes);
            }
        }

        /// <summary>
        /// Refills one control-instance combo, 1 or 2; any other value changes nothing but still
        /// sets and clears the flag.
        /// </summary>
        protected unsafe void UpdateControlInstances(int list)
        {
            // Filling a combo can change its selection, which fires
            // cbControlInstanceN_SelectedIndexChanged and calls back here. The static flag on
            // NativeMethods makes that nested call return at once instead of refilling again.
            if (NativeMethods.UpdatingControlInstances)
            {
                return;
            }

            NativeMethods.UpdatingControlInstances = true;

            if (list == 1)
            {
                NativeMethods.PopulateComboBox(cbControlInstance1, &m_ModulesVC->ControlInstances1);
            }
            else if (list == 2)
            {
                NativeMethods.PopulateComboBox(cbControlInstance2, &m_ModulesVC->ControlInstances2);
            }

            NativeMethods.UpdatingControlInstances = false;
        }

        public unsafe tModuleConfig* GetModifiedModuleConfig()
        {
            // Two steps: the controller returns the module being modified, and its config pointer
            // is then read from that module.
            tModuleConfig* moduleConfig = NativeMethods.GetModuleConfig(NativeMethods.GetModifiedModule(m_ModulesVC));
            return moduleConfig;
        }

        public unsafe void RemoveModule(tModuleConfig* module)
        {
            // Forwards to the controller, which owns the module list.
            NativeMethods.RemoveModule(m_ModulesVC, module);
        }

        public unsafe void RemoveModules(tModuleType* moduleType)
        {
            // Forwards to the controller to remove modules by type pointer.
            NativeMethods.RemoveModules(m_ModulesVC, moduleType);
        }

        /// <summary>
        /// The return value is marshalled as a one-byte boolean when the method crosses to native
        /// code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DipswitchChanged()
        {
            bool changed = NativeMethods.DipswitchChanged(m_ModulesVC);
            return changed;
        }

        public unsafe byte OriginalDipswitch()
        {
            // Dipswitch byte as held by the controller; read together with DipswitchChanged to
            // tell whether the setting was edited.
            byte dipswitch = NativeMethods.OriginalDipswitch(m_ModulesVC);
            return dipswitch;
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModuleModification));
            this.btnModuleModificationCancel = new System.Windows.Forms.Button();
            this.btnModuleModificationOk = new System.Windows.Forms.Button();
            this.lblEnterModuleName = new System.Windows.Forms.Label();
            this.tbModuleName = new System.Windows.Forms.TextBox();
            this.lblSelectModuleType = new System.Windows.Forms.Label();
            this.cbModuleType = new System.Windows.Forms.ComboBox();
            this.cbVoltage = new System.Windows.Forms.ComboBox();
            this.cbDipswitch = new System.Windows.Forms.ComboBox();
            this.lblDipswitch = new System.Windows.Forms.Label();
            this.lblBacklightZone = new System.Windows.Forms.Label();
            this.cbBacklightZones = new System.Windows.Forms.ComboBox();
            this.btnEditBacklightZone = new System.Windows.Forms.Button();
            this.btnAddBacklightZone = new System.Windows.Forms.Button();
            this.lblNominalSupplyVoltage = new System.Windows.Forms.Label();
            this.chkbTransient = new System.Windows.Forms.CheckBox();
            this.chkbFindFirstDetectedModule = new System.Windows.Forms.CheckBox();
            this.btnACMIContactorConfig = new System.Windows.Forms.Button();
            this.chkbShowACControl = new System.Windows.Forms.CheckBox();
            this.btnForceDipswitch = new System.Windows.Forms.Button();
            this.chkbTransmitMBAlarms = new System.Windows.Forms.CheckBox();
            this.btnEditDipswitch = new System.Windows.Forms.Button();
            this.chkbConvertOnOfftoToggle = new System.Windows.Forms.CheckBox();
            this.chkbConvertDimUpDowntoSBD = new System.Windows.Forms.CheckBox();
            this.cbControlInstance1 = new System.Windows.Forms.ComboBox();
            this.lblControlInstance1 = new System.Windows.Forms.Label();
            this.cbControlInstance2 = new System.Windows.Forms.ComboBox();
            this.lblControlInstance2 = new System.Windows.Forms.Label();
            this.chkbDoubleThrowOnOffToToggle = new System.Windows.Forms.CheckBox();
            this.chkbDoubleThrowDimToSingle = new System.Windows.Forms.CheckBox();
            this.cbThirdPartyInterfaceType = new System.Windows.Forms.ComboBox();
            this.lblThirdPartyInterfaceType = new System.Windows.Forms.Label();
            this.cbSwitches = new System.Windows.Forms.ComboBox();
            this.lblSwitches = new System.Windows.Forms.Label();
            this.cbModuleTypeCOI = new System.Windows.Forms.ComboBox();
            this.chkbTransmitTrimTabStatus = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnModuleModificationCancel
            // 
            this.btnModuleModificationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModuleModificationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationCancel.Location = new System.Drawing.Point(446, 294);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new System.Drawing.Size(90, 26);
            this.btnModuleModificationCancel.TabIndex = 4;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new System.EventHandler(this.btnModuleModificationCancel_Click);
            // 
            // btnModuleModificationOk
            // 
            this.btnModuleModificationOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModuleModificationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationOk.Location = new System.Drawing.Point(350, 294);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new System.Drawing.Size(90, 26);
            this.btnModuleModificationOk.TabIndex = 2;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Click += new System.EventHandler(this.btnModuleModificationOk_Click);
            // 
            // lblEnterModuleName
            // 
            this.lblEnterModuleName.AutoSize = true;
            this.lblEnterModuleName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterModuleName.Location = new System.Drawing.Point(12, 9);
            this.lblEnterModuleName.Name = "lblEnterModuleName";
            this.lblEnterModuleName.Size = new System.Drawing.Size(101, 18);
            this.lblEnterModuleName.TabIndex = 5;
            this.lblEnterModuleName.Text = "Module Name:";
            // 
            // tbModuleName
            // 
            this.tbModuleName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbModuleName.Location = new System.Drawing.Point(16, 29);
            this.tbModuleName.MaxLength = 32;
            this.tbModuleName.Name = "tbModuleName";
            this.tbModuleName.Size = new System.Drawing.Size(519, 25);
            this.tbModuleName.TabIndex = 0;
            this.tbModuleName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCircuitName_KeyPress);
            // 
            // lblSelectModuleType
            // 
            this.lblSelectModuleType.AutoSize = true;
            this.lblSelectModuleType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectModuleType.Location = new System.Drawing.Point(13, 57);
            this.lblSelectModuleType.Name = "lblSelectModuleType";
            this.lblSelectModuleType.Size = new System.Drawing.Size(94, 18);
            this.lblSelectModuleType.TabIndex = 8;
            this.lblSelectModuleType.Text = "Module Type:";
            // 
            // cbModuleType
            // 
            this.cbModuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModuleType.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModuleType.FormattingEnabled = true;
            this.cbModuleType.Location = new System.Drawing.Point(16, 77);
            this.cbModuleType.MaxDropDownItems = 10;
            this.cbModuleType.Name = "cbModuleType";
            this.cbModuleType.Size = new System.Drawing.Size(320, 26);
            this.cbModuleType.TabIndex = 1;
            this.cbModuleType.SelectedIndexChanged += new System.EventHandler(this.cbModuleType_SelectedIndexChanged);
            this.cbModuleType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbModuleType_KeyPress);
            // 
            // cbVoltage
            // 
            this.cbVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVoltage.FormattingEnabled = true;
            this.cbVoltage.Location = new System.Drawing.Point(16, 161);
            this.cbVoltage.Name = "cbVoltage";
            this.cbVoltage.Size = new System.Drawing.Size(519, 26);
            this.cbVoltage.TabIndex = 2;
            this.cbVoltage.SelectedIndexChanged += new System.EventHandler(this.cbVoltage_SelectedIndexChanged);
            this.cbVoltage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbVoltage_KeyPress);
            // 
            // cbDipswitch
            // 
            this.cbDipswitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDipswitch.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDipswitch.FormattingEnabled = true;
            this.cbDipswitch.Location = new System.Drawing.Point(355, 77);
            this.cbDipswitch.Name = "cbDipswitch";
            this.cbDipswitch.Size = new System.Drawing.Size(180, 26);
            this.cbDipswitch.TabIndex = 48;
            this.cbDipswitch.SelectedIndexChanged += new System.EventHandler(this.cbDipswitch_SelectedIndexChanged);
            // 
            // lblDipswitch
            // 
            this.lblDipswitch.AutoSize = true;
            this.lblDipswitch.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDipswitch.Location = new System.Drawing.Point(351, 57);
            this.lblDipswitch.Name = "lblDipswitch";
            this.lblDipswitch.Size = new System.Drawing.Size(119, 18);
            this.lblDipswitch.TabIndex = 49;
            this.lblDipswitch.Text = "Dipswitch Setting:";
            // 
            // lblBacklightZone
            // 
            this.lblBacklightZone.AutoSize = true;
            this.lblBacklightZone.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBacklightZone.Location = new System.Drawing.Point(283, 144);
            this.lblBacklightZone.Name = "lblBacklightZone";
            this.lblBacklightZone.Size = new System.Drawing.Size(102, 18);
            this.lblBacklightZone.TabIndex = 51;
            this.lblBacklightZone.Text = "Backlight Zone:";
            // 
            // cbBacklightZones
            // 
            this.cbBacklightZones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBacklightZones.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBacklightZones.FormattingEnabled = true;
            this.cbBacklightZones.Location = new System.Drawing.Point(286, 165);
            this.cbBacklightZones.Name = "cbBacklightZones";
            this.cbBacklightZones.Size = new System.Drawing.Size(249, 26);
            this.cbBacklightZones.TabIndex = 50;
            this.cbBacklightZones.SelectedIndexChanged += new System.EventHandler(this.cbBacklightZones_SelectedIndexChanged);
            // 
            // btnEditBacklightZone
            // 
            this.btnEditBacklightZone.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditBacklightZone.Location = new System.Drawing.Point(381, 197);
            this.btnEditBacklightZone.Name = "btnEditBacklightZone";
            this.btnEditBacklightZone.Size = new System.Drawing.Size(90, 26);
            this.btnEditBacklightZone.TabIndex = 53;
            this.btnEditBacklightZone.Text = "Edit";
            this.btnEditBacklightZone.UseVisualStyleBackColor = true;
            this.btnEditBacklightZone.Click += new System.EventHandler(this.btnEditBacklightZone_Click);
            // 
            // btnAddBacklightZone
            // 
            this.btnAddBacklightZone.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddBacklightZone.Location = new System.Drawing.Point(285, 197);
            this.btnAddBacklightZone.Name = "btnAddBacklightZone";
            this.btnAddBacklightZone.Size = new System.Drawing.Size(90, 26);
            this.btnAddBacklightZone.TabIndex = 52;
            this.btnAddBacklightZone.Text = "New";
            this.btnAddBacklightZone.UseVisualStyleBackColor = true;
            this.btnAddBacklightZone.Click += new System.EventHandler(this.btnAddBacklightZone_Click);
            // 
            // lblNominalSupplyVoltage
            // 
            this.lblNominalSupplyVoltage.AutoSize = true;
            this.lblNominalSupplyVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalSupplyVoltage.Location = new System.Drawing.Point(16, 141);
            this.lblNominalSupplyVoltage.Name = "lblNominalSupplyVoltage";
            this.lblNominalSupplyVoltage.Size = new System.Drawing.Size(117, 18);
            this.lblNominalSupplyVoltage.TabIndex = 54;
            this.lblNominalSupplyVoltage.Text = "DC Power Source:";
            // 
            // chkbTransient
            // 
            this.chkbTransient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkbTransient.AutoSize = true;
            this.chkbTransient.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbTransient.Location = new System.Drawing.Point(16, 297);
            this.chkbTransient.Name = "chkbTransient";
            this.chkbTransient.Size = new System.Drawing.Size(239, 22);
            this.chkbTransient.TabIndex = 55;
            this.chkbTransient.Text = "Switched Module/Network Power";
            this.chkbTransient.UseVisualStyleBackColor = true;
            this.chkbTransient.CheckedChanged += new System.EventHandler(this.chkbTransient_CheckedChanged);
            // 
            // chkbFindFirstDetectedModule
            // 
            this.chkbFindFirstDetectedModule.AutoSize = true;
            this.chkbFindFirstDetectedModule.Checked = true;
            this.chkbFindFirstDetectedModule.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbFindFirstDetectedModule.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbFindFirstDetectedModule.Location = new System.Drawing.Point(16, 106);
            this.chkbFindFirstDetectedModule.Name = "chkbFindFirstDetectedModule";
            this.chkbFindFirstDetectedModule.Size = new System.Drawing.Size(242, 22);
            this.chkbFindFirstDetectedModule.TabIndex = 56;
            this.chkbFindFirstDetectedModule.Text = "Auto-Select First Detected Module";
            this.chkbFindFirstDetectedModule.UseVisualStyleBackColor = true;
            this.chkbFindFirstDetectedModule.CheckedChanged += new System.EventHandler(this.chkbFindFirstDetectedModule_CheckedChanged);
            // 
            // btnACMIContactorConfig
            // 
            this.btnACMIContactorConfig.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnACMIContactorConfig.Location = new System.Drawing.Point(120, 151);
            this.btnACMIContactorConfig.Name = "btnACMIContactorConfig";
            this.btnACMIContactorConfig.Size = new System.Drawing.Size(310, 26);
            this.btnACMIContactorConfig.TabIndex = 57;
            this.btnACMIContactorConfig.Text = "View/Edit Contactor Wiring Configuration";
            this.btnACMIContactorConfig.UseVisualStyleBackColor = true;
            this.btnACMIContactorConfig.Click += new System.EventHandler(this.btnACMIContactorConfig_Click);
            // 
            // chkbShowACControl
            // 
            this.chkbShowACControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.chkbShowACControl.AutoSize = true;
            this.chkbShowACControl.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbShowACControl.Location = new System.Drawing.Point(16, 269);
            this.chkbShowACControl.Name = "chkbShowACControl";
            this.chkbShowACControl.Size = new System.Drawing.Size(171, 22);
            this.chkbShowACControl.TabIndex = 58;
            this.chkbShowACControl.Text = "Show AC Mains Control";
            this.chkbShowACControl.UseVisualStyleBackColor = true;
            // 
            // btnForceDipswitch
            // 
            this.btnForceDipswitch.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnForceDipswitch.Location = new System.Drawing.Point(354, 141);
            this.btnForceDipswitch.Name = "btnForceDipswitch";
            this.btnForceDipswitch.Size = new System.Drawing.Size(181, 26);
            this.btnForceDipswitch.TabIndex = 172;
            this.btnForceDipswitch.Text = "Force Dipswitch for Device";
            this.btnForceDipswitch.UseVisualStyleBackColor = true;
            this.btnForceDipswitch.Click += new System.EventHandler(this.btnForceDipswitch_Click);
            // 
            // chkbTransmitMBAlarms
            // 
            this.chkbTransmitMBAlarms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkbTransmitMBAlarms.AutoSize = true;
            this.chkbTransmitMBAlarms.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbTransmitMBAlarms.Location = new System.Drawing.Point(16, 269);
            this.chkbTransmitMBAlarms.Name = "chkbTransmitMBAlarms";
            this.chkbTransmitMBAlarms.Size = new System.Drawing.Size(195, 22);
            this.chkbTransmitMBAlarms.TabIndex = 173;
            this.chkbTransmitMBAlarms.Text = "Transmit MasterBus Alarms";
            this.chkbTransmitMBAlarms.UseVisualStyleBackColor = true;
            // 
            // btnEditDipswitch
            // 
            this.btnEditDipswitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditDipswitch.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditDipswitch.Location = new System.Drawing.Point(355, 109);
            this.btnEditDipswitch.Name = "btnEditDipswitch";
            this.btnEditDipswitch.Size = new System.Drawing.Size(180, 26);
            this.btnEditDipswitch.TabIndex = 174;
            this.btnEditDipswitch.Text = "Edit Dipswitch Graphically";
            this.btnEditDipswitch.UseVisualStyleBackColor = true;
            this.btnEditDipswitch.Click += new System.EventHandler(this.btnEditDipswitch_Click);
            // 
            // chkbConvertOnOfftoToggle
            // 
            this.chkbConvertOnOfftoToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkbConvertOnOfftoToggle.AutoSize = true;
            this.chkbConvertOnOfftoToggle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbConvertOnOfftoToggle.Location = new System.Drawing.Point(16, 213);
            this.chkbConvertOnOfftoToggle.Name = "chkbConvertOnOfftoToggle";
            this.chkbConvertOnOfftoToggle.Size = new System.Drawing.Size(365, 22);
            this.chkbConvertOnOfftoToggle.TabIndex = 177;
            this.chkbConvertOnOfftoToggle.Text = "All Displays On/Off = Toggle (Third-Party Displays Only)";
            this.chkbConvertOnOfftoToggle.UseVisualStyleBackColor = true;
            // 
            // chkbConvertDimUpDowntoSBD
            // 
            this.chkbConvertDimUpDowntoSBD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkbConvertDimUpDowntoSBD.AutoSize = true;
            this.chkbConvertDimUpDowntoSBD.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbConvertDimUpDowntoSBD.Location = new System.Drawing.Point(16, 241);
            this.chkbConvertDimUpDowntoSBD.Name = "chkbConvertDimUpDowntoSBD";
            this.chkbConvertDimUpDowntoSBD.Size = new System.Drawing.Size(483, 22);
            this.chkbConvertDimUpDowntoSBD.TabIndex = 176;
            this.chkbConvertDimUpDowntoSBD.Text = "All Displays Dim Up/Down = Single-Button Dim (Third-Party Displays Only)";
            this.chkbConvertDimUpDowntoSBD.UseVisualStyleBackColor = true;
            // 
            // cbControlInstance1
            // 
            this.cbControlInstance1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlInstance1.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbControlInstance1.FormattingEnabled = true;
            this.cbControlInstance1.Location = new System.Drawing.Point(350, 165);
            this.cbControlInstance1.Name = "cbControlInstance1";
            this.cbControlInstance1.Size = new System.Drawing.Size(185, 26);
            this.cbControlInstance1.TabIndex = 178;
            this.cbControlInstance1.SelectedIndexChanged += new System.EventHandler(this.cbControlInstance1_SelectedIndexChanged);
            // 
            // lblControlInstance1
            // 
            this.lblControlInstance1.AutoSize = true;
            this.lblControlInstance1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlInstance1.Location = new System.Drawing.Point(347, 146);
            this.lblControlInstance1.Name = "lblControlInstance1";
            this.lblControlInstance1.Size = new System.Drawing.Size(193, 18);
            this.lblControlInstance1.TabIndex = 179;
            this.lblControlInstance1.Text = "Switch Bank Remote Instance:";
            // 
            // cbControlInstance2
            // 
            this.cbControlInstance2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlInstance2.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbControlInstance2.FormattingEnabled = true;
            this.cbControlInstance2.Location = new System.Drawing.Point(420, 180);
            this.cbControlInstance2.Name = "cbControlInstance2";
            this.cbControlInstance2.Size = new System.Drawing.Size(115, 26);
            this.cbControlInstance2.TabIndex = 180;
            this.cbControlInstance2.SelectedIndexChanged += new System.EventHandler(this.cbControlInstance2_SelectedIndexChanged);
            // 
            // lblControlInstance2
            // 
            this.lblControlInstance2.AutoSize = true;
            this.lblControlInstance2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlInstance2.Location = new System.Drawing.Point(418, 160);
            this.lblControlInstance2.Name = "lblControlInstance2";
            this.lblControlInstance2.Size = new System.Drawing.Size(126, 18);
            this.lblControlInstance2.TabIndex = 181;
            this.lblControlInstance2.Text = "Remote Instance 2:";
            // 
            // chkbDoubleThrowOnOffToToggle
            // 
            this.chkbDoubleThrowOnOffToToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkbDoubleThrowOnOffToToggle.AutoSize = true;
            this.chkbDoubleThrowOnOffToToggle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbDoubleThrowOnOffToToggle.Location = new System.Drawing.Point(16, 213);
            this.chkbDoubleThrowOnOffToToggle.Name = "chkbDoubleThrowOnOffToToggle";
            this.chkbDoubleThrowOnOffToToggle.Size = new System.Drawing.Size(365, 22);
            this.chkbDoubleThrowOnOffToToggle.TabIndex = 183;
            this.chkbDoubleThrowOnOffToToggle.Text = "All Displays On/Off = Toggle (Third-Party Displays Only)";
            this.chkbDoubleThrowOnOffToToggle.UseVisualStyleBackColor = true;
            // 
            // chkbDoubleThrowDimToSingle
            // 
            this.chkbDoubleThrowDimToSingle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkbDoubleThrowDimToSingle.AutoSize = true;
            this.chkbDoubleThrowDimToSingle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbDoubleThrowDimToSingle.Location = new System.Drawing.Point(16, 241);
            this.chkbDoubleThrowDimToSingle.Name = "chkbDoubleThrowDimToSingle";
            this.chkbDoubleThrowDimToSingle.Size = new System.Drawing.Size(483, 22);
            this.chkbDoubleThrowDimToSingle.TabIndex = 182;
            this.chkbDoubleThrowDimToSingle.Text = "All Displays Dim Up/Down = Single-Button Dim (Third-Party Displays Only)";
            this.chkbDoubleThrowDimToSingle.UseVisualStyleBackColor = true;
            // 
            // cbThirdPartyInterfaceType
            // 
            this.cbThirdPartyInterfaceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbThirdPartyInterfaceType.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbThirdPartyInterfaceType.FormattingEnabled = true;
            this.cbThirdPartyInterfaceType.Location = new System.Drawing.Point(16, 207);
            this.cbThirdPartyInterfaceType.MaxDropDownItems = 10;
            this.cbThirdPartyInterfaceType.Name = "cbThirdPartyInterfaceType";
            this.cbThirdPartyInterfaceType.Size = new System.Drawing.Size(250, 26);
            this.cbThirdPartyInterfaceType.TabIndex = 188;
            this.cbThirdPartyInterfaceType.SelectedIndexChanged += new System.EventHandler(this.cbThirdPartyInterfaceType_SelectedIndexChanged);
            // 
            // lblThirdPartyInterfaceType
            // 
            this.lblThirdPartyInterfaceType.AutoSize = true;
            this.lblThirdPartyInterfaceType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThirdPartyInterfaceType.Location = new System.Drawing.Point(13, 186);
            this.lblThirdPartyInterfaceType.Name = "lblThirdPartyInterfaceType";
            this.lblThirdPartyInterfaceType.Size = new System.Drawing.Size(173, 18);
            this.lblThirdPartyInterfaceType.TabIndex = 189;
            this.lblThirdPartyInterfaceType.Text = "Third-Party Interface Type:";
            // 
            // cbSwitches
            // 
            this.cbSwitches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSwitches.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSwitches.FormattingEnabled = true;
            this.cbSwitches.Location = new System.Drawing.Point(16, 165);
            this.cbSwitches.MaxDropDownItems = 10;
            this.cbSwitches.Name = "cbSwitches";
            this.cbSwitches.Size = new System.Drawing.Size(125, 26);
            this.cbSwitches.TabIndex = 190;
            this.cbSwitches.SelectedIndexChanged += new System.EventHandler(this.cbSwitches_SelectedIndexChanged);
            // 
            // lblSwitches
            // 
            this.lblSwitches.AutoSize = true;
            this.lblSwitches.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSwitches.Location = new System.Drawing.Point(13, 144);
            this.lblSwitches.Name = "lblSwitches";
            this.lblSwitches.Size = new System.Drawing.Size(128, 18);
            this.lblSwitches.TabIndex = 191;
            this.lblSwitches.Text = "Available Switches:";
            // 
            // cbModuleTypeCOI
            // 
            this.cbModuleTypeCOI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModuleTypeCOI.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModuleTypeCOI.FormattingEnabled = true;
            this.cbModuleTypeCOI.Location = new System.Drawing.Point(16, 77);
            this.cbModuleTypeCOI.MaxDropDownItems = 10;
            this.cbModuleTypeCOI.Name = "cbModuleTypeCOI";
            this.cbModuleTypeCOI.Size = new System.Drawing.Size(320, 26);
            this.cbModuleTypeCOI.TabIndex = 192;
            this.cbModuleTypeCOI.SelectedValueChanged += new System.EventHandler(this.cbModuleTypeCOI_SelectedValueChanged);
            // 
            // chkbTransmitTrimTabStatus
            // 
            this.chkbTransmitTrimTabStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkbTransmitTrimTabStatus.AutoSize = true;
            this.chkbTransmitTrimTabStatus.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbTransmitTrimTabStatus.Location = new System.Drawing.Point(16, 269);
            this.chkbTransmitTrimTabStatus.Name = "chkbTransmitTrimTabStatus";
            this.chkbTransmitTrimTabStatus.Size = new System.Drawing.Size(236, 22);
            this.chkbTransmitTrimTabStatus.TabIndex = 193;
            this.chkbTransmitTrimTabStatus.Text = "Transmit Trim Tab Status for HB1/2";
            this.chkbTransmitTrimTabStatus.UseVisualStyleBackColor = true;
            // 
            // frmModuleModification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 332);
            this.Controls.Add(this.cbModuleTypeCOI);
            this.Controls.Add(this.cbSwitches);
            this.Controls.Add(this.lblSwitches);
            this.Controls.Add(this.cbThirdPartyInterfaceType);
            this.Controls.Add(this.lblThirdPartyInterfaceType);
            this.Controls.Add(this.chkbDoubleThrowOnOffToToggle);
            this.Controls.Add(this.chkbDoubleThrowDimToSingle);
            this.Controls.Add(this.cbControlInstance1);
            this.Controls.Add(this.cbControlInstance2);
            this.Controls.Add(this.lblControlInstance1);
            this.Controls.Add(this.chkbConvertOnOfftoToggle);
            this.Controls.Add(this.chkbConvertDimUpDowntoSBD);
            this.Controls.Add(this.btnEditDipswitch);
            this.Controls.Add(this.chkbTransmitMBAlarms);
            this.Controls.Add(this.btnForceDipswitch);
            this.Controls.Add(this.chkbFindFirstDetectedModule);
            this.Controls.Add(this.chkbTransient);
            this.Controls.Add(this.lblNominalSupplyVoltage);
            this.Controls.Add(this.lblBacklightZone);
            this.Controls.Add(this.cbDipswitch);
            this.Controls.Add(this.lblDipswitch);
            this.Controls.Add(this.cbModuleType);
            this.Controls.Add(this.lblSelectModuleType);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.lblEnterModuleName);
            this.Controls.Add(this.tbModuleName);
            this.Controls.Add(this.cbBacklightZones);
            this.Controls.Add(this.btnACMIContactorConfig);
            this.Controls.Add(this.chkbShowACControl);
            this.Controls.Add(this.btnEditBacklightZone);
            this.Controls.Add(this.btnAddBacklightZone);
            this.Controls.Add(this.cbVoltage);
            this.Controls.Add(this.lblControlInstance2);
            this.Controls.Add(this.chkbTransmitTrimTabStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModuleModification";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Module Modification:";
            this.Shown += new System.EventHandler(this.frmModuleModification_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            // TryExitOk decides whether the dialog closes; this handler only triggers it.
            TryExitOk();
        }
        private void tbCircuitName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) moves focus to the next control instead of being typed. Handled
            // stops default processing, and SelectNextControl moves forward, wraps and includes
            // nested controls and non-tab-stop ones; for example, tbModuleName (TabIndex 0) goes
            // to cbModuleType (1).
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, false, true, true);
            }
        }

        #region Event Handlers

        private void frmModuleModification_Shown(object sender, EventArgs e)
        {
            // Reset on every showing; focus starts on the name box.
            m_ExitOk = false;
            tbModuleName.Focus();
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            // Close with m_ExitOk false so callers treat the dialog as cancelled.
            m_ExitOk = false;
            Close();
        }

        private void cbModuleType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter-to-next-control behaviour as the name box.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, false, true, true);
            }
        }

        private unsafe void cbModuleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user-driven change happens while the combo has focus. Programmatic resyncs
            // from PopulateDipswitches leave the auto-select checkbox alone.
            if (cbModuleType.Focused)
            {
                chkbFindFirstDetectedModule.Checked = false;
            }

            if (m_ConfiguringMasterbusDevice)
            {
                return;
            }
            // Sent to the controller only when it differs, so a change that came from the
            // controller is not applied a second time.
            if (cbModuleType.SelectedIndex != NativeMethods.GetSelectedIndex(&m_ModulesVC->ModuleTypes))
            {
                NativeMethods.SelectModuleType(m_ModulesVC, cbModuleType.SelectedIndex, true);
            }

            // Types with a custom form are edited there. If CustomModuleModificationFormEdit
            // returns true, this dialog closes and the dipswitch refill is skipped.
            if (NativeMethods.HasCustomConfigurationForm(NativeMethods.GetModuleTypeInfo(m_ModulesVC)))
            {
                if (CustomModuleModificationFormEdit())
                {
                    Close();
                    return;
                }
            }
            // Reached for ordinary types, or when the custom edit returned false.
            PopulateDipswitches();
        }

        private void cbVoltage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling as the other inputs.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, false, true, true);
            }
        }

        private unsafe void cbBacklightZones_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is passed as is, including -1 when the combo has no selection.
            NativeMethods.SelectBacklightZone(m_ModulesVC, cbBacklightZones.SelectedIndex);
        }

        private unsafe void cbVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same index forwarding as the zone combo, into the DC source selection.
            NativeMethods.SelectDcSource(m_ModulesVC, cbVoltage.SelectedIndex);
        }

        private unsafe void cbControlInstance1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored for module types without control instances. Otherwise the combo is refilled
            // after selecting, because the controller's list can change with the choice.
            if (NativeMethods.UsesControlInstances(NativeMethods.GetModuleTypeInfo(m_ModulesVC)))
            {
                NativeMethods.SelectControlInstance(m_ModulesVC, 1, cbControlInstance1.SelectedIndex);
                UpdateControlInstances(1);
            }
        }

        private unsafe void cbControlInstance2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of the first instance handler, for list 2.
            if (NativeMethods.UsesControlInstances(NativeMethods.GetModuleTypeInfo(m_ModulesVC)))
            {
                NativeMethods.SelectControlInstance(m_ModulesVC, 2, cbControlInstance2.SelectedIndex);
                UpdateControlInstances(2);
            }
        }

        private unsafe void cbThirdPartyInterfaceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interface choice decides which transmit options exist, so both checkboxes are
            // shown or hidden to match the controller.
            NativeMethods.SelectThirdPartyInterface(m_ModulesVC, cbThirdPartyInterfaceType.SelectedIndex);
            chkbTransmitMBAlarms.Visible = NativeMethods.IsOptionAvailable(&m_ModulesVC->TransmitMasterBusAlarms);
            chkbTransmitTrimTabStatus.Visible = NativeMethods.IsOptionAvailable(&m_ModulesVC->TransmitTrimTabStatus);
        }

        private unsafe void cbDipswitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            NativeMethods.SelectDipswitch(m_ModulesVC, cbDipswitch.SelectedIndex);
            // On modules whose dipswitch sets the switch count, the switch list is rebuilt and the
            // controller's choice reselected. That assignment fires
            // cbSwitches_SelectedIndexChanged without focus, so it only updates
            // m_LastAvailableSwitchesSelection and shows no prompt.
            if (NativeMethods.DipswitchAffectsSwitches(NativeMethods.GetModifiedModule(m_ModulesVC)))
            {
                PopulateSwitchList();
                cbSwitches.SelectedIndex = NativeMethods.GetSelectedSwitchIndex(&m_ModulesVC->Switches);
            }
        }

        private unsafe void cbModuleTypeCOI_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changes made while the combo is hidden are ignored.
            if (!cbModuleTypeCOI.Visible)
            {
                return;
            }
            // SelectedValue must hold a boxed uint; any other boxed type or null makes this
            // unboxing cast throw.
            uint uData = (uint)cbModuleTypeCOI.SelectedValue;
            tModuleType eModuleType = (tModuleType)uData;
            // Switching to Control needs confirmation. On cancel, setting the value back to COI
            // fires this handler again with COI, which passes the check and applies COI through
            // SetModuleType before the outer call returns.
            if (eModuleType == tModuleType.eModuleType_Control
                && (frmDialog.ShowDialogForm(this, "Changing Module from 'COI' to 'Control 1' will result in the removal of COI-specific features:\n- Systems-On Alarm and Switch.\n- Low Run Current Alarm and Switch.\n- DSB Switches\n- NMEA2000 Supply Meter\n\nClick OK to continue     ", "Whoops!...", MessageBoxButtons.OKCancel) != DialogResult.OK)) 
            {
                cbModuleTypeCOI.SelectedValue = (uint)tModuleType.eModuleType_COI;
                return;
            }
            // Set the type, then reselect the controller's current index with the true flag so the
            // controller reapplies the selection.
            NativeMethods.SetModuleType(m_ModulesVC, eModuleType);
            NativeMethods.SelectModuleType(m_ModulesVC, NativeMethods.GetSelectedIndex(&m_ModulesVC->ModuleTypes), true);
        }

        private void cbSwitches_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The prompt appears only when cbModuleType is disabled, the user is driving
            // cbSwitches, and the count drops. For example, going from index 3 to 1 and pressing
            // Cancel restores 3. The nested event sees 3 < 3 as false, so it shows no prompt and
            // records 3.
            if (!cbModuleType.Enabled && cbSwitches.Focused
                && cbSwitches.SelectedIndex < m_LastAvailableSwitchesSelection)
                if (frmDialog.ShowDialogForm(this, "Reducing the number of Available Switches will cause any switches\nno longer available to be removed automatically from circuits.\n\nClick OK to continue     ", "Whoops!...", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    cbSwitches.SelectedIndex = m_LastAvailableSwitchesSelection;
                }

            // Records whatever index is now shown, accepted or restored, as the baseline for the
            // next comparison.
            m_LastAvailableSwitchesSelection = cbSwitches.SelectedIndex;
        }
        #endregion Event Handlers

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; otherwise,
        ///     false.
        /// </param>
        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Order: ReleaseResources, then base.Dispose, then each sub-form. Each step sits in a
            // finally block, so an exception in one still lets the later ones run before it
            // propagates.
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            m_FrmManualDipswitchSelection.Dispose();
                        }
                        finally
                        {
                            try
                            {
                                m_FrmMBIForceDipswitch.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    m_FrmACMIModuleConfig.Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        m_FrmModifyBacklightZone.Dispose();
                                    }
                                    finally
                                    {
                                        try
                                        {
                                            m_FrmEuropaModuleConfig.Dispose();
                                        }
                                        finally
                                        {
                                            try
                                            {
                                                m_FrmDDSModuleConfiguration.Dispose();
                                            }
                                            finally
                                            {
                                                try
                                                {
                                                    m_FrmCypress2ModuleConfig.Dispose();
                                                }
                                                finally
                                                {
                                                    try
                                                    {
                                                        m_FrmMegaBoxModuleConfig.Dispose();
                                                    }
                                                    finally
                                                    {
                                                        try
                                                        {
                                                            m_FrmRBMSModuleConfiguration.Dispose();
                                                        }
                                                        finally
                                                        {
                                                            try
                                                            {
                                                                m_FrmMliUltraConfiguration.Dispose();
                                                            }
                                                            finally
                                                            {
                                                                try
                                                                {
                                                                    m_FrmMacPlusConfiguration.Dispose();
                                                                }
                                                                finally
                                                                {
                                                                    try
                                                                    {
                                                                        m_FrmCombiMasterConfiguration.Dispose();
                                                                    }
                                                                    finally
                                                                    {
                                                                        try
                                                                        {
                                                                            m_FrmChargeMasterPlusConfiguration.Dispose();
                                                                        }
                                                                        finally
                                                                        {
                                                                            try
                                                                            {
                                                                                m_FrmMasterShuntConfiguration.Dispose();
                                                                            }
                                                                            finally
                                                                            {
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Finalizer path: only the base runs, because other managed objects such as the
                // sub-forms may already have been finalized.
                base.Dispose(false);
            }
        }
    }
}
