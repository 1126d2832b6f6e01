namespace BeldaNo {
    partial class frmFathom2IOTest {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ColumnHeader[] headers = new System.Windows.Forms.ColumnHeader[4];
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFathom2IOTest));
            this.gbPortInnerEngineIO = new System.Windows.Forms.GroupBox();
            this.lblPortInnerAMSState = new System.Windows.Forms.Label();
            this.lblInnerPortAMS = new System.Windows.Forms.Label();
            this.gbPortInnerCZoneIO = new System.Windows.Forms.GroupBox();
            this.lblPortInnerAMSRequestState = new System.Windows.Forms.Label();
            this.lblPortInnerAMSRequest = new System.Windows.Forms.Label();
            this.lblPortInnerACCSignalInput = new System.Windows.Forms.Label();
            this.lblPortInner12VRelayOutput = new System.Windows.Forms.Label();
            this.lblPortInnerWakeRelayOutput = new System.Windows.Forms.Label();
            this.lblPortInnerACCSignalInputState = new System.Windows.Forms.Label();
            this.lblPortInner48VRelayOutput = new System.Windows.Forms.Label();
            this.lblPortInnerWakeSignalInputState = new System.Windows.Forms.Label();
            this.lblPortInnerWakeSignalInput = new System.Windows.Forms.Label();
            this.lblPortInnerWakeRelayOutputState = new System.Windows.Forms.Label();
            this.lblPortInnerAMS12VOutputState = new System.Windows.Forms.Label();
            this.lblPortInnerAMS48VOutputState = new System.Windows.Forms.Label();
            this.gbPortInnerAlternator = new System.Windows.Forms.GroupBox();
            this.lblPortInnerAlternatorVoltageMode = new System.Windows.Forms.Label();
            this.lblPortInnerFieldDutyCycle = new System.Windows.Forms.Label();
            this.lblPortInnerAlternatorErrorBitsState = new System.Windows.Forms.Label();
            this.lblPortInnerFieldDutyCycleState = new System.Windows.Forms.Label();
            this.lblPortInnerAlternatorErrorBits = new System.Windows.Forms.Label();
            this.lblPortInnerFieldVoltage = new System.Windows.Forms.Label();
            this.lblPortInnerAlternatorSwitchStateState = new System.Windows.Forms.Label();
            this.lblPortInnerFieldVoltageState = new System.Windows.Forms.Label();
            this.lblPortInnerAlternatorSwitchState = new System.Windows.Forms.Label();
            this.lblPortInnerAlternatorVoltageModeState = new System.Windows.Forms.Label();
            this.gbOutputTestPortInner = new System.Windows.Forms.GroupBox();
            this.chkbPortInnerEngineRequest12V = new System.Windows.Forms.CheckBox();
            this.chkbPortInnerEngineRequest48V = new System.Windows.Forms.CheckBox();
            this.chkbPortInnerEngineRequestOpen = new System.Windows.Forms.CheckBox();
            this.chkbPortInnerEngineRequestWake = new System.Windows.Forms.CheckBox();
            this.lblPortInnerEngineStateValue = new System.Windows.Forms.Label();
            this.lblPortInnerEngineState = new System.Windows.Forms.Label();
            this.gbStbdInnerEngineIO = new System.Windows.Forms.GroupBox();
            this.lblStbdInnerAMSState = new System.Windows.Forms.Label();
            this.lblInnerStbdAMS = new System.Windows.Forms.Label();
            this.gbStbdInnerCZoneIO = new System.Windows.Forms.GroupBox();
            this.lblStbdInnerAMSRequestState = new System.Windows.Forms.Label();
            this.lblStbdInnerAMSRequest = new System.Windows.Forms.Label();
            this.lblStbdInnerACCSignalInput = new System.Windows.Forms.Label();
            this.lblStbdInner12VRelayOutput = new System.Windows.Forms.Label();
            this.lblStbdInnerWakeRelayOutput = new System.Windows.Forms.Label();
            this.lblStbdInnerACCSignalInputState = new System.Windows.Forms.Label();
            this.lblStbdInnerAMS48VOutputState = new System.Windows.Forms.Label();
            this.lblStbdInner48VRelayOutput = new System.Windows.Forms.Label();
            this.lblStbdInnerWakeSignalInputState = new System.Windows.Forms.Label();
            this.lblStbdInnerAMS12VOutputState = new System.Windows.Forms.Label();
            this.lblStbdInnerWakeSignalInput = new System.Windows.Forms.Label();
            this.lblStbdInnerWakeRelayOutputState = new System.Windows.Forms.Label();
            this.gbStbdInnerAlternator = new System.Windows.Forms.GroupBox();
            this.lblStbdInnerAlternatorVoltageMode = new System.Windows.Forms.Label();
            this.lblStbdInnerAlternatorErrorBitsState = new System.Windows.Forms.Label();
            this.lblStbdInnerFieldDutyCycle = new System.Windows.Forms.Label();
            this.lblStbdInnerAlternatorErrorBits = new System.Windows.Forms.Label();
            this.lblStbdInnerFieldDutyCycleState = new System.Windows.Forms.Label();
            this.lblStbdInnerAlternatorSwitchStateState = new System.Windows.Forms.Label();
            this.lblStbdInnerFieldVoltage = new System.Windows.Forms.Label();
            this.lblStbdInnerAlternatorSwitchState = new System.Windows.Forms.Label();
            this.lblStbdInnerFieldVoltageState = new System.Windows.Forms.Label();
            this.lblStbdInnerAlternatorVoltageModeState = new System.Windows.Forms.Label();
            this.lblStbdInnerEngineStateValue = new System.Windows.Forms.Label();
            this.lblStbdInnerEngineState = new System.Windows.Forms.Label();
            this.gbOutputTestStbdInner = new System.Windows.Forms.GroupBox();
            this.chkbStbdInnerEngineRequest12V = new System.Windows.Forms.CheckBox();
            this.chkbStbdInnerEngineRequest48V = new System.Windows.Forms.CheckBox();
            this.chkbStbdInnerEngineRequestOpen = new System.Windows.Forms.CheckBox();
            this.chkbStbdInnerEngineRequestWake = new System.Windows.Forms.CheckBox();
            this.gbPortEngineIO = new System.Windows.Forms.GroupBox();
            this.lblPortAMSState = new System.Windows.Forms.Label();
            this.lblPortAMS = new System.Windows.Forms.Label();
            this.gbPortCZoneIO = new System.Windows.Forms.GroupBox();
            this.lblPortAMSRequestState = new System.Windows.Forms.Label();
            this.lblPortAMSRequest = new System.Windows.Forms.Label();
            this.lblPortACCSignalInput = new System.Windows.Forms.Label();
            this.lblPort12VRelayOutput = new System.Windows.Forms.Label();
            this.lblPortWakeRelayOutput = new System.Windows.Forms.Label();
            this.lblPort48VRelayOutput = new System.Windows.Forms.Label();
            this.lblPortWakeSignalInput = new System.Windows.Forms.Label();
            this.lblPortACCSignalInputState = new System.Windows.Forms.Label();
            this.lblPortWakeSignalInputState = new System.Windows.Forms.Label();
            this.lblPortWakeRelayOutputState = new System.Windows.Forms.Label();
            this.lblPortAMS12VOutputState = new System.Windows.Forms.Label();
            this.lblPortAMS48VOutputState = new System.Windows.Forms.Label();
            this.gbPortAlternator = new System.Windows.Forms.GroupBox();
            this.lblPortAlternatorVoltageMode = new System.Windows.Forms.Label();
            this.lblPortFieldDutyCycle = new System.Windows.Forms.Label();
            this.lblPortAlternatorErrorBitsState = new System.Windows.Forms.Label();
            this.lblPortFieldDutyCycleState = new System.Windows.Forms.Label();
            this.lblPortAlternatorErrorBits = new System.Windows.Forms.Label();
            this.lblPortFieldVoltage = new System.Windows.Forms.Label();
            this.lblPortAlternatorSwitchStateState = new System.Windows.Forms.Label();
            this.lblPortFieldVoltageState = new System.Windows.Forms.Label();
            this.lblPortAlternatorSwitchState = new System.Windows.Forms.Label();
            this.lblPortAlternatorVoltageModeState = new System.Windows.Forms.Label();
            this.gbOutputTestPort = new System.Windows.Forms.GroupBox();
            this.chkbPortEngineRequest12V = new System.Windows.Forms.CheckBox();
            this.chkbPortEngineRequest48V = new System.Windows.Forms.CheckBox();
            this.chkbPortEngineRequestOpen = new System.Windows.Forms.CheckBox();
            this.chkbPortEngineRequestWake = new System.Windows.Forms.CheckBox();
            this.lblPortEngineStateValue = new System.Windows.Forms.Label();
            this.lblPortEngineState = new System.Windows.Forms.Label();
            this.lblStbdWakeSignalInputState = new System.Windows.Forms.Label();
            this.lblStbdACCSignalInputState = new System.Windows.Forms.Label();
            this.gbStbdEngineIO = new System.Windows.Forms.GroupBox();
            this.lblStbdAMSState = new System.Windows.Forms.Label();
            this.lblStbdAMS = new System.Windows.Forms.Label();
            this.gbStbdAlternator = new System.Windows.Forms.GroupBox();
            this.lblStbdAlternatorVoltageMode = new System.Windows.Forms.Label();
            this.lblStbdFieldDutyCycle = new System.Windows.Forms.Label();
            this.lblStbdFieldDutyCycleState = new System.Windows.Forms.Label();
            this.lblStbdAlternatorErrorBitsState = new System.Windows.Forms.Label();
            this.lblStbdFieldVoltage = new System.Windows.Forms.Label();
            this.lblStbdFieldVoltageState = new System.Windows.Forms.Label();
            this.lblStbdAlternatorErrorBits = new System.Windows.Forms.Label();
            this.lblStbdAlternatorVoltageModeState = new System.Windows.Forms.Label();
            this.lblStbdAlternatorSwitchStateState = new System.Windows.Forms.Label();
            this.lblStbdAlternatorSwitchState = new System.Windows.Forms.Label();
            this.gbStbdCZoneIO = new System.Windows.Forms.GroupBox();
            this.lblStbdAMSRequest = new System.Windows.Forms.Label();
            this.lblStbdAMSRequestState = new System.Windows.Forms.Label();
            this.lblStbdACCSignalInput = new System.Windows.Forms.Label();
            this.lblStbd12VRelayOutput = new System.Windows.Forms.Label();
            this.lblStbdWakeRelayOutput = new System.Windows.Forms.Label();
            this.lblStbd48VRelayOutput = new System.Windows.Forms.Label();
            this.lblStbdWakeSignalInput = new System.Windows.Forms.Label();
            this.lblStbdAMS48VOutputState = new System.Windows.Forms.Label();
            this.lblStbdWakeRelayOutputState = new System.Windows.Forms.Label();
            this.lblStbdAMS12VOutputState = new System.Windows.Forms.Label();
            this.lblStbdEngineStateValue = new System.Windows.Forms.Label();
            this.gbOutputTestStbd = new System.Windows.Forms.GroupBox();
            this.chkbStbdEngineRequest12V = new System.Windows.Forms.CheckBox();
            this.chkbStbdEngineRequest48V = new System.Windows.Forms.CheckBox();
            this.chkbStbdEngineRequestOpen = new System.Windows.Forms.CheckBox();
            this.chkbStbdEngineRequestWake = new System.Windows.Forms.CheckBox();
            this.lblStbdEngineState = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblFathom2MainStateValue = new System.Windows.Forms.Label();
            this.lblFathom2MainState = new System.Windows.Forms.Label();
            this.lvErrorDebug = new System.Windows.Forms.ListView();
            this.lvchTimestamp = new System.Windows.Forms.ColumnHeader();
            this.lvchEngineIndex = new System.Windows.Forms.ColumnHeader();
            this.lvchErrorIndex = new System.Windows.Forms.ColumnHeader();
            this.lvchErrorBits = new System.Windows.Forms.ColumnHeader();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblErrorLog = new System.Windows.Forms.Label();
            this.gbPortInnerEngineIO.SuspendLayout();
            this.gbPortInnerCZoneIO.SuspendLayout();
            this.gbPortInnerAlternator.SuspendLayout();
            this.gbOutputTestPortInner.SuspendLayout();
            this.gbStbdInnerEngineIO.SuspendLayout();
            this.gbStbdInnerCZoneIO.SuspendLayout();
            this.gbStbdInnerAlternator.SuspendLayout();
            this.gbOutputTestStbdInner.SuspendLayout();
            this.gbPortEngineIO.SuspendLayout();
            this.gbPortCZoneIO.SuspendLayout();
            this.gbPortAlternator.SuspendLayout();
            this.gbOutputTestPort.SuspendLayout();
            this.gbStbdEngineIO.SuspendLayout();
            this.gbStbdAlternator.SuspendLayout();
            this.gbStbdCZoneIO.SuspendLayout();
            this.gbOutputTestStbd.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPortInnerEngineIO
            // 
            this.gbPortInnerEngineIO.Controls.Add(this.lblPortInnerAMSState);
            this.gbPortInnerEngineIO.Controls.Add(this.lblInnerPortAMS);
            this.gbPortInnerEngineIO.Controls.Add(this.gbPortInnerCZoneIO);
            this.gbPortInnerEngineIO.Controls.Add(this.gbPortInnerAlternator);
            this.gbPortInnerEngineIO.Controls.Add(this.gbOutputTestPortInner);
            this.gbPortInnerEngineIO.Controls.Add(this.lblPortInnerEngineStateValue);
            this.gbPortInnerEngineIO.Controls.Add(this.lblPortInnerEngineState);
            this.gbPortInnerEngineIO.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbPortInnerEngineIO.Location = new System.Drawing.Point(552, 44);
            this.gbPortInnerEngineIO.Name = "gbPortInnerEngineIO";
            this.gbPortInnerEngineIO.Size = new System.Drawing.Size(264, 634);
            this.gbPortInnerEngineIO.TabIndex = 260;
            this.gbPortInnerEngineIO.TabStop = false;
            this.gbPortInnerEngineIO.Text = "Port Inner Engine:";
            // 
            // lblPortInnerAMSState
            // 
            this.lblPortInnerAMSState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAMSState.Location = new System.Drawing.Point(50, 252);
            this.lblPortInnerAMSState.Name = "lblPortInnerAMSState";
            this.lblPortInnerAMSState.Size = new System.Drawing.Size(211, 38);
            this.lblPortInnerAMSState.TabIndex = 318;
            this.lblPortInnerAMSState.Text = "Relays in State, Waiting for Alternator";
            // 
            // lblInnerPortAMS
            // 
            this.lblInnerPortAMS.AutoSize = true;
            this.lblInnerPortAMS.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInnerPortAMS.Location = new System.Drawing.Point(6, 252);
            this.lblInnerPortAMS.Name = "lblInnerPortAMS";
            this.lblInnerPortAMS.Size = new System.Drawing.Size(41, 18);
            this.lblInnerPortAMS.TabIndex = 317;
            this.lblInnerPortAMS.Text = "AMS:";
            // 
            // gbPortInnerCZoneIO
            // 
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerAMSRequestState);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerAMSRequest);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerACCSignalInput);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInner12VRelayOutput);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerWakeRelayOutput);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerACCSignalInputState);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInner48VRelayOutput);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerWakeSignalInputState);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerWakeSignalInput);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerWakeRelayOutputState);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerAMS12VOutputState);
            this.gbPortInnerCZoneIO.Controls.Add(this.lblPortInnerAMS48VOutputState);
            this.gbPortInnerCZoneIO.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbPortInnerCZoneIO.Location = new System.Drawing.Point(7, 71);
            this.gbPortInnerCZoneIO.Name = "gbPortInnerCZoneIO";
            this.gbPortInnerCZoneIO.Size = new System.Drawing.Size(250, 170);
            this.gbPortInnerCZoneIO.TabIndex = 316;
            this.gbPortInnerCZoneIO.TabStop = false;
            this.gbPortInnerCZoneIO.Text = "CZone I/O:";
            // 
            // lblPortInnerAMSRequestState
            // 
            this.lblPortInnerAMSRequestState.AutoSize = true;
            this.lblPortInnerAMSRequestState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAMSRequestState.Location = new System.Drawing.Point(141, 141);
            this.lblPortInnerAMSRequestState.Name = "lblPortInnerAMSRequestState";
            this.lblPortInnerAMSRequestState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerAMSRequestState.TabIndex = 275;
            this.lblPortInnerAMSRequestState.Text = "ON";
            // 
            // lblPortInnerAMSRequest
            // 
            this.lblPortInnerAMSRequest.AutoSize = true;
            this.lblPortInnerAMSRequest.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAMSRequest.Location = new System.Drawing.Point(49, 141);
            this.lblPortInnerAMSRequest.Name = "lblPortInnerAMSRequest";
            this.lblPortInnerAMSRequest.Size = new System.Drawing.Size(95, 18);
            this.lblPortInnerAMSRequest.TabIndex = 275;
            this.lblPortInnerAMSRequest.Text = "AMS Request:";
            // 
            // lblPortInnerACCSignalInput
            // 
            this.lblPortInnerACCSignalInput.AutoSize = true;
            this.lblPortInnerACCSignalInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerACCSignalInput.Location = new System.Drawing.Point(66, 21);
            this.lblPortInnerACCSignalInput.Name = "lblPortInnerACCSignalInput";
            this.lblPortInnerACCSignalInput.Size = new System.Drawing.Size(78, 18);
            this.lblPortInnerACCSignalInput.TabIndex = 248;
            this.lblPortInnerACCSignalInput.Text = "Key ACC In:";
            // 
            // lblPortInner12VRelayOutput
            // 
            this.lblPortInner12VRelayOutput.AutoSize = true;
            this.lblPortInner12VRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInner12VRelayOutput.Location = new System.Drawing.Point(32, 93);
            this.lblPortInner12VRelayOutput.Name = "lblPortInner12VRelayOutput";
            this.lblPortInner12VRelayOutput.Size = new System.Drawing.Size(112, 18);
            this.lblPortInner12VRelayOutput.TabIndex = 250;
            this.lblPortInner12VRelayOutput.Text = "AMS 12V Rq Out:";
            // 
            // lblPortInnerWakeRelayOutput
            // 
            this.lblPortInnerWakeRelayOutput.AutoSize = true;
            this.lblPortInnerWakeRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerWakeRelayOutput.Location = new System.Drawing.Point(34, 69);
            this.lblPortInnerWakeRelayOutput.Name = "lblPortInnerWakeRelayOutput";
            this.lblPortInnerWakeRelayOutput.Size = new System.Drawing.Size(110, 18);
            this.lblPortInnerWakeRelayOutput.TabIndex = 246;
            this.lblPortInnerWakeRelayOutput.Text = "Wake Relay Out:";
            // 
            // lblPortInnerACCSignalInputState
            // 
            this.lblPortInnerACCSignalInputState.AutoSize = true;
            this.lblPortInnerACCSignalInputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerACCSignalInputState.Location = new System.Drawing.Point(141, 21);
            this.lblPortInnerACCSignalInputState.Name = "lblPortInnerACCSignalInputState";
            this.lblPortInnerACCSignalInputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerACCSignalInputState.TabIndex = 278;
            this.lblPortInnerACCSignalInputState.Text = "ON";
            // 
            // lblPortInner48VRelayOutput
            // 
            this.lblPortInner48VRelayOutput.AutoSize = true;
            this.lblPortInner48VRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInner48VRelayOutput.Location = new System.Drawing.Point(32, 117);
            this.lblPortInner48VRelayOutput.Name = "lblPortInner48VRelayOutput";
            this.lblPortInner48VRelayOutput.Size = new System.Drawing.Size(112, 18);
            this.lblPortInner48VRelayOutput.TabIndex = 252;
            this.lblPortInner48VRelayOutput.Text = "AMS 48V Rq Out:";
            // 
            // lblPortInnerWakeSignalInputState
            // 
            this.lblPortInnerWakeSignalInputState.AutoSize = true;
            this.lblPortInnerWakeSignalInputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerWakeSignalInputState.Location = new System.Drawing.Point(141, 45);
            this.lblPortInnerWakeSignalInputState.Name = "lblPortInnerWakeSignalInputState";
            this.lblPortInnerWakeSignalInputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerWakeSignalInputState.TabIndex = 279;
            this.lblPortInnerWakeSignalInputState.Text = "ON";
            // 
            // lblPortInnerWakeSignalInput
            // 
            this.lblPortInnerWakeSignalInput.AutoSize = true;
            this.lblPortInnerWakeSignalInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerWakeSignalInput.Location = new System.Drawing.Point(30, 45);
            this.lblPortInnerWakeSignalInput.Name = "lblPortInnerWakeSignalInput";
            this.lblPortInnerWakeSignalInput.Size = new System.Drawing.Size(114, 18);
            this.lblPortInnerWakeSignalInput.TabIndex = 254;
            this.lblPortInnerWakeSignalInput.Text = "Key ON/Wake In:";
            // 
            // lblPortInnerWakeRelayOutputState
            // 
            this.lblPortInnerWakeRelayOutputState.AutoSize = true;
            this.lblPortInnerWakeRelayOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerWakeRelayOutputState.Location = new System.Drawing.Point(141, 69);
            this.lblPortInnerWakeRelayOutputState.Name = "lblPortInnerWakeRelayOutputState";
            this.lblPortInnerWakeRelayOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerWakeRelayOutputState.TabIndex = 280;
            this.lblPortInnerWakeRelayOutputState.Text = "ON";
            // 
            // lblPortInnerAMS12VOutputState
            // 
            this.lblPortInnerAMS12VOutputState.AutoSize = true;
            this.lblPortInnerAMS12VOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAMS12VOutputState.Location = new System.Drawing.Point(141, 93);
            this.lblPortInnerAMS12VOutputState.Name = "lblPortInnerAMS12VOutputState";
            this.lblPortInnerAMS12VOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerAMS12VOutputState.TabIndex = 281;
            this.lblPortInnerAMS12VOutputState.Text = "ON";
            this.lblPortInnerAMS12VOutputState.TextChanged += new System.EventHandler(this.lblPortInnerAMS12VOutputState_TextChanged);
            // 
            // lblPortInnerAMS48VOutputState
            // 
            this.lblPortInnerAMS48VOutputState.AutoSize = true;
            this.lblPortInnerAMS48VOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAMS48VOutputState.Location = new System.Drawing.Point(141, 117);
            this.lblPortInnerAMS48VOutputState.Name = "lblPortInnerAMS48VOutputState";
            this.lblPortInnerAMS48VOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerAMS48VOutputState.TabIndex = 282;
            this.lblPortInnerAMS48VOutputState.Text = "ON";
            this.lblPortInnerAMS48VOutputState.TextChanged += new System.EventHandler(this.lblPortInnerAMS12VOutputState_TextChanged);
            // 
            // gbPortInnerAlternator
            // 
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerAlternatorVoltageMode);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerFieldDutyCycle);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerAlternatorErrorBitsState);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerFieldDutyCycleState);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerAlternatorErrorBits);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerFieldVoltage);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerAlternatorSwitchStateState);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerFieldVoltageState);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerAlternatorSwitchState);
            this.gbPortInnerAlternator.Controls.Add(this.lblPortInnerAlternatorVoltageModeState);
            this.gbPortInnerAlternator.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbPortInnerAlternator.Location = new System.Drawing.Point(7, 298);
            this.gbPortInnerAlternator.Name = "gbPortInnerAlternator";
            this.gbPortInnerAlternator.Size = new System.Drawing.Size(250, 150);
            this.gbPortInnerAlternator.TabIndex = 315;
            this.gbPortInnerAlternator.TabStop = false;
            this.gbPortInnerAlternator.Text = "Alternator:";
            // 
            // lblPortInnerAlternatorVoltageMode
            // 
            this.lblPortInnerAlternatorVoltageMode.AutoSize = true;
            this.lblPortInnerAlternatorVoltageMode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAlternatorVoltageMode.Location = new System.Drawing.Point(25, 21);
            this.lblPortInnerAlternatorVoltageMode.Name = "lblPortInnerAlternatorVoltageMode";
            this.lblPortInnerAlternatorVoltageMode.Size = new System.Drawing.Size(99, 18);
            this.lblPortInnerAlternatorVoltageMode.TabIndex = 309;
            this.lblPortInnerAlternatorVoltageMode.Text = "Voltage Mode:";
            // 
            // lblPortInnerFieldDutyCycle
            // 
            this.lblPortInnerFieldDutyCycle.AutoSize = true;
            this.lblPortInnerFieldDutyCycle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerFieldDutyCycle.Location = new System.Drawing.Point(13, 69);
            this.lblPortInnerFieldDutyCycle.Name = "lblPortInnerFieldDutyCycle";
            this.lblPortInnerFieldDutyCycle.Size = new System.Drawing.Size(111, 18);
            this.lblPortInnerFieldDutyCycle.TabIndex = 305;
            this.lblPortInnerFieldDutyCycle.Text = "Duty Cycle Limit:";
            // 
            // lblPortInnerAlternatorErrorBitsState
            // 
            this.lblPortInnerAlternatorErrorBitsState.AutoSize = true;
            this.lblPortInnerAlternatorErrorBitsState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAlternatorErrorBitsState.Location = new System.Drawing.Point(121, 117);
            this.lblPortInnerAlternatorErrorBitsState.Name = "lblPortInnerAlternatorErrorBitsState";
            this.lblPortInnerAlternatorErrorBitsState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerAlternatorErrorBitsState.TabIndex = 314;
            this.lblPortInnerAlternatorErrorBitsState.Text = "ON";
            // 
            // lblPortInnerFieldDutyCycleState
            // 
            this.lblPortInnerFieldDutyCycleState.AutoSize = true;
            this.lblPortInnerFieldDutyCycleState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerFieldDutyCycleState.Location = new System.Drawing.Point(121, 69);
            this.lblPortInnerFieldDutyCycleState.Name = "lblPortInnerFieldDutyCycleState";
            this.lblPortInnerFieldDutyCycleState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerFieldDutyCycleState.TabIndex = 306;
            this.lblPortInnerFieldDutyCycleState.Text = "ON";
            // 
            // lblPortInnerAlternatorErrorBits
            // 
            this.lblPortInnerAlternatorErrorBits.AutoSize = true;
            this.lblPortInnerAlternatorErrorBits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAlternatorErrorBits.Location = new System.Drawing.Point(75, 117);
            this.lblPortInnerAlternatorErrorBits.Name = "lblPortInnerAlternatorErrorBits";
            this.lblPortInnerAlternatorErrorBits.Size = new System.Drawing.Size(49, 18);
            this.lblPortInnerAlternatorErrorBits.TabIndex = 313;
            this.lblPortInnerAlternatorErrorBits.Text = "Faults:";
            // 
            // lblPortInnerFieldVoltage
            // 
            this.lblPortInnerFieldVoltage.AutoSize = true;
            this.lblPortInnerFieldVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerFieldVoltage.Location = new System.Drawing.Point(23, 45);
            this.lblPortInnerFieldVoltage.Name = "lblPortInnerFieldVoltage";
            this.lblPortInnerFieldVoltage.Size = new System.Drawing.Size(101, 18);
            this.lblPortInnerFieldVoltage.TabIndex = 307;
            this.lblPortInnerFieldVoltage.Text = "Actual Voltage:";
            // 
            // lblPortInnerAlternatorSwitchStateState
            // 
            this.lblPortInnerAlternatorSwitchStateState.AutoSize = true;
            this.lblPortInnerAlternatorSwitchStateState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAlternatorSwitchStateState.Location = new System.Drawing.Point(121, 93);
            this.lblPortInnerAlternatorSwitchStateState.Name = "lblPortInnerAlternatorSwitchStateState";
            this.lblPortInnerAlternatorSwitchStateState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerAlternatorSwitchStateState.TabIndex = 312;
            this.lblPortInnerAlternatorSwitchStateState.Text = "ON";
            // 
            // lblPortInnerFieldVoltageState
            // 
            this.lblPortInnerFieldVoltageState.AutoSize = true;
            this.lblPortInnerFieldVoltageState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerFieldVoltageState.Location = new System.Drawing.Point(121, 45);
            this.lblPortInnerFieldVoltageState.Name = "lblPortInnerFieldVoltageState";
            this.lblPortInnerFieldVoltageState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerFieldVoltageState.TabIndex = 308;
            this.lblPortInnerFieldVoltageState.Text = "ON";
            // 
            // lblPortInnerAlternatorSwitchState
            // 
            this.lblPortInnerAlternatorSwitchState.AutoSize = true;
            this.lblPortInnerAlternatorSwitchState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAlternatorSwitchState.Location = new System.Drawing.Point(36, 93);
            this.lblPortInnerAlternatorSwitchState.Name = "lblPortInnerAlternatorSwitchState";
            this.lblPortInnerAlternatorSwitchState.Size = new System.Drawing.Size(88, 18);
            this.lblPortInnerAlternatorSwitchState.TabIndex = 311;
            this.lblPortInnerAlternatorSwitchState.Text = "Switch State:";
            // 
            // lblPortInnerAlternatorVoltageModeState
            // 
            this.lblPortInnerAlternatorVoltageModeState.AutoSize = true;
            this.lblPortInnerAlternatorVoltageModeState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerAlternatorVoltageModeState.Location = new System.Drawing.Point(121, 21);
            this.lblPortInnerAlternatorVoltageModeState.Name = "lblPortInnerAlternatorVoltageModeState";
            this.lblPortInnerAlternatorVoltageModeState.Size = new System.Drawing.Size(28, 18);
            this.lblPortInnerAlternatorVoltageModeState.TabIndex = 310;
            this.lblPortInnerAlternatorVoltageModeState.Text = "ON";
            // 
            // gbOutputTestPortInner
            // 
            this.gbOutputTestPortInner.Controls.Add(this.chkbPortInnerEngineRequest12V);
            this.gbOutputTestPortInner.Controls.Add(this.chkbPortInnerEngineRequest48V);
            this.gbOutputTestPortInner.Controls.Add(this.chkbPortInnerEngineRequestOpen);
            this.gbOutputTestPortInner.Controls.Add(this.chkbPortInnerEngineRequestWake);
            this.gbOutputTestPortInner.Enabled = false;
            this.gbOutputTestPortInner.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbOutputTestPortInner.Location = new System.Drawing.Point(41, 454);
            this.gbOutputTestPortInner.Name = "gbOutputTestPortInner";
            this.gbOutputTestPortInner.Size = new System.Drawing.Size(181, 167);
            this.gbOutputTestPortInner.TabIndex = 270;
            this.gbOutputTestPortInner.TabStop = false;
            this.gbOutputTestPortInner.Text = "Output Test:";
            // 
            // chkbPortInnerEngineRequest12V
            // 
            this.chkbPortInnerEngineRequest12V.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbPortInnerEngineRequest12V.Location = new System.Drawing.Point(18, 26);
            this.chkbPortInnerEngineRequest12V.Name = "chkbPortInnerEngineRequest12V";
            this.chkbPortInnerEngineRequest12V.Size = new System.Drawing.Size(145, 26);
            this.chkbPortInnerEngineRequest12V.TabIndex = 266;
            this.chkbPortInnerEngineRequest12V.Text = "Request AMS 12V";
            this.chkbPortInnerEngineRequest12V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbPortInnerEngineRequest12V.UseVisualStyleBackColor = true;
            this.chkbPortInnerEngineRequest12V.CheckedChanged += new System.EventHandler(this.chkbPortInnerEngineRequest12V_CheckedChanged);
            // 
            // chkbPortInnerEngineRequest48V
            // 
            this.chkbPortInnerEngineRequest48V.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbPortInnerEngineRequest48V.Location = new System.Drawing.Point(18, 58);
            this.chkbPortInnerEngineRequest48V.Name = "chkbPortInnerEngineRequest48V";
            this.chkbPortInnerEngineRequest48V.Size = new System.Drawing.Size(145, 26);
            this.chkbPortInnerEngineRequest48V.TabIndex = 267;
            this.chkbPortInnerEngineRequest48V.Text = "Request AMS 48V";
            this.chkbPortInnerEngineRequest48V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbPortInnerEngineRequest48V.UseVisualStyleBackColor = true;
            this.chkbPortInnerEngineRequest48V.CheckedChanged += new System.EventHandler(this.chkbPortInnerEngineRequest48V_CheckedChanged);
            // 
            // chkbPortInnerEngineRequestOpen
            // 
            this.chkbPortInnerEngineRequestOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbPortInnerEngineRequestOpen.Location = new System.Drawing.Point(18, 90);
            this.chkbPortInnerEngineRequestOpen.Name = "chkbPortInnerEngineRequestOpen";
            this.chkbPortInnerEngineRequestOpen.Size = new System.Drawing.Size(145, 26);
            this.chkbPortInnerEngineRequestOpen.TabIndex = 268;
            this.chkbPortInnerEngineRequestOpen.Text = "Request AMS Open";
            this.chkbPortInnerEngineRequestOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbPortInnerEngineRequestOpen.UseVisualStyleBackColor = true;
            this.chkbPortInnerEngineRequestOpen.CheckedChanged += new System.EventHandler(this.chkbPortInnerEngineRequestOpen_CheckedChanged);
            // 
            // chkbPortInnerEngineRequestWake
            // 
            this.chkbPortInnerEngineRequestWake.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbPortInnerEngineRequestWake.Location = new System.Drawing.Point(18, 122);
            this.chkbPortInnerEngineRequestWake.Name = "chkbPortInnerEngineRequestWake";
            this.chkbPortInnerEngineRequestWake.Size = new System.Drawing.Size(145, 26);
            this.chkbPortInnerEngineRequestWake.TabIndex = 271;
            this.chkbPortInnerEngineRequestWake.Text = "Wake Relay Control";
            this.chkbPortInnerEngineRequestWake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbPortInnerEngineRequestWake.UseVisualStyleBackColor = true;
            this.chkbPortInnerEngineRequestWake.CheckedChanged += new System.EventHandler(this.chkbPortInnerEngineRequestWake_CheckedChanged);
            // 
            // lblPortInnerEngineStateValue
            // 
            this.lblPortInnerEngineStateValue.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerEngineStateValue.Location = new System.Drawing.Point(50, 27);
            this.lblPortInnerEngineStateValue.Name = "lblPortInnerEngineStateValue";
            this.lblPortInnerEngineStateValue.Size = new System.Drawing.Size(209, 38);
            this.lblPortInnerEngineStateValue.TabIndex = 286;
            this.lblPortInnerEngineStateValue.Text = "ON";
            // 
            // lblPortInnerEngineState
            // 
            this.lblPortInnerEngineState.AutoSize = true;
            this.lblPortInnerEngineState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerEngineState.Location = new System.Drawing.Point(6, 27);
            this.lblPortInnerEngineState.Name = "lblPortInnerEngineState";
            this.lblPortInnerEngineState.Size = new System.Drawing.Size(44, 18);
            this.lblPortInnerEngineState.TabIndex = 285;
            this.lblPortInnerEngineState.Text = "State:";
            // 
            // gbStbdInnerEngineIO
            // 
            this.gbStbdInnerEngineIO.Controls.Add(this.lblStbdInnerAMSState);
            this.gbStbdInnerEngineIO.Controls.Add(this.lblInnerStbdAMS);
            this.gbStbdInnerEngineIO.Controls.Add(this.gbStbdInnerCZoneIO);
            this.gbStbdInnerEngineIO.Controls.Add(this.gbStbdInnerAlternator);
            this.gbStbdInnerEngineIO.Controls.Add(this.lblStbdInnerEngineStateValue);
            this.gbStbdInnerEngineIO.Controls.Add(this.lblStbdInnerEngineState);
            this.gbStbdInnerEngineIO.Controls.Add(this.gbOutputTestStbdInner);
            this.gbStbdInnerEngineIO.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbStbdInnerEngineIO.Location = new System.Drawing.Point(822, 44);
            this.gbStbdInnerEngineIO.Name = "gbStbdInnerEngineIO";
            this.gbStbdInnerEngineIO.Size = new System.Drawing.Size(264, 634);
            this.gbStbdInnerEngineIO.TabIndex = 259;
            this.gbStbdInnerEngineIO.TabStop = false;
            this.gbStbdInnerEngineIO.Text = "Stbd. Inner Engine:";
            // 
            // lblStbdInnerAMSState
            // 
            this.lblStbdInnerAMSState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAMSState.Location = new System.Drawing.Point(50, 252);
            this.lblStbdInnerAMSState.Name = "lblStbdInnerAMSState";
            this.lblStbdInnerAMSState.Size = new System.Drawing.Size(211, 38);
            this.lblStbdInnerAMSState.TabIndex = 319;
            this.lblStbdInnerAMSState.Text = "Relays in State, Waiting for Alternator";
            // 
            // lblInnerStbdAMS
            // 
            this.lblInnerStbdAMS.AutoSize = true;
            this.lblInnerStbdAMS.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInnerStbdAMS.Location = new System.Drawing.Point(6, 252);
            this.lblInnerStbdAMS.Name = "lblInnerStbdAMS";
            this.lblInnerStbdAMS.Size = new System.Drawing.Size(41, 18);
            this.lblInnerStbdAMS.TabIndex = 318;
            this.lblInnerStbdAMS.Text = "AMS:";
            // 
            // gbStbdInnerCZoneIO
            // 
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerAMSRequestState);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerAMSRequest);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerACCSignalInput);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInner12VRelayOutput);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerWakeRelayOutput);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerACCSignalInputState);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerAMS48VOutputState);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInner48VRelayOutput);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerWakeSignalInputState);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerAMS12VOutputState);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerWakeSignalInput);
            this.gbStbdInnerCZoneIO.Controls.Add(this.lblStbdInnerWakeRelayOutputState);
            this.gbStbdInnerCZoneIO.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbStbdInnerCZoneIO.Location = new System.Drawing.Point(7, 71);
            this.gbStbdInnerCZoneIO.Name = "gbStbdInnerCZoneIO";
            this.gbStbdInnerCZoneIO.Size = new System.Drawing.Size(250, 170);
            this.gbStbdInnerCZoneIO.TabIndex = 317;
            this.gbStbdInnerCZoneIO.TabStop = false;
            this.gbStbdInnerCZoneIO.Text = "CZone I/O:";
            // 
            // lblStbdInnerAMSRequestState
            // 
            this.lblStbdInnerAMSRequestState.AutoSize = true;
            this.lblStbdInnerAMSRequestState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAMSRequestState.Location = new System.Drawing.Point(141, 141);
            this.lblStbdInnerAMSRequestState.Name = "lblStbdInnerAMSRequestState";
            this.lblStbdInnerAMSRequestState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerAMSRequestState.TabIndex = 283;
            this.lblStbdInnerAMSRequestState.Text = "ON";
            // 
            // lblStbdInnerAMSRequest
            // 
            this.lblStbdInnerAMSRequest.AutoSize = true;
            this.lblStbdInnerAMSRequest.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAMSRequest.Location = new System.Drawing.Point(49, 141);
            this.lblStbdInnerAMSRequest.Name = "lblStbdInnerAMSRequest";
            this.lblStbdInnerAMSRequest.Size = new System.Drawing.Size(95, 18);
            this.lblStbdInnerAMSRequest.TabIndex = 283;
            this.lblStbdInnerAMSRequest.Text = "AMS Request:";
            // 
            // lblStbdInnerACCSignalInput
            // 
            this.lblStbdInnerACCSignalInput.AutoSize = true;
            this.lblStbdInnerACCSignalInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerACCSignalInput.Location = new System.Drawing.Point(66, 21);
            this.lblStbdInnerACCSignalInput.Name = "lblStbdInnerACCSignalInput";
            this.lblStbdInnerACCSignalInput.Size = new System.Drawing.Size(78, 18);
            this.lblStbdInnerACCSignalInput.TabIndex = 248;
            this.lblStbdInnerACCSignalInput.Text = "Key ACC In:";
            // 
            // lblStbdInner12VRelayOutput
            // 
            this.lblStbdInner12VRelayOutput.AutoSize = true;
            this.lblStbdInner12VRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInner12VRelayOutput.Location = new System.Drawing.Point(32, 93);
            this.lblStbdInner12VRelayOutput.Name = "lblStbdInner12VRelayOutput";
            this.lblStbdInner12VRelayOutput.Size = new System.Drawing.Size(112, 18);
            this.lblStbdInner12VRelayOutput.TabIndex = 250;
            this.lblStbdInner12VRelayOutput.Text = "AMS 12V Rq Out:";
            // 
            // lblStbdInnerWakeRelayOutput
            // 
            this.lblStbdInnerWakeRelayOutput.AutoSize = true;
            this.lblStbdInnerWakeRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerWakeRelayOutput.Location = new System.Drawing.Point(34, 69);
            this.lblStbdInnerWakeRelayOutput.Name = "lblStbdInnerWakeRelayOutput";
            this.lblStbdInnerWakeRelayOutput.Size = new System.Drawing.Size(110, 18);
            this.lblStbdInnerWakeRelayOutput.TabIndex = 246;
            this.lblStbdInnerWakeRelayOutput.Text = "Wake Relay Out:";
            // 
            // lblStbdInnerACCSignalInputState
            // 
            this.lblStbdInnerACCSignalInputState.AutoSize = true;
            this.lblStbdInnerACCSignalInputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerACCSignalInputState.Location = new System.Drawing.Point(141, 21);
            this.lblStbdInnerACCSignalInputState.Name = "lblStbdInnerACCSignalInputState";
            this.lblStbdInnerACCSignalInputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerACCSignalInputState.TabIndex = 283;
            this.lblStbdInnerACCSignalInputState.Text = "ON";
            // 
            // lblStbdInnerAMS48VOutputState
            // 
            this.lblStbdInnerAMS48VOutputState.AutoSize = true;
            this.lblStbdInnerAMS48VOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAMS48VOutputState.Location = new System.Drawing.Point(141, 117);
            this.lblStbdInnerAMS48VOutputState.Name = "lblStbdInnerAMS48VOutputState";
            this.lblStbdInnerAMS48VOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerAMS48VOutputState.TabIndex = 287;
            this.lblStbdInnerAMS48VOutputState.Text = "ON";
            this.lblStbdInnerAMS48VOutputState.TextChanged += new System.EventHandler(this.lblStbdInnerAMS12VOutputState_TextChanged);
            // 
            // lblStbdInner48VRelayOutput
            // 
            this.lblStbdInner48VRelayOutput.AutoSize = true;
            this.lblStbdInner48VRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInner48VRelayOutput.Location = new System.Drawing.Point(32, 117);
            this.lblStbdInner48VRelayOutput.Name = "lblStbdInner48VRelayOutput";
            this.lblStbdInner48VRelayOutput.Size = new System.Drawing.Size(112, 18);
            this.lblStbdInner48VRelayOutput.TabIndex = 252;
            this.lblStbdInner48VRelayOutput.Text = "AMS 48V Rq Out:";
            // 
            // lblStbdInnerWakeSignalInputState
            // 
            this.lblStbdInnerWakeSignalInputState.AutoSize = true;
            this.lblStbdInnerWakeSignalInputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerWakeSignalInputState.Location = new System.Drawing.Point(141, 45);
            this.lblStbdInnerWakeSignalInputState.Name = "lblStbdInnerWakeSignalInputState";
            this.lblStbdInnerWakeSignalInputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerWakeSignalInputState.TabIndex = 284;
            this.lblStbdInnerWakeSignalInputState.Text = "ON";
            // 
            // lblStbdInnerAMS12VOutputState
            // 
            this.lblStbdInnerAMS12VOutputState.AutoSize = true;
            this.lblStbdInnerAMS12VOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAMS12VOutputState.Location = new System.Drawing.Point(141, 93);
            this.lblStbdInnerAMS12VOutputState.Name = "lblStbdInnerAMS12VOutputState";
            this.lblStbdInnerAMS12VOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerAMS12VOutputState.TabIndex = 286;
            this.lblStbdInnerAMS12VOutputState.Text = "ON";
            this.lblStbdInnerAMS12VOutputState.TextChanged += new System.EventHandler(this.lblStbdInnerAMS12VOutputState_TextChanged);
            // 
            // lblStbdInnerWakeSignalInput
            // 
            this.lblStbdInnerWakeSignalInput.AutoSize = true;
            this.lblStbdInnerWakeSignalInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerWakeSignalInput.Location = new System.Drawing.Point(30, 45);
            this.lblStbdInnerWakeSignalInput.Name = "lblStbdInnerWakeSignalInput";
            this.lblStbdInnerWakeSignalInput.Size = new System.Drawing.Size(114, 18);
            this.lblStbdInnerWakeSignalInput.TabIndex = 254;
            this.lblStbdInnerWakeSignalInput.Text = "Key ON/Wake In:";
            // 
            // lblStbdInnerWakeRelayOutputState
            // 
            this.lblStbdInnerWakeRelayOutputState.AutoSize = true;
            this.lblStbdInnerWakeRelayOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerWakeRelayOutputState.Location = new System.Drawing.Point(141, 69);
            this.lblStbdInnerWakeRelayOutputState.Name = "lblStbdInnerWakeRelayOutputState";
            this.lblStbdInnerWakeRelayOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerWakeRelayOutputState.TabIndex = 285;
            this.lblStbdInnerWakeRelayOutputState.Text = "ON";
            // 
            // gbStbdInnerAlternator
            // 
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerAlternatorVoltageMode);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerAlternatorErrorBitsState);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerFieldDutyCycle);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerAlternatorErrorBits);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerFieldDutyCycleState);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerAlternatorSwitchStateState);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerFieldVoltage);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerAlternatorSwitchState);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerFieldVoltageState);
            this.gbStbdInnerAlternator.Controls.Add(this.lblStbdInnerAlternatorVoltageModeState);
            this.gbStbdInnerAlternator.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbStbdInnerAlternator.Location = new System.Drawing.Point(7, 298);
            this.gbStbdInnerAlternator.Name = "gbStbdInnerAlternator";
            this.gbStbdInnerAlternator.Size = new System.Drawing.Size(250, 150);
            this.gbStbdInnerAlternator.TabIndex = 316;
            this.gbStbdInnerAlternator.TabStop = false;
            this.gbStbdInnerAlternator.Text = "Alternator:";
            // 
            // lblStbdInnerAlternatorVoltageMode
            // 
            this.lblStbdInnerAlternatorVoltageMode.AutoSize = true;
            this.lblStbdInnerAlternatorVoltageMode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAlternatorVoltageMode.Location = new System.Drawing.Point(25, 21);
            this.lblStbdInnerAlternatorVoltageMode.Name = "lblStbdInnerAlternatorVoltageMode";
            this.lblStbdInnerAlternatorVoltageMode.Size = new System.Drawing.Size(99, 18);
            this.lblStbdInnerAlternatorVoltageMode.TabIndex = 319;
            this.lblStbdInnerAlternatorVoltageMode.Text = "Voltage Mode:";
            // 
            // lblStbdInnerAlternatorErrorBitsState
            // 
            this.lblStbdInnerAlternatorErrorBitsState.AutoSize = true;
            this.lblStbdInnerAlternatorErrorBitsState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAlternatorErrorBitsState.Location = new System.Drawing.Point(121, 117);
            this.lblStbdInnerAlternatorErrorBitsState.Name = "lblStbdInnerAlternatorErrorBitsState";
            this.lblStbdInnerAlternatorErrorBitsState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerAlternatorErrorBitsState.TabIndex = 324;
            this.lblStbdInnerAlternatorErrorBitsState.Text = "ON";
            // 
            // lblStbdInnerFieldDutyCycle
            // 
            this.lblStbdInnerFieldDutyCycle.AutoSize = true;
            this.lblStbdInnerFieldDutyCycle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerFieldDutyCycle.Location = new System.Drawing.Point(13, 69);
            this.lblStbdInnerFieldDutyCycle.Name = "lblStbdInnerFieldDutyCycle";
            this.lblStbdInnerFieldDutyCycle.Size = new System.Drawing.Size(111, 18);
            this.lblStbdInnerFieldDutyCycle.TabIndex = 315;
            this.lblStbdInnerFieldDutyCycle.Text = "Duty Cycle Limit:";
            // 
            // lblStbdInnerAlternatorErrorBits
            // 
            this.lblStbdInnerAlternatorErrorBits.AutoSize = true;
            this.lblStbdInnerAlternatorErrorBits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAlternatorErrorBits.Location = new System.Drawing.Point(75, 117);
            this.lblStbdInnerAlternatorErrorBits.Name = "lblStbdInnerAlternatorErrorBits";
            this.lblStbdInnerAlternatorErrorBits.Size = new System.Drawing.Size(49, 18);
            this.lblStbdInnerAlternatorErrorBits.TabIndex = 323;
            this.lblStbdInnerAlternatorErrorBits.Text = "Faults:";
            // 
            // lblStbdInnerFieldDutyCycleState
            // 
            this.lblStbdInnerFieldDutyCycleState.AutoSize = true;
            this.lblStbdInnerFieldDutyCycleState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerFieldDutyCycleState.Location = new System.Drawing.Point(121, 69);
            this.lblStbdInnerFieldDutyCycleState.Name = "lblStbdInnerFieldDutyCycleState";
            this.lblStbdInnerFieldDutyCycleState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerFieldDutyCycleState.TabIndex = 316;
            this.lblStbdInnerFieldDutyCycleState.Text = "ON";
            // 
            // lblStbdInnerAlternatorSwitchStateState
            // 
            this.lblStbdInnerAlternatorSwitchStateState.AutoSize = true;
            this.lblStbdInnerAlternatorSwitchStateState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAlternatorSwitchStateState.Location = new System.Drawing.Point(121, 93);
            this.lblStbdInnerAlternatorSwitchStateState.Name = "lblStbdInnerAlternatorSwitchStateState";
            this.lblStbdInnerAlternatorSwitchStateState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerAlternatorSwitchStateState.TabIndex = 322;
            this.lblStbdInnerAlternatorSwitchStateState.Text = "ON";
            // 
            // lblStbdInnerFieldVoltage
            // 
            this.lblStbdInnerFieldVoltage.AutoSize = true;
            this.lblStbdInnerFieldVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerFieldVoltage.Location = new System.Drawing.Point(23, 45);
            this.lblStbdInnerFieldVoltage.Name = "lblStbdInnerFieldVoltage";
            this.lblStbdInnerFieldVoltage.Size = new System.Drawing.Size(101, 18);
            this.lblStbdInnerFieldVoltage.TabIndex = 317;
            this.lblStbdInnerFieldVoltage.Text = "Actual Voltage:";
            // 
            // lblStbdInnerAlternatorSwitchState
            // 
            this.lblStbdInnerAlternatorSwitchState.AutoSize = true;
            this.lblStbdInnerAlternatorSwitchState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAlternatorSwitchState.Location = new System.Drawing.Point(36, 93);
            this.lblStbdInnerAlternatorSwitchState.Name = "lblStbdInnerAlternatorSwitchState";
            this.lblStbdInnerAlternatorSwitchState.Size = new System.Drawing.Size(88, 18);
            this.lblStbdInnerAlternatorSwitchState.TabIndex = 321;
            this.lblStbdInnerAlternatorSwitchState.Text = "Switch State:";
            // 
            // lblStbdInnerFieldVoltageState
            // 
            this.lblStbdInnerFieldVoltageState.AutoSize = true;
            this.lblStbdInnerFieldVoltageState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerFieldVoltageState.Location = new System.Drawing.Point(121, 45);
            this.lblStbdInnerFieldVoltageState.Name = "lblStbdInnerFieldVoltageState";
            this.lblStbdInnerFieldVoltageState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerFieldVoltageState.TabIndex = 318;
            this.lblStbdInnerFieldVoltageState.Text = "ON";
            // 
            // lblStbdInnerAlternatorVoltageModeState
            // 
            this.lblStbdInnerAlternatorVoltageModeState.AutoSize = true;
            this.lblStbdInnerAlternatorVoltageModeState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerAlternatorVoltageModeState.Location = new System.Drawing.Point(121, 21);
            this.lblStbdInnerAlternatorVoltageModeState.Name = "lblStbdInnerAlternatorVoltageModeState";
            this.lblStbdInnerAlternatorVoltageModeState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdInnerAlternatorVoltageModeState.TabIndex = 320;
            this.lblStbdInnerAlternatorVoltageModeState.Text = "ON";
            // 
            // lblStbdInnerEngineStateValue
            // 
            this.lblStbdInnerEngineStateValue.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerEngineStateValue.Location = new System.Drawing.Point(50, 27);
            this.lblStbdInnerEngineStateValue.Name = "lblStbdInnerEngineStateValue";
            this.lblStbdInnerEngineStateValue.Size = new System.Drawing.Size(209, 38);
            this.lblStbdInnerEngineStateValue.TabIndex = 289;
            this.lblStbdInnerEngineStateValue.Text = "ON";
            // 
            // lblStbdInnerEngineState
            // 
            this.lblStbdInnerEngineState.AutoSize = true;
            this.lblStbdInnerEngineState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerEngineState.Location = new System.Drawing.Point(6, 27);
            this.lblStbdInnerEngineState.Name = "lblStbdInnerEngineState";
            this.lblStbdInnerEngineState.Size = new System.Drawing.Size(44, 18);
            this.lblStbdInnerEngineState.TabIndex = 288;
            this.lblStbdInnerEngineState.Text = "State:";
            // 
            // gbOutputTestStbdInner
            // 
            this.gbOutputTestStbdInner.Controls.Add(this.chkbStbdInnerEngineRequest12V);
            this.gbOutputTestStbdInner.Controls.Add(this.chkbStbdInnerEngineRequest48V);
            this.gbOutputTestStbdInner.Controls.Add(this.chkbStbdInnerEngineRequestOpen);
            this.gbOutputTestStbdInner.Controls.Add(this.chkbStbdInnerEngineRequestWake);
            this.gbOutputTestStbdInner.Enabled = false;
            this.gbOutputTestStbdInner.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbOutputTestStbdInner.Location = new System.Drawing.Point(41, 454);
            this.gbOutputTestStbdInner.Name = "gbOutputTestStbdInner";
            this.gbOutputTestStbdInner.Size = new System.Drawing.Size(181, 167);
            this.gbOutputTestStbdInner.TabIndex = 270;
            this.gbOutputTestStbdInner.TabStop = false;
            this.gbOutputTestStbdInner.Text = "Output Test:";
            // 
            // chkbStbdInnerEngineRequest12V
            // 
            this.chkbStbdInnerEngineRequest12V.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbStbdInnerEngineRequest12V.Location = new System.Drawing.Point(18, 26);
            this.chkbStbdInnerEngineRequest12V.Name = "chkbStbdInnerEngineRequest12V";
            this.chkbStbdInnerEngineRequest12V.Size = new System.Drawing.Size(145, 26);
            this.chkbStbdInnerEngineRequest12V.TabIndex = 266;
            this.chkbStbdInnerEngineRequest12V.Text = "Request AMS 12V";
            this.chkbStbdInnerEngineRequest12V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbStbdInnerEngineRequest12V.UseVisualStyleBackColor = true;
            this.chkbStbdInnerEngineRequest12V.CheckedChanged += new System.EventHandler(this.chkbStbdInnerEngineRequest12V_CheckedChanged);
            // 
            // chkbStbdInnerEngineRequest48V
            // 
            this.chkbStbdInnerEngineRequest48V.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbStbdInnerEngineRequest48V.Location = new System.Drawing.Point(18, 58);
            this.chkbStbdInnerEngineRequest48V.Name = "chkbStbdInnerEngineRequest48V";
            this.chkbStbdInnerEngineRequest48V.Size = new System.Drawing.Size(145, 26);
            this.chkbStbdInnerEngineRequest48V.TabIndex = 267;
            this.chkbStbdInnerEngineRequest48V.Text = "Request AMS 48V";
            this.chkbStbdInnerEngineRequest48V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbStbdInnerEngineRequest48V.UseVisualStyleBackColor = true;
            this.chkbStbdInnerEngineRequest48V.CheckedChanged += new System.EventHandler(this.chkbStbdInnerEngineRequest48V_CheckedChanged);
            // 
            // chkbStbdInnerEngineRequestOpen
            // 
            this.chkbStbdInnerEngineRequestOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbStbdInnerEngineRequestOpen.Location = new System.Drawing.Point(18, 90);
            this.chkbStbdInnerEngineRequestOpen.Name = "chkbStbdInnerEngineRequestOpen";
            this.chkbStbdInnerEngineRequestOpen.Size = new System.Drawing.Size(145, 26);
            this.chkbStbdInnerEngineRequestOpen.TabIndex = 268;
            this.chkbStbdInnerEngineRequestOpen.Text = "Request AMS Open";
            this.chkbStbdInnerEngineRequestOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbStbdInnerEngineRequestOpen.UseVisualStyleBackColor = true;
            this.chkbStbdInnerEngineRequestOpen.CheckedChanged += new System.EventHandler(this.chkbStbdInnerEngineRequestOpen_CheckedChanged);
            // 
            // chkbStbdInnerEngineRequestWake
            // 
            this.chkbStbdInnerEngineRequestWake.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbStbdInnerEngineRequestWake.Location = new System.Drawing.Point(18, 122);
            this.chkbStbdInnerEngineRequestWake.Name = "chkbStbdInnerEngineRequestWake";
            this.chkbStbdInnerEngineRequestWake.Size = new System.Drawing.Size(145, 26);
            this.chkbStbdInnerEngineRequestWake.TabIndex = 271;
            this.chkbStbdInnerEngineRequestWake.Text = "Wake Relay Control";
            this.chkbStbdInnerEngineRequestWake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbStbdInnerEngineRequestWake.UseVisualStyleBackColor = true;
            this.chkbStbdInnerEngineRequestWake.CheckedChanged += new System.EventHandler(this.chkbStbdInnerEngineRequestWake_CheckedChanged);
            // 
            // gbPortEngineIO
            // 
            this.gbPortEngineIO.Controls.Add(this.lblPortAMSState);
            this.gbPortEngineIO.Controls.Add(this.lblPortAMS);
            this.gbPortEngineIO.Controls.Add(this.gbPortCZoneIO);
            this.gbPortEngineIO.Controls.Add(this.gbPortAlternator);
            this.gbPortEngineIO.Controls.Add(this.gbOutputTestPort);
            this.gbPortEngineIO.Controls.Add(this.lblPortEngineStateValue);
            this.gbPortEngineIO.Controls.Add(this.lblPortEngineState);
            this.gbPortEngineIO.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbPortEngineIO.Location = new System.Drawing.Point(12, 44);
            this.gbPortEngineIO.Name = "gbPortEngineIO";
            this.gbPortEngineIO.Size = new System.Drawing.Size(264, 634);
            this.gbPortEngineIO.TabIndex = 258;
            this.gbPortEngineIO.TabStop = false;
            this.gbPortEngineIO.Text = "Port Engine:";
            // 
            // lblPortAMSState
            // 
            this.lblPortAMSState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAMSState.Location = new System.Drawing.Point(50, 252);
            this.lblPortAMSState.Name = "lblPortAMSState";
            this.lblPortAMSState.Size = new System.Drawing.Size(211, 38);
            this.lblPortAMSState.TabIndex = 307;
            this.lblPortAMSState.Text = "Relays in State, Waiting for Alternator";
            // 
            // lblPortAMS
            // 
            this.lblPortAMS.AutoSize = true;
            this.lblPortAMS.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAMS.Location = new System.Drawing.Point(6, 252);
            this.lblPortAMS.Name = "lblPortAMS";
            this.lblPortAMS.Size = new System.Drawing.Size(41, 18);
            this.lblPortAMS.TabIndex = 306;
            this.lblPortAMS.Text = "AMS:";
            // 
            // gbPortCZoneIO
            // 
            this.gbPortCZoneIO.Controls.Add(this.lblPortAMSRequestState);
            this.gbPortCZoneIO.Controls.Add(this.lblPortAMSRequest);
            this.gbPortCZoneIO.Controls.Add(this.lblPortACCSignalInput);
            this.gbPortCZoneIO.Controls.Add(this.lblPort12VRelayOutput);
            this.gbPortCZoneIO.Controls.Add(this.lblPortWakeRelayOutput);
            this.gbPortCZoneIO.Controls.Add(this.lblPort48VRelayOutput);
            this.gbPortCZoneIO.Controls.Add(this.lblPortWakeSignalInput);
            this.gbPortCZoneIO.Controls.Add(this.lblPortACCSignalInputState);
            this.gbPortCZoneIO.Controls.Add(this.lblPortWakeSignalInputState);
            this.gbPortCZoneIO.Controls.Add(this.lblPortWakeRelayOutputState);
            this.gbPortCZoneIO.Controls.Add(this.lblPortAMS12VOutputState);
            this.gbPortCZoneIO.Controls.Add(this.lblPortAMS48VOutputState);
            this.gbPortCZoneIO.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbPortCZoneIO.Location = new System.Drawing.Point(7, 71);
            this.gbPortCZoneIO.Name = "gbPortCZoneIO";
            this.gbPortCZoneIO.Size = new System.Drawing.Size(250, 170);
            this.gbPortCZoneIO.TabIndex = 305;
            this.gbPortCZoneIO.TabStop = false;
            this.gbPortCZoneIO.Text = "CZone I/O:";
            // 
            // lblPortAMSRequestState
            // 
            this.lblPortAMSRequestState.AutoSize = true;
            this.lblPortAMSRequestState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAMSRequestState.Location = new System.Drawing.Point(141, 141);
            this.lblPortAMSRequestState.Name = "lblPortAMSRequestState";
            this.lblPortAMSRequestState.Size = new System.Drawing.Size(28, 18);
            this.lblPortAMSRequestState.TabIndex = 275;
            this.lblPortAMSRequestState.Text = "ON";
            // 
            // lblPortAMSRequest
            // 
            this.lblPortAMSRequest.AutoSize = true;
            this.lblPortAMSRequest.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAMSRequest.Location = new System.Drawing.Point(49, 141);
            this.lblPortAMSRequest.Name = "lblPortAMSRequest";
            this.lblPortAMSRequest.Size = new System.Drawing.Size(95, 18);
            this.lblPortAMSRequest.TabIndex = 278;
            this.lblPortAMSRequest.Text = "AMS Request:";
            // 
            // lblPortACCSignalInput
            // 
            this.lblPortACCSignalInput.AutoSize = true;
            this.lblPortACCSignalInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortACCSignalInput.Location = new System.Drawing.Point(66, 21);
            this.lblPortACCSignalInput.Name = "lblPortACCSignalInput";
            this.lblPortACCSignalInput.Size = new System.Drawing.Size(78, 18);
            this.lblPortACCSignalInput.TabIndex = 248;
            this.lblPortACCSignalInput.Text = "Key ACC In:";
            // 
            // lblPort12VRelayOutput
            // 
            this.lblPort12VRelayOutput.AutoSize = true;
            this.lblPort12VRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort12VRelayOutput.Location = new System.Drawing.Point(32, 93);
            this.lblPort12VRelayOutput.Name = "lblPort12VRelayOutput";
            this.lblPort12VRelayOutput.Size = new System.Drawing.Size(112, 18);
            this.lblPort12VRelayOutput.TabIndex = 250;
            this.lblPort12VRelayOutput.Text = "AMS 12V Rq Out:";
            // 
            // lblPortWakeRelayOutput
            // 
            this.lblPortWakeRelayOutput.AutoSize = true;
            this.lblPortWakeRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortWakeRelayOutput.Location = new System.Drawing.Point(34, 69);
            this.lblPortWakeRelayOutput.Name = "lblPortWakeRelayOutput";
            this.lblPortWakeRelayOutput.Size = new System.Drawing.Size(110, 18);
            this.lblPortWakeRelayOutput.TabIndex = 246;
            this.lblPortWakeRelayOutput.Text = "Wake Relay Out:";
            // 
            // lblPort48VRelayOutput
            // 
            this.lblPort48VRelayOutput.AutoSize = true;
            this.lblPort48VRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort48VRelayOutput.Location = new System.Drawing.Point(32, 117);
            this.lblPort48VRelayOutput.Name = "lblPort48VRelayOutput";
            this.lblPort48VRelayOutput.Size = new System.Drawing.Size(112, 18);
            this.lblPort48VRelayOutput.TabIndex = 252;
            this.lblPort48VRelayOutput.Text = "AMS 48V Rq Out:";
            // 
            // lblPortWakeSignalInput
            // 
            this.lblPortWakeSignalInput.AutoSize = true;
            this.lblPortWakeSignalInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortWakeSignalInput.Location = new System.Drawing.Point(30, 45);
            this.lblPortWakeSignalInput.Name = "lblPortWakeSignalInput";
            this.lblPortWakeSignalInput.Size = new System.Drawing.Size(114, 18);
            this.lblPortWakeSignalInput.TabIndex = 254;
            this.lblPortWakeSignalInput.Text = "Key ON/Wake In:";
            // 
            // lblPortACCSignalInputState
            // 
            this.lblPortACCSignalInputState.AutoSize = true;
            this.lblPortACCSignalInputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortACCSignalInputState.Location = new System.Drawing.Point(141, 21);
            this.lblPortACCSignalInputState.Name = "lblPortACCSignalInputState";
            this.lblPortACCSignalInputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortACCSignalInputState.TabIndex = 273;
            this.lblPortACCSignalInputState.Text = "ON";
            // 
            // lblPortWakeSignalInputState
            // 
            this.lblPortWakeSignalInputState.AutoSize = true;
            this.lblPortWakeSignalInputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortWakeSignalInputState.Location = new System.Drawing.Point(141, 45);
            this.lblPortWakeSignalInputState.Name = "lblPortWakeSignalInputState";
            this.lblPortWakeSignalInputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortWakeSignalInputState.TabIndex = 274;
            this.lblPortWakeSignalInputState.Text = "ON";
            // 
            // lblPortWakeRelayOutputState
            // 
            this.lblPortWakeRelayOutputState.AutoSize = true;
            this.lblPortWakeRelayOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortWakeRelayOutputState.Location = new System.Drawing.Point(141, 69);
            this.lblPortWakeRelayOutputState.Name = "lblPortWakeRelayOutputState";
            this.lblPortWakeRelayOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortWakeRelayOutputState.TabIndex = 275;
            this.lblPortWakeRelayOutputState.Text = "ON";
            // 
            // lblPortAMS12VOutputState
            // 
            this.lblPortAMS12VOutputState.AutoSize = true;
            this.lblPortAMS12VOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAMS12VOutputState.Location = new System.Drawing.Point(141, 93);
            this.lblPortAMS12VOutputState.Name = "lblPortAMS12VOutputState";
            this.lblPortAMS12VOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortAMS12VOutputState.TabIndex = 276;
            this.lblPortAMS12VOutputState.Text = "ON";
            this.lblPortAMS12VOutputState.TextChanged += new System.EventHandler(this.lblPortAMS12VOutputState_TextChanged);
            // 
            // lblPortAMS48VOutputState
            // 
            this.lblPortAMS48VOutputState.AutoSize = true;
            this.lblPortAMS48VOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAMS48VOutputState.Location = new System.Drawing.Point(141, 117);
            this.lblPortAMS48VOutputState.Name = "lblPortAMS48VOutputState";
            this.lblPortAMS48VOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblPortAMS48VOutputState.TabIndex = 277;
            this.lblPortAMS48VOutputState.Text = "ON";
            this.lblPortAMS48VOutputState.TextChanged += new System.EventHandler(this.lblPortAMS12VOutputState_TextChanged);
            // 
            // gbPortAlternator
            // 
            this.gbPortAlternator.Controls.Add(this.lblPortAlternatorVoltageMode);
            this.gbPortAlternator.Controls.Add(this.lblPortFieldDutyCycle);
            this.gbPortAlternator.Controls.Add(this.lblPortAlternatorErrorBitsState);
            this.gbPortAlternator.Controls.Add(this.lblPortFieldDutyCycleState);
            this.gbPortAlternator.Controls.Add(this.lblPortAlternatorErrorBits);
            this.gbPortAlternator.Controls.Add(this.lblPortFieldVoltage);
            this.gbPortAlternator.Controls.Add(this.lblPortAlternatorSwitchStateState);
            this.gbPortAlternator.Controls.Add(this.lblPortFieldVoltageState);
            this.gbPortAlternator.Controls.Add(this.lblPortAlternatorSwitchState);
            this.gbPortAlternator.Controls.Add(this.lblPortAlternatorVoltageModeState);
            this.gbPortAlternator.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbPortAlternator.Location = new System.Drawing.Point(7, 298);
            this.gbPortAlternator.Name = "gbPortAlternator";
            this.gbPortAlternator.Size = new System.Drawing.Size(250, 150);
            this.gbPortAlternator.TabIndex = 289;
            this.gbPortAlternator.TabStop = false;
            this.gbPortAlternator.Text = "Alternator:";
            // 
            // lblPortAlternatorVoltageMode
            // 
            this.lblPortAlternatorVoltageMode.AutoSize = true;
            this.lblPortAlternatorVoltageMode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAlternatorVoltageMode.Location = new System.Drawing.Point(27, 21);
            this.lblPortAlternatorVoltageMode.Name = "lblPortAlternatorVoltageMode";
            this.lblPortAlternatorVoltageMode.Size = new System.Drawing.Size(99, 18);
            this.lblPortAlternatorVoltageMode.TabIndex = 299;
            this.lblPortAlternatorVoltageMode.Text = "Voltage Mode:";
            // 
            // lblPortFieldDutyCycle
            // 
            this.lblPortFieldDutyCycle.AutoSize = true;
            this.lblPortFieldDutyCycle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortFieldDutyCycle.Location = new System.Drawing.Point(15, 69);
            this.lblPortFieldDutyCycle.Name = "lblPortFieldDutyCycle";
            this.lblPortFieldDutyCycle.Size = new System.Drawing.Size(111, 18);
            this.lblPortFieldDutyCycle.TabIndex = 295;
            this.lblPortFieldDutyCycle.Text = "Duty Cycle Limit:";
            // 
            // lblPortAlternatorErrorBitsState
            // 
            this.lblPortAlternatorErrorBitsState.AutoSize = true;
            this.lblPortAlternatorErrorBitsState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAlternatorErrorBitsState.Location = new System.Drawing.Point(123, 117);
            this.lblPortAlternatorErrorBitsState.Name = "lblPortAlternatorErrorBitsState";
            this.lblPortAlternatorErrorBitsState.Size = new System.Drawing.Size(28, 18);
            this.lblPortAlternatorErrorBitsState.TabIndex = 304;
            this.lblPortAlternatorErrorBitsState.Text = "ON";
            // 
            // lblPortFieldDutyCycleState
            // 
            this.lblPortFieldDutyCycleState.AutoSize = true;
            this.lblPortFieldDutyCycleState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortFieldDutyCycleState.Location = new System.Drawing.Point(123, 69);
            this.lblPortFieldDutyCycleState.Name = "lblPortFieldDutyCycleState";
            this.lblPortFieldDutyCycleState.Size = new System.Drawing.Size(28, 18);
            this.lblPortFieldDutyCycleState.TabIndex = 296;
            this.lblPortFieldDutyCycleState.Text = "ON";
            // 
            // lblPortAlternatorErrorBits
            // 
            this.lblPortAlternatorErrorBits.AutoSize = true;
            this.lblPortAlternatorErrorBits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAlternatorErrorBits.Location = new System.Drawing.Point(77, 117);
            this.lblPortAlternatorErrorBits.Name = "lblPortAlternatorErrorBits";
            this.lblPortAlternatorErrorBits.Size = new System.Drawing.Size(49, 18);
            this.lblPortAlternatorErrorBits.TabIndex = 303;
            this.lblPortAlternatorErrorBits.Text = "Faults:";
            // 
            // lblPortFieldVoltage
            // 
            this.lblPortFieldVoltage.AutoSize = true;
            this.lblPortFieldVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortFieldVoltage.Location = new System.Drawing.Point(25, 45);
            this.lblPortFieldVoltage.Name = "lblPortFieldVoltage";
            this.lblPortFieldVoltage.Size = new System.Drawing.Size(101, 18);
            this.lblPortFieldVoltage.TabIndex = 297;
            this.lblPortFieldVoltage.Text = "Actual Voltage:";
            // 
            // lblPortAlternatorSwitchStateState
            // 
            this.lblPortAlternatorSwitchStateState.AutoSize = true;
            this.lblPortAlternatorSwitchStateState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAlternatorSwitchStateState.Location = new System.Drawing.Point(122, 93);
            this.lblPortAlternatorSwitchStateState.Name = "lblPortAlternatorSwitchStateState";
            this.lblPortAlternatorSwitchStateState.Size = new System.Drawing.Size(28, 18);
            this.lblPortAlternatorSwitchStateState.TabIndex = 302;
            this.lblPortAlternatorSwitchStateState.Text = "ON";
            // 
            // lblPortFieldVoltageState
            // 
            this.lblPortFieldVoltageState.AutoSize = true;
            this.lblPortFieldVoltageState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortFieldVoltageState.Location = new System.Drawing.Point(122, 45);
            this.lblPortFieldVoltageState.Name = "lblPortFieldVoltageState";
            this.lblPortFieldVoltageState.Size = new System.Drawing.Size(28, 18);
            this.lblPortFieldVoltageState.TabIndex = 298;
            this.lblPortFieldVoltageState.Text = "ON";
            // 
            // lblPortAlternatorSwitchState
            // 
            this.lblPortAlternatorSwitchState.AutoSize = true;
            this.lblPortAlternatorSwitchState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAlternatorSwitchState.Location = new System.Drawing.Point(38, 93);
            this.lblPortAlternatorSwitchState.Name = "lblPortAlternatorSwitchState";
            this.lblPortAlternatorSwitchState.Size = new System.Drawing.Size(88, 18);
            this.lblPortAlternatorSwitchState.TabIndex = 301;
            this.lblPortAlternatorSwitchState.Text = "Switch State:";
            // 
            // lblPortAlternatorVoltageModeState
            // 
            this.lblPortAlternatorVoltageModeState.AutoSize = true;
            this.lblPortAlternatorVoltageModeState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortAlternatorVoltageModeState.Location = new System.Drawing.Point(123, 21);
            this.lblPortAlternatorVoltageModeState.Name = "lblPortAlternatorVoltageModeState";
            this.lblPortAlternatorVoltageModeState.Size = new System.Drawing.Size(28, 18);
            this.lblPortAlternatorVoltageModeState.TabIndex = 300;
            this.lblPortAlternatorVoltageModeState.Text = "ON";
            // 
            // gbOutputTestPort
            // 
            this.gbOutputTestPort.Controls.Add(this.chkbPortEngineRequest12V);
            this.gbOutputTestPort.Controls.Add(this.chkbPortEngineRequest48V);
            this.gbOutputTestPort.Controls.Add(this.chkbPortEngineRequestOpen);
            this.gbOutputTestPort.Controls.Add(this.chkbPortEngineRequestWake);
            this.gbOutputTestPort.Enabled = false;
            this.gbOutputTestPort.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbOutputTestPort.Location = new System.Drawing.Point(41, 454);
            this.gbOutputTestPort.Name = "gbOutputTestPort";
            this.gbOutputTestPort.Size = new System.Drawing.Size(181, 167);
            this.gbOutputTestPort.TabIndex = 270;
            this.gbOutputTestPort.TabStop = false;
            this.gbOutputTestPort.Text = "Output Test:";
            // 
            // chkbPortEngineRequest12V
            // 
            this.chkbPortEngineRequest12V.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbPortEngineRequest12V.Location = new System.Drawing.Point(18, 26);
            this.chkbPortEngineRequest12V.Name = "chkbPortEngineRequest12V";
            this.chkbPortEngineRequest12V.Size = new System.Drawing.Size(145, 26);
            this.chkbPortEngineRequest12V.TabIndex = 266;
            this.chkbPortEngineRequest12V.Text = "Request AMS 12V";
            this.chkbPortEngineRequest12V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbPortEngineRequest12V.UseVisualStyleBackColor = true;
            this.chkbPortEngineRequest12V.CheckedChanged += new System.EventHandler(this.chkbPortEngineRequest12V_CheckedChanged);
            // 
            // chkbPortEngineRequest48V
            // 
            this.chkbPortEngineRequest48V.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbPortEngineRequest48V.Location = new System.Drawing.Point(18, 58);
            this.chkbPortEngineRequest48V.Name = "chkbPortEngineRequest48V";
            this.chkbPortEngineRequest48V.Size = new System.Drawing.Size(145, 26);
            this.chkbPortEngineRequest48V.TabIndex = 267;
            this.chkbPortEngineRequest48V.Text = "Request AMS 48V";
            this.chkbPortEngineRequest48V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbPortEngineRequest48V.UseVisualStyleBackColor = true;
            this.chkbPortEngineRequest48V.CheckedChanged += new System.EventHandler(this.chkbPortEngineRequest48V_CheckedChanged);
            // 
            // chkbPortEngineRequestOpen
            // 
            this.chkbPortEngineRequestOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbPortEngineRequestOpen.Location = new System.Drawing.Point(18, 90);
            this.chkbPortEngineRequestOpen.Name = "chkbPortEngineRequestOpen";
            this.chkbPortEngineRequestOpen.Size = new System.Drawing.Size(145, 26);
            this.chkbPortEngineRequestOpen.TabIndex = 268;
            this.chkbPortEngineRequestOpen.Text = "Request AMS Open";
            this.chkbPortEngineRequestOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbPortEngineRequestOpen.UseVisualStyleBackColor = true;
            this.chkbPortEngineRequestOpen.CheckedChanged += new System.EventHandler(this.chkbPortEngineRequestOpen_CheckedChanged);
            // 
            // chkbPortEngineRequestWake
            // 
            this.chkbPortEngineRequestWake.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbPortEngineRequestWake.Location = new System.Drawing.Point(18, 122);
            this.chkbPortEngineRequestWake.Name = "chkbPortEngineRequestWake";
            this.chkbPortEngineRequestWake.Size = new System.Drawing.Size(145, 26);
            this.chkbPortEngineRequestWake.TabIndex = 271;
            this.chkbPortEngineRequestWake.Text = "Wake Relay Control";
            this.chkbPortEngineRequestWake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbPortEngineRequestWake.UseVisualStyleBackColor = true;
            this.chkbPortEngineRequestWake.CheckedChanged += new System.EventHandler(this.chkbPortEngineRequestWake_CheckedChanged);
            // 
            // lblPortEngineStateValue
            // 
            this.lblPortEngineStateValue.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortEngineStateValue.Location = new System.Drawing.Point(50, 27);
            this.lblPortEngineStateValue.Name = "lblPortEngineStateValue";
            this.lblPortEngineStateValue.Size = new System.Drawing.Size(209, 38);
            this.lblPortEngineStateValue.TabIndex = 284;
            this.lblPortEngineStateValue.Text = "ON";
            // 
            // lblPortEngineState
            // 
            this.lblPortEngineState.AutoSize = true;
            this.lblPortEngineState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortEngineState.Location = new System.Drawing.Point(6, 27);
            this.lblPortEngineState.Name = "lblPortEngineState";
            this.lblPortEngineState.Size = new System.Drawing.Size(44, 18);
            this.lblPortEngineState.TabIndex = 283;
            this.lblPortEngineState.Text = "State:";
            // 
            // lblStbdWakeSignalInputState
            // 
            this.lblStbdWakeSignalInputState.AutoSize = true;
            this.lblStbdWakeSignalInputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdWakeSignalInputState.Location = new System.Drawing.Point(121, 45);
            this.lblStbdWakeSignalInputState.Name = "lblStbdWakeSignalInputState";
            this.lblStbdWakeSignalInputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdWakeSignalInputState.TabIndex = 256;
            this.lblStbdWakeSignalInputState.Text = "ON";
            // 
            // lblStbdACCSignalInputState
            // 
            this.lblStbdACCSignalInputState.AutoSize = true;
            this.lblStbdACCSignalInputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdACCSignalInputState.Location = new System.Drawing.Point(121, 21);
            this.lblStbdACCSignalInputState.Name = "lblStbdACCSignalInputState";
            this.lblStbdACCSignalInputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdACCSignalInputState.TabIndex = 255;
            this.lblStbdACCSignalInputState.Text = "ON";
            // 
            // gbStbdEngineIO
            // 
            this.gbStbdEngineIO.Controls.Add(this.lblStbdAMSState);
            this.gbStbdEngineIO.Controls.Add(this.lblStbdAMS);
            this.gbStbdEngineIO.Controls.Add(this.gbStbdAlternator);
            this.gbStbdEngineIO.Controls.Add(this.gbStbdCZoneIO);
            this.gbStbdEngineIO.Controls.Add(this.lblStbdEngineStateValue);
            this.gbStbdEngineIO.Controls.Add(this.gbOutputTestStbd);
            this.gbStbdEngineIO.Controls.Add(this.lblStbdEngineState);
            this.gbStbdEngineIO.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbStbdEngineIO.Location = new System.Drawing.Point(282, 44);
            this.gbStbdEngineIO.Name = "gbStbdEngineIO";
            this.gbStbdEngineIO.Size = new System.Drawing.Size(264, 634);
            this.gbStbdEngineIO.TabIndex = 257;
            this.gbStbdEngineIO.TabStop = false;
            this.gbStbdEngineIO.Text = "Stbd. Engine:";
            // 
            // lblStbdAMSState
            // 
            this.lblStbdAMSState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAMSState.Location = new System.Drawing.Point(50, 252);
            this.lblStbdAMSState.Name = "lblStbdAMSState";
            this.lblStbdAMSState.Size = new System.Drawing.Size(211, 38);
            this.lblStbdAMSState.TabIndex = 290;
            this.lblStbdAMSState.Text = "Relays in State, Waiting for Alternator";
            // 
            // lblStbdAMS
            // 
            this.lblStbdAMS.AutoSize = true;
            this.lblStbdAMS.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAMS.Location = new System.Drawing.Point(6, 252);
            this.lblStbdAMS.Name = "lblStbdAMS";
            this.lblStbdAMS.Size = new System.Drawing.Size(41, 18);
            this.lblStbdAMS.TabIndex = 289;
            this.lblStbdAMS.Text = "AMS:";
            // 
            // gbStbdAlternator
            // 
            this.gbStbdAlternator.Controls.Add(this.lblStbdAlternatorVoltageMode);
            this.gbStbdAlternator.Controls.Add(this.lblStbdFieldDutyCycle);
            this.gbStbdAlternator.Controls.Add(this.lblStbdFieldDutyCycleState);
            this.gbStbdAlternator.Controls.Add(this.lblStbdAlternatorErrorBitsState);
            this.gbStbdAlternator.Controls.Add(this.lblStbdFieldVoltage);
            this.gbStbdAlternator.Controls.Add(this.lblStbdFieldVoltageState);
            this.gbStbdAlternator.Controls.Add(this.lblStbdAlternatorErrorBits);
            this.gbStbdAlternator.Controls.Add(this.lblStbdAlternatorVoltageModeState);
            this.gbStbdAlternator.Controls.Add(this.lblStbdAlternatorSwitchStateState);
            this.gbStbdAlternator.Controls.Add(this.lblStbdAlternatorSwitchState);
            this.gbStbdAlternator.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbStbdAlternator.Location = new System.Drawing.Point(7, 298);
            this.gbStbdAlternator.Name = "gbStbdAlternator";
            this.gbStbdAlternator.Size = new System.Drawing.Size(250, 150);
            this.gbStbdAlternator.TabIndex = 288;
            this.gbStbdAlternator.TabStop = false;
            this.gbStbdAlternator.Text = "Alternator:";
            // 
            // lblStbdAlternatorVoltageMode
            // 
            this.lblStbdAlternatorVoltageMode.AutoSize = true;
            this.lblStbdAlternatorVoltageMode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAlternatorVoltageMode.Location = new System.Drawing.Point(25, 21);
            this.lblStbdAlternatorVoltageMode.Name = "lblStbdAlternatorVoltageMode";
            this.lblStbdAlternatorVoltageMode.Size = new System.Drawing.Size(99, 18);
            this.lblStbdAlternatorVoltageMode.TabIndex = 289;
            this.lblStbdAlternatorVoltageMode.Text = "Voltage Mode:";
            // 
            // lblStbdFieldDutyCycle
            // 
            this.lblStbdFieldDutyCycle.AutoSize = true;
            this.lblStbdFieldDutyCycle.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdFieldDutyCycle.Location = new System.Drawing.Point(13, 69);
            this.lblStbdFieldDutyCycle.Name = "lblStbdFieldDutyCycle";
            this.lblStbdFieldDutyCycle.Size = new System.Drawing.Size(111, 18);
            this.lblStbdFieldDutyCycle.TabIndex = 285;
            this.lblStbdFieldDutyCycle.Text = "Duty Cycle Limit:";
            // 
            // lblStbdFieldDutyCycleState
            // 
            this.lblStbdFieldDutyCycleState.AutoSize = true;
            this.lblStbdFieldDutyCycleState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdFieldDutyCycleState.Location = new System.Drawing.Point(121, 69);
            this.lblStbdFieldDutyCycleState.Name = "lblStbdFieldDutyCycleState";
            this.lblStbdFieldDutyCycleState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdFieldDutyCycleState.TabIndex = 286;
            this.lblStbdFieldDutyCycleState.Text = "ON";
            // 
            // lblStbdAlternatorErrorBitsState
            // 
            this.lblStbdAlternatorErrorBitsState.AutoSize = true;
            this.lblStbdAlternatorErrorBitsState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAlternatorErrorBitsState.Location = new System.Drawing.Point(121, 117);
            this.lblStbdAlternatorErrorBitsState.Name = "lblStbdAlternatorErrorBitsState";
            this.lblStbdAlternatorErrorBitsState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdAlternatorErrorBitsState.TabIndex = 294;
            this.lblStbdAlternatorErrorBitsState.Text = "ON";
            // 
            // lblStbdFieldVoltage
            // 
            this.lblStbdFieldVoltage.AutoSize = true;
            this.lblStbdFieldVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdFieldVoltage.Location = new System.Drawing.Point(23, 45);
            this.lblStbdFieldVoltage.Name = "lblStbdFieldVoltage";
            this.lblStbdFieldVoltage.Size = new System.Drawing.Size(101, 18);
            this.lblStbdFieldVoltage.TabIndex = 287;
            this.lblStbdFieldVoltage.Text = "Actual Voltage:";
            // 
            // lblStbdFieldVoltageState
            // 
            this.lblStbdFieldVoltageState.AutoSize = true;
            this.lblStbdFieldVoltageState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdFieldVoltageState.Location = new System.Drawing.Point(121, 45);
            this.lblStbdFieldVoltageState.Name = "lblStbdFieldVoltageState";
            this.lblStbdFieldVoltageState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdFieldVoltageState.TabIndex = 288;
            this.lblStbdFieldVoltageState.Text = "ON";
            // 
            // lblStbdAlternatorErrorBits
            // 
            this.lblStbdAlternatorErrorBits.AutoSize = true;
            this.lblStbdAlternatorErrorBits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAlternatorErrorBits.Location = new System.Drawing.Point(75, 117);
            this.lblStbdAlternatorErrorBits.Name = "lblStbdAlternatorErrorBits";
            this.lblStbdAlternatorErrorBits.Size = new System.Drawing.Size(49, 18);
            this.lblStbdAlternatorErrorBits.TabIndex = 293;
            this.lblStbdAlternatorErrorBits.Text = "Faults:";
            // 
            // lblStbdAlternatorVoltageModeState
            // 
            this.lblStbdAlternatorVoltageModeState.AutoSize = true;
            this.lblStbdAlternatorVoltageModeState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAlternatorVoltageModeState.Location = new System.Drawing.Point(121, 21);
            this.lblStbdAlternatorVoltageModeState.Name = "lblStbdAlternatorVoltageModeState";
            this.lblStbdAlternatorVoltageModeState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdAlternatorVoltageModeState.TabIndex = 290;
            this.lblStbdAlternatorVoltageModeState.Text = "ON";
            // 
            // lblStbdAlternatorSwitchStateState
            // 
            this.lblStbdAlternatorSwitchStateState.AutoSize = true;
            this.lblStbdAlternatorSwitchStateState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAlternatorSwitchStateState.Location = new System.Drawing.Point(121, 93);
            this.lblStbdAlternatorSwitchStateState.Name = "lblStbdAlternatorSwitchStateState";
            this.lblStbdAlternatorSwitchStateState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdAlternatorSwitchStateState.TabIndex = 292;
            this.lblStbdAlternatorSwitchStateState.Text = "ON";
            // 
            // lblStbdAlternatorSwitchState
            // 
            this.lblStbdAlternatorSwitchState.AutoSize = true;
            this.lblStbdAlternatorSwitchState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAlternatorSwitchState.Location = new System.Drawing.Point(30, 93);
            this.lblStbdAlternatorSwitchState.Name = "lblStbdAlternatorSwitchState";
            this.lblStbdAlternatorSwitchState.Size = new System.Drawing.Size(94, 18);
            this.lblStbdAlternatorSwitchState.TabIndex = 291;
            this.lblStbdAlternatorSwitchState.Text = "Switch Status:";
            // 
            // gbStbdCZoneIO
            // 
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdAMSRequest);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdAMSRequestState);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdACCSignalInput);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbd12VRelayOutput);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdWakeRelayOutput);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbd48VRelayOutput);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdACCSignalInputState);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdWakeSignalInput);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdAMS48VOutputState);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdWakeSignalInputState);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdWakeRelayOutputState);
            this.gbStbdCZoneIO.Controls.Add(this.lblStbdAMS12VOutputState);
            this.gbStbdCZoneIO.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbStbdCZoneIO.Location = new System.Drawing.Point(7, 71);
            this.gbStbdCZoneIO.Name = "gbStbdCZoneIO";
            this.gbStbdCZoneIO.Size = new System.Drawing.Size(250, 170);
            this.gbStbdCZoneIO.TabIndex = 287;
            this.gbStbdCZoneIO.TabStop = false;
            this.gbStbdCZoneIO.Text = "CZone I/O:";
            // 
            // lblStbdAMSRequest
            // 
            this.lblStbdAMSRequest.AutoSize = true;
            this.lblStbdAMSRequest.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAMSRequest.Location = new System.Drawing.Point(29, 141);
            this.lblStbdAMSRequest.Name = "lblStbdAMSRequest";
            this.lblStbdAMSRequest.Size = new System.Drawing.Size(95, 18);
            this.lblStbdAMSRequest.TabIndex = 273;
            this.lblStbdAMSRequest.Text = "AMS Request:";
            // 
            // lblStbdAMSRequestState
            // 
            this.lblStbdAMSRequestState.AutoSize = true;
            this.lblStbdAMSRequestState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAMSRequestState.Location = new System.Drawing.Point(121, 141);
            this.lblStbdAMSRequestState.Name = "lblStbdAMSRequestState";
            this.lblStbdAMSRequestState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdAMSRequestState.TabIndex = 274;
            this.lblStbdAMSRequestState.Text = "ON";
            // 
            // lblStbdACCSignalInput
            // 
            this.lblStbdACCSignalInput.AutoSize = true;
            this.lblStbdACCSignalInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdACCSignalInput.Location = new System.Drawing.Point(46, 21);
            this.lblStbdACCSignalInput.Name = "lblStbdACCSignalInput";
            this.lblStbdACCSignalInput.Size = new System.Drawing.Size(78, 18);
            this.lblStbdACCSignalInput.TabIndex = 248;
            this.lblStbdACCSignalInput.Text = "Key ACC In:";
            // 
            // lblStbd12VRelayOutput
            // 
            this.lblStbd12VRelayOutput.AutoSize = true;
            this.lblStbd12VRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbd12VRelayOutput.Location = new System.Drawing.Point(12, 93);
            this.lblStbd12VRelayOutput.Name = "lblStbd12VRelayOutput";
            this.lblStbd12VRelayOutput.Size = new System.Drawing.Size(112, 18);
            this.lblStbd12VRelayOutput.TabIndex = 250;
            this.lblStbd12VRelayOutput.Text = "AMS 12V Rq Out:";
            // 
            // lblStbdWakeRelayOutput
            // 
            this.lblStbdWakeRelayOutput.AutoSize = true;
            this.lblStbdWakeRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdWakeRelayOutput.Location = new System.Drawing.Point(14, 69);
            this.lblStbdWakeRelayOutput.Name = "lblStbdWakeRelayOutput";
            this.lblStbdWakeRelayOutput.Size = new System.Drawing.Size(110, 18);
            this.lblStbdWakeRelayOutput.TabIndex = 246;
            this.lblStbdWakeRelayOutput.Text = "Wake Relay Out:";
            // 
            // lblStbd48VRelayOutput
            // 
            this.lblStbd48VRelayOutput.AutoSize = true;
            this.lblStbd48VRelayOutput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbd48VRelayOutput.Location = new System.Drawing.Point(12, 117);
            this.lblStbd48VRelayOutput.Name = "lblStbd48VRelayOutput";
            this.lblStbd48VRelayOutput.Size = new System.Drawing.Size(112, 18);
            this.lblStbd48VRelayOutput.TabIndex = 252;
            this.lblStbd48VRelayOutput.Text = "AMS 48V Rq Out:";
            // 
            // lblStbdWakeSignalInput
            // 
            this.lblStbdWakeSignalInput.AutoSize = true;
            this.lblStbdWakeSignalInput.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdWakeSignalInput.Location = new System.Drawing.Point(10, 45);
            this.lblStbdWakeSignalInput.Name = "lblStbdWakeSignalInput";
            this.lblStbdWakeSignalInput.Size = new System.Drawing.Size(114, 18);
            this.lblStbdWakeSignalInput.TabIndex = 254;
            this.lblStbdWakeSignalInput.Text = "Key ON/Wake In:";
            // 
            // lblStbdAMS48VOutputState
            // 
            this.lblStbdAMS48VOutputState.AutoSize = true;
            this.lblStbdAMS48VOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAMS48VOutputState.Location = new System.Drawing.Point(121, 117);
            this.lblStbdAMS48VOutputState.Name = "lblStbdAMS48VOutputState";
            this.lblStbdAMS48VOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdAMS48VOutputState.TabIndex = 272;
            this.lblStbdAMS48VOutputState.Text = "ON";
            this.lblStbdAMS48VOutputState.TextChanged += new System.EventHandler(this.lblStbdAMS12VOutputState_TextChanged);
            // 
            // lblStbdWakeRelayOutputState
            // 
            this.lblStbdWakeRelayOutputState.AutoSize = true;
            this.lblStbdWakeRelayOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdWakeRelayOutputState.Location = new System.Drawing.Point(121, 69);
            this.lblStbdWakeRelayOutputState.Name = "lblStbdWakeRelayOutputState";
            this.lblStbdWakeRelayOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdWakeRelayOutputState.TabIndex = 270;
            this.lblStbdWakeRelayOutputState.Text = "ON";
            // 
            // lblStbdAMS12VOutputState
            // 
            this.lblStbdAMS12VOutputState.AutoSize = true;
            this.lblStbdAMS12VOutputState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdAMS12VOutputState.Location = new System.Drawing.Point(121, 93);
            this.lblStbdAMS12VOutputState.Name = "lblStbdAMS12VOutputState";
            this.lblStbdAMS12VOutputState.Size = new System.Drawing.Size(28, 18);
            this.lblStbdAMS12VOutputState.TabIndex = 271;
            this.lblStbdAMS12VOutputState.Text = "ON";
            this.lblStbdAMS12VOutputState.TextChanged += new System.EventHandler(this.lblStbdAMS12VOutputState_TextChanged);
            // 
            // lblStbdEngineStateValue
            // 
            this.lblStbdEngineStateValue.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdEngineStateValue.Location = new System.Drawing.Point(50, 27);
            this.lblStbdEngineStateValue.Name = "lblStbdEngineStateValue";
            this.lblStbdEngineStateValue.Size = new System.Drawing.Size(209, 38);
            this.lblStbdEngineStateValue.TabIndex = 286;
            this.lblStbdEngineStateValue.Text = "Fathom, Gen Mode, Running, Transitioning to High RPM";
            // 
            // gbOutputTestStbd
            // 
            this.gbOutputTestStbd.Controls.Add(this.chkbStbdEngineRequest12V);
            this.gbOutputTestStbd.Controls.Add(this.chkbStbdEngineRequest48V);
            this.gbOutputTestStbd.Controls.Add(this.chkbStbdEngineRequestOpen);
            this.gbOutputTestStbd.Controls.Add(this.chkbStbdEngineRequestWake);
            this.gbOutputTestStbd.Enabled = false;
            this.gbOutputTestStbd.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.gbOutputTestStbd.Location = new System.Drawing.Point(41, 454);
            this.gbOutputTestStbd.Name = "gbOutputTestStbd";
            this.gbOutputTestStbd.Size = new System.Drawing.Size(181, 167);
            this.gbOutputTestStbd.TabIndex = 262;
            this.gbOutputTestStbd.TabStop = false;
            this.gbOutputTestStbd.Text = "Output Test:";
            // 
            // chkbStbdEngineRequest12V
            // 
            this.chkbStbdEngineRequest12V.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbStbdEngineRequest12V.Location = new System.Drawing.Point(18, 26);
            this.chkbStbdEngineRequest12V.Name = "chkbStbdEngineRequest12V";
            this.chkbStbdEngineRequest12V.Size = new System.Drawing.Size(145, 26);
            this.chkbStbdEngineRequest12V.TabIndex = 266;
            this.chkbStbdEngineRequest12V.Text = "Request AMS 12V";
            this.chkbStbdEngineRequest12V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbStbdEngineRequest12V.UseVisualStyleBackColor = true;
            this.chkbStbdEngineRequest12V.CheckedChanged += new System.EventHandler(this.chkbStbdEngineRequest12V_CheckedChanged);
            // 
            // chkbStbdEngineRequest48V
            // 
            this.chkbStbdEngineRequest48V.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbStbdEngineRequest48V.Location = new System.Drawing.Point(18, 58);
            this.chkbStbdEngineRequest48V.Name = "chkbStbdEngineRequest48V";
            this.chkbStbdEngineRequest48V.Size = new System.Drawing.Size(145, 26);
            this.chkbStbdEngineRequest48V.TabIndex = 267;
            this.chkbStbdEngineRequest48V.Text = "Request AMS 48V";
            this.chkbStbdEngineRequest48V.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbStbdEngineRequest48V.UseVisualStyleBackColor = true;
            this.chkbStbdEngineRequest48V.CheckedChanged += new System.EventHandler(this.chkbStbdEngineRequest48V_CheckedChanged);
            // 
            // chkbStbdEngineRequestOpen
            // 
            this.chkbStbdEngineRequestOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbStbdEngineRequestOpen.Location = new System.Drawing.Point(18, 90);
            this.chkbStbdEngineRequestOpen.Name = "chkbStbdEngineRequestOpen";
            this.chkbStbdEngineRequestOpen.Size = new System.Drawing.Size(145, 26);
            this.chkbStbdEngineRequestOpen.TabIndex = 268;
            this.chkbStbdEngineRequestOpen.Text = "Request AMS Open";
            this.chkbStbdEngineRequestOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbStbdEngineRequestOpen.UseVisualStyleBackColor = true;
            this.chkbStbdEngineRequestOpen.CheckedChanged += new System.EventHandler(this.chkbStbdEngineRequestOpen_CheckedChanged);
            // 
            // chkbStbdEngineRequestWake
            // 
            this.chkbStbdEngineRequestWake.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkbStbdEngineRequestWake.Location = new System.Drawing.Point(20, 122);
            this.chkbStbdEngineRequestWake.Name = "chkbStbdEngineRequestWake";
            this.chkbStbdEngineRequestWake.Size = new System.Drawing.Size(145, 26);
            this.chkbStbdEngineRequestWake.TabIndex = 269;
            this.chkbStbdEngineRequestWake.Text = "Wake Relay Control";
            this.chkbStbdEngineRequestWake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbStbdEngineRequestWake.UseVisualStyleBackColor = true;
            this.chkbStbdEngineRequestWake.CheckedChanged += new System.EventHandler(this.chkbStbdEngineRequestWake_CheckedChanged);
            // 
            // lblStbdEngineState
            // 
            this.lblStbdEngineState.AutoSize = true;
            this.lblStbdEngineState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdEngineState.Location = new System.Drawing.Point(6, 27);
            this.lblStbdEngineState.Name = "lblStbdEngineState";
            this.lblStbdEngineState.Size = new System.Drawing.Size(44, 18);
            this.lblStbdEngineState.TabIndex = 285;
            this.lblStbdEngineState.Text = "State:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(986, 867);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 26);
            this.btnOk.TabIndex = 261;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblFathom2MainStateValue
            // 
            this.lblFathom2MainStateValue.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFathom2MainStateValue.Location = new System.Drawing.Point(147, 9);
            this.lblFathom2MainStateValue.Name = "lblFathom2MainStateValue";
            this.lblFathom2MainStateValue.Size = new System.Drawing.Size(307, 39);
            this.lblFathom2MainStateValue.TabIndex = 283;
            this.lblFathom2MainStateValue.Text = "ON";
            // 
            // lblFathom2MainState
            // 
            this.lblFathom2MainState.AutoSize = true;
            this.lblFathom2MainState.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFathom2MainState.Location = new System.Drawing.Point(18, 9);
            this.lblFathom2MainState.Name = "lblFathom2MainState";
            this.lblFathom2MainState.Size = new System.Drawing.Size(129, 18);
            this.lblFathom2MainState.TabIndex = 282;
            this.lblFathom2MainState.Text = "Fathom Main State:";
            // 
            // lvErrorDebug
            // 
            this.lvErrorDebug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            headers[0] = this.lvchTimestamp;
            headers[1] = this.lvchEngineIndex;
            headers[2] = this.lvchErrorIndex;
            headers[3] = this.lvchErrorBits;
            this.lvErrorDebug.Columns.AddRange(headers);
            this.lvErrorDebug.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lvErrorDebug.FullRowSelect = true;
            this.lvErrorDebug.GridLines = true;
            this.lvErrorDebug.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvErrorDebug.HideSelection = false;
            this.lvErrorDebug.Location = new System.Drawing.Point(12, 701);
            this.lvErrorDebug.Name = "lvErrorDebug";
            this.lvErrorDebug.Size = new System.Drawing.Size(1074, 152);
            this.lvErrorDebug.TabIndex = 284;
            this.lvErrorDebug.UseCompatibleStateImageBehavior = false;
            this.lvErrorDebug.View = System.Windows.Forms.View.Details;
            this.lvErrorDebug.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvErrorDebug_KeyDown);
            // 
            // lvchTimestamp
            // 
            this.lvchTimestamp.Text = "Time:";
            this.lvchTimestamp.Width = 80;
            // 
            // lvchEngineIndex
            // 
            this.lvchEngineIndex.Text = "Engine:";
            this.lvchEngineIndex.Width = 100;
            // 
            // lvchErrorIndex
            // 
            this.lvchErrorIndex.Text = "Fault Code:";
            this.lvchErrorIndex.Width = 420;
            // 
            // lvchErrorBits
            // 
            this.lvchErrorBits.Text = "Flags:";
            this.lvchErrorBits.Width = 420;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectAll.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(12, 859);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(204, 26);
            this.btnSelectAll.TabIndex = 285;
            this.btnSelectAll.Text = "Copy All Faults to Clipboard";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblErrorLog
            // 
            this.lblErrorLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblErrorLog.AutoSize = true;
            this.lblErrorLog.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorLog.Location = new System.Drawing.Point(12, 680);
            this.lblErrorLog.Name = "lblErrorLog";
            this.lblErrorLog.Size = new System.Drawing.Size(67, 18);
            this.lblErrorLog.TabIndex = 286;
            this.lblErrorLog.Text = "Fault Log:";
            // 
            // frmFathom2IOTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1098, 905);
            this.Controls.Add(this.lblErrorLog);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.lvErrorDebug);
            this.Controls.Add(this.lblFathom2MainStateValue);
            this.Controls.Add(this.lblFathom2MainState);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbPortInnerEngineIO);
            this.Controls.Add(this.gbStbdInnerEngineIO);
            this.Controls.Add(this.gbPortEngineIO);
            this.Controls.Add(this.gbStbdEngineIO);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFathom2IOTest";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fathom 2 I/O Diagnostics";
            this.gbPortInnerEngineIO.ResumeLayout(false);
            this.gbPortInnerEngineIO.PerformLayout();
            this.gbPortInnerCZoneIO.ResumeLayout(false);
            this.gbPortInnerCZoneIO.PerformLayout();
            this.gbPortInnerAlternator.ResumeLayout(false);
            this.gbPortInnerAlternator.PerformLayout();
            this.gbOutputTestPortInner.ResumeLayout(false);
            this.gbStbdInnerEngineIO.ResumeLayout(false);
            this.gbStbdInnerEngineIO.PerformLayout();
            this.gbStbdInnerCZoneIO.ResumeLayout(false);
            this.gbStbdInnerCZoneIO.PerformLayout();
            this.gbStbdInnerAlternator.ResumeLayout(false);
            this.gbStbdInnerAlternator.PerformLayout();
            this.gbOutputTestStbdInner.ResumeLayout(false);
            this.gbPortEngineIO.ResumeLayout(false);
            this.gbPortEngineIO.PerformLayout();
            this.gbPortCZoneIO.ResumeLayout(false);
            this.gbPortCZoneIO.PerformLayout();
            this.gbPortAlternator.ResumeLayout(false);
            this.gbPortAlternator.PerformLayout();
            this.gbOutputTestPort.ResumeLayout(false);
            this.gbStbdEngineIO.ResumeLayout(false);
            this.gbStbdEngineIO.PerformLayout();
            this.gbStbdAlternator.ResumeLayout(false);
            this.gbStbdAlternator.PerformLayout();
            this.gbStbdCZoneIO.ResumeLayout(false);
            this.gbStbdCZoneIO.PerformLayout();
            this.gbOutputTestStbd.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPortInnerAlternatorErrorBitsState;
        private System.Windows.Forms.Label lblPortInnerAlternatorErrorBits;
        private System.Windows.Forms.Label lblPortInnerAlternatorSwitchStateState;
        private System.Windows.Forms.Label lblPortInnerAlternatorSwitchState;
        private System.Windows.Forms.Label lblPortInnerAlternatorVoltageModeState;
        private System.Windows.Forms.Label lblPortInnerAlternatorVoltageMode;
        private System.Windows.Forms.Label lblPortInnerFieldVoltageState;
        private System.Windows.Forms.Label lblPortInnerFieldVoltage;
        private System.Windows.Forms.Label lblPortInnerFieldDutyCycleState;
        private System.Windows.Forms.Label lblPortInnerFieldDutyCycle;
        private System.Windows.Forms.Label lblStbdInnerAlternatorErrorBitsState;
        private System.Windows.Forms.Label lblStbdInnerAlternatorErrorBits;
        private System.Windows.Forms.Label lblStbdInnerAlternatorSwitchStateState;
        private System.Windows.Forms.Label lblStbdInnerAlternatorSwitchState;
        private System.Windows.Forms.Label lblStbdInnerAlternatorVoltageModeState;
        private System.Windows.Forms.Label lblStbdInnerAlternatorVoltageMode;
        private System.Windows.Forms.Label lblStbdInnerFieldVoltageState;
        private System.Windows.Forms.Label lblStbdInnerFieldVoltage;
        private System.Windows.Forms.Label lblStbdInnerFieldDutyCycleState;
        private System.Windows.Forms.Label lblStbdInnerFieldDutyCycle;
        private System.Windows.Forms.Label lblPortAlternatorErrorBitsState;
        private System.Windows.Forms.Label lblPortAlternatorErrorBits;
        private System.Windows.Forms.Label lblPortAlternatorSwitchStateState;
        private System.Windows.Forms.Label lblPortAlternatorSwitchState;
        private System.Windows.Forms.Label lblPortAlternatorVoltageModeState;
        private System.Windows.Forms.Label lblPortAlternatorVoltageMode;
        private System.Windows.Forms.Label lblPortFieldVoltageState;
        private System.Windows.Forms.Label lblPortFieldVoltage;
        private System.Windows.Forms.Label lblPortFieldDutyCycleState;
        private System.Windows.Forms.Label lblPortFieldDutyCycle;
        private System.Windows.Forms.GroupBox gbStbdAlternator;
        private System.Windows.Forms.GroupBox gbStbdCZoneIO;
        private System.Windows.Forms.GroupBox gbPortInnerCZoneIO;
        private System.Windows.Forms.GroupBox gbPortInnerAlternator;
        private System.Windows.Forms.GroupBox gbStbdInnerCZoneIO;
        private System.Windows.Forms.GroupBox gbStbdInnerAlternator;
        private System.Windows.Forms.GroupBox gbPortCZoneIO;
        private System.Windows.Forms.GroupBox gbPortAlternator;
        private System.Windows.Forms.Label lblStbdAMSState;
        private System.Windows.Forms.Label lblStbdAMS;
        private System.Windows.Forms.Label lblStbdAMSRequest;
        private System.Windows.Forms.Label lblStbdAMSRequestState;
        private System.Windows.Forms.Label lblPortInnerAMSState;
        private System.Windows.Forms.Label lblInnerPortAMS;
        private System.Windows.Forms.Label lblStbdInnerAMSState;
        private System.Windows.Forms.Label lblInnerStbdAMS;
        private System.Windows.Forms.Label lblPortAMSState;
        private System.Windows.Forms.Label lblPortAMS;
        private System.Windows.Forms.Label lblPortInnerAMSRequestState;
        private System.Windows.Forms.Label lblPortInnerAMSRequest;
        private System.Windows.Forms.Label lblStbdInnerAMSRequestState;
        private System.Windows.Forms.Label lblStbdInnerAMSRequest;
        private System.Windows.Forms.Label lblPortAMSRequestState;
        private System.Windows.Forms.Label lblPortAMSRequest;
        private uint m_StbdInnerACCSignalInputAddress;
        private uint m_StbdInnerWakeSignalInputAddress;

        private System.Windows.Forms.Label lblStbdAlternatorErrorBitsState;
        private System.Windows.Forms.Label lblStbdAlternatorErrorBits;
        private System.Windows.Forms.Label lblStbdAlternatorSwitchStateState;
        private System.Windows.Forms.Label lblStbdAlternatorSwitchState;
        private System.Windows.Forms.Label lblStbdAlternatorVoltageModeState;
        private System.Windows.Forms.Label lblStbdAlternatorVoltageMode;
        private System.Windows.Forms.Label lblStbdFieldVoltageState;
        private System.Windows.Forms.Label lblStbdFieldVoltage;
        private System.Windows.Forms.Label lblStbdFieldDutyCycleState;
        private System.Windows.Forms.Label lblStbdFieldDutyCycle;
        private System.Windows.Forms.Label lblStbdWakeSignalInputState;
        private System.Windows.Forms.Label lblStbdACCSignalInputState;
        private System.Windows.Forms.ListView lvErrorDebug;
        private System.Windows.Forms.ColumnHeader lvchEngineIndex;
        private System.Windows.Forms.ColumnHeader lvchErrorIndex;
        private System.Windows.Forms.ColumnHeader lvchErrorBits;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label lblErrorLog;
        private System.Windows.Forms.ColumnHeader lvchTimestamp;
        private System.Windows.Forms.CheckBox chkbStbdEngineRequestWake;
        private System.Windows.Forms.CheckBox chkbStbdEngineRequestOpen;
        private System.Windows.Forms.CheckBox chkbStbdEngineRequest48V;
        private System.Windows.Forms.CheckBox chkbStbdEngineRequest12V;
        private System.Windows.Forms.Label lblStbdAMS48VOutputState;
        private System.Windows.Forms.Label lblStbdAMS12VOutputState;
        private System.Windows.Forms.Label lblStbdWakeRelayOutputState;
        private System.Windows.Forms.GroupBox gbOutputTestStbd;
        private System.Windows.Forms.Label lblPortInnerACCSignalInputState;
        private System.Windows.Forms.Label lblPortInnerWakeSignalInputState;
        private System.Windows.Forms.Label lblPortInnerWakeRelayOutputState;
        private System.Windows.Forms.Label lblPortInnerAMS12VOutputState;
        private System.Windows.Forms.Label lblPortInnerAMS48VOutputState;
        private System.Windows.Forms.GroupBox gbOutputTestPortInner;
        private System.Windows.Forms.CheckBox chkbPortInnerEngineRequest12V;
        private System.Windows.Forms.CheckBox chkbPortInnerEngineRequest48V;
        private System.Windows.Forms.CheckBox chkbPortInnerEngineRequestOpen;
        private System.Windows.Forms.CheckBox chkbPortInnerEngineRequestWake;
        private System.Windows.Forms.Label lblStbdInnerACCSignalInputState;
        private System.Windows.Forms.Label lblStbdInnerAMS48VOutputState;
        private System.Windows.Forms.Label lblStbdInnerWakeSignalInputState;
        private System.Windows.Forms.Label lblStbdInnerAMS12VOutputState;
        private System.Windows.Forms.Label lblStbdInnerWakeRelayOutputState;
        private System.Windows.Forms.GroupBox gbOutputTestStbdInner;
        private System.Windows.Forms.CheckBox chkbStbdInnerEngineRequest12V;
        private System.Windows.Forms.CheckBox chkbStbdInnerEngineRequest48V;
        private System.Windows.Forms.CheckBox chkbStbdInnerEngineRequestOpen;
        private System.Windows.Forms.CheckBox chkbStbdInnerEngineRequestWake;
        private System.Windows.Forms.Label lblPortACCSignalInputState;
        private System.Windows.Forms.Label lblPortWakeSignalInputState;
        private System.Windows.Forms.Label lblPortWakeRelayOutputState;
        private System.Windows.Forms.Label lblPortAMS12VOutputState;
        private System.Windows.Forms.Label lblPortAMS48VOutputState;
        private System.Windows.Forms.GroupBox gbOutputTestPort;
        private System.Windows.Forms.CheckBox chkbPortEngineRequest12V;
        private System.Windows.Forms.CheckBox chkbPortEngineRequest48V;
        private System.Windows.Forms.CheckBox chkbPortEngineRequestOpen;
        private System.Windows.Forms.CheckBox chkbPortEngineRequestWake;
        private System.Windows.Forms.Label lblFathom2MainStateValue;
        private System.Windows.Forms.Label lblFathom2MainState;
        private System.Windows.Forms.Label lblPortEngineStateValue;
        private System.Windows.Forms.Label lblPortEngineState;
        private System.Windows.Forms.Label lblStbdEngineStateValue;
        private System.Windows.Forms.Label lblStbdEngineState;
        private System.Windows.Forms.Label lblPortInnerEngineStateValue;
        private System.Windows.Forms.Label lblPortInnerEngineState;
        private System.Windows.Forms.Label lblStbdInnerEngineStateValue;
        private System.Windows.Forms.Label lblStbdInnerEngineState;
        private System.Windows.Forms.GroupBox gbPortInnerEngineIO;
        private System.Windows.Forms.Label lblPortInnerWakeSignalInput;
        private System.Windows.Forms.Label lblPortInner48VRelayOutput;
        private System.Windows.Forms.Label lblPortInnerWakeRelayOutput;
        private System.Windows.Forms.Label lblPortInnerACCSignalInput;
        private System.Windows.Forms.Label lblPortInner12VRelayOutput;
        private System.Windows.Forms.GroupBox gbStbdInnerEngineIO;
        private System.Windows.Forms.Label lblStbdInnerWakeSignalInput;
        private System.Windows.Forms.Label lblStbdInner48VRelayOutput;
        private System.Windows.Forms.Label lblStbdInnerWakeRelayOutput;
        private System.Windows.Forms.Label lblStbdInnerACCSignalInput;
        private System.Windows.Forms.Label lblStbdInner12VRelayOutput;
        private System.Windows.Forms.GroupBox gbPortEngineIO;
        private System.Windows.Forms.Label lblPortWakeSignalInput;
        private System.Windows.Forms.Label lblPort48VRelayOutput;
        private System.Windows.Forms.Label lblPortWakeRelayOutput;
        private System.Windows.Forms.Label lblPortACCSignalInput;
        private System.Windows.Forms.Label lblPort12VRelayOutput;
        private System.Windows.Forms.GroupBox gbStbdEngineIO;
        private System.Windows.Forms.Label lblStbdWakeSignalInput;
        private System.Windows.Forms.Label lblStbd48VRelayOutput;
        private System.Windows.Forms.Label lblStbdWakeRelayOutput;
        private System.Windows.Forms.Label lblStbdACCSignalInput;
        private System.Windows.Forms.Label lblStbd12VRelayOutput;
        private System.Windows.Forms.Button btnOk;
    }
}
