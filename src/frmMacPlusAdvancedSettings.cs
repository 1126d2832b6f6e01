/*
 * A modal WinForms dialog for the advanced settings of one MacPlus module: charger method, DC 1
 * IN/OUT channels, remote input, input threshold, and bulk, absorption and float stages. The
 * constructor builds the controls and fills the charge method list. The caller supplies the module
 * title through SetModuleText and a DC instance pointer through SetAvailableDcInstances, then
 * shows the dialog. Event handlers enable, hide or move dependent controls as choices change, and
 * re-read both DC instance selections each time either NMEA2000 instance list is opened. OK and
 * Cancel only set DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace BeldaNo
{
    public partial class frmMacPlusAdvancedSettings : Form
    {
        unsafe protected tZoneMeterDcChannelConfig*[] m_DcMeterConfigs;
        /// <summary>
        /// Unmanaged pointer that the caller hands over through SetAvailableDcInstances; the
        /// constructor starts it as null, and this form never frees it.
        /// </summary>
        unsafe protected std.cs* m_DcInstances;
        private Label lbMaximumInput;
        private NumericUpDown nbMaxInputCurrent;
        private Label lbMaximumInputUnit;
        private Label lbMode;
        private Label lbFloatVoltageUnit;
        private Label lblModuleName;
        private ComboBox cbRemoteTerminal;
        private Label lbSleepDelay;
        private NumericUpDown nbSleepDelay;
        private Label lbInstantDisable;
        private NumericUpDown nbEnableDelay;
        private Label lbDisableVoltage;
        private NumericUpDown nbDisableVoltage;
        private NumericUpDown nbDisableDelay;
        private Label lbDisableDelay;
        private Label lbDisableVoltageUnit;
        private Label lbDisableDelayUnit;
        private Label lbSleepDelayUnit;
        private NumericUpDown nbInstantDisable;
        private Label lbInstantDisableUnit;
        private Label lbEnableDelay;
        private Label lbEnableDelayUnit;
        private CheckBox cbEnableInputThreshold;
        private NumericUpDown nbEnableVoltage;
        private Label lbEnableVoltageUnit;
        private Label lbEnableVoltage;
        private NumericUpDown nbFloatVoltage;
        private Label lbFloatVoltage;
        private GroupBox gbInputThreshold;
        private GroupBox gbFloatSettings;
        private GroupBox gbRemoteInput;
        private Label lblSmartOutputVoltage;
        private ComboBox cbBatteryType;
        private Label lblBatteryType;
        private Label lblDcInputCurrentLimit;
        private Label lblDcInputCurrentLimit2;
        private Label lblDcInputEnableVoltage;
        private Label lblDcInputEnableVoltage2;
        private NumericUpDown nbDcInputEnableVoltage;
        private Label lblDcOutputCurrentLimit;
        private Label lblDcName3;
        private ComboBox cbN2kDc3Instance;
        private Label lbAbsorptionBatFullCurrent;
        private Label label10;
        private Label lblReturnToBulk;
        private Label lblFloatSettingsVoltage;
        private ComboBox cbN2kDc2Instance;
        private Label lbAbsorptionVoltageUnit;
        private Label lbAbsorptionMinTimerUnit;
        private Label lbAbsorptionMaxTimerUnit;
        private NumericUpDown nbAbsorptionMaxTimer;
        private NumericUpDown nbAbsorptionMinTimer;
        private NumericUpDown nbAbsorptionVoltage;
        private NumericUpDown nbBulkVoltage;
        private Label lbAbsorptionMaxTimer;
        private Label lbAbsorptionMinTimer;
        private Label lbAbsorptionVoltage;
        private GroupBox gbAbsorptionSettings;
        private Label lbAbsorptionBatFullCurrentUnit;
        private NumericUpDown nbAbsorptionBatFullCurrent;
        private Label lbBulkMinTimerUnit;
        private Label lbBulkVoltageUnit;
        private GroupBox gbBulkSettings;
        private Label lbBulkMaxTimerUnit;
        private NumericUpDown nbBulkMaxTimer;
        private NumericUpDown nbBulkMinTimer;
        private NumericUpDown nbBulkStartTimer;
        private Label lbBulkMaxTimer;
        private Label lbBulkStartTimer;
        private Label lbBulkMinTimer;
        private Label lbBulkVoltage;
        private Label lbBulkStartTimerUnit;
        private ComboBox cbChargeMethod;
        private Label lbTempCompensateUnit;
        private NumericUpDown nbTempCompensate;
        private ComboBox cbN2kChargerInstance;
        private Label lbN2kChargerInstance;
        private Label lbTempCompensate;
        private GroupBox gbCharger;
        private Label lbChargeMethod;
        private Button btnModuleModificationOk;
        private Label lblDCMpAdvancedSettings;
        private Button btnModuleModificationCancel;
        private GroupBox gbDc1Out;
        private TextBox tbDc1OutName;
        private Label lbDc1OutName;
        private ComboBox cbN2kDc1OutInstance;
        private Label lbN2kDcOUTInstance;
        private GroupBox gbDc2Out;
        private Label lbReturnToBulkTimerUnit;
        private Label lbReturnToBulkVoltageUnit;
        private Label lbReturnToBulkTimer;
        private Label lbReturnToBulkVoltage;
        private NumericUpDown nbFloatReturnToBulkVoltage;
        private NumericUpDown nbFloatReturnToBulkTimer;
        private GroupBox gbDc1In;
        private Label lbDc1InName;
        private ComboBox cbN2kDc1INInstance;
        private TextBox tbDc1InName;
        private Label lbN2kDcINInstance;
        private CheckBox cbShowBatteryTemperature;
        private Label lbGreyedOut;
        private Label lbConstantVoltageUnit;
        private NumericUpDown nbConstantVoltage;
        private Label lbConstantVoltage;
        private Label lbInputSetpoint;
        private Label lbInputSetpointUnit;
        private NumericUpDown nbInputSetpoint;
        private CheckBox cbCvPowerControl;

        private System.ComponentModel.Container components;

        /// <summary>
        /// InitializeComponent leaves cbChargeMethod with no selection (-1), so setting
        /// SelectedIndex to 0 raises SelectedIndexChanged. That hides the constant-voltage fields
        /// and moves CV Power Control up to Top 145 before the form is shown.
        /// </summary>
        unsafe public frmMacPlusAdvancedSettings()
        {
            try
            {
                InitializeComponent();

                m_DcInstances = null;

                string[] cgmethod = new string[]
                {
                    "3-Step+(IUoU)",
                    "Constant Voltage"
                };

                // The designer adds the same two entries, so the list is cleared first to avoid
                // showing four; cbChargerMethod_SelectedIndexChanged depends on "Constant Voltage"
                // staying at index 1.
                cbChargeMethod.Items.Clear();
                cbChargeMethod.Items.AddRange(cgmethod);
                cbChargeMethod.SelectedIndex = 0;
            }
            catch
            {
                // If construction fails, the partly built form's controls are released before the
                // exception is rethrown, since the caller never receives an instance to dispose.
                base.Dispose(true);
                throw;
            }
        }

        unsafe public void SetAvailableDcInstances(std.cs *pDcInstances)
        {
            m_DcInstances = pDcInstances;
        }

        public void SetModuleText(string Name)
        {
            // Null, empty or all-blank names fall back to a fixed title; otherwise a colon is
            // appended, so "Aft" is shown as "Aft:".
            if (string.IsNullOrWhiteSpace(Name))
                lblModuleName.Text = "Unnamed MacPlus:";
            else
                lblModuleName.Text = Name + ":";
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // On an explicit Dispose the owned components are released first, and the finally
            // block makes sure base.Dispose(true) runs even if that throws; finalizer-driven calls
            // go straight to base.Dispose(false).
            if (A_0)
            {
                try
                {
                    DisposeComponents();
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

        private void DisposeComponents()
        {
            // Nothing in this form assigns components, so this check keeps the call harmless when
            // it is null.
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Builds and lays out every control and wires the event handlers. In the decimal arrays
        /// the fourth element holds the scale in bits 16–23 and the sign in bit 31. So
        /// {1,0,0,131072} is 0.01, which matches DecimalPlaces = 2, and {1000,0,0,-2147483648} is
        /// −1000 for the temperature compensation minimum.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMacPlusAdvancedSettings));
            this.lbAbsorptionBatFullCurrent = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblFloatSettingsVoltage = new System.Windows.Forms.Label();
            this.lbAbsorptionVoltageUnit = new System.Windows.Forms.Label();
            this.lbAbsorptionMinTimerUnit = new System.Windows.Forms.Label();
            this.lbAbsorptionMaxTimerUnit = new System.Windows.Forms.Label();
            this.nbAbsorptionMaxTimer = new System.Windows.Forms.NumericUpDown();
            this.nbAbsorptionMinTimer = new System.Windows.Forms.NumericUpDown();
            this.nbAbsorptionVoltage = new System.Windows.Forms.NumericUpDown();
            this.lbAbsorptionMaxTimer = new System.Windows.Forms.Label();
            this.lbAbsorptionMinTimer = new System.Windows.Forms.Label();
            this.lbAbsorptionVoltage = new System.Windows.Forms.Label();
            this.gbAbsorptionSettings = new System.Windows.Forms.GroupBox();
            this.lbAbsorptionBatFullCurrentUnit = new System.Windows.Forms.Label();
            this.nbAbsorptionBatFullCurrent = new System.Windows.Forms.NumericUpDown();
            this.lbBulkMinTimerUnit = new System.Windows.Forms.Label();
            this.lbBulkVoltageUnit = new System.Windows.Forms.Label();
            this.gbBulkSettings = new System.Windows.Forms.GroupBox();
            this.nbBulkStartTimer = new System.Windows.Forms.NumericUpDown();
            this.lbBulkMaxTimerUnit = new System.Windows.Forms.Label();
            this.nbBulkMaxTimer = new System.Windows.Forms.NumericUpDown();
            this.nbBulkMinTimer = new System.Windows.Forms.NumericUpDown();
            this.nbBulkVoltage = new System.Windows.Forms.NumericUpDown();
            this.lbBulkMaxTimer = new System.Windows.Forms.Label();
            this.lbBulkStartTimer = new System.Windows.Forms.Label();
            this.lbBulkMinTimer = new System.Windows.Forms.Label();
            this.lbBulkVoltage = new System.Windows.Forms.Label();
            this.lbBulkStartTimerUnit = new System.Windows.Forms.Label();
            this.lbReturnToBulkTimerUnit = new System.Windows.Forms.Label();
            this.lbReturnToBulkVoltageUnit = new System.Windows.Forms.Label();
            this.lbReturnToBulkTimer = new System.Windows.Forms.Label();
            this.lbReturnToBulkVoltage = new System.Windows.Forms.Label();
            this.nbFloatReturnToBulkVoltage = new System.Windows.Forms.NumericUpDown();
            this.nbFloatReturnToBulkTimer = new System.Windows.Forms.NumericUpDown();
            this.cbChargeMethod = new System.Windows.Forms.ComboBox();
            this.lbTempCompensateUnit = new System.Windows.Forms.Label();
            this.nbTempCompensate = new System.Windows.Forms.NumericUpDown();
            this.cbN2kChargerInstance = new System.Windows.Forms.ComboBox();
            this.lbN2kChargerInstance = new System.Windows.Forms.Label();
            this.lbTempCompensate = new System.Windows.Forms.Label();
            this.gbCharger = new System.Windows.Forms.GroupBox();
            this.lbInputSetpointUnit = new System.Windows.Forms.Label();
            this.lbInputSetpoint = new System.Windows.Forms.Label();
            this.lbConstantVoltageUnit = new System.Windows.Forms.Label();
            this.nbInputSetpoint = new System.Windows.Forms.NumericUpDown();
            this.lbConstantVoltage = new System.Windows.Forms.Label();
            this.nbConstantVoltage = new System.Windows.Forms.NumericUpDown();
            this.cbCvPowerControl = new System.Windows.Forms.CheckBox();
            this.lbChargeMethod = new System.Windows.Forms.Label();
            this.cbShowBatteryTemperature = new System.Windows.Forms.CheckBox();
            this.lbMaximumInputUnit = new System.Windows.Forms.Label();
            this.nbMaxInputCurrent = new System.Windows.Forms.NumericUpDown();
            this.lbMaximumInput = new System.Windows.Forms.Label();
            this.btnModuleModificationOk = new System.Windows.Forms.Button();
            this.btnModuleModificationCancel = new System.Windows.Forms.Button();
            this.gbDc1Out = new System.Windows.Forms.GroupBox();
            this.tbDc1OutName = new System.Windows.Forms.TextBox();
            this.lbDc1OutName = new System.Windows.Forms.Label();
            this.cbN2kDc1OutInstance = new System.Windows.Forms.ComboBox();
            this.lbN2kDcOUTInstance = new System.Windows.Forms.Label();
            this.lblModuleName = new System.Windows.Forms.Label();
            this.lblDcOutputCurrentLimit = new System.Windows.Forms.Label();
            this.gbRemoteInput = new System.Windows.Forms.GroupBox();
            this.cbRemoteTerminal = new System.Windows.Forms.ComboBox();
            this.lbMode = new System.Windows.Forms.Label();
            this.gbFloatSettings = new System.Windows.Forms.GroupBox();
            this.lbFloatVoltageUnit = new System.Windows.Forms.Label();
            this.nbFloatVoltage = new System.Windows.Forms.NumericUpDown();
            this.lbFloatVoltage = new System.Windows.Forms.Label();
            this.gbInputThreshold = new System.Windows.Forms.GroupBox();
            this.lbSleepDelayUnit = new System.Windows.Forms.Label();
            this.lbDisableDelay = new System.Windows.Forms.Label();
            this.nbDisableDelay = new System.Windows.Forms.NumericUpDown();
            this.lbDisableVoltageUnit = new System.Windows.Forms.Label();
            this.lbDisableVoltage = new System.Windows.Forms.Label();
            this.lbSleepDelay = new System.Windows.Forms.Label();
            this.nbDisableVoltage = new System.Windows.Forms.NumericUpDown();
            this.lbDisableDelayUnit = new System.Windows.Forms.Label();
            this.nbSleepDelay = new System.Windows.Forms.NumericUpDown();
            this.lbEnableDelayUnit = new System.Windows.Forms.Label();
            this.lbInstantDisableUnit = new System.Windows.Forms.Label();
            this.lbInstantDisable = new System.Windows.Forms.Label();
            this.lbEnableDelay = new System.Windows.Forms.Label();
            this.nbEnableDelay = new System.Windows.Forms.NumericUpDown();
            this.nbInstantDisable = new System.Windows.Forms.NumericUpDown();
            this.lbEnableVoltage = new System.Windows.Forms.Label();
            this.lbEnableVoltageUnit = new System.Windows.Forms.Label();
            this.nbEnableVoltage = new System.Windows.Forms.NumericUpDown();
            this.cbEnableInputThreshold = new System.Windows.Forms.CheckBox();
            this.gbDc1In = new System.Windows.Forms.GroupBox();
            this.lbN2kDcINInstance = new System.Windows.Forms.Label();
            this.tbDc1InName = new System.Windows.Forms.TextBox();
            this.lbDc1InName = new System.Windows.Forms.Label();
            this.cbN2kDc1INInstance = new System.Windows.Forms.ComboBox();
            this.lbGreyedOut = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMaxTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMinTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionVoltage)).BeginInit();
            this.gbAbsorptionSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionBatFullCurrent)).BeginInit();
            this.gbBulkSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkStartTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMaxTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMinTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbTempCompensate)).BeginInit();
            this.gbCharger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbConstantVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaxInputCurrent)).BeginInit();
            this.gbDc1Out.SuspendLayout();
            this.gbRemoteInput.SuspendLayout();
            this.gbFloatSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatVoltage)).BeginInit();
            this.gbInputThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSleepDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInstantDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableVoltage)).BeginInit();
            this.gbDc1In.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAbsorptionBatFullCurrent
            // 
            this.lbAbsorptionBatFullCurrent.AutoSize = true;
            this.lbAbsorptionBatFullCurrent.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionBatFullCurrent.Location = new System.Drawing.Point(6, 185);
            this.lbAbsorptionBatFullCurrent.Name = "lbAbsorptionBatFullCurrent";
            this.lbAbsorptionBatFullCurrent.Size = new System.Drawing.Size(133, 18);
            this.lbAbsorptionBatFullCurrent.TabIndex = 9;
            this.lbAbsorptionBatFullCurrent.Text = "Battery Full Current:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(88, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 23);
            this.label10.TabIndex = 2;
            this.label10.Text = "V";
            // 
            // lblFloatSettingsVoltage
            // 
            this.lblFloatSettingsVoltage.AutoSize = true;
            this.lblFloatSettingsVoltage.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloatSettingsVoltage.Location = new System.Drawing.Point(7, 34);
            this.lblFloatSettingsVoltage.Name = "lblFloatSettingsVoltage";
            this.lblFloatSettingsVoltage.Size = new System.Drawing.Size(75, 23);
            this.lblFloatSettingsVoltage.TabIndex = 0;
            this.lblFloatSettingsVoltage.Text = "Voltage:";
            // 
            // lbAbsorptionVoltageUnit
            // 
            this.lbAbsorptionVoltageUnit.AutoSize = true;
            this.lbAbsorptionVoltageUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionVoltageUnit.Location = new System.Drawing.Point(85, 45);
            this.lbAbsorptionVoltageUnit.Name = "lbAbsorptionVoltageUnit";
            this.lbAbsorptionVoltageUnit.Size = new System.Drawing.Size(17, 18);
            this.lbAbsorptionVoltageUnit.TabIndex = 2;
            this.lbAbsorptionVoltageUnit.Text = "V";
            // 
            // lbAbsorptionMinTimerUnit
            // 
            this.lbAbsorptionMinTimerUnit.AutoSize = true;
            this.lbAbsorptionMinTimerUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionMinTimerUnit.Location = new System.Drawing.Point(85, 100);
            this.lbAbsorptionMinTimerUnit.Name = "lbAbsorptionMinTimerUnit";
            this.lbAbsorptionMinTimerUnit.Size = new System.Drawing.Size(60, 18);
            this.lbAbsorptionMinTimerUnit.TabIndex = 5;
            this.lbAbsorptionMinTimerUnit.Text = "Minutes";
            // 
            // lbAbsorptionMaxTimerUnit
            // 
            this.lbAbsorptionMaxTimerUnit.AutoSize = true;
            this.lbAbsorptionMaxTimerUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionMaxTimerUnit.Location = new System.Drawing.Point(85, 155);
            this.lbAbsorptionMaxTimerUnit.Name = "lbAbsorptionMaxTimerUnit";
            this.lbAbsorptionMaxTimerUnit.Size = new System.Drawing.Size(60, 18);
            this.lbAbsorptionMaxTimerUnit.TabIndex = 8;
            this.lbAbsorptionMaxTimerUnit.Text = "Minutes";
            // 
            // nbAbsorptionMaxTimer
            // 
            this.nbAbsorptionMaxTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAbsorptionMaxTimer.Location = new System.Drawing.Point(9, 150);
            this.nbAbsorptionMaxTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbAbsorptionMaxTimer.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nbAbsorptionMaxTimer.Name = "nbAbsorptionMaxTimer";
            this.nbAbsorptionMaxTimer.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionMaxTimer.TabIndex = 7;
            this.nbAbsorptionMaxTimer.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbAbsorptionMinTimer
            // 
            this.nbAbsorptionMinTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAbsorptionMinTimer.Location = new System.Drawing.Point(9, 95);
            this.nbAbsorptionMinTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbAbsorptionMinTimer.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nbAbsorptionMinTimer.Name = "nbAbsorptionMinTimer";
            this.nbAbsorptionMinTimer.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionMinTimer.TabIndex = 4;
            this.nbAbsorptionMinTimer.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbAbsorptionVoltage
            // 
            this.nbAbsorptionVoltage.DecimalPlaces = 2;
            this.nbAbsorptionVoltage.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAbsorptionVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbAbsorptionVoltage.Location = new System.Drawing.Point(9, 40);
            this.nbAbsorptionVoltage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbAbsorptionVoltage.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbAbsorptionVoltage.Name = "nbAbsorptionVoltage";
            this.nbAbsorptionVoltage.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionVoltage.TabIndex = 1;
            this.nbAbsorptionVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbAbsorptionVoltage.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbAbsorptionMaxTimer
            // 
            this.lbAbsorptionMaxTimer.AutoSize = true;
            this.lbAbsorptionMaxTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionMaxTimer.Location = new System.Drawing.Point(6, 130);
            this.lbAbsorptionMaxTimer.Name = "lbAbsorptionMaxTimer";
            this.lbAbsorptionMaxTimer.Size = new System.Drawing.Size(114, 18);
            this.lbAbsorptionMaxTimer.TabIndex = 6;
            this.lbAbsorptionMaxTimer.Text = "Maximum Timer:";
            // 
            // lbAbsorptionMinTimer
            // 
            this.lbAbsorptionMinTimer.AutoSize = true;
            this.lbAbsorptionMinTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionMinTimer.Location = new System.Drawing.Point(6, 75);
            this.lbAbsorptionMinTimer.Name = "lbAbsorptionMinTimer";
            this.lbAbsorptionMinTimer.Size = new System.Drawing.Size(112, 18);
            this.lbAbsorptionMinTimer.TabIndex = 3;
            this.lbAbsorptionMinTimer.Text = "Minimum Timer:";
            // 
            // lbAbsorptionVoltage
            // 
            this.lbAbsorptionVoltage.AutoSize = true;
            this.lbAbsorptionVoltage.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionVoltage.Location = new System.Drawing.Point(6, 20);
            this.lbAbsorptionVoltage.Name = "lbAbsorptionVoltage";
            this.lbAbsorptionVoltage.Size = new System.Drawing.Size(59, 18);
            this.lbAbsorptionVoltage.TabIndex = 0;
            this.lbAbsorptionVoltage.Text = "Voltage:";
            // 
            // gbAbsorptionSettings
            // 
            this.gbAbsorptionSettings.Controls.Add(this.lbAbsorptionBatFullCurrentUnit);
            this.gbAbsorptionSettings.Controls.Add(this.nbAbsorptionBatFullCurrent);
            this.gbAbsorptionSettings.Controls.Add(this.lbAbsorptionBatFullCurrent);
            this.gbAbsorptionSettings.Controls.Add(this.lbAbsorptionVoltageUnit);
            this.gbAbsorptionSettings.Controls.Add(this.lbAbsorptionMinTimerUnit);
            this.gbAbsorptionSettings.Controls.Add(this.lbAbsorptionMaxTimerUnit);
            this.gbAbsorptionSettings.Controls.Add(this.nbAbsorptionMaxTimer);
            this.gbAbsorptionSettings.Controls.Add(this.nbAbsorptionMinTimer);
            this.gbAbsorptionSettings.Controls.Add(this.nbAbsorptionVoltage);
            this.gbAbsorptionSettings.Controls.Add(this.lbAbsorptionMaxTimer);
            this.gbAbsorptionSettings.Controls.Add(this.lbAbsorptionMinTimer);
            this.gbAbsorptionSettings.Controls.Add(this.lbAbsorptionVoltage);
            this.gbAbsorptionSettings.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAbsorptionSettings.Location = new System.Drawing.Point(232, 342);
            this.gbAbsorptionSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAbsorptionSettings.Name = "gbAbsorptionSettings";
            this.gbAbsorptionSettings.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAbsorptionSettings.Size = new System.Drawing.Size(210, 250);
            this.gbAbsorptionSettings.TabIndex = 8;
            this.gbAbsorptionSettings.TabStop = false;
            this.gbAbsorptionSettings.Text = "Absorption Settings:";
            // 
            // lbAbsorptionBatFullCurrentUnit
            // 
            this.lbAbsorptionBatFullCurrentUnit.AutoSize = true;
            this.lbAbsorptionBatFullCurrentUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionBatFullCurrentUnit.Location = new System.Drawing.Point(85, 210);
            this.lbAbsorptionBatFullCurrentUnit.Name = "lbAbsorptionBatFullCurrentUnit";
            this.lbAbsorptionBatFullCurrentUnit.Size = new System.Drawing.Size(17, 18);
            this.lbAbsorptionBatFullCurrentUnit.TabIndex = 11;
            this.lbAbsorptionBatFullCurrentUnit.Text = "A";
            // 
            // nbAbsorptionBatFullCurrent
            // 
            this.nbAbsorptionBatFullCurrent.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAbsorptionBatFullCurrent.Location = new System.Drawing.Point(9, 205);
            this.nbAbsorptionBatFullCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbAbsorptionBatFullCurrent.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nbAbsorptionBatFullCurrent.Name = "nbAbsorptionBatFullCurrent";
            this.nbAbsorptionBatFullCurrent.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionBatFullCurrent.TabIndex = 10;
            this.nbAbsorptionBatFullCurrent.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nbAbsorptionBatFullCurrent.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbBulkMinTimerUnit
            // 
            this.lbBulkMinTimerUnit.AutoSize = true;
            this.lbBulkMinTimerUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkMinTimerUnit.Location = new System.Drawing.Point(85, 100);
            this.lbBulkMinTimerUnit.Name = "lbBulkMinTimerUnit";
            this.lbBulkMinTimerUnit.Size = new System.Drawing.Size(60, 18);
            this.lbBulkMinTimerUnit.TabIndex = 5;
            this.lbBulkMinTimerUnit.Text = "Minutes";
            // 
            // lbBulkVoltageUnit
            // 
            this.lbBulkVoltageUnit.AutoSize = true;
            this.lbBulkVoltageUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkVoltageUnit.Location = new System.Drawing.Point(85, 45);
            this.lbBulkVoltageUnit.Name = "lbBulkVoltageUnit";
            this.lbBulkVoltageUnit.Size = new System.Drawing.Size(17, 18);
            this.lbBulkVoltageUnit.TabIndex = 2;
            this.lbBulkVoltageUnit.Text = "V";
            // 
            // gbBulkSettings
            // 
            this.gbBulkSettings.Controls.Add(this.nbBulkStartTimer);
            this.gbBulkSettings.Controls.Add(this.lbBulkMinTimerUnit);
            this.gbBulkSettings.Controls.Add(this.lbBulkMaxTimerUnit);
            this.gbBulkSettings.Controls.Add(this.lbBulkVoltageUnit);
            this.gbBulkSettings.Controls.Add(this.nbBulkMaxTimer);
            this.gbBulkSettings.Controls.Add(this.nbBulkMinTimer);
            this.gbBulkSettings.Controls.Add(this.nbBulkVoltage);
            this.gbBulkSettings.Controls.Add(this.lbBulkMaxTimer);
            this.gbBulkSettings.Controls.Add(this.lbBulkStartTimer);
            this.gbBulkSettings.Controls.Add(this.lbBulkMinTimer);
            this.gbBulkSettings.Controls.Add(this.lbBulkVoltage);
            this.gbBulkSettings.Controls.Add(this.lbBulkStartTimerUnit);
            this.gbBulkSettings.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBulkSettings.Location = new System.Drawing.Point(12, 342);
            this.gbBulkSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbBulkSettings.Name = "gbBulkSettings";
            this.gbBulkSettings.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbBulkSettings.Size = new System.Drawing.Size(210, 250);
            this.gbBulkSettings.TabIndex = 7;
            this.gbBulkSettings.TabStop = false;
            this.gbBulkSettings.Text = "Bulk Settings:";
            // 
            // nbBulkStartTimer
            // 
            this.nbBulkStartTimer.DecimalPlaces = 2;
            this.nbBulkStartTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbBulkStartTimer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbBulkStartTimer.Location = new System.Drawing.Point(9, 205);
            this.nbBulkStartTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbBulkStartTimer.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkStartTimer.Name = "nbBulkStartTimer";
            this.nbBulkStartTimer.Size = new System.Drawing.Size(70, 26);
            this.nbBulkStartTimer.TabIndex = 11;
            this.nbBulkStartTimer.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkStartTimer.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbBulkMaxTimerUnit
            // 
            this.lbBulkMaxTimerUnit.AutoSize = true;
            this.lbBulkMaxTimerUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkMaxTimerUnit.Location = new System.Drawing.Point(85, 155);
            this.lbBulkMaxTimerUnit.Name = "lbBulkMaxTimerUnit";
            this.lbBulkMaxTimerUnit.Size = new System.Drawing.Size(60, 18);
            this.lbBulkMaxTimerUnit.TabIndex = 9;
            this.lbBulkMaxTimerUnit.Text = "Minutes";
            // 
            // nbBulkMaxTimer
            // 
            this.nbBulkMaxTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbBulkMaxTimer.Location = new System.Drawing.Point(9, 150);
            this.nbBulkMaxTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbBulkMaxTimer.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nbBulkMaxTimer.Name = "nbBulkMaxTimer";
            this.nbBulkMaxTimer.Size = new System.Drawing.Size(70, 26);
            this.nbBulkMaxTimer.TabIndex = 8;
            this.nbBulkMaxTimer.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbBulkMinTimer
            // 
            this.nbBulkMinTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbBulkMinTimer.Location = new System.Drawing.Point(9, 95);
            this.nbBulkMinTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbBulkMinTimer.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nbBulkMinTimer.Name = "nbBulkMinTimer";
            this.nbBulkMinTimer.Size = new System.Drawing.Size(70, 26);
            this.nbBulkMinTimer.TabIndex = 4;
            this.nbBulkMinTimer.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbBulkVoltage
            // 
            this.nbBulkVoltage.DecimalPlaces = 2;
            this.nbBulkVoltage.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbBulkVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbBulkVoltage.Location = new System.Drawing.Point(9, 40);
            this.nbBulkVoltage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbBulkVoltage.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkVoltage.Name = "nbBulkVoltage";
            this.nbBulkVoltage.Size = new System.Drawing.Size(70, 26);
            this.nbBulkVoltage.TabIndex = 1;
            this.nbBulkVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkVoltage.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbBulkMaxTimer
            // 
            this.lbBulkMaxTimer.AutoSize = true;
            this.lbBulkMaxTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkMaxTimer.Location = new System.Drawing.Point(6, 130);
            this.lbBulkMaxTimer.Name = "lbBulkMaxTimer";
            this.lbBulkMaxTimer.Size = new System.Drawing.Size(114, 18);
            this.lbBulkMaxTimer.TabIndex = 6;
            this.lbBulkMaxTimer.Text = "Maximum Timer:";
            // 
            // lbBulkStartTimer
            // 
            this.lbBulkStartTimer.AutoSize = true;
            this.lbBulkStartTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkStartTimer.Location = new System.Drawing.Point(6, 185);
            this.lbBulkStartTimer.Name = "lbBulkStartTimer";
            this.lbBulkStartTimer.Size = new System.Drawing.Size(97, 18);
            this.lbBulkStartTimer.TabIndex = 10;
            this.lbBulkStartTimer.Text = "Start Timer At:";
            // 
            // lbBulkMinTimer
            // 
            this.lbBulkMinTimer.AutoSize = true;
            this.lbBulkMinTimer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkMinTimer.Location = new System.Drawing.Point(6, 75);
            this.lbBulkMinTimer.Name = "lbBulkMinTimer";
            this.lbBulkMinTimer.Size = new System.Drawing.Size(112, 18);
            this.lbBulkMinTimer.TabIndex = 3;
            this.lbBulkMinTimer.Text = "Minimum Timer:";
            // 
            // lbBulkVoltage
            // 
            this.lbBulkVoltage.AutoSize = true;
            this.lbBulkVoltage.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkVoltage.Location = new System.Drawing.Point(6, 20);
            this.lbBulkVoltage.Name = "lbBulkVoltage";
            this.lbBulkVoltage.Size = new System.Drawing.Size(59, 18);
            this.lbBulkVoltage.TabIndex = 0;
            this.lbBulkVoltage.Text = "Voltage:";
            // 
            // lbBulkStartTimerUnit
            // 
            this.lbBulkStartTimerUnit.AutoSize = true;
            this.lbBulkStartTimerUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkStartTimerUnit.Location = new System.Drawing.Point(85, 210);
            this.lbBulkStartTimerUnit.Name = "lbBulkStartTimerUnit";
            this.lbBulkStartTimerUnit.Size = new System.Drawing.Size(17, 18);
            this.lbBulkStartTimerUnit.TabIndex = 0;
            this.lbBulkStartTimerUnit.Text = "V";
            // 
            // lbReturnToBulkTimerUnit
            // 
            this.lbReturnToBulkTimerUnit.AutoSize = true;
            this.lbReturnToBulkTimerUnit.Location = new System.Drawing.Point(85, 100);
            this.lbReturnToBulkTimerUnit.Name = "lbReturnToBulkTimerUnit";
            this.lbReturnToBulkTimerUnit.Size = new System.Drawing.Size(59, 18);
            this.lbReturnToBulkTimerUnit.TabIndex = 17;
            this.lbReturnToBulkTimerUnit.Text = "Seconds";
            // 
            // lbReturnToBulkVoltageUnit
            // 
            this.lbReturnToBulkVoltageUnit.AutoSize = true;
            this.lbReturnToBulkVoltageUnit.Location = new System.Drawing.Point(85, 155);
            this.lbReturnToBulkVoltageUnit.Name = "lbReturnToBulkVoltageUnit";
            this.lbReturnToBulkVoltageUnit.Size = new System.Drawing.Size(17, 18);
            this.lbReturnToBulkVoltageUnit.TabIndex = 16;
            this.lbReturnToBulkVoltageUnit.Text = "V";
            // 
            // lbReturnToBulkTimer
            // 
            this.lbReturnToBulkTimer.AutoSize = true;
            this.lbReturnToBulkTimer.Location = new System.Drawing.Point(6, 75);
            this.lbReturnToBulkTimer.Name = "lbReturnToBulkTimer";
            this.lbReturnToBulkTimer.Size = new System.Drawing.Size(139, 18);
            this.lbReturnToBulkTimer.TabIndex = 15;
            this.lbReturnToBulkTimer.Text = "Return to Bulk Timer:";
            // 
            // lbReturnToBulkVoltage
            // 
            this.lbReturnToBulkVoltage.AutoSize = true;
            this.lbReturnToBulkVoltage.Location = new System.Drawing.Point(6, 130);
            this.lbReturnToBulkVoltage.Name = "lbReturnToBulkVoltage";
            this.lbReturnToBulkVoltage.Size = new System.Drawing.Size(150, 18);
            this.lbReturnToBulkVoltage.TabIndex = 14;
            this.lbReturnToBulkVoltage.Text = "Return to Bulk Voltage:";
            // 
            // nbFloatReturnToBulkVoltage
            // 
            this.nbFloatReturnToBulkVoltage.DecimalPlaces = 2;
            this.nbFloatReturnToBulkVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbFloatReturnToBulkVoltage.Location = new System.Drawing.Point(9, 150);
            this.nbFloatReturnToBulkVoltage.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbFloatReturnToBulkVoltage.Name = "nbFloatReturnToBulkVoltage";
            this.nbFloatReturnToBulkVoltage.Size = new System.Drawing.Size(70, 26);
            this.nbFloatReturnToBulkVoltage.TabIndex = 13;
            this.nbFloatReturnToBulkVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // nbFloatReturnToBulkTimer
            // 
            this.nbFloatReturnToBulkTimer.Location = new System.Drawing.Point(9, 95);
            this.nbFloatReturnToBulkTimer.Name = "nbFloatReturnToBulkTimer";
            this.nbFloatReturnToBulkTimer.Size = new System.Drawing.Size(70, 26);
            this.nbFloatReturnToBulkTimer.TabIndex = 12;
            this.nbFloatReturnToBulkTimer.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // cbChargeMethod
            // 
            this.cbChargeMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChargeMethod.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbChargeMethod.FormattingEnabled = true;
            this.cbChargeMethod.Items.AddRange(new object[] {
            "3-Step+(IUoU)",
            "Constant Voltage"});
            this.cbChargeMethod.Location = new System.Drawing.Point(9, 95);
            this.cbChargeMethod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbChargeMethod.Name = "cbChargeMethod";
            this.cbChargeMethod.Size = new System.Drawing.Size(150, 26);
            this.cbChargeMethod.TabIndex = 3;
            this.cbChargeMethod.SelectedIndexChanged += new System.EventHandler(this.cbChargerMethod_SelectedIndexChanged);
            // 
            // lbTempCompensateUnit
            // 
            this.lbTempCompensateUnit.AutoSize = true;
            this.lbTempCompensateUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTempCompensateUnit.Location = new System.Drawing.Point(85, 155);
            this.lbTempCompensateUnit.Name = "lbTempCompensateUnit";
            this.lbTempCompensateUnit.Size = new System.Drawing.Size(42, 18);
            this.lbTempCompensateUnit.TabIndex = 6;
            this.lbTempCompensateUnit.Text = "mV/C";
            // 
            // nbTempCompensate
            // 
            this.nbTempCompensate.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbTempCompensate.Location = new System.Drawing.Point(9, 150);
            this.nbTempCompensate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbTempCompensate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nbTempCompensate.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nbTempCompensate.Name = "nbTempCompensate";
            this.nbTempCompensate.Size = new System.Drawing.Size(70, 26);
            this.nbTempCompensate.TabIndex = 5;
            // 
            // cbN2kChargerInstance
            // 
            this.cbN2kChargerInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbN2kChargerInstance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbN2kChargerInstance.FormattingEnabled = true;
            this.cbN2kChargerInstance.Location = new System.Drawing.Point(9, 40);
            this.cbN2kChargerInstance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbN2kChargerInstance.Name = "cbN2kChargerInstance";
            this.cbN2kChargerInstance.Size = new System.Drawing.Size(150, 26);
            this.cbN2kChargerInstance.TabIndex = 1;
            // 
            // lbN2kChargerInstance
            // 
            this.lbN2kChargerInstance.AutoSize = true;
            this.lbN2kChargerInstance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbN2kChargerInstance.Location = new System.Drawing.Point(6, 20);
            this.lbN2kChargerInstance.Name = "lbN2kChargerInstance";
            this.lbN2kChargerInstance.Size = new System.Drawing.Size(134, 18);
            this.lbN2kChargerInstance.TabIndex = 0;
            this.lbN2kChargerInstance.Text = "NMEA2000 Instance:";
            // 
            // lbTempCompensate
            // 
            this.lbTempCompensate.AutoSize = true;
            this.lbTempCompensate.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTempCompensate.Location = new System.Drawing.Point(6, 130);
            this.lbTempCompensate.Name = "lbTempCompensate";
            this.lbTempCompensate.Size = new System.Drawing.Size(173, 18);
            this.lbTempCompensate.TabIndex = 4;
            this.lbTempCompensate.Text = "Temperature Compensate:";
            // 
            // gbCharger
            // 
            this.gbCharger.Controls.Add(this.lbInputSetpointUnit);
            this.gbCharger.Controls.Add(this.lbInputSetpoint);
            this.gbCharger.Controls.Add(this.lbConstantVoltageUnit);
            this.gbCharger.Controls.Add(this.nbInputSetpoint);
            this.gbCharger.Controls.Add(this.lbConstantVoltage);
            this.gbCharger.Controls.Add(this.nbConstantVoltage);
            this.gbCharger.Controls.Add(this.cbN2kChargerInstance);
            this.gbCharger.Controls.Add(this.lbN2kChargerInstance);
            this.gbCharger.Controls.Add(this.cbCvPowerControl);
            this.gbCharger.Controls.Add(this.lbChargeMethod);
            this.gbCharger.Controls.Add(this.cbChargeMethod);
            this.gbCharger.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCharger.Location = new System.Drawing.Point(12, 35);
            this.gbCharger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbCharger.Name = "gbCharger";
            this.gbCharger.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbCharger.Size = new System.Drawing.Size(210, 300);
            this.gbCharger.TabIndex = 2;
            this.gbCharger.TabStop = false;
            this.gbCharger.Text = "Charger:";
            // 
            // lbInputSetpointUnit
            // 
            this.lbInputSetpointUnit.AutoSize = true;
            this.lbInputSetpointUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbInputSetpointUnit.Location = new System.Drawing.Point(85, 265);
            this.lbInputSetpointUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputSetpointUnit.Name = "lbInputSetpointUnit";
            this.lbInputSetpointUnit.Size = new System.Drawing.Size(17, 18);
            this.lbInputSetpointUnit.TabIndex = 75;
            this.lbInputSetpointUnit.Text = "V";
            // 
            // lbInputSetpoint
            // 
            this.lbInputSetpoint.AutoSize = true;
            this.lbInputSetpoint.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbInputSetpoint.Location = new System.Drawing.Point(6, 240);
            this.lbInputSetpoint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputSetpoint.Name = "lbInputSetpoint";
            this.lbInputSetpoint.Size = new System.Drawing.Size(96, 18);
            this.lbInputSetpoint.TabIndex = 76;
            this.lbInputSetpoint.Text = "Input setpoint";
            // 
            // lbConstantVoltageUnit
            // 
            this.lbConstantVoltageUnit.AutoSize = true;
            this.lbConstantVoltageUnit.Location = new System.Drawing.Point(85, 155);
            this.lbConstantVoltageUnit.Name = "lbConstantVoltageUnit";
            this.lbConstantVoltageUnit.Size = new System.Drawing.Size(17, 18);
            this.lbConstantVoltageUnit.TabIndex = 1;
            this.lbConstantVoltageUnit.Text = "V";
            // 
            // nbInputSetpoint
            // 
            this.nbInputSetpoint.DecimalPlaces = 2;
            this.nbInputSetpoint.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbInputSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbInputSetpoint.Location = new System.Drawing.Point(9, 260);
            this.nbInputSetpoint.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputSetpoint.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbInputSetpoint.Name = "nbInputSetpoint";
            this.nbInputSetpoint.Size = new System.Drawing.Size(70, 26);
            this.nbInputSetpoint.TabIndex = 7;
            this.nbInputSetpoint.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lbConstantVoltage
            // 
            this.lbConstantVoltage.AutoSize = true;
            this.lbConstantVoltage.Location = new System.Drawing.Point(6, 130);
            this.lbConstantVoltage.Name = "lbConstantVoltage";
            this.lbConstantVoltage.Size = new System.Drawing.Size(106, 18);
            this.lbConstantVoltage.TabIndex = 4;
            this.lbConstantVoltage.Text = "Output Voltage:";
            // 
            // nbConstantVoltage
            // 
            this.nbConstantVoltage.DecimalPlaces = 2;
            this.nbConstantVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbConstantVoltage.Location = new System.Drawing.Point(9, 150);
            this.nbConstantVoltage.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbConstantVoltage.Name = "nbConstantVoltage";
            this.nbConstantVoltage.Size = new System.Drawing.Size(70, 26);
            this.nbConstantVoltage.TabIndex = 5;
            this.nbConstantVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // cbCvPowerControl
            // 
            this.cbCvPowerControl.AutoSize = true;
            this.cbCvPowerControl.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.cbCvPowerControl.Location = new System.Drawing.Point(9, 200);
            this.cbCvPowerControl.Margin = new System.Windows.Forms.Padding(2);
            this.cbCvPowerControl.Name = "cbCvPowerControl";
            this.cbCvPowerControl.Size = new System.Drawing.Size(136, 22);
            this.cbCvPowerControl.TabIndex = 6;
            this.cbCvPowerControl.Text = "CV Power Control";
            this.cbCvPowerControl.UseVisualStyleBackColor = true;
            this.cbCvPowerControl.CheckedChanged += new System.EventHandler(this.cbCvPowerControl_CheckedChanged);
            // 
            // lbChargeMethod
            // 
            this.lbChargeMethod.AutoSize = true;
            this.lbChargeMethod.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChargeMethod.Location = new System.Drawing.Point(6, 75);
            this.lbChargeMethod.Name = "lbChargeMethod";
            this.lbChargeMethod.Size = new System.Drawing.Size(62, 18);
            this.lbChargeMethod.TabIndex = 2;
            this.lbChargeMethod.Text = "Method:";
            // 
            // cbShowBatteryTemperature
            // 
            this.cbShowBatteryTemperature.AutoSize = true;
            this.cbShowBatteryTemperature.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.cbShowBatteryTemperature.Location = new System.Drawing.Point(9, 200);
            this.cbShowBatteryTemperature.Name = "cbShowBatteryTemperature";
            this.cbShowBatteryTemperature.Size = new System.Drawing.Size(192, 22);
            this.cbShowBatteryTemperature.TabIndex = 6;
            this.cbShowBatteryTemperature.Text = "Show Battery Temperature";
            this.cbShowBatteryTemperature.UseVisualStyleBackColor = true;
            // 
            // lbMaximumInputUnit
            // 
            this.lbMaximumInputUnit.AutoSize = true;
            this.lbMaximumInputUnit.Location = new System.Drawing.Point(85, 155);
            this.lbMaximumInputUnit.Name = "lbMaximumInputUnit";
            this.lbMaximumInputUnit.Size = new System.Drawing.Size(17, 18);
            this.lbMaximumInputUnit.TabIndex = 13;
            this.lbMaximumInputUnit.Text = "A";
            // 
            // nbMaxInputCurrent
            // 
            this.nbMaxInputCurrent.Location = new System.Drawing.Point(9, 150);
            this.nbMaxInputCurrent.Name = "nbMaxInputCurrent";
            this.nbMaxInputCurrent.Size = new System.Drawing.Size(70, 26);
            this.nbMaxInputCurrent.TabIndex = 5;
            // 
            // lbMaximumInput
            // 
            this.lbMaximumInput.AutoSize = true;
            this.lbMaximumInput.Location = new System.Drawing.Point(6, 130);
            this.lbMaximumInput.Name = "lbMaximumInput";
            this.lbMaximumInput.Size = new System.Drawing.Size(125, 18);
            this.lbMaximumInput.TabIndex = 4;
            this.lbMaximumInput.Text = "Max Input Current:";
            // 
            // btnModuleModificationOk
            // 
            this.btnModuleModificationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationOk.Location = new System.Drawing.Point(716, 596);
            this.btnModuleModificationOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new System.Drawing.Size(100, 35);
            this.btnModuleModificationOk.TabIndex = 0;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Click += new System.EventHandler(this.btnModuleModificationOk_Click);
            // 
            // btnModuleModificationCancel
            // 
            this.btnModuleModificationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationCancel.Location = new System.Drawing.Point(822, 596);
            this.btnModuleModificationCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new System.Drawing.Size(100, 35);
            this.btnModuleModificationCancel.TabIndex = 1;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new System.EventHandler(this.btnModuleModificationCancel_Click);
            // 
            // gbDc1Out
            // 
            this.gbDc1Out.Controls.Add(this.cbShowBatteryTemperature);
            this.gbDc1Out.Controls.Add(this.tbDc1OutName);
            this.gbDc1Out.Controls.Add(this.lbDc1OutName);
            this.gbDc1Out.Controls.Add(this.cbN2kDc1OutInstance);
            this.gbDc1Out.Controls.Add(this.lbTempCompensate);
            this.gbDc1Out.Controls.Add(this.lbN2kDcOUTInstance);
            this.gbDc1Out.Controls.Add(this.lbTempCompensateUnit);
            this.gbDc1Out.Controls.Add(this.nbTempCompensate);
            this.gbDc1Out.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDc1Out.Location = new System.Drawing.Point(452, 35);
            this.gbDc1Out.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDc1Out.Name = "gbDc1Out";
            this.gbDc1Out.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbDc1Out.Size = new System.Drawing.Size(210, 300);
            this.gbDc1Out.TabIndex = 4;
            this.gbDc1Out.TabStop = false;
            this.gbDc1Out.Text = "DC 1 OUT:";
            // 
            // tbDc1OutName
            // 
            this.tbDc1OutName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDc1OutName.Location = new System.Drawing.Point(9, 95);
            this.tbDc1OutName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDc1OutName.MaxLength = 32;
            this.tbDc1OutName.Name = "tbDc1OutName";
            this.tbDc1OutName.Size = new System.Drawing.Size(150, 25);
            this.tbDc1OutName.TabIndex = 3;
            // 
            // lbDc1OutName
            // 
            this.lbDc1OutName.AutoSize = true;
            this.lbDc1OutName.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDc1OutName.Location = new System.Drawing.Point(6, 75);
            this.lbDc1OutName.Name = "lbDc1OutName";
            this.lbDc1OutName.Size = new System.Drawing.Size(49, 18);
            this.lbDc1OutName.TabIndex = 2;
            this.lbDc1OutName.Text = "Name:";
            // 
            // cbN2kDc1OutInstance
            // 
            this.cbN2kDc1OutInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbN2kDc1OutInstance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbN2kDc1OutInstance.FormattingEnabled = true;
            this.cbN2kDc1OutInstance.Location = new System.Drawing.Point(9, 40);
            this.cbN2kDc1OutInstance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbN2kDc1OutInstance.Name = "cbN2kDc1OutInstance";
            this.cbN2kDc1OutInstance.Size = new System.Drawing.Size(150, 26);
            this.cbN2kDc1OutInstance.TabIndex = 1;
            this.cbN2kDc1OutInstance.DropDown += new System.EventHandler(this.cbN2kDcOut_DropDown);
            // 
            // lbN2kDcOUTInstance
            // 
            this.lbN2kDcOUTInstance.AutoSize = true;
            this.lbN2kDcOUTInstance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbN2kDcOUTInstance.Location = new System.Drawing.Point(6, 20);
            this.lbN2kDcOUTInstance.Name = "lbN2kDcOUTInstance";
            this.lbN2kDcOUTInstance.Size = new System.Drawing.Size(134, 18);
            this.lbN2kDcOUTInstance.TabIndex = 0;
            this.lbN2kDcOUTInstance.Text = "NMEA2000 Instance:";
            // 
            // lblModuleName
            // 
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName.Location = new System.Drawing.Point(19, 9);
            this.lblModuleName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(162, 18);
            this.lblModuleName.TabIndex = 22;
            this.lblModuleName.Text = "Module Name (MacPlus)";
            // 
            // lblDcOutputCurrentLimit
            // 
            this.lblDcOutputCurrentLimit.AutoSize = true;
            this.lblDcOutputCurrentLimit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDcOutputCurrentLimit.Location = new System.Drawing.Point(7, 334);
            this.lblDcOutputCurrentLimit.Name = "lblDcOutputCurrentLimit";
            this.lblDcOutputCurrentLimit.Size = new System.Drawing.Size(160, 23);
            this.lblDcOutputCurrentLimit.TabIndex = 7;
            this.lblDcOutputCurrentLimit.Text = "Maximum Current:";
            // 
            // gbRemoteInput
            // 
            this.gbRemoteInput.Controls.Add(this.cbRemoteTerminal);
            this.gbRemoteInput.Controls.Add(this.lbMode);
            this.gbRemoteInput.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRemoteInput.Location = new System.Drawing.Point(672, 35);
            this.gbRemoteInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbRemoteInput.Name = "gbRemoteInput";
            this.gbRemoteInput.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbRemoteInput.Size = new System.Drawing.Size(250, 80);
            this.gbRemoteInput.TabIndex = 5;
            this.gbRemoteInput.TabStop = false;
            this.gbRemoteInput.Text = "Remote Input:";
            // 
            // cbRemoteTerminal
            // 
            this.cbRemoteTerminal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRemoteTerminal.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRemoteTerminal.FormattingEnabled = true;
            this.cbRemoteTerminal.Items.AddRange(new object[] {
            "Off",
            "Active Low",
            "Active High"});
            this.cbRemoteTerminal.Location = new System.Drawing.Point(9, 40);
            this.cbRemoteTerminal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRemoteTerminal.Name = "cbRemoteTerminal";
            this.cbRemoteTerminal.Size = new System.Drawing.Size(150, 26);
            this.cbRemoteTerminal.TabIndex = 1;
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.lbMode.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMode.Location = new System.Drawing.Point(6, 20);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(45, 18);
            this.lbMode.TabIndex = 0;
            this.lbMode.Text = "Mode";
            // 
            // gbFloatSettings
            // 
            this.gbFloatSettings.Controls.Add(this.lbReturnToBulkTimerUnit);
            this.gbFloatSettings.Controls.Add(this.lbFloatVoltageUnit);
            this.gbFloatSettings.Controls.Add(this.lbReturnToBulkVoltageUnit);
            this.gbFloatSettings.Controls.Add(this.nbFloatVoltage);
            this.gbFloatSettings.Controls.Add(this.lbReturnToBulkTimer);
            this.gbFloatSettings.Controls.Add(this.lbReturnToBulkVoltage);
            this.gbFloatSettings.Controls.Add(this.lbFloatVoltage);
            this.gbFloatSettings.Controls.Add(this.nbFloatReturnToBulkVoltage);
            this.gbFloatSettings.Controls.Add(this.nbFloatReturnToBulkTimer);
            this.gbFloatSettings.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFloatSettings.Location = new System.Drawing.Point(452, 342);
            this.gbFloatSettings.Name = "gbFloatSettings";
            this.gbFloatSettings.Size = new System.Drawing.Size(210, 250);
            this.gbFloatSettings.TabIndex = 9;
            this.gbFloatSettings.TabStop = false;
            this.gbFloatSettings.Text = "Float Settings:";
            // 
            // lbFloatVoltageUnit
            // 
            this.lbFloatVoltageUnit.AutoSize = true;
            this.lbFloatVoltageUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFloatVoltageUnit.Location = new System.Drawing.Point(85, 45);
            this.lbFloatVoltageUnit.Name = "lbFloatVoltageUnit";
            this.lbFloatVoltageUnit.Size = new System.Drawing.Size(17, 18);
            this.lbFloatVoltageUnit.TabIndex = 2;
            this.lbFloatVoltageUnit.Text = "V";
            // 
            // nbFloatVoltage
            // 
            this.nbFloatVoltage.DecimalPlaces = 2;
            this.nbFloatVoltage.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbFloatVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbFloatVoltage.Location = new System.Drawing.Point(9, 40);
            this.nbFloatVoltage.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbFloatVoltage.Name = "nbFloatVoltage";
            this.nbFloatVoltage.Size = new System.Drawing.Size(70, 26);
            this.nbFloatVoltage.TabIndex = 1;
            this.nbFloatVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbFloatVoltage.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbFloatVoltage
            // 
            this.lbFloatVoltage.AutoSize = true;
            this.lbFloatVoltage.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFloatVoltage.Location = new System.Drawing.Point(6, 20);
            this.lbFloatVoltage.Name = "lbFloatVoltage";
            this.lbFloatVoltage.Size = new System.Drawing.Size(59, 18);
            this.lbFloatVoltage.TabIndex = 0;
            this.lbFloatVoltage.Text = "Voltage:";
            // 
            // gbInputThreshold
            // 
            this.gbInputThreshold.Controls.Add(this.lbSleepDelayUnit);
            this.gbInputThreshold.Controls.Add(this.lbDisableDelay);
            this.gbInputThreshold.Controls.Add(this.nbDisableDelay);
            this.gbInputThreshold.Controls.Add(this.lbDisableVoltageUnit);
            this.gbInputThreshold.Controls.Add(this.lbDisableVoltage);
            this.gbInputThreshold.Controls.Add(this.lbSleepDelay);
            this.gbInputThreshold.Controls.Add(this.nbDisableVoltage);
            this.gbInputThreshold.Controls.Add(this.lbDisableDelayUnit);
            this.gbInputThreshold.Controls.Add(this.nbSleepDelay);
            this.gbInputThreshold.Controls.Add(this.lbEnableDelayUnit);
            this.gbInputThreshold.Controls.Add(this.lbInstantDisableUnit);
            this.gbInputThreshold.Controls.Add(this.lbInstantDisable);
            this.gbInputThreshold.Controls.Add(this.lbEnableDelay);
            this.gbInputThreshold.Controls.Add(this.nbEnableDelay);
            this.gbInputThreshold.Controls.Add(this.nbInstantDisable);
            this.gbInputThreshold.Controls.Add(this.lbEnableVoltage);
            this.gbInputThreshold.Controls.Add(this.lbEnableVoltageUnit);
            this.gbInputThreshold.Controls.Add(this.nbEnableVoltage);
            this.gbInputThreshold.Controls.Add(this.cbEnableInputThreshold);
            this.gbInputThreshold.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInputThreshold.Location = new System.Drawing.Point(672, 122);
            this.gbInputThreshold.Name = "gbInputThreshold";
            this.gbInputThreshold.Size = new System.Drawing.Size(250, 213);
            this.gbInputThreshold.TabIndex = 6;
            this.gbInputThreshold.TabStop = false;
            this.gbInputThreshold.Text = "Input Threshold";
            // 
            // lbSleepDelayUnit
            // 
            this.lbSleepDelayUnit.AutoSize = true;
            this.lbSleepDelayUnit.Location = new System.Drawing.Point(209, 181);
            this.lbSleepDelayUnit.Name = "lbSleepDelayUnit";
            this.lbSleepDelayUnit.Size = new System.Drawing.Size(29, 18);
            this.lbSleepDelayUnit.TabIndex = 18;
            this.lbSleepDelayUnit.Text = "Sec";
            // 
            // lbDisableDelay
            // 
            this.lbDisableDelay.AutoSize = true;
            this.lbDisableDelay.Location = new System.Drawing.Point(130, 101);
            this.lbDisableDelay.Name = "lbDisableDelay";
            this.lbDisableDelay.Size = new System.Drawing.Size(92, 18);
            this.lbDisableDelay.TabIndex = 7;
            this.lbDisableDelay.Text = "Disable Delay";
            // 
            // nbDisableDelay
            // 
            this.nbDisableDelay.Location = new System.Drawing.Point(133, 121);
            this.nbDisableDelay.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nbDisableDelay.Name = "nbDisableDelay";
            this.nbDisableDelay.Size = new System.Drawing.Size(70, 26);
            this.nbDisableDelay.TabIndex = 8;
            // 
            // lbDisableVoltageUnit
            // 
            this.lbDisableVoltageUnit.AutoSize = true;
            this.lbDisableVoltageUnit.Location = new System.Drawing.Point(85, 126);
            this.lbDisableVoltageUnit.Name = "lbDisableVoltageUnit";
            this.lbDisableVoltageUnit.Size = new System.Drawing.Size(17, 18);
            this.lbDisableVoltageUnit.TabIndex = 15;
            this.lbDisableVoltageUnit.Text = "V";
            // 
            // lbDisableVoltage
            // 
            this.lbDisableVoltage.AutoSize = true;
            this.lbDisableVoltage.Location = new System.Drawing.Point(6, 101);
            this.lbDisableVoltage.Name = "lbDisableVoltage";
            this.lbDisableVoltage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbDisableVoltage.Size = new System.Drawing.Size(104, 18);
            this.lbDisableVoltage.TabIndex = 5;
            this.lbDisableVoltage.Text = "Disable Voltage";
            // 
            // lbSleepDelay
            // 
            this.lbSleepDelay.AutoSize = true;
            this.lbSleepDelay.Location = new System.Drawing.Point(130, 156);
            this.lbSleepDelay.Name = "lbSleepDelay";
            this.lbSleepDelay.Size = new System.Drawing.Size(81, 18);
            this.lbSleepDelay.TabIndex = 11;
            this.lbSleepDelay.Text = "Sleep Delay";
            // 
            // nbDisableVoltage
            // 
            this.nbDisableVoltage.DecimalPlaces = 2;
            this.nbDisableVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbDisableVoltage.Location = new System.Drawing.Point(9, 121);
            this.nbDisableVoltage.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbDisableVoltage.Name = "nbDisableVoltage";
            this.nbDisableVoltage.Size = new System.Drawing.Size(70, 26);
            this.nbDisableVoltage.TabIndex = 6;
            this.nbDisableVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lbDisableDelayUnit
            // 
            this.lbDisableDelayUnit.AutoSize = true;
            this.lbDisableDelayUnit.Location = new System.Drawing.Point(209, 126);
            this.lbDisableDelayUnit.Name = "lbDisableDelayUnit";
            this.lbDisableDelayUnit.Size = new System.Drawing.Size(29, 18);
            this.lbDisableDelayUnit.TabIndex = 12;
            this.lbDisableDelayUnit.Text = "Sec";
            // 
            // nbSleepDelay
            // 
            this.nbSleepDelay.Location = new System.Drawing.Point(133, 176);
            this.nbSleepDelay.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nbSleepDelay.Name = "nbSleepDelay";
            this.nbSleepDelay.Size = new System.Drawing.Size(70, 26);
            this.nbSleepDelay.TabIndex = 12;
            // 
            // lbEnableDelayUnit
            // 
            this.lbEnableDelayUnit.AutoSize = true;
            this.lbEnableDelayUnit.Location = new System.Drawing.Point(209, 71);
            this.lbEnableDelayUnit.Name = "lbEnableDelayUnit";
            this.lbEnableDelayUnit.Size = new System.Drawing.Size(29, 18);
            this.lbEnableDelayUnit.TabIndex = 9;
            this.lbEnableDelayUnit.Text = "Sec";
            // 
            // lbInstantDisableUnit
            // 
            this.lbInstantDisableUnit.AutoSize = true;
            this.lbInstantDisableUnit.Location = new System.Drawing.Point(85, 181);
            this.lbInstantDisableUnit.Name = "lbInstantDisableUnit";
            this.lbInstantDisableUnit.Size = new System.Drawing.Size(17, 18);
            this.lbInstantDisableUnit.TabIndex = 6;
            this.lbInstantDisableUnit.Text = "V";
            // 
            // lbInstantDisable
            // 
            this.lbInstantDisable.AutoSize = true;
            this.lbInstantDisable.Location = new System.Drawing.Point(6, 156);
            this.lbInstantDisable.Name = "lbInstantDisable";
            this.lbInstantDisable.Size = new System.Drawing.Size(100, 18);
            this.lbInstantDisable.TabIndex = 9;
            this.lbInstantDisable.Text = "Instant Disable";
            // 
            // lbEnableDelay
            // 
            this.lbEnableDelay.AutoSize = true;
            this.lbEnableDelay.Location = new System.Drawing.Point(130, 46);
            this.lbEnableDelay.Name = "lbEnableDelay";
            this.lbEnableDelay.Size = new System.Drawing.Size(88, 18);
            this.lbEnableDelay.TabIndex = 3;
            this.lbEnableDelay.Text = "Enable Delay";
            // 
            // nbEnableDelay
            // 
            this.nbEnableDelay.Location = new System.Drawing.Point(133, 66);
            this.nbEnableDelay.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nbEnableDelay.Name = "nbEnableDelay";
            this.nbEnableDelay.Size = new System.Drawing.Size(70, 26);
            this.nbEnableDelay.TabIndex = 4;
            // 
            // nbInstantDisable
            // 
            this.nbInstantDisable.DecimalPlaces = 2;
            this.nbInstantDisable.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbInstantDisable.Location = new System.Drawing.Point(9, 176);
            this.nbInstantDisable.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbInstantDisable.Name = "nbInstantDisable";
            this.nbInstantDisable.Size = new System.Drawing.Size(70, 26);
            this.nbInstantDisable.TabIndex = 10;
            this.nbInstantDisable.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lbEnableVoltage
            // 
            this.lbEnableVoltage.AutoSize = true;
            this.lbEnableVoltage.Location = new System.Drawing.Point(6, 46);
            this.lbEnableVoltage.Name = "lbEnableVoltage";
            this.lbEnableVoltage.Size = new System.Drawing.Size(100, 18);
            this.lbEnableVoltage.TabIndex = 1;
            this.lbEnableVoltage.Text = "Enable Voltage";
            // 
            // lbEnableVoltageUnit
            // 
            this.lbEnableVoltageUnit.AutoSize = true;
            this.lbEnableVoltageUnit.Location = new System.Drawing.Point(85, 71);
            this.lbEnableVoltageUnit.Name = "lbEnableVoltageUnit";
            this.lbEnableVoltageUnit.Size = new System.Drawing.Size(17, 18);
            this.lbEnableVoltageUnit.TabIndex = 2;
            this.lbEnableVoltageUnit.Text = "V";
            // 
            // nbEnableVoltage
            // 
            this.nbEnableVoltage.DecimalPlaces = 2;
            this.nbEnableVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbEnableVoltage.Location = new System.Drawing.Point(9, 66);
            this.nbEnableVoltage.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbEnableVoltage.Name = "nbEnableVoltage";
            this.nbEnableVoltage.Size = new System.Drawing.Size(70, 26);
            this.nbEnableVoltage.TabIndex = 2;
            this.nbEnableVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // cbEnableInputThreshold
            // 
            this.cbEnableInputThreshold.AutoSize = true;
            this.cbEnableInputThreshold.Location = new System.Drawing.Point(9, 20);
            this.cbEnableInputThreshold.Name = "cbEnableInputThreshold";
            this.cbEnableInputThreshold.Size = new System.Drawing.Size(134, 22);
            this.cbEnableInputThreshold.TabIndex = 0;
            this.cbEnableInputThreshold.Text = "Enable Threshold";
            this.cbEnableInputThreshold.UseVisualStyleBackColor = true;
            this.cbEnableInputThreshold.CheckedChanged += new System.EventHandler(this.cbEnableInputThreshold_SelectedIndexChanged);
            // 
            // gbDc1In
            // 
            this.gbDc1In.Controls.Add(this.lbN2kDcINInstance);
            this.gbDc1In.Controls.Add(this.tbDc1InName);
            this.gbDc1In.Controls.Add(this.lbDc1InName);
            this.gbDc1In.Controls.Add(this.cbN2kDc1INInstance);
            this.gbDc1In.Controls.Add(this.lbMaximumInputUnit);
            this.gbDc1In.Controls.Add(this.lbMaximumInput);
            this.gbDc1In.Controls.Add(this.nbMaxInputCurrent);
            this.gbDc1In.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbDc1In.Location = new System.Drawing.Point(232, 35);
            this.gbDc1In.Name = "gbDc1In";
            this.gbDc1In.Size = new System.Drawing.Size(210, 300);
            this.gbDc1In.TabIndex = 3;
            this.gbDc1In.TabStop = false;
            this.gbDc1In.Text = "DC 1 IN:";
            // 
            // lbN2kDcINInstance
            // 
            this.lbN2kDcINInstance.AutoSize = true;
            this.lbN2kDcINInstance.Location = new System.Drawing.Point(6, 20);
            this.lbN2kDcINInstance.Name = "lbN2kDcINInstance";
            this.lbN2kDcINInstance.Size = new System.Drawing.Size(134, 18);
            this.lbN2kDcINInstance.TabIndex = 0;
            this.lbN2kDcINInstance.Text = "NMEA2000 Instance:";
            // 
            // tbDc1InName
            // 
            this.tbDc1InName.Location = new System.Drawing.Point(9, 95);
            this.tbDc1InName.MaxLength = 32;
            this.tbDc1InName.Name = "tbDc1InName";
            this.tbDc1InName.Size = new System.Drawing.Size(150, 26);
            this.tbDc1InName.TabIndex = 3;
            // 
            // lbDc1InName
            // 
            this.lbDc1InName.AutoSize = true;
            this.lbDc1InName.Location = new System.Drawing.Point(6, 75);
            this.lbDc1InName.Name = "lbDc1InName";
            this.lbDc1InName.Size = new System.Drawing.Size(49, 18);
            this.lbDc1InName.TabIndex = 2;
            this.lbDc1InName.Text = "Name:";
            // 
            // cbN2kDc1INInstance
            // 
            this.cbN2kDc1INInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbN2kDc1INInstance.FormattingEnabled = true;
            this.cbN2kDc1INInstance.Location = new System.Drawing.Point(9, 40);
            this.cbN2kDc1INInstance.Name = "cbN2kDc1INInstance";
            this.cbN2kDc1INInstance.Size = new System.Drawing.Size(150, 26);
            this.cbN2kDc1INInstance.TabIndex = 1;
            this.cbN2kDc1INInstance.DropDown += new System.EventHandler(this.cbN2kDcIn_DropDown);
            // 
            // lbGreyedOut
            // 
            this.lbGreyedOut.AutoSize = true;
            this.lbGreyedOut.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbGreyedOut.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbGreyedOut.Location = new System.Drawing.Point(12, 604);
            this.lbGreyedOut.Name = "lbGreyedOut";
            this.lbGreyedOut.Size = new System.Drawing.Size(466, 18);
            this.lbGreyedOut.TabIndex = 26;
            this.lbGreyedOut.Text = "Note: Greyed out items can only be edited for USER DEFINED battery type.";
            // 
            // frmMacPlusAdvancedSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(934, 641);
            this.Controls.Add(this.lbGreyedOut);
            this.Controls.Add(this.gbDc1In);
            this.Controls.Add(this.gbInputThreshold);
            this.Controls.Add(this.gbFloatSettings);
            this.Controls.Add(this.gbRemoteInput);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.gbAbsorptionSettings);
            this.Controls.Add(this.gbBulkSettings);
            this.Controls.Add(this.gbCharger);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.Controls.Add(this.gbDc1Out);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMacPlusAdvancedSettings";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MacPlus Advanced Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMaxTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMinTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionVoltage)).EndInit();
            this.gbAbsorptionSettings.ResumeLayout(false);
            this.gbAbsorptionSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionBatFullCurrent)).EndInit();
            this.gbBulkSettings.ResumeLayout(false);
            this.gbBulkSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkStartTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMaxTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMinTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbTempCompensate)).EndInit();
            this.gbCharger.ResumeLayout(false);
            this.gbCharger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputSetpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbConstantVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaxInputCurrent)).EndInit();
            this.gbDc1Out.ResumeLayout(false);
            this.gbDc1Out.PerformLayout();
            this.gbRemoteInput.ResumeLayout(false);
            this.gbRemoteInput.PerformLayout();
            this.gbFloatSettings.ResumeLayout(false);
            this.gbFloatSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatVoltage)).EndInit();
            this.gbInputThreshold.ResumeLayout(false);
            this.gbInputThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSleepDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInstantDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableVoltage)).EndInit();
            this.gbDc1In.ResumeLayout(false);
            this.gbDc1In.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns this
            // value to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cbN2kDcIn_DropDown(object sender, EventArgs e)
        {
            int LeOutInstance;
            // The current selections of both DC instance lists are read each time the IN list
            // opens, so UpdateDcInstance sees the OUT channel's latest choice, not a value cached
            // when the form opened.
            int SelectedIndex0 = Module1.GetSelectedInstance(cbN2kDc1INInstance);
            LeOutInstance = Module1.GetSelectedInstance(cbN2kDc1OutInstance);

            UpdateDcInstance(cbN2kDc1INInstance, SelectedIndex0, LeOutInstance);
        }

        private void cbN2kDcOut_DropDown(object sender, EventArgs e)
        {
            int LeInInstance;
            // Same as the IN handler with the roles swapped: the OUT list is refreshed using its
            // own selection and the IN list's current selection.
            int SelectedIndex0 = Module1.GetSelectedInstance(cbN2kDc1OutInstance);
            LeInInstance = Module1.GetSelectedInstance(cbN2kDc1INInstance);

            UpdateDcInstance(cbN2kDc1OutInstance, SelectedIndex0, LeInInstance);
        }

        private void nbUpdateText_OnLeave(object sender, EventArgs e)
        {
            NumericUpDown pNumericUpDown = null;
            pNumericUpDown = (NumericUpDown)sender;
            // Reading Value makes NumericUpDown parse any pending typed text and clamp it to
            // Minimum/Maximum. Writing it back as Text shows the committed number, so typing 700
            // into a timer limited to 600 leaves 600 visible after focus moves away.
            Decimal Value = pNumericUpDown.Value;
            pNumericUpDown.Text = Value.ToString();
        }

        private void cbEnableInputThreshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each threshold input and its labels follow the checkbox. This only runs when Checked
            // changes, so until then the controls keep their designer state, which is enabled.
            nbEnableVoltage.Enabled = cbEnableInputThreshold.Checked;
            nbInstantDisable.Enabled = cbEnableInputThreshold.Checked;
            nbDisableVoltage.Enabled = cbEnableInputThreshold.Checked;
            nbEnableDelay.Enabled = cbEnableInputThreshold.Checked;
            nbDisableDelay.Enabled = cbEnableInputThreshold.Checked;
            nbSleepDelay.Enabled = cbEnableInputThreshold.Checked;
            lbEnableVoltage.Enabled = cbEnableInputThreshold.Checked;
            lbEnableVoltageUnit.Enabled = cbEnableInputThreshold.Checked;
            lbDisableVoltage.Enabled = cbEnableInputThreshold.Checked;
            lbDisableVoltageUnit.Enabled = cbEnableInputThreshold.Checked;
            lbInstantDisable.Enabled = cbEnableInputThreshold.Checked;
            lbInstantDisableUnit.Enabled = cbEnableInputThreshold.Checked;
            lbEnableDelay.Enabled = cbEnableInputThreshold.Checked;
            lbEnableDelayUnit.Enabled = cbEnableInputThreshold.Checked;
            lbDisableDelay.Enabled = cbEnableInputThreshold.Checked;
            lbDisableDelayUnit.Enabled = cbEnableInputThreshold.Checked;
            lbSleepDelay.Enabled = cbEnableInputThreshold.Checked;
            lbSleepDelayUnit.Enabled = cbEnableInputThreshold.Checked;
        }

        private void cbChargerMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is "Constant Voltage" in the order the constructor sets, so any change to
            // that list order changes which branch runs.
            bool flag = cbChargeMethod.SelectedIndex == 1;
            if (flag)
            {
                nbConstantVoltage.Visible = true;
                lbConstantVoltage.Visible = true;
                lbConstantVoltageUnit.Visible = true;
                // With the output voltage fields visible, the controls below them sit at their
                // designer positions.
                cbCvPowerControl.Top = 200;
                lbInputSetpoint.Top = 240;
                nbInputSetpoint.Top = 260;
                lbInputSetpointUnit.Top = 265;
            }
            else
            {
                nbConstantVoltage.Visible = false;
                lbConstantVoltage.Visible = false;
                lbConstantVoltageUnit.Visible = false;
                // Hiding the output voltage row moves the lower controls up by 55 pixels (200→145,
                // 240→185, 260→205, 265→210), so no gap is left.
                cbCvPowerControl.Top = 145;
                lbInputSetpoint.Top = 185;
                nbInputSetpoint.Top = 205;
                lbInputSetpointUnit.Top = 210;
            }
        }

        private void cbCvPowerControl_CheckedChanged(object sender, EventArgs e)
        {
            // The input setpoint row can be edited only while CV Power Control is checked; before
            // the first change it keeps its designer state, which is enabled.
            lbInputSetpoint.Enabled = cbCvPowerControl.Checked;
            nbInputSetpoint.Enabled = cbCvPowerControl.Checked;
            lbInputSetpointUnit.Enabled = cbCvPowerControl.Checked;
        }
    }
}
