using System;
using System.Windows.Forms;

namespace BeldaNo
{
    partial class frmMacPlusAlarmSwitchSettings48V : global::System.Windows.Forms.Form
    {

        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMacPlusAlarmSwitchSettings48V));
            this.lblModuleName = new System.Windows.Forms.Label();
            this.btnModuleModificationOk = new System.Windows.Forms.Button();
            this.btnModuleModificationCancel = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.tcAlarmSettings = new System.Windows.Forms.TabControl();
            this.tpDevice = new System.Windows.Forms.TabPage();
            this.gbInputOutputSeverity = new System.Windows.Forms.GroupBox();
            this.lbAlarmSeveritiesIO = new System.Windows.Forms.Label();
            this.lbVoltageHighSeverityIO = new System.Windows.Forms.Label();
            this.cbVoltageHighIO = new System.Windows.Forms.ComboBox();
            this.lbVoltageLowSeverityIO = new System.Windows.Forms.Label();
            this.cbVoltageLowIO = new System.Windows.Forms.ComboBox();
            this.gbBatterySeverity = new System.Windows.Forms.GroupBox();
            this.lbAlarmSeveritiesBattery = new System.Windows.Forms.Label();
            this.lbBatteryTemperatureHigh = new System.Windows.Forms.Label();
            this.cbBatteryTemperatureHigh = new System.Windows.Forms.ComboBox();
            this.lbBatteryTemperatureLow = new System.Windows.Forms.Label();
            this.cbBatteryTemperatureLow = new System.Windows.Forms.ComboBox();
            this.gbGeneralSeverity = new System.Windows.Forms.GroupBox();
            this.lbAlarmSeveritiesDevice = new System.Windows.Forms.Label();
            this.cbHighCableLosses = new System.Windows.Forms.ComboBox();
            this.lbHighCableLosses = new System.Windows.Forms.Label();
            this.cbOverCurrentProtection = new System.Windows.Forms.ComboBox();
            this.lbHardwareFault = new System.Windows.Forms.Label();
            this.cbHardwareFault = new System.Windows.Forms.ComboBox();
            this.lbTemperatureHigh = new System.Windows.Forms.Label();
            this.lbOverCurrentProtection = new System.Windows.Forms.Label();
            this.cbTemperatureHigh = new System.Windows.Forms.ComboBox();
            this.lbOverVoltageProtection = new System.Windows.Forms.Label();
            this.cbOverVoltageProtection = new System.Windows.Forms.ComboBox();
            this.tpA = new System.Windows.Forms.TabPage();
            this.gbOutputA = new System.Windows.Forms.GroupBox();
            this.lblOutputDelayA = new System.Windows.Forms.Label();
            this.nbOutputVoltageLowDelayA = new System.Windows.Forms.NumericUpDown();
            this.lbOutputOnVoltageA = new System.Windows.Forms.Label();
            this.lbOutputOffVoltageA = new System.Windows.Forms.Label();
            this.lbOutputVoltageHighA = new System.Windows.Forms.Label();
            this.lbOutputVoltageLowA = new System.Windows.Forms.Label();
            this.nbOutputVoltageHighOnA = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageLowOffA = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageLowOnA = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageHighOffA = new System.Windows.Forms.NumericUpDown();
            this.gbInputA = new System.Windows.Forms.GroupBox();
            this.nbInputVoltageLowDelayA = new System.Windows.Forms.NumericUpDown();
            this.lbInputDelayA = new System.Windows.Forms.Label();
            this.lbInputOnVoltageA = new System.Windows.Forms.Label();
            this.lbInputOffVoltageA = new System.Windows.Forms.Label();
            this.nbInputVoltageLowOffA = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageHighOffA = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageLowOnA = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageHighOnA = new System.Windows.Forms.NumericUpDown();
            this.lbInputVoltageLowA = new System.Windows.Forms.Label();
            this.lbInputVoltageHighA = new System.Windows.Forms.Label();
            this.tpB = new System.Windows.Forms.TabPage();
            this.gbOutputB = new System.Windows.Forms.GroupBox();
            this.lbOutputDelayB = new System.Windows.Forms.Label();
            this.nbOutputVoltageLowDelayB = new System.Windows.Forms.NumericUpDown();
            this.lbOutputOnVoltageB = new System.Windows.Forms.Label();
            this.lbOutputOffVoltageB = new System.Windows.Forms.Label();
            this.lbOutputVoltageHighB = new System.Windows.Forms.Label();
            this.lbOutputVoltageLowB = new System.Windows.Forms.Label();
            this.nbOutputVoltageHighOnB = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageLowOffB = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageLowOnB = new System.Windows.Forms.NumericUpDown();
            this.nbOutputVoltageHighOffB = new System.Windows.Forms.NumericUpDown();
            this.gbInputB = new System.Windows.Forms.GroupBox();
            this.nbInputVoltageLowDelayB = new System.Windows.Forms.NumericUpDown();
            this.lbInputDelayB = new System.Windows.Forms.Label();
            this.lbInputOnVoltageB = new System.Windows.Forms.Label();
            this.lbInputOffVoltageB = new System.Windows.Forms.Label();
            this.nbInputVoltageLowOffB = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageHighOffB = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageLowOnB = new System.Windows.Forms.NumericUpDown();
            this.nbInputVoltageHighOnB = new System.Windows.Forms.NumericUpDown();
            this.lbInputVoltageLowB = new System.Windows.Forms.Label();
            this.lbInputVoltageHighB = new System.Windows.Forms.Label();
            this.tcAlarmSettings.SuspendLayout();
            this.tpDevice.SuspendLayout();
            this.gbInputOutputSeverity.SuspendLayout();
            this.gbBatterySeverity.SuspendLayout();
            this.gbGeneralSeverity.SuspendLayout();
            this.tpA.SuspendLayout();
            this.gbOutputA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowDelayA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageHighOnA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowOffA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowOnA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageHighOffA).BeginInit();
            this.gbInputA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowDelayA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowOffA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageHighOffA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowOnA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageHighOnA).BeginInit();
            this.tpB.SuspendLayout();
            this.gbOutputB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowDelayB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageHighOnB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowOffB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowOnB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageHighOffB).BeginInit();
            this.gbInputB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowDelayB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowOffB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageHighOffB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowOnB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageHighOnB).BeginInit();
            this.SuspendLayout();
            // 
            // lblModuleName
            // 
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName.Location = new System.Drawing.Point(14, 7);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(162, 18);
            this.lblModuleName.TabIndex = 1;
            this.lblModuleName.Text = "Module Name (MacPlus)";
            // 
            // btnModuleModificationOk
            // 
            this.btnModuleModificationOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModuleModificationOk.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationOk.Location = new System.Drawing.Point(281, 560);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new System.Drawing.Size(83, 26);
            this.btnModuleModificationOk.TabIndex = 5;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Click += new System.EventHandler(this.btnModuleModificationOk_Click);
            // 
            // btnModuleModificationCancel
            // 
            this.btnModuleModificationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModuleModificationCancel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationCancel.Location = new System.Drawing.Point(371, 560);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new System.Drawing.Size(83, 26);
            this.btnModuleModificationCancel.TabIndex = 6;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new System.EventHandler(this.btnModuleModificationCancel_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefault.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnDefault.Location = new System.Drawing.Point(190, 560);
            this.btnDefault.Margin = new System.Windows.Forms.Padding(2);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(83, 26);
            this.btnDefault.TabIndex = 37;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnModuleModificationDefault_Click);
            // 
            // tcAlarmSettings
            // 
            this.tcAlarmSettings.Controls.Add(this.tpDevice);
            this.tcAlarmSettings.Controls.Add(this.tpA);
            this.tcAlarmSettings.Controls.Add(this.tpB);
            this.tcAlarmSettings.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.tcAlarmSettings.Location = new System.Drawing.Point(17, 27);
            this.tcAlarmSettings.Margin = new System.Windows.Forms.Padding(2);
            this.tcAlarmSettings.Name = "tcAlarmSettings";
            this.tcAlarmSettings.SelectedIndex = 0;
            this.tcAlarmSettings.Size = new System.Drawing.Size(440, 530);
            this.tcAlarmSettings.TabIndex = 38;
            // 
            // tpDevice
            // 
            this.tpDevice.BackColor = System.Drawing.SystemColors.Control;
            this.tpDevice.Controls.Add(this.gbInputOutputSeverity);
            this.tpDevice.Controls.Add(this.gbBatterySeverity);
            this.tpDevice.Controls.Add(this.gbGeneralSeverity);
            this.tpDevice.Location = new System.Drawing.Point(4, 27);
            this.tpDevice.Margin = new System.Windows.Forms.Padding(2);
            this.tpDevice.Name = "tpDevice";
            this.tpDevice.Padding = new System.Windows.Forms.Padding(2);
            this.tpDevice.Size = new System.Drawing.Size(432, 499);
            this.tpDevice.TabIndex = 0;
            this.tpDevice.Text = "Device";
            // 
            // gbInputOutputSeverity
            // 
            this.gbInputOutputSeverity.Controls.Add(this.lbAlarmSeveritiesIO);
            this.gbInputOutputSeverity.Controls.Add(this.lbVoltageHighSeverityIO);
            this.gbInputOutputSeverity.Controls.Add(this.cbVoltageHighIO);
            this.gbInputOutputSeverity.Controls.Add(this.lbVoltageLowSeverityIO);
            this.gbInputOutputSeverity.Controls.Add(this.cbVoltageLowIO);
            this.gbInputOutputSeverity.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbInputOutputSeverity.Location = new System.Drawing.Point(4, 374);
            this.gbInputOutputSeverity.Margin = new System.Windows.Forms.Padding(2);
            this.gbInputOutputSeverity.Name = "gbInputOutputSeverity";
            this.gbInputOutputSeverity.Padding = new System.Windows.Forms.Padding(2);
            this.gbInputOutputSeverity.Size = new System.Drawing.Size(420, 120);
            this.gbInputOutputSeverity.TabIndex = 40;
            this.gbInputOutputSeverity.TabStop = false;
            this.gbInputOutputSeverity.Text = "Input/Output:";
            // 
            // lbAlarmSeveritiesIO
            // 
            this.lbAlarmSeveritiesIO.AutoSize = true;
            this.lbAlarmSeveritiesIO.Location = new System.Drawing.Point(264, 14);
            this.lbAlarmSeveritiesIO.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbAlarmSeveritiesIO.Name = "lbAlarmSeveritiesIO";
            this.lbAlarmSeveritiesIO.Size = new System.Drawing.Size(114, 18);
            this.lbAlarmSeveritiesIO.TabIndex = 30;
            this.lbAlarmSeveritiesIO.Text = "Alarm Severities:";
            // 
            // lbVoltageHighSeverityIO
            // 
            this.lbVoltageHighSeverityIO.AutoSize = true;
            this.lbVoltageHighSeverityIO.Location = new System.Drawing.Point(11, 40);
            this.lbVoltageHighSeverityIO.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbVoltageHighSeverityIO.Name = "lbVoltageHighSeverityIO";
            this.lbVoltageHighSeverityIO.Size = new System.Drawing.Size(90, 18);
            this.lbVoltageHighSeverityIO.TabIndex = 1;
            this.lbVoltageHighSeverityIO.Text = "Voltage High:";
            // 
            // cbVoltageHighIO
            // 
            this.cbVoltageHighIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoltageHighIO.FormattingEnabled = true;
            this.cbVoltageHighIO.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbVoltageHighIO.Location = new System.Drawing.Point(264, 40);
            this.cbVoltageHighIO.Margin = new System.Windows.Forms.Padding(2);
            this.cbVoltageHighIO.Name = "cbVoltageHighIO";
            this.cbVoltageHighIO.Size = new System.Drawing.Size(139, 26);
            this.cbVoltageHighIO.TabIndex = 7;
            // 
            // lbVoltageLowSeverityIO
            // 
            this.lbVoltageLowSeverityIO.AutoSize = true;
            this.lbVoltageLowSeverityIO.Location = new System.Drawing.Point(11, 80);
            this.lbVoltageLowSeverityIO.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbVoltageLowSeverityIO.Name = "lbVoltageLowSeverityIO";
            this.lbVoltageLowSeverityIO.Size = new System.Drawing.Size(87, 18);
            this.lbVoltageLowSeverityIO.TabIndex = 13;
            this.lbVoltageLowSeverityIO.Text = "Voltage Low:";
            // 
            // cbVoltageLowIO
            // 
            this.cbVoltageLowIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoltageLowIO.FormattingEnabled = true;
            this.cbVoltageLowIO.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbVoltageLowIO.Location = new System.Drawing.Point(264, 80);
            this.cbVoltageLowIO.Margin = new System.Windows.Forms.Padding(2);
            this.cbVoltageLowIO.Name = "cbVoltageLowIO";
            this.cbVoltageLowIO.Size = new System.Drawing.Size(139, 26);
            this.cbVoltageLowIO.TabIndex = 14;
            // 
            // gbBatterySeverity
            // 
            this.gbBatterySeverity.Controls.Add(this.lbAlarmSeveritiesBattery);
            this.gbBatterySeverity.Controls.Add(this.lbBatteryTemperatureHigh);
            this.gbBatterySeverity.Controls.Add(this.cbBatteryTemperatureHigh);
            this.gbBatterySeverity.Controls.Add(this.lbBatteryTemperatureLow);
            this.gbBatterySeverity.Controls.Add(this.cbBatteryTemperatureLow);
            this.gbBatterySeverity.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbBatterySeverity.Location = new System.Drawing.Point(4, 250);
            this.gbBatterySeverity.Margin = new System.Windows.Forms.Padding(2);
            this.gbBatterySeverity.Name = "gbBatterySeverity";
            this.gbBatterySeverity.Padding = new System.Windows.Forms.Padding(2);
            this.gbBatterySeverity.Size = new System.Drawing.Size(420, 120);
            this.gbBatterySeverity.TabIndex = 39;
            this.gbBatterySeverity.TabStop = false;
            this.gbBatterySeverity.Text = "Battery:";
            // 
            // lbAlarmSeveritiesBattery
            // 
            this.lbAlarmSeveritiesBattery.AutoSize = true;
            this.lbAlarmSeveritiesBattery.Location = new System.Drawing.Point(264, 11);
            this.lbAlarmSeveritiesBattery.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbAlarmSeveritiesBattery.Name = "lbAlarmSeveritiesBattery";
            this.lbAlarmSeveritiesBattery.Size = new System.Drawing.Size(114, 18);
            this.lbAlarmSeveritiesBattery.TabIndex = 30;
            this.lbAlarmSeveritiesBattery.Text = "Alarm Severities:";
            // 
            // lbBatteryTemperatureHigh
            // 
            this.lbBatteryTemperatureHigh.AutoSize = true;
            this.lbBatteryTemperatureHigh.Location = new System.Drawing.Point(11, 40);
            this.lbBatteryTemperatureHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBatteryTemperatureHigh.Name = "lbBatteryTemperatureHigh";
            this.lbBatteryTemperatureHigh.Size = new System.Drawing.Size(123, 18);
            this.lbBatteryTemperatureHigh.TabIndex = 1;
            this.lbBatteryTemperatureHigh.Text = "Temperature High:";
            // 
            // cbBatteryTemperatureHigh
            // 
            this.cbBatteryTemperatureHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryTemperatureHigh.FormattingEnabled = true;
            this.cbBatteryTemperatureHigh.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatteryTemperatureHigh.Location = new System.Drawing.Point(264, 37);
            this.cbBatteryTemperatureHigh.Margin = new System.Windows.Forms.Padding(2);
            this.cbBatteryTemperatureHigh.Name = "cbBatteryTemperatureHigh";
            this.cbBatteryTemperatureHigh.Size = new System.Drawing.Size(139, 26);
            this.cbBatteryTemperatureHigh.TabIndex = 7;
            // 
            // lbBatteryTemperatureLow
            // 
            this.lbBatteryTemperatureLow.AutoSize = true;
            this.lbBatteryTemperatureLow.Location = new System.Drawing.Point(11, 80);
            this.lbBatteryTemperatureLow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBatteryTemperatureLow.Name = "lbBatteryTemperatureLow";
            this.lbBatteryTemperatureLow.Size = new System.Drawing.Size(120, 18);
            this.lbBatteryTemperatureLow.TabIndex = 13;
            this.lbBatteryTemperatureLow.Text = "Temperature Low:";
            // 
            // cbBatteryTemperatureLow
            // 
            this.cbBatteryTemperatureLow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryTemperatureLow.FormattingEnabled = true;
            this.cbBatteryTemperatureLow.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbBatteryTemperatureLow.Location = new System.Drawing.Point(264, 77);
            this.cbBatteryTemperatureLow.Margin = new System.Windows.Forms.Padding(2);
            this.cbBatteryTemperatureLow.Name = "cbBatteryTemperatureLow";
            this.cbBatteryTemperatureLow.Size = new System.Drawing.Size(139, 26);
            this.cbBatteryTemperatureLow.TabIndex = 14;
            // 
            // gbGeneralSeverity
            // 
            this.gbGeneralSeverity.Controls.Add(this.lbAlarmSeveritiesDevice);
            this.gbGeneralSeverity.Controls.Add(this.cbHighCableLosses);
            this.gbGeneralSeverity.Controls.Add(this.lbHighCableLosses);
            this.gbGeneralSeverity.Controls.Add(this.cbOverCurrentProtection);
            this.gbGeneralSeverity.Controls.Add(this.lbHardwareFault);
            this.gbGeneralSeverity.Controls.Add(this.cbHardwareFault);
            this.gbGeneralSeverity.Controls.Add(this.lbTemperatureHigh);
            this.gbGeneralSeverity.Controls.Add(this.lbOverCurrentProtection);
            this.gbGeneralSeverity.Controls.Add(this.cbTemperatureHigh);
            this.gbGeneralSeverity.Controls.Add(this.lbOverVoltageProtection);
            this.gbGeneralSeverity.Controls.Add(this.cbOverVoltageProtection);
            this.gbGeneralSeverity.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbGeneralSeverity.Location = new System.Drawing.Point(4, 4);
            this.gbGeneralSeverity.Margin = new System.Windows.Forms.Padding(2);
            this.gbGeneralSeverity.Name = "gbGeneralSeverity";
            this.gbGeneralSeverity.Padding = new System.Windows.Forms.Padding(2);
            this.gbGeneralSeverity.Size = new System.Drawing.Size(420, 240);
            this.gbGeneralSeverity.TabIndex = 38;
            this.gbGeneralSeverity.TabStop = false;
            this.gbGeneralSeverity.Text = "General:";
            // 
            // lbAlarmSeveritiesDevice
            // 
            this.lbAlarmSeveritiesDevice.AutoSize = true;
            this.lbAlarmSeveritiesDevice.Location = new System.Drawing.Point(264, 14);
            this.lbAlarmSeveritiesDevice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbAlarmSeveritiesDevice.Name = "lbAlarmSeveritiesDevice";
            this.lbAlarmSeveritiesDevice.Size = new System.Drawing.Size(114, 18);
            this.lbAlarmSeveritiesDevice.TabIndex = 36;
            this.lbAlarmSeveritiesDevice.Text = "Alarm Severities:";
            // 
            // cbHighCableLosses
            // 
            this.cbHighCableLosses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHighCableLosses.FormattingEnabled = true;
            this.cbHighCableLosses.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbHighCableLosses.Location = new System.Drawing.Point(264, 200);
            this.cbHighCableLosses.Margin = new System.Windows.Forms.Padding(2);
            this.cbHighCableLosses.Name = "cbHighCableLosses";
            this.cbHighCableLosses.Size = new System.Drawing.Size(139, 26);
            this.cbHighCableLosses.TabIndex = 33;
            // 
            // lbHighCableLosses
            // 
            this.lbHighCableLosses.AutoSize = true;
            this.lbHighCableLosses.Location = new System.Drawing.Point(11, 200);
            this.lbHighCableLosses.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHighCableLosses.Name = "lbHighCableLosses";
            this.lbHighCableLosses.Size = new System.Drawing.Size(121, 18);
            this.lbHighCableLosses.TabIndex = 31;
            this.lbHighCableLosses.Text = "High Cable Losses:";
            // 
            // cbOverCurrentProtection
            // 
            this.cbOverCurrentProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOverCurrentProtection.FormattingEnabled = true;
            this.cbOverCurrentProtection.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbOverCurrentProtection.Location = new System.Drawing.Point(264, 120);
            this.cbOverCurrentProtection.Margin = new System.Windows.Forms.Padding(2);
            this.cbOverCurrentProtection.Name = "cbOverCurrentProtection";
            this.cbOverCurrentProtection.Size = new System.Drawing.Size(139, 26);
            this.cbOverCurrentProtection.TabIndex = 35;
            // 
            // lbHardwareFault
            // 
            this.lbHardwareFault.AutoSize = true;
            this.lbHardwareFault.Location = new System.Drawing.Point(11, 160);
            this.lbHardwareFault.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHardwareFault.Name = "lbHardwareFault";
            this.lbHardwareFault.Size = new System.Drawing.Size(106, 18);
            this.lbHardwareFault.TabIndex = 30;
            this.lbHardwareFault.Text = "Hardware Fault:";
            // 
            // cbHardwareFault
            // 
            this.cbHardwareFault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHardwareFault.FormattingEnabled = true;
            this.cbHardwareFault.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbHardwareFault.Location = new System.Drawing.Point(264, 160);
            this.cbHardwareFault.Margin = new System.Windows.Forms.Padding(2);
            this.cbHardwareFault.Name = "cbHardwareFault";
            this.cbHardwareFault.Size = new System.Drawing.Size(139, 26);
            this.cbHardwareFault.TabIndex = 32;
            // 
            // lbTemperatureHigh
            // 
            this.lbTemperatureHigh.AutoSize = true;
            this.lbTemperatureHigh.Location = new System.Drawing.Point(11, 40);
            this.lbTemperatureHigh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbTemperatureHigh.Name = "lbTemperatureHigh";
            this.lbTemperatureHigh.Size = new System.Drawing.Size(123, 18);
            this.lbTemperatureHigh.TabIndex = 0;
            this.lbTemperatureHigh.Text = "Temperature High:";
            // 
            // lbOverCurrentProtection
            // 
            this.lbOverCurrentProtection.AutoSize = true;
            this.lbOverCurrentProtection.Location = new System.Drawing.Point(11, 120);
            this.lbOverCurrentProtection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOverCurrentProtection.Name = "lbOverCurrentProtection";
            this.lbOverCurrentProtection.Size = new System.Drawing.Size(160, 18);
            this.lbOverCurrentProtection.TabIndex = 34;
            this.lbOverCurrentProtection.Text = "Over Current Protection:";
            // 
            // cbTemperatureHigh
            // 
            this.cbTemperatureHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemperatureHigh.FormattingEnabled = true;
            this.cbTemperatureHigh.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbTemperatureHigh.Location = new System.Drawing.Point(264, 40);
            this.cbTemperatureHigh.Margin = new System.Windows.Forms.Padding(2);
            this.cbTemperatureHigh.Name = "cbTemperatureHigh";
            this.cbTemperatureHigh.Size = new System.Drawing.Size(139, 26);
            this.cbTemperatureHigh.TabIndex = 6;
            // 
            // lbOverVoltageProtection
            // 
            this.lbOverVoltageProtection.AutoSize = true;
            this.lbOverVoltageProtection.Location = new System.Drawing.Point(11, 80);
            this.lbOverVoltageProtection.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOverVoltageProtection.Name = "lbOverVoltageProtection";
            this.lbOverVoltageProtection.Size = new System.Drawing.Size(160, 18);
            this.lbOverVoltageProtection.TabIndex = 28;
            this.lbOverVoltageProtection.Text = "Over Voltage Protection:";
            // 
            // cbOverVoltageProtection
            // 
            this.cbOverVoltageProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOverVoltageProtection.FormattingEnabled = true;
            this.cbOverVoltageProtection.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)"});
            this.cbOverVoltageProtection.Location = new System.Drawing.Point(264, 80);
            this.cbOverVoltageProtection.Margin = new System.Windows.Forms.Padding(2);
            this.cbOverVoltageProtection.Name = "cbOverVoltageProtection";
            this.cbOverVoltageProtection.Size = new System.Drawing.Size(139, 26);
            this.cbOverVoltageProtection.TabIndex = 29;
            // 
            // tpA
            // 
            this.tpA.BackColor = System.Drawing.SystemColors.Control;
            this.tpA.Controls.Add(this.gbOutputA);
            this.tpA.Controls.Add(this.gbInputA);
            this.tpA.Location = new System.Drawing.Point(4, 27);
            this.tpA.Margin = new System.Windows.Forms.Padding(2);
            this.tpA.Name = "tpA";
            this.tpA.Padding = new System.Windows.Forms.Padding(2);
            this.tpA.Size = new System.Drawing.Size(432, 499);
            this.tpA.TabIndex = 1;
            this.tpA.Text = "A:";
            // 
            // gbOutputA
            // 
            this.gbOutputA.Controls.Add(this.lblOutputDelayA);
            this.gbOutputA.Controls.Add(this.nbOutputVoltageLowDelayA);
            this.gbOutputA.Controls.Add(this.lbOutputOnVoltageA);
            this.gbOutputA.Controls.Add(this.lbOutputOffVoltageA);
            this.gbOutputA.Controls.Add(this.lbOutputVoltageHighA);
            this.gbOutputA.Controls.Add(this.lbOutputVoltageLowA);
            this.gbOutputA.Controls.Add(this.nbOutputVoltageHighOnA);
            this.gbOutputA.Controls.Add(this.nbOutputVoltageLowOffA);
            this.gbOutputA.Controls.Add(this.nbOutputVoltageLowOnA);
            this.gbOutputA.Controls.Add(this.nbOutputVoltageHighOffA);
            this.gbOutputA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbOutputA.Location = new System.Drawing.Point(4, 128);
            this.gbOutputA.Margin = new System.Windows.Forms.Padding(2);
            this.gbOutputA.Name = "gbOutputA";
            this.gbOutputA.Padding = new System.Windows.Forms.Padding(2);
            this.gbOutputA.Size = new System.Drawing.Size(420, 120);
            this.gbOutputA.TabIndex = 2;
            this.gbOutputA.TabStop = false;
            this.gbOutputA.Text = "Output:";
            // 
            // lblOutputDelayA
            // 
            this.lblOutputDelayA.AutoSize = true;
            this.lblOutputDelayA.Location = new System.Drawing.Point(330, 14);
            this.lblOutputDelayA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOutputDelayA.Name = "lblOutputDelayA";
            this.lblOutputDelayA.Size = new System.Drawing.Size(81, 18);
            this.lblOutputDelayA.TabIndex = 29;
            this.lblOutputDelayA.Text = "Delay (Sec):";
            // 
            // nbOutputVoltageLowDelayA
            // 
            this.nbOutputVoltageLowDelayA.Location = new System.Drawing.Point(330, 80);
            this.nbOutputVoltageLowDelayA.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowDelayA.Name = "nbOutputVoltageLowDelayA";
            this.nbOutputVoltageLowDelayA.Size = new System.Drawing.Size(56, 26);
            this.nbOutputVoltageLowDelayA.TabIndex = 27;
            this.nbOutputVoltageLowDelayA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbOutputOnVoltageA
            // 
            this.lbOutputOnVoltageA.AutoSize = true;
            this.lbOutputOnVoltageA.Location = new System.Drawing.Point(184, 14);
            this.lbOutputOnVoltageA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputOnVoltageA.Name = "lbOutputOnVoltageA";
            this.lbOutputOnVoltageA.Size = new System.Drawing.Size(52, 18);
            this.lbOutputOnVoltageA.TabIndex = 28;
            this.lbOutputOnVoltageA.Text = "On (V):";
            // 
            // lbOutputOffVoltageA
            // 
            this.lbOutputOffVoltageA.AutoSize = true;
            this.lbOutputOffVoltageA.Location = new System.Drawing.Point(258, 14);
            this.lbOutputOffVoltageA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputOffVoltageA.Name = "lbOutputOffVoltageA";
            this.lbOutputOffVoltageA.Size = new System.Drawing.Size(53, 18);
            this.lbOutputOffVoltageA.TabIndex = 27;
            this.lbOutputOffVoltageA.Text = "Off (V):";
            // 
            // lbOutputVoltageHighA
            // 
            this.lbOutputVoltageHighA.AutoSize = true;
            this.lbOutputVoltageHighA.Location = new System.Drawing.Point(11, 40);
            this.lbOutputVoltageHighA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputVoltageHighA.Name = "lbOutputVoltageHighA";
            this.lbOutputVoltageHighA.Size = new System.Drawing.Size(90, 18);
            this.lbOutputVoltageHighA.TabIndex = 4;
            this.lbOutputVoltageHighA.Text = "Voltage High:";
            // 
            // lbOutputVoltageLowA
            // 
            this.lbOutputVoltageLowA.AutoSize = true;
            this.lbOutputVoltageLowA.Location = new System.Drawing.Point(11, 80);
            this.lbOutputVoltageLowA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputVoltageLowA.Name = "lbOutputVoltageLowA";
            this.lbOutputVoltageLowA.Size = new System.Drawing.Size(87, 18);
            this.lbOutputVoltageLowA.TabIndex = 5;
            this.lbOutputVoltageLowA.Text = "Voltage Low:";
            // 
            // nbOutputVoltageHighOnA
            // 
            this.nbOutputVoltageHighOnA.DecimalPlaces = 1;
            this.nbOutputVoltageHighOnA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageHighOnA.Location = new System.Drawing.Point(180, 40);
            this.nbOutputVoltageHighOnA.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageHighOnA.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageHighOnA.Name = "nbOutputVoltageHighOnA";
            this.nbOutputVoltageHighOnA.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageHighOnA.TabIndex = 17;
            this.nbOutputVoltageHighOnA.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageHighOnA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageLowOffA
            // 
            this.nbOutputVoltageLowOffA.DecimalPlaces = 1;
            this.nbOutputVoltageLowOffA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageLowOffA.Location = new System.Drawing.Point(254, 80);
            this.nbOutputVoltageLowOffA.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowOffA.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageLowOffA.Name = "nbOutputVoltageLowOffA";
            this.nbOutputVoltageLowOffA.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageLowOffA.TabIndex = 22;
            this.nbOutputVoltageLowOffA.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageLowOffA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageLowOnA
            // 
            this.nbOutputVoltageLowOnA.DecimalPlaces = 1;
            this.nbOutputVoltageLowOnA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageLowOnA.Location = new System.Drawing.Point(180, 80);
            this.nbOutputVoltageLowOnA.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowOnA.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageLowOnA.Name = "nbOutputVoltageLowOnA";
            this.nbOutputVoltageLowOnA.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageLowOnA.TabIndex = 18;
            this.nbOutputVoltageLowOnA.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageLowOnA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageHighOffA
            // 
            this.nbOutputVoltageHighOffA.DecimalPlaces = 1;
            this.nbOutputVoltageHighOffA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageHighOffA.Location = new System.Drawing.Point(254, 40);
            this.nbOutputVoltageHighOffA.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageHighOffA.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageHighOffA.Name = "nbOutputVoltageHighOffA";
            this.nbOutputVoltageHighOffA.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageHighOffA.TabIndex = 21;
            this.nbOutputVoltageHighOffA.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageHighOffA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // gbInputA
            // 
            this.gbInputA.Controls.Add(this.nbInputVoltageLowDelayA);
            this.gbInputA.Controls.Add(this.lbInputDelayA);
            this.gbInputA.Controls.Add(this.lbInputOnVoltageA);
            this.gbInputA.Controls.Add(this.lbInputOffVoltageA);
            this.gbInputA.Controls.Add(this.nbInputVoltageLowOffA);
            this.gbInputA.Controls.Add(this.nbInputVoltageHighOffA);
            this.gbInputA.Controls.Add(this.nbInputVoltageLowOnA);
            this.gbInputA.Controls.Add(this.nbInputVoltageHighOnA);
            this.gbInputA.Controls.Add(this.lbInputVoltageLowA);
            this.gbInputA.Controls.Add(this.lbInputVoltageHighA);
            this.gbInputA.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbInputA.Location = new System.Drawing.Point(4, 4);
            this.gbInputA.Margin = new System.Windows.Forms.Padding(2);
            this.gbInputA.Name = "gbInputA";
            this.gbInputA.Padding = new System.Windows.Forms.Padding(2);
            this.gbInputA.Size = new System.Drawing.Size(420, 120);
            this.gbInputA.TabIndex = 1;
            this.gbInputA.TabStop = false;
            this.gbInputA.Text = "Input:";
            // 
            // nbInputVoltageLowDelayA
            // 
            this.nbInputVoltageLowDelayA.Location = new System.Drawing.Point(330, 80);
            this.nbInputVoltageLowDelayA.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowDelayA.Name = "nbInputVoltageLowDelayA";
            this.nbInputVoltageLowDelayA.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowDelayA.TabIndex = 26;
            this.nbInputVoltageLowDelayA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbInputDelayA
            // 
            this.lbInputDelayA.AutoSize = true;
            this.lbInputDelayA.Location = new System.Drawing.Point(330, 14);
            this.lbInputDelayA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputDelayA.Name = "lbInputDelayA";
            this.lbInputDelayA.Size = new System.Drawing.Size(81, 18);
            this.lbInputDelayA.TabIndex = 25;
            this.lbInputDelayA.Text = "Delay (Sec):";
            // 
            // lbInputOnVoltageA
            // 
            this.lbInputOnVoltageA.AutoSize = true;
            this.lbInputOnVoltageA.Location = new System.Drawing.Point(184, 14);
            this.lbInputOnVoltageA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputOnVoltageA.Name = "lbInputOnVoltageA";
            this.lbInputOnVoltageA.Size = new System.Drawing.Size(52, 18);
            this.lbInputOnVoltageA.TabIndex = 24;
            this.lbInputOnVoltageA.Text = "On (V):";
            // 
            // lbInputOffVoltageA
            // 
            this.lbInputOffVoltageA.AutoSize = true;
            this.lbInputOffVoltageA.Location = new System.Drawing.Point(258, 14);
            this.lbInputOffVoltageA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputOffVoltageA.Name = "lbInputOffVoltageA";
            this.lbInputOffVoltageA.Size = new System.Drawing.Size(53, 18);
            this.lbInputOffVoltageA.TabIndex = 23;
            this.lbInputOffVoltageA.Text = "Off (V):";
            // 
            // nbInputVoltageLowOffA
            // 
            this.nbInputVoltageLowOffA.DecimalPlaces = 1;
            this.nbInputVoltageLowOffA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageLowOffA.Location = new System.Drawing.Point(254, 79);
            this.nbInputVoltageLowOffA.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowOffA.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageLowOffA.Name = "nbInputVoltageLowOffA";
            this.nbInputVoltageLowOffA.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowOffA.TabIndex = 20;
            this.nbInputVoltageLowOffA.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageLowOffA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageHighOffA
            // 
            this.nbInputVoltageHighOffA.DecimalPlaces = 1;
            this.nbInputVoltageHighOffA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageHighOffA.Location = new System.Drawing.Point(254, 37);
            this.nbInputVoltageHighOffA.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageHighOffA.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageHighOffA.Name = "nbInputVoltageHighOffA";
            this.nbInputVoltageHighOffA.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageHighOffA.TabIndex = 19;
            this.nbInputVoltageHighOffA.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageHighOffA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageLowOnA
            // 
            this.nbInputVoltageLowOnA.DecimalPlaces = 1;
            this.nbInputVoltageLowOnA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageLowOnA.Location = new System.Drawing.Point(180, 78);
            this.nbInputVoltageLowOnA.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowOnA.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageLowOnA.Name = "nbInputVoltageLowOnA";
            this.nbInputVoltageLowOnA.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowOnA.TabIndex = 16;
            this.nbInputVoltageLowOnA.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageLowOnA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageHighOnA
            // 
            this.nbInputVoltageHighOnA.DecimalPlaces = 1;
            this.nbInputVoltageHighOnA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageHighOnA.Location = new System.Drawing.Point(180, 37);
            this.nbInputVoltageHighOnA.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageHighOnA.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageHighOnA.Name = "nbInputVoltageHighOnA";
            this.nbInputVoltageHighOnA.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageHighOnA.TabIndex = 15;
            this.nbInputVoltageHighOnA.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageHighOnA.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbInputVoltageLowA
            // 
            this.lbInputVoltageLowA.AutoSize = true;
            this.lbInputVoltageLowA.Location = new System.Drawing.Point(11, 80);
            this.lbInputVoltageLowA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputVoltageLowA.Name = "lbInputVoltageLowA";
            this.lbInputVoltageLowA.Size = new System.Drawing.Size(87, 18);
            this.lbInputVoltageLowA.TabIndex = 3;
            this.lbInputVoltageLowA.Text = "Voltage Low:";
            // 
            // lbInputVoltageHighA
            // 
            this.lbInputVoltageHighA.AutoSize = true;
            this.lbInputVoltageHighA.Location = new System.Drawing.Point(11, 40);
            this.lbInputVoltageHighA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputVoltageHighA.Name = "lbInputVoltageHighA";
            this.lbInputVoltageHighA.Size = new System.Drawing.Size(90, 18);
            this.lbInputVoltageHighA.TabIndex = 2;
            this.lbInputVoltageHighA.Text = "Voltage High:";
            // 
            // tpB
            // 
            this.tpB.BackColor = System.Drawing.SystemColors.Control;
            this.tpB.Controls.Add(this.gbOutputB);
            this.tpB.Controls.Add(this.gbInputB);
            this.tpB.Location = new System.Drawing.Point(4, 27);
            this.tpB.Name = "tpB";
            this.tpB.Padding = new System.Windows.Forms.Padding(3);
            this.tpB.Size = new System.Drawing.Size(432, 499);
            this.tpB.TabIndex = 2;
            this.tpB.Text = "B:";
            // 
            // gbOutputB
            // 
            this.gbOutputB.Controls.Add(this.lbOutputDelayB);
            this.gbOutputB.Controls.Add(this.nbOutputVoltageLowDelayB);
            this.gbOutputB.Controls.Add(this.lbOutputOnVoltageB);
            this.gbOutputB.Controls.Add(this.lbOutputOffVoltageB);
            this.gbOutputB.Controls.Add(this.lbOutputVoltageHighB);
            this.gbOutputB.Controls.Add(this.lbOutputVoltageLowB);
            this.gbOutputB.Controls.Add(this.nbOutputVoltageHighOnB);
            this.gbOutputB.Controls.Add(this.nbOutputVoltageLowOffB);
            this.gbOutputB.Controls.Add(this.nbOutputVoltageLowOnB);
            this.gbOutputB.Controls.Add(this.nbOutputVoltageHighOffB);
            this.gbOutputB.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbOutputB.Location = new System.Drawing.Point(4, 128);
            this.gbOutputB.Margin = new System.Windows.Forms.Padding(2);
            this.gbOutputB.Name = "gbOutputB";
            this.gbOutputB.Padding = new System.Windows.Forms.Padding(2);
            this.gbOutputB.Size = new System.Drawing.Size(420, 120);
            this.gbOutputB.TabIndex = 4;
            this.gbOutputB.TabStop = false;
            this.gbOutputB.Text = "Output:";
            // 
            // lbOutputDelayB
            // 
            this.lbOutputDelayB.AutoSize = true;
            this.lbOutputDelayB.Location = new System.Drawing.Point(330, 14);
            this.lbOutputDelayB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputDelayB.Name = "lbOutputDelayB";
            this.lbOutputDelayB.Size = new System.Drawing.Size(81, 18);
            this.lbOutputDelayB.TabIndex = 29;
            this.lbOutputDelayB.Text = "Delay (Sec):";
            // 
            // nbOutputVoltageLowDelayB
            // 
            this.nbOutputVoltageLowDelayB.Location = new System.Drawing.Point(330, 80);
            this.nbOutputVoltageLowDelayB.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowDelayB.Name = "nbOutputVoltageLowDelayB";
            this.nbOutputVoltageLowDelayB.Size = new System.Drawing.Size(56, 26);
            this.nbOutputVoltageLowDelayB.TabIndex = 27;
            this.nbOutputVoltageLowDelayB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbOutputOnVoltageB
            // 
            this.lbOutputOnVoltageB.AutoSize = true;
            this.lbOutputOnVoltageB.Location = new System.Drawing.Point(184, 14);
            this.lbOutputOnVoltageB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputOnVoltageB.Name = "lbOutputOnVoltageB";
            this.lbOutputOnVoltageB.Size = new System.Drawing.Size(52, 18);
            this.lbOutputOnVoltageB.TabIndex = 28;
            this.lbOutputOnVoltageB.Text = "On (V):";
            // 
            // lbOutputOffVoltageB
            // 
            this.lbOutputOffVoltageB.AutoSize = true;
            this.lbOutputOffVoltageB.Location = new System.Drawing.Point(258, 14);
            this.lbOutputOffVoltageB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputOffVoltageB.Name = "lbOutputOffVoltageB";
            this.lbOutputOffVoltageB.Size = new System.Drawing.Size(53, 18);
            this.lbOutputOffVoltageB.TabIndex = 27;
            this.lbOutputOffVoltageB.Text = "Off (V):";
            // 
            // lbOutputVoltageHighB
            // 
            this.lbOutputVoltageHighB.AutoSize = true;
            this.lbOutputVoltageHighB.Location = new System.Drawing.Point(11, 40);
            this.lbOutputVoltageHighB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputVoltageHighB.Name = "lbOutputVoltageHighB";
            this.lbOutputVoltageHighB.Size = new System.Drawing.Size(90, 18);
            this.lbOutputVoltageHighB.TabIndex = 4;
            this.lbOutputVoltageHighB.Text = "Voltage High:";
            // 
            // lbOutputVoltageLowB
            // 
            this.lbOutputVoltageLowB.AutoSize = true;
            this.lbOutputVoltageLowB.Location = new System.Drawing.Point(11, 80);
            this.lbOutputVoltageLowB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOutputVoltageLowB.Name = "lbOutputVoltageLowB";
            this.lbOutputVoltageLowB.Size = new System.Drawing.Size(87, 18);
            this.lbOutputVoltageLowB.TabIndex = 5;
            this.lbOutputVoltageLowB.Text = "Voltage Low:";
            // 
            // nbOutputVoltageHighOnB
            // 
            this.nbOutputVoltageHighOnB.DecimalPlaces = 1;
            this.nbOutputVoltageHighOnB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageHighOnB.Location = new System.Drawing.Point(180, 40);
            this.nbOutputVoltageHighOnB.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageHighOnB.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageHighOnB.Name = "nbOutputVoltageHighOnB";
            this.nbOutputVoltageHighOnB.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageHighOnB.TabIndex = 17;
            this.nbOutputVoltageHighOnB.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageHighOnB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageLowOffB
            // 
            this.nbOutputVoltageLowOffB.DecimalPlaces = 1;
            this.nbOutputVoltageLowOffB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageLowOffB.Location = new System.Drawing.Point(254, 80);
            this.nbOutputVoltageLowOffB.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowOffB.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageLowOffB.Name = "nbOutputVoltageLowOffB";
            this.nbOutputVoltageLowOffB.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageLowOffB.TabIndex = 22;
            this.nbOutputVoltageLowOffB.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageLowOffB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageLowOnB
            // 
            this.nbOutputVoltageLowOnB.DecimalPlaces = 1;
            this.nbOutputVoltageLowOnB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageLowOnB.Location = new System.Drawing.Point(180, 80);
            this.nbOutputVoltageLowOnB.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageLowOnB.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageLowOnB.Name = "nbOutputVoltageLowOnB";
            this.nbOutputVoltageLowOnB.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageLowOnB.TabIndex = 18;
            this.nbOutputVoltageLowOnB.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageLowOnB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbOutputVoltageHighOffB
            // 
            this.nbOutputVoltageHighOffB.DecimalPlaces = 1;
            this.nbOutputVoltageHighOffB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOutputVoltageHighOffB.Location = new System.Drawing.Point(254, 40);
            this.nbOutputVoltageHighOffB.Margin = new System.Windows.Forms.Padding(2);
            this.nbOutputVoltageHighOffB.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbOutputVoltageHighOffB.Name = "nbOutputVoltageHighOffB";
            this.nbOutputVoltageHighOffB.Size = new System.Drawing.Size(58, 26);
            this.nbOutputVoltageHighOffB.TabIndex = 21;
            this.nbOutputVoltageHighOffB.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbOutputVoltageHighOffB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // gbInputB
            // 
            this.gbInputB.Controls.Add(this.nbInputVoltageLowDelayB);
            this.gbInputB.Controls.Add(this.lbInputDelayB);
            this.gbInputB.Controls.Add(this.lbInputOnVoltageB);
            this.gbInputB.Controls.Add(this.lbInputOffVoltageB);
            this.gbInputB.Controls.Add(this.nbInputVoltageLowOffB);
            this.gbInputB.Controls.Add(this.nbInputVoltageHighOffB);
            this.gbInputB.Controls.Add(this.nbInputVoltageLowOnB);
            this.gbInputB.Controls.Add(this.nbInputVoltageHighOnB);
            this.gbInputB.Controls.Add(this.lbInputVoltageLowB);
            this.gbInputB.Controls.Add(this.lbInputVoltageHighB);
            this.gbInputB.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbInputB.Location = new System.Drawing.Point(4, 4);
            this.gbInputB.Margin = new System.Windows.Forms.Padding(2);
            this.gbInputB.Name = "gbInputB";
            this.gbInputB.Padding = new System.Windows.Forms.Padding(2);
            this.gbInputB.Size = new System.Drawing.Size(420, 120);
            this.gbInputB.TabIndex = 3;
            this.gbInputB.TabStop = false;
            this.gbInputB.Text = "Input:";
            // 
            // nbInputVoltageLowDelayB
            // 
            this.nbInputVoltageLowDelayB.Location = new System.Drawing.Point(330, 80);
            this.nbInputVoltageLowDelayB.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowDelayB.Name = "nbInputVoltageLowDelayB";
            this.nbInputVoltageLowDelayB.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowDelayB.TabIndex = 26;
            this.nbInputVoltageLowDelayB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbInputDelayB
            // 
            this.lbInputDelayB.AutoSize = true;
            this.lbInputDelayB.Location = new System.Drawing.Point(330, 14);
            this.lbInputDelayB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputDelayB.Name = "lbInputDelayB";
            this.lbInputDelayB.Size = new System.Drawing.Size(81, 18);
            this.lbInputDelayB.TabIndex = 25;
            this.lbInputDelayB.Text = "Delay (Sec):";
            // 
            // lbInputOnVoltageB
            // 
            this.lbInputOnVoltageB.AutoSize = true;
            this.lbInputOnVoltageB.Location = new System.Drawing.Point(184, 14);
            this.lbInputOnVoltageB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputOnVoltageB.Name = "lbInputOnVoltageB";
            this.lbInputOnVoltageB.Size = new System.Drawing.Size(52, 18);
            this.lbInputOnVoltageB.TabIndex = 24;
            this.lbInputOnVoltageB.Text = "On (V):";
            // 
            // lbInputOffVoltageB
            // 
            this.lbInputOffVoltageB.AutoSize = true;
            this.lbInputOffVoltageB.Location = new System.Drawing.Point(258, 14);
            this.lbInputOffVoltageB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputOffVoltageB.Name = "lbInputOffVoltageB";
            this.lbInputOffVoltageB.Size = new System.Drawing.Size(53, 18);
            this.lbInputOffVoltageB.TabIndex = 23;
            this.lbInputOffVoltageB.Text = "Off (V):";
            // 
            // nbInputVoltageLowOffB
            // 
            this.nbInputVoltageLowOffB.DecimalPlaces = 1;
            this.nbInputVoltageLowOffB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageLowOffB.Location = new System.Drawing.Point(254, 79);
            this.nbInputVoltageLowOffB.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowOffB.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageLowOffB.Name = "nbInputVoltageLowOffB";
            this.nbInputVoltageLowOffB.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowOffB.TabIndex = 20;
            this.nbInputVoltageLowOffB.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageLowOffB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageHighOffB
            // 
            this.nbInputVoltageHighOffB.DecimalPlaces = 1;
            this.nbInputVoltageHighOffB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageHighOffB.Location = new System.Drawing.Point(254, 37);
            this.nbInputVoltageHighOffB.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageHighOffB.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageHighOffB.Name = "nbInputVoltageHighOffB";
            this.nbInputVoltageHighOffB.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageHighOffB.TabIndex = 19;
            this.nbInputVoltageHighOffB.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageHighOffB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageLowOnB
            // 
            this.nbInputVoltageLowOnB.DecimalPlaces = 1;
            this.nbInputVoltageLowOnB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageLowOnB.Location = new System.Drawing.Point(180, 78);
            this.nbInputVoltageLowOnB.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageLowOnB.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageLowOnB.Name = "nbInputVoltageLowOnB";
            this.nbInputVoltageLowOnB.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageLowOnB.TabIndex = 16;
            this.nbInputVoltageLowOnB.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageLowOnB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // nbInputVoltageHighOnB
            // 
            this.nbInputVoltageHighOnB.DecimalPlaces = 1;
            this.nbInputVoltageHighOnB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbInputVoltageHighOnB.Location = new System.Drawing.Point(180, 37);
            this.nbInputVoltageHighOnB.Margin = new System.Windows.Forms.Padding(2);
            this.nbInputVoltageHighOnB.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nbInputVoltageHighOnB.Name = "nbInputVoltageHighOnB";
            this.nbInputVoltageHighOnB.Size = new System.Drawing.Size(58, 26);
            this.nbInputVoltageHighOnB.TabIndex = 15;
            this.nbInputVoltageHighOnB.ValueChanged += new System.EventHandler(this.nbAlarmSwitch_ValueChanged);
            this.nbInputVoltageHighOnB.Leave += new System.EventHandler(this.nbUpdateText_OnLeave);
            // 
            // lbInputVoltageLowB
            // 
            this.lbInputVoltageLowB.AutoSize = true;
            this.lbInputVoltageLowB.Location = new System.Drawing.Point(11, 80);
            this.lbInputVoltageLowB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputVoltageLowB.Name = "lbInputVoltageLowB";
            this.lbInputVoltageLowB.Size = new System.Drawing.Size(87, 18);
            this.lbInputVoltageLowB.TabIndex = 3;
            this.lbInputVoltageLowB.Text = "Voltage Low:";
            // 
            // lbInputVoltageHighB
            // 
            this.lbInputVoltageHighB.AutoSize = true;
            this.lbInputVoltageHighB.Location = new System.Drawing.Point(11, 40);
            this.lbInputVoltageHighB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbInputVoltageHighB.Name = "lbInputVoltageHighB";
            this.lbInputVoltageHighB.Size = new System.Drawing.Size(90, 18);
            this.lbInputVoltageHighB.TabIndex = 2;
            this.lbInputVoltageHighB.Text = "Voltage High:";
            // 
            // frmMacPlusAlarmSwitchSettings48V
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(472, 591);
            this.Controls.Add(this.tcAlarmSettings);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.Controls.Add(this.lblModuleName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmMacPlusAlarmSwitchSettings48V";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MacPlus Alarm/Switch Settings";
            this.tcAlarmSettings.ResumeLayout(false);
            this.tpDevice.ResumeLayout(false);
            this.gbInputOutputSeverity.ResumeLayout(false);
            this.gbInputOutputSeverity.PerformLayout();
            this.gbBatterySeverity.ResumeLayout(false);
            this.gbBatterySeverity.PerformLayout();
            this.gbGeneralSeverity.ResumeLayout(false);
            this.gbGeneralSeverity.PerformLayout();
            this.tpA.ResumeLayout(false);
            this.gbOutputA.ResumeLayout(false);
            this.gbOutputA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowDelayA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageHighOnA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowOffA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowOnA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageHighOffA).EndInit();
            this.gbInputA.ResumeLayout(false);
            this.gbInputA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowDelayA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowOffA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageHighOffA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowOnA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageHighOnA).EndInit();
            this.tpB.ResumeLayout(false);
            this.gbOutputB.ResumeLayout(false);
            this.gbOutputB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowDelayB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageHighOnB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowOffB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageLowOnB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbOutputVoltageHighOffB).EndInit();
            this.gbInputB.ResumeLayout(false);
            this.gbInputB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowDelayB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowOffB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageHighOffB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageLowOnB).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nbInputVoltageHighOnB).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void nbUpdateText_OnLeave(object sender, EventArgs e)
        {
            NumericUpDown tempControl = null;
            tempControl = (NumericUpDown)sender;
            decimal tempDecimal = tempControl.Value;
            tempControl.Text = tempDecimal.ToString();
        }

        private void nbAlarmSwitch_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown tempControl = null;
            tempControl = sender as NumericUpDown;


            if (tempControl != null)
            {
                if (this.nbOutputVoltageLowOffA.Focused || this.nbOutputVoltageHighOffA.Focused || this.nbInputVoltageLowOffA.Focused || this.nbInputVoltageHighOffA.Focused || this.nbOutputVoltageLowOnA.Focused || this.nbOutputVoltageHighOnA.Focused || this.nbInputVoltageLowOnA.Focused || this.nbInputVoltageHighOnA.Focused)
                {
                    UpdateOnOffValuesA(tempControl);
                }

                if (this.nbOutputVoltageLowOffB.Focused || this.nbOutputVoltageHighOffB.Focused || this.nbInputVoltageLowOffB.Focused || this.nbInputVoltageHighOffB.Focused || this.nbOutputVoltageLowOnB.Focused || this.nbOutputVoltageHighOnB.Focused || this.nbInputVoltageLowOnB.Focused || this.nbInputVoltageHighOnB.Focused)
                {
                    UpdateOnOffValuesB(tempControl);
                }


            }
        }

        internal global::System.Windows.Forms.Label lblModuleName;
        protected global::System.Windows.Forms.Button btnModuleModificationOk;
        protected global::System.Windows.Forms.Button btnModuleModificationCancel;

        internal global::System.Windows.Forms.Button btnDefault;
        internal global::System.Windows.Forms.TabControl tcAlarmSettings;
        internal global::System.Windows.Forms.TabPage tpDevice;
        internal global::System.Windows.Forms.TabPage tpA;
        internal global::System.Windows.Forms.TabPage tpB;

        internal global::System.Windows.Forms.GroupBox gbGeneralSeverity;
        internal global::System.Windows.Forms.ComboBox cbHighCableLosses;
        internal global::System.Windows.Forms.ComboBox cbOverCurrentProtection;
        internal global::System.Windows.Forms.ComboBox cbHardwareFault;
        internal global::System.Windows.Forms.Label lbTemperatureHigh;
        internal global::System.Windows.Forms.Label lbOverCurrentProtection;
        internal global::System.Windows.Forms.ComboBox cbTemperatureHigh;
        internal global::System.Windows.Forms.Label lbOverVoltageProtection;
        internal global::System.Windows.Forms.Label lbHighCableLosses;
        internal global::System.Windows.Forms.ComboBox cbOverVoltageProtection;
        internal global::System.Windows.Forms.Label lbHardwareFault;



        internal global::System.Windows.Forms.GroupBox gbInputA;

        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageLowDelayA;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageLowDelayA;
        internal global::System.Windows.Forms.Label lbInputDelayA;
        internal global::System.Windows.Forms.Label lbInputOnVoltageA;
        internal global::System.Windows.Forms.Label lbInputOffVoltageA;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageLowOffA;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageHighOffA;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageLowOffA;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageHighOffA;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageLowOnA;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageHighOnA;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageLowOnA;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageHighOnA;
        internal global::System.Windows.Forms.Label lbOutputVoltageLowA;
        internal global::System.Windows.Forms.Label lbOutputVoltageHighA;
        internal global::System.Windows.Forms.Label lbInputVoltageLowA;
        internal global::System.Windows.Forms.Label lbInputVoltageHighA;

        internal global::System.Windows.Forms.GroupBox gbOutputA;
        internal global::System.Windows.Forms.Label lblOutputDelayA;
        internal global::System.Windows.Forms.Label lbOutputOnVoltageA;
        internal global::System.Windows.Forms.Label lbOutputOffVoltageA;


        internal global::System.Windows.Forms.GroupBox gbOutputB;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageLowDelayB;
        internal global::System.Windows.Forms.Label lbOutputVoltageHighB;
        internal global::System.Windows.Forms.Label lbOutputVoltageLowB;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageHighOnB;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageLowOffB;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageLowOnB;
        internal global::System.Windows.Forms.NumericUpDown nbOutputVoltageHighOffB;
        internal global::System.Windows.Forms.GroupBox gbInputB;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageLowDelayB;
        internal global::System.Windows.Forms.Label lbInputDelayB;
        internal global::System.Windows.Forms.Label lbInputOnVoltageB;
        internal global::System.Windows.Forms.Label lbInputOffVoltageB;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageLowOffB;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageHighOffB;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageLowOnB;
        internal global::System.Windows.Forms.NumericUpDown nbInputVoltageHighOnB;
        internal global::System.Windows.Forms.Label lbInputVoltageLowB;
        internal global::System.Windows.Forms.Label lbInputVoltageHighB;
        internal global::System.Windows.Forms.Label lbOutputDelayB;
        internal global::System.Windows.Forms.Label lbOutputOnVoltageB;
        internal global::System.Windows.Forms.Label lbOutputOffVoltageB;

        internal global::System.Windows.Forms.Label lbAlarmSeveritiesDevice;

        internal global::System.Windows.Forms.GroupBox gbBatterySeverity;
        internal global::System.Windows.Forms.Label lbAlarmSeveritiesBattery;
        internal global::System.Windows.Forms.Label lbBatteryTemperatureHigh;
        internal global::System.Windows.Forms.ComboBox cbBatteryTemperatureHigh;
        internal global::System.Windows.Forms.Label lbBatteryTemperatureLow;
        internal global::System.Windows.Forms.ComboBox cbBatteryTemperatureLow;

        internal global::System.Windows.Forms.GroupBox gbInputOutputSeverity;
        internal global::System.Windows.Forms.Label lbAlarmSeveritiesIO;
        internal global::System.Windows.Forms.Label lbVoltageHighSeverityIO;
        internal global::System.Windows.Forms.ComboBox cbVoltageHighIO;
        internal global::System.Windows.Forms.Label lbVoltageLowSeverityIO;
        internal global::System.Windows.Forms.ComboBox cbVoltageLowIO;
    }
}
