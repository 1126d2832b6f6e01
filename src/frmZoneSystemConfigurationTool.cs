/*
 * Holds the state of the main configuration tool window, a partial class of a Windows Forms Form.
 * Delegate fields and a list of GCHandle values sit beside raw pointers to native structures, so
 * the class must be compiled with unsafe code enabled, and some of its state lives outside the
 * garbage-collected heap. The child dialog references are readonly, while the static pointers and
 * static folder paths are shared by every instance of the form. The many control fields make up
 * the window's tab pages, lists, trees and buttons. WritePaths saves the three shared start
 * folders to a text file in the user's documents folder, one folder per line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using std;
using BeldaNo.Properties;

namespace BeldaNo
{
    public partial class frmZoneSystemConfigurationTool : Form
    {
        /// <summary>
        /// Each of these fields holds an instance of its own delegate type and is null until it is
        /// assigned. A call through one before assignment raises a NullReferenceException. Because
        /// they are instance fields, each open form keeps its own set.
        /// </summary>
        tUpdateFirmwareDeviceListDelegate m_UpdateFirmwareDeviceListDelegate;
        tUpdateBusLoadDelegate m_UpdateBusLoadDelegate;
        tUpdateFirmwareProgressDelegate m_UpdateFirmwareProgressDelegate;
        tUpdateNetworkStatusDelegate m_UpdateNetworkStatusDelegate;
        tUpdateNetworkStatusProgressBarDelegate m_UpdateNetworkStatusProgressBarDelegate;
        tUpdateConfigFileFromNetworkReadyDelegate m_UpdateConfigFileFromNetworkReadyDelegate;
        tAddNetworkModuleDelegate m_AddNetworkModuleDelegate;
        tRemoveNetworkModuleDelegate m_RemoveNetworkModuleDelegate;
        tReportNmea2kErrorDelegate m_ReportNmea2kErrorDelegate;
        tAddMasterbusModuleDelegate m_AddMasterbusModuleDelegate;
        tUpdateDebugDeviceListDelegate m_UpdateDebugDeviceListDelegate;
        tRemoveMasterbusModuleDelegate m_RemoveMasterbusModuleDelegate;
        tAdUpdateRawCalibrationDataDelegate m_AdUpdateRawCalibrationDataDelegate;
        tAcCurrentUpdateRawCalibrationDataDelegate m_AcCurrentUpdateRawCalibrationDataDelegate;
        tAcVoltageUpdateRawCalibrationDataDelegate m_AcVoltageUpdateRawCalibrationDataDelegate;

        /// <summary>
        /// A second group of seven delegate fields of the same kind. Like the fifteen above, each
        /// is null until assigned and must be set before it is invoked.
        /// </summary>
        tDcCurrentUpdateRawCalibrationDataDelegate m_DcCurrentUpdateRawCalibrationDataDelegate;
        tDcCurrentUpdateCurrentCalibrationDataDelegate m_DcCurrentUpdateCurrentCalibrationDataDelegate;
        tDcVoltageUpdateRawCalibrationDataDelegate m_DcVoltageUpdateRawCalibrationDataDelegate;
        tDcVoltageUpdateVoltageCalibrationDataDelegate m_DcVoltageUpdateVoltageCalibrationDataDelegate;
        tACMIModuleUpdateConfigDataDelegate m_ACMIModuleUpdateConfigDataDelegate;
        tOutputModificationUpdateLiveCurrentDelegate m_OutputModificationUpdateLiveCurrentDelegate;
        tAccelCalibrationTiltAngleDataDelegate m_AccelCalibrationTiltAngleDataDelegate;


        #region delegate storage
        /// <summary>
        /// A GCHandle keeps its target object from being collected until Free is called on it.
        /// Every handle added to this list therefore keeps its object alive until that handle is
        /// freed. The list is created along with the form and starts empty.
        /// </summary>
        List<GCHandle> m_DelegateList = new List<GCHandle>();
        #endregion

        //custom forms
        readonly frmACMeterMain m_FrmACMeterMain;
        /// <summary>
        /// These 44 dialog references are readonly, so they can be set only in a field initializer
        /// or a constructor. After that, each keeps pointing at the same form object for the life
        /// of this window. A dialog is reused each time it is needed rather than replaced with a
        /// new one.
        /// </summary>
        readonly frmACMIContactorConfig m_FrmACMIContactorConfig;
        readonly frmAdChannelModification m_FrmAdChannelModification;
        readonly frmAlarmDetailsEditor m_FrmAlarmDetailsEditor;
        readonly frmAudioControl m_FrmAudioControl;
        readonly frmAutoGeneratorControl m_FrmAutoGeneratorControl;
        readonly frmBetaSoftwareDialog m_FrmBetaSoftwareDialog;
        readonly frmCircuitModification m_FrmCircuitModification;
        readonly frmCircuitOutputModification m_FrmCircuitOutputModification;
        readonly frmCircuitOutputTable m_FrmCircuitOutputTable;
        readonly frmCircuitTest m_FrmCircuitTest;
        readonly frmConfigureToolSettings m_FrmToolSettings;
        readonly frmDCMeterMain m_FrmDCMeterMain;
        readonly frmDialog m_FrmDialog;
        readonly frmDometicHVAC m_FrmDometicHVAC;
        readonly frmFantasticFanConfig m_FrmFantasticFanConfig;
        readonly frmFirmwareCheckDialog m_FrmFirmwareCheckDialog;
        readonly frmFirmwareDownloadCheck m_FrmFirmwareDownloadCheck;
        readonly frmFirmwareDownloadProgress m_FrmFirmwareDownloadProgress;
        readonly frmFirmwareUpdateProgress m_FrmFirmwareUpdateProgress;
        readonly frmFirmwareUpdateQuery m_FrmFirmwareUpdateQuery;
        readonly frmGeneratorControl m_FrmGeneratorControl;
        readonly frmLogicBlockModification m_FrmLogicBlockModification;
        readonly frmLogicInputModification m_FrmLogicInputModification;
        readonly frmMBInverterCharger m_FrmInverterChargerConfig;
        readonly frmMBRepeatData m_FrmMBRepeatData;
        readonly frmModesGuruMain m_FrmModesGuruMain;
        readonly frmModuleModification m_FrmModuleModification;
        readonly frmOutputModification m_FrmOutputModification;
        readonly frmPGNSwitching m_FrmPGNSwitching;
        readonly frmRemoteControl m_FrmRemoteControl;
        readonly frmSeaRecoveryWaterMaker m_FrmSeaRecoveryWaterMaker;
        readonly frmSwitchModification m_FrmSwitchModification;
        readonly frmSystemModification m_FrmSystemModification;
        readonly frmThirdPartyGeneratorTime m_FrmThirdPartyGeneratorTime;
        readonly frmTODSwitchConfig m_FrmTODSwitchModification;
        readonly frmTyrePressure m_TyrePressureConfig;
        readonly frmUnitSettings m_FrmUnitSettings;
        readonly frmWiperControl m_FrmWiperControl;
        readonly frmLevelControl m_FrmLevelControl;
        readonly frmZipdeeAwningConfig m_FrmZipdeeAwningConfig;
        readonly frmConfigFilePassword m_FrmConfigFilePassword;
        readonly frmFathom2Main m_FrmFathom2Main;
        readonly frmUIRelationship m_FrmUIRelationship;

        /// <summary>
        /// The garbage collector does not track raw pointers. Holding one neither keeps the memory
        /// it points to alive nor stops that memory from moving. Each of these instance pointers is
        /// null until assigned, so any code that reads through one must be sure it has been set
        /// first.
        /// </summary>
        unsafe ViewControllerManager* m_ViewControllerManager;
        unsafe tCZCD* m_Db;
        unsafe tCZoneMvMliUltraConfigurationDatabase* m_MvMliUltraDb;
        unsafe Nodes* m_UIRelationshipsTreeNodes;
        unsafe Nodes* m_UILocalRemoteCircuitTreeNodes;

        /// <summary>
        /// The flags in this block start as false, the two strings start as null and
        /// m_MySoftwareVersion starts at 0 until something assigns them. Any code that tests these
        /// fields before they are set up sees those default values.
        /// </summary>
        string m_FirmwareUpdateDialogString;
        bool m_NeedRunFirmwareUpdateCheckOnActive;
        bool m_FirmwareUpdateAfterConfigRead;
        bool m_ShowBetaSoftwareWarning;
        bool m_RunningUpdateFromStartupCheck;
        bool m_ShowCircuitIds;
        bool m_CanFactoryConfig;
        bool m_NeedRunFirmwareDownloadCheckOnActive;
        string m_FirmwareDownloadCheckString;
        uint m_MySoftwareVersion;

        /// <summary>
        /// These two load paths are instance fields, so each form keeps its own. The three folders
        /// below are static and shared by every instance. Only those static folders are written out
        /// by WritePaths.
        /// </summary>
        string m_LoadConfigFilePath;
        string m_LoadFirmwareFilePath;
        /// <summary>
        /// Because these folders are static, a value set in one instance of the form is seen by
        /// every other instance. WritePaths writes them in the order they are declared here, and a
        /// folder that was never set is null.
        /// </summary>
        static string m_ConfigFileStartFolder;
        static string m_FirmwareFileStartFolder;
        static string m_CommissioningReportStartFolder;

        /// <summary>
        /// These seven static pointers are shared across every instance of the form and start as
        /// null. As raw pointers they carry no ownership, so nothing here frees the memory they
        /// point to, and every instance sees the same target.
        /// </summary>
        static unsafe HwZoneIdList* m_CZoneAllProdIds;
        static unsafe CopiedCircuitLoadVector* m_CopiedCircuitLoads;
        static unsafe NetworkModuleConfigVector* m_NetworkModuleConfigs;
        static unsafe MasterBusDeviceVector* m_MasterBusDevices;
        static unsafe ConfigFileBytesVector* m_ConfigFileBytes;
        static unsafe ManuallyLoadedFWFileProdIds* m_ManuallyLoadedFWFileProdIds;
        static unsafe DisplayCategoryIndexesVector* m_DisplayCategoryIndexes;


        /// <summary>
        /// Starts at 0 until assigned. Since 0 is also a usable index, this value alone cannot show
        /// whether an index has been recorded yet.
        /// </summary>
        int m_LastCircuitIndex;
        /// <summary>
        /// This pointer has the same type as the static m_ConfigFileBytes above but belongs to each
        /// instance, so two open forms can point at different vectors.
        /// </summary>
        unsafe ConfigFileBytesVector* m_ConfigFileArrayBytes;
        unsafe DefaultCategories* m_DefaultCategories;
        /// <summary>
        /// The four label collections are created at their declaration, so they exist before the
        /// constructor body runs. They stay non-null unless something reassigns them. Each is a
        /// separate collection, so a string added to one does not show up in the others.
        /// </summary>
        System.Windows.Forms.AutoCompleteStringCollection m_LoadLabels = new AutoCompleteStringCollection();
        System.Windows.Forms.AutoCompleteStringCollection m_AcLabels = new AutoCompleteStringCollection();
        System.Windows.Forms.AutoCompleteStringCollection m_DcLabels = new AutoCompleteStringCollection();
        System.Windows.Forms.AutoCompleteStringCollection m_AllLabels = new AutoCompleteStringCollection();

        /// <summary>
        /// Both default strings start as null until they are assigned.
        /// </summary>
        string m_SmoothStartConstantDefaultString;
        string m_SoftStartConstantDefaultString;

        /// <summary>
        /// Saves the three static start folders to a fixed file so they can be read back later.
        /// Each call replaces the whole file rather than adding to it.
        /// </summary>
        private void WritePaths()
        {
            string path = null;
            System.IO.StreamWriter sw = null;
            string codeBase = System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase;
            // Environment.SpecialFolder.Personal gives the user's documents folder. The fixed
            // relative part is then joined on with backslashes, so the final path uses Windows
            // separators.
            path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            path += "\\CZone\\User Data\\Paths.txt";
            // Passing false for append truncates an existing Paths.txt, so the file always holds
            // only the latest three lines. The StreamWriter constructor throws if the CZone\User
            // Data folder does not exist, and in that case no line is written.
            sw = new System.IO.StreamWriter(path, false);
            // The order of these lines is the file's format: config folder first, firmware folder
            // second, commissioning report folder third. Any reader must take them in that order.
            // A null folder is written as an empty line, so the file still has exactly three
            // lines.
            sw.WriteLine(m_ConfigFileStartFolder);
            sw.WriteLine(m_FirmwareFileStartFolder);
            sw.WriteLine(m_CommissioningReportStartFolder);
            // Close flushes the buffered text to disk and releases the file. Without it the three
            // lines could stay in memory and the file could be left empty.
            sw.Close();
        }

        /// <summary>
        /// A compile-time constant, so its text is fixed in the program and shared by every
        /// instance rather than stored per form.
        /// </summary>
        private const string m_init_string = "Double-click here to load a CZone config file.";
        /// <summary>
        /// The private control fields from here on each refer to one control in this window. They
        /// are null until the controls are created and assigned, so an event handler or method that
        /// uses one before then would fail.
        /// </summary>
        private ComboBox cbSleepWakeVSLB;
        private Label lblSleepWakeVSLB;
        /// <summary>
        /// An enum field starts at the member whose value is zero until it is assigned a user
        /// level.
        /// </summary>
        private eUserLevel m_UserLevel;
        private Button btnPassword;
        private Button btnATE;
        private TabPage tpAlarms;
        private DataGridView dgvAlarms;
        private DataGridViewTextBoxColumn Channel;
        private DataGridViewTextBoxColumn dgvcAlarmName;
        private DataGridViewTextBoxColumn Severity;
        private DataGridViewTextBoxColumn dgvcStatus;
        private Button btnLoadsListExpandModules;
        private Button btnLoadsListCollapseModules;
        private CheckBox chkbShowNetFuseRatings;
        private Button btnCircuitDown;
        private Button btnCircuitUp;
        private ComboBox cbCircuitDisplayOrder;
        private Label lblCircuitDisplayOrder;
        private Label lblLegacyFuseSettings;
        private CheckBox chkbUseLegacyFusing;
        private Button btnSwapFuseTypes;
        private Label lblBuildNumber;
        private Button btnAddGenerator;
        private Button btnRemoveGenerator;
        private Button btnEditGenerator;
        private TreeView tvGenerators;
        private Label lblConfiguredGenerators;
        private CheckBox chkbLumitec;
        private Button btnTestCircuit;
        private Button btnPrintModes;
        private Button btnRunModesGuru;
        private ColumnHeader lvchNote;
        private TreeView tvLoadConfigurationDetails;
        private TreeView tvCircuitLoadConfigurationDetails;
        private TreeView tvMeterConfigurationDetails;
        private TreeView tvSiChannelConfigDetails;
        private Button btnCommissioningReport;
        private ComboBox cmbDestination;
        private Label lblManufacturer;
        private TextBox txtManufacturer;
        private TextBox txtModel;
        private TextBox txtBuildNumber;
        private Label lblModel;
        private Label label6;
        private Label lblDestination;
        private Label label7;
        private Label lblDetectedMasterbusDevices;
        private ListView lvDetectedMasterbusDevices;
        private ColumnHeader lvchMBConfiguredName;
        private ColumnHeader lvchMBDeviceType;
        private ColumnHeader lvchMBArticleNumber;
        private ColumnHeader lvchMBSerialNumber;
        private Button btnResetMasterbusDeviceList;
        private Panel pnlSystemDetails;
        private Panel pnlCircuitSwitchesAndLoads;
        private ColumnHeader lvchCircuitOutputChannel;
        private ColumnHeader lvchCircuitSwitchesSwitchModule;
        private ColumnHeader lvchCircuitSwitchesSwitchChannel;
        private TreeView tvCircuitNominalCurrent;
        private TabPage tpAuxiliaryDevices;
        private Button btnRemoveWaterMaker;
        private Button btnEditWaterMaker;
        private TreeView tvWaterMakers;
        private Button btnAddWaterMaker;
        private GroupBox gbWaterMakers;
        private GroupBox gbDometicHVAC;
        private TreeView tvDometicHVACs;
        private Button btnRemoveDometicHVAC;
        private Button btnAddDometicHVAC;
        private Button btnEditDometicHVAC;
        private CheckBox chkbLegacyWelmelioMeteringSupport;
        private Panel panel1;
        private GroupBox gbThirdPartyGenerator;
        private TreeView tvThirdPartyGenerator;
        private Button btnRemoveThirdPartyGenerator;
        private Button btnAddThirdPartyGenerator;
        private Button btnEditThirdPartyGenerator;
        private GroupBox gbZipdeeAwnings;
        private TreeView tvZipdeeAwnings;
        private Button btnRemoveZipdeeAwning;
        private Button btnAddZipdeeAwning;
        private Button btnEditZipdeeAwning;
        private GroupBox gbFantasticFans;
        private TreeView tvFantasticFans;
        private Button btnRemoveFantasticFan;
        private Button btnAddFantasticFan;
        private Button btnEditFantasticFan;
        private CheckBox chkbLegacyOIFirmwareUpdate;
        private CheckBox chkbEnableCZoneSleep;
        private NumericUpDown nbCZoneSleepDelay;
        private Label lblCZoneSleepDelay;
        private ComboBox cbCZoneSleepCircuit;
        private Label lblCZoneSleepCircuit;
        private GroupBox gbRemoteControl;
        private TreeView tvRemoteControls;
        private Button btnRemoveRemoteControl;
        private Button btnAddRemoteControl;
        private Button btnEditRemoteControl;
        private Label lblFactoryConfig;
        private NumericUpDown nbFactoryConfig;
        private Label lblFactoryConfigVersion;
        private NumericUpDown nbFactoryConfigVersion;
        private GroupBox gbTyrePressure;
        private TreeView tvTyrePressure;
        private Button btnRemoveTyrePressure;
        private Button btnAddTyrePressure;
        private Button btnEditTyrePressure;
        private TabPage tpAdvanced;
        /// <summary>
        /// This field uses the full namespace while tcMaster uses the short name. Both refer to the
        /// same System.Windows.Forms.TabControl type through the using directive.
        /// </summary>
        private System.Windows.Forms.TabControl tcAdvanced;
        private NumericUpDown nbLongPressDelay;
        private Label lblLongPressDelay;
        private TreeView tvCircuitCommandersInSequence;
        private GroupBox gbAutoGeneratorControl;
        private TreeView tvAutoGeneratorControl;
        private Button btnRemoveAutoGeneratorControl;
        private Button btnAddAutoGeneratorControl;
        private Button btnEditAutoGeneratorControl;
        private GroupBox gbAudioControl;
        private TreeView tvAudioControls;
        private Button btnRemoveAudioControl;
        private Button btnAddAudioControl;
        private Button btnEditAudioControl;
        private NumericUpDown nbMinimumDimLevel;
        private Label lblMinimumDimLevel;
        private TabPage tpDebug;
        private ListView lvDebug;
        private ColumnHeader dipswitch;
        private ColumnHeader message;
        private ColumnHeader moduleType;
        private Button button1;
        private NumericUpDown nbSmoothStartConstant;
        private Button btnMBRepeatPower;
        private TreeView tvMBRepeatData;
        private Button btnMBRepeatRemove;
        private Button btnMBRepeatEdit;
        private Button btnMBRepeatAdd;
        private Label lblMBRepeatDataHeading;
        private Button btnResetNetworkConfig;
        private Button btnAlarmDetailsEditor;
        private Label lblSpaceUsed;
        private TabPage tpCustomSwitching;
        private TreeView tvPGNSwitching;
        private Button btnRemovePGNSwitching;
        private Button btnEditPGNSwitching;
        private Label label5;
        private Label lblPGNSwitching;
        private Label label1;
        private Button btnRemoveTimeOfDaySwitching;
        private Button btnEditTimeOfDaySwitching;
        private Button btnAddTimeOfDaySwitching;
        private TreeView tvTimeOfDaySwitching;
        private TabPage tpLogic;
        private Button btnRemoveLogicBlockInput;
        private Button btnEditLogicBlockInput;
        private Button btnAddLogicBlockInput;
        private Button btnDeleteLogicBlock;
        private Button btnEditLogicBlock;
        private Button btnAddLogicBlock;
        private ListView lvLogicBlockInputs;
        private ColumnHeader chLogicInputName;
        private ColumnHeader chLogicInputState;
        private ListView lvLogicBlocks;
        private ColumnHeader chLogicBlocks;
        private ColumnHeader chLogicType;
        private TreeView tvModuleDetails;
        private TabPage tpControl;
        /// <summary>
        /// An IContainer collects the components added to it, so that disposing the container
        /// disposes each of them as well.
        /// </summary>
        private IContainer components;
        private GroupBox gbWipers;
        private TreeView tvWipers;
        private Button btnRemoveWiper;
        private Button btnAddWiper;
        private Button btnEditWiper;
        private GroupBox gbLevelControl;
        private TreeView tvLevelControl;
        private Button btnRemoveLevelControl;
        private Button btnAddLevelControl;
        private Button btnEditLevelControl;
        private Label lblNotesLabel;
        private TextBox tbNotes;
        private TreeView tvControlCircuits;
        private Label lblControlConfiguredCircuits;
        private ComboBox cbControlConfiguredDipswitch;
        private Label lblControlConfiguredDipswitch;
        private Button btnControlOn;
        private Button btnControlOff;
        private Label lblCircuitControl;
        private Button btnUnitSettings;
        private Button btnToolSettingLogin;
        private ComboBox cbMeterDisplayOrder;
        private Label lblMeterDisplayOrder;
        private ComboBox cbSiDisplayOrdering;
        private Label lblSiDisplayOrdering;
        private ComboBox cbLoadsDisplayOrdering;
        private Label lblLoadsDisplayOrdering;
        private Button btnEditCircuitLoadTable;
        private Button btnCircuitLoadsPaste;
        private Button btnCircuitLoadsCopy;
        private ContextMenuStrip contextMenuStrip1;
        private ComboBox cbCriticalAlarmCircuit;
        private Label lblCriticalAlarmCircuit;
        private ComboBox cbWarningAlarmCircuit;
        private Label lblWarningAlarmCircuit;
        private ComboBox cbStandardAlarmCircuit;
        private Label lblStandardAlarmCircuit;
        private ComboBox cbImportantAlarmCircuit;
        private Label lblImportantAlarmCircuit;
        private Label label4;
        private Label label3;
        private Label label2;
        private ProgressBar pbNetworkStatus;
        private TreeView tvPowerMetering;
        private TreeView tvModules;
        private TreeView tvLoads;
        private TreeView tvSignals;
        private TreeView tvCircuits;
        private Button btnEditMeter;
        private Button btnAddAcMeter;
        private Button btnAddDcMeter;
        private Label lbUserCategories;
        private TextBox tbUserCategory5;
        private TextBox tbUserCategory4;
        private TextBox tbUserCategory3;
        private TextBox tbUserCategory2;
        private TextBox tbUserCategory1;
        private TabPage tpAcMains;
        private TabPage tpInverterCharger;
        private ListView lvFirmware;
        private ColumnHeader lvchDeviceType;
        private ColumnHeader lvchDipswitch;
        private ColumnHeader lvchNetworkAddress;
        private ColumnHeader lvchConfigName;
        private ColumnHeader lvchFirmwareVersion;
        private ColumnHeader lvchHardwareBuild;
        private ColumnHeader lvchSerialNumber;
        private ColumnHeader columnHeader3;
        private Button btnRefreshFirmwareList;
        private Label lblDetectedDevices;
        private Button btnStartReprogramming;
        private Button btnLoadFile;
        private Label lblPackageDetails;
        private CheckBox chkbShowUnconfiguredModules;
        private Label lblUpdates;
        private TabControl tcMaster;
        private TabPage tpConfiguration;
        private TabPage tpFirmware;
        private TreeView tvConfiguredInverterChargers;
        private Button btnDeleteInverterCharger;
        private Button btnEditInverterCharger;
        private Button btnAddInverterCharger;
        private Label lblInvertersHeading;
        private TreeView tvACMIContactors;
        private Button btnRemoveACMIContactor;
        private Button btnEditACMIContactor;
        private Button btnAddACMIContactor;
        private Label lblACMIContactorsHeading;
        private CheckBox chkbIdentifyModules;
        private Button btnResetNmea2kAddresses;
        private Label lblNetworkModuleStatus;
        private Label lblSmoothStartConstant;
        private Label lblConfiguredMeters;
        private Button btnRemoveMeter;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label lblConfiguredModules;
        private Label lblNetworkStatusLabel;
        private Label lblNetworkStatus;
        private Button btnRemoveSiChannel;
        private Button btnEditSiChannel;
        private Button btnNewSiChannel;
        private Label lblConfiguredSiChannels;
        private ColumnHeader lvchCircuitOutputName;
        private ColumnHeader lvchCircuitOutputLevel;
        private ColumnHeader lvchCircuitOutputModule;
        private ColumnHeader lvchCircuitSwitchesSwitchFunction;
        private TabPage tpGlobalSettings;
        private TabPage tpNotes;
        private TabPage tpSIChannels;
        private Label lblModuleDetails;
        private ListBox lbModuleDetails;
        private TabPage tpMeterModules;
        private ColumnHeader lvchCircuitSwitchesSwitchAddress;
        private Label lblSystemConfigName;
        private Label lblSystemConfigId;
        private Label lblNetworkTraffic;
        private Button btnNewSystemConfig;
        private TabPage tpModules;
        private Button btnRemoveModule;
        private Button btnEditModule;
        private Button btnAddModule;
        /// <summary>
        /// Also written with the full namespace. It is the same TabControl type as tcMaster and
        /// tcAdvanced.
        /// </summary>
        private System.Windows.Forms.TabControl tcSystemConfigurationTool;
        private TabPage tpCircuits;
        private ListView lvCircuits;
        private TabPage tpOutputChannels;
        private Label lblCircuits;
        private ListView lvCircuitOutputs;
        private ListView lvCircuitSwitches;
        private Label lblCircuitOutputs;
        private Label lblCircuitSwitches;
        private Button btnAddCircuit;
        private Button btnRemoveCircuit;
        private Button btnEditCircuit;
        private Button btnRemoveCircuitOutput;
        private Button btnEditCircuitOutput;
        private Button btnAddCircuitOutput;
        private Button btnRemoveCircuitSwitch;
        private Button btnEditCircuitSwitch;
        private Button btnNewCircuitSwitch;
        private Button btnDeleteOutput;
        private Button btnEditOutput;
        private Button btnNewOutput;
        private Button btnAddPGNSwitching;
        private Label lblOutputs;
        private Button btnReadConfigDataFromNetwork;
        private Button btnWriteConfigDataToNetwork;
        private Button btnSaveConfigDataToFile;
        private Button btnLoadConfigFromFile;
        private ColumnHeader lvchCircuitName;
        private TabPage tpCustomPGN;
        /// <summary>
        /// CustomPGNControl and the RGBLightingControl field below are typed with custom control
        /// classes rather than standard Windows Forms controls. They follow the same rule as the
        /// other control fields: null until assigned.
        /// </summary>
        private CustomPGNControl wCustomPGN;
        private TabPage tpRGBLighting;
        private RGBLightingControl wRGBLighting;
        private Button btnJsonExport;
        private TabPage tpFathomGenerators;
        private Panel pnlFathomGenerators;
        private Label lblFathomGenerators;
        private TreeView tvFathomGenerators;
        private Button btnRemoveFathomGenerator;
        private Button btnEditFathomGenerator;
        private Button btnAddFathomGenerator;
        private Label lblPackage;
        private Label lblUpdateDetails;
        private Label lblVersionDetails;
        private Label lblVersion;
        private TabPage tpUIRelationships;
        private Button btnRemoveUIRelationships;
        private Button btnAddUIRelationship;
        private Button btnEditUIRelationship;
        private Button btnEmpowerUIEditItemsInCategory;
        private TreeView tvEmpowerUICategories;
        private TreeView tvEmpowerUIAssociations;
        private TreeView tvLocalRemoteCircuitControl;
        private Button btnEditLocalCircuits;
        private Panel pnlUIRelationships;
        private TabControl tcMobileApp;
        private TabPage tpMobileAppCircuitAvailability;
        private TabPage tpItemDisplayCategories;
        private TabPage tpItemAssociations;
        private ComboBox cbItemDisplayCategory;
    }
}
