using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMacPlusAdvancedSettings48V : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMacPlusAdvancedSettings48V));
            this.btnModuleModificationOk = new System.Windows.Forms.Button();
            this.btnModuleModificationCancel = new System.Windows.Forms.Button();
            this.lbGreyedOut = new System.Windows.Forms.Label();
            this.lblModuleName = new System.Windows.Forms.Label();
            this.tcDC = new System.Windows.Forms.TabControl();
            this.tpReversal = new System.Windows.Forms.TabPage();
            this.gbDc2 = new System.Windows.Forms.GroupBox();
            this.lbN2kDcInstance2 = new System.Windows.Forms.Label();
            this.tbDcName2 = new System.Windows.Forms.TextBox();
            this.lbDcName2 = new System.Windows.Forms.Label();
            this.cbN2kDcInstance2 = new System.Windows.Forms.ComboBox();
            this.lbMaximumInputUnit2 = new System.Windows.Forms.Label();
            this.lbMaximumInput2 = new System.Windows.Forms.Label();
            this.nbMaxInputCurrent2 = new System.Windows.Forms.NumericUpDown();
            this.gbInputThreshold2 = new System.Windows.Forms.GroupBox();
            this.lbSleepDelayUnit2 = new System.Windows.Forms.Label();
            this.lbDisableDelay2 = new System.Windows.Forms.Label();
            this.nbDisableDelay2 = new System.Windows.Forms.NumericUpDown();
            this.lbDisableVoltageUnit2 = new System.Windows.Forms.Label();
            this.lbDisableVoltage2 = new System.Windows.Forms.Label();
            this.lbSleepDelay2 = new System.Windows.Forms.Label();
            this.nbDisableVoltage2 = new System.Windows.Forms.NumericUpDown();
            this.lbDisableDelayUnit2 = new System.Windows.Forms.Label();
            this.nbSleepDelay2 = new System.Windows.Forms.NumericUpDown();
            this.lbEnableDelayUnit2 = new System.Windows.Forms.Label();
            this.lbInstantDisableUnit2 = new System.Windows.Forms.Label();
            this.lbInstantDisable2 = new System.Windows.Forms.Label();
            this.lbEnableDelay2 = new System.Windows.Forms.Label();
            this.nbEnableDelay2 = new System.Windows.Forms.NumericUpDown();
            this.nbInstantDisable2 = new System.Windows.Forms.NumericUpDown();
            this.lbEnableVoltage2 = new System.Windows.Forms.Label();
            this.lbEnableVoltageUnit2 = new System.Windows.Forms.Label();
            this.nbEnableVoltage2 = new System.Windows.Forms.NumericUpDown();
            this.cbEnableInputThreshold2 = new System.Windows.Forms.CheckBox();
            this.gbFloatSettings2 = new System.Windows.Forms.GroupBox();
            this.lbReturnToBulkTimerUnit2 = new System.Windows.Forms.Label();
            this.lbFloatVoltageUnit2 = new System.Windows.Forms.Label();
            this.lbReturnToBulkVoltageUnit2 = new System.Windows.Forms.Label();
            this.nbFloatVoltage2 = new System.Windows.Forms.NumericUpDown();
            this.lbReturnToBulkTimer2 = new System.Windows.Forms.Label();
            this.lbReturnToBulkVoltage2 = new System.Windows.Forms.Label();
            this.lbFloatVoltage2 = new System.Windows.Forms.Label();
            this.nbFloatReturnToBulkVoltage2 = new System.Windows.Forms.NumericUpDown();
            this.nbFloatReturnToBulkTimer2 = new System.Windows.Forms.NumericUpDown();
            this.gbRemoteInput2 = new System.Windows.Forms.GroupBox();
            this.cbRemoteTerminal2 = new System.Windows.Forms.ComboBox();
            this.lbMode2 = new System.Windows.Forms.Label();
            this.gbAbsorptionSettings2 = new System.Windows.Forms.GroupBox();
            this.lbAbsorptionBatFullCurrentUnit2 = new System.Windows.Forms.Label();
            this.nbAbsorptionBatFullCurrent2 = new System.Windows.Forms.NumericUpDown();
            this.lbAbsorptionBatFullCurrent2 = new System.Windows.Forms.Label();
            this.lbAbsorptionVoltageUnit2 = new System.Windows.Forms.Label();
            this.lbAbsorptionMinTimerUnit2 = new System.Windows.Forms.Label();
            this.lbAbsorptionMaxTimerUnit2 = new System.Windows.Forms.Label();
            this.nbAbsorptionMaxTimer2 = new System.Windows.Forms.NumericUpDown();
            this.nbAbsorptionMinTimer2 = new System.Windows.Forms.NumericUpDown();
            this.nbAbsorptionVoltage2 = new System.Windows.Forms.NumericUpDown();
            this.lbAbsorptionMaxTimer2 = new System.Windows.Forms.Label();
            this.lbAbsorptionMinTimer2 = new System.Windows.Forms.Label();
            this.lbAbsorptionVoltage2 = new System.Windows.Forms.Label();
            this.gbBulkSettings2 = new System.Windows.Forms.GroupBox();
            this.nbBulkStartTimer2 = new System.Windows.Forms.NumericUpDown();
            this.lbBulkMinTimerUnit2 = new System.Windows.Forms.Label();
            this.lbBulkMaxTimerUnit2 = new System.Windows.Forms.Label();
            this.lbBulkVoltageUnit2 = new System.Windows.Forms.Label();
            this.nbBulkMaxTimer2 = new System.Windows.Forms.NumericUpDown();
            this.nbBulkMinTimer2 = new System.Windows.Forms.NumericUpDown();
            this.nbBulkVoltage2 = new System.Windows.Forms.NumericUpDown();
            this.lbBulkMaxTimer2 = new System.Windows.Forms.Label();
            this.lbBulkStartTimer2 = new System.Windows.Forms.Label();
            this.lbBulkMinTimer2 = new System.Windows.Forms.Label();
            this.lbBulkVoltage2 = new System.Windows.Forms.Label();
            this.lbBulkStartTimerUnit2 = new System.Windows.Forms.Label();
            this.gbGeneral2 = new System.Windows.Forms.GroupBox();
            this.lbInputSetpointUnit2 = new System.Windows.Forms.Label();
            this.lbInputSetpoint2 = new System.Windows.Forms.Label();
            this.lbConstantVoltageUnit2 = new System.Windows.Forms.Label();
            this.nbInputSetpoint2 = new System.Windows.Forms.NumericUpDown();
            this.lbConstantVoltage2 = new System.Windows.Forms.Label();
            this.nbConstantVoltage2 = new System.Windows.Forms.NumericUpDown();
            this.lbChargeMethod2 = new System.Windows.Forms.Label();
            this.cbChargeMethod2 = new System.Windows.Forms.ComboBox();
            this.cbCvPowerControl2 = new System.Windows.Forms.CheckBox();
            this.tpNormal = new System.Windows.Forms.TabPage();
            this.gbGeneral = new System.Windows.Forms.GroupBox();
            this.lbInputSetpoint = new System.Windows.Forms.Label();
            this.lbInputSetpointUnit = new System.Windows.Forms.Label();
            this.lbConstantVoltageUnit = new System.Windows.Forms.Label();
            this.nbInputSetpoint = new System.Windows.Forms.NumericUpDown();
            this.lbConstantVoltage = new System.Windows.Forms.Label();
            this.nbConstantVoltage = new System.Windows.Forms.NumericUpDown();
            this.cbN2kChargerInstance = new System.Windows.Forms.ComboBox();
            this.cbChargeMethod = new System.Windows.Forms.ComboBox();
            this.lbChargeMethod = new System.Windows.Forms.Label();
            this.lbN2kChargerInstance = new System.Windows.Forms.Label();
            this.cbCvPowerControl = new System.Windows.Forms.CheckBox();
            this.gbDc = new System.Windows.Forms.GroupBox();
            this.cbShowBatteryTemperature = new System.Windows.Forms.CheckBox();
            this.lbN2kDcInstance = new System.Windows.Forms.Label();
            this.tbDcName = new System.Windows.Forms.TextBox();
            this.lbDcName = new System.Windows.Forms.Label();
            this.lbTempCompensate = new System.Windows.Forms.Label();
            this.cbN2kDcInstance = new System.Windows.Forms.ComboBox();
            this.lbTempCompensateUnit = new System.Windows.Forms.Label();
            this.lbMaximumInputUnit = new System.Windows.Forms.Label();
            this.nbTempCompensate = new System.Windows.Forms.NumericUpDown();
            this.lbMaximumInput = new System.Windows.Forms.Label();
            this.nbMaxInputCurrent = new System.Windows.Forms.NumericUpDown();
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
            this.gbFloatSettings = new System.Windows.Forms.GroupBox();
            this.lbReturnToBulkTimerUnit = new System.Windows.Forms.Label();
            this.lbFloatVoltageUnit = new System.Windows.Forms.Label();
            this.lbReturnToBulkVoltageUnit = new System.Windows.Forms.Label();
            this.nbFloatVoltage = new System.Windows.Forms.NumericUpDown();
            this.lbReturnToBulkTimer = new System.Windows.Forms.Label();
            this.lbReturnToBulkVoltage = new System.Windows.Forms.Label();
            this.lbFloatVoltage = new System.Windows.Forms.Label();
            this.nbFloatReturnToBulkVoltage = new System.Windows.Forms.NumericUpDown();
            this.nbFloatReturnToBulkTimer = new System.Windows.Forms.NumericUpDown();
            this.gbRemoteInput = new System.Windows.Forms.GroupBox();
            this.cbRemoteTerminal = new System.Windows.Forms.ComboBox();
            this.lbMode = new System.Windows.Forms.Label();
            this.gbAbsorptionSettings = new System.Windows.Forms.GroupBox();
            this.lbAbsorptionBatFullCurrentUnit = new System.Windows.Forms.Label();
            this.nbAbsorptionBatFullCurrent = new System.Windows.Forms.NumericUpDown();
            this.lbAbsorptionBatFullCurrent = new System.Windows.Forms.Label();
            this.lbAbsorptionVoltageUnit = new System.Windows.Forms.Label();
            this.lbAbsorptionMinTimerUnit = new System.Windows.Forms.Label();
            this.lbAbsorptionMaxTimerUnit = new System.Windows.Forms.Label();
            this.nbAbsorptionMaxTimer = new System.Windows.Forms.NumericUpDown();
            this.nbAbsorptionMinTimer = new System.Windows.Forms.NumericUpDown();
            this.nbAbsorptionVoltage = new System.Windows.Forms.NumericUpDown();
            this.lbAbsorptionMaxTimer = new System.Windows.Forms.Label();
            this.lbAbsorptionMinTimer = new System.Windows.Forms.Label();
            this.lbAbsorptionVoltage = new System.Windows.Forms.Label();
            this.gbBulkSettings = new System.Windows.Forms.GroupBox();
            this.nbBulkStartTimer = new System.Windows.Forms.NumericUpDown();
            this.lbBulkMinTimerUnit = new System.Windows.Forms.Label();
            this.lbBulkMaxTimerUnit = new System.Windows.Forms.Label();
            this.lbBulkVoltageUnit = new System.Windows.Forms.Label();
            this.nbBulkMaxTimer = new System.Windows.Forms.NumericUpDown();
            this.nbBulkMinTimer = new System.Windows.Forms.NumericUpDown();
            this.nbBulkVoltage = new System.Windows.Forms.NumericUpDown();
            this.lbBulkMaxTimer = new System.Windows.Forms.Label();
            this.lbBulkStartTimer = new System.Windows.Forms.Label();
            this.lbBulkMinTimer = new System.Windows.Forms.Label();
            this.lbBulkVoltage = new System.Windows.Forms.Label();
            this.lbBulkStartTimerUnit = new System.Windows.Forms.Label();
            this.lbGreyedOut2 = new System.Windows.Forms.Label();
            this.tcDC.SuspendLayout();
            this.tpReversal.SuspendLayout();
            this.gbDc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaxInputCurrent2)).BeginInit();
            this.gbInputThreshold2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableVoltage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSleepDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableDelay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInstantDisable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableVoltage2)).BeginInit();
            this.gbFloatSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatVoltage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkVoltage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkTimer2)).BeginInit();
            this.gbRemoteInput2.SuspendLayout();
            this.gbAbsorptionSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionBatFullCurrent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMaxTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMinTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionVoltage2)).BeginInit();
            this.gbBulkSettings2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkStartTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMaxTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMinTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkVoltage2)).BeginInit();
            this.gbGeneral2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputSetpoint2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbConstantVoltage2)).BeginInit();
            this.tpNormal.SuspendLayout();
            this.gbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbConstantVoltage)).BeginInit();
            this.gbDc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbTempCompensate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaxInputCurrent)).BeginInit();
            this.gbInputThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSleepDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInstantDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableVoltage)).BeginInit();
            this.gbFloatSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkTimer)).BeginInit();
            this.gbRemoteInput.SuspendLayout();
            this.gbAbsorptionSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionBatFullCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMaxTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMinTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionVoltage)).BeginInit();
            this.gbBulkSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkStartTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMaxTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMinTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkVoltage)).BeginInit();
            this.SuspendLayout();
            // 
            // btnModuleModificationOk
            // 
            this.btnModuleModificationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationOk.Location = new System.Drawing.Point(511, 651);
            this.btnModuleModificationOk.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.btnModuleModificationCancel.Location = new System.Drawing.Point(622, 651);
            this.btnModuleModificationCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new System.Drawing.Size(100, 35);
            this.btnModuleModificationCancel.TabIndex = 1;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new System.EventHandler(this.btnModuleModificationCancel_Click);
            // 
            // lbGreyedOut
            // 
            this.lbGreyedOut.AutoSize = true;
            this.lbGreyedOut.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbGreyedOut.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbGreyedOut.Location = new System.Drawing.Point(17, 623);
            this.lbGreyedOut.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbGreyedOut.Name = "lbGreyedOut";
            this.lbGreyedOut.Size = new System.Drawing.Size(612, 18);
            this.lbGreyedOut.TabIndex = 32;
            this.lbGreyedOut.Text = "Note: Greyed out items can only be edited for USER DEFINED battery type except Inpu" +
    "t Threshold.";
            // 
            // lblModuleName
            // 
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName.Location = new System.Drawing.Point(13, 4);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(162, 18);
            this.lblModuleName.TabIndex = 33;
            this.lblModuleName.Text = "Module Name (MacPlus)";
            // 
            // tcDC
            // 
            this.tcDC.Controls.Add(this.tpReversal);
            this.tcDC.Controls.Add(this.tpNormal);
            this.tcDC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.tcDC.Location = new System.Drawing.Point(16, 25);
            this.tcDC.Margin = new System.Windows.Forms.Padding(2);
            this.tcDC.Name = "tcDC";
            this.tcDC.SelectedIndex = 0;
            this.tcDC.Size = new System.Drawing.Size(710, 600);
            this.tcDC.TabIndex = 34;
            // 
            // tpReversal
            // 
            this.tpReversal.BackColor = System.Drawing.SystemColors.Control;
            this.tpReversal.Controls.Add(this.gbDc2);
            this.tpReversal.Controls.Add(this.gbInputThreshold2);
            this.tpReversal.Controls.Add(this.gbFloatSettings2);
            this.tpReversal.Controls.Add(this.gbRemoteInput2);
            this.tpReversal.Controls.Add(this.gbAbsorptionSettings2);
            this.tpReversal.Controls.Add(this.gbBulkSettings2);
            this.tpReversal.Controls.Add(this.gbGeneral2);
            this.tpReversal.Location = new System.Drawing.Point(4, 27);
            this.tpReversal.Margin = new System.Windows.Forms.Padding(2);
            this.tpReversal.Name = "tpReversal";
            this.tpReversal.Padding = new System.Windows.Forms.Padding(2);
            this.tpReversal.Size = new System.Drawing.Size(702, 569);
            this.tpReversal.TabIndex = 0;
            this.tpReversal.Text = "Reversal:";
            // 
            // gbDc2
            // 
            this.gbDc2.Controls.Add(this.lbN2kDcInstance2);
            this.gbDc2.Controls.Add(this.tbDcName2);
            this.gbDc2.Controls.Add(this.lbDcName2);
            this.gbDc2.Controls.Add(this.cbN2kDcInstance2);
            this.gbDc2.Controls.Add(this.lbMaximumInputUnit2);
            this.gbDc2.Controls.Add(this.lbMaximumInput2);
            this.gbDc2.Controls.Add(this.nbMaxInputCurrent2);
            this.gbDc2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbDc2.Location = new System.Drawing.Point(226, 6);
            this.gbDc2.Name = "gbDc2";
            this.gbDc2.Size = new System.Drawing.Size(210, 300);
            this.gbDc2.TabIndex = 1;
            this.gbDc2.TabStop = false;
            this.gbDc2.Text = "DC:";
            // 
            // lbN2kDcInstance2
            // 
            this.lbN2kDcInstance2.AutoSize = true;
            this.lbN2kDcInstance2.Location = new System.Drawing.Point(6, 20);
            this.lbN2kDcInstance2.Name = "lbN2kDcInstance2";
            this.lbN2kDcInstance2.Size = new System.Drawing.Size(134, 18);
            this.lbN2kDcInstance2.TabIndex = 0;
            this.lbN2kDcInstance2.Text = "NMEA2000 Instance:";
            // 
            // tbDcName2
            // 
            this.tbDcName2.Location = new System.Drawing.Point(9, 95);
            this.tbDcName2.MaxLength = 32;
            this.tbDcName2.Name = "tbDcName2";
            this.tbDcName2.Size = new System.Drawing.Size(150, 26);
            this.tbDcName2.TabIndex = 2;
            // 
            // lbDcName2
            // 
            this.lbDcName2.AutoSize = true;
            this.lbDcName2.Location = new System.Drawing.Point(6, 75);
            this.lbDcName2.Name = "lbDcName2";
            this.lbDcName2.Size = new System.Drawing.Size(49, 18);
            this.lbDcName2.TabIndex = 15;
            this.lbDcName2.Text = "Name:";
            // 
            // cbN2kDcInstance2
            // 
            this.cbN2kDcInstance2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbN2kDcInstance2.FormattingEnabled = true;
            this.cbN2kDcInstance2.Location = new System.Drawing.Point(9, 40);
            this.cbN2kDcInstance2.Name = "cbN2kDcInstance2";
            this.cbN2kDcInstance2.Size = new System.Drawing.Size(150, 26);
            this.cbN2kDcInstance2.TabIndex = 1;
            this.cbN2kDcInstance2.DropDown += new System.EventHandler(this.cbN2kDc2_DropDown);
            // 
            // lbMaximumInputUnit2
            // 
            this.lbMaximumInputUnit2.AutoSize = true;
            this.lbMaximumInputUnit2.Location = new System.Drawing.Point(85, 155);
            this.lbMaximumInputUnit2.Name = "lbMaximumInputUnit2";
            this.lbMaximumInputUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbMaximumInputUnit2.TabIndex = 13;
            this.lbMaximumInputUnit2.Text = "A";
            // 
            // lbMaximumInput2
            // 
            this.lbMaximumInput2.AutoSize = true;
            this.lbMaximumInput2.Location = new System.Drawing.Point(6, 130);
            this.lbMaximumInput2.Name = "lbMaximumInput2";
            this.lbMaximumInput2.Size = new System.Drawing.Size(125, 18);
            this.lbMaximumInput2.TabIndex = 10;
            this.lbMaximumInput2.Text = "Max Input Current:";
            // 
            // nbMaxInputCurrent2
            // 
            this.nbMaxInputCurrent2.Location = new System.Drawing.Point(9, 150);
            this.nbMaxInputCurrent2.Name = "nbMaxInputCurrent2";
            this.nbMaxInputCurrent2.Size = new System.Drawing.Size(70, 26);
            this.nbMaxInputCurrent2.TabIndex = 3;
            // 
            // gbInputThreshold2
            // 
            this.gbInputThreshold2.Controls.Add(this.lbSleepDelayUnit2);
            this.gbInputThreshold2.Controls.Add(this.lbDisableDelay2);
            this.gbInputThreshold2.Controls.Add(this.nbDisableDelay2);
            this.gbInputThreshold2.Controls.Add(this.lbDisableVoltageUnit2);
            this.gbInputThreshold2.Controls.Add(this.lbDisableVoltage2);
            this.gbInputThreshold2.Controls.Add(this.lbSleepDelay2);
            this.gbInputThreshold2.Controls.Add(this.nbDisableVoltage2);
            this.gbInputThreshold2.Controls.Add(this.lbDisableDelayUnit2);
            this.gbInputThreshold2.Controls.Add(this.nbSleepDelay2);
            this.gbInputThreshold2.Controls.Add(this.lbEnableDelayUnit2);
            this.gbInputThreshold2.Controls.Add(this.lbInstantDisableUnit2);
            this.gbInputThreshold2.Controls.Add(this.lbInstantDisable2);
            this.gbInputThreshold2.Controls.Add(this.lbEnableDelay2);
            this.gbInputThreshold2.Controls.Add(this.nbEnableDelay2);
            this.gbInputThreshold2.Controls.Add(this.nbInstantDisable2);
            this.gbInputThreshold2.Controls.Add(this.lbEnableVoltage2);
            this.gbInputThreshold2.Controls.Add(this.lbEnableVoltageUnit2);
            this.gbInputThreshold2.Controls.Add(this.nbEnableVoltage2);
            this.gbInputThreshold2.Controls.Add(this.cbEnableInputThreshold2);
            this.gbInputThreshold2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInputThreshold2.Location = new System.Drawing.Point(446, 90);
            this.gbInputThreshold2.Name = "gbInputThreshold2";
            this.gbInputThreshold2.Size = new System.Drawing.Size(250, 216);
            this.gbInputThreshold2.TabIndex = 3;
            this.gbInputThreshold2.TabStop = false;
            this.gbInputThreshold2.Text = "Input Threshold";
            // 
            // lbSleepDelayUnit2
            // 
            this.lbSleepDelayUnit2.AutoSize = true;
            this.lbSleepDelayUnit2.Location = new System.Drawing.Point(209, 181);
            this.lbSleepDelayUnit2.Name = "lbSleepDelayUnit2";
            this.lbSleepDelayUnit2.Size = new System.Drawing.Size(29, 18);
            this.lbSleepDelayUnit2.TabIndex = 18;
            this.lbSleepDelayUnit2.Text = "Sec";
            // 
            // lbDisableDelay2
            // 
            this.lbDisableDelay2.AutoSize = true;
            this.lbDisableDelay2.Location = new System.Drawing.Point(130, 101);
            this.lbDisableDelay2.Name = "lbDisableDelay2";
            this.lbDisableDelay2.Size = new System.Drawing.Size(92, 18);
            this.lbDisableDelay2.TabIndex = 17;
            this.lbDisableDelay2.Text = "Disable Delay";
            // 
            // nbDisableDelay2
            // 
            this.nbDisableDelay2.Location = new System.Drawing.Point(133, 121);
            this.nbDisableDelay2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nbDisableDelay2.Name = "nbDisableDelay2";
            this.nbDisableDelay2.Size = new System.Drawing.Size(70, 26);
            this.nbDisableDelay2.TabIndex = 4;
            // 
            // lbDisableVoltageUnit2
            // 
            this.lbDisableVoltageUnit2.AutoSize = true;
            this.lbDisableVoltageUnit2.Location = new System.Drawing.Point(85, 126);
            this.lbDisableVoltageUnit2.Name = "lbDisableVoltageUnit2";
            this.lbDisableVoltageUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbDisableVoltageUnit2.TabIndex = 15;
            this.lbDisableVoltageUnit2.Text = "V";
            // 
            // lbDisableVoltage2
            // 
            this.lbDisableVoltage2.AutoSize = true;
            this.lbDisableVoltage2.Location = new System.Drawing.Point(6, 101);
            this.lbDisableVoltage2.Name = "lbDisableVoltage2";
            this.lbDisableVoltage2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbDisableVoltage2.Size = new System.Drawing.Size(104, 18);
            this.lbDisableVoltage2.TabIndex = 14;
            this.lbDisableVoltage2.Text = "Disable Voltage";
            // 
            // lbSleepDelay2
            // 
            this.lbSleepDelay2.AutoSize = true;
            this.lbSleepDelay2.Location = new System.Drawing.Point(130, 156);
            this.lbSleepDelay2.Name = "lbSleepDelay2";
            this.lbSleepDelay2.Size = new System.Drawing.Size(81, 18);
            this.lbSleepDelay2.TabIndex = 11;
            this.lbSleepDelay2.Text = "Sleep Delay";
            // 
            // nbDisableVoltage2
            // 
            this.nbDisableVoltage2.DecimalPlaces = 2;
            this.nbDisableVoltage2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbDisableVoltage2.Location = new System.Drawing.Point(9, 121);
            this.nbDisableVoltage2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbDisableVoltage2.Name = "nbDisableVoltage2";
            this.nbDisableVoltage2.Size = new System.Drawing.Size(70, 26);
            this.nbDisableVoltage2.TabIndex = 3;
            this.nbDisableVoltage2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lbDisableDelayUnit2
            // 
            this.lbDisableDelayUnit2.AutoSize = true;
            this.lbDisableDelayUnit2.Location = new System.Drawing.Point(209, 126);
            this.lbDisableDelayUnit2.Name = "lbDisableDelayUnit2";
            this.lbDisableDelayUnit2.Size = new System.Drawing.Size(29, 18);
            this.lbDisableDelayUnit2.TabIndex = 12;
            this.lbDisableDelayUnit2.Text = "Sec";
            // 
            // nbSleepDelay2
            // 
            this.nbSleepDelay2.Location = new System.Drawing.Point(133, 176);
            this.nbSleepDelay2.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nbSleepDelay2.Name = "nbSleepDelay2";
            this.nbSleepDelay2.Size = new System.Drawing.Size(70, 26);
            this.nbSleepDelay2.TabIndex = 6;
            // 
            // lbEnableDelayUnit2
            // 
            this.lbEnableDelayUnit2.AutoSize = true;
            this.lbEnableDelayUnit2.Location = new System.Drawing.Point(209, 71);
            this.lbEnableDelayUnit2.Name = "lbEnableDelayUnit2";
            this.lbEnableDelayUnit2.Size = new System.Drawing.Size(29, 18);
            this.lbEnableDelayUnit2.TabIndex = 9;
            this.lbEnableDelayUnit2.Text = "Sec";
            // 
            // lbInstantDisableUnit2
            // 
            this.lbInstantDisableUnit2.AutoSize = true;
            this.lbInstantDisableUnit2.Location = new System.Drawing.Point(85, 181);
            this.lbInstantDisableUnit2.Name = "lbInstantDisableUnit2";
            this.lbInstantDisableUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbInstantDisableUnit2.TabIndex = 6;
            this.lbInstantDisableUnit2.Text = "V";
            // 
            // lbInstantDisable2
            // 
            this.lbInstantDisable2.AutoSize = true;
            this.lbInstantDisable2.Location = new System.Drawing.Point(6, 156);
            this.lbInstantDisable2.Name = "lbInstantDisable2";
            this.lbInstantDisable2.Size = new System.Drawing.Size(100, 18);
            this.lbInstantDisable2.TabIndex = 5;
            this.lbInstantDisable2.Text = "Instant Disable";
            // 
            // lbEnableDelay2
            // 
            this.lbEnableDelay2.AutoSize = true;
            this.lbEnableDelay2.Location = new System.Drawing.Point(130, 46);
            this.lbEnableDelay2.Name = "lbEnableDelay2";
            this.lbEnableDelay2.Size = new System.Drawing.Size(88, 18);
            this.lbEnableDelay2.TabIndex = 8;
            this.lbEnableDelay2.Text = "Enable Delay";
            // 
            // nbEnableDelay2
            // 
            this.nbEnableDelay2.Location = new System.Drawing.Point(133, 66);
            this.nbEnableDelay2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nbEnableDelay2.Name = "nbEnableDelay2";
            this.nbEnableDelay2.Size = new System.Drawing.Size(70, 26);
            this.nbEnableDelay2.TabIndex = 2;
            // 
            // nbInstantDisable2
            // 
            this.nbInstantDisable2.DecimalPlaces = 2;
            this.nbInstantDisable2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbInstantDisable2.Location = new System.Drawing.Point(9, 176);
            this.nbInstantDisable2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbInstantDisable2.Name = "nbInstantDisable2";
            this.nbInstantDisable2.Size = new System.Drawing.Size(70, 26);
            this.nbInstantDisable2.TabIndex = 5;
            this.nbInstantDisable2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lbEnableVoltage2
            // 
            this.lbEnableVoltage2.AutoSize = true;
            this.lbEnableVoltage2.Location = new System.Drawing.Point(6, 46);
            this.lbEnableVoltage2.Name = "lbEnableVoltage2";
            this.lbEnableVoltage2.Size = new System.Drawing.Size(100, 18);
            this.lbEnableVoltage2.TabIndex = 3;
            this.lbEnableVoltage2.Text = "Enable Voltage";
            // 
            // lbEnableVoltageUnit2
            // 
            this.lbEnableVoltageUnit2.AutoSize = true;
            this.lbEnableVoltageUnit2.Location = new System.Drawing.Point(85, 71);
            this.lbEnableVoltageUnit2.Name = "lbEnableVoltageUnit2";
            this.lbEnableVoltageUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbEnableVoltageUnit2.TabIndex = 2;
            this.lbEnableVoltageUnit2.Text = "V";
            // 
            // nbEnableVoltage2
            // 
            this.nbEnableVoltage2.DecimalPlaces = 2;
            this.nbEnableVoltage2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbEnableVoltage2.Location = new System.Drawing.Point(9, 66);
            this.nbEnableVoltage2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbEnableVoltage2.Name = "nbEnableVoltage2";
            this.nbEnableVoltage2.Size = new System.Drawing.Size(70, 26);
            this.nbEnableVoltage2.TabIndex = 1;
            this.nbEnableVoltage2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // cbEnableInputThreshold2
            // 
            this.cbEnableInputThreshold2.AutoSize = true;
            this.cbEnableInputThreshold2.Location = new System.Drawing.Point(9, 20);
            this.cbEnableInputThreshold2.Name = "cbEnableInputThreshold2";
            this.cbEnableInputThreshold2.Size = new System.Drawing.Size(134, 22);
            this.cbEnableInputThreshold2.TabIndex = 0;
            this.cbEnableInputThreshold2.Text = "Enable Threshold";
            this.cbEnableInputThreshold2.UseVisualStyleBackColor = true;
            this.cbEnableInputThreshold2.CheckedChanged += new System.EventHandler(this.cbEnableInputThreshold2_SelectedIndexChanged);
            // 
            // gbFloatSettings2
            // 
            this.gbFloatSettings2.Controls.Add(this.lbReturnToBulkTimerUnit2);
            this.gbFloatSettings2.Controls.Add(this.lbFloatVoltageUnit2);
            this.gbFloatSettings2.Controls.Add(this.lbReturnToBulkVoltageUnit2);
            this.gbFloatSettings2.Controls.Add(this.nbFloatVoltage2);
            this.gbFloatSettings2.Controls.Add(this.lbReturnToBulkTimer2);
            this.gbFloatSettings2.Controls.Add(this.lbReturnToBulkVoltage2);
            this.gbFloatSettings2.Controls.Add(this.lbFloatVoltage2);
            this.gbFloatSettings2.Controls.Add(this.nbFloatReturnToBulkVoltage2);
            this.gbFloatSettings2.Controls.Add(this.nbFloatReturnToBulkTimer2);
            this.gbFloatSettings2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFloatSettings2.Location = new System.Drawing.Point(446, 310);
            this.gbFloatSettings2.Name = "gbFloatSettings2";
            this.gbFloatSettings2.Size = new System.Drawing.Size(250, 250);
            this.gbFloatSettings2.TabIndex = 6;
            this.gbFloatSettings2.TabStop = false;
            this.gbFloatSettings2.Text = "Float Settings:";
            // 
            // lbReturnToBulkTimerUnit2
            // 
            this.lbReturnToBulkTimerUnit2.AutoSize = true;
            this.lbReturnToBulkTimerUnit2.Location = new System.Drawing.Point(85, 100);
            this.lbReturnToBulkTimerUnit2.Name = "lbReturnToBulkTimerUnit2";
            this.lbReturnToBulkTimerUnit2.Size = new System.Drawing.Size(59, 18);
            this.lbReturnToBulkTimerUnit2.TabIndex = 17;
            this.lbReturnToBulkTimerUnit2.Text = "Seconds";
            // 
            // lbFloatVoltageUnit2
            // 
            this.lbFloatVoltageUnit2.AutoSize = true;
            this.lbFloatVoltageUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFloatVoltageUnit2.Location = new System.Drawing.Point(85, 45);
            this.lbFloatVoltageUnit2.Name = "lbFloatVoltageUnit2";
            this.lbFloatVoltageUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbFloatVoltageUnit2.TabIndex = 2;
            this.lbFloatVoltageUnit2.Text = "V";
            // 
            // lbReturnToBulkVoltageUnit2
            // 
            this.lbReturnToBulkVoltageUnit2.AutoSize = true;
            this.lbReturnToBulkVoltageUnit2.Location = new System.Drawing.Point(85, 155);
            this.lbReturnToBulkVoltageUnit2.Name = "lbReturnToBulkVoltageUnit2";
            this.lbReturnToBulkVoltageUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbReturnToBulkVoltageUnit2.TabIndex = 16;
            this.lbReturnToBulkVoltageUnit2.Text = "V";
            // 
            // nbFloatVoltage2
            // 
            this.nbFloatVoltage2.DecimalPlaces = 2;
            this.nbFloatVoltage2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbFloatVoltage2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbFloatVoltage2.Location = new System.Drawing.Point(9, 40);
            this.nbFloatVoltage2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbFloatVoltage2.Name = "nbFloatVoltage2";
            this.nbFloatVoltage2.Size = new System.Drawing.Size(70, 26);
            this.nbFloatVoltage2.TabIndex = 0;
            this.nbFloatVoltage2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbFloatVoltage2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbReturnToBulkTimer2
            // 
            this.lbReturnToBulkTimer2.AutoSize = true;
            this.lbReturnToBulkTimer2.Location = new System.Drawing.Point(6, 75);
            this.lbReturnToBulkTimer2.Name = "lbReturnToBulkTimer2";
            this.lbReturnToBulkTimer2.Size = new System.Drawing.Size(139, 18);
            this.lbReturnToBulkTimer2.TabIndex = 15;
            this.lbReturnToBulkTimer2.Text = "Return to Bulk Timer:";
            // 
            // lbReturnToBulkVoltage2
            // 
            this.lbReturnToBulkVoltage2.AutoSize = true;
            this.lbReturnToBulkVoltage2.Location = new System.Drawing.Point(6, 130);
            this.lbReturnToBulkVoltage2.Name = "lbReturnToBulkVoltage2";
            this.lbReturnToBulkVoltage2.Size = new System.Drawing.Size(150, 18);
            this.lbReturnToBulkVoltage2.TabIndex = 14;
            this.lbReturnToBulkVoltage2.Text = "Return to Bulk Voltage:";
            // 
            // lbFloatVoltage2
            // 
            this.lbFloatVoltage2.AutoSize = true;
            this.lbFloatVoltage2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFloatVoltage2.Location = new System.Drawing.Point(6, 20);
            this.lbFloatVoltage2.Name = "lbFloatVoltage2";
            this.lbFloatVoltage2.Size = new System.Drawing.Size(59, 18);
            this.lbFloatVoltage2.TabIndex = 0;
            this.lbFloatVoltage2.Text = "Voltage:";
            // 
            // nbFloatReturnToBulkVoltage2
            // 
            this.nbFloatReturnToBulkVoltage2.DecimalPlaces = 2;
            this.nbFloatReturnToBulkVoltage2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbFloatReturnToBulkVoltage2.Location = new System.Drawing.Point(9, 150);
            this.nbFloatReturnToBulkVoltage2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbFloatReturnToBulkVoltage2.Name = "nbFloatReturnToBulkVoltage2";
            this.nbFloatReturnToBulkVoltage2.Size = new System.Drawing.Size(70, 26);
            this.nbFloatReturnToBulkVoltage2.TabIndex = 2;
            this.nbFloatReturnToBulkVoltage2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // nbFloatReturnToBulkTimer2
            // 
            this.nbFloatReturnToBulkTimer2.Location = new System.Drawing.Point(9, 95);
            this.nbFloatReturnToBulkTimer2.Name = "nbFloatReturnToBulkTimer2";
            this.nbFloatReturnToBulkTimer2.Size = new System.Drawing.Size(70, 26);
            this.nbFloatReturnToBulkTimer2.TabIndex = 1;
            this.nbFloatReturnToBulkTimer2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // gbRemoteInput2
            // 
            this.gbRemoteInput2.Controls.Add(this.cbRemoteTerminal2);
            this.gbRemoteInput2.Controls.Add(this.lbMode2);
            this.gbRemoteInput2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRemoteInput2.Location = new System.Drawing.Point(446, 6);
            this.gbRemoteInput2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbRemoteInput2.Name = "gbRemoteInput2";
            this.gbRemoteInput2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbRemoteInput2.Size = new System.Drawing.Size(250, 80);
            this.gbRemoteInput2.TabIndex = 2;
            this.gbRemoteInput2.TabStop = false;
            this.gbRemoteInput2.Text = "Remote Input:";
            // 
            // cbRemoteTerminal2
            // 
            this.cbRemoteTerminal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRemoteTerminal2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRemoteTerminal2.FormattingEnabled = true;
            this.cbRemoteTerminal2.Items.AddRange(new object[] {
            "Off",
            "Active Low",
            "Active High"});
            this.cbRemoteTerminal2.Location = new System.Drawing.Point(9, 40);
            this.cbRemoteTerminal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRemoteTerminal2.Name = "cbRemoteTerminal2";
            this.cbRemoteTerminal2.Size = new System.Drawing.Size(150, 26);
            this.cbRemoteTerminal2.TabIndex = 0;
            // 
            // lbMode2
            // 
            this.lbMode2.AutoSize = true;
            this.lbMode2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMode2.Location = new System.Drawing.Point(6, 20);
            this.lbMode2.Name = "lbMode2";
            this.lbMode2.Size = new System.Drawing.Size(45, 18);
            this.lbMode2.TabIndex = 0;
            this.lbMode2.Text = "Mode";
            // 
            // gbAbsorptionSettings2
            // 
            this.gbAbsorptionSettings2.Controls.Add(this.lbAbsorptionBatFullCurrentUnit2);
            this.gbAbsorptionSettings2.Controls.Add(this.nbAbsorptionBatFullCurrent2);
            this.gbAbsorptionSettings2.Controls.Add(this.lbAbsorptionBatFullCurrent2);
            this.gbAbsorptionSettings2.Controls.Add(this.lbAbsorptionVoltageUnit2);
            this.gbAbsorptionSettings2.Controls.Add(this.lbAbsorptionMinTimerUnit2);
            this.gbAbsorptionSettings2.Controls.Add(this.lbAbsorptionMaxTimerUnit2);
            this.gbAbsorptionSettings2.Controls.Add(this.nbAbsorptionMaxTimer2);
            this.gbAbsorptionSettings2.Controls.Add(this.nbAbsorptionMinTimer2);
            this.gbAbsorptionSettings2.Controls.Add(this.nbAbsorptionVoltage2);
            this.gbAbsorptionSettings2.Controls.Add(this.lbAbsorptionMaxTimer2);
            this.gbAbsorptionSettings2.Controls.Add(this.lbAbsorptionMinTimer2);
            this.gbAbsorptionSettings2.Controls.Add(this.lbAbsorptionVoltage2);
            this.gbAbsorptionSettings2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAbsorptionSettings2.Location = new System.Drawing.Point(226, 310);
            this.gbAbsorptionSettings2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAbsorptionSettings2.Name = "gbAbsorptionSettings2";
            this.gbAbsorptionSettings2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAbsorptionSettings2.Size = new System.Drawing.Size(210, 250);
            this.gbAbsorptionSettings2.TabIndex = 5;
            this.gbAbsorptionSettings2.TabStop = false;
            this.gbAbsorptionSettings2.Text = "Absorption Settings:";
            // 
            // lbAbsorptionBatFullCurrentUnit2
            // 
            this.lbAbsorptionBatFullCurrentUnit2.AutoSize = true;
            this.lbAbsorptionBatFullCurrentUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionBatFullCurrentUnit2.Location = new System.Drawing.Point(85, 210);
            this.lbAbsorptionBatFullCurrentUnit2.Name = "lbAbsorptionBatFullCurrentUnit2";
            this.lbAbsorptionBatFullCurrentUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbAbsorptionBatFullCurrentUnit2.TabIndex = 11;
            this.lbAbsorptionBatFullCurrentUnit2.Text = "A";
            // 
            // nbAbsorptionBatFullCurrent2
            // 
            this.nbAbsorptionBatFullCurrent2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAbsorptionBatFullCurrent2.Location = new System.Drawing.Point(9, 205);
            this.nbAbsorptionBatFullCurrent2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbAbsorptionBatFullCurrent2.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nbAbsorptionBatFullCurrent2.Name = "nbAbsorptionBatFullCurrent2";
            this.nbAbsorptionBatFullCurrent2.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionBatFullCurrent2.TabIndex = 3;
            this.nbAbsorptionBatFullCurrent2.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nbAbsorptionBatFullCurrent2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbAbsorptionBatFullCurrent2
            // 
            this.lbAbsorptionBatFullCurrent2.AutoSize = true;
            this.lbAbsorptionBatFullCurrent2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionBatFullCurrent2.Location = new System.Drawing.Point(6, 185);
            this.lbAbsorptionBatFullCurrent2.Name = "lbAbsorptionBatFullCurrent2";
            this.lbAbsorptionBatFullCurrent2.Size = new System.Drawing.Size(133, 18);
            this.lbAbsorptionBatFullCurrent2.TabIndex = 9;
            this.lbAbsorptionBatFullCurrent2.Text = "Battery Full Current:";
            // 
            // lbAbsorptionVoltageUnit2
            // 
            this.lbAbsorptionVoltageUnit2.AutoSize = true;
            this.lbAbsorptionVoltageUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionVoltageUnit2.Location = new System.Drawing.Point(85, 45);
            this.lbAbsorptionVoltageUnit2.Name = "lbAbsorptionVoltageUnit2";
            this.lbAbsorptionVoltageUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbAbsorptionVoltageUnit2.TabIndex = 2;
            this.lbAbsorptionVoltageUnit2.Text = "V";
            // 
            // lbAbsorptionMinTimerUnit2
            // 
            this.lbAbsorptionMinTimerUnit2.AutoSize = true;
            this.lbAbsorptionMinTimerUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionMinTimerUnit2.Location = new System.Drawing.Point(85, 100);
            this.lbAbsorptionMinTimerUnit2.Name = "lbAbsorptionMinTimerUnit2";
            this.lbAbsorptionMinTimerUnit2.Size = new System.Drawing.Size(60, 18);
            this.lbAbsorptionMinTimerUnit2.TabIndex = 5;
            this.lbAbsorptionMinTimerUnit2.Text = "Minutes";
            // 
            // lbAbsorptionMaxTimerUnit2
            // 
            this.lbAbsorptionMaxTimerUnit2.AutoSize = true;
            this.lbAbsorptionMaxTimerUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionMaxTimerUnit2.Location = new System.Drawing.Point(85, 155);
            this.lbAbsorptionMaxTimerUnit2.Name = "lbAbsorptionMaxTimerUnit2";
            this.lbAbsorptionMaxTimerUnit2.Size = new System.Drawing.Size(60, 18);
            this.lbAbsorptionMaxTimerUnit2.TabIndex = 8;
            this.lbAbsorptionMaxTimerUnit2.Text = "Minutes";
            // 
            // nbAbsorptionMaxTimer2
            // 
            this.nbAbsorptionMaxTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAbsorptionMaxTimer2.Location = new System.Drawing.Point(9, 150);
            this.nbAbsorptionMaxTimer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbAbsorptionMaxTimer2.Name = "nbAbsorptionMaxTimer2";
            this.nbAbsorptionMaxTimer2.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionMaxTimer2.TabIndex = 2;
            this.nbAbsorptionMaxTimer2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbAbsorptionMinTimer2
            // 
            this.nbAbsorptionMinTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAbsorptionMinTimer2.Location = new System.Drawing.Point(9, 95);
            this.nbAbsorptionMinTimer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbAbsorptionMinTimer2.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nbAbsorptionMinTimer2.Name = "nbAbsorptionMinTimer2";
            this.nbAbsorptionMinTimer2.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionMinTimer2.TabIndex = 1;
            this.nbAbsorptionMinTimer2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbAbsorptionVoltage2
            // 
            this.nbAbsorptionVoltage2.DecimalPlaces = 2;
            this.nbAbsorptionVoltage2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAbsorptionVoltage2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbAbsorptionVoltage2.Location = new System.Drawing.Point(9, 40);
            this.nbAbsorptionVoltage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbAbsorptionVoltage2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbAbsorptionVoltage2.Name = "nbAbsorptionVoltage2";
            this.nbAbsorptionVoltage2.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionVoltage2.TabIndex = 0;
            this.nbAbsorptionVoltage2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbAbsorptionVoltage2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbAbsorptionMaxTimer2
            // 
            this.lbAbsorptionMaxTimer2.AutoSize = true;
            this.lbAbsorptionMaxTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionMaxTimer2.Location = new System.Drawing.Point(6, 130);
            this.lbAbsorptionMaxTimer2.Name = "lbAbsorptionMaxTimer2";
            this.lbAbsorptionMaxTimer2.Size = new System.Drawing.Size(114, 18);
            this.lbAbsorptionMaxTimer2.TabIndex = 6;
            this.lbAbsorptionMaxTimer2.Text = "Maximum Timer:";
            // 
            // lbAbsorptionMinTimer2
            // 
            this.lbAbsorptionMinTimer2.AutoSize = true;
            this.lbAbsorptionMinTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionMinTimer2.Location = new System.Drawing.Point(6, 75);
            this.lbAbsorptionMinTimer2.Name = "lbAbsorptionMinTimer2";
            this.lbAbsorptionMinTimer2.Size = new System.Drawing.Size(112, 18);
            this.lbAbsorptionMinTimer2.TabIndex = 3;
            this.lbAbsorptionMinTimer2.Text = "Minimum Timer:";
            // 
            // lbAbsorptionVoltage2
            // 
            this.lbAbsorptionVoltage2.AutoSize = true;
            this.lbAbsorptionVoltage2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAbsorptionVoltage2.Location = new System.Drawing.Point(6, 20);
            this.lbAbsorptionVoltage2.Name = "lbAbsorptionVoltage2";
            this.lbAbsorptionVoltage2.Size = new System.Drawing.Size(59, 18);
            this.lbAbsorptionVoltage2.TabIndex = 0;
            this.lbAbsorptionVoltage2.Text = "Voltage:";
            // 
            // gbBulkSettings2
            // 
            this.gbBulkSettings2.Controls.Add(this.nbBulkStartTimer2);
            this.gbBulkSettings2.Controls.Add(this.lbBulkMinTimerUnit2);
            this.gbBulkSettings2.Controls.Add(this.lbBulkMaxTimerUnit2);
            this.gbBulkSettings2.Controls.Add(this.lbBulkVoltageUnit2);
            this.gbBulkSettings2.Controls.Add(this.nbBulkMaxTimer2);
            this.gbBulkSettings2.Controls.Add(this.nbBulkMinTimer2);
            this.gbBulkSettings2.Controls.Add(this.nbBulkVoltage2);
            this.gbBulkSettings2.Controls.Add(this.lbBulkMaxTimer2);
            this.gbBulkSettings2.Controls.Add(this.lbBulkStartTimer2);
            this.gbBulkSettings2.Controls.Add(this.lbBulkMinTimer2);
            this.gbBulkSettings2.Controls.Add(this.lbBulkVoltage2);
            this.gbBulkSettings2.Controls.Add(this.lbBulkStartTimerUnit2);
            this.gbBulkSettings2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBulkSettings2.Location = new System.Drawing.Point(6, 310);
            this.gbBulkSettings2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbBulkSettings2.Name = "gbBulkSettings2";
            this.gbBulkSettings2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbBulkSettings2.Size = new System.Drawing.Size(210, 250);
            this.gbBulkSettings2.TabIndex = 4;
            this.gbBulkSettings2.TabStop = false;
            this.gbBulkSettings2.Text = "Bulk Settings:";
            // 
            // nbBulkStartTimer2
            // 
            this.nbBulkStartTimer2.DecimalPlaces = 2;
            this.nbBulkStartTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbBulkStartTimer2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbBulkStartTimer2.Location = new System.Drawing.Point(9, 205);
            this.nbBulkStartTimer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbBulkStartTimer2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkStartTimer2.Name = "nbBulkStartTimer2";
            this.nbBulkStartTimer2.Size = new System.Drawing.Size(70, 26);
            this.nbBulkStartTimer2.TabIndex = 3;
            this.nbBulkStartTimer2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkStartTimer2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbBulkMinTimerUnit2
            // 
            this.lbBulkMinTimerUnit2.AutoSize = true;
            this.lbBulkMinTimerUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkMinTimerUnit2.Location = new System.Drawing.Point(85, 100);
            this.lbBulkMinTimerUnit2.Name = "lbBulkMinTimerUnit2";
            this.lbBulkMinTimerUnit2.Size = new System.Drawing.Size(60, 18);
            this.lbBulkMinTimerUnit2.TabIndex = 5;
            this.lbBulkMinTimerUnit2.Text = "Minutes";
            // 
            // lbBulkMaxTimerUnit2
            // 
            this.lbBulkMaxTimerUnit2.AutoSize = true;
            this.lbBulkMaxTimerUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkMaxTimerUnit2.Location = new System.Drawing.Point(85, 155);
            this.lbBulkMaxTimerUnit2.Name = "lbBulkMaxTimerUnit2";
            this.lbBulkMaxTimerUnit2.Size = new System.Drawing.Size(60, 18);
            this.lbBulkMaxTimerUnit2.TabIndex = 9;
            this.lbBulkMaxTimerUnit2.Text = "Minutes";
            // 
            // lbBulkVoltageUnit2
            // 
            this.lbBulkVoltageUnit2.AutoSize = true;
            this.lbBulkVoltageUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkVoltageUnit2.Location = new System.Drawing.Point(85, 45);
            this.lbBulkVoltageUnit2.Name = "lbBulkVoltageUnit2";
            this.lbBulkVoltageUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbBulkVoltageUnit2.TabIndex = 2;
            this.lbBulkVoltageUnit2.Text = "V";
            // 
            // nbBulkMaxTimer2
            // 
            this.nbBulkMaxTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbBulkMaxTimer2.Location = new System.Drawing.Point(9, 150);
            this.nbBulkMaxTimer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbBulkMaxTimer2.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nbBulkMaxTimer2.Name = "nbBulkMaxTimer2";
            this.nbBulkMaxTimer2.Size = new System.Drawing.Size(70, 26);
            this.nbBulkMaxTimer2.TabIndex = 2;
            this.nbBulkMaxTimer2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbBulkMinTimer2
            // 
            this.nbBulkMinTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbBulkMinTimer2.Location = new System.Drawing.Point(9, 95);
            this.nbBulkMinTimer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbBulkMinTimer2.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nbBulkMinTimer2.Name = "nbBulkMinTimer2";
            this.nbBulkMinTimer2.Size = new System.Drawing.Size(70, 26);
            this.nbBulkMinTimer2.TabIndex = 1;
            this.nbBulkMinTimer2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbBulkVoltage2
            // 
            this.nbBulkVoltage2.DecimalPlaces = 2;
            this.nbBulkVoltage2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbBulkVoltage2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbBulkVoltage2.Location = new System.Drawing.Point(9, 40);
            this.nbBulkVoltage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nbBulkVoltage2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkVoltage2.Name = "nbBulkVoltage2";
            this.nbBulkVoltage2.Size = new System.Drawing.Size(70, 26);
            this.nbBulkVoltage2.TabIndex = 0;
            this.nbBulkVoltage2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkVoltage2.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbBulkMaxTimer2
            // 
            this.lbBulkMaxTimer2.AutoSize = true;
            this.lbBulkMaxTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkMaxTimer2.Location = new System.Drawing.Point(6, 130);
            this.lbBulkMaxTimer2.Name = "lbBulkMaxTimer2";
            this.lbBulkMaxTimer2.Size = new System.Drawing.Size(114, 18);
            this.lbBulkMaxTimer2.TabIndex = 6;
            this.lbBulkMaxTimer2.Text = "Maximum Timer:";
            // 
            // lbBulkStartTimer2
            // 
            this.lbBulkStartTimer2.AutoSize = true;
            this.lbBulkStartTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkStartTimer2.Location = new System.Drawing.Point(6, 185);
            this.lbBulkStartTimer2.Name = "lbBulkStartTimer2";
            this.lbBulkStartTimer2.Size = new System.Drawing.Size(97, 18);
            this.lbBulkStartTimer2.TabIndex = 10;
            this.lbBulkStartTimer2.Text = "Start Timer At:";
            // 
            // lbBulkMinTimer2
            // 
            this.lbBulkMinTimer2.AutoSize = true;
            this.lbBulkMinTimer2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkMinTimer2.Location = new System.Drawing.Point(6, 75);
            this.lbBulkMinTimer2.Name = "lbBulkMinTimer2";
            this.lbBulkMinTimer2.Size = new System.Drawing.Size(112, 18);
            this.lbBulkMinTimer2.TabIndex = 3;
            this.lbBulkMinTimer2.Text = "Minimum Timer:";
            // 
            // lbBulkVoltage2
            // 
            this.lbBulkVoltage2.AutoSize = true;
            this.lbBulkVoltage2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkVoltage2.Location = new System.Drawing.Point(6, 20);
            this.lbBulkVoltage2.Name = "lbBulkVoltage2";
            this.lbBulkVoltage2.Size = new System.Drawing.Size(59, 18);
            this.lbBulkVoltage2.TabIndex = 0;
            this.lbBulkVoltage2.Text = "Voltage:";
            // 
            // lbBulkStartTimerUnit2
            // 
            this.lbBulkStartTimerUnit2.AutoSize = true;
            this.lbBulkStartTimerUnit2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBulkStartTimerUnit2.Location = new System.Drawing.Point(85, 210);
            this.lbBulkStartTimerUnit2.Name = "lbBulkStartTimerUnit2";
            this.lbBulkStartTimerUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbBulkStartTimerUnit2.TabIndex = 0;
            this.lbBulkStartTimerUnit2.Text = "V";
            // 
            // gbGeneral2
            // 
            this.gbGeneral2.Controls.Add(this.lbInputSetpointUnit2);
            this.gbGeneral2.Controls.Add(this.lbInputSetpoint2);
            this.gbGeneral2.Controls.Add(this.lbConstantVoltageUnit2);
            this.gbGeneral2.Controls.Add(this.nbInputSetpoint2);
            this.gbGeneral2.Controls.Add(this.lbConstantVoltage2);
            this.gbGeneral2.Controls.Add(this.nbConstantVoltage2);
            this.gbGeneral2.Controls.Add(this.lbChargeMethod2);
            this.gbGeneral2.Controls.Add(this.cbChargeMethod2);
            this.gbGeneral2.Controls.Add(this.cbCvPowerControl2);
            this.gbGeneral2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGeneral2.Location = new System.Drawing.Point(6, 6);
            this.gbGeneral2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbGeneral2.Name = "gbGeneral2";
            this.gbGeneral2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbGeneral2.Size = new System.Drawing.Size(210, 300);
            this.gbGeneral2.TabIndex = 0;
            this.gbGeneral2.TabStop = false;
            this.gbGeneral2.Text = "Charger:";
            // 
            // lbInputSetpointUnit2
            // 
            this.lbInputSetpointUnit2.AutoSize = true;
            this.lbInputSetpointUnit2.Location = new System.Drawing.Point(85, 210);
            this.lbInputSetpointUnit2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputSetpointUnit2.Name = "lbInputSetpointUnit2";
            this.lbInputSetpointUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbInputSetpointUnit2.TabIndex = 75;
            this.lbInputSetpointUnit2.Text = "V";
            // 
            // lbInputSetpoint2
            // 
            this.lbInputSetpoint2.AutoSize = true;
            this.lbInputSetpoint2.Location = new System.Drawing.Point(6, 185);
            this.lbInputSetpoint2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputSetpoint2.Name = "lbInputSetpoint2";
            this.lbInputSetpoint2.Size = new System.Drawing.Size(96, 18);
            this.lbInputSetpoint2.TabIndex = 76;
            this.lbInputSetpoint2.Text = "Input setpoint";
            // 
            // lbConstantVoltageUnit2
            // 
            this.lbConstantVoltageUnit2.AutoSize = true;
            this.lbConstantVoltageUnit2.Location = new System.Drawing.Point(85, 100);
            this.lbConstantVoltageUnit2.Name = "lbConstantVoltageUnit2";
            this.lbConstantVoltageUnit2.Size = new System.Drawing.Size(17, 18);
            this.lbConstantVoltageUnit2.TabIndex = 1;
            this.lbConstantVoltageUnit2.Text = "V";
            // 
            // nbInputSetpoint2
            // 
            this.nbInputSetpoint2.DecimalPlaces = 2;
            this.nbInputSetpoint2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbInputSetpoint2.Location = new System.Drawing.Point(9, 205);
            this.nbInputSetpoint2.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputSetpoint2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbInputSetpoint2.Name = "nbInputSetpoint2";
            this.nbInputSetpoint2.Size = new System.Drawing.Size(70, 26);
            this.nbInputSetpoint2.TabIndex = 3;
            this.nbInputSetpoint2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lbConstantVoltage2
            // 
            this.lbConstantVoltage2.AutoSize = true;
            this.lbConstantVoltage2.Location = new System.Drawing.Point(6, 75);
            this.lbConstantVoltage2.Name = "lbConstantVoltage2";
            this.lbConstantVoltage2.Size = new System.Drawing.Size(106, 18);
            this.lbConstantVoltage2.TabIndex = 2;
            this.lbConstantVoltage2.Text = "Output Voltage:";
            // 
            // nbConstantVoltage2
            // 
            this.nbConstantVoltage2.DecimalPlaces = 2;
            this.nbConstantVoltage2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nbConstantVoltage2.Location = new System.Drawing.Point(9, 95);
            this.nbConstantVoltage2.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbConstantVoltage2.Name = "nbConstantVoltage2";
            this.nbConstantVoltage2.Size = new System.Drawing.Size(70, 26);
            this.nbConstantVoltage2.TabIndex = 1;
            this.nbConstantVoltage2.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lbChargeMethod2
            // 
            this.lbChargeMethod2.AutoSize = true;
            this.lbChargeMethod2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChargeMethod2.Location = new System.Drawing.Point(6, 20);
            this.lbChargeMethod2.Name = "lbChargeMethod2";
            this.lbChargeMethod2.Size = new System.Drawing.Size(62, 18);
            this.lbChargeMethod2.TabIndex = 0;
            this.lbChargeMethod2.Text = "Method:";
            // 
            // cbChargeMethod2
            // 
            this.cbChargeMethod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChargeMethod2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbChargeMethod2.FormattingEnabled = true;
            this.cbChargeMethod2.Items.AddRange(new object[] {
            "3-Step+(IUoU)",
            "Constant Voltage"});
            this.cbChargeMethod2.Location = new System.Drawing.Point(9, 40);
            this.cbChargeMethod2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbChargeMethod2.Name = "cbChargeMethod2";
            this.cbChargeMethod2.Size = new System.Drawing.Size(150, 26);
            this.cbChargeMethod2.TabIndex = 0;
            this.cbChargeMethod2.SelectedIndexChanged += new System.EventHandler(this.cbChargerMethod2_SelectedIndexChanged);
            // 
            // cbCvPowerControl2
            // 
            this.cbCvPowerControl2.AutoSize = true;
            this.cbCvPowerControl2.Location = new System.Drawing.Point(9, 145);
            this.cbCvPowerControl2.Margin = new System.Windows.Forms.Padding(2);
            this.cbCvPowerControl2.Name = "cbCvPowerControl2";
            this.cbCvPowerControl2.Size = new System.Drawing.Size(136, 22);
            this.cbCvPowerControl2.TabIndex = 2;
            this.cbCvPowerControl2.Text = "CV Power Control";
            this.cbCvPowerControl2.UseVisualStyleBackColor = true;
            this.cbCvPowerControl2.CheckedChanged += new System.EventHandler(this.cbCvPowerControl2_CheckedChanged);
            // 
            // tpNormal
            // 
            this.tpNormal.BackColor = System.Drawing.SystemColors.Control;
            this.tpNormal.Controls.Add(this.gbGeneral);
            this.tpNormal.Controls.Add(this.gbDc);
            this.tpNormal.Controls.Add(this.gbInputThreshold);
            this.tpNormal.Controls.Add(this.gbFloatSettings);
            this.tpNormal.Controls.Add(this.gbRemoteInput);
            this.tpNormal.Controls.Add(this.gbAbsorptionSettings);
            this.tpNormal.Controls.Add(this.gbBulkSettings);
            this.tpNormal.Location = new System.Drawing.Point(4, 27);
            this.tpNormal.Margin = new System.Windows.Forms.Padding(2);
            this.tpNormal.Name = "tpNormal";
            this.tpNormal.Padding = new System.Windows.Forms.Padding(2);
            this.tpNormal.Size = new System.Drawing.Size(702, 569);
            this.tpNormal.TabIndex = 1;
            this.tpNormal.Text = "Normal:";
            // 
            // gbGeneral
            // 
            this.gbGeneral.Controls.Add(this.lbInputSetpoint);
            this.gbGeneral.Controls.Add(this.lbInputSetpointUnit);
            this.gbGeneral.Controls.Add(this.lbConstantVoltageUnit);
            this.gbGeneral.Controls.Add(this.nbInputSetpoint);
            this.gbGeneral.Controls.Add(this.lbConstantVoltage);
            this.gbGeneral.Controls.Add(this.nbConstantVoltage);
            this.gbGeneral.Controls.Add(this.cbN2kChargerInstance);
            this.gbGeneral.Controls.Add(this.cbChargeMethod);
            this.gbGeneral.Controls.Add(this.lbChargeMethod);
            this.gbGeneral.Controls.Add(this.lbN2kChargerInstance);
            this.gbGeneral.Controls.Add(this.cbCvPowerControl);
            this.gbGeneral.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGeneral.Location = new System.Drawing.Point(6, 6);
            this.gbGeneral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbGeneral.Size = new System.Drawing.Size(210, 300);
            this.gbGeneral.TabIndex = 37;
            this.gbGeneral.TabStop = false;
            this.gbGeneral.Text = "Charger:";
            // 
            // lbInputSetpoint
            // 
            this.lbInputSetpoint.AutoSize = true;
            this.lbInputSetpoint.Location = new System.Drawing.Point(6, 240);
            this.lbInputSetpoint.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputSetpoint.Name = "lbInputSetpoint";
            this.lbInputSetpoint.Size = new System.Drawing.Size(96, 18);
            this.lbInputSetpoint.TabIndex = 5;
            this.lbInputSetpoint.Text = "Input setpoint";
            // 
            // lbInputSetpointUnit
            // 
            this.lbInputSetpointUnit.AutoSize = true;
            this.lbInputSetpointUnit.Location = new System.Drawing.Point(85, 265);
            this.lbInputSetpointUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputSetpointUnit.Name = "lbInputSetpointUnit";
            this.lbInputSetpointUnit.Size = new System.Drawing.Size(17, 18);
            this.lbInputSetpointUnit.TabIndex = 75;
            this.lbInputSetpointUnit.Text = "V";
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
            this.nbInputSetpoint.TabIndex = 6;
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
            this.lbConstantVoltage.TabIndex = 2;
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
            this.nbConstantVoltage.TabIndex = 3;
            this.nbConstantVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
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
            this.cbChargeMethod.TabIndex = 2;
            this.cbChargeMethod.SelectedIndexChanged += new System.EventHandler(this.cbChargerMethod_SelectedIndexChanged);
            // 
            // lbChargeMethod
            // 
            this.lbChargeMethod.AutoSize = true;
            this.lbChargeMethod.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbChargeMethod.Location = new System.Drawing.Point(6, 75);
            this.lbChargeMethod.Name = "lbChargeMethod";
            this.lbChargeMethod.Size = new System.Drawing.Size(62, 18);
            this.lbChargeMethod.TabIndex = 0;
            this.lbChargeMethod.Text = "Method:";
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
            // cbCvPowerControl
            // 
            this.cbCvPowerControl.AutoSize = true;
            this.cbCvPowerControl.Location = new System.Drawing.Point(9, 200);
            this.cbCvPowerControl.Margin = new System.Windows.Forms.Padding(2);
            this.cbCvPowerControl.Name = "cbCvPowerControl";
            this.cbCvPowerControl.Size = new System.Drawing.Size(136, 22);
            this.cbCvPowerControl.TabIndex = 4;
            this.cbCvPowerControl.Text = "CV Power Control";
            this.cbCvPowerControl.UseVisualStyleBackColor = true;
            this.cbCvPowerControl.CheckedChanged += new System.EventHandler(this.cbCvPowerControl_CheckedChanged);
            // 
            // gbDc
            // 
            this.gbDc.Controls.Add(this.cbShowBatteryTemperature);
            this.gbDc.Controls.Add(this.lbN2kDcInstance);
            this.gbDc.Controls.Add(this.tbDcName);
            this.gbDc.Controls.Add(this.lbDcName);
            this.gbDc.Controls.Add(this.lbTempCompensate);
            this.gbDc.Controls.Add(this.cbN2kDcInstance);
            this.gbDc.Controls.Add(this.lbTempCompensateUnit);
            this.gbDc.Controls.Add(this.lbMaximumInputUnit);
            this.gbDc.Controls.Add(this.nbTempCompensate);
            this.gbDc.Controls.Add(this.lbMaximumInput);
            this.gbDc.Controls.Add(this.nbMaxInputCurrent);
            this.gbDc.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbDc.Location = new System.Drawing.Point(226, 6);
            this.gbDc.Name = "gbDc";
            this.gbDc.Size = new System.Drawing.Size(210, 300);
            this.gbDc.TabIndex = 35;
            this.gbDc.TabStop = false;
            this.gbDc.Text = "DC:";
            // 
            // cbShowBatteryTemperature
            // 
            this.cbShowBatteryTemperature.AutoSize = true;
            this.cbShowBatteryTemperature.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.cbShowBatteryTemperature.Location = new System.Drawing.Point(9, 255);
            this.cbShowBatteryTemperature.Name = "cbShowBatteryTemperature";
            this.cbShowBatteryTemperature.Size = new System.Drawing.Size(192, 22);
            this.cbShowBatteryTemperature.TabIndex = 5;
            this.cbShowBatteryTemperature.Text = "Show Battery Temperature";
            this.cbShowBatteryTemperature.UseVisualStyleBackColor = true;
            // 
            // lbN2kDcInstance
            // 
            this.lbN2kDcInstance.AutoSize = true;
            this.lbN2kDcInstance.Location = new System.Drawing.Point(6, 20);
            this.lbN2kDcInstance.Name = "lbN2kDcInstance";
            this.lbN2kDcInstance.Size = new System.Drawing.Size(134, 18);
            this.lbN2kDcInstance.TabIndex = 0;
            this.lbN2kDcInstance.Text = "NMEA2000 Instance:";
            // 
            // tbDcName
            // 
            this.tbDcName.Location = new System.Drawing.Point(9, 95);
            this.tbDcName.MaxLength = 32;
            this.tbDcName.Name = "tbDcName";
            this.tbDcName.Size = new System.Drawing.Size(150, 26);
            this.tbDcName.TabIndex = 2;
            // 
            // lbDcName
            // 
            this.lbDcName.AutoSize = true;
            this.lbDcName.Location = new System.Drawing.Point(6, 75);
            this.lbDcName.Name = "lbDcName";
            this.lbDcName.Size = new System.Drawing.Size(49, 18);
            this.lbDcName.TabIndex = 15;
            this.lbDcName.Text = "Name:";
            // 
            // lbTempCompensate
            // 
            this.lbTempCompensate.AutoSize = true;
            this.lbTempCompensate.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTempCompensate.Location = new System.Drawing.Point(6, 185);
            this.lbTempCompensate.Name = "lbTempCompensate";
            this.lbTempCompensate.Size = new System.Drawing.Size(169, 18);
            this.lbTempCompensate.TabIndex = 4;
            this.lbTempCompensate.Text = "Temperature Compensate";
            // 
            // cbN2kDcInstance
            // 
            this.cbN2kDcInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbN2kDcInstance.FormattingEnabled = true;
            this.cbN2kDcInstance.Location = new System.Drawing.Point(9, 40);
            this.cbN2kDcInstance.Name = "cbN2kDcInstance";
            this.cbN2kDcInstance.Size = new System.Drawing.Size(150, 26);
            this.cbN2kDcInstance.TabIndex = 1;
            this.cbN2kDcInstance.DropDown += new System.EventHandler(this.cbN2kDc_DropDown);
            // 
            // lbTempCompensateUnit
            // 
            this.lbTempCompensateUnit.AutoSize = true;
            this.lbTempCompensateUnit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTempCompensateUnit.Location = new System.Drawing.Point(85, 210);
            this.lbTempCompensateUnit.Name = "lbTempCompensateUnit";
            this.lbTempCompensateUnit.Size = new System.Drawing.Size(42, 18);
            this.lbTempCompensateUnit.TabIndex = 6;
            this.lbTempCompensateUnit.Text = "mV/C";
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
            // nbTempCompensate
            // 
            this.nbTempCompensate.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbTempCompensate.Location = new System.Drawing.Point(9, 205);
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
            this.nbTempCompensate.TabIndex = 4;
            // 
            // lbMaximumInput
            // 
            this.lbMaximumInput.AutoSize = true;
            this.lbMaximumInput.Location = new System.Drawing.Point(6, 130);
            this.lbMaximumInput.Name = "lbMaximumInput";
            this.lbMaximumInput.Size = new System.Drawing.Size(125, 18);
            this.lbMaximumInput.TabIndex = 10;
            this.lbMaximumInput.Text = "Max Input Current:";
            // 
            // nbMaxInputCurrent
            // 
            this.nbMaxInputCurrent.Location = new System.Drawing.Point(9, 150);
            this.nbMaxInputCurrent.Name = "nbMaxInputCurrent";
            this.nbMaxInputCurrent.Size = new System.Drawing.Size(70, 26);
            this.nbMaxInputCurrent.TabIndex = 3;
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
            this.gbInputThreshold.Location = new System.Drawing.Point(446, 90);
            this.gbInputThreshold.Name = "gbInputThreshold";
            this.gbInputThreshold.Size = new System.Drawing.Size(250, 216);
            this.gbInputThreshold.TabIndex = 34;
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
            this.lbDisableDelay.TabIndex = 17;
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
            this.nbDisableDelay.TabIndex = 4;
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
            this.lbDisableVoltage.TabIndex = 14;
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
            this.nbDisableVoltage.TabIndex = 3;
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
            this.nbSleepDelay.TabIndex = 6;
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
            this.lbInstantDisable.TabIndex = 5;
            this.lbInstantDisable.Text = "Instant Disable";
            // 
            // lbEnableDelay
            // 
            this.lbEnableDelay.AutoSize = true;
            this.lbEnableDelay.Location = new System.Drawing.Point(130, 46);
            this.lbEnableDelay.Name = "lbEnableDelay";
            this.lbEnableDelay.Size = new System.Drawing.Size(88, 18);
            this.lbEnableDelay.TabIndex = 8;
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
            this.nbEnableDelay.TabIndex = 2;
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
            this.nbInstantDisable.TabIndex = 5;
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
            this.lbEnableVoltage.TabIndex = 3;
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
            this.nbEnableVoltage.TabIndex = 1;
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
            this.gbFloatSettings.Location = new System.Drawing.Point(446, 310);
            this.gbFloatSettings.Name = "gbFloatSettings";
            this.gbFloatSettings.Size = new System.Drawing.Size(250, 250);
            this.gbFloatSettings.TabIndex = 33;
            this.gbFloatSettings.TabStop = false;
            this.gbFloatSettings.Text = "Float Settings:";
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
            // lbReturnToBulkVoltageUnit
            // 
            this.lbReturnToBulkVoltageUnit.AutoSize = true;
            this.lbReturnToBulkVoltageUnit.Location = new System.Drawing.Point(85, 155);
            this.lbReturnToBulkVoltageUnit.Name = "lbReturnToBulkVoltageUnit";
            this.lbReturnToBulkVoltageUnit.Size = new System.Drawing.Size(17, 18);
            this.lbReturnToBulkVoltageUnit.TabIndex = 16;
            this.lbReturnToBulkVoltageUnit.Text = "V";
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
            this.nbFloatVoltage.TabIndex = 0;
            this.nbFloatVoltage.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbFloatVoltage.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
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
            this.nbFloatReturnToBulkVoltage.TabIndex = 2;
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
            this.nbFloatReturnToBulkTimer.TabIndex = 1;
            this.nbFloatReturnToBulkTimer.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // gbRemoteInput
            // 
            this.gbRemoteInput.Controls.Add(this.cbRemoteTerminal);
            this.gbRemoteInput.Controls.Add(this.lbMode);
            this.gbRemoteInput.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRemoteInput.Location = new System.Drawing.Point(446, 6);
            this.gbRemoteInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbRemoteInput.Name = "gbRemoteInput";
            this.gbRemoteInput.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbRemoteInput.Size = new System.Drawing.Size(250, 80);
            this.gbRemoteInput.TabIndex = 30;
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
            this.cbRemoteTerminal.TabIndex = 0;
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
            this.gbAbsorptionSettings.Location = new System.Drawing.Point(226, 310);
            this.gbAbsorptionSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAbsorptionSettings.Name = "gbAbsorptionSettings";
            this.gbAbsorptionSettings.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbAbsorptionSettings.Size = new System.Drawing.Size(210, 250);
            this.gbAbsorptionSettings.TabIndex = 32;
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
            this.nbAbsorptionBatFullCurrent.TabIndex = 3;
            this.nbAbsorptionBatFullCurrent.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nbAbsorptionBatFullCurrent.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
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
            this.nbAbsorptionMaxTimer.Name = "nbAbsorptionMaxTimer";
            this.nbAbsorptionMaxTimer.Size = new System.Drawing.Size(70, 26);
            this.nbAbsorptionMaxTimer.TabIndex = 2;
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
            this.nbAbsorptionMinTimer.TabIndex = 1;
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
            this.nbAbsorptionVoltage.TabIndex = 0;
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
            this.gbBulkSettings.Location = new System.Drawing.Point(6, 310);
            this.gbBulkSettings.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbBulkSettings.Name = "gbBulkSettings";
            this.gbBulkSettings.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbBulkSettings.Size = new System.Drawing.Size(210, 250);
            this.gbBulkSettings.TabIndex = 31;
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
            this.nbBulkStartTimer.TabIndex = 3;
            this.nbBulkStartTimer.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nbBulkStartTimer.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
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
            this.nbBulkMaxTimer.TabIndex = 2;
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
            this.nbBulkMinTimer.TabIndex = 1;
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
            this.nbBulkVoltage.TabIndex = 0;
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
            // lbGreyedOut2
            // 
            this.lbGreyedOut2.AutoSize = true;
            this.lbGreyedOut2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbGreyedOut2.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbGreyedOut2.Location = new System.Drawing.Point(17, 623);
            this.lbGreyedOut2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbGreyedOut2.Name = "lbGreyedOut2";
            this.lbGreyedOut2.Size = new System.Drawing.Size(612, 18);
            this.lbGreyedOut2.TabIndex = 35;
            this.lbGreyedOut2.Text = "Note: Greyed out items can only be edited for USER DEFINED battery type except Inpu" +
    "t Threshold.";
            // 
            // frmMacPlusAdvancedSettings48V
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 693);
            this.Controls.Add(this.lbGreyedOut2);
            this.Controls.Add(this.tcDC);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.lbGreyedOut);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "frmMacPlusAdvancedSettings48V";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MacPlus Advanced Settings";
            this.tcDC.ResumeLayout(false);
            this.tpReversal.ResumeLayout(false);
            this.gbDc2.ResumeLayout(false);
            this.gbDc2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaxInputCurrent2)).EndInit();
            this.gbInputThreshold2.ResumeLayout(false);
            this.gbInputThreshold2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableDelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableVoltage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSleepDelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableDelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInstantDisable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableVoltage2)).EndInit();
            this.gbFloatSettings2.ResumeLayout(false);
            this.gbFloatSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatVoltage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkVoltage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkTimer2)).EndInit();
            this.gbRemoteInput2.ResumeLayout(false);
            this.gbRemoteInput2.PerformLayout();
            this.gbAbsorptionSettings2.ResumeLayout(false);
            this.gbAbsorptionSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionBatFullCurrent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMaxTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMinTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionVoltage2)).EndInit();
            this.gbBulkSettings2.ResumeLayout(false);
            this.gbBulkSettings2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkStartTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMaxTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMinTimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkVoltage2)).EndInit();
            this.gbGeneral2.ResumeLayout(false);
            this.gbGeneral2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputSetpoint2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbConstantVoltage2)).EndInit();
            this.tpNormal.ResumeLayout(false);
            this.gbGeneral.ResumeLayout(false);
            this.gbGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbInputSetpoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbConstantVoltage)).EndInit();
            this.gbDc.ResumeLayout(false);
            this.gbDc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbTempCompensate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaxInputCurrent)).EndInit();
            this.gbInputThreshold.ResumeLayout(false);
            this.gbInputThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbDisableVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbSleepDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbInstantDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbEnableVoltage)).EndInit();
            this.gbFloatSettings.ResumeLayout(false);
            this.gbFloatSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFloatReturnToBulkTimer)).EndInit();
            this.gbRemoteInput.ResumeLayout(false);
            this.gbRemoteInput.PerformLayout();
            this.gbAbsorptionSettings.ResumeLayout(false);
            this.gbAbsorptionSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionBatFullCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMaxTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionMinTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbAbsorptionVoltage)).EndInit();
            this.gbBulkSettings.ResumeLayout(false);
            this.gbBulkSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkStartTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMaxTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkMinTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBulkVoltage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
