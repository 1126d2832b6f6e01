namespace BeldaNo
{
    public partial class frmAdChannelModification : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdChannelModification));
            this.lblInterfaceType = new System.Windows.Forms.Label();
            this.cbInterfaceType = new System.Windows.Forms.ComboBox();
            this.cbSelectedChannel = new System.Windows.Forms.ComboBox();
            this.lblChannelNumber = new System.Windows.Forms.Label();
            this.lblSignalInputModule = new System.Windows.Forms.Label();
            this.cbAdModules = new System.Windows.Forms.ComboBox();
            this.lblChannelName = new System.Windows.Forms.Label();
            this.tbChannelName = new System.Windows.Forms.TextBox();
            this.btnAdChannelConfigurationCancel = new System.Windows.Forms.Button();
            this.btnAdChannelConfigurationOk = new System.Windows.Forms.Button();
            this.btnCalibrateData = new System.Windows.Forms.Button();
            this.cbDataType = new System.Windows.Forms.ComboBox();
            this.lblTypeOfData = new System.Windows.Forms.Label();
            this.btnSetSwitchingThresholds = new System.Windows.Forms.Button();
            this.pnlGeneric = new System.Windows.Forms.Panel();
            this.pnlMegaboxThermistor = new System.Windows.Forms.Panel();
            this.lblMegaboxTemperatureType = new System.Windows.Forms.Label();
            this.cbMegaboxTemperatureType = new System.Windows.Forms.ComboBox();
            this.btnMegaboxThermistorAlarmSwitchSettings = new System.Windows.Forms.Button();
            this.cbMegaboxThermistorInstance = new System.Windows.Forms.ComboBox();
            this.lblMegaboxThermistor = new System.Windows.Forms.Label();
            this.pnlThermistor = new System.Windows.Forms.Panel();
            this.btnThermistorEditCalibration = new System.Windows.Forms.Button();
            this.lblThermistorTemperatureType = new System.Windows.Forms.Label();
            this.cbThermistorTemperatureType = new System.Windows.Forms.ComboBox();
            this.btnThermistorAlarmSwitchSettings = new System.Windows.Forms.Button();
            this.cbThermistorTemperatureInstance = new System.Windows.Forms.ComboBox();
            this.lblThermistorInstance = new System.Windows.Forms.Label();
            this.lblCalibrationType = new System.Windows.Forms.Label();
            this.cbThermistorCalibrationType = new System.Windows.Forms.ComboBox();
            this.btnOnTimePulseCountSettings = new System.Windows.Forms.Button();
            this.pnlMultiplexSwitchParallel = new System.Windows.Forms.Panel();
            this.pbMuxParallel = new System.Windows.Forms.PictureBox();
            this.lblMultiplexResistorParallelValues = new System.Windows.Forms.Label();
            this.lblMultiplexParallelNote = new System.Windows.Forms.Label();
            this.lblMultiplexParallelRSeries = new System.Windows.Forms.Label();
            this.nbMultiplexParallelRSeries = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexParallelRSwitch4 = new System.Windows.Forms.Label();
            this.nbMultiplexParallelRSwitch4 = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexParallelRSwitch3 = new System.Windows.Forms.Label();
            this.nbMultiplexParallelRSwitch3 = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexParallelRSwitch2 = new System.Windows.Forms.Label();
            this.nbMultiplexParallelRSwitch2 = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexParallelRSwitch1 = new System.Windows.Forms.Label();
            this.nbMultiplexParallelRSwitch1 = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexParallelRParallel = new System.Windows.Forms.Label();
            this.nbMultiplexParallelRParallel = new System.Windows.Forms.NumericUpDown();
            this.pnlMultiplexSwitchSeries = new System.Windows.Forms.Panel();
            this.pbMuxSeries = new System.Windows.Forms.PictureBox();
            this.lblMultiplexResistorSeriesValues = new System.Windows.Forms.Label();
            this.lblMultiplexSeriesNote = new System.Windows.Forms.Label();
            this.lblMultiplexSeriesR4 = new System.Windows.Forms.Label();
            this.nbMultiplexSeriesR4 = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexSeriesR3 = new System.Windows.Forms.Label();
            this.nbMultiplexSeriesR3 = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexSeriesR2 = new System.Windows.Forms.Label();
            this.nbMultiplexSeriesR2 = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexSeriesR1 = new System.Windows.Forms.Label();
            this.nbMultiplexSeriesR1 = new System.Windows.Forms.NumericUpDown();
            this.lblMultiplexSeriesR5 = new System.Windows.Forms.Label();
            this.nbMultiplexSeriesR5 = new System.Windows.Forms.NumericUpDown();
            this.pnlThirdParty = new System.Windows.Forms.Panel();
            this.lblThirdPartyInstanceType = new System.Windows.Forms.Label();
            this.cbThirdPartyInstanceType = new System.Windows.Forms.ComboBox();
            this.cbThirdPartyInstance = new System.Windows.Forms.ComboBox();
            this.lblThirdPartyInstance = new System.Windows.Forms.Label();
            this.lblThirdPartyAnalogueType = new System.Windows.Forms.Label();
            this.cbThirdPartyAnalogueType = new System.Windows.Forms.ComboBox();
            this.pnlMbiStandard = new System.Windows.Forms.Panel();
            this.nbTankCapacity = new System.Windows.Forms.NumericUpDown();
            this.rbFluidUnitLitres = new System.Windows.Forms.RadioButton();
            this.rbFluidUnitGallons = new System.Windows.Forms.RadioButton();
            this.lblTankCapacity = new System.Windows.Forms.Label();
            this.cbMBIFluidInstance = new System.Windows.Forms.ComboBox();
            this.lblNmea2kFluidInstance = new System.Windows.Forms.Label();
            this.lblFluidType = new System.Windows.Forms.Label();
            this.cbMBIFluidType = new System.Windows.Forms.ComboBox();
            this.pnlMbiDometicHvac = new System.Windows.Forms.Panel();
            this.btnTemperatureSwitchSettings = new System.Windows.Forms.Button();
            this.cbHvacTemperatureInstance = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbHvacTemperatureType = new System.Windows.Forms.ComboBox();
            this.cbDummyInterfaceType = new System.Windows.Forms.ComboBox();
            this.btnThirdPartyAlarmSwitch = new System.Windows.Forms.Button();
            this.pnlGeneric.SuspendLayout();
            this.pnlMegaboxThermistor.SuspendLayout();
            this.pnlThermistor.SuspendLayout();
            this.pnlMultiplexSwitchParallel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMuxParallel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSwitch4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSwitch3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSwitch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSwitch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRParallel)).BeginInit();
            this.pnlMultiplexSwitchSeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMuxSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR5)).BeginInit();
            this.pnlThirdParty.SuspendLayout();
            this.pnlMbiStandard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbTankCapacity)).BeginInit();
            this.pnlMbiDometicHvac.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInterfaceType
            // 
            this.lblInterfaceType.AutoSize = true;
            this.lblInterfaceType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterfaceType.Location = new System.Drawing.Point(219, 126);
            this.lblInterfaceType.Name = "lblInterfaceType";
            this.lblInterfaceType.Size = new System.Drawing.Size(78, 18);
            this.lblInterfaceType.TabIndex = 56;
            this.lblInterfaceType.Text = "Input Type:";
            // 
            // cbInterfaceType
            // 
            this.cbInterfaceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInterfaceType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbInterfaceType.FormattingEnabled = true;
            this.cbInterfaceType.Items.AddRange(new object[] {
            "10 - 180 Ohm Sender",
            "240 - 33 Ohm Sender",
            "0 - 5V Sender",
            "4-20mA Sender",
            "Switch to Battery+",
            "Switch to Battery-/Open Circuit"});
            this.cbInterfaceType.Location = new System.Drawing.Point(222, 144);
            this.cbInterfaceType.Name = "cbInterfaceType";
            this.cbInterfaceType.Size = new System.Drawing.Size(276, 26);
            this.cbInterfaceType.TabIndex = 3;
            this.cbInterfaceType.SelectedIndexChanged += new System.EventHandler(this.cbInterfaceType_SelectedIndexChanged);
            this.cbInterfaceType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbInterfaceType_KeyPress);
            // 
            // cbSelectedChannel
            // 
            this.cbSelectedChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectedChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSelectedChannel.FormattingEnabled = true;
            this.cbSelectedChannel.Location = new System.Drawing.Point(16, 144);
            this.cbSelectedChannel.Name = "cbSelectedChannel";
            this.cbSelectedChannel.Size = new System.Drawing.Size(187, 26);
            this.cbSelectedChannel.TabIndex = 2;
            this.cbSelectedChannel.SelectedIndexChanged += new System.EventHandler(this.cbSelectedChannel_SelectedIndexChanged);
            this.cbSelectedChannel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSelectedChannel_KeyPress);
            // 
            // lblChannelNumber
            // 
            this.lblChannelNumber.AutoSize = true;
            this.lblChannelNumber.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannelNumber.Location = new System.Drawing.Point(12, 126);
            this.lblChannelNumber.Name = "lblChannelNumber";
            this.lblChannelNumber.Size = new System.Drawing.Size(99, 18);
            this.lblChannelNumber.TabIndex = 55;
            this.lblChannelNumber.Text = "Input Channel:";
            // 
            // lblSignalInputModule
            // 
            this.lblSignalInputModule.AutoSize = true;
            this.lblSignalInputModule.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignalInputModule.Location = new System.Drawing.Point(12, 70);
            this.lblSignalInputModule.Name = "lblSignalInputModule";
            this.lblSignalInputModule.Size = new System.Drawing.Size(137, 18);
            this.lblSignalInputModule.TabIndex = 54;
            this.lblSignalInputModule.Text = "Signal Input Module:";
            // 
            // cbAdModules
            // 
            this.cbAdModules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdModules.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAdModules.FormattingEnabled = true;
            this.cbAdModules.Location = new System.Drawing.Point(16, 88);
            this.cbAdModules.Name = "cbAdModules";
            this.cbAdModules.Size = new System.Drawing.Size(482, 26);
            this.cbAdModules.TabIndex = 1;
            this.cbAdModules.SelectedIndexChanged += new System.EventHandler(this.cbAdModules_SelectedIndexChanged);
            this.cbAdModules.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbAdModules_KeyPress);
            // 
            // lblChannelName
            // 
            this.lblChannelName.AutoSize = true;
            this.lblChannelName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannelName.Location = new System.Drawing.Point(12, 14);
            this.lblChannelName.Name = "lblChannelName";
            this.lblChannelName.Size = new System.Drawing.Size(125, 18);
            this.lblChannelName.TabIndex = 53;
            this.lblChannelName.Text = "Signal Input Name:";
            // 
            // tbChannelName
            // 
            this.tbChannelName.Font = new System.Drawing.Font("Calibri", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbChannelName.Location = new System.Drawing.Point(16, 32);
            this.tbChannelName.MaxLength = 32;
            this.tbChannelName.Name = "tbChannelName";
            this.tbChannelName.Size = new System.Drawing.Size(482, 25);
            this.tbChannelName.TabIndex = 0;
            this.tbChannelName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbChannelName_KeyPress);
            // 
            // btnAdChannelConfigurationCancel
            // 
            this.btnAdChannelConfigurationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdChannelConfigurationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdChannelConfigurationCancel.Location = new System.Drawing.Point(398, 589);
            this.btnAdChannelConfigurationCancel.Name = "btnAdChannelConfigurationCancel";
            this.btnAdChannelConfigurationCancel.Size = new System.Drawing.Size(100, 26);
            this.btnAdChannelConfigurationCancel.TabIndex = 9;
            this.btnAdChannelConfigurationCancel.Text = "Cancel";
            this.btnAdChannelConfigurationCancel.UseVisualStyleBackColor = true;
            this.btnAdChannelConfigurationCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdChannelConfigurationOk
            // 
            this.btnAdChannelConfigurationOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdChannelConfigurationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdChannelConfigurationOk.Location = new System.Drawing.Point(292, 589);
            this.btnAdChannelConfigurationOk.Name = "btnAdChannelConfigurationOk";
            this.btnAdChannelConfigurationOk.Size = new System.Drawing.Size(100, 26);
            this.btnAdChannelConfigurationOk.TabIndex = 8;
            this.btnAdChannelConfigurationOk.Text = "OK";
            this.btnAdChannelConfigurationOk.UseVisualStyleBackColor = true;
            this.btnAdChannelConfigurationOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCalibrateData
            // 
            this.btnCalibrateData.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateData.Location = new System.Drawing.Point(284, 21);
            this.btnCalibrateData.Name = "btnCalibrateData";
            this.btnCalibrateData.Size = new System.Drawing.Size(206, 26);
            this.btnCalibrateData.TabIndex = 63;
            this.btnCalibrateData.Text = "Edit Calibration";
            this.btnCalibrateData.UseVisualStyleBackColor = true;
            this.btnCalibrateData.Click += new System.EventHandler(this.btnCalibrateData_Click);
            // 
            // cbDataType
            // 
            this.cbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDataType.FormattingEnabled = true;
            this.cbDataType.Items.AddRange(new object[] {
            "Fluid Level",
            "Pressure",
            "Temperature",
            "Trim"});
            this.cbDataType.Location = new System.Drawing.Point(8, 22);
            this.cbDataType.Name = "cbDataType";
            this.cbDataType.Size = new System.Drawing.Size(270, 26);
            this.cbDataType.TabIndex = 62;
            this.cbDataType.SelectedIndexChanged += new System.EventHandler(this.cbDataType_SelectedIndexChanged);
            // 
            // lblTypeOfData
            // 
            this.lblTypeOfData.AutoSize = true;
            this.lblTypeOfData.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeOfData.Location = new System.Drawing.Point(4, 4);
            this.lblTypeOfData.Name = "lblTypeOfData";
            this.lblTypeOfData.Size = new System.Drawing.Size(120, 18);
            this.lblTypeOfData.TabIndex = 65;
            this.lblTypeOfData.Text = "Output Data Type:";
            // 
            // btnSetSwitchingThresholds
            // 
            this.btnSetSwitchingThresholds.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetSwitchingThresholds.Location = new System.Drawing.Point(284, 67);
            this.btnSetSwitchingThresholds.Name = "btnSetSwitchingThresholds";
            this.btnSetSwitchingThresholds.Size = new System.Drawing.Size(206, 26);
            this.btnSetSwitchingThresholds.TabIndex = 64;
            this.btnSetSwitchingThresholds.Text = "Alarm/Switch Settings";
            this.btnSetSwitchingThresholds.UseVisualStyleBackColor = true;
            this.btnSetSwitchingThresholds.Click += new System.EventHandler(this.btnSetSwitchingThresholds_Click);
            // 
            // pnlGeneric
            // 
            this.pnlGeneric.Controls.Add(this.pnlMegaboxThermistor);
            this.pnlGeneric.Controls.Add(this.pnlThermistor);
            this.pnlGeneric.Controls.Add(this.btnOnTimePulseCountSettings);
            this.pnlGeneric.Controls.Add(this.btnSetSwitchingThresholds);
            this.pnlGeneric.Controls.Add(this.lblTypeOfData);
            this.pnlGeneric.Controls.Add(this.cbDataType);
            this.pnlGeneric.Controls.Add(this.btnCalibrateData);
            this.pnlGeneric.Location = new System.Drawing.Point(8, 176);
            this.pnlGeneric.Name = "pnlGeneric";
            this.pnlGeneric.Size = new System.Drawing.Size(508, 138);
            this.pnlGeneric.TabIndex = 239;
            // 
            // pnlMegaboxThermistor
            // 
            this.pnlMegaboxThermistor.Controls.Add(this.lblMegaboxTemperatureType);
            this.pnlMegaboxThermistor.Controls.Add(this.cbMegaboxTemperatureType);
            this.pnlMegaboxThermistor.Controls.Add(this.btnMegaboxThermistorAlarmSwitchSettings);
            this.pnlMegaboxThermistor.Controls.Add(this.cbMegaboxThermistorInstance);
            this.pnlMegaboxThermistor.Controls.Add(this.lblMegaboxThermistor);
            this.pnlMegaboxThermistor.Location = new System.Drawing.Point(6, 3);
            this.pnlMegaboxThermistor.Name = "pnlMegaboxThermistor";
            this.pnlMegaboxThermistor.Size = new System.Drawing.Size(499, 122);
            this.pnlMegaboxThermistor.TabIndex = 245;
            // 
            // lblMegaboxTemperatureType
            // 
            this.lblMegaboxTemperatureType.AutoSize = true;
            this.lblMegaboxTemperatureType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMegaboxTemperatureType.Location = new System.Drawing.Point(274, 2);
            this.lblMegaboxTemperatureType.Name = "lblMegaboxTemperatureType";
            this.lblMegaboxTemperatureType.Size = new System.Drawing.Size(125, 18);
            this.lblMegaboxTemperatureType.TabIndex = 252;
            this.lblMegaboxTemperatureType.Text = "Temperature Type:";
            // 
            // cbMegaboxTemperatureType
            // 
            this.cbMegaboxTemperatureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMegaboxTemperatureType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMegaboxTemperatureType.FormattingEnabled = true;
            this.cbMegaboxTemperatureType.Items.AddRange(new object[] {
            "Sea",
            "Outside",
            "Inside",
            "Engine Room",
            "Main Cabin",
            "Live Well",
            "Bait Well",
            "Refrigeration",
            "Heating System",
            "Dew Point",
            "Wind Chill, Apparent",
            "Wind Chill, Theoretical",
            "Heat Index",
            "Freezer"});
            this.cbMegaboxTemperatureType.Location = new System.Drawing.Point(278, 20);
            this.cbMegaboxTemperatureType.Name = "cbMegaboxTemperatureType";
            this.cbMegaboxTemperatureType.Size = new System.Drawing.Size(207, 26);
            this.cbMegaboxTemperatureType.TabIndex = 251;
            this.cbMegaboxTemperatureType.SelectedIndexChanged += new System.EventHandler(this.cbMegaboxTemperatureType_SelectedIndexChanged);
            // 
            // btnMegaboxThermistorAlarmSwitchSettings
            // 
            this.btnMegaboxThermistorAlarmSwitchSettings.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMegaboxThermistorAlarmSwitchSettings.Location = new System.Drawing.Point(278, 64);
            this.btnMegaboxThermistorAlarmSwitchSettings.Name = "btnMegaboxThermistorAlarmSwitchSettings";
            this.btnMegaboxThermistorAlarmSwitchSettings.Size = new System.Drawing.Size(206, 26);
            this.btnMegaboxThermistorAlarmSwitchSettings.TabIndex = 242;
            this.btnMegaboxThermistorAlarmSwitchSettings.Text = "Alarm/Switch Settings";
            this.btnMegaboxThermistorAlarmSwitchSettings.UseVisualStyleBackColor = true;
            this.btnMegaboxThermistorAlarmSwitchSettings.Click += new System.EventHandler(this.btnSetSwitchingThresholds_Click);
            // 
            // cbMegaboxThermistorInstance
            // 
            this.cbMegaboxThermistorInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMegaboxThermistorInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMegaboxThermistorInstance.FormattingEnabled = true;
            this.cbMegaboxThermistorInstance.Location = new System.Drawing.Point(2, 20);
            this.cbMegaboxThermistorInstance.Name = "cbMegaboxThermistorInstance";
            this.cbMegaboxThermistorInstance.Size = new System.Drawing.Size(234, 26);
            this.cbMegaboxThermistorInstance.TabIndex = 249;
            // 
            // lblMegaboxThermistor
            // 
            this.lblMegaboxThermistor.AutoSize = true;
            this.lblMegaboxThermistor.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMegaboxThermistor.Location = new System.Drawing.Point(-1, 1);
            this.lblMegaboxThermistor.Name = "lblMegaboxThermistor";
            this.lblMegaboxThermistor.Size = new System.Drawing.Size(201, 18);
            this.lblMegaboxThermistor.TabIndex = 250;
            this.lblMegaboxThermistor.Text = "Nmea2k Temperature Instance:";
            // 
            // pnlThermistor
            // 
            this.pnlThermistor.Controls.Add(this.btnThermistorEditCalibration);
            this.pnlThermistor.Controls.Add(this.lblThermistorTemperatureType);
            this.pnlThermistor.Controls.Add(this.cbThermistorTemperatureType);
            this.pnlThermistor.Controls.Add(this.btnThermistorAlarmSwitchSettings);
            this.pnlThermistor.Controls.Add(this.cbThermistorTemperatureInstance);
            this.pnlThermistor.Controls.Add(this.lblThermistorInstance);
            this.pnlThermistor.Controls.Add(this.lblCalibrationType);
            this.pnlThermistor.Controls.Add(this.cbThermistorCalibrationType);
            this.pnlThermistor.Location = new System.Drawing.Point(6, 3);
            this.pnlThermistor.Name = "pnlThermistor";
            this.pnlThermistor.Size = new System.Drawing.Size(499, 122);
            this.pnlThermistor.TabIndex = 244;
            // 
            // btnThermistorEditCalibration
            // 
            this.btnThermistorEditCalibration.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThermistorEditCalibration.Location = new System.Drawing.Point(278, 20);
            this.btnThermistorEditCalibration.Name = "btnThermistorEditCalibration";
            this.btnThermistorEditCalibration.Size = new System.Drawing.Size(206, 26);
            this.btnThermistorEditCalibration.TabIndex = 253;
            this.btnThermistorEditCalibration.Text = "Edit Calibration";
            this.btnThermistorEditCalibration.UseVisualStyleBackColor = true;
            this.btnThermistorEditCalibration.Visible = false;
            this.btnThermistorEditCalibration.Click += new System.EventHandler(this.btnCalibrateData_Click);
            // 
            // lblThermistorTemperatureType
            // 
            this.lblThermistorTemperatureType.AutoSize = true;
            this.lblThermistorTemperatureType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThermistorTemperatureType.Location = new System.Drawing.Point(274, 2);
            this.lblThermistorTemperatureType.Name = "lblThermistorTemperatureType";
            this.lblThermistorTemperatureType.Size = new System.Drawing.Size(125, 18);
            this.lblThermistorTemperatureType.TabIndex = 252;
            this.lblThermistorTemperatureType.Text = "Temperature Type:";
            // 
            // cbThermistorTemperatureType
            // 
            this.cbThermistorTemperatureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbThermistorTemperatureType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbThermistorTemperatureType.FormattingEnabled = true;
            this.cbThermistorTemperatureType.Items.AddRange(new object[] {
            "Sea",
            "Outside",
            "Inside",
            "Engine Room",
            "Main Cabin",
            "Live Well",
            "Bait Well",
            "Refrigeration",
            "Heating System",
            "Dew Point",
            "Wind Chill, Apparent",
            "Wind Chill, Theoretical",
            "Heat Index",
            "Freezer"});
            this.cbThermistorTemperatureType.Location = new System.Drawing.Point(278, 20);
            this.cbThermistorTemperatureType.Name = "cbThermistorTemperatureType";
            this.cbThermistorTemperatureType.Size = new System.Drawing.Size(207, 26);
            this.cbThermistorTemperatureType.TabIndex = 251;
            this.cbThermistorTemperatureType.SelectedIndexChanged += new System.EventHandler(this.cbThermistorTemperatureType_SelectedIndexChanged);
            // 
            // btnThermistorAlarmSwitchSettings
            // 
            this.btnThermistorAlarmSwitchSettings.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThermistorAlarmSwitchSettings.Location = new System.Drawing.Point(278, 64);
            this.btnThermistorAlarmSwitchSettings.Name = "btnThermistorAlarmSwitchSettings";
            this.btnThermistorAlarmSwitchSettings.Size = new System.Drawing.Size(206, 26);
            this.btnThermistorAlarmSwitchSettings.TabIndex = 242;
            this.btnThermistorAlarmSwitchSettings.Text = "Alarm/Switch Settings";
            this.btnThermistorAlarmSwitchSettings.UseVisualStyleBackColor = true;
            this.btnThermistorAlarmSwitchSettings.Click += new System.EventHandler(this.btnSetSwitchingThresholds_Click);
            // 
            // cbThermistorTemperatureInstance
            // 
            this.cbThermistorTemperatureInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbThermistorTemperatureInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbThermistorTemperatureInstance.FormattingEnabled = true;
            this.cbThermistorTemperatureInstance.Location = new System.Drawing.Point(2, 81);
            this.cbThermistorTemperatureInstance.Name = "cbThermistorTemperatureInstance";
            this.cbThermistorTemperatureInstance.Size = new System.Drawing.Size(234, 26);
            this.cbThermistorTemperatureInstance.TabIndex = 249;
            // 
            // lblThermistorInstance
            // 
            this.lblThermistorInstance.AutoSize = true;
            this.lblThermistorInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThermistorInstance.Location = new System.Drawing.Point(-1, 62);
            this.lblThermistorInstance.Name = "lblThermistorInstance";
            this.lblThermistorInstance.Size = new System.Drawing.Size(201, 18);
            this.lblThermistorInstance.TabIndex = 250;
            this.lblThermistorInstance.Text = "Nmea2k Temperature Instance:";
            // 
            // lblCalibrationType
            // 
            this.lblCalibrationType.AutoSize = true;
            this.lblCalibrationType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalibrationType.Location = new System.Drawing.Point(-2, 2);
            this.lblCalibrationType.Name = "lblCalibrationType";
            this.lblCalibrationType.Size = new System.Drawing.Size(113, 18);
            this.lblCalibrationType.TabIndex = 248;
            this.lblCalibrationType.Text = "Calibration Type:";
            // 
            // cbThermistorCalibrationType
            // 
            this.cbThermistorCalibrationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbThermistorCalibrationType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbThermistorCalibrationType.FormattingEnabled = true;
            this.cbThermistorCalibrationType.Items.AddRange(new object[] {
            "User Configured",
            "DOMETIC_3106486_0"});
            this.cbThermistorCalibrationType.Location = new System.Drawing.Point(2, 20);
            this.cbThermistorCalibrationType.Name = "cbThermistorCalibrationType";
            this.cbThermistorCalibrationType.Size = new System.Drawing.Size(234, 26);
            this.cbThermistorCalibrationType.TabIndex = 247;
            this.cbThermistorCalibrationType.SelectedIndexChanged += new System.EventHandler(this.cbThermistorCalibrationType_SelectedIndexChanged);
            // 
            // btnOnTimePulseCountSettings
            // 
            this.btnOnTimePulseCountSettings.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnTimePulseCountSettings.Location = new System.Drawing.Point(284, 22);
            this.btnOnTimePulseCountSettings.Name = "btnOnTimePulseCountSettings";
            this.btnOnTimePulseCountSettings.Size = new System.Drawing.Size(206, 26);
            this.btnOnTimePulseCountSettings.TabIndex = 66;
            this.btnOnTimePulseCountSettings.Text = "On-Time Settings";
            this.btnOnTimePulseCountSettings.UseVisualStyleBackColor = true;
            this.btnOnTimePulseCountSettings.Visible = false;
            this.btnOnTimePulseCountSettings.Click += new System.EventHandler(this.btnOnTimePulseCountSettings_Click);
            // 
            // pnlMultiplexSwitchParallel
            // 
            this.pnlMultiplexSwitchParallel.Controls.Add(this.pbMuxParallel);
            this.pnlMultiplexSwitchParallel.Controls.Add(this.lblMultiplexResistorParallelValues);
            this.pnlMultiplexSwitchParallel.Location = new System.Drawing.Point(0, 175);
            this.pnlMultiplexSwitchParallel.Name = "pnlMultiplexSwitchParallel";
            this.pnlMultiplexSwitchParallel.Size = new System.Drawing.Size(513, 343);
            this.pnlMultiplexSwitchParallel.TabIndex = 246;
            // 
            // pbMuxParallel
            // 
            this.pbMuxParallel.Image = ((System.Drawing.Image)(resources.GetObject("pbMuxParallel.Image")));
            this.pbMuxParallel.Location = new System.Drawing.Point(6, 30);
            this.pbMuxParallel.Name = "pbMuxParallel";
            this.pbMuxParallel.Size = new System.Drawing.Size(504, 310);
            this.pbMuxParallel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMuxParallel.TabIndex = 27;
            this.pbMuxParallel.TabStop = false;
            // 
            // lblMultiplexResistorParallelValues
            // 
            this.lblMultiplexResistorParallelValues.AutoSize = true;
            this.lblMultiplexResistorParallelValues.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexResistorParallelValues.Location = new System.Drawing.Point(13, 12);
            this.lblMultiplexResistorParallelValues.Name = "lblMultiplexResistorParallelValues";
            this.lblMultiplexResistorParallelValues.Size = new System.Drawing.Size(219, 18);
            this.lblMultiplexResistorParallelValues.TabIndex = 26;
            this.lblMultiplexResistorParallelValues.Text = "Multiplex Resistor Values (Ohms):";
            // 
            // lblMultiplexParallelNote
            // 
            this.lblMultiplexParallelNote.AutoSize = true;
            this.lblMultiplexParallelNote.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexParallelNote.Location = new System.Drawing.Point(13, 305);
            this.lblMultiplexParallelNote.Name = "lblMultiplexParallelNote";
            this.lblMultiplexParallelNote.Size = new System.Drawing.Size(205, 18);
            this.lblMultiplexParallelNote.TabIndex = 29;
            this.lblMultiplexParallelNote.Text = "Note: Use \'0\' for Not Connected";
            // 
            // lblMultiplexParallelRSeries
            // 
            this.lblMultiplexParallelRSeries.AutoSize = true;
            this.lblMultiplexParallelRSeries.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexParallelRSeries.Location = new System.Drawing.Point(25, 265);
            this.lblMultiplexParallelRSeries.Name = "lblMultiplexParallelRSeries";
            this.lblMultiplexParallelRSeries.Size = new System.Drawing.Size(50, 18);
            this.lblMultiplexParallelRSeries.TabIndex = 28;
            this.lblMultiplexParallelRSeries.Text = "Series:";
            // 
            // nbMultiplexParallelRSeries
            // 
            this.nbMultiplexParallelRSeries.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexParallelRSeries.Location = new System.Drawing.Point(82, 263);
            this.nbMultiplexParallelRSeries.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexParallelRSeries.Name = "nbMultiplexParallelRSeries";
            this.nbMultiplexParallelRSeries.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexParallelRSeries.TabIndex = 27;
            // 
            // lblMultiplexParallelRSwitch4
            // 
            this.lblMultiplexParallelRSwitch4.AutoSize = true;
            this.lblMultiplexParallelRSwitch4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexParallelRSwitch4.Location = new System.Drawing.Point(13, 172);
            this.lblMultiplexParallelRSwitch4.Name = "lblMultiplexParallelRSwitch4";
            this.lblMultiplexParallelRSwitch4.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexParallelRSwitch4.TabIndex = 25;
            this.lblMultiplexParallelRSwitch4.Text = "Switch 4:";
            // 
            // nbMultiplexParallelRSwitch4
            // 
            this.nbMultiplexParallelRSwitch4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexParallelRSwitch4.Location = new System.Drawing.Point(82, 170);
            this.nbMultiplexParallelRSwitch4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexParallelRSwitch4.Name = "nbMultiplexParallelRSwitch4";
            this.nbMultiplexParallelRSwitch4.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexParallelRSwitch4.TabIndex = 24;
            // 
            // lblMultiplexParallelRSwitch3
            // 
            this.lblMultiplexParallelRSwitch3.AutoSize = true;
            this.lblMultiplexParallelRSwitch3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexParallelRSwitch3.Location = new System.Drawing.Point(13, 127);
            this.lblMultiplexParallelRSwitch3.Name = "lblMultiplexParallelRSwitch3";
            this.lblMultiplexParallelRSwitch3.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexParallelRSwitch3.TabIndex = 23;
            this.lblMultiplexParallelRSwitch3.Text = "Switch 3:";
            // 
            // nbMultiplexParallelRSwitch3
            // 
            this.nbMultiplexParallelRSwitch3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexParallelRSwitch3.Location = new System.Drawing.Point(82, 125);
            this.nbMultiplexParallelRSwitch3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexParallelRSwitch3.Name = "nbMultiplexParallelRSwitch3";
            this.nbMultiplexParallelRSwitch3.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexParallelRSwitch3.TabIndex = 22;
            // 
            // lblMultiplexParallelRSwitch2
            // 
            this.lblMultiplexParallelRSwitch2.AutoSize = true;
            this.lblMultiplexParallelRSwitch2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexParallelRSwitch2.Location = new System.Drawing.Point(12, 82);
            this.lblMultiplexParallelRSwitch2.Name = "lblMultiplexParallelRSwitch2";
            this.lblMultiplexParallelRSwitch2.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexParallelRSwitch2.TabIndex = 21;
            this.lblMultiplexParallelRSwitch2.Text = "Switch 2:";
            // 
            // nbMultiplexParallelRSwitch2
            // 
            this.nbMultiplexParallelRSwitch2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexParallelRSwitch2.Location = new System.Drawing.Point(82, 80);
            this.nbMultiplexParallelRSwitch2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexParallelRSwitch2.Name = "nbMultiplexParallelRSwitch2";
            this.nbMultiplexParallelRSwitch2.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexParallelRSwitch2.TabIndex = 20;
            // 
            // lblMultiplexParallelRSwitch1
            // 
            this.lblMultiplexParallelRSwitch1.AutoSize = true;
            this.lblMultiplexParallelRSwitch1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexParallelRSwitch1.Location = new System.Drawing.Point(13, 38);
            this.lblMultiplexParallelRSwitch1.Name = "lblMultiplexParallelRSwitch1";
            this.lblMultiplexParallelRSwitch1.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexParallelRSwitch1.TabIndex = 19;
            this.lblMultiplexParallelRSwitch1.Text = "Switch 1:";
            // 
            // nbMultiplexParallelRSwitch1
            // 
            this.nbMultiplexParallelRSwitch1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexParallelRSwitch1.Location = new System.Drawing.Point(82, 36);
            this.nbMultiplexParallelRSwitch1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexParallelRSwitch1.Name = "nbMultiplexParallelRSwitch1";
            this.nbMultiplexParallelRSwitch1.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexParallelRSwitch1.TabIndex = 18;
            // 
            // lblMultiplexParallelRParallel
            // 
            this.lblMultiplexParallelRParallel.AutoSize = true;
            this.lblMultiplexParallelRParallel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexParallelRParallel.Location = new System.Drawing.Point(16, 218);
            this.lblMultiplexParallelRParallel.Name = "lblMultiplexParallelRParallel";
            this.lblMultiplexParallelRParallel.Size = new System.Drawing.Size(59, 18);
            this.lblMultiplexParallelRParallel.TabIndex = 17;
            this.lblMultiplexParallelRParallel.Text = "Parallel:";
            // 
            // nbMultiplexParallelRParallel
            // 
            this.nbMultiplexParallelRParallel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexParallelRParallel.Location = new System.Drawing.Point(82, 216);
            this.nbMultiplexParallelRParallel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexParallelRParallel.Name = "nbMultiplexParallelRParallel";
            this.nbMultiplexParallelRParallel.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexParallelRParallel.TabIndex = 16;
            // 
            // pnlMultiplexSwitchSeries
            // 
            this.pnlMultiplexSwitchSeries.Controls.Add(this.pbMuxSeries);
            this.pnlMultiplexSwitchSeries.Controls.Add(this.lblMultiplexResistorSeriesValues);
            this.pnlMultiplexSwitchSeries.Location = new System.Drawing.Point(0, 175);
            this.pnlMultiplexSwitchSeries.Name = "pnlMultiplexSwitchSeries";
            this.pnlMultiplexSwitchSeries.Size = new System.Drawing.Size(516, 337);
            this.pnlMultiplexSwitchSeries.TabIndex = 247;
            // 
            // pbMuxSeries
            // 
            this.pbMuxSeries.Image = ((System.Drawing.Image)(resources.GetObject("pbMuxSeries.Image")));
            this.pbMuxSeries.Location = new System.Drawing.Point(3, 27);
            this.pbMuxSeries.Name = "pbMuxSeries";
            this.pbMuxSeries.Size = new System.Drawing.Size(507, 316);
            this.pbMuxSeries.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMuxSeries.TabIndex = 27;
            this.pbMuxSeries.TabStop = false;
            // 
            // lblMultiplexResistorSeriesValues
            // 
            this.lblMultiplexResistorSeriesValues.AutoSize = true;
            this.lblMultiplexResistorSeriesValues.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexResistorSeriesValues.Location = new System.Drawing.Point(13, 12);
            this.lblMultiplexResistorSeriesValues.Name = "lblMultiplexResistorSeriesValues";
            this.lblMultiplexResistorSeriesValues.Size = new System.Drawing.Size(219, 18);
            this.lblMultiplexResistorSeriesValues.TabIndex = 26;
            this.lblMultiplexResistorSeriesValues.Text = "Multiplex Resistor Values (Ohms):";
            // 
            // lblMultiplexSeriesNote
            // 
            this.lblMultiplexSeriesNote.AutoSize = true;
            this.lblMultiplexSeriesNote.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexSeriesNote.Location = new System.Drawing.Point(13, 263);
            this.lblMultiplexSeriesNote.Name = "lblMultiplexSeriesNote";
            this.lblMultiplexSeriesNote.Size = new System.Drawing.Size(158, 18);
            this.lblMultiplexSeriesNote.TabIndex = 29;
            this.lblMultiplexSeriesNote.Text = "Note: Switch 1 can be \'0\'";
            // 
            // lblMultiplexSeriesR4
            // 
            this.lblMultiplexSeriesR4.AutoSize = true;
            this.lblMultiplexSeriesR4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexSeriesR4.Location = new System.Drawing.Point(13, 172);
            this.lblMultiplexSeriesR4.Name = "lblMultiplexSeriesR4";
            this.lblMultiplexSeriesR4.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexSeriesR4.TabIndex = 25;
            this.lblMultiplexSeriesR4.Text = "Switch 4:";
            // 
            // nbMultiplexSeriesR4
            // 
            this.nbMultiplexSeriesR4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexSeriesR4.Location = new System.Drawing.Point(82, 170);
            this.nbMultiplexSeriesR4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexSeriesR4.Name = "nbMultiplexSeriesR4";
            this.nbMultiplexSeriesR4.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexSeriesR4.TabIndex = 24;
            // 
            // lblMultiplexSeriesR3
            // 
            this.lblMultiplexSeriesR3.AutoSize = true;
            this.lblMultiplexSeriesR3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexSeriesR3.Location = new System.Drawing.Point(13, 127);
            this.lblMultiplexSeriesR3.Name = "lblMultiplexSeriesR3";
            this.lblMultiplexSeriesR3.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexSeriesR3.TabIndex = 23;
            this.lblMultiplexSeriesR3.Text = "Switch 3:";
            // 
            // nbMultiplexSeriesR3
            // 
            this.nbMultiplexSeriesR3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexSeriesR3.Location = new System.Drawing.Point(82, 125);
            this.nbMultiplexSeriesR3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexSeriesR3.Name = "nbMultiplexSeriesR3";
            this.nbMultiplexSeriesR3.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexSeriesR3.TabIndex = 22;
            // 
            // lblMultiplexSeriesR2
            // 
            this.lblMultiplexSeriesR2.AutoSize = true;
            this.lblMultiplexSeriesR2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexSeriesR2.Location = new System.Drawing.Point(12, 82);
            this.lblMultiplexSeriesR2.Name = "lblMultiplexSeriesR2";
            this.lblMultiplexSeriesR2.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexSeriesR2.TabIndex = 21;
            this.lblMultiplexSeriesR2.Text = "Switch 2:";
            // 
            // nbMultiplexSeriesR2
            // 
            this.nbMultiplexSeriesR2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexSeriesR2.Location = new System.Drawing.Point(82, 80);
            this.nbMultiplexSeriesR2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexSeriesR2.Name = "nbMultiplexSeriesR2";
            this.nbMultiplexSeriesR2.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexSeriesR2.TabIndex = 20;
            // 
            // lblMultiplexSeriesR1
            // 
            this.lblMultiplexSeriesR1.AutoSize = true;
            this.lblMultiplexSeriesR1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexSeriesR1.Location = new System.Drawing.Point(13, 38);
            this.lblMultiplexSeriesR1.Name = "lblMultiplexSeriesR1";
            this.lblMultiplexSeriesR1.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexSeriesR1.TabIndex = 19;
            this.lblMultiplexSeriesR1.Text = "Switch 1:";
            // 
            // nbMultiplexSeriesR1
            // 
            this.nbMultiplexSeriesR1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexSeriesR1.Location = new System.Drawing.Point(82, 36);
            this.nbMultiplexSeriesR1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexSeriesR1.Name = "nbMultiplexSeriesR1";
            this.nbMultiplexSeriesR1.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexSeriesR1.TabIndex = 18;
            // 
            // lblMultiplexSeriesR5
            // 
            this.lblMultiplexSeriesR5.AutoSize = true;
            this.lblMultiplexSeriesR5.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplexSeriesR5.Location = new System.Drawing.Point(12, 218);
            this.lblMultiplexSeriesR5.Name = "lblMultiplexSeriesR5";
            this.lblMultiplexSeriesR5.Size = new System.Drawing.Size(63, 18);
            this.lblMultiplexSeriesR5.TabIndex = 17;
            this.lblMultiplexSeriesR5.Text = "Switch 5:";
            // 
            // nbMultiplexSeriesR5
            // 
            this.nbMultiplexSeriesR5.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.nbMultiplexSeriesR5.Location = new System.Drawing.Point(82, 216);
            this.nbMultiplexSeriesR5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbMultiplexSeriesR5.Name = "nbMultiplexSeriesR5";
            this.nbMultiplexSeriesR5.Size = new System.Drawing.Size(70, 26);
            this.nbMultiplexSeriesR5.TabIndex = 16;
            // 
            // pnlThirdParty
            // 
            this.pnlThirdParty.Controls.Add(this.lblThirdPartyInstanceType);
            this.pnlThirdParty.Controls.Add(this.cbThirdPartyInstanceType);
            this.pnlThirdParty.Controls.Add(this.cbThirdPartyInstance);
            this.pnlThirdParty.Controls.Add(this.lblThirdPartyInstance);
            this.pnlThirdParty.Controls.Add(this.lblThirdPartyAnalogueType);
            this.pnlThirdParty.Controls.Add(this.cbThirdPartyAnalogueType);
            this.pnlThirdParty.Location = new System.Drawing.Point(7, 176);
            this.pnlThirdParty.Name = "pnlThirdParty";
            this.pnlThirdParty.Size = new System.Drawing.Size(490, 122);
            this.pnlThirdParty.TabIndex = 242;
            // 
            // lblThirdPartyInstanceType
            // 
            this.lblThirdPartyInstanceType.AutoSize = true;
            this.lblThirdPartyInstanceType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThirdPartyInstanceType.Location = new System.Drawing.Point(4, 63);
            this.lblThirdPartyInstanceType.Name = "lblThirdPartyInstanceType";
            this.lblThirdPartyInstanceType.Size = new System.Drawing.Size(70, 18);
            this.lblThirdPartyInstanceType.TabIndex = 251;
            this.lblThirdPartyInstanceType.Text = "Sub-Type:";
            // 
            // cbThirdPartyInstanceType
            // 
            this.cbThirdPartyInstanceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbThirdPartyInstanceType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbThirdPartyInstanceType.FormattingEnabled = true;
            this.cbThirdPartyInstanceType.Items.AddRange(new object[] {
            "Fuel",
            "Fresh Water",
            "Waste Water",
            "Live Well",
            "Oil",
            "Black Water"});
            this.cbThirdPartyInstanceType.Location = new System.Drawing.Point(8, 81);
            this.cbThirdPartyInstanceType.Name = "cbThirdPartyInstanceType";
            this.cbThirdPartyInstanceType.Size = new System.Drawing.Size(230, 26);
            this.cbThirdPartyInstanceType.TabIndex = 250;
            this.cbThirdPartyInstanceType.SelectedIndexChanged += new System.EventHandler(this.cbThirdPartyInstanceType_SelectedIndexChanged);
            // 
            // cbThirdPartyInstance
            // 
            this.cbThirdPartyInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbThirdPartyInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbThirdPartyInstance.FormattingEnabled = true;
            this.cbThirdPartyInstance.Location = new System.Drawing.Point(263, 22);
            this.cbThirdPartyInstance.Name = "cbThirdPartyInstance";
            this.cbThirdPartyInstance.Size = new System.Drawing.Size(227, 26);
            this.cbThirdPartyInstance.TabIndex = 241;
            // 
            // lblThirdPartyInstance
            // 
            this.lblThirdPartyInstance.AutoSize = true;
            this.lblThirdPartyInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThirdPartyInstance.Location = new System.Drawing.Point(260, 4);
            this.lblThirdPartyInstance.Name = "lblThirdPartyInstance";
            this.lblThirdPartyInstance.Size = new System.Drawing.Size(64, 18);
            this.lblThirdPartyInstance.TabIndex = 242;
            this.lblThirdPartyInstance.Text = "Instance:";
            // 
            // lblThirdPartyAnalogueType
            // 
            this.lblThirdPartyAnalogueType.AutoSize = true;
            this.lblThirdPartyAnalogueType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThirdPartyAnalogueType.Location = new System.Drawing.Point(4, 4);
            this.lblThirdPartyAnalogueType.Name = "lblThirdPartyAnalogueType";
            this.lblThirdPartyAnalogueType.Size = new System.Drawing.Size(73, 18);
            this.lblThirdPartyAnalogueType.TabIndex = 240;
            this.lblThirdPartyAnalogueType.Text = "Data Type:";
            // 
            // cbThirdPartyAnalogueType
            // 
            this.cbThirdPartyAnalogueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbThirdPartyAnalogueType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbThirdPartyAnalogueType.FormattingEnabled = true;
            this.cbThirdPartyAnalogueType.Items.AddRange(new object[] {
            "Fluid Level",
            "Pressure",
            "Temperature",
            "High Temperature"});
            this.cbThirdPartyAnalogueType.Location = new System.Drawing.Point(8, 22);
            this.cbThirdPartyAnalogueType.Name = "cbThirdPartyAnalogueType";
            this.cbThirdPartyAnalogueType.Size = new System.Drawing.Size(230, 26);
            this.cbThirdPartyAnalogueType.TabIndex = 239;
            this.cbThirdPartyAnalogueType.SelectedIndexChanged += new System.EventHandler(this.cbThirdPartyAnalogueType_SelectedIndexChanged);
            // 
            // pnlMbiStandard
            // 
            this.pnlMbiStandard.Controls.Add(this.nbTankCapacity);
            this.pnlMbiStandard.Controls.Add(this.rbFluidUnitLitres);
            this.pnlMbiStandard.Controls.Add(this.rbFluidUnitGallons);
            this.pnlMbiStandard.Controls.Add(this.lblTankCapacity);
            this.pnlMbiStandard.Controls.Add(this.cbMBIFluidInstance);
            this.pnlMbiStandard.Controls.Add(this.lblNmea2kFluidInstance);
            this.pnlMbiStandard.Controls.Add(this.lblFluidType);
            this.pnlMbiStandard.Controls.Add(this.cbMBIFluidType);
            this.pnlMbiStandard.Location = new System.Drawing.Point(9, 177);
            this.pnlMbiStandard.Name = "pnlMbiStandard";
            this.pnlMbiStandard.Size = new System.Drawing.Size(490, 139);
            this.pnlMbiStandard.TabIndex = 240;
            // 
            // nbTankCapacity
            // 
            this.nbTankCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbTankCapacity.Location = new System.Drawing.Point(12, 76);
            this.nbTankCapacity.Maximum = new decimal(new int[] {
            -294967296,
            0,
            0,
            0});
            this.nbTankCapacity.Name = "nbTankCapacity";
            this.nbTankCapacity.Size = new System.Drawing.Size(230, 25);
            this.nbTankCapacity.TabIndex = 250;
            // 
            // rbFluidUnitLitres
            // 
            this.rbFluidUnitLitres.AutoSize = true;
            this.rbFluidUnitLitres.Checked = true;
            this.rbFluidUnitLitres.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFluidUnitLitres.Location = new System.Drawing.Point(12, 104);
            this.rbFluidUnitLitres.Name = "rbFluidUnitLitres";
            this.rbFluidUnitLitres.Size = new System.Drawing.Size(60, 22);
            this.rbFluidUnitLitres.TabIndex = 249;
            this.rbFluidUnitLitres.TabStop = true;
            this.rbFluidUnitLitres.Text = "Litres";
            this.rbFluidUnitLitres.UseVisualStyleBackColor = true;
            // 
            // rbFluidUnitGallons
            // 
            this.rbFluidUnitGallons.AutoSize = true;
            this.rbFluidUnitGallons.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFluidUnitGallons.Location = new System.Drawing.Point(79, 104);
            this.rbFluidUnitGallons.Name = "rbFluidUnitGallons";
            this.rbFluidUnitGallons.Size = new System.Drawing.Size(73, 22);
            this.rbFluidUnitGallons.TabIndex = 248;
            this.rbFluidUnitGallons.Text = "Gallons";
            this.rbFluidUnitGallons.UseVisualStyleBackColor = true;
            // 
            // lblTankCapacity
            // 
            this.lblTankCapacity.AutoSize = true;
            this.lblTankCapacity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTankCapacity.Location = new System.Drawing.Point(8, 58);
            this.lblTankCapacity.Name = "lblTankCapacity";
            this.lblTankCapacity.Size = new System.Drawing.Size(95, 18);
            this.lblTankCapacity.TabIndex = 247;
            this.lblTankCapacity.Text = "Tank Capacity:";
            // 
            // cbMBIFluidInstance
            // 
            this.cbMBIFluidInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMBIFluidInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMBIFluidInstance.FormattingEnabled = true;
            this.cbMBIFluidInstance.Location = new System.Drawing.Point(263, 22);
            this.cbMBIFluidInstance.Name = "cbMBIFluidInstance";
            this.cbMBIFluidInstance.Size = new System.Drawing.Size(227, 26);
            this.cbMBIFluidInstance.TabIndex = 241;
            // 
            // lblNmea2kFluidInstance
            // 
            this.lblNmea2kFluidInstance.AutoSize = true;
            this.lblNmea2kFluidInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNmea2kFluidInstance.Location = new System.Drawing.Point(260, 4);
            this.lblNmea2kFluidInstance.Name = "lblNmea2kFluidInstance";
            this.lblNmea2kFluidInstance.Size = new System.Drawing.Size(134, 18);
            this.lblNmea2kFluidInstance.TabIndex = 242;
            this.lblNmea2kFluidInstance.Text = "Fluid Level Instance:";
            // 
            // lblFluidType
            // 
            this.lblFluidType.AutoSize = true;
            this.lblFluidType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFluidType.Location = new System.Drawing.Point(4, 4);
            this.lblFluidType.Name = "lblFluidType";
            this.lblFluidType.Size = new System.Drawing.Size(76, 18);
            this.lblFluidType.TabIndex = 240;
            this.lblFluidType.Text = "Fluid Type:";
            // 
            // cbMBIFluidType
            // 
            this.cbMBIFluidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMBIFluidType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMBIFluidType.FormattingEnabled = true;
            this.cbMBIFluidType.Items.AddRange(new object[] {
            "Fuel",
            "Fresh Water",
            "Waste Water",
            "Live Well",
            "Oil",
            "Black Water"});
            this.cbMBIFluidType.Location = new System.Drawing.Point(8, 22);
            this.cbMBIFluidType.Name = "cbMBIFluidType";
            this.cbMBIFluidType.Size = new System.Drawing.Size(230, 26);
            this.cbMBIFluidType.TabIndex = 239;
            this.cbMBIFluidType.SelectedIndexChanged += new System.EventHandler(this.cbMBIFluidType_SelectedIndexChanged);
            // 
            // pnlMbiDometicHvac
            // 
            this.pnlMbiDometicHvac.Controls.Add(this.btnTemperatureSwitchSettings);
            this.pnlMbiDometicHvac.Controls.Add(this.cbHvacTemperatureInstance);
            this.pnlMbiDometicHvac.Controls.Add(this.label2);
            this.pnlMbiDometicHvac.Controls.Add(this.label3);
            this.pnlMbiDometicHvac.Controls.Add(this.cbHvacTemperatureType);
            this.pnlMbiDometicHvac.Location = new System.Drawing.Point(11, 175);
            this.pnlMbiDometicHvac.Name = "pnlMbiDometicHvac";
            this.pnlMbiDometicHvac.Size = new System.Drawing.Size(491, 139);
            this.pnlMbiDometicHvac.TabIndex = 241;
            // 
            // btnTemperatureSwitchSettings
            // 
            this.btnTemperatureSwitchSettings.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTemperatureSwitchSettings.Location = new System.Drawing.Point(284, 68);
            this.btnTemperatureSwitchSettings.Name = "btnTemperatureSwitchSettings";
            this.btnTemperatureSwitchSettings.Size = new System.Drawing.Size(206, 26);
            this.btnTemperatureSwitchSettings.TabIndex = 242;
            this.btnTemperatureSwitchSettings.Text = "Alarm/Switch Settings";
            this.btnTemperatureSwitchSettings.UseVisualStyleBackColor = true;
            this.btnTemperatureSwitchSettings.Click += new System.EventHandler(this.btnTemperatureSwitchSettings_Click);
            // 
            // cbHvacTemperatureInstance
            // 
            this.cbHvacTemperatureInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHvacTemperatureInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHvacTemperatureInstance.FormattingEnabled = true;
            this.cbHvacTemperatureInstance.Location = new System.Drawing.Point(284, 22);
            this.cbHvacTemperatureInstance.Name = "cbHvacTemperatureInstance";
            this.cbHvacTemperatureInstance.Size = new System.Drawing.Size(204, 26);
            this.cbHvacTemperatureInstance.TabIndex = 249;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(281, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 18);
            this.label2.TabIndex = 250;
            this.label2.Text = "Nmea2k Temperature Instance:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 18);
            this.label3.TabIndex = 248;
            this.label3.Text = "Temperature Type:";
            // 
            // cbHvacTemperatureType
            // 
            this.cbHvacTemperatureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHvacTemperatureType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHvacTemperatureType.FormattingEnabled = true;
            this.cbHvacTemperatureType.Items.AddRange(new object[] {
            "Sea",
            "Outside",
            "Inside",
            "Engine Room",
            "Main Cabin",
            "Live Well",
            "Bait Well",
            "Refrigeration",
            "Heating System",
            "Dew Point",
            "Wind Chill, Apparent",
            "Wind Chill, Theoretical",
            "Heat Index",
            "Freezer"});
            this.cbHvacTemperatureType.Location = new System.Drawing.Point(8, 22);
            this.cbHvacTemperatureType.Name = "cbHvacTemperatureType";
            this.cbHvacTemperatureType.Size = new System.Drawing.Size(234, 26);
            this.cbHvacTemperatureType.TabIndex = 247;
            this.cbHvacTemperatureType.SelectedIndexChanged += new System.EventHandler(this.cbHvacTemperatureType_SelectedIndexChanged);
            // 
            // cbDummyInterfaceType
            // 
            this.cbDummyInterfaceType.Enabled = false;
            this.cbDummyInterfaceType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDummyInterfaceType.FormattingEnabled = true;
            this.cbDummyInterfaceType.Items.AddRange(new object[] {
            "10 - 180 Ohm Sender",
            "240 - 33 Ohm Sender",
            "0 - 5V Sender",
            "4-20mA Sender",
            "Switch to Battery+",
            "Switch to Battery-/Open Circuit"});
            this.cbDummyInterfaceType.Location = new System.Drawing.Point(222, 144);
            this.cbDummyInterfaceType.Name = "cbDummyInterfaceType";
            this.cbDummyInterfaceType.Size = new System.Drawing.Size(276, 26);
            this.cbDummyInterfaceType.TabIndex = 243;
            // 
            // btnThirdPartyAlarmSwitch
            // 
            this.btnThirdPartyAlarmSwitch.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThirdPartyAlarmSwitch.Location = new System.Drawing.Point(272, 256);
            this.btnThirdPartyAlarmSwitch.Name = "btnThirdPartyAlarmSwitch";
            this.btnThirdPartyAlarmSwitch.Size = new System.Drawing.Size(225, 26);
            this.btnThirdPartyAlarmSwitch.TabIndex = 248;
            this.btnThirdPartyAlarmSwitch.Text = "Alarm/Switch Settings";
            this.btnThirdPartyAlarmSwitch.UseVisualStyleBackColor = true;
            this.btnThirdPartyAlarmSwitch.Click += new System.EventHandler(this.btnSetSwitchingThresholds_Click);
            // 
            // frmAdChannelModification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 630);
            this.Controls.Add(this.btnThirdPartyAlarmSwitch);
            this.Controls.Add(this.pnlMultiplexSwitchParallel);
            this.Controls.Add(this.pnlMultiplexSwitchSeries);
            this.Controls.Add(this.lblInterfaceType);
            this.Controls.Add(this.cbInterfaceType);
            this.Controls.Add(this.cbSelectedChannel);
            this.Controls.Add(this.lblChannelNumber);
            this.Controls.Add(this.lblSignalInputModule);
            this.Controls.Add(this.cbAdModules);
            this.Controls.Add(this.lblChannelName);
            this.Controls.Add(this.tbChannelName);
            this.Controls.Add(this.btnAdChannelConfigurationCancel);
            this.Controls.Add(this.btnAdChannelConfigurationOk);
            this.Controls.Add(this.pnlGeneric);
            this.Controls.Add(this.cbDummyInterfaceType);
            this.Controls.Add(this.pnlThirdParty);
            this.Controls.Add(this.pnlMbiDometicHvac);
            this.Controls.Add(this.pnlMbiStandard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAdChannelModification";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signal Input Channel Modification:";
            this.pnlGeneric.ResumeLayout(false);
            this.pnlGeneric.PerformLayout();
            this.pnlMegaboxThermistor.ResumeLayout(false);
            this.pnlMegaboxThermistor.PerformLayout();
            this.pnlThermistor.ResumeLayout(false);
            this.pnlThermistor.PerformLayout();
            this.pnlMultiplexSwitchParallel.ResumeLayout(false);
            this.pnlMultiplexSwitchParallel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMuxParallel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSwitch4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSwitch3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSwitch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRSwitch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexParallelRParallel)).EndInit();
            this.pnlMultiplexSwitchSeries.ResumeLayout(false);
            this.pnlMultiplexSwitchSeries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMuxSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMultiplexSeriesR5)).EndInit();
            this.pnlThirdParty.ResumeLayout(false);
            this.pnlThirdParty.PerformLayout();
            this.pnlMbiStandard.ResumeLayout(false);
            this.pnlMbiStandard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbTankCapacity)).EndInit();
            this.pnlMbiDometicHvac.ResumeLayout(false);
            this.pnlMbiDometicHvac.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
