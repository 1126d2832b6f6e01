namespace BeldaNo
{
    partial class frmZoneSystemConfigurationTool
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbSleepWakeVSLB = new System.Windows.Forms.ComboBox();
            this.lblSleepWakeVSLB = new System.Windows.Forms.Label();
            this.btnPassword = new System.Windows.Forms.Button();
            this.btnATE = new System.Windows.Forms.Button();
            this.tpAlarms = new System.Windows.Forms.TabPage();
            this.dgvAlarms = new System.Windows.Forms.DataGridView();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAlarmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Severity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLoadsListExpandModules = new System.Windows.Forms.Button();
            this.btnLoadsListCollapseModules = new System.Windows.Forms.Button();
            this.chkbShowNetFuseRatings = new System.Windows.Forms.CheckBox();
            this.btnCircuitDown = new System.Windows.Forms.Button();
            this.btnCircuitUp = new System.Windows.Forms.Button();
            this.cbCircuitDisplayOrder = new System.Windows.Forms.ComboBox();
            this.lblCircuitDisplayOrder = new System.Windows.Forms.Label();
            this.lblLegacyFuseSettings = new System.Windows.Forms.Label();
            this.chkbUseLegacyFusing = new System.Windows.Forms.CheckBox();
            this.btnSwapFuseTypes = new System.Windows.Forms.Button();
            this.lblBuildNumber = new System.Windows.Forms.Label();
            this.btnAddGenerator = new System.Windows.Forms.Button();
            this.btnRemoveGenerator = new System.Windows.Forms.Button();
            this.btnEditGenerator = new System.Windows.Forms.Button();
            this.tvGenerators = new System.Windows.Forms.TreeView();
            this.lblConfiguredGenerators = new System.Windows.Forms.Label();
            this.chkbLumitec = new System.Windows.Forms.CheckBox();
            this.btnTestCircuit = new System.Windows.Forms.Button();
            this.btnPrintModes = new System.Windows.Forms.Button();
            this.btnRunModesGuru = new System.Windows.Forms.Button();
            this.lvchNote = new System.Windows.Forms.ColumnHeader();
            this.tvLoadConfigurationDetails = new System.Windows.Forms.TreeView();
            this.tvCircuitLoadConfigurationDetails = new System.Windows.Forms.TreeView();
            this.tvMeterConfigurationDetails = new System.Windows.Forms.TreeView();
            this.tvSiChannelConfigDetails = new System.Windows.Forms.TreeView();
            this.btnCommissioningReport = new System.Windows.Forms.Button();
            this.cmbDestination = new System.Windows.Forms.ComboBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.txtManufacturer = new System.Windows.Forms.TextBox();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.txtBuildNumber = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDestination = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDetectedMasterbusDevices = new System.Windows.Forms.Label();
            this.lvDetectedMasterbusDevices = new System.Windows.Forms.ListView();
            this.lvchMBConfiguredName = new System.Windows.Forms.ColumnHeader();
            this.lvchMBDeviceType = new System.Windows.Forms.ColumnHeader();
            this.lvchMBArticleNumber = new System.Windows.Forms.ColumnHeader();
            this.lvchMBSerialNumber = new System.Windows.Forms.ColumnHeader();
            this.btnResetMasterbusDeviceList = new System.Windows.Forms.Button();
            this.pnlSystemDetails = new System.Windows.Forms.Panel();
            this.pnlCircuitSwitchesAndLoads = new System.Windows.Forms.Panel();
            this.lvchCircuitOutputChannel = new System.Windows.Forms.ColumnHeader();
            this.lvchCircuitSwitchesSwitchModule = new System.Windows.Forms.ColumnHeader();
            this.lvchCircuitSwitchesSwitchChannel = new System.Windows.Forms.ColumnHeader();
            this.tvCircuitNominalCurrent = new System.Windows.Forms.TreeView();
            this.tpAuxiliaryDevices = new System.Windows.Forms.TabPage();
            this.btnRemoveWaterMaker = new System.Windows.Forms.Button();
            this.btnEditWaterMaker = new System.Windows.Forms.Button();
            this.tvWaterMakers = new System.Windows.Forms.TreeView();
            this.btnAddWaterMaker = new System.Windows.Forms.Button();
            this.gbWaterMakers = new System.Windows.Forms.GroupBox();
            this.gbDometicHVAC = new System.Windows.Forms.GroupBox();
            this.tvDometicHVACs = new System.Windows.Forms.TreeView();
            this.btnRemoveDometicHVAC = new System.Windows.Forms.Button();
            this.btnAddDometicHVAC = new System.Windows.Forms.Button();
            this.btnEditDometicHVAC = new System.Windows.Forms.Button();
            this.chkbLegacyWelmelioMeteringSupport = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbThirdPartyGenerator = new System.Windows.Forms.GroupBox();
            this.tvThirdPartyGenerator = new System.Windows.Forms.TreeView();
            this.btnRemoveThirdPartyGenerator = new System.Windows.Forms.Button();
            this.btnAddThirdPartyGenerator = new System.Windows.Forms.Button();
            this.btnEditThirdPartyGenerator = new System.Windows.Forms.Button();
            this.gbZipdeeAwnings = new System.Windows.Forms.GroupBox();
            this.tvZipdeeAwnings = new System.Windows.Forms.TreeView();
            this.btnRemoveZipdeeAwning = new System.Windows.Forms.Button();
            this.btnAddZipdeeAwning = new System.Windows.Forms.Button();
            this.btnEditZipdeeAwning = new System.Windows.Forms.Button();
            this.gbFantasticFans = new System.Windows.Forms.GroupBox();
            this.tvFantasticFans = new System.Windows.Forms.TreeView();
            this.btnRemoveFantasticFan = new System.Windows.Forms.Button();
            this.btnAddFantasticFan = new System.Windows.Forms.Button();
            this.btnEditFantasticFan = new System.Windows.Forms.Button();
            this.chkbLegacyOIFirmwareUpdate = new System.Windows.Forms.CheckBox();
            this.chkbEnableCZoneSleep = new System.Windows.Forms.CheckBox();
            this.nbCZoneSleepDelay = new System.Windows.Forms.NumericUpDown();
            this.lblCZoneSleepDelay = new System.Windows.Forms.Label();
            this.cbCZoneSleepCircuit = new System.Windows.Forms.ComboBox();
            this.lblCZoneSleepCircuit = new System.Windows.Forms.Label();
            this.gbRemoteControl = new System.Windows.Forms.GroupBox();
            this.tvRemoteControls = new System.Windows.Forms.TreeView();
            this.btnRemoveRemoteControl = new System.Windows.Forms.Button();
            this.btnAddRemoteControl = new System.Windows.Forms.Button();
            this.btnEditRemoteControl = new System.Windows.Forms.Button();
            this.lblFactoryConfig = new System.Windows.Forms.Label();
            this.nbFactoryConfig = new System.Windows.Forms.NumericUpDown();
            this.lblFactoryConfigVersion = new System.Windows.Forms.Label();
            this.nbFactoryConfigVersion = new System.Windows.Forms.NumericUpDown();
            this.gbTyrePressure = new System.Windows.Forms.GroupBox();
            this.tvTyrePressure = new System.Windows.Forms.TreeView();
            this.btnRemoveTyrePressure = new System.Windows.Forms.Button();
            this.btnAddTyrePressure = new System.Windows.Forms.Button();
            this.btnEditTyrePressure = new System.Windows.Forms.Button();
            this.tpAdvanced = new System.Windows.Forms.TabPage();
            this.tcAdvanced = new System.Windows.Forms.TabControl();
            this.nbLongPressDelay = new System.Windows.Forms.NumericUpDown();
            this.lblLongPressDelay = new System.Windows.Forms.Label();
            this.tvCircuitCommandersInSequence = new System.Windows.Forms.TreeView();
            this.gbAutoGeneratorControl = new System.Windows.Forms.GroupBox();
            this.tvAutoGeneratorControl = new System.Windows.Forms.TreeView();
            this.btnRemoveAutoGeneratorControl = new System.Windows.Forms.Button();
            this.btnAddAutoGeneratorControl = new System.Windows.Forms.Button();
            this.btnEditAutoGeneratorControl = new System.Windows.Forms.Button();
            this.gbAudioControl = new System.Windows.Forms.GroupBox();
            this.tvAudioControls = new System.Windows.Forms.TreeView();
            this.btnRemoveAudioControl = new System.Windows.Forms.Button();
            this.btnAddAudioControl = new System.Windows.Forms.Button();
            this.btnEditAudioControl = new System.Windows.Forms.Button();
            this.nbMinimumDimLevel = new System.Windows.Forms.NumericUpDown();
            this.lblMinimumDimLevel = new System.Windows.Forms.Label();
            this.tpDebug = new System.Windows.Forms.TabPage();
            this.lvDebug = new System.Windows.Forms.ListView();
            this.dipswitch = new System.Windows.Forms.ColumnHeader();
            this.message = new System.Windows.Forms.ColumnHeader();
            this.moduleType = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.nbSmoothStartConstant = new System.Windows.Forms.NumericUpDown();
            this.btnMBRepeatPower = new System.Windows.Forms.Button();
            this.tvMBRepeatData = new System.Windows.Forms.TreeView();
            this.btnMBRepeatRemove = new System.Windows.Forms.Button();
            this.btnMBRepeatEdit = new System.Windows.Forms.Button();
            this.btnMBRepeatAdd = new System.Windows.Forms.Button();
            this.lblMBRepeatDataHeading = new System.Windows.Forms.Label();
            this.btnResetNetworkConfig = new System.Windows.Forms.Button();
            this.btnAlarmDetailsEditor = new System.Windows.Forms.Button();
            this.lblSpaceUsed = new System.Windows.Forms.Label();
            this.tpCustomSwitching = new System.Windows.Forms.TabPage();
            this.tvPGNSwitching = new System.Windows.Forms.TreeView();
            this.btnRemovePGNSwitching = new System.Windows.Forms.Button();
            this.btnEditPGNSwitching = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPGNSwitching = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRemoveTimeOfDaySwitching = new System.Windows.Forms.Button();
            this.btnEditTimeOfDaySwitching = new System.Windows.Forms.Button();
            this.btnAddTimeOfDaySwitching = new System.Windows.Forms.Button();
            this.tvTimeOfDaySwitching = new System.Windows.Forms.TreeView();
            this.tpLogic = new System.Windows.Forms.TabPage();
            this.btnRemoveLogicBlockInput = new System.Windows.Forms.Button();
            this.btnEditLogicBlockInput = new System.Windows.Forms.Button();
            this.btnAddLogicBlockInput = new System.Windows.Forms.Button();
            this.btnDeleteLogicBlock = new System.Windows.Forms.Button();
            this.btnEditLogicBlock = new System.Windows.Forms.Button();
            this.btnAddLogicBlock = new System.Windows.Forms.Button();
            this.lvLogicBlockInputs = new System.Windows.Forms.ListView();
            this.chLogicInputName = new System.Windows.Forms.ColumnHeader();
            this.chLogicInputState = new System.Windows.Forms.ColumnHeader();
            this.lvLogicBlocks = new System.Windows.Forms.ListView();
            this.chLogicBlocks = new System.Windows.Forms.ColumnHeader();
            this.chLogicType = new System.Windows.Forms.ColumnHeader();
            this.tvModuleDetails = new System.Windows.Forms.TreeView();
            this.tpControl = new System.Windows.Forms.TabPage();
            this.gbWipers = new System.Windows.Forms.GroupBox();
            this.tvWipers = new System.Windows.Forms.TreeView();
            this.btnRemoveWiper = new System.Windows.Forms.Button();
            this.btnAddWiper = new System.Windows.Forms.Button();
            this.btnEditWiper = new System.Windows.Forms.Button();
            this.gbLevelControl = new System.Windows.Forms.GroupBox();
            this.tvLevelControl = new System.Windows.Forms.TreeView();
            this.btnRemoveLevelControl = new System.Windows.Forms.Button();
            this.btnAddLevelControl = new System.Windows.Forms.Button();
            this.btnEditLevelControl = new System.Windows.Forms.Button();
            this.lblNotesLabel = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.tvControlCircuits = new System.Windows.Forms.TreeView();
            this.lblControlConfiguredCircuits = new System.Windows.Forms.Label();
            this.cbControlConfiguredDipswitch = new System.Windows.Forms.ComboBox();
            this.lblControlConfiguredDipswitch = new System.Windows.Forms.Label();
            this.btnControlOn = new System.Windows.Forms.Button();
            this.btnControlOff = new System.Windows.Forms.Button();
            this.lblCircuitControl = new System.Windows.Forms.Label();
            this.btnUnitSettings = new System.Windows.Forms.Button();
            this.btnToolSettingLogin = new System.Windows.Forms.Button();
            this.cbMeterDisplayOrder = new System.Windows.Forms.ComboBox();
            this.lblMeterDisplayOrder = new System.Windows.Forms.Label();
            this.cbSiDisplayOrdering = new System.Windows.Forms.ComboBox();
            this.lblSiDisplayOrdering = new System.Windows.Forms.Label();
            this.cbLoadsDisplayOrdering = new System.Windows.Forms.ComboBox();
            this.lblLoadsDisplayOrdering = new System.Windows.Forms.Label();
            this.btnEditCircuitLoadTable = new System.Windows.Forms.Button();
            this.btnCircuitLoadsPaste = new System.Windows.Forms.Button();
            this.btnCircuitLoadsCopy = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cbCriticalAlarmCircuit = new System.Windows.Forms.ComboBox();
            this.lblCriticalAlarmCircuit = new System.Windows.Forms.Label();
            this.cbWarningAlarmCircuit = new System.Windows.Forms.ComboBox();
            this.lblWarningAlarmCircuit = new System.Windows.Forms.Label();
            this.cbStandardAlarmCircuit = new System.Windows.Forms.ComboBox();
            this.lblStandardAlarmCircuit = new System.Windows.Forms.Label();
            this.cbImportantAlarmCircuit = new System.Windows.Forms.ComboBox();
            this.lblImportantAlarmCircuit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pbNetworkStatus = new System.Windows.Forms.ProgressBar();
            this.tvPowerMetering = new System.Windows.Forms.TreeView();
            this.tvModules = new System.Windows.Forms.TreeView();
            this.tvLoads = new System.Windows.Forms.TreeView();
            this.tvSignals = new System.Windows.Forms.TreeView();
            this.tvCircuits = new System.Windows.Forms.TreeView();
            this.btnEditMeter = new System.Windows.Forms.Button();
            this.btnAddAcMeter = new System.Windows.Forms.Button();
            this.btnAddDcMeter = new System.Windows.Forms.Button();
            this.lbUserCategories = new System.Windows.Forms.Label();
            this.tbUserCategory5 = new System.Windows.Forms.TextBox();
            this.tbUserCategory4 = new System.Windows.Forms.TextBox();
            this.tbUserCategory3 = new System.Windows.Forms.TextBox();
            this.tbUserCategory2 = new System.Windows.Forms.TextBox();
            this.tbUserCategory1 = new System.Windows.Forms.TextBox();
            this.tpAcMains = new System.Windows.Forms.TabPage();
            this.tpInverterCharger = new System.Windows.Forms.TabPage();
            this.lvFirmware = new System.Windows.Forms.ListView();
            this.lvchDeviceType = new System.Windows.Forms.ColumnHeader();
            this.lvchDipswitch = new System.Windows.Forms.ColumnHeader();
            this.lvchNetworkAddress = new System.Windows.Forms.ColumnHeader();
            this.lvchConfigName = new System.Windows.Forms.ColumnHeader();
            this.lvchFirmwareVersion = new System.Windows.Forms.ColumnHeader();
            this.lvchHardwareBuild = new System.Windows.Forms.ColumnHeader();
            this.lvchSerialNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnRefreshFirmwareList = new System.Windows.Forms.Button();
            this.lblDetectedDevices = new System.Windows.Forms.Label();
            this.btnStartReprogramming = new System.Windows.Forms.Button();
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.lblPackageDetails = new System.Windows.Forms.Label();
            this.chkbShowUnconfiguredModules = new System.Windows.Forms.CheckBox();
            this.lblUpdates = new System.Windows.Forms.Label();
            this.tcMaster = new System.Windows.Forms.TabControl();
            this.tpConfiguration = new System.Windows.Forms.TabPage();
            this.tpFirmware = new System.Windows.Forms.TabPage();
            this.tvConfiguredInverterChargers = new System.Windows.Forms.TreeView();
            this.btnDeleteInverterCharger = new System.Windows.Forms.Button();
            this.btnEditInverterCharger = new System.Windows.Forms.Button();
            this.btnAddInverterCharger = new System.Windows.Forms.Button();
            this.lblInvertersHeading = new System.Windows.Forms.Label();
            this.tvACMIContactors = new System.Windows.Forms.TreeView();
            this.btnRemoveACMIContactor = new System.Windows.Forms.Button();
            this.btnEditACMIContactor = new System.Windows.Forms.Button();
            this.btnAddACMIContactor = new System.Windows.Forms.Button();
            this.lblACMIContactorsHeading = new System.Windows.Forms.Label();
            this.chkbIdentifyModules = new System.Windows.Forms.CheckBox();
            this.btnResetNmea2kAddresses = new System.Windows.Forms.Button();
            this.lblNetworkModuleStatus = new System.Windows.Forms.Label();
            this.lblSmoothStartConstant = new System.Windows.Forms.Label();
            this.lblConfiguredMeters = new System.Windows.Forms.Label();
            this.btnRemoveMeter = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblConfiguredModules = new System.Windows.Forms.Label();
            this.lblNetworkStatusLabel = new System.Windows.Forms.Label();
            this.lblNetworkStatus = new System.Windows.Forms.Label();
            this.btnRemoveSiChannel = new System.Windows.Forms.Button();
            this.btnEditSiChannel = new System.Windows.Forms.Button();
            this.btnNewSiChannel = new System.Windows.Forms.Button();
            this.lblConfiguredSiChannels = new System.Windows.Forms.Label();
            this.lvchCircuitOutputName = new System.Windows.Forms.ColumnHeader();
            this.lvchCircuitOutputLevel = new System.Windows.Forms.ColumnHeader();
            this.lvchCircuitOutputModule = new System.Windows.Forms.ColumnHeader();
            this.lvchCircuitSwitchesSwitchFunction = new System.Windows.Forms.ColumnHeader();
            this.tpGlobalSettings = new System.Windows.Forms.TabPage();
            this.tpNotes = new System.Windows.Forms.TabPage();
            this.tpSIChannels = new System.Windows.Forms.TabPage();
            this.lblModuleDetails = new System.Windows.Forms.Label();
            this.lbModuleDetails = new System.Windows.Forms.ListBox();
            this.tpMeterModules = new System.Windows.Forms.TabPage();
            this.lvchCircuitSwitchesSwitchAddress = new System.Windows.Forms.ColumnHeader();
            this.lblSystemConfigName = new System.Windows.Forms.Label();
            this.lblSystemConfigId = new System.Windows.Forms.Label();
            this.lblNetworkTraffic = new System.Windows.Forms.Label();
            this.btnNewSystemConfig = new System.Windows.Forms.Button();
            this.tpModules = new System.Windows.Forms.TabPage();
            this.btnRemoveModule = new System.Windows.Forms.Button();
            this.btnEditModule = new System.Windows.Forms.Button();
            this.btnAddModule = new System.Windows.Forms.Button();
            this.tcSystemConfigurationTool = new System.Windows.Forms.TabControl();
            this.tpCircuits = new System.Windows.Forms.TabPage();
            this.lvCircuits = new System.Windows.Forms.ListView();
            this.tpOutputChannels = new System.Windows.Forms.TabPage();
            this.lblCircuits = new System.Windows.Forms.Label();
            this.lvCircuitOutputs = new System.Windows.Forms.ListView();
            this.lvCircuitSwitches = new System.Windows.Forms.ListView();
            this.lblCircuitOutputs = new System.Windows.Forms.Label();
            this.lblCircuitSwitches = new System.Windows.Forms.Label();
            this.btnAddCircuit = new System.Windows.Forms.Button();
            this.btnRemoveCircuit = new System.Windows.Forms.Button();
            this.btnEditCircuit = new System.Windows.Forms.Button();
            this.btnRemoveCircuitOutput = new System.Windows.Forms.Button();
            this.btnEditCircuitOutput = new System.Windows.Forms.Button();
            this.btnAddCircuitOutput = new System.Windows.Forms.Button();
            this.btnRemoveCircuitSwitch = new System.Windows.Forms.Button();
            this.btnEditCircuitSwitch = new System.Windows.Forms.Button();
            this.btnNewCircuitSwitch = new System.Windows.Forms.Button();
            this.btnDeleteOutput = new System.Windows.Forms.Button();
            this.btnEditOutput = new System.Windows.Forms.Button();
            this.btnNewOutput = new System.Windows.Forms.Button();
            this.btnAddPGNSwitching = new System.Windows.Forms.Button();
            this.lblOutputs = new System.Windows.Forms.Label();
            this.btnReadConfigDataFromNetwork = new System.Windows.Forms.Button();
            this.btnWriteConfigDataToNetwork = new System.Windows.Forms.Button();
            this.btnSaveConfigDataToFile = new System.Windows.Forms.Button();
            this.btnLoadConfigFromFile = new System.Windows.Forms.Button();
            this.lvchCircuitName = new System.Windows.Forms.ColumnHeader();
            this.tpCustomPGN = new System.Windows.Forms.TabPage();
            this.wCustomPGN = new CustomPGNControl();
            this.tpRGBLighting = new System.Windows.Forms.TabPage();
            this.wRGBLighting = new RGBLightingControl();
            this.btnJsonExport = new System.Windows.Forms.Button();
            this.tpFathomGenerators = new System.Windows.Forms.TabPage();
            this.pnlFathomGenerators = new System.Windows.Forms.Panel();
            this.lblFathomGenerators = new System.Windows.Forms.Label();
            this.tvFathomGenerators = new System.Windows.Forms.TreeView();
            this.btnRemoveFathomGenerator = new System.Windows.Forms.Button();
            this.btnEditFathomGenerator = new System.Windows.Forms.Button();
            this.btnAddFathomGenerator = new System.Windows.Forms.Button();
            this.lblPackage = new System.Windows.Forms.Label();
            this.lblUpdateDetails = new System.Windows.Forms.Label();
            this.lblVersionDetails = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.tpUIRelationships = new System.Windows.Forms.TabPage();
            this.btnRemoveUIRelationships = new System.Windows.Forms.Button();
            this.btnAddUIRelationship = new System.Windows.Forms.Button();
            this.btnEditUIRelationship = new System.Windows.Forms.Button();
            this.btnEmpowerUIEditItemsInCategory = new System.Windows.Forms.Button();
            this.tvEmpowerUICategories = new System.Windows.Forms.TreeView();
            this.tvEmpowerUIAssociations = new System.Windows.Forms.TreeView();
            this.tvLocalRemoteCircuitControl = new System.Windows.Forms.TreeView();
            this.btnEditLocalCircuits = new System.Windows.Forms.Button();
            this.pnlUIRelationships = new System.Windows.Forms.Panel();
            this.tcMobileApp = new System.Windows.Forms.TabControl();
            this.tpMobileAppCircuitAvailability = new System.Windows.Forms.TabPage();
            this.tpItemDisplayCategories = new System.Windows.Forms.TabPage();
            this.tpItemAssociations = new System.Windows.Forms.TabPage();
            this.cbItemDisplayCategory = new System.Windows.Forms.ComboBox();
            this.tpAlarms.SuspendLayout();
            this.pnlSystemDetails.SuspendLayout();
            this.pnlCircuitSwitchesAndLoads.SuspendLayout();
            this.tpAuxiliaryDevices.SuspendLayout();
            this.gbWaterMakers.SuspendLayout();
            this.gbDometicHVAC.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbThirdPartyGenerator.SuspendLayout();
            this.gbZipdeeAwnings.SuspendLayout();
            this.gbFantasticFans.SuspendLayout();
            this.gbRemoteControl.SuspendLayout();
            this.gbTyrePressure.SuspendLayout();
            this.tpAdvanced.SuspendLayout();
            this.tcAdvanced.SuspendLayout();
            this.gbAutoGeneratorControl.SuspendLayout();
            this.gbAudioControl.SuspendLayout();
            this.tpDebug.SuspendLayout();
            this.tpCustomSwitching.SuspendLayout();
            this.tpLogic.SuspendLayout();
            this.tpControl.SuspendLayout();
            this.gbWipers.SuspendLayout();
            this.gbLevelControl.SuspendLayout();
            this.tpAcMains.SuspendLayout();
            this.tpInverterCharger.SuspendLayout();
            this.tcMaster.SuspendLayout();
            this.tpConfiguration.SuspendLayout();
            this.tpFirmware.SuspendLayout();
            this.tpGlobalSettings.SuspendLayout();
            this.tpNotes.SuspendLayout();
            this.tpSIChannels.SuspendLayout();
            this.tpMeterModules.SuspendLayout();
            this.tpModules.SuspendLayout();
            this.tcSystemConfigurationTool.SuspendLayout();
            this.tpCircuits.SuspendLayout();
            this.tpOutputChannels.SuspendLayout();
            this.tpCustomPGN.SuspendLayout();
            this.tpRGBLighting.SuspendLayout();
            this.tpFathomGenerators.SuspendLayout();
            this.pnlFathomGenerators.SuspendLayout();
            this.tpUIRelationships.SuspendLayout();
            this.pnlUIRelationships.SuspendLayout();
            this.tcMobileApp.SuspendLayout();
            this.tpMobileAppCircuitAvailability.SuspendLayout();
            this.tpItemDisplayCategories.SuspendLayout();
            this.tpItemAssociations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCZoneSleepDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFactoryConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFactoryConfigVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbLongPressDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimumDimLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSmoothStartConstant)).BeginInit();
            this.SuspendLayout();
            // 
            // tcMaster
            // 
            this.tcMaster.Controls.Add(this.tpFirmware);
            this.tcMaster.Controls.Add(this.tpConfiguration);
            this.tcMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMaster.Location = new System.Drawing.Point(0, 100);
            this.tcMaster.Name = "tcMaster";
            this.tcMaster.Size = new System.Drawing.Size(1000, 600);
            this.tcMaster.TabIndex = 0;
            this.tcMaster.SelectedIndexChanged += new System.EventHandler(this.ShowListHeaders);
            // 
            // tpFirmware
            // 
            this.tpFirmware.Controls.Add(this.lblUpdateDetails);
            this.tpFirmware.Controls.Add(this.lblUpdates);
            this.tpFirmware.Controls.Add(this.lblVersionDetails);
            this.tpFirmware.Controls.Add(this.lblVersion);
            this.tpFirmware.Controls.Add(this.lblPackageDetails);
            this.tpFirmware.Controls.Add(this.lblPackage);
            this.tpFirmware.Controls.Add(this.btnResetNetworkConfig);
            this.tpFirmware.Controls.Add(this.btnResetNmea2kAddresses);
            this.tpFirmware.Controls.Add(this.btnStartReprogramming);
            this.tpFirmware.Controls.Add(this.btnLoadFile);
            this.tpFirmware.Controls.Add(this.btnRefreshFirmwareList);
            this.tpFirmware.Controls.Add(this.lvFirmware);
            this.tpFirmware.Controls.Add(this.lblDetectedDevices);
            this.tpFirmware.Padding = new System.Windows.Forms.Padding(3);
            this.tpFirmware.UseVisualStyleBackColor = true;
            this.tpFirmware.Location = new System.Drawing.Point(4, 22);
            this.tpFirmware.Name = "tpFirmware";
            this.tpFirmware.Size = new System.Drawing.Size(992, 574);
            this.tpFirmware.TabIndex = 0;
            this.tpFirmware.Text = "Network / Firmware";
            // 
            // lblDetectedDevices
            // 
            this.lblDetectedDevices.Location = new System.Drawing.Point(8, 8);
            this.lblDetectedDevices.Name = "lblDetectedDevices";
            this.lblDetectedDevices.Size = new System.Drawing.Size(300, 18);
            this.lblDetectedDevices.TabIndex = 0;
            this.lblDetectedDevices.Text = "Detected Devices:";
            // 
            // lvFirmware
            // 
            this.lvFirmware.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFirmware.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.lvchDeviceType, this.lvchDipswitch, this.lvchNetworkAddress, this.lvchConfigName, this.lvchFirmwareVersion, this.lvchHardwareBuild, this.lvchSerialNumber, this.columnHeader3 });
            this.lvFirmware.FullRowSelect = true;
            this.lvFirmware.HideSelection = false;
            this.lvFirmware.View = System.Windows.Forms.View.Details;
            this.lvFirmware.Location = new System.Drawing.Point(8, 28);
            this.lvFirmware.Name = "lvFirmware";
            this.lvFirmware.Size = new System.Drawing.Size(840, 454);
            this.lvFirmware.TabIndex = 1;
            this.lvFirmware.Resize += new System.EventHandler(this.lvFirmware_Resize);
            // 
            // btnRefreshFirmwareList
            // 
            this.btnRefreshFirmwareList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshFirmwareList.Location = new System.Drawing.Point(864, 28);
            this.btnRefreshFirmwareList.Name = "btnRefreshFirmwareList";
            this.btnRefreshFirmwareList.Size = new System.Drawing.Size(120, 26);
            this.btnRefreshFirmwareList.TabIndex = 2;
            this.btnRefreshFirmwareList.Text = "Refresh";
            this.btnRefreshFirmwareList.UseVisualStyleBackColor = true;
            this.btnRefreshFirmwareList.Click += new System.EventHandler(this.btnRefreshFirmwareList_Click);
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadFile.Location = new System.Drawing.Point(864, 60);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Size = new System.Drawing.Size(120, 26);
            this.btnLoadFile.TabIndex = 3;
            this.btnLoadFile.Text = "Load File";
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // btnStartReprogramming
            // 
            this.btnStartReprogramming.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartReprogramming.Location = new System.Drawing.Point(864, 92);
            this.btnStartReprogramming.Name = "btnStartReprogramming";
            this.btnStartReprogramming.Size = new System.Drawing.Size(120, 26);
            this.btnStartReprogramming.TabIndex = 4;
            this.btnStartReprogramming.Text = "Reprogram";
            this.btnStartReprogramming.UseVisualStyleBackColor = true;
            this.btnStartReprogramming.Click += new System.EventHandler(this.btnStartReprogramming_Click);
            // 
            // btnResetNmea2kAddresses
            // 
            this.btnResetNmea2kAddresses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetNmea2kAddresses.Location = new System.Drawing.Point(864, 124);
            this.btnResetNmea2kAddresses.Name = "btnResetNmea2kAddresses";
            this.btnResetNmea2kAddresses.Size = new System.Drawing.Size(120, 26);
            this.btnResetNmea2kAddresses.TabIndex = 5;
            this.btnResetNmea2kAddresses.Text = "Reset Addresses";
            this.btnResetNmea2kAddresses.UseVisualStyleBackColor = true;
            // 
            // btnResetNetworkConfig
            // 
            this.btnResetNetworkConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetNetworkConfig.Location = new System.Drawing.Point(864, 156);
            this.btnResetNetworkConfig.Name = "btnResetNetworkConfig";
            this.btnResetNetworkConfig.Size = new System.Drawing.Size(120, 26);
            this.btnResetNetworkConfig.TabIndex = 6;
            this.btnResetNetworkConfig.Text = "Reset Network";
            this.btnResetNetworkConfig.UseVisualStyleBackColor = true;
            // 
            // lblPackage
            // 
            this.lblPackage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPackage.Location = new System.Drawing.Point(8, 490);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new System.Drawing.Size(90, 18);
            this.lblPackage.TabIndex = 7;
            this.lblPackage.Text = "Package:";
            // 
            // lblPackageDetails
            // 
            this.lblPackageDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPackageDetails.Location = new System.Drawing.Point(100, 490);
            this.lblPackageDetails.Name = "lblPackageDetails";
            this.lblPackageDetails.Size = new System.Drawing.Size(752, 18);
            this.lblPackageDetails.TabIndex = 8;
            this.lblPackageDetails.Text = "Double-click here to load a firmware file.";
            this.lblPackageDetails.DoubleClick += new System.EventHandler(this.lblFileDetails_DoubleClick);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVersion.Location = new System.Drawing.Point(8, 516);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(90, 18);
            this.lblVersion.TabIndex = 9;
            this.lblVersion.Text = "Version:";
            // 
            // lblVersionDetails
            // 
            this.lblVersionDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersionDetails.Location = new System.Drawing.Point(100, 516);
            this.lblVersionDetails.Name = "lblVersionDetails";
            this.lblVersionDetails.Size = new System.Drawing.Size(752, 18);
            this.lblVersionDetails.TabIndex = 10;
            this.lblVersionDetails.Text = "";
            // 
            // lblUpdates
            // 
            this.lblUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUpdates.Location = new System.Drawing.Point(8, 542);
            this.lblUpdates.Name = "lblUpdates";
            this.lblUpdates.Size = new System.Drawing.Size(90, 18);
            this.lblUpdates.TabIndex = 11;
            this.lblUpdates.Text = "Updates:";
            // 
            // lblUpdateDetails
            // 
            this.lblUpdateDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateDetails.Location = new System.Drawing.Point(100, 542);
            this.lblUpdateDetails.Name = "lblUpdateDetails";
            this.lblUpdateDetails.Size = new System.Drawing.Size(752, 18);
            this.lblUpdateDetails.TabIndex = 12;
            this.lblUpdateDetails.Text = "";
            // 
            // tpConfiguration
            // 
            this.tpConfiguration.Controls.Add(this.tcSystemConfigurationTool);
            this.tpConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tpConfiguration.UseVisualStyleBackColor = true;
            this.tpConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tpConfiguration.Name = "tpConfiguration";
            this.tpConfiguration.Size = new System.Drawing.Size(992, 574);
            this.tpConfiguration.TabIndex = 1;
            this.tpConfiguration.Text = "Configuration";
            // 
            // tcSystemConfigurationTool
            // 
            this.tcSystemConfigurationTool.Controls.Add(this.tpModules);
            this.tcSystemConfigurationTool.Controls.Add(this.tpMeterModules);
            this.tcSystemConfigurationTool.Controls.Add(this.tpOutputChannels);
            this.tcSystemConfigurationTool.Controls.Add(this.tpSIChannels);
            this.tcSystemConfigurationTool.Controls.Add(this.tpCircuits);
            this.tcSystemConfigurationTool.Controls.Add(this.tpUIRelationships);
            this.tcSystemConfigurationTool.Controls.Add(this.tpInverterCharger);
            this.tcSystemConfigurationTool.Controls.Add(this.tpLogic);
            this.tcSystemConfigurationTool.Controls.Add(this.tpGlobalSettings);
            this.tcSystemConfigurationTool.Controls.Add(this.tpAuxiliaryDevices);
            this.tcSystemConfigurationTool.Controls.Add(this.tpCustomSwitching);
            this.tcSystemConfigurationTool.Controls.Add(this.tpControl);
            this.tcSystemConfigurationTool.Controls.Add(this.tpDebug);
            this.tcSystemConfigurationTool.Controls.Add(this.tpAlarms);
            this.tcSystemConfigurationTool.Controls.Add(this.tpAdvanced);
            this.tcSystemConfigurationTool.Controls.Add(this.tpNotes);
            this.tcSystemConfigurationTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSystemConfigurationTool.Enabled = false;
            this.tcSystemConfigurationTool.Multiline = true;
            this.tcSystemConfigurationTool.Location = new System.Drawing.Point(3, 3);
            this.tcSystemConfigurationTool.Name = "tcSystemConfigurationTool";
            this.tcSystemConfigurationTool.Size = new System.Drawing.Size(986, 568);
            this.tcSystemConfigurationTool.TabIndex = 0;
            this.tcSystemConfigurationTool.SelectedIndexChanged += new System.EventHandler(this.tcSystemConfigurationTool_SelectedIndexChanged);
            this.tcSystemConfigurationTool.SelectedIndexChanged += new System.EventHandler(this.ShowListHeaders);
            // 
            // tpModules
            // 
            this.tpModules.Controls.Add(this.lbModuleDetails);
            this.tpModules.Controls.Add(this.tvModuleDetails);
            this.tpModules.Controls.Add(this.lblModuleDetails);
            this.tpModules.Controls.Add(this.chkbIdentifyModules);
            this.tpModules.Controls.Add(this.chkbShowUnconfiguredModules);
            this.tpModules.Controls.Add(this.btnRemoveModule);
            this.tpModules.Controls.Add(this.btnEditModule);
            this.tpModules.Controls.Add(this.btnAddModule);
            this.tpModules.Controls.Add(this.tvModules);
            this.tpModules.Controls.Add(this.lblConfiguredModules);
            this.tpModules.Padding = new System.Windows.Forms.Padding(3);
            this.tpModules.UseVisualStyleBackColor = true;
            this.tpModules.Location = new System.Drawing.Point(4, 22);
            this.tpModules.Name = "tpModules";
            this.tpModules.Size = new System.Drawing.Size(978, 524);
            this.tpModules.TabIndex = 0;
            this.tpModules.Text = "Modules";
            this.tpModules.Enter += new System.EventHandler(this.tpModules_Enter);
            // 
            // lblConfiguredModules
            // 
            this.lblConfiguredModules.Location = new System.Drawing.Point(8, 8);
            this.lblConfiguredModules.Name = "lblConfiguredModules";
            this.lblConfiguredModules.Size = new System.Drawing.Size(300, 18);
            this.lblConfiguredModules.TabIndex = 0;
            this.lblConfiguredModules.Text = "Configured Modules:";
            // 
            // tvModules
            // 
            this.tvModules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tvModules.Location = new System.Drawing.Point(8, 28);
            this.tvModules.Name = "tvModules";
            this.tvModules.Size = new System.Drawing.Size(452, 488);
            this.tvModules.TabIndex = 1;
            this.tvModules.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvModules_AfterSelect);
            this.tvModules.DoubleClick += new System.EventHandler(this.tvModules_DoubleClick);
            this.tvModules.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvModules_KeyUp);
            this.tvModules.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvModules_KeyPress);
            // 
            // btnAddModule
            // 
            this.btnAddModule.Location = new System.Drawing.Point(468, 28);
            this.btnAddModule.Name = "btnAddModule";
            this.btnAddModule.Size = new System.Drawing.Size(120, 26);
            this.btnAddModule.TabIndex = 2;
            this.btnAddModule.Text = "Add";
            this.btnAddModule.UseVisualStyleBackColor = true;
            this.btnAddModule.Click += new System.EventHandler(this.btnAddModule_Click);
            // 
            // btnEditModule
            // 
            this.btnEditModule.Location = new System.Drawing.Point(468, 60);
            this.btnEditModule.Name = "btnEditModule";
            this.btnEditModule.Size = new System.Drawing.Size(120, 26);
            this.btnEditModule.TabIndex = 3;
            this.btnEditModule.Text = "Edit";
            this.btnEditModule.UseVisualStyleBackColor = true;
            this.btnEditModule.Click += new System.EventHandler(this.btnEditModule_Click);
            // 
            // btnRemoveModule
            // 
            this.btnRemoveModule.Location = new System.Drawing.Point(468, 92);
            this.btnRemoveModule.Name = "btnRemoveModule";
            this.btnRemoveModule.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveModule.TabIndex = 4;
            this.btnRemoveModule.Text = "Remove";
            this.btnRemoveModule.UseVisualStyleBackColor = true;
            this.btnRemoveModule.Click += new System.EventHandler(this.btnRemoveModule_Click);
            // 
            // chkbShowUnconfiguredModules
            // 
            this.chkbShowUnconfiguredModules.Location = new System.Drawing.Point(468, 128);
            this.chkbShowUnconfiguredModules.Name = "chkbShowUnconfiguredModules";
            this.chkbShowUnconfiguredModules.Size = new System.Drawing.Size(140, 20);
            this.chkbShowUnconfiguredModules.TabIndex = 5;
            this.chkbShowUnconfiguredModules.Text = "Show Unconfigured";
            this.chkbShowUnconfiguredModules.CheckedChanged += new System.EventHandler(this.chkbShowUnconfiguredModules_CheckedChanged);
            // 
            // chkbIdentifyModules
            // 
            this.chkbIdentifyModules.Location = new System.Drawing.Point(468, 160);
            this.chkbIdentifyModules.Name = "chkbIdentifyModules";
            this.chkbIdentifyModules.Size = new System.Drawing.Size(140, 20);
            this.chkbIdentifyModules.TabIndex = 6;
            this.chkbIdentifyModules.Text = "Identify Modules";
            // 
            // lblModuleDetails
            // 
            this.lblModuleDetails.Location = new System.Drawing.Point(600, 8);
            this.lblModuleDetails.Name = "lblModuleDetails";
            this.lblModuleDetails.Size = new System.Drawing.Size(200, 18);
            this.lblModuleDetails.TabIndex = 7;
            this.lblModuleDetails.Text = "Module Details:";
            // 
            // tvModuleDetails
            // 
            this.tvModuleDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvModuleDetails.Location = new System.Drawing.Point(600, 28);
            this.tvModuleDetails.Name = "tvModuleDetails";
            this.tvModuleDetails.Size = new System.Drawing.Size(370, 330);
            this.tvModuleDetails.TabIndex = 8;
            // 
            // lbModuleDetails
            // 
            this.lbModuleDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbModuleDetails.Location = new System.Drawing.Point(600, 366);
            this.lbModuleDetails.Name = "lbModuleDetails";
            this.lbModuleDetails.Size = new System.Drawing.Size(370, 150);
            this.lbModuleDetails.TabIndex = 9;
            // 
            // tpMeterModules
            // 
            this.tpMeterModules.Controls.Add(this.tvMeterConfigurationDetails);
            this.tpMeterModules.Controls.Add(this.cbMeterDisplayOrder);
            this.tpMeterModules.Controls.Add(this.lblMeterDisplayOrder);
            this.tpMeterModules.Controls.Add(this.btnRemoveMeter);
            this.tpMeterModules.Controls.Add(this.btnEditMeter);
            this.tpMeterModules.Controls.Add(this.btnAddDcMeter);
            this.tpMeterModules.Controls.Add(this.btnAddAcMeter);
            this.tpMeterModules.Controls.Add(this.tvPowerMetering);
            this.tpMeterModules.Controls.Add(this.lblConfiguredMeters);
            this.tpMeterModules.Padding = new System.Windows.Forms.Padding(3);
            this.tpMeterModules.UseVisualStyleBackColor = true;
            this.tpMeterModules.Location = new System.Drawing.Point(4, 22);
            this.tpMeterModules.Name = "tpMeterModules";
            this.tpMeterModules.Size = new System.Drawing.Size(978, 524);
            this.tpMeterModules.TabIndex = 1;
            this.tpMeterModules.Text = "Meters";
            // 
            // lblConfiguredMeters
            // 
            this.lblConfiguredMeters.Location = new System.Drawing.Point(8, 8);
            this.lblConfiguredMeters.Name = "lblConfiguredMeters";
            this.lblConfiguredMeters.Size = new System.Drawing.Size(300, 18);
            this.lblConfiguredMeters.TabIndex = 0;
            this.lblConfiguredMeters.Text = "Configured Meters:";
            // 
            // tvPowerMetering
            // 
            this.tvPowerMetering.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tvPowerMetering.Location = new System.Drawing.Point(8, 28);
            this.tvPowerMetering.Name = "tvPowerMetering";
            this.tvPowerMetering.Size = new System.Drawing.Size(452, 488);
            this.tvPowerMetering.TabIndex = 1;
            this.tvPowerMetering.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPowerMetering_AfterSelect);
            this.tvPowerMetering.DoubleClick += new System.EventHandler(this.tvPowerMetering_DoubleClick);
            this.tvPowerMetering.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvPowerMetering_KeyPress);
            this.tvPowerMetering.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvPowerMetering_KeyUp);
            // 
            // btnAddAcMeter
            // 
            this.btnAddAcMeter.Location = new System.Drawing.Point(468, 28);
            this.btnAddAcMeter.Name = "btnAddAcMeter";
            this.btnAddAcMeter.Size = new System.Drawing.Size(120, 26);
            this.btnAddAcMeter.TabIndex = 2;
            this.btnAddAcMeter.Text = "Add AC Meter";
            this.btnAddAcMeter.UseVisualStyleBackColor = true;
            this.btnAddAcMeter.Click += new System.EventHandler(this.btnAddAcMeter_Click);
            // 
            // btnAddDcMeter
            // 
            this.btnAddDcMeter.Location = new System.Drawing.Point(468, 60);
            this.btnAddDcMeter.Name = "btnAddDcMeter";
            this.btnAddDcMeter.Size = new System.Drawing.Size(120, 26);
            this.btnAddDcMeter.TabIndex = 3;
            this.btnAddDcMeter.Text = "Add DC Meter";
            this.btnAddDcMeter.UseVisualStyleBackColor = true;
            this.btnAddDcMeter.Click += new System.EventHandler(this.btnAddDcMeter_Click);
            // 
            // btnEditMeter
            // 
            this.btnEditMeter.Location = new System.Drawing.Point(468, 92);
            this.btnEditMeter.Name = "btnEditMeter";
            this.btnEditMeter.Size = new System.Drawing.Size(120, 26);
            this.btnEditMeter.TabIndex = 4;
            this.btnEditMeter.Text = "Edit";
            this.btnEditMeter.UseVisualStyleBackColor = true;
            this.btnEditMeter.Click += new System.EventHandler(this.btnEditMeter_Click);
            // 
            // btnRemoveMeter
            // 
            this.btnRemoveMeter.Location = new System.Drawing.Point(468, 124);
            this.btnRemoveMeter.Name = "btnRemoveMeter";
            this.btnRemoveMeter.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveMeter.TabIndex = 5;
            this.btnRemoveMeter.Text = "Remove";
            this.btnRemoveMeter.UseVisualStyleBackColor = true;
            this.btnRemoveMeter.Click += new System.EventHandler(this.btnRemoveMeter_Click);
            // 
            // lblMeterDisplayOrder
            // 
            this.lblMeterDisplayOrder.Location = new System.Drawing.Point(468, 164);
            this.lblMeterDisplayOrder.Name = "lblMeterDisplayOrder";
            this.lblMeterDisplayOrder.Size = new System.Drawing.Size(120, 18);
            this.lblMeterDisplayOrder.TabIndex = 6;
            this.lblMeterDisplayOrder.Text = "Display Order:";
            // 
            // cbMeterDisplayOrder
            // 
            this.cbMeterDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeterDisplayOrder.Items.AddRange(new object[] {"By Name", "By Module"});
            this.cbMeterDisplayOrder.Location = new System.Drawing.Point(468, 188);
            this.cbMeterDisplayOrder.Name = "cbMeterDisplayOrder";
            this.cbMeterDisplayOrder.Size = new System.Drawing.Size(120, 21);
            this.cbMeterDisplayOrder.TabIndex = 7;
            this.cbMeterDisplayOrder.SelectedIndex = 0;
            this.cbMeterDisplayOrder.SelectedIndexChanged += new System.EventHandler(this.cbMeterDisplayOrder_SelectedIndexChanged);
            // 
            // tvMeterConfigurationDetails
            // 
            this.tvMeterConfigurationDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMeterConfigurationDetails.Location = new System.Drawing.Point(600, 28);
            this.tvMeterConfigurationDetails.Name = "tvMeterConfigurationDetails";
            this.tvMeterConfigurationDetails.Size = new System.Drawing.Size(370, 488);
            this.tvMeterConfigurationDetails.TabIndex = 8;
            // 
            // tpOutputChannels
            // 
            this.tpOutputChannels.Controls.Add(this.tvLoadConfigurationDetails);
            this.tpOutputChannels.Controls.Add(this.btnSwapFuseTypes);
            this.tpOutputChannels.Controls.Add(this.chkbShowNetFuseRatings);
            this.tpOutputChannels.Controls.Add(this.btnLoadsListExpandModules);
            this.tpOutputChannels.Controls.Add(this.btnLoadsListCollapseModules);
            this.tpOutputChannels.Controls.Add(this.cbLoadsDisplayOrdering);
            this.tpOutputChannels.Controls.Add(this.lblLoadsDisplayOrdering);
            this.tpOutputChannels.Controls.Add(this.btnDeleteOutput);
            this.tpOutputChannels.Controls.Add(this.btnEditOutput);
            this.tpOutputChannels.Controls.Add(this.btnNewOutput);
            this.tpOutputChannels.Controls.Add(this.tvLoads);
            this.tpOutputChannels.Controls.Add(this.lblOutputs);
            this.tpOutputChannels.Padding = new System.Windows.Forms.Padding(3);
            this.tpOutputChannels.UseVisualStyleBackColor = true;
            this.tpOutputChannels.Location = new System.Drawing.Point(4, 22);
            this.tpOutputChannels.Name = "tpOutputChannels";
            this.tpOutputChannels.Size = new System.Drawing.Size(978, 524);
            this.tpOutputChannels.TabIndex = 2;
            this.tpOutputChannels.Text = "Loads";
            this.tpOutputChannels.Enter += new System.EventHandler(this.tpOutputChannels_Enter);
            // 
            // lblOutputs
            // 
            this.lblOutputs.Location = new System.Drawing.Point(8, 8);
            this.lblOutputs.Name = "lblOutputs";
            this.lblOutputs.Size = new System.Drawing.Size(300, 18);
            this.lblOutputs.TabIndex = 0;
            this.lblOutputs.Text = "Outputs:";
            // 
            // tvLoads
            // 
            this.tvLoads.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tvLoads.Location = new System.Drawing.Point(8, 28);
            this.tvLoads.Name = "tvLoads";
            this.tvLoads.Size = new System.Drawing.Size(452, 488);
            this.tvLoads.TabIndex = 1;
            this.tvLoads.DoubleClick += new System.EventHandler(this.tvLoads_DoubleClick);
            this.tvLoads.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvLoads_KeyPress);
            this.tvLoads.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvLoads_KeyUp);
            // 
            // btnNewOutput
            // 
            this.btnNewOutput.Location = new System.Drawing.Point(468, 28);
            this.btnNewOutput.Name = "btnNewOutput";
            this.btnNewOutput.Size = new System.Drawing.Size(120, 26);
            this.btnNewOutput.TabIndex = 2;
            this.btnNewOutput.Text = "New";
            this.btnNewOutput.UseVisualStyleBackColor = true;
            this.btnNewOutput.Click += new System.EventHandler(this.btnNewOutput_Click);
            // 
            // btnEditOutput
            // 
            this.btnEditOutput.Location = new System.Drawing.Point(468, 60);
            this.btnEditOutput.Name = "btnEditOutput";
            this.btnEditOutput.Size = new System.Drawing.Size(120, 26);
            this.btnEditOutput.TabIndex = 3;
            this.btnEditOutput.Text = "Edit";
            this.btnEditOutput.UseVisualStyleBackColor = true;
            this.btnEditOutput.Click += new System.EventHandler(this.btnEditOutput_Click);
            // 
            // btnDeleteOutput
            // 
            this.btnDeleteOutput.Location = new System.Drawing.Point(468, 92);
            this.btnDeleteOutput.Name = "btnDeleteOutput";
            this.btnDeleteOutput.Size = new System.Drawing.Size(120, 26);
            this.btnDeleteOutput.TabIndex = 4;
            this.btnDeleteOutput.Text = "Delete";
            this.btnDeleteOutput.UseVisualStyleBackColor = true;
            this.btnDeleteOutput.Click += new System.EventHandler(this.btnDeleteOutput_Click);
            // 
            // lblLoadsDisplayOrdering
            // 
            this.lblLoadsDisplayOrdering.Location = new System.Drawing.Point(468, 132);
            this.lblLoadsDisplayOrdering.Name = "lblLoadsDisplayOrdering";
            this.lblLoadsDisplayOrdering.Size = new System.Drawing.Size(120, 18);
            this.lblLoadsDisplayOrdering.TabIndex = 5;
            this.lblLoadsDisplayOrdering.Text = "Display Order:";
            // 
            // cbLoadsDisplayOrdering
            // 
            this.cbLoadsDisplayOrdering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLoadsDisplayOrdering.Items.AddRange(new object[] {"By Name", "By Type", "By Module"});
            this.cbLoadsDisplayOrdering.Location = new System.Drawing.Point(468, 156);
            this.cbLoadsDisplayOrdering.Name = "cbLoadsDisplayOrdering";
            this.cbLoadsDisplayOrdering.Size = new System.Drawing.Size(120, 21);
            this.cbLoadsDisplayOrdering.TabIndex = 6;
            this.cbLoadsDisplayOrdering.SelectedIndex = 0;
            this.cbLoadsDisplayOrdering.SelectedIndexChanged += new System.EventHandler(this.cbLoadsDisplayOrdering_SelectedIndexChanged);
            // 
            // btnLoadsListCollapseModules
            // 
            this.btnLoadsListCollapseModules.Visible = false;
            this.btnLoadsListCollapseModules.Location = new System.Drawing.Point(468, 188);
            this.btnLoadsListCollapseModules.Name = "btnLoadsListCollapseModules";
            this.btnLoadsListCollapseModules.Size = new System.Drawing.Size(120, 26);
            this.btnLoadsListCollapseModules.TabIndex = 7;
            this.btnLoadsListCollapseModules.Text = "Collapse Modules";
            this.btnLoadsListCollapseModules.UseVisualStyleBackColor = true;
            this.btnLoadsListCollapseModules.Click += new System.EventHandler(this.btnLoadsListCollapseModules_Click);
            // 
            // btnLoadsListExpandModules
            // 
            this.btnLoadsListExpandModules.Visible = false;
            this.btnLoadsListExpandModules.Location = new System.Drawing.Point(468, 220);
            this.btnLoadsListExpandModules.Name = "btnLoadsListExpandModules";
            this.btnLoadsListExpandModules.Size = new System.Drawing.Size(120, 26);
            this.btnLoadsListExpandModules.TabIndex = 8;
            this.btnLoadsListExpandModules.Text = "Expand Modules";
            this.btnLoadsListExpandModules.UseVisualStyleBackColor = true;
            this.btnLoadsListExpandModules.Click += new System.EventHandler(this.btnLoadsListExpandModules_Click);
            // 
            // chkbShowNetFuseRatings
            // 
            this.chkbShowNetFuseRatings.Visible = false;
            this.chkbShowNetFuseRatings.Location = new System.Drawing.Point(468, 256);
            this.chkbShowNetFuseRatings.Name = "chkbShowNetFuseRatings";
            this.chkbShowNetFuseRatings.Size = new System.Drawing.Size(140, 20);
            this.chkbShowNetFuseRatings.TabIndex = 9;
            this.chkbShowNetFuseRatings.Text = "Net Fuse Ratings";
            this.chkbShowNetFuseRatings.CheckedChanged += new System.EventHandler(this.chkbShowNetFuseRatings_CheckedChanged);
            // 
            // btnSwapFuseTypes
            // 
            this.btnSwapFuseTypes.Location = new System.Drawing.Point(468, 284);
            this.btnSwapFuseTypes.Name = "btnSwapFuseTypes";
            this.btnSwapFuseTypes.Size = new System.Drawing.Size(120, 26);
            this.btnSwapFuseTypes.TabIndex = 10;
            this.btnSwapFuseTypes.Text = "Swap Fuse Types";
            this.btnSwapFuseTypes.UseVisualStyleBackColor = true;
            this.btnSwapFuseTypes.Click += new System.EventHandler(this.btnSwapFuseTypes_Click);
            // 
            // tvLoadConfigurationDetails
            // 
            this.tvLoadConfigurationDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvLoadConfigurationDetails.Location = new System.Drawing.Point(600, 28);
            this.tvLoadConfigurationDetails.Name = "tvLoadConfigurationDetails";
            this.tvLoadConfigurationDetails.Size = new System.Drawing.Size(370, 488);
            this.tvLoadConfigurationDetails.TabIndex = 11;
            // 
            // tpSIChannels
            // 
            this.tpSIChannels.Controls.Add(this.tvSiChannelConfigDetails);
            this.tpSIChannels.Controls.Add(this.cbSiDisplayOrdering);
            this.tpSIChannels.Controls.Add(this.lblSiDisplayOrdering);
            this.tpSIChannels.Controls.Add(this.btnRemoveSiChannel);
            this.tpSIChannels.Controls.Add(this.btnEditSiChannel);
            this.tpSIChannels.Controls.Add(this.btnNewSiChannel);
            this.tpSIChannels.Controls.Add(this.tvSignals);
            this.tpSIChannels.Controls.Add(this.lblConfiguredSiChannels);
            this.tpSIChannels.Padding = new System.Windows.Forms.Padding(3);
            this.tpSIChannels.UseVisualStyleBackColor = true;
            this.tpSIChannels.Location = new System.Drawing.Point(4, 22);
            this.tpSIChannels.Name = "tpSIChannels";
            this.tpSIChannels.Size = new System.Drawing.Size(978, 524);
            this.tpSIChannels.TabIndex = 3;
            this.tpSIChannels.Text = "SI Channels";
            this.tpSIChannels.Enter += new System.EventHandler(this.tpSIChannels_Enter);
            // 
            // lblConfiguredSiChannels
            // 
            this.lblConfiguredSiChannels.Location = new System.Drawing.Point(8, 8);
            this.lblConfiguredSiChannels.Name = "lblConfiguredSiChannels";
            this.lblConfiguredSiChannels.Size = new System.Drawing.Size(300, 18);
            this.lblConfiguredSiChannels.TabIndex = 0;
            this.lblConfiguredSiChannels.Text = "Configured SI Channels:";
            // 
            // tvSignals
            // 
            this.tvSignals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tvSignals.Location = new System.Drawing.Point(8, 28);
            this.tvSignals.Name = "tvSignals";
            this.tvSignals.Size = new System.Drawing.Size(452, 488);
            this.tvSignals.TabIndex = 1;
            this.tvSignals.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSignals_AfterSelect);
            this.tvSignals.DoubleClick += new System.EventHandler(this.tvSignals_DoubleClick);
            this.tvSignals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvSignals_KeyPress);
            this.tvSignals.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvSignals_KeyUp);
            // 
            // btnNewSiChannel
            // 
            this.btnNewSiChannel.Location = new System.Drawing.Point(468, 28);
            this.btnNewSiChannel.Name = "btnNewSiChannel";
            this.btnNewSiChannel.Size = new System.Drawing.Size(120, 26);
            this.btnNewSiChannel.TabIndex = 2;
            this.btnNewSiChannel.Text = "New";
            this.btnNewSiChannel.UseVisualStyleBackColor = true;
            this.btnNewSiChannel.Click += new System.EventHandler(this.btnNewSiChannel_Click);
            // 
            // btnEditSiChannel
            // 
            this.btnEditSiChannel.Location = new System.Drawing.Point(468, 60);
            this.btnEditSiChannel.Name = "btnEditSiChannel";
            this.btnEditSiChannel.Size = new System.Drawing.Size(120, 26);
            this.btnEditSiChannel.TabIndex = 3;
            this.btnEditSiChannel.Text = "Edit";
            this.btnEditSiChannel.UseVisualStyleBackColor = true;
            this.btnEditSiChannel.Click += new System.EventHandler(this.btnEditSiChannel_Click);
            // 
            // btnRemoveSiChannel
            // 
            this.btnRemoveSiChannel.Location = new System.Drawing.Point(468, 92);
            this.btnRemoveSiChannel.Name = "btnRemoveSiChannel";
            this.btnRemoveSiChannel.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveSiChannel.TabIndex = 4;
            this.btnRemoveSiChannel.Text = "Remove";
            this.btnRemoveSiChannel.UseVisualStyleBackColor = true;
            this.btnRemoveSiChannel.Click += new System.EventHandler(this.btnRemoveSiChannel_Click);
            // 
            // lblSiDisplayOrdering
            // 
            this.lblSiDisplayOrdering.Location = new System.Drawing.Point(468, 132);
            this.lblSiDisplayOrdering.Name = "lblSiDisplayOrdering";
            this.lblSiDisplayOrdering.Size = new System.Drawing.Size(120, 18);
            this.lblSiDisplayOrdering.TabIndex = 5;
            this.lblSiDisplayOrdering.Text = "Display Order:";
            // 
            // cbSiDisplayOrdering
            // 
            this.cbSiDisplayOrdering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSiDisplayOrdering.Items.AddRange(new object[] {"By Name", "By Type", "By Module"});
            this.cbSiDisplayOrdering.Location = new System.Drawing.Point(468, 156);
            this.cbSiDisplayOrdering.Name = "cbSiDisplayOrdering";
            this.cbSiDisplayOrdering.Size = new System.Drawing.Size(120, 21);
            this.cbSiDisplayOrdering.TabIndex = 6;
            this.cbSiDisplayOrdering.SelectedIndex = 0;
            this.cbSiDisplayOrdering.SelectedIndexChanged += new System.EventHandler(this.cbSiDisplayOrdering_SelectedIndexChanged);
            // 
            // tvSiChannelConfigDetails
            // 
            this.tvSiChannelConfigDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvSiChannelConfigDetails.Location = new System.Drawing.Point(600, 28);
            this.tvSiChannelConfigDetails.Name = "tvSiChannelConfigDetails";
            this.tvSiChannelConfigDetails.Size = new System.Drawing.Size(370, 488);
            this.tvSiChannelConfigDetails.TabIndex = 7;
            // 
            // tpCircuits
            // 
            this.tpCircuits.Controls.Add(this.pnlCircuitSwitchesAndLoads);
            this.tpCircuits.Controls.Add(this.btnRunModesGuru);
            this.tpCircuits.Controls.Add(this.btnPrintModes);
            this.tpCircuits.Controls.Add(this.btnTestCircuit);
            this.tpCircuits.Controls.Add(this.cbCircuitDisplayOrder);
            this.tpCircuits.Controls.Add(this.lblCircuitDisplayOrder);
            this.tpCircuits.Controls.Add(this.btnCircuitDown);
            this.tpCircuits.Controls.Add(this.btnCircuitUp);
            this.tpCircuits.Controls.Add(this.btnRemoveCircuit);
            this.tpCircuits.Controls.Add(this.btnEditCircuit);
            this.tpCircuits.Controls.Add(this.btnAddCircuit);
            this.tpCircuits.Controls.Add(this.lvCircuits);
            this.tpCircuits.Controls.Add(this.lblCircuits);
            this.tpCircuits.Padding = new System.Windows.Forms.Padding(3);
            this.tpCircuits.UseVisualStyleBackColor = true;
            this.tpCircuits.Location = new System.Drawing.Point(4, 22);
            this.tpCircuits.Name = "tpCircuits";
            this.tpCircuits.Size = new System.Drawing.Size(978, 524);
            this.tpCircuits.TabIndex = 4;
            this.tpCircuits.Text = "Circuits";
            this.tpCircuits.Enter += new System.EventHandler(this.tpCircuits_Enter);
            this.tpCircuits.Leave += new System.EventHandler(this.tpCircuits_Leave);
            // 
            // lblCircuits
            // 
            this.lblCircuits.Location = new System.Drawing.Point(8, 8);
            this.lblCircuits.Name = "lblCircuits";
            this.lblCircuits.Size = new System.Drawing.Size(200, 18);
            this.lblCircuits.TabIndex = 0;
            this.lblCircuits.Text = "Circuits:";
            // 
            // lvCircuits
            // 
            this.lvCircuits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lvCircuits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.lvchCircuitName, this.columnHeader1, this.columnHeader2, this.lvchNote });
            this.lvCircuits.FullRowSelect = true;
            this.lvCircuits.HideSelection = false;
            this.lvCircuits.View = System.Windows.Forms.View.Details;
            this.lvCircuits.Location = new System.Drawing.Point(8, 28);
            this.lvCircuits.Name = "lvCircuits";
            this.lvCircuits.Size = new System.Drawing.Size(300, 488);
            this.lvCircuits.TabIndex = 1;
            this.lvCircuits.SelectedIndexChanged += new System.EventHandler(this.lvCircuits_SelectedIndexChanged);
            this.lvCircuits.DoubleClick += new System.EventHandler(this.lvCircuits_DoubleClick);
            this.lvCircuits.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCircuits_KeyDown);
            // 
            // btnAddCircuit
            // 
            this.btnAddCircuit.Location = new System.Drawing.Point(316, 28);
            this.btnAddCircuit.Name = "btnAddCircuit";
            this.btnAddCircuit.Size = new System.Drawing.Size(120, 26);
            this.btnAddCircuit.TabIndex = 2;
            this.btnAddCircuit.Text = "Add";
            this.btnAddCircuit.UseVisualStyleBackColor = true;
            this.btnAddCircuit.Click += new System.EventHandler(this.btnAddCircuit_Click);
            // 
            // btnEditCircuit
            // 
            this.btnEditCircuit.Location = new System.Drawing.Point(316, 60);
            this.btnEditCircuit.Name = "btnEditCircuit";
            this.btnEditCircuit.Size = new System.Drawing.Size(120, 26);
            this.btnEditCircuit.TabIndex = 3;
            this.btnEditCircuit.Text = "Edit";
            this.btnEditCircuit.UseVisualStyleBackColor = true;
            this.btnEditCircuit.Click += new System.EventHandler(this.btnEditCircuit_Click);
            // 
            // btnRemoveCircuit
            // 
            this.btnRemoveCircuit.Location = new System.Drawing.Point(316, 92);
            this.btnRemoveCircuit.Name = "btnRemoveCircuit";
            this.btnRemoveCircuit.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveCircuit.TabIndex = 4;
            this.btnRemoveCircuit.Text = "Remove";
            this.btnRemoveCircuit.UseVisualStyleBackColor = true;
            this.btnRemoveCircuit.Click += new System.EventHandler(this.btnDeleteCircuit_Click);
            // 
            // btnCircuitUp
            // 
            this.btnCircuitUp.Visible = false;
            this.btnCircuitUp.Location = new System.Drawing.Point(316, 124);
            this.btnCircuitUp.Name = "btnCircuitUp";
            this.btnCircuitUp.Size = new System.Drawing.Size(120, 26);
            this.btnCircuitUp.TabIndex = 5;
            this.btnCircuitUp.Text = "Up";
            this.btnCircuitUp.UseVisualStyleBackColor = true;
            this.btnCircuitUp.Click += new System.EventHandler(this.btnCircuitUp_Click);
            // 
            // btnCircuitDown
            // 
            this.btnCircuitDown.Visible = false;
            this.btnCircuitDown.Location = new System.Drawing.Point(316, 156);
            this.btnCircuitDown.Name = "btnCircuitDown";
            this.btnCircuitDown.Size = new System.Drawing.Size(120, 26);
            this.btnCircuitDown.TabIndex = 6;
            this.btnCircuitDown.Text = "Down";
            this.btnCircuitDown.UseVisualStyleBackColor = true;
            this.btnCircuitDown.Click += new System.EventHandler(this.btnCircuitDown_Click);
            // 
            // lblCircuitDisplayOrder
            // 
            this.lblCircuitDisplayOrder.Location = new System.Drawing.Point(316, 196);
            this.lblCircuitDisplayOrder.Name = "lblCircuitDisplayOrder";
            this.lblCircuitDisplayOrder.Size = new System.Drawing.Size(120, 18);
            this.lblCircuitDisplayOrder.TabIndex = 7;
            this.lblCircuitDisplayOrder.Text = "Display Order:";
            // 
            // cbCircuitDisplayOrder
            // 
            this.cbCircuitDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCircuitDisplayOrder.Items.AddRange(new object[] {"Default Order", "Custom Order"});
            this.cbCircuitDisplayOrder.Location = new System.Drawing.Point(316, 220);
            this.cbCircuitDisplayOrder.Name = "cbCircuitDisplayOrder";
            this.cbCircuitDisplayOrder.Size = new System.Drawing.Size(120, 21);
            this.cbCircuitDisplayOrder.TabIndex = 8;
            this.cbCircuitDisplayOrder.SelectedIndex = 0;
            this.cbCircuitDisplayOrder.SelectedIndexChanged += new System.EventHandler(this.cbCircuitDisplayOrder_SelectedIndexChanged);
            // 
            // btnTestCircuit
            // 
            this.btnTestCircuit.Location = new System.Drawing.Point(316, 252);
            this.btnTestCircuit.Name = "btnTestCircuit";
            this.btnTestCircuit.Size = new System.Drawing.Size(120, 26);
            this.btnTestCircuit.TabIndex = 9;
            this.btnTestCircuit.Text = "Test Circuit";
            this.btnTestCircuit.UseVisualStyleBackColor = true;
            this.btnTestCircuit.Click += new System.EventHandler(this.btnTestCircuit_Click);
            // 
            // btnPrintModes
            // 
            this.btnPrintModes.Location = new System.Drawing.Point(316, 284);
            this.btnPrintModes.Name = "btnPrintModes";
            this.btnPrintModes.Size = new System.Drawing.Size(120, 26);
            this.btnPrintModes.TabIndex = 10;
            this.btnPrintModes.Text = "Print Modes";
            this.btnPrintModes.UseVisualStyleBackColor = true;
            this.btnPrintModes.Click += new System.EventHandler(this.btnPrintModes_Click);
            // 
            // btnRunModesGuru
            // 
            this.btnRunModesGuru.Location = new System.Drawing.Point(316, 316);
            this.btnRunModesGuru.Name = "btnRunModesGuru";
            this.btnRunModesGuru.Size = new System.Drawing.Size(120, 26);
            this.btnRunModesGuru.TabIndex = 11;
            this.btnRunModesGuru.Text = "Modes Guru";
            this.btnRunModesGuru.UseVisualStyleBackColor = true;
            this.btnRunModesGuru.Click += new System.EventHandler(this.btnRunModesGuru_Click);
            // 
            // pnlCircuitSwitchesAndLoads
            // 
            this.pnlCircuitSwitchesAndLoads.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.tvCircuits);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.tvCircuitLoadConfigurationDetails);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.tvCircuitNominalCurrent);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnEditCircuitLoadTable);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnCircuitLoadsPaste);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnCircuitLoadsCopy);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnRemoveCircuitOutput);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnEditCircuitOutput);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnAddCircuitOutput);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.lvCircuitOutputs);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.lblCircuitOutputs);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.tvCircuitCommandersInSequence);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnRemoveCircuitSwitch);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnEditCircuitSwitch);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.btnNewCircuitSwitch);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.lvCircuitSwitches);
            this.pnlCircuitSwitchesAndLoads.Controls.Add(this.lblCircuitSwitches);
            this.pnlCircuitSwitchesAndLoads.Location = new System.Drawing.Point(444, 0);
            this.pnlCircuitSwitchesAndLoads.Name = "pnlCircuitSwitchesAndLoads";
            this.pnlCircuitSwitchesAndLoads.Size = new System.Drawing.Size(534, 524);
            this.pnlCircuitSwitchesAndLoads.TabIndex = 12;
            // 
            // lblCircuitSwitches
            // 
            this.lblCircuitSwitches.Location = new System.Drawing.Point(0, 8);
            this.lblCircuitSwitches.Name = "lblCircuitSwitches";
            this.lblCircuitSwitches.Size = new System.Drawing.Size(200, 18);
            this.lblCircuitSwitches.TabIndex = 0;
            this.lblCircuitSwitches.Text = "Circuit Switches:";
            // 
            // lvCircuitSwitches
            // 
            this.lvCircuitSwitches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCircuitSwitches.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.lvchCircuitSwitchesSwitchModule, this.lvchCircuitSwitchesSwitchChannel, this.lvchCircuitSwitchesSwitchFunction, this.lvchCircuitSwitchesSwitchAddress });
            this.lvCircuitSwitches.FullRowSelect = true;
            this.lvCircuitSwitches.HideSelection = false;
            this.lvCircuitSwitches.View = System.Windows.Forms.View.Details;
            this.lvCircuitSwitches.Location = new System.Drawing.Point(0, 28);
            this.lvCircuitSwitches.Name = "lvCircuitSwitches";
            this.lvCircuitSwitches.Size = new System.Drawing.Size(398, 120);
            this.lvCircuitSwitches.TabIndex = 1;
            this.lvCircuitSwitches.SelectedIndexChanged += new System.EventHandler(this.lvCircuitSwitches_SelectedIndexChanged);
            this.lvCircuitSwitches.DoubleClick += new System.EventHandler(this.lvCircuitSwitches_DoubleClick);
            this.lvCircuitSwitches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCircuitSwitches_KeyDown);
            // 
            // btnNewCircuitSwitch
            // 
            this.btnNewCircuitSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewCircuitSwitch.Location = new System.Drawing.Point(406, 28);
            this.btnNewCircuitSwitch.Name = "btnNewCircuitSwitch";
            this.btnNewCircuitSwitch.Size = new System.Drawing.Size(120, 26);
            this.btnNewCircuitSwitch.TabIndex = 2;
            this.btnNewCircuitSwitch.Text = "New";
            this.btnNewCircuitSwitch.UseVisualStyleBackColor = true;
            this.btnNewCircuitSwitch.Click += new System.EventHandler(this.btnNewCircuitSwitch_Click);
            // 
            // btnEditCircuitSwitch
            // 
            this.btnEditCircuitSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditCircuitSwitch.Location = new System.Drawing.Point(406, 60);
            this.btnEditCircuitSwitch.Name = "btnEditCircuitSwitch";
            this.btnEditCircuitSwitch.Size = new System.Drawing.Size(120, 26);
            this.btnEditCircuitSwitch.TabIndex = 3;
            this.btnEditCircuitSwitch.Text = "Edit";
            this.btnEditCircuitSwitch.UseVisualStyleBackColor = true;
            this.btnEditCircuitSwitch.Click += new System.EventHandler(this.btnEditCircuitSwitch_Click);
            // 
            // btnRemoveCircuitSwitch
            // 
            this.btnRemoveCircuitSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveCircuitSwitch.Location = new System.Drawing.Point(406, 92);
            this.btnRemoveCircuitSwitch.Name = "btnRemoveCircuitSwitch";
            this.btnRemoveCircuitSwitch.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveCircuitSwitch.TabIndex = 4;
            this.btnRemoveCircuitSwitch.Text = "Remove";
            this.btnRemoveCircuitSwitch.UseVisualStyleBackColor = true;
            this.btnRemoveCircuitSwitch.Click += new System.EventHandler(this.btnRemoveCircuitSwitch_Click);
            // 
            // tvCircuitCommandersInSequence
            // 
            this.tvCircuitCommandersInSequence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tvCircuitCommandersInSequence.Location = new System.Drawing.Point(0, 154);
            this.tvCircuitCommandersInSequence.Name = "tvCircuitCommandersInSequence";
            this.tvCircuitCommandersInSequence.Size = new System.Drawing.Size(398, 70);
            this.tvCircuitCommandersInSequence.TabIndex = 5;
            // 
            // lblCircuitOutputs
            // 
            this.lblCircuitOutputs.Location = new System.Drawing.Point(0, 232);
            this.lblCircuitOutputs.Name = "lblCircuitOutputs";
            this.lblCircuitOutputs.Size = new System.Drawing.Size(200, 18);
            this.lblCircuitOutputs.TabIndex = 6;
            this.lblCircuitOutputs.Text = "Circuit Outputs:";
            // 
            // lvCircuitOutputs
            // 
            this.lvCircuitOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lvCircuitOutputs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.lvchCircuitOutputName, this.lvchCircuitOutputLevel, this.lvchCircuitOutputModule, this.lvchCircuitOutputChannel });
            this.lvCircuitOutputs.FullRowSelect = true;
            this.lvCircuitOutputs.HideSelection = false;
            this.lvCircuitOutputs.View = System.Windows.Forms.View.Details;
            this.lvCircuitOutputs.Location = new System.Drawing.Point(0, 252);
            this.lvCircuitOutputs.Name = "lvCircuitOutputs";
            this.lvCircuitOutputs.Size = new System.Drawing.Size(398, 136);
            this.lvCircuitOutputs.TabIndex = 7;
            this.lvCircuitOutputs.DoubleClick += new System.EventHandler(this.lvCircuitOutputs_DoubleClick);
            this.lvCircuitOutputs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCircuitOutputs_KeyDown);
            // 
            // btnAddCircuitOutput
            // 
            this.btnAddCircuitOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCircuitOutput.Location = new System.Drawing.Point(406, 252);
            this.btnAddCircuitOutput.Name = "btnAddCircuitOutput";
            this.btnAddCircuitOutput.Size = new System.Drawing.Size(120, 26);
            this.btnAddCircuitOutput.TabIndex = 8;
            this.btnAddCircuitOutput.Text = "Add";
            this.btnAddCircuitOutput.UseVisualStyleBackColor = true;
            this.btnAddCircuitOutput.Click += new System.EventHandler(this.btnAddCircuitOutput_Click);
            // 
            // btnEditCircuitOutput
            // 
            this.btnEditCircuitOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditCircuitOutput.Location = new System.Drawing.Point(406, 284);
            this.btnEditCircuitOutput.Name = "btnEditCircuitOutput";
            this.btnEditCircuitOutput.Size = new System.Drawing.Size(120, 26);
            this.btnEditCircuitOutput.TabIndex = 9;
            this.btnEditCircuitOutput.Text = "Edit";
            this.btnEditCircuitOutput.UseVisualStyleBackColor = true;
            this.btnEditCircuitOutput.Click += new System.EventHandler(this.btnEditCircuitOutput_Click);
            // 
            // btnRemoveCircuitOutput
            // 
            this.btnRemoveCircuitOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveCircuitOutput.Location = new System.Drawing.Point(406, 316);
            this.btnRemoveCircuitOutput.Name = "btnRemoveCircuitOutput";
            this.btnRemoveCircuitOutput.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveCircuitOutput.TabIndex = 10;
            this.btnRemoveCircuitOutput.Text = "Remove";
            this.btnRemoveCircuitOutput.UseVisualStyleBackColor = true;
            this.btnRemoveCircuitOutput.Click += new System.EventHandler(this.btnRemoveCircuitOutput_Click);
            // 
            // btnCircuitLoadsCopy
            // 
            this.btnCircuitLoadsCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCircuitLoadsCopy.Location = new System.Drawing.Point(406, 348);
            this.btnCircuitLoadsCopy.Name = "btnCircuitLoadsCopy";
            this.btnCircuitLoadsCopy.Size = new System.Drawing.Size(120, 26);
            this.btnCircuitLoadsCopy.TabIndex = 11;
            this.btnCircuitLoadsCopy.Text = "Copy";
            this.btnCircuitLoadsCopy.UseVisualStyleBackColor = true;
            this.btnCircuitLoadsCopy.Click += new System.EventHandler(this.btnCircuitLoadsCopy_Click);
            // 
            // btnCircuitLoadsPaste
            // 
            this.btnCircuitLoadsPaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCircuitLoadsPaste.Location = new System.Drawing.Point(406, 380);
            this.btnCircuitLoadsPaste.Name = "btnCircuitLoadsPaste";
            this.btnCircuitLoadsPaste.Size = new System.Drawing.Size(120, 26);
            this.btnCircuitLoadsPaste.TabIndex = 12;
            this.btnCircuitLoadsPaste.Text = "Paste";
            this.btnCircuitLoadsPaste.UseVisualStyleBackColor = true;
            this.btnCircuitLoadsPaste.Click += new System.EventHandler(this.btnCircuitLoadsPaste_Click);
            // 
            // btnEditCircuitLoadTable
            // 
            this.btnEditCircuitLoadTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditCircuitLoadTable.Location = new System.Drawing.Point(406, 412);
            this.btnEditCircuitLoadTable.Name = "btnEditCircuitLoadTable";
            this.btnEditCircuitLoadTable.Size = new System.Drawing.Size(120, 26);
            this.btnEditCircuitLoadTable.TabIndex = 13;
            this.btnEditCircuitLoadTable.Text = "Load Table";
            this.btnEditCircuitLoadTable.UseVisualStyleBackColor = true;
            // 
            // tvCircuitNominalCurrent
            // 
            this.tvCircuitNominalCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tvCircuitNominalCurrent.Location = new System.Drawing.Point(0, 396);
            this.tvCircuitNominalCurrent.Name = "tvCircuitNominalCurrent";
            this.tvCircuitNominalCurrent.Size = new System.Drawing.Size(127, 120);
            this.tvCircuitNominalCurrent.TabIndex = 14;
            // 
            // tvCircuitLoadConfigurationDetails
            // 
            this.tvCircuitLoadConfigurationDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tvCircuitLoadConfigurationDetails.Location = new System.Drawing.Point(135, 396);
            this.tvCircuitLoadConfigurationDetails.Name = "tvCircuitLoadConfigurationDetails";
            this.tvCircuitLoadConfigurationDetails.Size = new System.Drawing.Size(127, 120);
            this.tvCircuitLoadConfigurationDetails.TabIndex = 15;
            // 
            // tvCircuits
            // 
            this.tvCircuits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tvCircuits.Location = new System.Drawing.Point(270, 396);
            this.tvCircuits.Name = "tvCircuits";
            this.tvCircuits.Size = new System.Drawing.Size(128, 120);
            this.tvCircuits.TabIndex = 16;
            this.tvCircuits.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvCircuits_AfterExpand);
            // 
            // tpUIRelationships
            // 
            this.tpUIRelationships.Controls.Add(this.pnlUIRelationships);
            this.tpUIRelationships.Padding = new System.Windows.Forms.Padding(3);
            this.tpUIRelationships.UseVisualStyleBackColor = true;
            this.tpUIRelationships.Location = new System.Drawing.Point(4, 22);
            this.tpUIRelationships.Name = "tpUIRelationships";
            this.tpUIRelationships.Size = new System.Drawing.Size(978, 524);
            this.tpUIRelationships.TabIndex = 5;
            this.tpUIRelationships.Text = "UI / ACMI";
            // 
            // pnlUIRelationships
            // 
            this.pnlUIRelationships.Controls.Add(this.tcMobileApp);
            this.pnlUIRelationships.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUIRelationships.Location = new System.Drawing.Point(3, 3);
            this.pnlUIRelationships.Name = "pnlUIRelationships";
            this.pnlUIRelationships.Size = new System.Drawing.Size(972, 518);
            this.pnlUIRelationships.TabIndex = 0;
            // 
            // tcMobileApp
            // 
            this.tcMobileApp.Controls.Add(this.tpAcMains);
            this.tcMobileApp.Controls.Add(this.tpMobileAppCircuitAvailability);
            this.tcMobileApp.Controls.Add(this.tpItemDisplayCategories);
            this.tcMobileApp.Controls.Add(this.tpItemAssociations);
            this.tcMobileApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMobileApp.Location = new System.Drawing.Point(0, 0);
            this.tcMobileApp.Name = "tcMobileApp";
            this.tcMobileApp.Size = new System.Drawing.Size(972, 518);
            this.tcMobileApp.TabIndex = 0;
            // 
            // tpAcMains
            // 
            this.tpAcMains.Controls.Add(this.btnRemoveACMIContactor);
            this.tpAcMains.Controls.Add(this.btnEditACMIContactor);
            this.tpAcMains.Controls.Add(this.btnAddACMIContactor);
            this.tpAcMains.Controls.Add(this.tvACMIContactors);
            this.tpAcMains.Controls.Add(this.lblACMIContactorsHeading);
            this.tpAcMains.Padding = new System.Windows.Forms.Padding(3);
            this.tpAcMains.UseVisualStyleBackColor = true;
            this.tpAcMains.Location = new System.Drawing.Point(4, 22);
            this.tpAcMains.Name = "tpAcMains";
            this.tpAcMains.Size = new System.Drawing.Size(964, 490);
            this.tpAcMains.TabIndex = 0;
            this.tpAcMains.Text = "ACMI Contactors";
            // 
            // lblACMIContactorsHeading
            // 
            this.lblACMIContactorsHeading.Location = new System.Drawing.Point(8, 8);
            this.lblACMIContactorsHeading.Name = "lblACMIContactorsHeading";
            this.lblACMIContactorsHeading.Size = new System.Drawing.Size(300, 18);
            this.lblACMIContactorsHeading.TabIndex = 0;
            this.lblACMIContactorsHeading.Text = "ACMI Contactors:";
            // 
            // tvACMIContactors
            // 
            this.tvACMIContactors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvACMIContactors.Location = new System.Drawing.Point(8, 28);
            this.tvACMIContactors.Name = "tvACMIContactors";
            this.tvACMIContactors.Size = new System.Drawing.Size(820, 454);
            this.tvACMIContactors.TabIndex = 1;
            this.tvACMIContactors.DoubleClick += new System.EventHandler(this.tvACMIContactors_DoubleClick);
            this.tvACMIContactors.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvACMIContactors_KeyPress);
            this.tvACMIContactors.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvACMIContactors_KeyUp);
            // 
            // btnAddACMIContactor
            // 
            this.btnAddACMIContactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddACMIContactor.Location = new System.Drawing.Point(836, 28);
            this.btnAddACMIContactor.Name = "btnAddACMIContactor";
            this.btnAddACMIContactor.Size = new System.Drawing.Size(120, 26);
            this.btnAddACMIContactor.TabIndex = 2;
            this.btnAddACMIContactor.Text = "Add";
            this.btnAddACMIContactor.UseVisualStyleBackColor = true;
            this.btnAddACMIContactor.Click += new System.EventHandler(this.btnAddACMIContactor_Click);
            // 
            // btnEditACMIContactor
            // 
            this.btnEditACMIContactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditACMIContactor.Location = new System.Drawing.Point(836, 60);
            this.btnEditACMIContactor.Name = "btnEditACMIContactor";
            this.btnEditACMIContactor.Size = new System.Drawing.Size(120, 26);
            this.btnEditACMIContactor.TabIndex = 3;
            this.btnEditACMIContactor.Text = "Edit";
            this.btnEditACMIContactor.UseVisualStyleBackColor = true;
            this.btnEditACMIContactor.Click += new System.EventHandler(this.btnEditACMIContactor_Click);
            // 
            // btnRemoveACMIContactor
            // 
            this.btnRemoveACMIContactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveACMIContactor.Location = new System.Drawing.Point(836, 92);
            this.btnRemoveACMIContactor.Name = "btnRemoveACMIContactor";
            this.btnRemoveACMIContactor.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveACMIContactor.TabIndex = 4;
            this.btnRemoveACMIContactor.Text = "Remove";
            this.btnRemoveACMIContactor.UseVisualStyleBackColor = true;
            this.btnRemoveACMIContactor.Click += new System.EventHandler(this.btnRemoveACMIContactor_Click);
            // 
            // tpMobileAppCircuitAvailability
            // 
            this.tpMobileAppCircuitAvailability.Controls.Add(this.btnEditLocalCircuits);
            this.tpMobileAppCircuitAvailability.Controls.Add(this.tvLocalRemoteCircuitControl);
            this.tpMobileAppCircuitAvailability.Padding = new System.Windows.Forms.Padding(3);
            this.tpMobileAppCircuitAvailability.UseVisualStyleBackColor = true;
            this.tpMobileAppCircuitAvailability.Location = new System.Drawing.Point(4, 22);
            this.tpMobileAppCircuitAvailability.Name = "tpMobileAppCircuitAvailability";
            this.tpMobileAppCircuitAvailability.Size = new System.Drawing.Size(964, 490);
            this.tpMobileAppCircuitAvailability.TabIndex = 1;
            this.tpMobileAppCircuitAvailability.Text = "Circuit Availability";
            // 
            // tvLocalRemoteCircuitControl
            // 
            this.tvLocalRemoteCircuitControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvLocalRemoteCircuitControl.Location = new System.Drawing.Point(8, 8);
            this.tvLocalRemoteCircuitControl.Name = "tvLocalRemoteCircuitControl";
            this.tvLocalRemoteCircuitControl.Size = new System.Drawing.Size(820, 474);
            this.tvLocalRemoteCircuitControl.TabIndex = 0;
            // 
            // btnEditLocalCircuits
            // 
            this.btnEditLocalCircuits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditLocalCircuits.Location = new System.Drawing.Point(836, 8);
            this.btnEditLocalCircuits.Name = "btnEditLocalCircuits";
            this.btnEditLocalCircuits.Size = new System.Drawing.Size(120, 26);
            this.btnEditLocalCircuits.TabIndex = 1;
            this.btnEditLocalCircuits.Text = "Edit";
            this.btnEditLocalCircuits.UseVisualStyleBackColor = true;
            this.btnEditLocalCircuits.Click += new System.EventHandler(this.btnEditLocalCircuits_Click);
            // 
            // tpItemDisplayCategories
            // 
            this.tpItemDisplayCategories.Controls.Add(this.btnEmpowerUIEditItemsInCategory);
            this.tpItemDisplayCategories.Controls.Add(this.tvEmpowerUICategories);
            this.tpItemDisplayCategories.Controls.Add(this.cbItemDisplayCategory);
            this.tpItemDisplayCategories.Padding = new System.Windows.Forms.Padding(3);
            this.tpItemDisplayCategories.UseVisualStyleBackColor = true;
            this.tpItemDisplayCategories.Location = new System.Drawing.Point(4, 22);
            this.tpItemDisplayCategories.Name = "tpItemDisplayCategories";
            this.tpItemDisplayCategories.Size = new System.Drawing.Size(964, 490);
            this.tpItemDisplayCategories.TabIndex = 2;
            this.tpItemDisplayCategories.Text = "Item Display Categories";
            // 
            // cbItemDisplayCategory
            // 
            this.cbItemDisplayCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemDisplayCategory.Location = new System.Drawing.Point(8, 8);
            this.cbItemDisplayCategory.Name = "cbItemDisplayCategory";
            this.cbItemDisplayCategory.Size = new System.Drawing.Size(300, 21);
            this.cbItemDisplayCategory.TabIndex = 0;
            // 
            // tvEmpowerUICategories
            // 
            this.tvEmpowerUICategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvEmpowerUICategories.Location = new System.Drawing.Point(8, 36);
            this.tvEmpowerUICategories.Name = "tvEmpowerUICategories";
            this.tvEmpowerUICategories.Size = new System.Drawing.Size(820, 446);
            this.tvEmpowerUICategories.TabIndex = 1;
            // 
            // btnEmpowerUIEditItemsInCategory
            // 
            this.btnEmpowerUIEditItemsInCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmpowerUIEditItemsInCategory.Location = new System.Drawing.Point(836, 36);
            this.btnEmpowerUIEditItemsInCategory.Name = "btnEmpowerUIEditItemsInCategory";
            this.btnEmpowerUIEditItemsInCategory.Size = new System.Drawing.Size(120, 26);
            this.btnEmpowerUIEditItemsInCategory.TabIndex = 2;
            this.btnEmpowerUIEditItemsInCategory.Text = "Edit Items";
            this.btnEmpowerUIEditItemsInCategory.UseVisualStyleBackColor = true;
            // 
            // tpItemAssociations
            // 
            this.tpItemAssociations.Controls.Add(this.btnRemoveUIRelationships);
            this.tpItemAssociations.Controls.Add(this.btnEditUIRelationship);
            this.tpItemAssociations.Controls.Add(this.btnAddUIRelationship);
            this.tpItemAssociations.Controls.Add(this.tvEmpowerUIAssociations);
            this.tpItemAssociations.Padding = new System.Windows.Forms.Padding(3);
            this.tpItemAssociations.UseVisualStyleBackColor = true;
            this.tpItemAssociations.Location = new System.Drawing.Point(4, 22);
            this.tpItemAssociations.Name = "tpItemAssociations";
            this.tpItemAssociations.Size = new System.Drawing.Size(964, 490);
            this.tpItemAssociations.TabIndex = 3;
            this.tpItemAssociations.Text = "Item Associations";
            // 
            // tvEmpowerUIAssociations
            // 
            this.tvEmpowerUIAssociations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvEmpowerUIAssociations.Location = new System.Drawing.Point(8, 8);
            this.tvEmpowerUIAssociations.Name = "tvEmpowerUIAssociations";
            this.tvEmpowerUIAssociations.Size = new System.Drawing.Size(820, 474);
            this.tvEmpowerUIAssociations.TabIndex = 0;
            // 
            // btnAddUIRelationship
            // 
            this.btnAddUIRelationship.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddUIRelationship.Location = new System.Drawing.Point(836, 8);
            this.btnAddUIRelationship.Name = "btnAddUIRelationship";
            this.btnAddUIRelationship.Size = new System.Drawing.Size(120, 26);
            this.btnAddUIRelationship.TabIndex = 1;
            this.btnAddUIRelationship.Text = "Add";
            this.btnAddUIRelationship.UseVisualStyleBackColor = true;
            this.btnAddUIRelationship.Click += new System.EventHandler(this.btnAddUIRelationship_Click);
            // 
            // btnEditUIRelationship
            // 
            this.btnEditUIRelationship.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditUIRelationship.Location = new System.Drawing.Point(836, 40);
            this.btnEditUIRelationship.Name = "btnEditUIRelationship";
            this.btnEditUIRelationship.Size = new System.Drawing.Size(120, 26);
            this.btnEditUIRelationship.TabIndex = 2;
            this.btnEditUIRelationship.Text = "Edit";
            this.btnEditUIRelationship.UseVisualStyleBackColor = true;
            this.btnEditUIRelationship.Click += new System.EventHandler(this.btnEditUIRelationship_Click);
            // 
            // btnRemoveUIRelationships
            // 
            this.btnRemoveUIRelationships.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveUIRelationships.Location = new System.Drawing.Point(836, 72);
            this.btnRemoveUIRelationships.Name = "btnRemoveUIRelationships";
            this.btnRemoveUIRelationships.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveUIRelationships.TabIndex = 3;
            this.btnRemoveUIRelationships.Text = "Remove";
            this.btnRemoveUIRelationships.UseVisualStyleBackColor = true;
            this.btnRemoveUIRelationships.Click += new System.EventHandler(this.btnRemoveUIRelationships_Click);
            // 
            // tpInverterCharger
            // 
            this.tpInverterCharger.Controls.Add(this.btnResetMasterbusDeviceList);
            this.tpInverterCharger.Controls.Add(this.lvDetectedMasterbusDevices);
            this.tpInverterCharger.Controls.Add(this.lblDetectedMasterbusDevices);
            this.tpInverterCharger.Controls.Add(this.btnMBRepeatPower);
            this.tpInverterCharger.Controls.Add(this.btnMBRepeatRemove);
            this.tpInverterCharger.Controls.Add(this.btnMBRepeatEdit);
            this.tpInverterCharger.Controls.Add(this.btnMBRepeatAdd);
            this.tpInverterCharger.Controls.Add(this.tvMBRepeatData);
            this.tpInverterCharger.Controls.Add(this.lblMBRepeatDataHeading);
            this.tpInverterCharger.Controls.Add(this.btnDeleteInverterCharger);
            this.tpInverterCharger.Controls.Add(this.btnEditInverterCharger);
            this.tpInverterCharger.Controls.Add(this.btnAddInverterCharger);
            this.tpInverterCharger.Controls.Add(this.tvConfiguredInverterChargers);
            this.tpInverterCharger.Controls.Add(this.lblInvertersHeading);
            this.tpInverterCharger.Padding = new System.Windows.Forms.Padding(3);
            this.tpInverterCharger.UseVisualStyleBackColor = true;
            this.tpInverterCharger.Location = new System.Drawing.Point(4, 22);
            this.tpInverterCharger.Name = "tpInverterCharger";
            this.tpInverterCharger.Size = new System.Drawing.Size(978, 524);
            this.tpInverterCharger.TabIndex = 6;
            this.tpInverterCharger.Text = "Inverters/Chargers";
            // 
            // lblInvertersHeading
            // 
            this.lblInvertersHeading.Location = new System.Drawing.Point(8, 8);
            this.lblInvertersHeading.Name = "lblInvertersHeading";
            this.lblInvertersHeading.Size = new System.Drawing.Size(300, 18);
            this.lblInvertersHeading.TabIndex = 0;
            this.lblInvertersHeading.Text = "Inverters/Chargers:";
            // 
            // tvConfiguredInverterChargers
            // 
            this.tvConfiguredInverterChargers.Location = new System.Drawing.Point(8, 28);
            this.tvConfiguredInverterChargers.Name = "tvConfiguredInverterChargers";
            this.tvConfiguredInverterChargers.Size = new System.Drawing.Size(345, 250);
            this.tvConfiguredInverterChargers.TabIndex = 1;
            this.tvConfiguredInverterChargers.DoubleClick += new System.EventHandler(this.tvConfiguredInverterChargers_DoubleClick);
            this.tvConfiguredInverterChargers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvConfiguredInverterChargers_KeyPress);
            this.tvConfiguredInverterChargers.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvConfiguredInverterChargers_KeyUp);
            // 
            // btnAddInverterCharger
            // 
            this.btnAddInverterCharger.Location = new System.Drawing.Point(361, 28);
            this.btnAddInverterCharger.Name = "btnAddInverterCharger";
            this.btnAddInverterCharger.Size = new System.Drawing.Size(120, 26);
            this.btnAddInverterCharger.TabIndex = 2;
            this.btnAddInverterCharger.Text = "Add";
            this.btnAddInverterCharger.UseVisualStyleBackColor = true;
            this.btnAddInverterCharger.Click += new System.EventHandler(this.btnAddInverterCharger_Click);
            // 
            // btnEditInverterCharger
            // 
            this.btnEditInverterCharger.Location = new System.Drawing.Point(361, 60);
            this.btnEditInverterCharger.Name = "btnEditInverterCharger";
            this.btnEditInverterCharger.Size = new System.Drawing.Size(120, 26);
            this.btnEditInverterCharger.TabIndex = 3;
            this.btnEditInverterCharger.Text = "Edit";
            this.btnEditInverterCharger.UseVisualStyleBackColor = true;
            this.btnEditInverterCharger.Click += new System.EventHandler(this.btnEditInverterCharger_Click);
            // 
            // btnDeleteInverterCharger
            // 
            this.btnDeleteInverterCharger.Location = new System.Drawing.Point(361, 92);
            this.btnDeleteInverterCharger.Name = "btnDeleteInverterCharger";
            this.btnDeleteInverterCharger.Size = new System.Drawing.Size(120, 26);
            this.btnDeleteInverterCharger.TabIndex = 4;
            this.btnDeleteInverterCharger.Text = "Delete";
            this.btnDeleteInverterCharger.UseVisualStyleBackColor = true;
            this.btnDeleteInverterCharger.Click += new System.EventHandler(this.btnDeleteInverterCharger_Click);
            // 
            // lblMBRepeatDataHeading
            // 
            this.lblMBRepeatDataHeading.Location = new System.Drawing.Point(497, 8);
            this.lblMBRepeatDataHeading.Name = "lblMBRepeatDataHeading";
            this.lblMBRepeatDataHeading.Size = new System.Drawing.Size(300, 18);
            this.lblMBRepeatDataHeading.TabIndex = 5;
            this.lblMBRepeatDataHeading.Text = "MasterBus Repeat Data:";
            // 
            // tvMBRepeatData
            // 
            this.tvMBRepeatData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMBRepeatData.Location = new System.Drawing.Point(497, 28);
            this.tvMBRepeatData.Name = "tvMBRepeatData";
            this.tvMBRepeatData.Size = new System.Drawing.Size(337, 250);
            this.tvMBRepeatData.TabIndex = 6;
            this.tvMBRepeatData.DoubleClick += new System.EventHandler(this.tvMBRepeatData_DoubleClick);
            this.tvMBRepeatData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvMBRepeatData_KeyPress);
            this.tvMBRepeatData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvMBRepeatData_KeyUp);
            // 
            // btnMBRepeatAdd
            // 
            this.btnMBRepeatAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMBRepeatAdd.Location = new System.Drawing.Point(850, 28);
            this.btnMBRepeatAdd.Name = "btnMBRepeatAdd";
            this.btnMBRepeatAdd.Size = new System.Drawing.Size(120, 26);
            this.btnMBRepeatAdd.TabIndex = 7;
            this.btnMBRepeatAdd.Text = "Add";
            this.btnMBRepeatAdd.UseVisualStyleBackColor = true;
            this.btnMBRepeatAdd.Click += new System.EventHandler(this.btnMBRepeatAdd_Click);
            // 
            // btnMBRepeatEdit
            // 
            this.btnMBRepeatEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMBRepeatEdit.Location = new System.Drawing.Point(850, 60);
            this.btnMBRepeatEdit.Name = "btnMBRepeatEdit";
            this.btnMBRepeatEdit.Size = new System.Drawing.Size(120, 26);
            this.btnMBRepeatEdit.TabIndex = 8;
            this.btnMBRepeatEdit.Text = "Edit";
            this.btnMBRepeatEdit.UseVisualStyleBackColor = true;
            this.btnMBRepeatEdit.Click += new System.EventHandler(this.btnMBRepeatEdit_Click);
            // 
            // btnMBRepeatRemove
            // 
            this.btnMBRepeatRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMBRepeatRemove.Location = new System.Drawing.Point(850, 92);
            this.btnMBRepeatRemove.Name = "btnMBRepeatRemove";
            this.btnMBRepeatRemove.Size = new System.Drawing.Size(120, 26);
            this.btnMBRepeatRemove.TabIndex = 9;
            this.btnMBRepeatRemove.Text = "Remove";
            this.btnMBRepeatRemove.UseVisualStyleBackColor = true;
            this.btnMBRepeatRemove.Click += new System.EventHandler(this.btnMBRepeatRemove_Click);
            // 
            // btnMBRepeatPower
            // 
            this.btnMBRepeatPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMBRepeatPower.Location = new System.Drawing.Point(850, 124);
            this.btnMBRepeatPower.Name = "btnMBRepeatPower";
            this.btnMBRepeatPower.Size = new System.Drawing.Size(120, 26);
            this.btnMBRepeatPower.TabIndex = 10;
            this.btnMBRepeatPower.Text = "Power";
            this.btnMBRepeatPower.UseVisualStyleBackColor = true;
            this.btnMBRepeatPower.Click += new System.EventHandler(this.btnMBRepeatPower_Click);
            // 
            // lblDetectedMasterbusDevices
            // 
            this.lblDetectedMasterbusDevices.Location = new System.Drawing.Point(8, 290);
            this.lblDetectedMasterbusDevices.Name = "lblDetectedMasterbusDevices";
            this.lblDetectedMasterbusDevices.Size = new System.Drawing.Size(400, 18);
            this.lblDetectedMasterbusDevices.TabIndex = 11;
            this.lblDetectedMasterbusDevices.Text = "Detected MasterBus Devices:";
            // 
            // lvDetectedMasterbusDevices
            // 
            this.lvDetectedMasterbusDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDetectedMasterbusDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.lvchMBConfiguredName, this.lvchMBDeviceType, this.lvchMBArticleNumber, this.lvchMBSerialNumber });
            this.lvDetectedMasterbusDevices.FullRowSelect = true;
            this.lvDetectedMasterbusDevices.HideSelection = false;
            this.lvDetectedMasterbusDevices.View = System.Windows.Forms.View.Details;
            this.lvDetectedMasterbusDevices.Location = new System.Drawing.Point(8, 310);
            this.lvDetectedMasterbusDevices.Name = "lvDetectedMasterbusDevices";
            this.lvDetectedMasterbusDevices.Size = new System.Drawing.Size(826, 206);
            this.lvDetectedMasterbusDevices.TabIndex = 12;
            // 
            // btnResetMasterbusDeviceList
            // 
            this.btnResetMasterbusDeviceList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetMasterbusDeviceList.Location = new System.Drawing.Point(850, 310);
            this.btnResetMasterbusDeviceList.Name = "btnResetMasterbusDeviceList";
            this.btnResetMasterbusDeviceList.Size = new System.Drawing.Size(120, 26);
            this.btnResetMasterbusDeviceList.TabIndex = 13;
            this.btnResetMasterbusDeviceList.Text = "Reset List";
            this.btnResetMasterbusDeviceList.UseVisualStyleBackColor = true;
            // 
            // tpLogic
            // 
            this.tpLogic.Controls.Add(this.btnRemoveLogicBlockInput);
            this.tpLogic.Controls.Add(this.btnEditLogicBlockInput);
            this.tpLogic.Controls.Add(this.btnAddLogicBlockInput);
            this.tpLogic.Controls.Add(this.lvLogicBlockInputs);
            this.tpLogic.Controls.Add(this.btnDeleteLogicBlock);
            this.tpLogic.Controls.Add(this.btnEditLogicBlock);
            this.tpLogic.Controls.Add(this.btnAddLogicBlock);
            this.tpLogic.Controls.Add(this.lvLogicBlocks);
            this.tpLogic.Padding = new System.Windows.Forms.Padding(3);
            this.tpLogic.UseVisualStyleBackColor = true;
            this.tpLogic.Location = new System.Drawing.Point(4, 22);
            this.tpLogic.Name = "tpLogic";
            this.tpLogic.Size = new System.Drawing.Size(978, 524);
            this.tpLogic.TabIndex = 7;
            this.tpLogic.Text = "Logic Blocks";
            this.tpLogic.Enter += new System.EventHandler(this.tpLogic_Enter);
            // 
            // lvLogicBlocks
            // 
            this.lvLogicBlocks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lvLogicBlocks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chLogicBlocks, this.chLogicType });
            this.lvLogicBlocks.FullRowSelect = true;
            this.lvLogicBlocks.HideSelection = false;
            this.lvLogicBlocks.View = System.Windows.Forms.View.Details;
            this.lvLogicBlocks.Location = new System.Drawing.Point(8, 8);
            this.lvLogicBlocks.Name = "lvLogicBlocks";
            this.lvLogicBlocks.Size = new System.Drawing.Size(345, 508);
            this.lvLogicBlocks.TabIndex = 0;
            this.lvLogicBlocks.DoubleClick += new System.EventHandler(this.lvLogicBlocks_DoubleClick);
            this.lvLogicBlocks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvLogicBlocks_KeyDown);
            this.lvLogicBlocks.SelectedIndexChanged += new System.EventHandler(this.lvLogicBlocks_SelectedIndexChanged);
            // 
            // btnAddLogicBlock
            // 
            this.btnAddLogicBlock.Location = new System.Drawing.Point(361, 8);
            this.btnAddLogicBlock.Name = "btnAddLogicBlock";
            this.btnAddLogicBlock.Size = new System.Drawing.Size(120, 26);
            this.btnAddLogicBlock.TabIndex = 1;
            this.btnAddLogicBlock.Text = "Add";
            this.btnAddLogicBlock.UseVisualStyleBackColor = true;
            this.btnAddLogicBlock.Click += new System.EventHandler(this.btnAddLogicBlock_Click);
            // 
            // btnEditLogicBlock
            // 
            this.btnEditLogicBlock.Location = new System.Drawing.Point(361, 40);
            this.btnEditLogicBlock.Name = "btnEditLogicBlock";
            this.btnEditLogicBlock.Size = new System.Drawing.Size(120, 26);
            this.btnEditLogicBlock.TabIndex = 2;
            this.btnEditLogicBlock.Text = "Edit";
            this.btnEditLogicBlock.UseVisualStyleBackColor = true;
            this.btnEditLogicBlock.Click += new System.EventHandler(this.btnEditLogicBlock_Click);
            // 
            // btnDeleteLogicBlock
            // 
            this.btnDeleteLogicBlock.Location = new System.Drawing.Point(361, 72);
            this.btnDeleteLogicBlock.Name = "btnDeleteLogicBlock";
            this.btnDeleteLogicBlock.Size = new System.Drawing.Size(120, 26);
            this.btnDeleteLogicBlock.TabIndex = 3;
            this.btnDeleteLogicBlock.Text = "Delete";
            this.btnDeleteLogicBlock.UseVisualStyleBackColor = true;
            this.btnDeleteLogicBlock.Click += new System.EventHandler(this.btnDeleteLogicBlock_Click);
            // 
            // lvLogicBlockInputs
            // 
            this.lvLogicBlockInputs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLogicBlockInputs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chLogicInputName, this.chLogicInputState });
            this.lvLogicBlockInputs.FullRowSelect = true;
            this.lvLogicBlockInputs.HideSelection = false;
            this.lvLogicBlockInputs.View = System.Windows.Forms.View.Details;
            this.lvLogicBlockInputs.Location = new System.Drawing.Point(497, 8);
            this.lvLogicBlockInputs.Name = "lvLogicBlockInputs";
            this.lvLogicBlockInputs.Size = new System.Drawing.Size(337, 508);
            this.lvLogicBlockInputs.TabIndex = 4;
            this.lvLogicBlockInputs.DoubleClick += new System.EventHandler(this.lvLogicBlockInputs_DoubleClick);
            this.lvLogicBlockInputs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvLogicBlockInputs_KeyDown);
            // 
            // btnAddLogicBlockInput
            // 
            this.btnAddLogicBlockInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddLogicBlockInput.Location = new System.Drawing.Point(850, 8);
            this.btnAddLogicBlockInput.Name = "btnAddLogicBlockInput";
            this.btnAddLogicBlockInput.Size = new System.Drawing.Size(120, 26);
            this.btnAddLogicBlockInput.TabIndex = 5;
            this.btnAddLogicBlockInput.Text = "Add";
            this.btnAddLogicBlockInput.UseVisualStyleBackColor = true;
            this.btnAddLogicBlockInput.Click += new System.EventHandler(this.btnAddLogicBlockInput_Click);
            // 
            // btnEditLogicBlockInput
            // 
            this.btnEditLogicBlockInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditLogicBlockInput.Location = new System.Drawing.Point(850, 40);
            this.btnEditLogicBlockInput.Name = "btnEditLogicBlockInput";
            this.btnEditLogicBlockInput.Size = new System.Drawing.Size(120, 26);
            this.btnEditLogicBlockInput.TabIndex = 6;
            this.btnEditLogicBlockInput.Text = "Edit";
            this.btnEditLogicBlockInput.UseVisualStyleBackColor = true;
            this.btnEditLogicBlockInput.Click += new System.EventHandler(this.btnEditLogicBlockInput_Click);
            // 
            // btnRemoveLogicBlockInput
            // 
            this.btnRemoveLogicBlockInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveLogicBlockInput.Location = new System.Drawing.Point(850, 72);
            this.btnRemoveLogicBlockInput.Name = "btnRemoveLogicBlockInput";
            this.btnRemoveLogicBlockInput.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveLogicBlockInput.TabIndex = 7;
            this.btnRemoveLogicBlockInput.Text = "Remove";
            this.btnRemoveLogicBlockInput.UseVisualStyleBackColor = true;
            this.btnRemoveLogicBlockInput.Click += new System.EventHandler(this.btnRemoveLogicBlockInput_Click);
            // 
            // tpGlobalSettings
            // 
            this.tpGlobalSettings.Controls.Add(this.btnPassword);
            this.tpGlobalSettings.Controls.Add(this.btnUnitSettings);
            this.tpGlobalSettings.Controls.Add(this.chkbLegacyOIFirmwareUpdate);
            this.tpGlobalSettings.Controls.Add(this.chkbLegacyWelmelioMeteringSupport);
            this.tpGlobalSettings.Controls.Add(this.lblLegacyFuseSettings);
            this.tpGlobalSettings.Controls.Add(this.chkbUseLegacyFusing);
            this.tpGlobalSettings.Controls.Add(this.chkbLumitec);
            this.tpGlobalSettings.Controls.Add(this.nbFactoryConfigVersion);
            this.tpGlobalSettings.Controls.Add(this.lblFactoryConfigVersion);
            this.tpGlobalSettings.Controls.Add(this.nbFactoryConfig);
            this.tpGlobalSettings.Controls.Add(this.lblFactoryConfig);
            this.tpGlobalSettings.Controls.Add(this.label3);
            this.tpGlobalSettings.Controls.Add(this.nbMinimumDimLevel);
            this.tpGlobalSettings.Controls.Add(this.lblMinimumDimLevel);
            this.tpGlobalSettings.Controls.Add(this.label2);
            this.tpGlobalSettings.Controls.Add(this.nbLongPressDelay);
            this.tpGlobalSettings.Controls.Add(this.lblLongPressDelay);
            this.tpGlobalSettings.Controls.Add(this.label4);
            this.tpGlobalSettings.Controls.Add(this.nbSmoothStartConstant);
            this.tpGlobalSettings.Controls.Add(this.lblSmoothStartConstant);
            this.tpGlobalSettings.Controls.Add(this.cbSleepWakeVSLB);
            this.tpGlobalSettings.Controls.Add(this.lblSleepWakeVSLB);
            this.tpGlobalSettings.Controls.Add(this.cbCZoneSleepCircuit);
            this.tpGlobalSettings.Controls.Add(this.lblCZoneSleepCircuit);
            this.tpGlobalSettings.Controls.Add(this.nbCZoneSleepDelay);
            this.tpGlobalSettings.Controls.Add(this.lblCZoneSleepDelay);
            this.tpGlobalSettings.Controls.Add(this.chkbEnableCZoneSleep);
            this.tpGlobalSettings.Controls.Add(this.cbWarningAlarmCircuit);
            this.tpGlobalSettings.Controls.Add(this.lblWarningAlarmCircuit);
            this.tpGlobalSettings.Controls.Add(this.cbStandardAlarmCircuit);
            this.tpGlobalSettings.Controls.Add(this.lblStandardAlarmCircuit);
            this.tpGlobalSettings.Controls.Add(this.cbImportantAlarmCircuit);
            this.tpGlobalSettings.Controls.Add(this.lblImportantAlarmCircuit);
            this.tpGlobalSettings.Controls.Add(this.cbCriticalAlarmCircuit);
            this.tpGlobalSettings.Controls.Add(this.lblCriticalAlarmCircuit);
            this.tpGlobalSettings.Controls.Add(this.label7);
            this.tpGlobalSettings.Controls.Add(this.tbUserCategory5);
            this.tpGlobalSettings.Controls.Add(this.tbUserCategory4);
            this.tpGlobalSettings.Controls.Add(this.tbUserCategory3);
            this.tpGlobalSettings.Controls.Add(this.tbUserCategory2);
            this.tpGlobalSettings.Controls.Add(this.tbUserCategory1);
            this.tpGlobalSettings.Controls.Add(this.lbUserCategories);
            this.tpGlobalSettings.Controls.Add(this.cmbDestination);
            this.tpGlobalSettings.Controls.Add(this.lblDestination);
            this.tpGlobalSettings.Controls.Add(this.txtBuildNumber);
            this.tpGlobalSettings.Controls.Add(this.lblBuildNumber);
            this.tpGlobalSettings.Controls.Add(this.txtModel);
            this.tpGlobalSettings.Controls.Add(this.lblModel);
            this.tpGlobalSettings.Controls.Add(this.txtManufacturer);
            this.tpGlobalSettings.Controls.Add(this.lblManufacturer);
            this.tpGlobalSettings.Controls.Add(this.label6);
            this.tpGlobalSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tpGlobalSettings.UseVisualStyleBackColor = true;
            this.tpGlobalSettings.Location = new System.Drawing.Point(4, 22);
            this.tpGlobalSettings.Name = "tpGlobalSettings";
            this.tpGlobalSettings.Size = new System.Drawing.Size(978, 524);
            this.tpGlobalSettings.TabIndex = 8;
            this.tpGlobalSettings.Text = "Global Settings";
            this.tpGlobalSettings.Leave += new System.EventHandler(this.tpGlobalSettings_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(300, 18);
            this.label6.TabIndex = 0;
            this.label6.Text = "System Details";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(8, 35);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(110, 18);
            this.lblManufacturer.TabIndex = 1;
            this.lblManufacturer.Text = "Manufacturer:";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Location = new System.Drawing.Point(122, 32);
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Size = new System.Drawing.Size(180, 21);
            this.txtManufacturer.TabIndex = 2;
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(8, 63);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(110, 18);
            this.lblModel.TabIndex = 3;
            this.lblModel.Text = "Model:";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(122, 60);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(180, 21);
            this.txtModel.TabIndex = 4;
            // 
            // lblBuildNumber
            // 
            this.lblBuildNumber.Location = new System.Drawing.Point(8, 91);
            this.lblBuildNumber.Name = "lblBuildNumber";
            this.lblBuildNumber.Size = new System.Drawing.Size(110, 18);
            this.lblBuildNumber.TabIndex = 5;
            this.lblBuildNumber.Text = "Build Number:";
            // 
            // txtBuildNumber
            // 
            this.txtBuildNumber.Location = new System.Drawing.Point(122, 88);
            this.txtBuildNumber.Name = "txtBuildNumber";
            this.txtBuildNumber.Size = new System.Drawing.Size(180, 21);
            this.txtBuildNumber.TabIndex = 6;
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(8, 119);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(110, 18);
            this.lblDestination.TabIndex = 7;
            this.lblDestination.Text = "Destination:";
            // 
            // cmbDestination
            // 
            this.cmbDestination.Location = new System.Drawing.Point(122, 116);
            this.cmbDestination.Name = "cmbDestination";
            this.cmbDestination.Size = new System.Drawing.Size(180, 21);
            this.cmbDestination.TabIndex = 8;
            // 
            // lbUserCategories
            // 
            this.lbUserCategories.Location = new System.Drawing.Point(8, 156);
            this.lbUserCategories.Name = "lbUserCategories";
            this.lbUserCategories.Size = new System.Drawing.Size(300, 18);
            this.lbUserCategories.TabIndex = 9;
            this.lbUserCategories.Text = "User Categories:";
            // 
            // tbUserCategory1
            // 
            this.tbUserCategory1.Location = new System.Drawing.Point(122, 176);
            this.tbUserCategory1.Name = "tbUserCategory1";
            this.tbUserCategory1.Size = new System.Drawing.Size(180, 21);
            this.tbUserCategory1.TabIndex = 10;
            // 
            // tbUserCategory2
            // 
            this.tbUserCategory2.Location = new System.Drawing.Point(122, 204);
            this.tbUserCategory2.Name = "tbUserCategory2";
            this.tbUserCategory2.Size = new System.Drawing.Size(180, 21);
            this.tbUserCategory2.TabIndex = 11;
            // 
            // tbUserCategory3
            // 
            this.tbUserCategory3.Location = new System.Drawing.Point(122, 232);
            this.tbUserCategory3.Name = "tbUserCategory3";
            this.tbUserCategory3.Size = new System.Drawing.Size(180, 21);
            this.tbUserCategory3.TabIndex = 12;
            // 
            // tbUserCategory4
            // 
            this.tbUserCategory4.Location = new System.Drawing.Point(122, 260);
            this.tbUserCategory4.Name = "tbUserCategory4";
            this.tbUserCategory4.Size = new System.Drawing.Size(180, 21);
            this.tbUserCategory4.TabIndex = 13;
            // 
            // tbUserCategory5
            // 
            this.tbUserCategory5.Location = new System.Drawing.Point(122, 288);
            this.tbUserCategory5.Name = "tbUserCategory5";
            this.tbUserCategory5.Size = new System.Drawing.Size(180, 21);
            this.tbUserCategory5.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(330, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(300, 18);
            this.label7.TabIndex = 15;
            this.label7.Text = "Alarm Circuits";
            // 
            // lblCriticalAlarmCircuit
            // 
            this.lblCriticalAlarmCircuit.Location = new System.Drawing.Point(330, 35);
            this.lblCriticalAlarmCircuit.Name = "lblCriticalAlarmCircuit";
            this.lblCriticalAlarmCircuit.Size = new System.Drawing.Size(110, 18);
            this.lblCriticalAlarmCircuit.TabIndex = 16;
            this.lblCriticalAlarmCircuit.Text = "Critical:";
            // 
            // cbCriticalAlarmCircuit
            // 
            this.cbCriticalAlarmCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCriticalAlarmCircuit.Items.AddRange(new object[] {"None"});
            this.cbCriticalAlarmCircuit.Location = new System.Drawing.Point(444, 32);
            this.cbCriticalAlarmCircuit.Name = "cbCriticalAlarmCircuit";
            this.cbCriticalAlarmCircuit.Size = new System.Drawing.Size(180, 21);
            this.cbCriticalAlarmCircuit.TabIndex = 17;
            this.cbCriticalAlarmCircuit.SelectedIndexChanged += new System.EventHandler(this.cbCriticalAlarmCircuit_SelectedIndexChanged);
            // 
            // lblImportantAlarmCircuit
            // 
            this.lblImportantAlarmCircuit.Location = new System.Drawing.Point(330, 63);
            this.lblImportantAlarmCircuit.Name = "lblImportantAlarmCircuit";
            this.lblImportantAlarmCircuit.Size = new System.Drawing.Size(110, 18);
            this.lblImportantAlarmCircuit.TabIndex = 18;
            this.lblImportantAlarmCircuit.Text = "Important:";
            // 
            // cbImportantAlarmCircuit
            // 
            this.cbImportantAlarmCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportantAlarmCircuit.Items.AddRange(new object[] {"None"});
            this.cbImportantAlarmCircuit.Location = new System.Drawing.Point(444, 60);
            this.cbImportantAlarmCircuit.Name = "cbImportantAlarmCircuit";
            this.cbImportantAlarmCircuit.Size = new System.Drawing.Size(180, 21);
            this.cbImportantAlarmCircuit.TabIndex = 19;
            this.cbImportantAlarmCircuit.SelectedIndexChanged += new System.EventHandler(this.cbImportantAlarmCircuit_SelectedIndexChanged);
            // 
            // lblStandardAlarmCircuit
            // 
            this.lblStandardAlarmCircuit.Location = new System.Drawing.Point(330, 91);
            this.lblStandardAlarmCircuit.Name = "lblStandardAlarmCircuit";
            this.lblStandardAlarmCircuit.Size = new System.Drawing.Size(110, 18);
            this.lblStandardAlarmCircuit.TabIndex = 20;
            this.lblStandardAlarmCircuit.Text = "Standard:";
            // 
            // cbStandardAlarmCircuit
            // 
            this.cbStandardAlarmCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStandardAlarmCircuit.Items.AddRange(new object[] {"None"});
            this.cbStandardAlarmCircuit.Location = new System.Drawing.Point(444, 88);
            this.cbStandardAlarmCircuit.Name = "cbStandardAlarmCircuit";
            this.cbStandardAlarmCircuit.Size = new System.Drawing.Size(180, 21);
            this.cbStandardAlarmCircuit.TabIndex = 21;
            this.cbStandardAlarmCircuit.SelectedIndexChanged += new System.EventHandler(this.cbStandardAlarmCircuit_SelectedIndexChanged);
            // 
            // lblWarningAlarmCircuit
            // 
            this.lblWarningAlarmCircuit.Location = new System.Drawing.Point(330, 119);
            this.lblWarningAlarmCircuit.Name = "lblWarningAlarmCircuit";
            this.lblWarningAlarmCircuit.Size = new System.Drawing.Size(110, 18);
            this.lblWarningAlarmCircuit.TabIndex = 22;
            this.lblWarningAlarmCircuit.Text = "Warning:";
            // 
            // cbWarningAlarmCircuit
            // 
            this.cbWarningAlarmCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWarningAlarmCircuit.Items.AddRange(new object[] {"None"});
            this.cbWarningAlarmCircuit.Location = new System.Drawing.Point(444, 116);
            this.cbWarningAlarmCircuit.Name = "cbWarningAlarmCircuit";
            this.cbWarningAlarmCircuit.Size = new System.Drawing.Size(180, 21);
            this.cbWarningAlarmCircuit.TabIndex = 23;
            this.cbWarningAlarmCircuit.SelectedIndexChanged += new System.EventHandler(this.cbWarningAlarmCircuit_SelectedIndexChanged);
            // 
            // chkbEnableCZoneSleep
            // 
            this.chkbEnableCZoneSleep.Location = new System.Drawing.Point(330, 156);
            this.chkbEnableCZoneSleep.Name = "chkbEnableCZoneSleep";
            this.chkbEnableCZoneSleep.Size = new System.Drawing.Size(250, 20);
            this.chkbEnableCZoneSleep.TabIndex = 24;
            this.chkbEnableCZoneSleep.Text = "Enable Sleep";
            this.chkbEnableCZoneSleep.CheckedChanged += new System.EventHandler(this.chkbEnableCZoneSleep_CheckedChanged);
            // 
            // lblCZoneSleepDelay
            // 
            this.lblCZoneSleepDelay.Location = new System.Drawing.Point(330, 187);
            this.lblCZoneSleepDelay.Name = "lblCZoneSleepDelay";
            this.lblCZoneSleepDelay.Size = new System.Drawing.Size(110, 18);
            this.lblCZoneSleepDelay.TabIndex = 25;
            this.lblCZoneSleepDelay.Text = "Sleep Delay:";
            // 
            // nbCZoneSleepDelay
            // 
            this.nbCZoneSleepDelay.Location = new System.Drawing.Point(444, 184);
            this.nbCZoneSleepDelay.Name = "nbCZoneSleepDelay";
            this.nbCZoneSleepDelay.Size = new System.Drawing.Size(80, 21);
            this.nbCZoneSleepDelay.TabIndex = 26;
            // 
            // lblCZoneSleepCircuit
            // 
            this.lblCZoneSleepCircuit.Location = new System.Drawing.Point(330, 215);
            this.lblCZoneSleepCircuit.Name = "lblCZoneSleepCircuit";
            this.lblCZoneSleepCircuit.Size = new System.Drawing.Size(110, 18);
            this.lblCZoneSleepCircuit.TabIndex = 27;
            this.lblCZoneSleepCircuit.Text = "Sleep Circuit:";
            // 
            // cbCZoneSleepCircuit
            // 
            this.cbCZoneSleepCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCZoneSleepCircuit.Items.AddRange(new object[] {"None"});
            this.cbCZoneSleepCircuit.Location = new System.Drawing.Point(444, 212);
            this.cbCZoneSleepCircuit.Name = "cbCZoneSleepCircuit";
            this.cbCZoneSleepCircuit.Size = new System.Drawing.Size(180, 21);
            this.cbCZoneSleepCircuit.TabIndex = 28;
            this.cbCZoneSleepCircuit.SelectedIndexChanged += new System.EventHandler(this.cbCZoneSleepCircuit_SelectedIndexChanged);
            // 
            // lblSleepWakeVSLB
            // 
            this.lblSleepWakeVSLB.Location = new System.Drawing.Point(330, 243);
            this.lblSleepWakeVSLB.Name = "lblSleepWakeVSLB";
            this.lblSleepWakeVSLB.Size = new System.Drawing.Size(110, 18);
            this.lblSleepWakeVSLB.TabIndex = 29;
            this.lblSleepWakeVSLB.Text = "Sleep/Wake:";
            // 
            // cbSleepWakeVSLB
            // 
            this.cbSleepWakeVSLB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSleepWakeVSLB.Items.AddRange(new object[] {"None"});
            this.cbSleepWakeVSLB.Location = new System.Drawing.Point(444, 240);
            this.cbSleepWakeVSLB.Name = "cbSleepWakeVSLB";
            this.cbSleepWakeVSLB.Size = new System.Drawing.Size(180, 21);
            this.cbSleepWakeVSLB.TabIndex = 30;
            this.cbSleepWakeVSLB.SelectedIndexChanged += new System.EventHandler(this.cbSleepWakeVSLB_SelectedIndexChanged);
            // 
            // lblSmoothStartConstant
            // 
            this.lblSmoothStartConstant.Location = new System.Drawing.Point(660, 35);
            this.lblSmoothStartConstant.Name = "lblSmoothStartConstant";
            this.lblSmoothStartConstant.Size = new System.Drawing.Size(150, 18);
            this.lblSmoothStartConstant.TabIndex = 31;
            this.lblSmoothStartConstant.Text = "Smooth Start Constant:";
            // 
            // nbSmoothStartConstant
            // 
            this.nbSmoothStartConstant.DecimalPlaces = 1;
            this.nbSmoothStartConstant.Maximum = new decimal(new int[] {65535, 0, 0, 65536});
            this.nbSmoothStartConstant.Location = new System.Drawing.Point(814, 32);
            this.nbSmoothStartConstant.Name = "nbSmoothStartConstant";
            this.nbSmoothStartConstant.Size = new System.Drawing.Size(80, 21);
            this.nbSmoothStartConstant.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(898, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 18);
            this.label4.TabIndex = 33;
            this.label4.Text = "";
            // 
            // lblLongPressDelay
            // 
            this.lblLongPressDelay.Location = new System.Drawing.Point(660, 63);
            this.lblLongPressDelay.Name = "lblLongPressDelay";
            this.lblLongPressDelay.Size = new System.Drawing.Size(150, 18);
            this.lblLongPressDelay.TabIndex = 34;
            this.lblLongPressDelay.Text = "Long Press Delay:";
            // 
            // nbLongPressDelay
            // 
            this.nbLongPressDelay.DecimalPlaces = 1;
            this.nbLongPressDelay.Location = new System.Drawing.Point(814, 60);
            this.nbLongPressDelay.Name = "nbLongPressDelay";
            this.nbLongPressDelay.Size = new System.Drawing.Size(80, 21);
            this.nbLongPressDelay.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(898, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.TabIndex = 36;
            this.label2.Text = "seconds";
            // 
            // lblMinimumDimLevel
            // 
            this.lblMinimumDimLevel.Location = new System.Drawing.Point(660, 91);
            this.lblMinimumDimLevel.Name = "lblMinimumDimLevel";
            this.lblMinimumDimLevel.Size = new System.Drawing.Size(150, 18);
            this.lblMinimumDimLevel.TabIndex = 37;
            this.lblMinimumDimLevel.Text = "Minimum Dim Level:";
            // 
            // nbMinimumDimLevel
            // 
            this.nbMinimumDimLevel.Location = new System.Drawing.Point(814, 88);
            this.nbMinimumDimLevel.Name = "nbMinimumDimLevel";
            this.nbMinimumDimLevel.Size = new System.Drawing.Size(80, 21);
            this.nbMinimumDimLevel.TabIndex = 38;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(898, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 18);
            this.label3.TabIndex = 39;
            this.label3.Text = "%";
            // 
            // lblFactoryConfig
            // 
            this.lblFactoryConfig.Location = new System.Drawing.Point(660, 119);
            this.lblFactoryConfig.Name = "lblFactoryConfig";
            this.lblFactoryConfig.Size = new System.Drawing.Size(150, 18);
            this.lblFactoryConfig.TabIndex = 40;
            this.lblFactoryConfig.Text = "Factory Config:";
            // 
            // nbFactoryConfig
            // 
            this.nbFactoryConfig.Location = new System.Drawing.Point(814, 116);
            this.nbFactoryConfig.Name = "nbFactoryConfig";
            this.nbFactoryConfig.Size = new System.Drawing.Size(80, 21);
            this.nbFactoryConfig.TabIndex = 41;
            // 
            // lblFactoryConfigVersion
            // 
            this.lblFactoryConfigVersion.Location = new System.Drawing.Point(660, 147);
            this.lblFactoryConfigVersion.Name = "lblFactoryConfigVersion";
            this.lblFactoryConfigVersion.Size = new System.Drawing.Size(150, 18);
            this.lblFactoryConfigVersion.TabIndex = 42;
            this.lblFactoryConfigVersion.Text = "Factory Config Version:";
            // 
            // nbFactoryConfigVersion
            // 
            this.nbFactoryConfigVersion.Location = new System.Drawing.Point(814, 144);
            this.nbFactoryConfigVersion.Name = "nbFactoryConfigVersion";
            this.nbFactoryConfigVersion.Size = new System.Drawing.Size(80, 21);
            this.nbFactoryConfigVersion.TabIndex = 43;
            // 
            // chkbLumitec
            // 
            this.chkbLumitec.Location = new System.Drawing.Point(660, 184);
            this.chkbLumitec.Name = "chkbLumitec";
            this.chkbLumitec.Size = new System.Drawing.Size(300, 20);
            this.chkbLumitec.TabIndex = 44;
            this.chkbLumitec.Text = "Lumitec Backlight";
            this.chkbLumitec.CheckedChanged += new System.EventHandler(this.chkbLumitec_CheckedChanged);
            // 
            // chkbUseLegacyFusing
            // 
            this.chkbUseLegacyFusing.Location = new System.Drawing.Point(660, 208);
            this.chkbUseLegacyFusing.Name = "chkbUseLegacyFusing";
            this.chkbUseLegacyFusing.Size = new System.Drawing.Size(300, 20);
            this.chkbUseLegacyFusing.TabIndex = 45;
            this.chkbUseLegacyFusing.Text = "Use Legacy Fusing";
            this.chkbUseLegacyFusing.CheckedChanged += new System.EventHandler(this.chkbUseLegacyFusing_CheckedChanged);
            // 
            // lblLegacyFuseSettings
            // 
            this.lblLegacyFuseSettings.Location = new System.Drawing.Point(660, 232);
            this.lblLegacyFuseSettings.Name = "lblLegacyFuseSettings";
            this.lblLegacyFuseSettings.Size = new System.Drawing.Size(300, 20);
            this.lblLegacyFuseSettings.TabIndex = 46;
            this.lblLegacyFuseSettings.Text = "";
            // 
            // chkbLegacyWelmelioMeteringSupport
            // 
            this.chkbLegacyWelmelioMeteringSupport.Location = new System.Drawing.Point(660, 256);
            this.chkbLegacyWelmelioMeteringSupport.Name = "chkbLegacyWelmelioMeteringSupport";
            this.chkbLegacyWelmelioMeteringSupport.Size = new System.Drawing.Size(300, 20);
            this.chkbLegacyWelmelioMeteringSupport.TabIndex = 47;
            this.chkbLegacyWelmelioMeteringSupport.Text = "Legacy Metering Support";
            this.chkbLegacyWelmelioMeteringSupport.CheckedChanged += new System.EventHandler(this.chkbLegacyWelmelioMeteringSupport_CheckedChanged);
            // 
            // chkbLegacyOIFirmwareUpdate
            // 
            this.chkbLegacyOIFirmwareUpdate.Location = new System.Drawing.Point(660, 280);
            this.chkbLegacyOIFirmwareUpdate.Name = "chkbLegacyOIFirmwareUpdate";
            this.chkbLegacyOIFirmwareUpdate.Size = new System.Drawing.Size(300, 20);
            this.chkbLegacyOIFirmwareUpdate.TabIndex = 48;
            this.chkbLegacyOIFirmwareUpdate.Text = "Legacy OI Firmware Update";
            // 
            // btnUnitSettings
            // 
            this.btnUnitSettings.Location = new System.Drawing.Point(660, 312);
            this.btnUnitSettings.Name = "btnUnitSettings";
            this.btnUnitSettings.Size = new System.Drawing.Size(200, 26);
            this.btnUnitSettings.TabIndex = 49;
            this.btnUnitSettings.Text = "Unit Settings";
            this.btnUnitSettings.UseVisualStyleBackColor = true;
            this.btnUnitSettings.Click += new System.EventHandler(this.btnUnitSettings_Click);
            // 
            // btnPassword
            // 
            this.btnPassword.Location = new System.Drawing.Point(660, 344);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Size = new System.Drawing.Size(200, 26);
            this.btnPassword.TabIndex = 50;
            this.btnPassword.Text = "Add Password";
            this.btnPassword.UseVisualStyleBackColor = true;
            // 
            // tpAuxiliaryDevices
            // 
            this.tpAuxiliaryDevices.Controls.Add(this.panel1);
            this.tpAuxiliaryDevices.Padding = new System.Windows.Forms.Padding(3);
            this.tpAuxiliaryDevices.UseVisualStyleBackColor = true;
            this.tpAuxiliaryDevices.Location = new System.Drawing.Point(4, 22);
            this.tpAuxiliaryDevices.Name = "tpAuxiliaryDevices";
            this.tpAuxiliaryDevices.Size = new System.Drawing.Size(978, 524);
            this.tpAuxiliaryDevices.TabIndex = 9;
            this.tpAuxiliaryDevices.Text = "Auxiliary Devices";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbLevelControl);
            this.panel1.Controls.Add(this.gbWipers);
            this.panel1.Controls.Add(this.gbAudioControl);
            this.panel1.Controls.Add(this.gbAutoGeneratorControl);
            this.panel1.Controls.Add(this.gbTyrePressure);
            this.panel1.Controls.Add(this.gbRemoteControl);
            this.panel1.Controls.Add(this.gbFantasticFans);
            this.panel1.Controls.Add(this.gbZipdeeAwnings);
            this.panel1.Controls.Add(this.gbThirdPartyGenerator);
            this.panel1.Controls.Add(this.gbDometicHVAC);
            this.panel1.Controls.Add(this.gbWaterMakers);
            this.panel1.Controls.Add(this.btnRemoveGenerator);
            this.panel1.Controls.Add(this.btnEditGenerator);
            this.panel1.Controls.Add(this.btnAddGenerator);
            this.panel1.Controls.Add(this.tvGenerators);
            this.panel1.Controls.Add(this.lblConfiguredGenerators);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(972, 518);
            this.panel1.TabIndex = 0;
            // 
            // lblConfiguredGenerators
            // 
            this.lblConfiguredGenerators.Location = new System.Drawing.Point(8, 8);
            this.lblConfiguredGenerators.Name = "lblConfiguredGenerators";
            this.lblConfiguredGenerators.Size = new System.Drawing.Size(310, 16);
            this.lblConfiguredGenerators.TabIndex = 0;
            this.lblConfiguredGenerators.Text = "Generators:";
            // 
            // tvGenerators
            // 
            this.tvGenerators.Location = new System.Drawing.Point(16, 28);
            this.tvGenerators.Name = "tvGenerators";
            this.tvGenerators.Size = new System.Drawing.Size(198, 136);
            this.tvGenerators.TabIndex = 1;
            this.tvGenerators.DoubleClick += new System.EventHandler(this.tvGenerators_DoubleClick);
            this.tvGenerators.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvGenerators_KeyPress);
            this.tvGenerators.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvGenerators_KeyUp);
            // 
            // btnAddGenerator
            // 
            this.btnAddGenerator.Location = new System.Drawing.Point(220, 28);
            this.btnAddGenerator.Name = "btnAddGenerator";
            this.btnAddGenerator.Size = new System.Drawing.Size(90, 26);
            this.btnAddGenerator.TabIndex = 2;
            this.btnAddGenerator.Text = "Add";
            this.btnAddGenerator.UseVisualStyleBackColor = true;
            this.btnAddGenerator.Click += new System.EventHandler(this.btnAddGenerator_Click);
            // 
            // btnEditGenerator
            // 
            this.btnEditGenerator.Location = new System.Drawing.Point(220, 60);
            this.btnEditGenerator.Name = "btnEditGenerator";
            this.btnEditGenerator.Size = new System.Drawing.Size(90, 26);
            this.btnEditGenerator.TabIndex = 3;
            this.btnEditGenerator.Text = "Edit";
            this.btnEditGenerator.UseVisualStyleBackColor = true;
            this.btnEditGenerator.Click += new System.EventHandler(this.btnEditGenerator_Click);
            // 
            // btnRemoveGenerator
            // 
            this.btnRemoveGenerator.Location = new System.Drawing.Point(220, 92);
            this.btnRemoveGenerator.Name = "btnRemoveGenerator";
            this.btnRemoveGenerator.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveGenerator.TabIndex = 4;
            this.btnRemoveGenerator.Text = "Remove";
            this.btnRemoveGenerator.UseVisualStyleBackColor = true;
            this.btnRemoveGenerator.Click += new System.EventHandler(this.btnRemoveGenerator_Click);
            // 
            // gbWaterMakers
            // 
            this.gbWaterMakers.Controls.Add(this.btnRemoveWaterMaker);
            this.gbWaterMakers.Controls.Add(this.btnEditWaterMaker);
            this.gbWaterMakers.Controls.Add(this.btnAddWaterMaker);
            this.gbWaterMakers.Controls.Add(this.tvWaterMakers);
            this.gbWaterMakers.Location = new System.Drawing.Point(326, 8);
            this.gbWaterMakers.Name = "gbWaterMakers";
            this.gbWaterMakers.Size = new System.Drawing.Size(310, 164);
            this.gbWaterMakers.TabIndex = 5;
            this.gbWaterMakers.Text = "Water Makers";
            // 
            // tvWaterMakers
            // 
            this.tvWaterMakers.Location = new System.Drawing.Point(8, 20);
            this.tvWaterMakers.Name = "tvWaterMakers";
            this.tvWaterMakers.Size = new System.Drawing.Size(198, 136);
            this.tvWaterMakers.TabIndex = 0;
            this.tvWaterMakers.DoubleClick += new System.EventHandler(this.tvWaterMakers_DoubleClick);
            this.tvWaterMakers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvWaterMakers_KeyPress);
            this.tvWaterMakers.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvWaterMakers_KeyUp);
            // 
            // btnAddWaterMaker
            // 
            this.btnAddWaterMaker.Location = new System.Drawing.Point(212, 20);
            this.btnAddWaterMaker.Name = "btnAddWaterMaker";
            this.btnAddWaterMaker.Size = new System.Drawing.Size(90, 26);
            this.btnAddWaterMaker.TabIndex = 1;
            this.btnAddWaterMaker.Text = "Add";
            this.btnAddWaterMaker.UseVisualStyleBackColor = true;
            this.btnAddWaterMaker.Click += new System.EventHandler(this.btnAddWaterMaker_Click);
            // 
            // btnEditWaterMaker
            // 
            this.btnEditWaterMaker.Location = new System.Drawing.Point(212, 52);
            this.btnEditWaterMaker.Name = "btnEditWaterMaker";
            this.btnEditWaterMaker.Size = new System.Drawing.Size(90, 26);
            this.btnEditWaterMaker.TabIndex = 2;
            this.btnEditWaterMaker.Text = "Edit";
            this.btnEditWaterMaker.UseVisualStyleBackColor = true;
            this.btnEditWaterMaker.Click += new System.EventHandler(this.btnEditWaterMaker_Click);
            // 
            // btnRemoveWaterMaker
            // 
            this.btnRemoveWaterMaker.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveWaterMaker.Name = "btnRemoveWaterMaker";
            this.btnRemoveWaterMaker.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveWaterMaker.TabIndex = 3;
            this.btnRemoveWaterMaker.Text = "Remove";
            this.btnRemoveWaterMaker.UseVisualStyleBackColor = true;
            this.btnRemoveWaterMaker.Click += new System.EventHandler(this.btnRemoveWaterMaker_Click);
            // 
            // gbDometicHVAC
            // 
            this.gbDometicHVAC.Controls.Add(this.btnRemoveDometicHVAC);
            this.gbDometicHVAC.Controls.Add(this.btnEditDometicHVAC);
            this.gbDometicHVAC.Controls.Add(this.btnAddDometicHVAC);
            this.gbDometicHVAC.Controls.Add(this.tvDometicHVACs);
            this.gbDometicHVAC.Location = new System.Drawing.Point(644, 8);
            this.gbDometicHVAC.Name = "gbDometicHVAC";
            this.gbDometicHVAC.Size = new System.Drawing.Size(310, 164);
            this.gbDometicHVAC.TabIndex = 6;
            this.gbDometicHVAC.Text = "Dometic HVAC";
            // 
            // tvDometicHVACs
            // 
            this.tvDometicHVACs.Location = new System.Drawing.Point(8, 20);
            this.tvDometicHVACs.Name = "tvDometicHVACs";
            this.tvDometicHVACs.Size = new System.Drawing.Size(198, 136);
            this.tvDometicHVACs.TabIndex = 0;
            this.tvDometicHVACs.DoubleClick += new System.EventHandler(this.tvDometicHVAC_DoubleClick);
            this.tvDometicHVACs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvDometicHVAC_KeyPress);
            this.tvDometicHVACs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvDometicHVAC_KeyUp);
            // 
            // btnAddDometicHVAC
            // 
            this.btnAddDometicHVAC.Location = new System.Drawing.Point(212, 20);
            this.btnAddDometicHVAC.Name = "btnAddDometicHVAC";
            this.btnAddDometicHVAC.Size = new System.Drawing.Size(90, 26);
            this.btnAddDometicHVAC.TabIndex = 1;
            this.btnAddDometicHVAC.Text = "Add";
            this.btnAddDometicHVAC.UseVisualStyleBackColor = true;
            this.btnAddDometicHVAC.Click += new System.EventHandler(this.btnAddDometicHVAC_Click);
            // 
            // btnEditDometicHVAC
            // 
            this.btnEditDometicHVAC.Location = new System.Drawing.Point(212, 52);
            this.btnEditDometicHVAC.Name = "btnEditDometicHVAC";
            this.btnEditDometicHVAC.Size = new System.Drawing.Size(90, 26);
            this.btnEditDometicHVAC.TabIndex = 2;
            this.btnEditDometicHVAC.Text = "Edit";
            this.btnEditDometicHVAC.UseVisualStyleBackColor = true;
            this.btnEditDometicHVAC.Click += new System.EventHandler(this.btnEditDometicHVAC_Click);
            // 
            // btnRemoveDometicHVAC
            // 
            this.btnRemoveDometicHVAC.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveDometicHVAC.Name = "btnRemoveDometicHVAC";
            this.btnRemoveDometicHVAC.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveDometicHVAC.TabIndex = 3;
            this.btnRemoveDometicHVAC.Text = "Remove";
            this.btnRemoveDometicHVAC.UseVisualStyleBackColor = true;
            this.btnRemoveDometicHVAC.Click += new System.EventHandler(this.btnRemoveDometicHVAC_Click);
            // 
            // gbThirdPartyGenerator
            // 
            this.gbThirdPartyGenerator.Controls.Add(this.btnRemoveThirdPartyGenerator);
            this.gbThirdPartyGenerator.Controls.Add(this.btnEditThirdPartyGenerator);
            this.gbThirdPartyGenerator.Controls.Add(this.btnAddThirdPartyGenerator);
            this.gbThirdPartyGenerator.Controls.Add(this.tvThirdPartyGenerator);
            this.gbThirdPartyGenerator.Location = new System.Drawing.Point(8, 180);
            this.gbThirdPartyGenerator.Name = "gbThirdPartyGenerator";
            this.gbThirdPartyGenerator.Size = new System.Drawing.Size(310, 164);
            this.gbThirdPartyGenerator.TabIndex = 7;
            this.gbThirdPartyGenerator.Text = "Third Party Generator";
            // 
            // tvThirdPartyGenerator
            // 
            this.tvThirdPartyGenerator.Location = new System.Drawing.Point(8, 20);
            this.tvThirdPartyGenerator.Name = "tvThirdPartyGenerator";
            this.tvThirdPartyGenerator.Size = new System.Drawing.Size(198, 136);
            this.tvThirdPartyGenerator.TabIndex = 0;
            this.tvThirdPartyGenerator.DoubleClick += new System.EventHandler(this.tvThirdPartyGenerator_DoubleClick);
            this.tvThirdPartyGenerator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvThirdPartyGenerator_KeyPress);
            this.tvThirdPartyGenerator.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvThirdPartyGenerator_KeyUp);
            // 
            // btnAddThirdPartyGenerator
            // 
            this.btnAddThirdPartyGenerator.Location = new System.Drawing.Point(212, 20);
            this.btnAddThirdPartyGenerator.Name = "btnAddThirdPartyGenerator";
            this.btnAddThirdPartyGenerator.Size = new System.Drawing.Size(90, 26);
            this.btnAddThirdPartyGenerator.TabIndex = 1;
            this.btnAddThirdPartyGenerator.Text = "Add";
            this.btnAddThirdPartyGenerator.UseVisualStyleBackColor = true;
            this.btnAddThirdPartyGenerator.Click += new System.EventHandler(this.btnAddThirdPartyGenerator_Click);
            // 
            // btnEditThirdPartyGenerator
            // 
            this.btnEditThirdPartyGenerator.Location = new System.Drawing.Point(212, 52);
            this.btnEditThirdPartyGenerator.Name = "btnEditThirdPartyGenerator";
            this.btnEditThirdPartyGenerator.Size = new System.Drawing.Size(90, 26);
            this.btnEditThirdPartyGenerator.TabIndex = 2;
            this.btnEditThirdPartyGenerator.Text = "Edit";
            this.btnEditThirdPartyGenerator.UseVisualStyleBackColor = true;
            this.btnEditThirdPartyGenerator.Click += new System.EventHandler(this.btnEditThirdPartyGenerator_Click);
            // 
            // btnRemoveThirdPartyGenerator
            // 
            this.btnRemoveThirdPartyGenerator.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveThirdPartyGenerator.Name = "btnRemoveThirdPartyGenerator";
            this.btnRemoveThirdPartyGenerator.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveThirdPartyGenerator.TabIndex = 3;
            this.btnRemoveThirdPartyGenerator.Text = "Remove";
            this.btnRemoveThirdPartyGenerator.UseVisualStyleBackColor = true;
            this.btnRemoveThirdPartyGenerator.Click += new System.EventHandler(this.btnRemoveThirdPartyGenerator_Click);
            // 
            // gbZipdeeAwnings
            // 
            this.gbZipdeeAwnings.Controls.Add(this.btnRemoveZipdeeAwning);
            this.gbZipdeeAwnings.Controls.Add(this.btnEditZipdeeAwning);
            this.gbZipdeeAwnings.Controls.Add(this.btnAddZipdeeAwning);
            this.gbZipdeeAwnings.Controls.Add(this.tvZipdeeAwnings);
            this.gbZipdeeAwnings.Location = new System.Drawing.Point(326, 180);
            this.gbZipdeeAwnings.Name = "gbZipdeeAwnings";
            this.gbZipdeeAwnings.Size = new System.Drawing.Size(310, 164);
            this.gbZipdeeAwnings.TabIndex = 8;
            this.gbZipdeeAwnings.Text = "Zipdee Awnings";
            // 
            // tvZipdeeAwnings
            // 
            this.tvZipdeeAwnings.Location = new System.Drawing.Point(8, 20);
            this.tvZipdeeAwnings.Name = "tvZipdeeAwnings";
            this.tvZipdeeAwnings.Size = new System.Drawing.Size(198, 136);
            this.tvZipdeeAwnings.TabIndex = 0;
            this.tvZipdeeAwnings.DoubleClick += new System.EventHandler(this.tvZipdeeAwnings_DoubleClick);
            this.tvZipdeeAwnings.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvZipdeeAwnings_KeyPress);
            this.tvZipdeeAwnings.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvZipdeeAwnings_KeyUp);
            // 
            // btnAddZipdeeAwning
            // 
            this.btnAddZipdeeAwning.Location = new System.Drawing.Point(212, 20);
            this.btnAddZipdeeAwning.Name = "btnAddZipdeeAwning";
            this.btnAddZipdeeAwning.Size = new System.Drawing.Size(90, 26);
            this.btnAddZipdeeAwning.TabIndex = 1;
            this.btnAddZipdeeAwning.Text = "Add";
            this.btnAddZipdeeAwning.UseVisualStyleBackColor = true;
            this.btnAddZipdeeAwning.Click += new System.EventHandler(this.btnAddZipdeeAwning_Click);
            // 
            // btnEditZipdeeAwning
            // 
            this.btnEditZipdeeAwning.Location = new System.Drawing.Point(212, 52);
            this.btnEditZipdeeAwning.Name = "btnEditZipdeeAwning";
            this.btnEditZipdeeAwning.Size = new System.Drawing.Size(90, 26);
            this.btnEditZipdeeAwning.TabIndex = 2;
            this.btnEditZipdeeAwning.Text = "Edit";
            this.btnEditZipdeeAwning.UseVisualStyleBackColor = true;
            this.btnEditZipdeeAwning.Click += new System.EventHandler(this.btnEditZipdeeAwning_Click);
            // 
            // btnRemoveZipdeeAwning
            // 
            this.btnRemoveZipdeeAwning.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveZipdeeAwning.Name = "btnRemoveZipdeeAwning";
            this.btnRemoveZipdeeAwning.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveZipdeeAwning.TabIndex = 3;
            this.btnRemoveZipdeeAwning.Text = "Remove";
            this.btnRemoveZipdeeAwning.UseVisualStyleBackColor = true;
            this.btnRemoveZipdeeAwning.Click += new System.EventHandler(this.btnRemoveZipdeeAwning_Click);
            // 
            // gbFantasticFans
            // 
            this.gbFantasticFans.Controls.Add(this.btnRemoveFantasticFan);
            this.gbFantasticFans.Controls.Add(this.btnEditFantasticFan);
            this.gbFantasticFans.Controls.Add(this.btnAddFantasticFan);
            this.gbFantasticFans.Controls.Add(this.tvFantasticFans);
            this.gbFantasticFans.Location = new System.Drawing.Point(644, 180);
            this.gbFantasticFans.Name = "gbFantasticFans";
            this.gbFantasticFans.Size = new System.Drawing.Size(310, 164);
            this.gbFantasticFans.TabIndex = 9;
            this.gbFantasticFans.Text = "Fantastic Fans";
            // 
            // tvFantasticFans
            // 
            this.tvFantasticFans.Location = new System.Drawing.Point(8, 20);
            this.tvFantasticFans.Name = "tvFantasticFans";
            this.tvFantasticFans.Size = new System.Drawing.Size(198, 136);
            this.tvFantasticFans.TabIndex = 0;
            this.tvFantasticFans.DoubleClick += new System.EventHandler(this.tvFantasticFans_DoubleClick);
            this.tvFantasticFans.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvFantasticFans_KeyPress);
            this.tvFantasticFans.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvFantasticFans_KeyUp);
            // 
            // btnAddFantasticFan
            // 
            this.btnAddFantasticFan.Location = new System.Drawing.Point(212, 20);
            this.btnAddFantasticFan.Name = "btnAddFantasticFan";
            this.btnAddFantasticFan.Size = new System.Drawing.Size(90, 26);
            this.btnAddFantasticFan.TabIndex = 1;
            this.btnAddFantasticFan.Text = "Add";
            this.btnAddFantasticFan.UseVisualStyleBackColor = true;
            this.btnAddFantasticFan.Click += new System.EventHandler(this.btnAddFantasticFan_Click);
            // 
            // btnEditFantasticFan
            // 
            this.btnEditFantasticFan.Location = new System.Drawing.Point(212, 52);
            this.btnEditFantasticFan.Name = "btnEditFantasticFan";
            this.btnEditFantasticFan.Size = new System.Drawing.Size(90, 26);
            this.btnEditFantasticFan.TabIndex = 2;
            this.btnEditFantasticFan.Text = "Edit";
            this.btnEditFantasticFan.UseVisualStyleBackColor = true;
            this.btnEditFantasticFan.Click += new System.EventHandler(this.btnEditFantasticFan_Click);
            // 
            // btnRemoveFantasticFan
            // 
            this.btnRemoveFantasticFan.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveFantasticFan.Name = "btnRemoveFantasticFan";
            this.btnRemoveFantasticFan.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveFantasticFan.TabIndex = 3;
            this.btnRemoveFantasticFan.Text = "Remove";
            this.btnRemoveFantasticFan.UseVisualStyleBackColor = true;
            this.btnRemoveFantasticFan.Click += new System.EventHandler(this.btnRemoveFantasticFan_Click);
            // 
            // gbRemoteControl
            // 
            this.gbRemoteControl.Controls.Add(this.btnRemoveRemoteControl);
            this.gbRemoteControl.Controls.Add(this.btnEditRemoteControl);
            this.gbRemoteControl.Controls.Add(this.btnAddRemoteControl);
            this.gbRemoteControl.Controls.Add(this.tvRemoteControls);
            this.gbRemoteControl.Location = new System.Drawing.Point(8, 352);
            this.gbRemoteControl.Name = "gbRemoteControl";
            this.gbRemoteControl.Size = new System.Drawing.Size(310, 164);
            this.gbRemoteControl.TabIndex = 10;
            this.gbRemoteControl.Text = "Remote Controls";
            // 
            // tvRemoteControls
            // 
            this.tvRemoteControls.Location = new System.Drawing.Point(8, 20);
            this.tvRemoteControls.Name = "tvRemoteControls";
            this.tvRemoteControls.Size = new System.Drawing.Size(198, 136);
            this.tvRemoteControls.TabIndex = 0;
            this.tvRemoteControls.DoubleClick += new System.EventHandler(this.tvRemoteControls_DoubleClick);
            this.tvRemoteControls.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvRemoteControls_KeyPress);
            this.tvRemoteControls.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvRemoteControls_KeyUp);
            // 
            // btnAddRemoteControl
            // 
            this.btnAddRemoteControl.Location = new System.Drawing.Point(212, 20);
            this.btnAddRemoteControl.Name = "btnAddRemoteControl";
            this.btnAddRemoteControl.Size = new System.Drawing.Size(90, 26);
            this.btnAddRemoteControl.TabIndex = 1;
            this.btnAddRemoteControl.Text = "Add";
            this.btnAddRemoteControl.UseVisualStyleBackColor = true;
            this.btnAddRemoteControl.Click += new System.EventHandler(this.btnAddRemoteControl_Click);
            // 
            // btnEditRemoteControl
            // 
            this.btnEditRemoteControl.Location = new System.Drawing.Point(212, 52);
            this.btnEditRemoteControl.Name = "btnEditRemoteControl";
            this.btnEditRemoteControl.Size = new System.Drawing.Size(90, 26);
            this.btnEditRemoteControl.TabIndex = 2;
            this.btnEditRemoteControl.Text = "Edit";
            this.btnEditRemoteControl.UseVisualStyleBackColor = true;
            this.btnEditRemoteControl.Click += new System.EventHandler(this.btnEditRemoteControl_Click);
            // 
            // btnRemoveRemoteControl
            // 
            this.btnRemoveRemoteControl.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveRemoteControl.Name = "btnRemoveRemoteControl";
            this.btnRemoveRemoteControl.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveRemoteControl.TabIndex = 3;
            this.btnRemoveRemoteControl.Text = "Remove";
            this.btnRemoveRemoteControl.UseVisualStyleBackColor = true;
            this.btnRemoveRemoteControl.Click += new System.EventHandler(this.btnRemoveRemoteControl_Click);
            // 
            // gbTyrePressure
            // 
            this.gbTyrePressure.Controls.Add(this.btnRemoveTyrePressure);
            this.gbTyrePressure.Controls.Add(this.btnEditTyrePressure);
            this.gbTyrePressure.Controls.Add(this.btnAddTyrePressure);
            this.gbTyrePressure.Controls.Add(this.tvTyrePressure);
            this.gbTyrePressure.Location = new System.Drawing.Point(326, 352);
            this.gbTyrePressure.Name = "gbTyrePressure";
            this.gbTyrePressure.Size = new System.Drawing.Size(310, 164);
            this.gbTyrePressure.TabIndex = 11;
            this.gbTyrePressure.Text = "Tyre Pressure";
            // 
            // tvTyrePressure
            // 
            this.tvTyrePressure.Location = new System.Drawing.Point(8, 20);
            this.tvTyrePressure.Name = "tvTyrePressure";
            this.tvTyrePressure.Size = new System.Drawing.Size(198, 136);
            this.tvTyrePressure.TabIndex = 0;
            this.tvTyrePressure.DoubleClick += new System.EventHandler(this.tvTyrePressure_DoubleClick);
            this.tvTyrePressure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvTyrePressure_KeyPress);
            this.tvTyrePressure.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvTyrePressure_KeyUp);
            // 
            // btnAddTyrePressure
            // 
            this.btnAddTyrePressure.Location = new System.Drawing.Point(212, 20);
            this.btnAddTyrePressure.Name = "btnAddTyrePressure";
            this.btnAddTyrePressure.Size = new System.Drawing.Size(90, 26);
            this.btnAddTyrePressure.TabIndex = 1;
            this.btnAddTyrePressure.Text = "Add";
            this.btnAddTyrePressure.UseVisualStyleBackColor = true;
            this.btnAddTyrePressure.Click += new System.EventHandler(this.btnAddTyrePressure_Click);
            // 
            // btnEditTyrePressure
            // 
            this.btnEditTyrePressure.Location = new System.Drawing.Point(212, 52);
            this.btnEditTyrePressure.Name = "btnEditTyrePressure";
            this.btnEditTyrePressure.Size = new System.Drawing.Size(90, 26);
            this.btnEditTyrePressure.TabIndex = 2;
            this.btnEditTyrePressure.Text = "Edit";
            this.btnEditTyrePressure.UseVisualStyleBackColor = true;
            this.btnEditTyrePressure.Click += new System.EventHandler(this.btnEditTyrePressure_Click);
            // 
            // btnRemoveTyrePressure
            // 
            this.btnRemoveTyrePressure.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveTyrePressure.Name = "btnRemoveTyrePressure";
            this.btnRemoveTyrePressure.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveTyrePressure.TabIndex = 3;
            this.btnRemoveTyrePressure.Text = "Remove";
            this.btnRemoveTyrePressure.UseVisualStyleBackColor = true;
            this.btnRemoveTyrePressure.Click += new System.EventHandler(this.btnRemoveTyrePressure_Click);
            // 
            // gbAutoGeneratorControl
            // 
            this.gbAutoGeneratorControl.Controls.Add(this.btnRemoveAutoGeneratorControl);
            this.gbAutoGeneratorControl.Controls.Add(this.btnEditAutoGeneratorControl);
            this.gbAutoGeneratorControl.Controls.Add(this.btnAddAutoGeneratorControl);
            this.gbAutoGeneratorControl.Controls.Add(this.tvAutoGeneratorControl);
            this.gbAutoGeneratorControl.Location = new System.Drawing.Point(644, 352);
            this.gbAutoGeneratorControl.Name = "gbAutoGeneratorControl";
            this.gbAutoGeneratorControl.Size = new System.Drawing.Size(310, 164);
            this.gbAutoGeneratorControl.TabIndex = 12;
            this.gbAutoGeneratorControl.Text = "Auto Generator Control";
            // 
            // tvAutoGeneratorControl
            // 
            this.tvAutoGeneratorControl.Location = new System.Drawing.Point(8, 20);
            this.tvAutoGeneratorControl.Name = "tvAutoGeneratorControl";
            this.tvAutoGeneratorControl.Size = new System.Drawing.Size(198, 136);
            this.tvAutoGeneratorControl.TabIndex = 0;
            this.tvAutoGeneratorControl.DoubleClick += new System.EventHandler(this.tvAutoGeneratorControl_DoubleClick);
            this.tvAutoGeneratorControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvAutoGeneratorControl_KeyPress);
            this.tvAutoGeneratorControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvAutoGeneratorControl_KeyUp);
            // 
            // btnAddAutoGeneratorControl
            // 
            this.btnAddAutoGeneratorControl.Location = new System.Drawing.Point(212, 20);
            this.btnAddAutoGeneratorControl.Name = "btnAddAutoGeneratorControl";
            this.btnAddAutoGeneratorControl.Size = new System.Drawing.Size(90, 26);
            this.btnAddAutoGeneratorControl.TabIndex = 1;
            this.btnAddAutoGeneratorControl.Text = "Add";
            this.btnAddAutoGeneratorControl.UseVisualStyleBackColor = true;
            this.btnAddAutoGeneratorControl.Click += new System.EventHandler(this.btnAddAutoGeneratorControl_Click);
            // 
            // btnEditAutoGeneratorControl
            // 
            this.btnEditAutoGeneratorControl.Location = new System.Drawing.Point(212, 52);
            this.btnEditAutoGeneratorControl.Name = "btnEditAutoGeneratorControl";
            this.btnEditAutoGeneratorControl.Size = new System.Drawing.Size(90, 26);
            this.btnEditAutoGeneratorControl.TabIndex = 2;
            this.btnEditAutoGeneratorControl.Text = "Edit";
            this.btnEditAutoGeneratorControl.UseVisualStyleBackColor = true;
            this.btnEditAutoGeneratorControl.Click += new System.EventHandler(this.btnEditAutoGeneratorControl_Click);
            // 
            // btnRemoveAutoGeneratorControl
            // 
            this.btnRemoveAutoGeneratorControl.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveAutoGeneratorControl.Name = "btnRemoveAutoGeneratorControl";
            this.btnRemoveAutoGeneratorControl.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveAutoGeneratorControl.TabIndex = 3;
            this.btnRemoveAutoGeneratorControl.Text = "Remove";
            this.btnRemoveAutoGeneratorControl.UseVisualStyleBackColor = true;
            this.btnRemoveAutoGeneratorControl.Click += new System.EventHandler(this.btnRemoveAutoGeneratorControl_Click);
            // 
            // gbAudioControl
            // 
            this.gbAudioControl.Controls.Add(this.btnRemoveAudioControl);
            this.gbAudioControl.Controls.Add(this.btnEditAudioControl);
            this.gbAudioControl.Controls.Add(this.btnAddAudioControl);
            this.gbAudioControl.Controls.Add(this.tvAudioControls);
            this.gbAudioControl.Location = new System.Drawing.Point(8, 524);
            this.gbAudioControl.Name = "gbAudioControl";
            this.gbAudioControl.Size = new System.Drawing.Size(310, 164);
            this.gbAudioControl.TabIndex = 13;
            this.gbAudioControl.Text = "Audio Control";
            // 
            // tvAudioControls
            // 
            this.tvAudioControls.Location = new System.Drawing.Point(8, 20);
            this.tvAudioControls.Name = "tvAudioControls";
            this.tvAudioControls.Size = new System.Drawing.Size(198, 136);
            this.tvAudioControls.TabIndex = 0;
            this.tvAudioControls.DoubleClick += new System.EventHandler(this.tvAudioControls_DoubleClick);
            this.tvAudioControls.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvAudioControls_KeyPress);
            this.tvAudioControls.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvAudioControls_KeyUp);
            // 
            // btnAddAudioControl
            // 
            this.btnAddAudioControl.Location = new System.Drawing.Point(212, 20);
            this.btnAddAudioControl.Name = "btnAddAudioControl";
            this.btnAddAudioControl.Size = new System.Drawing.Size(90, 26);
            this.btnAddAudioControl.TabIndex = 1;
            this.btnAddAudioControl.Text = "Add";
            this.btnAddAudioControl.UseVisualStyleBackColor = true;
            this.btnAddAudioControl.Click += new System.EventHandler(this.btnAddAudioControl_Click);
            // 
            // btnEditAudioControl
            // 
            this.btnEditAudioControl.Location = new System.Drawing.Point(212, 52);
            this.btnEditAudioControl.Name = "btnEditAudioControl";
            this.btnEditAudioControl.Size = new System.Drawing.Size(90, 26);
            this.btnEditAudioControl.TabIndex = 2;
            this.btnEditAudioControl.Text = "Edit";
            this.btnEditAudioControl.UseVisualStyleBackColor = true;
            this.btnEditAudioControl.Click += new System.EventHandler(this.btnEditAudioControl_Click);
            // 
            // btnRemoveAudioControl
            // 
            this.btnRemoveAudioControl.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveAudioControl.Name = "btnRemoveAudioControl";
            this.btnRemoveAudioControl.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveAudioControl.TabIndex = 3;
            this.btnRemoveAudioControl.Text = "Remove";
            this.btnRemoveAudioControl.UseVisualStyleBackColor = true;
            this.btnRemoveAudioControl.Click += new System.EventHandler(this.btnRemoveAudioControl_Click);
            // 
            // gbWipers
            // 
            this.gbWipers.Controls.Add(this.btnRemoveWiper);
            this.gbWipers.Controls.Add(this.btnEditWiper);
            this.gbWipers.Controls.Add(this.btnAddWiper);
            this.gbWipers.Controls.Add(this.tvWipers);
            this.gbWipers.Location = new System.Drawing.Point(326, 524);
            this.gbWipers.Name = "gbWipers";
            this.gbWipers.Size = new System.Drawing.Size(310, 164);
            this.gbWipers.TabIndex = 14;
            this.gbWipers.Text = "Wipers";
            // 
            // tvWipers
            // 
            this.tvWipers.Location = new System.Drawing.Point(8, 20);
            this.tvWipers.Name = "tvWipers";
            this.tvWipers.Size = new System.Drawing.Size(198, 136);
            this.tvWipers.TabIndex = 0;
            this.tvWipers.DoubleClick += new System.EventHandler(this.tvWipers_DoubleClick);
            this.tvWipers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvWipers_KeyPress);
            this.tvWipers.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvWipers_KeyUp);
            // 
            // btnAddWiper
            // 
            this.btnAddWiper.Location = new System.Drawing.Point(212, 20);
            this.btnAddWiper.Name = "btnAddWiper";
            this.btnAddWiper.Size = new System.Drawing.Size(90, 26);
            this.btnAddWiper.TabIndex = 1;
            this.btnAddWiper.Text = "Add";
            this.btnAddWiper.UseVisualStyleBackColor = true;
            this.btnAddWiper.Click += new System.EventHandler(this.btnAddWiper_Click);
            // 
            // btnEditWiper
            // 
            this.btnEditWiper.Location = new System.Drawing.Point(212, 52);
            this.btnEditWiper.Name = "btnEditWiper";
            this.btnEditWiper.Size = new System.Drawing.Size(90, 26);
            this.btnEditWiper.TabIndex = 2;
            this.btnEditWiper.Text = "Edit";
            this.btnEditWiper.UseVisualStyleBackColor = true;
            this.btnEditWiper.Click += new System.EventHandler(this.btnEditWiper_Click);
            // 
            // btnRemoveWiper
            // 
            this.btnRemoveWiper.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveWiper.Name = "btnRemoveWiper";
            this.btnRemoveWiper.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveWiper.TabIndex = 3;
            this.btnRemoveWiper.Text = "Remove";
            this.btnRemoveWiper.UseVisualStyleBackColor = true;
            this.btnRemoveWiper.Click += new System.EventHandler(this.btnRemoveWiper_Click);
            // 
            // gbLevelControl
            // 
            this.gbLevelControl.Controls.Add(this.btnRemoveLevelControl);
            this.gbLevelControl.Controls.Add(this.btnEditLevelControl);
            this.gbLevelControl.Controls.Add(this.btnAddLevelControl);
            this.gbLevelControl.Controls.Add(this.tvLevelControl);
            this.gbLevelControl.Location = new System.Drawing.Point(644, 524);
            this.gbLevelControl.Name = "gbLevelControl";
            this.gbLevelControl.Size = new System.Drawing.Size(310, 164);
            this.gbLevelControl.TabIndex = 15;
            this.gbLevelControl.Text = "Level Control";
            // 
            // tvLevelControl
            // 
            this.tvLevelControl.Location = new System.Drawing.Point(8, 20);
            this.tvLevelControl.Name = "tvLevelControl";
            this.tvLevelControl.Size = new System.Drawing.Size(198, 136);
            this.tvLevelControl.TabIndex = 0;
            this.tvLevelControl.DoubleClick += new System.EventHandler(this.tvLevelControl_DoubleClick);
            this.tvLevelControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvLevelControl_KeyPress);
            this.tvLevelControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvLevelControl_KeyUp);
            // 
            // btnAddLevelControl
            // 
            this.btnAddLevelControl.Location = new System.Drawing.Point(212, 20);
            this.btnAddLevelControl.Name = "btnAddLevelControl";
            this.btnAddLevelControl.Size = new System.Drawing.Size(90, 26);
            this.btnAddLevelControl.TabIndex = 1;
            this.btnAddLevelControl.Text = "Add";
            this.btnAddLevelControl.UseVisualStyleBackColor = true;
            this.btnAddLevelControl.Click += new System.EventHandler(this.btnAddLevelControl_Click);
            // 
            // btnEditLevelControl
            // 
            this.btnEditLevelControl.Location = new System.Drawing.Point(212, 52);
            this.btnEditLevelControl.Name = "btnEditLevelControl";
            this.btnEditLevelControl.Size = new System.Drawing.Size(90, 26);
            this.btnEditLevelControl.TabIndex = 2;
            this.btnEditLevelControl.Text = "Edit";
            this.btnEditLevelControl.UseVisualStyleBackColor = true;
            this.btnEditLevelControl.Click += new System.EventHandler(this.btnEditLevelControl_Click);
            // 
            // btnRemoveLevelControl
            // 
            this.btnRemoveLevelControl.Location = new System.Drawing.Point(212, 84);
            this.btnRemoveLevelControl.Name = "btnRemoveLevelControl";
            this.btnRemoveLevelControl.Size = new System.Drawing.Size(90, 26);
            this.btnRemoveLevelControl.TabIndex = 3;
            this.btnRemoveLevelControl.Text = "Remove";
            this.btnRemoveLevelControl.UseVisualStyleBackColor = true;
            this.btnRemoveLevelControl.Click += new System.EventHandler(this.btnRemoveLevelControl_Click);
            // 
            // tpCustomSwitching
            // 
            this.tpCustomSwitching.Controls.Add(this.btnRemoveTimeOfDaySwitching);
            this.tpCustomSwitching.Controls.Add(this.btnEditTimeOfDaySwitching);
            this.tpCustomSwitching.Controls.Add(this.btnAddTimeOfDaySwitching);
            this.tpCustomSwitching.Controls.Add(this.tvTimeOfDaySwitching);
            this.tpCustomSwitching.Controls.Add(this.label1);
            this.tpCustomSwitching.Controls.Add(this.btnRemovePGNSwitching);
            this.tpCustomSwitching.Controls.Add(this.btnEditPGNSwitching);
            this.tpCustomSwitching.Controls.Add(this.btnAddPGNSwitching);
            this.tpCustomSwitching.Controls.Add(this.tvPGNSwitching);
            this.tpCustomSwitching.Controls.Add(this.lblPGNSwitching);
            this.tpCustomSwitching.Controls.Add(this.label5);
            this.tpCustomSwitching.Padding = new System.Windows.Forms.Padding(3);
            this.tpCustomSwitching.UseVisualStyleBackColor = true;
            this.tpCustomSwitching.Location = new System.Drawing.Point(4, 22);
            this.tpCustomSwitching.Name = "tpCustomSwitching";
            this.tpCustomSwitching.Size = new System.Drawing.Size(978, 524);
            this.tpCustomSwitching.TabIndex = 10;
            this.tpCustomSwitching.Text = "Custom Switching";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 18);
            this.label5.TabIndex = 0;
            this.label5.Text = "Custom Switching";
            // 
            // lblPGNSwitching
            // 
            this.lblPGNSwitching.Location = new System.Drawing.Point(8, 32);
            this.lblPGNSwitching.Name = "lblPGNSwitching";
            this.lblPGNSwitching.Size = new System.Drawing.Size(300, 18);
            this.lblPGNSwitching.TabIndex = 1;
            this.lblPGNSwitching.Text = "PGN Switching:";
            // 
            // tvPGNSwitching
            // 
            this.tvPGNSwitching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tvPGNSwitching.Location = new System.Drawing.Point(8, 52);
            this.tvPGNSwitching.Name = "tvPGNSwitching";
            this.tvPGNSwitching.Size = new System.Drawing.Size(345, 464);
            this.tvPGNSwitching.TabIndex = 2;
            this.tvPGNSwitching.DoubleClick += new System.EventHandler(this.tvPGNSwitching_DoubleClick);
            this.tvPGNSwitching.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvPGNSwitching_KeyPress);
            this.tvPGNSwitching.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvPGNSwitching_KeyUp);
            // 
            // btnAddPGNSwitching
            // 
            this.btnAddPGNSwitching.Location = new System.Drawing.Point(361, 52);
            this.btnAddPGNSwitching.Name = "btnAddPGNSwitching";
            this.btnAddPGNSwitching.Size = new System.Drawing.Size(120, 26);
            this.btnAddPGNSwitching.TabIndex = 3;
            this.btnAddPGNSwitching.Text = "Add";
            this.btnAddPGNSwitching.UseVisualStyleBackColor = true;
            this.btnAddPGNSwitching.Click += new System.EventHandler(this.btnAddPGNSwitching_Click);
            // 
            // btnEditPGNSwitching
            // 
            this.btnEditPGNSwitching.Location = new System.Drawing.Point(361, 84);
            this.btnEditPGNSwitching.Name = "btnEditPGNSwitching";
            this.btnEditPGNSwitching.Size = new System.Drawing.Size(120, 26);
            this.btnEditPGNSwitching.TabIndex = 4;
            this.btnEditPGNSwitching.Text = "Edit";
            this.btnEditPGNSwitching.UseVisualStyleBackColor = true;
            this.btnEditPGNSwitching.Click += new System.EventHandler(this.btnEditPGNSwitching_Click);
            // 
            // btnRemovePGNSwitching
            // 
            this.btnRemovePGNSwitching.Location = new System.Drawing.Point(361, 116);
            this.btnRemovePGNSwitching.Name = "btnRemovePGNSwitching";
            this.btnRemovePGNSwitching.Size = new System.Drawing.Size(120, 26);
            this.btnRemovePGNSwitching.TabIndex = 5;
            this.btnRemovePGNSwitching.Text = "Remove";
            this.btnRemovePGNSwitching.UseVisualStyleBackColor = true;
            this.btnRemovePGNSwitching.Click += new System.EventHandler(this.btnRemovePGNSwitching_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(497, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 18);
            this.label1.TabIndex = 6;
            this.label1.Text = "Time of Day Switching:";
            // 
            // tvTimeOfDaySwitching
            // 
            this.tvTimeOfDaySwitching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvTimeOfDaySwitching.Location = new System.Drawing.Point(497, 52);
            this.tvTimeOfDaySwitching.Name = "tvTimeOfDaySwitching";
            this.tvTimeOfDaySwitching.Size = new System.Drawing.Size(337, 464);
            this.tvTimeOfDaySwitching.TabIndex = 7;
            this.tvTimeOfDaySwitching.DoubleClick += new System.EventHandler(this.tvTimeOfDaySwitching_DoubleClick);
            this.tvTimeOfDaySwitching.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvTimeOfDaySwitching_KeyPress);
            this.tvTimeOfDaySwitching.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvTimeOfDaySwitching_KeyUp);
            // 
            // btnAddTimeOfDaySwitching
            // 
            this.btnAddTimeOfDaySwitching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddTimeOfDaySwitching.Location = new System.Drawing.Point(850, 52);
            this.btnAddTimeOfDaySwitching.Name = "btnAddTimeOfDaySwitching";
            this.btnAddTimeOfDaySwitching.Size = new System.Drawing.Size(120, 26);
            this.btnAddTimeOfDaySwitching.TabIndex = 8;
            this.btnAddTimeOfDaySwitching.Text = "Add";
            this.btnAddTimeOfDaySwitching.UseVisualStyleBackColor = true;
            this.btnAddTimeOfDaySwitching.Click += new System.EventHandler(this.btnAddTimeOfDaySwitching_Click);
            // 
            // btnEditTimeOfDaySwitching
            // 
            this.btnEditTimeOfDaySwitching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditTimeOfDaySwitching.Location = new System.Drawing.Point(850, 84);
            this.btnEditTimeOfDaySwitching.Name = "btnEditTimeOfDaySwitching";
            this.btnEditTimeOfDaySwitching.Size = new System.Drawing.Size(120, 26);
            this.btnEditTimeOfDaySwitching.TabIndex = 9;
            this.btnEditTimeOfDaySwitching.Text = "Edit";
            this.btnEditTimeOfDaySwitching.UseVisualStyleBackColor = true;
            this.btnEditTimeOfDaySwitching.Click += new System.EventHandler(this.btnEditTimeOfDaySwitching_Click);
            // 
            // btnRemoveTimeOfDaySwitching
            // 
            this.btnRemoveTimeOfDaySwitching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveTimeOfDaySwitching.Location = new System.Drawing.Point(850, 116);
            this.btnRemoveTimeOfDaySwitching.Name = "btnRemoveTimeOfDaySwitching";
            this.btnRemoveTimeOfDaySwitching.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveTimeOfDaySwitching.TabIndex = 10;
            this.btnRemoveTimeOfDaySwitching.Text = "Remove";
            this.btnRemoveTimeOfDaySwitching.UseVisualStyleBackColor = true;
            this.btnRemoveTimeOfDaySwitching.Click += new System.EventHandler(this.btnRemoveTimeOfDaySwitching_Click);
            // 
            // tpControl
            // 
            this.tpControl.Controls.Add(this.btnControlOff);
            this.tpControl.Controls.Add(this.btnControlOn);
            this.tpControl.Controls.Add(this.tvControlCircuits);
            this.tpControl.Controls.Add(this.lblControlConfiguredCircuits);
            this.tpControl.Controls.Add(this.cbControlConfiguredDipswitch);
            this.tpControl.Controls.Add(this.lblControlConfiguredDipswitch);
            this.tpControl.Controls.Add(this.lblCircuitControl);
            this.tpControl.Padding = new System.Windows.Forms.Padding(3);
            this.tpControl.UseVisualStyleBackColor = true;
            this.tpControl.Location = new System.Drawing.Point(4, 22);
            this.tpControl.Name = "tpControl";
            this.tpControl.Size = new System.Drawing.Size(978, 524);
            this.tpControl.TabIndex = 11;
            this.tpControl.Text = "Control";
            // 
            // lblCircuitControl
            // 
            this.lblCircuitControl.Location = new System.Drawing.Point(8, 8);
            this.lblCircuitControl.Name = "lblCircuitControl";
            this.lblCircuitControl.Size = new System.Drawing.Size(300, 18);
            this.lblCircuitControl.TabIndex = 0;
            this.lblCircuitControl.Text = "Circuit Control";
            // 
            // lblControlConfiguredDipswitch
            // 
            this.lblControlConfiguredDipswitch.Location = new System.Drawing.Point(8, 35);
            this.lblControlConfiguredDipswitch.Name = "lblControlConfiguredDipswitch";
            this.lblControlConfiguredDipswitch.Size = new System.Drawing.Size(110, 18);
            this.lblControlConfiguredDipswitch.TabIndex = 1;
            this.lblControlConfiguredDipswitch.Text = "Dipswitch:";
            // 
            // cbControlConfiguredDipswitch
            // 
            this.cbControlConfiguredDipswitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControlConfiguredDipswitch.Location = new System.Drawing.Point(122, 32);
            this.cbControlConfiguredDipswitch.Name = "cbControlConfiguredDipswitch";
            this.cbControlConfiguredDipswitch.Size = new System.Drawing.Size(180, 21);
            this.cbControlConfiguredDipswitch.TabIndex = 2;
            // 
            // lblControlConfiguredCircuits
            // 
            this.lblControlConfiguredCircuits.Location = new System.Drawing.Point(8, 64);
            this.lblControlConfiguredCircuits.Name = "lblControlConfiguredCircuits";
            this.lblControlConfiguredCircuits.Size = new System.Drawing.Size(300, 18);
            this.lblControlConfiguredCircuits.TabIndex = 3;
            this.lblControlConfiguredCircuits.Text = "Configured Circuits:";
            // 
            // tvControlCircuits
            // 
            this.tvControlCircuits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvControlCircuits.Location = new System.Drawing.Point(8, 84);
            this.tvControlCircuits.Name = "tvControlCircuits";
            this.tvControlCircuits.Size = new System.Drawing.Size(826, 432);
            this.tvControlCircuits.TabIndex = 4;
            // 
            // btnControlOn
            // 
            this.btnControlOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnControlOn.Location = new System.Drawing.Point(850, 84);
            this.btnControlOn.Name = "btnControlOn";
            this.btnControlOn.Size = new System.Drawing.Size(120, 26);
            this.btnControlOn.TabIndex = 5;
            this.btnControlOn.Text = "On";
            this.btnControlOn.UseVisualStyleBackColor = true;
            this.btnControlOn.Click += new System.EventHandler(this.btnControlOn_Click);
            // 
            // btnControlOff
            // 
            this.btnControlOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnControlOff.Location = new System.Drawing.Point(850, 116);
            this.btnControlOff.Name = "btnControlOff";
            this.btnControlOff.Size = new System.Drawing.Size(120, 26);
            this.btnControlOff.TabIndex = 6;
            this.btnControlOff.Text = "Off";
            this.btnControlOff.UseVisualStyleBackColor = true;
            this.btnControlOff.Click += new System.EventHandler(this.btnControlOff_Click);
            // 
            // tpDebug
            // 
            this.tpDebug.Controls.Add(this.button1);
            this.tpDebug.Controls.Add(this.lvDebug);
            this.tpDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tpDebug.UseVisualStyleBackColor = true;
            this.tpDebug.Location = new System.Drawing.Point(4, 22);
            this.tpDebug.Name = "tpDebug";
            this.tpDebug.Size = new System.Drawing.Size(978, 524);
            this.tpDebug.TabIndex = 12;
            this.tpDebug.Text = "Debug";
            // 
            // lvDebug
            // 
            this.lvDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDebug.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.dipswitch, this.message, this.moduleType });
            this.lvDebug.FullRowSelect = true;
            this.lvDebug.HideSelection = false;
            this.lvDebug.View = System.Windows.Forms.View.Details;
            this.lvDebug.Location = new System.Drawing.Point(8, 8);
            this.lvDebug.Name = "lvDebug";
            this.lvDebug.Size = new System.Drawing.Size(826, 508);
            this.lvDebug.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(850, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 26);
            this.button1.TabIndex = 1;
            this.button1.Text = "Clear";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tpAlarms
            // 
            this.tpAlarms.Controls.Add(this.btnAlarmDetailsEditor);
            this.tpAlarms.Controls.Add(this.dgvAlarms);
            this.tpAlarms.Padding = new System.Windows.Forms.Padding(3);
            this.tpAlarms.UseVisualStyleBackColor = true;
            this.tpAlarms.Location = new System.Drawing.Point(4, 22);
            this.tpAlarms.Name = "tpAlarms";
            this.tpAlarms.Size = new System.Drawing.Size(978, 524);
            this.tpAlarms.TabIndex = 13;
            this.tpAlarms.Text = "Alarms";
            // 
            // dgvAlarms
            // 
            this.dgvAlarms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Channel, this.dgvcAlarmName, this.Severity, this.dgvcStatus });
            this.dgvAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlarms.Location = new System.Drawing.Point(8, 8);
            this.dgvAlarms.Name = "dgvAlarms";
            this.dgvAlarms.Size = new System.Drawing.Size(826, 508);
            this.dgvAlarms.TabIndex = 0;
            // 
            // btnAlarmDetailsEditor
            // 
            this.btnAlarmDetailsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlarmDetailsEditor.Location = new System.Drawing.Point(850, 8);
            this.btnAlarmDetailsEditor.Name = "btnAlarmDetailsEditor";
            this.btnAlarmDetailsEditor.Size = new System.Drawing.Size(120, 26);
            this.btnAlarmDetailsEditor.TabIndex = 1;
            this.btnAlarmDetailsEditor.Text = "Alarm Details";
            this.btnAlarmDetailsEditor.UseVisualStyleBackColor = true;
            this.btnAlarmDetailsEditor.Click += new System.EventHandler(this.btnAlarmDetailsEditor_Click);
            // 
            // tpAdvanced
            // 
            this.tpAdvanced.Controls.Add(this.tcAdvanced);
            this.tpAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tpAdvanced.UseVisualStyleBackColor = true;
            this.tpAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tpAdvanced.Name = "tpAdvanced";
            this.tpAdvanced.Size = new System.Drawing.Size(978, 524);
            this.tpAdvanced.TabIndex = 14;
            this.tpAdvanced.Text = "Advanced";
            // 
            // tcAdvanced
            // 
            this.tcAdvanced.Controls.Add(this.tpCustomPGN);
            this.tcAdvanced.Controls.Add(this.tpRGBLighting);
            this.tcAdvanced.Controls.Add(this.tpFathomGenerators);
            this.tcAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcAdvanced.Location = new System.Drawing.Point(3, 3);
            this.tcAdvanced.Name = "tcAdvanced";
            this.tcAdvanced.Size = new System.Drawing.Size(972, 518);
            this.tcAdvanced.TabIndex = 0;
            // 
            // tpCustomPGN
            // 
            this.tpCustomPGN.Controls.Add(this.wCustomPGN);
            this.tpCustomPGN.Padding = new System.Windows.Forms.Padding(3);
            this.tpCustomPGN.UseVisualStyleBackColor = true;
            this.tpCustomPGN.Location = new System.Drawing.Point(4, 22);
            this.tpCustomPGN.Name = "tpCustomPGN";
            this.tpCustomPGN.Size = new System.Drawing.Size(964, 490);
            this.tpCustomPGN.TabIndex = 0;
            this.tpCustomPGN.Text = "Custom PGN";
            // 
            // wCustomPGN
            // 
            this.wCustomPGN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wCustomPGN.Location = new System.Drawing.Point(3, 3);
            this.wCustomPGN.Name = "wCustomPGN";
            this.wCustomPGN.Size = new System.Drawing.Size(958, 484);
            this.wCustomPGN.TabIndex = 0;
            // 
            // tpRGBLighting
            // 
            this.tpRGBLighting.Controls.Add(this.wRGBLighting);
            this.tpRGBLighting.Padding = new System.Windows.Forms.Padding(3);
            this.tpRGBLighting.UseVisualStyleBackColor = true;
            this.tpRGBLighting.Location = new System.Drawing.Point(4, 22);
            this.tpRGBLighting.Name = "tpRGBLighting";
            this.tpRGBLighting.Size = new System.Drawing.Size(964, 490);
            this.tpRGBLighting.TabIndex = 1;
            this.tpRGBLighting.Text = "RGB Lighting";
            // 
            // wRGBLighting
            // 
            this.wRGBLighting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wRGBLighting.Location = new System.Drawing.Point(3, 3);
            this.wRGBLighting.Name = "wRGBLighting";
            this.wRGBLighting.Size = new System.Drawing.Size(958, 484);
            this.wRGBLighting.TabIndex = 0;
            this.wRGBLighting.RGBLightingChanged += new System.EventHandler(this.RGBLightingChanged);
            // 
            // tpFathomGenerators
            // 
            this.tpFathomGenerators.Controls.Add(this.pnlFathomGenerators);
            this.tpFathomGenerators.Padding = new System.Windows.Forms.Padding(3);
            this.tpFathomGenerators.UseVisualStyleBackColor = true;
            this.tpFathomGenerators.Location = new System.Drawing.Point(4, 22);
            this.tpFathomGenerators.Name = "tpFathomGenerators";
            this.tpFathomGenerators.Size = new System.Drawing.Size(964, 490);
            this.tpFathomGenerators.TabIndex = 2;
            this.tpFathomGenerators.Text = "Fathom Generators";
            // 
            // pnlFathomGenerators
            // 
            this.pnlFathomGenerators.Controls.Add(this.btnRemoveFathomGenerator);
            this.pnlFathomGenerators.Controls.Add(this.btnEditFathomGenerator);
            this.pnlFathomGenerators.Controls.Add(this.btnAddFathomGenerator);
            this.pnlFathomGenerators.Controls.Add(this.tvFathomGenerators);
            this.pnlFathomGenerators.Controls.Add(this.lblFathomGenerators);
            this.pnlFathomGenerators.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFathomGenerators.Location = new System.Drawing.Point(3, 3);
            this.pnlFathomGenerators.Name = "pnlFathomGenerators";
            this.pnlFathomGenerators.Size = new System.Drawing.Size(958, 484);
            this.pnlFathomGenerators.TabIndex = 0;
            // 
            // lblFathomGenerators
            // 
            this.lblFathomGenerators.Location = new System.Drawing.Point(8, 8);
            this.lblFathomGenerators.Name = "lblFathomGenerators";
            this.lblFathomGenerators.Size = new System.Drawing.Size(300, 18);
            this.lblFathomGenerators.TabIndex = 0;
            this.lblFathomGenerators.Text = "Fathom Generators:";
            // 
            // tvFathomGenerators
            // 
            this.tvFathomGenerators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tvFathomGenerators.Location = new System.Drawing.Point(8, 28);
            this.tvFathomGenerators.Name = "tvFathomGenerators";
            this.tvFathomGenerators.Size = new System.Drawing.Size(814, 448);
            this.tvFathomGenerators.TabIndex = 1;
            this.tvFathomGenerators.DoubleClick += new System.EventHandler(this.tvFathomGenerators_DoubleClick);
            // 
            // btnAddFathomGenerator
            // 
            this.btnAddFathomGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFathomGenerator.Location = new System.Drawing.Point(830, 28);
            this.btnAddFathomGenerator.Name = "btnAddFathomGenerator";
            this.btnAddFathomGenerator.Size = new System.Drawing.Size(120, 26);
            this.btnAddFathomGenerator.TabIndex = 2;
            this.btnAddFathomGenerator.Text = "Add";
            this.btnAddFathomGenerator.UseVisualStyleBackColor = true;
            this.btnAddFathomGenerator.Click += new System.EventHandler(this.btnAddFathomGenerator_Click);
            // 
            // btnEditFathomGenerator
            // 
            this.btnEditFathomGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditFathomGenerator.Location = new System.Drawing.Point(830, 60);
            this.btnEditFathomGenerator.Name = "btnEditFathomGenerator";
            this.btnEditFathomGenerator.Size = new System.Drawing.Size(120, 26);
            this.btnEditFathomGenerator.TabIndex = 3;
            this.btnEditFathomGenerator.Text = "Edit";
            this.btnEditFathomGenerator.UseVisualStyleBackColor = true;
            this.btnEditFathomGenerator.Click += new System.EventHandler(this.btnEditFathomGenerator_Click);
            // 
            // btnRemoveFathomGenerator
            // 
            this.btnRemoveFathomGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveFathomGenerator.Location = new System.Drawing.Point(830, 92);
            this.btnRemoveFathomGenerator.Name = "btnRemoveFathomGenerator";
            this.btnRemoveFathomGenerator.Size = new System.Drawing.Size(120, 26);
            this.btnRemoveFathomGenerator.TabIndex = 4;
            this.btnRemoveFathomGenerator.Text = "Remove";
            this.btnRemoveFathomGenerator.UseVisualStyleBackColor = true;
            this.btnRemoveFathomGenerator.Click += new System.EventHandler(this.btnRemoveFathomGenerator_Click);
            // 
            // tpNotes
            // 
            this.tpNotes.Controls.Add(this.tbNotes);
            this.tpNotes.Controls.Add(this.lblNotesLabel);
            this.tpNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tpNotes.UseVisualStyleBackColor = true;
            this.tpNotes.Location = new System.Drawing.Point(4, 22);
            this.tpNotes.Name = "tpNotes";
            this.tpNotes.Size = new System.Drawing.Size(978, 524);
            this.tpNotes.TabIndex = 15;
            this.tpNotes.Text = "Notes";
            // 
            // lblNotesLabel
            // 
            this.lblNotesLabel.Location = new System.Drawing.Point(8, 8);
            this.lblNotesLabel.Name = "lblNotesLabel";
            this.lblNotesLabel.Size = new System.Drawing.Size(300, 18);
            this.lblNotesLabel.TabIndex = 0;
            this.lblNotesLabel.Text = "Notes:";
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNotes.Multiline = true;
            this.tbNotes.MaxLength = 32; // the notes are state 0's name (tConfigText)
            this.tbNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotes.Location = new System.Drawing.Point(8, 28);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(962, 488);
            this.tbNotes.TabIndex = 1;
            // 
            // pnlSystemDetails
            // 
            this.pnlSystemDetails.Controls.Add(this.lblNetworkModuleStatus);
            this.pnlSystemDetails.Controls.Add(this.lblNetworkTraffic);
            this.pnlSystemDetails.Controls.Add(this.pbNetworkStatus);
            this.pnlSystemDetails.Controls.Add(this.lblNetworkStatus);
            this.pnlSystemDetails.Controls.Add(this.lblNetworkStatusLabel);
            this.pnlSystemDetails.Controls.Add(this.lblSpaceUsed);
            this.pnlSystemDetails.Controls.Add(this.lblSystemConfigId);
            this.pnlSystemDetails.Controls.Add(this.lblSystemConfigName);
            this.pnlSystemDetails.Controls.Add(this.btnToolSettingLogin);
            this.pnlSystemDetails.Controls.Add(this.btnATE);
            this.pnlSystemDetails.Controls.Add(this.btnJsonExport);
            this.pnlSystemDetails.Controls.Add(this.btnCommissioningReport);
            this.pnlSystemDetails.Controls.Add(this.btnWriteConfigDataToNetwork);
            this.pnlSystemDetails.Controls.Add(this.btnReadConfigDataFromNetwork);
            this.pnlSystemDetails.Controls.Add(this.btnSaveConfigDataToFile);
            this.pnlSystemDetails.Controls.Add(this.btnLoadConfigFromFile);
            this.pnlSystemDetails.Controls.Add(this.btnNewSystemConfig);
            this.pnlSystemDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSystemDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlSystemDetails.Name = "pnlSystemDetails";
            this.pnlSystemDetails.Size = new System.Drawing.Size(1000, 100);
            this.pnlSystemDetails.TabIndex = 1;
            // 
            // btnNewSystemConfig
            // 
            this.btnNewSystemConfig.Location = new System.Drawing.Point(8, 8);
            this.btnNewSystemConfig.Name = "btnNewSystemConfig";
            this.btnNewSystemConfig.Size = new System.Drawing.Size(100, 26);
            this.btnNewSystemConfig.TabIndex = 0;
            this.btnNewSystemConfig.Text = "New";
            this.btnNewSystemConfig.UseVisualStyleBackColor = true;
            this.btnNewSystemConfig.Click += new System.EventHandler(this.btnNewSystemConfig_Click);
            // 
            // btnLoadConfigFromFile
            // 
            this.btnLoadConfigFromFile.Location = new System.Drawing.Point(114, 8);
            this.btnLoadConfigFromFile.Name = "btnLoadConfigFromFile";
            this.btnLoadConfigFromFile.Size = new System.Drawing.Size(100, 26);
            this.btnLoadConfigFromFile.TabIndex = 1;
            this.btnLoadConfigFromFile.Text = "Load";
            this.btnLoadConfigFromFile.UseVisualStyleBackColor = true;
            this.btnLoadConfigFromFile.Click += new System.EventHandler(this.btnLoadConfigFromFile_Click);
            // 
            // btnSaveConfigDataToFile
            // 
            this.btnSaveConfigDataToFile.Enabled = false;
            this.btnSaveConfigDataToFile.Location = new System.Drawing.Point(220, 8);
            this.btnSaveConfigDataToFile.Name = "btnSaveConfigDataToFile";
            this.btnSaveConfigDataToFile.Size = new System.Drawing.Size(100, 26);
            this.btnSaveConfigDataToFile.TabIndex = 2;
            this.btnSaveConfigDataToFile.Text = "Save";
            this.btnSaveConfigDataToFile.UseVisualStyleBackColor = true;
            this.btnSaveConfigDataToFile.Click += new System.EventHandler(this.btnSaveConfigDataToFile_Click);
            // 
            // btnReadConfigDataFromNetwork
            // 
            this.btnReadConfigDataFromNetwork.Location = new System.Drawing.Point(326, 8);
            this.btnReadConfigDataFromNetwork.Name = "btnReadConfigDataFromNetwork";
            this.btnReadConfigDataFromNetwork.Size = new System.Drawing.Size(100, 26);
            this.btnReadConfigDataFromNetwork.TabIndex = 3;
            this.btnReadConfigDataFromNetwork.Text = "Read Network";
            this.btnReadConfigDataFromNetwork.UseVisualStyleBackColor = true;
            this.btnReadConfigDataFromNetwork.Click += new System.EventHandler(this.btnReadConfigDataFromNetwork_Click);
            // 
            // btnWriteConfigDataToNetwork
            // 
            this.btnWriteConfigDataToNetwork.Enabled = false;
            this.btnWriteConfigDataToNetwork.Location = new System.Drawing.Point(432, 8);
            this.btnWriteConfigDataToNetwork.Name = "btnWriteConfigDataToNetwork";
            this.btnWriteConfigDataToNetwork.Size = new System.Drawing.Size(100, 26);
            this.btnWriteConfigDataToNetwork.TabIndex = 4;
            this.btnWriteConfigDataToNetwork.Text = "Write Network";
            this.btnWriteConfigDataToNetwork.UseVisualStyleBackColor = true;
            this.btnWriteConfigDataToNetwork.Click += new System.EventHandler(this.btnWriteConfigDataToNetwork_Click);
            // 
            // btnCommissioningReport
            // 
            this.btnCommissioningReport.Location = new System.Drawing.Point(538, 8);
            this.btnCommissioningReport.Name = "btnCommissioningReport";
            this.btnCommissioningReport.Size = new System.Drawing.Size(100, 26);
            this.btnCommissioningReport.TabIndex = 5;
            this.btnCommissioningReport.Text = "Report";
            this.btnCommissioningReport.UseVisualStyleBackColor = true;
            this.btnCommissioningReport.Click += new System.EventHandler(this.btnCommissioningReport_Click);
            // 
            // btnJsonExport
            // 
            this.btnJsonExport.Location = new System.Drawing.Point(644, 8);
            this.btnJsonExport.Name = "btnJsonExport";
            this.btnJsonExport.Size = new System.Drawing.Size(100, 26);
            this.btnJsonExport.TabIndex = 6;
            this.btnJsonExport.Text = "JSON Export";
            this.btnJsonExport.UseVisualStyleBackColor = true;
            // 
            // btnATE
            // 
            this.btnATE.Location = new System.Drawing.Point(750, 8);
            this.btnATE.Name = "btnATE";
            this.btnATE.Size = new System.Drawing.Size(100, 26);
            this.btnATE.TabIndex = 7;
            this.btnATE.Text = "ATE";
            this.btnATE.UseVisualStyleBackColor = true;
            this.btnATE.Click += new System.EventHandler(this.btnATE_Click);
            // 
            // btnToolSettingLogin
            // 
            this.btnToolSettingLogin.Location = new System.Drawing.Point(856, 8);
            this.btnToolSettingLogin.Name = "btnToolSettingLogin";
            this.btnToolSettingLogin.Size = new System.Drawing.Size(100, 26);
            this.btnToolSettingLogin.TabIndex = 8;
            this.btnToolSettingLogin.Text = "Login";
            this.btnToolSettingLogin.UseVisualStyleBackColor = true;
            this.btnToolSettingLogin.Click += new System.EventHandler(this.btnToolSettingLogin_Click);
            // 
            // lblSystemConfigName
            // 
            this.lblSystemConfigName.AutoSize = false;
            this.lblSystemConfigName.Location = new System.Drawing.Point(8, 42);
            this.lblSystemConfigName.Name = "lblSystemConfigName";
            this.lblSystemConfigName.Size = new System.Drawing.Size(480, 18);
            this.lblSystemConfigName.TabIndex = 9;
            this.lblSystemConfigName.Text = m_init_string;
            this.lblSystemConfigName.DoubleClick += new System.EventHandler(this.lblSystemConfigName_DoubleClick);
            // 
            // lblSystemConfigId
            // 
            this.lblSystemConfigId.Location = new System.Drawing.Point(500, 42);
            this.lblSystemConfigId.Name = "lblSystemConfigId";
            this.lblSystemConfigId.Size = new System.Drawing.Size(200, 18);
            this.lblSystemConfigId.TabIndex = 10;
            this.lblSystemConfigId.Text = "";
            // 
            // lblSpaceUsed
            // 
            this.lblSpaceUsed.Location = new System.Drawing.Point(710, 42);
            this.lblSpaceUsed.Name = "lblSpaceUsed";
            this.lblSpaceUsed.Size = new System.Drawing.Size(280, 18);
            this.lblSpaceUsed.TabIndex = 11;
            this.lblSpaceUsed.Text = "";
            // 
            // lblNetworkStatusLabel
            // 
            this.lblNetworkStatusLabel.Location = new System.Drawing.Point(8, 70);
            this.lblNetworkStatusLabel.Name = "lblNetworkStatusLabel";
            this.lblNetworkStatusLabel.Size = new System.Drawing.Size(100, 18);
            this.lblNetworkStatusLabel.TabIndex = 12;
            this.lblNetworkStatusLabel.Text = "Network Status:";
            // 
            // lblNetworkStatus
            // 
            this.lblNetworkStatus.Location = new System.Drawing.Point(110, 70);
            this.lblNetworkStatus.Name = "lblNetworkStatus";
            this.lblNetworkStatus.Size = new System.Drawing.Size(200, 18);
            this.lblNetworkStatus.TabIndex = 13;
            this.lblNetworkStatus.Text = "";
            // 
            // pbNetworkStatus
            // 
            this.pbNetworkStatus.Visible = false;
            this.pbNetworkStatus.Location = new System.Drawing.Point(320, 68);
            this.pbNetworkStatus.Name = "pbNetworkStatus";
            this.pbNetworkStatus.Size = new System.Drawing.Size(200, 20);
            this.pbNetworkStatus.TabIndex = 14;
            // 
            // lblNetworkTraffic
            // 
            this.lblNetworkTraffic.Location = new System.Drawing.Point(530, 70);
            this.lblNetworkTraffic.Name = "lblNetworkTraffic";
            this.lblNetworkTraffic.Size = new System.Drawing.Size(200, 18);
            this.lblNetworkTraffic.TabIndex = 15;
            this.lblNetworkTraffic.Text = "";
            // 
            // lblNetworkModuleStatus
            // 
            this.lblNetworkModuleStatus.Location = new System.Drawing.Point(740, 70);
            this.lblNetworkModuleStatus.Name = "lblNetworkModuleStatus";
            this.lblNetworkModuleStatus.Size = new System.Drawing.Size(250, 18);
            this.lblNetworkModuleStatus.TabIndex = 16;
            this.lblNetworkModuleStatus.Text = "";
            // 
            // lvchCircuitName
            // 
            this.lvchCircuitName.Text = "Name";
            this.lvchCircuitName.Width = 180;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Type";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Id";
            this.columnHeader2.Width = 50;
            // 
            // lvchNote
            // 
            this.lvchNote.Text = "Note";
            this.lvchNote.Width = 120;
            // 
            // lvchCircuitSwitchesSwitchModule
            // 
            this.lvchCircuitSwitchesSwitchModule.Text = "Module";
            this.lvchCircuitSwitchesSwitchModule.Width = 150;
            // 
            // lvchCircuitSwitchesSwitchChannel
            // 
            this.lvchCircuitSwitchesSwitchChannel.Text = "Channel";
            this.lvchCircuitSwitchesSwitchChannel.Width = 70;
            // 
            // lvchCircuitSwitchesSwitchFunction
            // 
            this.lvchCircuitSwitchesSwitchFunction.Text = "Function";
            this.lvchCircuitSwitchesSwitchFunction.Width = 120;
            // 
            // lvchCircuitSwitchesSwitchAddress
            // 
            this.lvchCircuitSwitchesSwitchAddress.Text = "Address";
            this.lvchCircuitSwitchesSwitchAddress.Width = 80;
            // 
            // lvchCircuitOutputName
            // 
            this.lvchCircuitOutputName.Text = "Name";
            this.lvchCircuitOutputName.Width = 150;
            // 
            // lvchCircuitOutputLevel
            // 
            this.lvchCircuitOutputLevel.Text = "Level";
            this.lvchCircuitOutputLevel.Width = 70;
            // 
            // lvchCircuitOutputModule
            // 
            this.lvchCircuitOutputModule.Text = "Module";
            this.lvchCircuitOutputModule.Width = 120;
            // 
            // lvchCircuitOutputChannel
            // 
            this.lvchCircuitOutputChannel.Text = "Channel";
            this.lvchCircuitOutputChannel.Width = 80;
            // 
            // chLogicBlocks
            // 
            this.chLogicBlocks.Text = "Logic Block";
            this.chLogicBlocks.Width = 200;
            // 
            // chLogicType
            // 
            this.chLogicType.Text = "Type";
            this.chLogicType.Width = 120;
            // 
            // chLogicInputName
            // 
            this.chLogicInputName.Text = "Input";
            this.chLogicInputName.Width = 200;
            // 
            // chLogicInputState
            // 
            this.chLogicInputState.Text = "State";
            this.chLogicInputState.Width = 120;
            // 
            // lvchMBConfiguredName
            // 
            this.lvchMBConfiguredName.Text = "Configured Name";
            this.lvchMBConfiguredName.Width = 200;
            // 
            // lvchMBDeviceType
            // 
            this.lvchMBDeviceType.Text = "Device Type";
            this.lvchMBDeviceType.Width = 200;
            // 
            // lvchMBArticleNumber
            // 
            this.lvchMBArticleNumber.Text = "Article Number";
            this.lvchMBArticleNumber.Width = 150;
            // 
            // lvchMBSerialNumber
            // 
            this.lvchMBSerialNumber.Text = "Serial Number";
            this.lvchMBSerialNumber.Width = 150;
            // 
            // lvchDeviceType
            // 
            this.lvchDeviceType.Text = "Device Type";
            this.lvchDeviceType.Width = 120;
            // 
            // lvchDipswitch
            // 
            this.lvchDipswitch.Text = "Dipswitch";
            this.lvchDipswitch.Width = 70;
            // 
            // lvchNetworkAddress
            // 
            this.lvchNetworkAddress.Text = "Network Address";
            this.lvchNetworkAddress.Width = 100;
            // 
            // lvchConfigName
            // 
            this.lvchConfigName.Text = "Config Name";
            this.lvchConfigName.Width = 120;
            // 
            // lvchFirmwareVersion
            // 
            this.lvchFirmwareVersion.Text = "Firmware Version";
            this.lvchFirmwareVersion.Width = 110;
            // 
            // lvchHardwareBuild
            // 
            this.lvchHardwareBuild.Text = "Hardware Build";
            this.lvchHardwareBuild.Width = 90;
            // 
            // lvchSerialNumber
            // 
            this.lvchSerialNumber.Text = "Serial Number";
            this.lvchSerialNumber.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Update";
            this.columnHeader3.Width = 400;
            // 
            // dipswitch
            // 
            this.dipswitch.Text = "Dipswitch";
            this.dipswitch.Width = 80;
            // 
            // message
            // 
            this.message.Text = "Message";
            this.message.Width = 600;
            // 
            // moduleType
            // 
            this.moduleType.Text = "Module Type";
            this.moduleType.Width = 120;
            // 
            // Channel
            // 
            this.Channel.HeaderText = "Channel";
            this.Channel.Name = "Channel";
            // 
            // dgvcAlarmName
            // 
            this.dgvcAlarmName.HeaderText = "Alarm Name";
            this.dgvcAlarmName.Name = "dgvcAlarmName";
            // 
            // Severity
            // 
            this.Severity.HeaderText = "Severity";
            this.Severity.Name = "Severity";
            // 
            // dgvcStatus
            // 
            this.dgvcStatus.HeaderText = "Status";
            this.dgvcStatus.Name = "dgvcStatus";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // frmZoneSystemConfigurationTool
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tcMaster);
            this.Controls.Add(this.pnlSystemDetails);
            this.Name = "frmZoneSystemConfigurationTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Configuration Tool";
            this.HandleCreated += new System.EventHandler(this.ehHandleCreated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmZoneSystemConfigurationTool_FormClosing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmZoneSystemConfigurationTool_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCZoneSleepDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFactoryConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFactoryConfigVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbLongPressDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMinimumDimLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSmoothStartConstant)).EndInit();
            this.tpAlarms.ResumeLayout(false);
            this.tpAlarms.PerformLayout();
            this.pnlSystemDetails.ResumeLayout(false);
            this.pnlSystemDetails.PerformLayout();
            this.pnlCircuitSwitchesAndLoads.ResumeLayout(false);
            this.pnlCircuitSwitchesAndLoads.PerformLayout();
            this.tpAuxiliaryDevices.ResumeLayout(false);
            this.tpAuxiliaryDevices.PerformLayout();
            this.gbWaterMakers.ResumeLayout(false);
            this.gbWaterMakers.PerformLayout();
            this.gbDometicHVAC.ResumeLayout(false);
            this.gbDometicHVAC.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbThirdPartyGenerator.ResumeLayout(false);
            this.gbThirdPartyGenerator.PerformLayout();
            this.gbZipdeeAwnings.ResumeLayout(false);
            this.gbZipdeeAwnings.PerformLayout();
            this.gbFantasticFans.ResumeLayout(false);
            this.gbFantasticFans.PerformLayout();
            this.gbRemoteControl.ResumeLayout(false);
            this.gbRemoteControl.PerformLayout();
            this.gbTyrePressure.ResumeLayout(false);
            this.gbTyrePressure.PerformLayout();
            this.tpAdvanced.ResumeLayout(false);
            this.tpAdvanced.PerformLayout();
            this.tcAdvanced.ResumeLayout(false);
            this.gbAutoGeneratorControl.ResumeLayout(false);
            this.gbAutoGeneratorControl.PerformLayout();
            this.gbAudioControl.ResumeLayout(false);
            this.gbAudioControl.PerformLayout();
            this.tpDebug.ResumeLayout(false);
            this.tpDebug.PerformLayout();
            this.tpCustomSwitching.ResumeLayout(false);
            this.tpCustomSwitching.PerformLayout();
            this.tpLogic.ResumeLayout(false);
            this.tpLogic.PerformLayout();
            this.tpControl.ResumeLayout(false);
            this.tpControl.PerformLayout();
            this.gbWipers.ResumeLayout(false);
            this.gbWipers.PerformLayout();
            this.gbLevelControl.ResumeLayout(false);
            this.gbLevelControl.PerformLayout();
            this.tpAcMains.ResumeLayout(false);
            this.tpAcMains.PerformLayout();
            this.tpInverterCharger.ResumeLayout(false);
            this.tpInverterCharger.PerformLayout();
            this.tcMaster.ResumeLayout(false);
            this.tpConfiguration.ResumeLayout(false);
            this.tpConfiguration.PerformLayout();
            this.tpFirmware.ResumeLayout(false);
            this.tpFirmware.PerformLayout();
            this.tpGlobalSettings.ResumeLayout(false);
            this.tpGlobalSettings.PerformLayout();
            this.tpNotes.ResumeLayout(false);
            this.tpNotes.PerformLayout();
            this.tpSIChannels.ResumeLayout(false);
            this.tpSIChannels.PerformLayout();
            this.tpMeterModules.ResumeLayout(false);
            this.tpMeterModules.PerformLayout();
            this.tpModules.ResumeLayout(false);
            this.tpModules.PerformLayout();
            this.tcSystemConfigurationTool.ResumeLayout(false);
            this.tpCircuits.ResumeLayout(false);
            this.tpCircuits.PerformLayout();
            this.tpOutputChannels.ResumeLayout(false);
            this.tpOutputChannels.PerformLayout();
            this.tpCustomPGN.ResumeLayout(false);
            this.tpCustomPGN.PerformLayout();
            this.tpRGBLighting.ResumeLayout(false);
            this.tpRGBLighting.PerformLayout();
            this.tpFathomGenerators.ResumeLayout(false);
            this.tpFathomGenerators.PerformLayout();
            this.pnlFathomGenerators.ResumeLayout(false);
            this.pnlFathomGenerators.PerformLayout();
            this.tpUIRelationships.ResumeLayout(false);
            this.tpUIRelationships.PerformLayout();
            this.pnlUIRelationships.ResumeLayout(false);
            this.pnlUIRelationships.PerformLayout();
            this.tcMobileApp.ResumeLayout(false);
            this.tpMobileAppCircuitAvailability.ResumeLayout(false);
            this.tpMobileAppCircuitAvailability.PerformLayout();
            this.tpItemDisplayCategories.ResumeLayout(false);
            this.tpItemDisplayCategories.PerformLayout();
            this.tpItemAssociations.ResumeLayout(false);
            this.tpItemAssociations.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
