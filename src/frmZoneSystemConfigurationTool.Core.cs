/*
 * Builds the main configuration window and moves configurations in and out of it. The constructor
 * creates the dialogs, the native view controllers and the byte vectors, reads the start folders,
 * and registers the network callbacks; Dispose releases what it allocated. A configuration arrives
 * as bytes, from a chosen or dropped file or from the network. It is parsed by
 * Module1.ConfigurationFromBytes and handed to ShowConfiguration, which either shows the error or
 * shows the configuration. Writing to the network runs the other way, through StoreGlobalSettings
 * and ConvertConfigFileToBytes. The static handlers reach the controls through the window held in
 * a static field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmZoneSystemConfigurationTool : Form
    {
        /// <summary>
        /// Holds the most recently constructed window. The static handlers and ppbNetworkStatus
        /// read its controls, and Dispose frees the shared vectors only while this field still
        /// points at the window being disposed.
        /// </summary>
        static frmZoneSystemConfigurationTool m_pFrmZoneSystemConfigurationTool;
        static ProgressBar ppbNetworkStatus => m_pFrmZoneSystemConfigurationTool.pbNetworkStatus;
        /// <summary>
        /// Base name of the last file loaded successfully; a successful read from the network
        /// clears it.
        /// </summary>
        string m_ConfigFileStartName = "";
        /// <summary>
        /// Each dialog the constructor creates through Owned, so that Dispose(true) can dispose
        /// every one of them.
        /// </summary>
        readonly List<Form> m_Dialogs = new List<Form>();
        // The views the custom PGN and RGB lighting tabs and their dialogs edit through.
        unsafe CustomPGNViewController* m_CustomPGNViewController;
        unsafe RGBLightingViewController* m_RGBLightingViewController;

        static class tOnlineFirmwareUpdate
        {
            public static string m_networkString;
        }

        /// <summary>
        /// Signatures that match handlers below: OnAddNetworkModule and OnRemoveNetworkModule fit
        /// the network module pair, OnUpdateFirmwareList fits DelegateOnUpdateFirmwareList, and
        /// OnUpdateDebugList fits DelegateOnUpdateDebugList.
        /// </summary>
        delegate void DelegateOnUpdateFirmwareProgress(_tJalneLorFirmwareState firmwareState, float progress, int total, int errors, int totalBytes, int progressBytes, ushort productId, byte errorDipswitch);
        delegate void DelegateOnModifyNetworkModule(byte moduleType, byte dipswitch, byte sourceAddress, byte moduleSpecificValue2);
        delegate void DelegateOnRemoveNetworkModule(byte moduleType, byte dipswitch, byte sourceAddress, byte moduleSpecificValue2);
        delegate void DelegateOnRemoveMasterbusModule(uint index);
        delegate void DelegateOnUpdateConfigFileFromNetworkReady();
        delegate void DelegateOnUpdateFirmwareList();
        delegate void DelegateOnUpdateDebugList(byte dipswitch, string message);
        delegate void DelegateOnUpdateProgressBar(int progressPercent);
        delegate void DelegateOnUpdateLabel(Label pLabelForUpdate, string pUpdateString, Color colour);

        public unsafe frmZoneSystemConfigurationTool()
        {
            // Becomes true only after the last step succeeds. If any step throws, the finally
            // block disposes the base form before the exception leaves the constructor.
            bool constructed = false;
            try
            {
                // Stored before anything else, so the static handlers find this window by the time
                // the callbacks are registered further down.
                m_pFrmZoneSystemConfigurationTool = this;
                // Each dialog is created once here and reused for every edit; Owned records it so
                // that Dispose can release it.
                m_FrmACMeterMain = Owned(new frmACMeterMain());
                m_FrmACMIContactorConfig = Owned(new frmACMIContactorConfig());
                m_FrmAdChannelModification = Owned(new frmAdChannelModification());
                m_FrmAlarmDetailsEditor = Owned(new frmAlarmDetailsEditor());
                m_FrmAudioControl = Owned(new frmAudioControl());
                m_FrmAutoGeneratorControl = Owned(new frmAutoGeneratorControl());
                m_FrmBetaSoftwareDialog = Owned(new frmBetaSoftwareDialog());
                m_FrmCircuitModification = Owned(new frmCircuitModification());
                m_FrmCircuitOutputModification = Owned(new frmCircuitOutputModification());
                m_FrmCircuitOutputTable = Owned(new frmCircuitOutputTable());
                m_FrmCircuitTest = Owned(new frmCircuitTest());
                m_FrmToolSettings = Owned(new frmConfigureToolSettings());
                m_FrmDCMeterMain = Owned(new frmDCMeterMain());
                m_FrmDialog = Owned(new frmDialog());
                m_FrmDometicHVAC = Owned(new frmDometicHVAC());
                m_FrmFantasticFanConfig = Owned(new frmFantasticFanConfig());
                m_FrmFirmwareCheckDialog = Owned(new frmFirmwareCheckDialog());
                m_FrmFirmwareDownloadCheck = Owned(new frmFirmwareDownloadCheck());
                m_FrmFirmwareDownloadProgress = Owned(new frmFirmwareDownloadProgress());
                m_FrmFirmwareUpdateProgress = Owned(new frmFirmwareUpdateProgress());
                m_FrmFirmwareUpdateQuery = Owned(new frmFirmwareUpdateQuery());
                m_FrmGeneratorControl = Owned(new frmGeneratorControl());
                m_FrmLogicBlockModification = Owned(new frmLogicBlockModification());
                m_FrmLogicInputModification = Owned(new frmLogicInputModification());
                m_FrmInverterChargerConfig = Owned(new frmMBInverterCharger());
                m_FrmMBRepeatData = Owned(new frmMBRepeatData());
                m_FrmModesGuruMain = Owned(new frmModesGuruMain());
                m_FrmModuleModification = Owned(new frmModuleModification());
                m_FrmOutputModification = Owned(new frmOutputModification());
                m_FrmPGNSwitching = Owned(new frmPGNSwitching());
                m_FrmRemoteControl = Owned(new frmRemoteControl());
                m_FrmSeaRecoveryWaterMaker = Owned(new frmSeaRecoveryWaterMaker());
                m_FrmSwitchModification = Owned(new frmSwitchModification());
                m_FrmSystemModification = Owned(new frmSystemModification());
                m_FrmThirdPartyGeneratorTime = Owned(new frmThirdPartyGeneratorTime());
                m_FrmTODSwitchModification = Owned(new frmTODSwitchConfig());
                m_TyrePressureConfig = Owned(new frmTyrePressure());
                m_FrmUnitSettings = Owned(new frmUnitSettings());
                m_FrmWiperControl = Owned(new frmWiperControl());
                m_FrmLevelControl = Owned(new frmLevelControl());
                m_FrmZipdeeAwningConfig = Owned(new frmZipdeeAwningConfig());
                m_FrmConfigFilePassword = Owned(new frmConfigFilePassword());
                m_FrmFathom2Main = Owned(new frmFathom2Main());
                m_FrmUIRelationship = Owned(new frmUIRelationship());
                // Native view controllers. Dispose releases them with
                // CustomPGNViewController.Delete and Module1.delete and then nulls both pointers.
                m_CustomPGNViewController = CustomPGNViewController.New();
                m_RGBLightingViewController = (RGBLightingViewController*)Module1.@new((uint)sizeof(RGBLightingViewController));

                // Both fields point into the record from Module1.coo itself, so edits made through
                // them change that record directly.
                m_Db = (tCZCD*)Module1.coo;
                m_NetworkModuleConfigs = (NetworkModuleConfigVector*)&Module1.coo->m_Modules;
                m_MasterBusDevices = Module1.MasterBusDevices;
                // Three 12-byte vector bodies, each built in place by VectorBody.Construct.
                // Dispose always frees m_ConfigFileArrayBytes, but frees the other two only from
                // the window still held in the static field.
                m_CopiedCircuitLoads = (CopiedCircuitLoadVector*)VectorBody.Construct(Module1.@new(12u));
                m_ConfigFileBytes = (ConfigFileBytesVector*)VectorBody.Construct(Module1.@new(12u));
                m_ConfigFileArrayBytes = (ConfigFileBytesVector*)VectorBody.Construct(Module1.@new(12u));

                // Makes sure the user data folder under Documents exists; CreateDirectory does
                // nothing when the folder is already there.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CZone\\User Data\\");
                // The paths file gives the start folders in a fixed order: config files, firmware
                // files, then commissioning reports. With fewer than three entries the indexing
                // throws, and the finally block disposes the base form.
                string[] folders = Module1.ReadPaths(Module1.PathsFile);
                m_ConfigFileStartFolder = folders[0];
                m_FirmwareFileStartFolder = folders[1];
                m_CommissioningReportStartFolder = folders[2];
                // Every remembered path and dialog string starts as an empty string rather than
                // null.
                m_LoadConfigFilePath = m_LoadFirmwareFilePath = m_FirmwareUpdateDialogString = m_FirmwareDownloadCheckString = "";
                m_SmoothStartConstantDefaultString = m_SoftStartConstantDefaultString = "";

                // The controls exist only after this call, which is why the label and both view
                // widgets are set after it.
                InitializeComponent();
                lblSystemConfigName.Text = m_init_string;
                wCustomPGN.SetViewController(m_CustomPGNViewController);
                wRGBLighting.SetViewController(m_RGBLightingViewController);

                // Each callback goes through Registered, which pins it before the network layer
                // receives it. The bus load and status lambdas route text to their own labels
                // through UpdateNetworkLabel.
                m_UpdateFirmwareDeviceListDelegate = Registered(new tUpdateFirmwareDeviceListDelegate(UpdateFirmwareDeviceList));
                m_UpdateBusLoadDelegate = Registered(new tUpdateBusLoadDelegate((text, colour) => UpdateNetworkLabel(lblNetworkTraffic, text, colour)));
                m_UpdateFirmwareProgressDelegate = Registered(new tUpdateFirmwareProgressDelegate(UpdateFirmwareProgress));
                m_UpdateNetworkStatusDelegate = Registered(new tUpdateNetworkStatusDelegate((text, colour) => UpdateNetworkLabel(lblNetworkStatus, text, colour)));
                m_UpdateNetworkStatusProgressBarDelegate = Registered(new tUpdateNetworkStatusProgressBarDelegate(UpdateNetworkStatusProgressBar));
                m_UpdateConfigFileFromNetworkReadyDelegate = Registered(new tUpdateConfigFileFromNetworkReadyDelegate(UpdateConfigFileFromNetworkReady));
                m_AddNetworkModuleDelegate = Registered(new tAddNetworkModuleDelegate(AddNetworkModule));
                m_RemoveNetworkModuleDelegate = Registered(new tRemoveNetworkModuleDelegate(RemoveNetworkModule));
                m_ReportNmea2kErrorDelegate = Registered(new tReportNmea2kErrorDelegate(OnDisplayError));
                // A new MasterBus device rebuilds the whole device list, but only once the window
                // handle exists; the index argument is not used.
                m_AddMasterbusModuleDelegate = Registered(new tAddMasterbusModuleDelegate(index => { if (IsHandleCreated) UpdateMasterBusDeviceList(); }));
                m_UpdateDebugDeviceListDelegate = Registered(new tUpdateDebugDeviceListDelegate(UpdateDebugList));
                m_RemoveMasterbusModuleDelegate = Registered(new tRemoveMasterbusModuleDelegate(RemoveMasterbusModule));
                // The calibration and live current callbacks are bound to static methods of the
                // dialogs, so they run without going through this window.
                m_AdUpdateRawCalibrationDataDelegate = Registered(new tAdUpdateRawCalibrationDataDelegate(frmAdChannelModification.UpdateRawCalibrationData));
                m_AcCurrentUpdateRawCalibrationDataDelegate = Registered(new tAcCurrentUpdateRawCalibrationDataDelegate(frmAcCurrentCalibration.UpdateRawCalibrationData));
                m_AcVoltageUpdateRawCalibrationDataDelegate = Registered(new tAcVoltageUpdateRawCalibrationDataDelegate(frmAcVoltageCalibration.UpdateRawCalibrationData));
                m_DcCurrentUpdateRawCalibrationDataDelegate = Registered(new tDcCurrentUpdateRawCalibrationDataDelegate(frmDcCurrentCalibration.UpdateRawCalibrationData));
                m_DcCurrentUpdateCurrentCalibrationDataDelegate = Registered(new tDcCurrentUpdateCurrentCalibrationDataDelegate(frmDcCurrentCalibration.UpdateCurrentCalibrationData));
                m_DcVoltageUpdateRawCalibrationDataDelegate = Registered(new tDcVoltageUpdateRawCalibrationDataDelegate(frmDcVoltageCalibration.UpdateRawCalibrationData));
                m_DcVoltageUpdateVoltageCalibrationDataDelegate = Registered(new tDcVoltageUpdateVoltageCalibrationDataDelegate(frmDcVoltageCalibration.UpdateVoltageCalibrationData));
                m_OutputModificationUpdateLiveCurrentDelegate = Registered(new tOutputModificationUpdateLiveCurrentDelegate(frmOutputModificationAdvancedCurrentCal.UpdateLiveCurrent));

                // The network connects when the window is first shown, which comes after every
                // callback above has been registered.
                Shown += (sender, e) => Module1.ConnectNetwork();
                DragDrop += frmZoneSystemConfigurationTool_DragDrop;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns its argument so that creating and recording a dialog fit in one assignment.
        /// </summary>
        T Owned<T>(T dialog) where T : Form
        {
            m_Dialogs.Add(dialog);
            return dialog;
        }

        // The delegate stays reachable through its handle while the network layer may call it.
        T Registered<T>(T callback) where T : Delegate
        {
            // Dispose frees each handle in m_DelegateList, which makes the delegate collectable
            // again.
            m_DelegateList.Add(GCHandle.Alloc(callback));
            Module1.RegisterNetworkCallback(callback);
            return callback;
        }

        /// <summary>
        /// Dialogs and components are disposed only when disposing is true. The handles and the
        /// native memory are released on both paths, and base.Dispose still runs if a release
        /// throws.
        /// </summary>
        protected override unsafe void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    components?.Dispose();
                    foreach (Form dialog in m_Dialogs)
                        dialog.Dispose();
                    m_Dialogs.Clear();
                }
                foreach (GCHandle handle in m_DelegateList)
                    handle.Free();
                m_DelegateList.Clear();
                Module1.DeleteByteVector(m_ConfigFileArrayBytes, 1u);
                m_ConfigFileArrayBytes = null;
                CustomPGNViewController.Delete(m_CustomPGNViewController);
                Module1.delete(m_RGBLightingViewController);
                m_CustomPGNViewController = null;
                m_RGBLightingViewController = null;
                // Skipped when a later window has replaced this one in the static field.
                if (m_pFrmZoneSystemConfigurationTool == this)
                {
                    Module1.DeleteByteVector(m_ConfigFileBytes, 1u);
                    VectorBody.Delete(m_CopiedCircuitLoads, 1u);
                    m_ConfigFileBytes = null;
                    m_CopiedCircuitLoads = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Network callbacks can arrive before the window has a handle; such updates are dropped
        /// instead of being passed to UpdateLabel.
        /// </summary>
        void UpdateNetworkLabel(Label label, string text, Color colour)
        {
            if (IsHandleCreated)
                UpdateLabel(label, text, colour);
        }

        /// <summary>
        /// Takes the first four bytes of a random GUID, read in the machine's byte order. The id is
        /// therefore unique only with high probability.
        /// </summary>
        uint GetNewUniqueConfigId() => BitConverter.ToUInt32(Guid.NewGuid().ToByteArray(), 0);

        // The configuration as bytes, in the static vector the network and the report read and in the window's own.
        unsafe bool ConvertConfigFileToBytes()
        {
            // The text boxes are copied into the configuration first; without this, the bytes
            // would miss unsaved edits to the details and notes.
            StoreGlobalSettings();
            Module1.ConfigurationToBytes(m_ConfigFileBytes);
            Module1.ConfigurationToBytes(m_ConfigFileArrayBytes);
            // The result reflects only the window's own vector being non-empty.
            return Module1.ByteVectorSize(m_ConfigFileArrayBytes) > 0;
        }

        void LoadConfigFromFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // With no remembered folder, the dialog opens in a folder under Documents.
            if (m_ConfigFileStartFolder == "")
                m_ConfigFileStartFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\";
            dlg.InitialDirectory = m_ConfigFileStartFolder;
            dlg.Filter = "JalneLor Config files (*.zcf)|*.zcf";
            // With RestoreDirectory false, the process's current directory is left at the folder
            // the user picked.
            dlg.RestoreDirectory = false;
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadConfigFile(dlg.FileName);
        }

        unsafe void LoadConfigFile(string path)
        {
            // The whole file is read into memory, and a read error throws out of this method.
            byte[] file = File.ReadAllBytes(path);
            VectorBody* bytes = (VectorBody*)m_ConfigFileBytes;
            // The old contents are cleared, and the vector is pointed at a new unmanaged copy of
            // the file. At least one byte is allocated, so an empty file still gets a valid
            // pointer, with count 0.
            VectorBody.Clear(bytes);
            bytes->first = (byte*)Marshal.AllocHGlobal(Math.Max(1, file.Length));
            bytes->count = file.Length;
            Marshal.Copy(file, 0, (IntPtr)bytes->first, file.Length);
            // On a parse error the name and the start folder keep their previous values.
            if (!ShowConfiguration(Module1.ConfigurationFromBytes(m_ConfigFileBytes), Path.GetFileNameWithoutExtension(path)))
                return;
            m_ConfigFileStartName = Path.GetFileNameWithoutExtension(path);
            // Folders are compared and stored with a trailing backslash, and the paths file is
            // rewritten only on a change. For example, opening C:\A\b.zcf while the start folder
            // is C:\A\ writes nothing.
            if (m_ConfigFileStartFolder != Path.GetDirectoryName(path) + "\\")
            {
                m_ConfigFileStartFolder = Path.GetDirectoryName(path) + "\\";
                WritePaths();
            }
        }

        void frmZoneSystemConfigurationTool_DragDrop(object sender, DragEventArgs e)
        {
            // Loads only the first dropped file ending in .zcf, in any letter case; the other
            // files are ignored, and a drop without one does nothing.
            string file = ((string[])e.Data.GetData(DataFormats.FileDrop)).FirstOrDefault(f => f.EndsWith(".zcf", StringComparison.OrdinalIgnoreCase));
            if (file != null)
                LoadConfigFile(file);
        }

        unsafe void WriteConfigToNetwork()
        {
            // Converting first means the network receives the current text box edits.
            ConvertConfigFileToBytes();
            if (!Module1.WriteConfigurationToNetwork(m_ConfigFileBytes))
                frmDialog.ShowDialogForm(this, "The configuration was NOT written to the network.", "Whoops!...", MessageBoxButtons.OK);
        }

        unsafe void ReadConfigFromNetwork()
        {
            // On a failed read the fixed message becomes the error; otherwise the parse result is
            // used, which is null when the bytes were accepted.
            string error = Module1.ReadConfigurationFromNetwork(m_ConfigFileBytes)
                ? Module1.ConfigurationFromBytes(m_ConfigFileBytes) : "No configuration was read from the network.";
            // The name shown comes from the configuration just parsed, and the start name is
            // cleared because the configuration came from the network, not from a file.
            if (ShowConfiguration(error, JalneLorConfiguration.Instance.system.name))
                m_ConfigFileStartName = "";
        }

        // After a load: the error, or the loaded configuration under its name in every list and on Global
        // Settings and Notes (details a configuration lacks show empty), ready to edit.
        bool ShowConfiguration(string error, string name)
        {
            // A non-null string is the only sign of failure, and in that case none of the window's
            // state changes.
            if (error != null)
            {
                frmDialog.ShowDialogForm(this, error, "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            lblSystemConfigName.Text = name;
            txtManufacturer.Text = txtModel.Text = txtBuildNumber.Text = cmbDestination.Text = "";
            ShowGlobalSettings();
            tcSystemConfigurationTool.Enabled = true;
            btnSaveConfigDataToFile.Enabled = true;
            // Writing is enabled only while the status label shows the connected colour, so the
            // label colour serves as the connection state here.
            btnWriteConfigDataToNetwork.Enabled = lblNetworkStatus.ForeColor == Module1.NetworkConnectedColour;
            UpdateAllLists();
            return true;
        }

        // The system details and the notes, which only their boxes hold until the configuration is saved or sent.
        void StoreGlobalSettings()
        {
            // Slots 0 to 3 of uiRootInfoFiles receive manufacturer, model, build number and
            // destination in that order, and the notes go to slot 0 of arravfState.
            JalneLorConfiguration zoneConfig = JalneLorConfiguration.Instance;
            string[] details = { txtManufacturer.Text, txtModel.Text, txtBuildNumber.Text, cmbDestination.Text };
            for (int i = 0; i < details.Length; i++)
                zoneConfig.uiRootInfoFiles.Set(i, details[i]);
            zoneConfig.arravfState.Set(0, tbNotes.Text);
        }

        void LoadFirmwareFile()
        {
            // Unlike config loading, this dialog sets no file filter and no fallback start folder.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = m_FirmwareFileStartFolder;
            dlg.RestoreDirectory = false;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            // Null means the firmware loaded. Any other string is shown, and the path and folder
            // are not remembered.
            string error = Module1.LoadFirmwareFile(dlg.FileName);
            if (error != null)
            {
                frmDialog.ShowDialogForm(this, error, "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            m_LoadFirmwareFilePath = dlg.FileName;
            // One "type version" entry per loaded package, joined by commas; for example, two
            // packages give "T1 V1, T2 V2".
            lblPackageDetails.Text = string.Join(", ", Module1.LoadedFirmware.Select(p => p.Type + " " + p.Version));
            if (m_FirmwareFileStartFolder != Path.GetDirectoryName(dlg.FileName) + "\\")
            {
                m_FirmwareFileStartFolder = Path.GetDirectoryName(dlg.FileName) + "\\";
                WritePaths();
            }
        }

        /// <summary>
        /// All three handlers ignore their arguments and rebuild the whole list from
        /// Module1.NetworkModules.
        /// </summary>
        static void OnAddNetworkModule(byte moduleType, byte dipswitch, byte sourceAddress, byte moduleSpecificValue2) => UpdateNetworkModules();

        static void OnRemoveNetworkModule(byte moduleType, byte dipswitch, byte sourceAddress, byte moduleSpecificValue2) => UpdateNetworkModules();

        static void OnUpdateFirmwareList() => UpdateNetworkModules();

        // The modules on the bus, with their name in the configuration and the firmware they run.
        static void UpdateNetworkModules()
        {
            // Reaches the control through the static window, so this must not run before the
            // constructor has stored it.
            ListView list = m_pFrmZoneSystemConfigurationTool.lvFirmware;
            // BeginUpdate and EndUpdate hold off redrawing while the list is cleared and refilled.
            list.BeginUpdate();
            list.Items.Clear();
            // Columns, in order: type, dipswitch, source address, configured name for that
            // dipswitch, firmware version.
            foreach (NetworkModule module in Module1.NetworkModules)
                list.Items.Add(new ListViewItem(new[] { module.Type.ToString(), module.Dipswitch.ToString(), module.SourceAddress.ToString(), GetModuleNameForDipswitch(module.Dipswitch), module.FirmwareVersion }));
            list.EndUpdate();
            // The heading count is taken from the same collection the loop used.
            m_pFrmZoneSystemConfigurationTool.lblDetectedDevices.Text = "Detected Devices (" + Module1.NetworkModules.Count + "):";
        }

        static void OnUpdateDebugList(byte dipswitch, string message)
        {
            // If there is no network interface, or Find gives null for the dipswitch, the type
            // column is left empty.
            NetworkModule module = Module1.NetworkInterface?.Find(dipswitch);
            // Entries only accumulate here, because nothing in this method clears the debug list.
            m_pFrmZoneSystemConfigurationTool.lvDebug.Items.Add(new ListViewItem(new[] { dipswitch.ToString(), message, module?.Type.ToString() ?? "" }));
        }
    }
}
