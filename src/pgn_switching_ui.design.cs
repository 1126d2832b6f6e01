/*
 * Builds the PGN switch dialog's controls in the Windows Forms designer layout. It includes the
 * name, device and channel rows, a panel for PGN and instances, two switch-field panels, a
 * custom-PGN panel, and the severity, power-up and OK/Cancel row. It wires each event handler used
 * by the logic half of the class. Runtime code later moves, relabels, hides and re-limits many of
 * these controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmPGNSwitching : Form
    {
        /// <summary>
        /// The decimal arrays use the System.Decimal bit layout: a flag word of 65536 means scale
        /// 1. So {1,0,0,65536} is 0.1 and {65535,0,0,65536} is 6553.5, which gives the one-decimal
        /// threshold boxes a 0.1 step and a 6553.5 maximum. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the setup so that values and layout are applied
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPGNSwitching));
            this.lblname = new System.Windows.Forms.Label();
            this.cbPGN = new System.Windows.Forms.ComboBox();
            this.lblPGNNumber = new System.Windows.Forms.Label();
            this.btnAdChannelConfigurationOk = new System.Windows.Forms.Button();
            this.cbInstance1 = new System.Windows.Forms.ComboBox();
            this.lblInstance1 = new System.Windows.Forms.Label();
            this.cbInstance2 = new System.Windows.Forms.ComboBox();
            this.lblInstance2 = new System.Windows.Forms.Label();
            this.cbInstance3 = new System.Windows.Forms.ComboBox();
            this.lblInstance3 = new System.Windows.Forms.Label();
            this.cbField1 = new System.Windows.Forms.ComboBox();
            this.lblField1 = new System.Windows.Forms.Label();
            this.lbOn1 = new System.Windows.Forms.Label();
            this.lbOff1 = new System.Windows.Forms.Label();
            this.nbOn1 = new System.Windows.Forms.NumericUpDown();
            this.nbOff1 = new System.Windows.Forms.NumericUpDown();
            this.nbOff2 = new System.Windows.Forms.NumericUpDown();
            this.nbOn2 = new System.Windows.Forms.NumericUpDown();
            this.lbOff2 = new System.Windows.Forms.Label();
            this.lbOn2 = new System.Windows.Forms.Label();
            this.cbField2 = new System.Windows.Forms.ComboBox();
            this.lblField2 = new System.Windows.Forms.Label();
            this.cbList1 = new System.Windows.Forms.ComboBox();
            this.cbList2 = new System.Windows.Forms.ComboBox();
            this.btnPGNSwitchCancel = new System.Windows.Forms.Button();
            this.btnPGNSwitchOk = new System.Windows.Forms.Button();
            this.cbDevice = new System.Windows.Forms.ComboBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.cbChannel = new System.Windows.Forms.ComboBox();
            this.lblChannel = new System.Windows.Forms.Label();
            this.cbName = new System.Windows.Forms.ComboBox();
            this.nbHysteresis = new System.Windows.Forms.NumericUpDown();
            this.lblHysteresis = new System.Windows.Forms.Label();
            this.cbSwitchType = new System.Windows.Forms.ComboBox();
            this.lblSwitchType = new System.Windows.Forms.Label();
            this.pnlSwitchField1 = new System.Windows.Forms.Panel();
            this.pnlSwitchField2 = new System.Windows.Forms.Panel();
            this.chkbDefaultEnabled = new System.Windows.Forms.CheckBox();
            this.labelPgnSwitchNote = new System.Windows.Forms.Label();
            this.cbAlarmSeverity = new System.Windows.Forms.ComboBox();
            this.lblSeverity = new System.Windows.Forms.Label();
            this.lblAssociatedMonitoringNote = new System.Windows.Forms.Label();
            this.pnlPGNInstance = new System.Windows.Forms.Panel();
            this.pnlCustomPGN = new System.Windows.Forms.Panel();
            this.cbCustomPGNSourceAddress = new System.Windows.Forms.ComboBox();
            this.lblCustomPGNSourceAddress = new System.Windows.Forms.Label();
            this.lblCustomPGNSwitchFieldValue = new System.Windows.Forms.Label();
            this.chkbSingleFrame = new System.Windows.Forms.CheckBox();
            this.lblCustomPGN = new System.Windows.Forms.Label();
            this.nbCustomPGN = new System.Windows.Forms.NumericUpDown();
            this.lblCustomPGNSwitchLevelHysteresis = new System.Windows.Forms.Label();
            this.nbCustomPGNSwitchLevelHysteresis = new System.Windows.Forms.NumericUpDown();
            this.lblCustomPGNSwitchLevelLow = new System.Windows.Forms.Label();
            this.cbCustomPGNSwitchType = new System.Windows.Forms.ComboBox();
            this.lblCustomPGNSwitchLevelHigh = new System.Windows.Forms.Label();
            this.lblCustomPGNSwitchType = new System.Windows.Forms.Label();
            this.nbCustomPGNSwitchThresholdOff = new System.Windows.Forms.NumericUpDown();
            this.nbCustomPGNSwitchThresholdOn = new System.Windows.Forms.NumericUpDown();
            this.btnCustomPGNEditSwitchField = new System.Windows.Forms.Button();
            this.lblCustomPGNSwitchField = new System.Windows.Forms.Label();
            this.tvCustomPGNMatchFields = new System.Windows.Forms.TreeView();
            this.lblCustomPGNMatchingFields = new System.Windows.Forms.Label();
            this.btnCustomPGNRemoveMatchingField = new System.Windows.Forms.Button();
            this.btnCustomPGNEditMatchingField = new System.Windows.Forms.Button();
            this.btnCustomPGNAddMatchingField = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nbOn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOff1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOff2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHysteresis)).BeginInit();
            this.pnlSwitchField1.SuspendLayout();
            this.pnlSwitchField2.SuspendLayout();
            this.pnlPGNInstance.SuspendLayout();
            this.pnlCustomPGN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbCustomPGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCustomPGNSwitchLevelHysteresis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCustomPGNSwitchThresholdOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCustomPGNSwitchThresholdOn)).BeginInit();
            this.SuspendLayout();
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblname.Location = new System.Drawing.Point(12, 13);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(124, 18);
            this.lblname.TabIndex = 55;
            this.lblname.Text = "PGN Switch Name:";
            // 
            // cbPGN
            // 
            this.cbPGN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbPGN.FormattingEnabled = true;
            this.cbPGN.Location = new System.Drawing.Point(13, 33);
            this.cbPGN.Name = "cbPGN";
            this.cbPGN.Size = new System.Drawing.Size(332, 26);
            this.cbPGN.TabIndex = 3;
            this.cbPGN.SelectedIndexChanged += new System.EventHandler(this.cbPGN_SelectedIndexChanged);
            // 
            // lblPGNNumber
            // 
            this.lblPGNNumber.AutoSize = true;
            this.lblPGNNumber.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblPGNNumber.Location = new System.Drawing.Point(13, 12);
            this.lblPGNNumber.Name = "lblPGNNumber";
            this.lblPGNNumber.Size = new System.Drawing.Size(40, 18);
            this.lblPGNNumber.TabIndex = 57;
            this.lblPGNNumber.Text = "PGN:";
            // 
            // btnAdChannelConfigurationOk
            // 
            this.btnAdChannelConfigurationOk.Location = new System.Drawing.Point(0, 0);
            this.btnAdChannelConfigurationOk.Name = "btnAdChannelConfigurationOk";
            this.btnAdChannelConfigurationOk.Size = new System.Drawing.Size(75, 23);
            this.btnAdChannelConfigurationOk.TabIndex = 0;
            // 
            // cbInstance1
            // 
            this.cbInstance1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstance1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbInstance1.FormattingEnabled = true;
            this.cbInstance1.Location = new System.Drawing.Point(13, 94);
            this.cbInstance1.Name = "cbInstance1";
            this.cbInstance1.Size = new System.Drawing.Size(132, 26);
            this.cbInstance1.TabIndex = 4;
            // 
            // lblInstance1
            // 
            this.lblInstance1.AutoSize = true;
            this.lblInstance1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblInstance1.Location = new System.Drawing.Point(13, 75);
            this.lblInstance1.Name = "lblInstance1";
            this.lblInstance1.Size = new System.Drawing.Size(64, 18);
            this.lblInstance1.TabIndex = 63;
            this.lblInstance1.Text = "Instance:";
            // 
            // cbInstance2
            // 
            this.cbInstance2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstance2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbInstance2.FormattingEnabled = true;
            this.cbInstance2.Location = new System.Drawing.Point(190, 94);
            this.cbInstance2.Name = "cbInstance2";
            this.cbInstance2.Size = new System.Drawing.Size(134, 26);
            this.cbInstance2.TabIndex = 5;
            // 
            // lblInstance2
            // 
            this.lblInstance2.AutoSize = true;
            this.lblInstance2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblInstance2.Location = new System.Drawing.Point(186, 75);
            this.lblInstance2.Name = "lblInstance2";
            this.lblInstance2.Size = new System.Drawing.Size(64, 18);
            this.lblInstance2.TabIndex = 65;
            this.lblInstance2.Text = "Instance:";
            // 
            // cbInstance3
            // 
            this.cbInstance3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstance3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbInstance3.FormattingEnabled = true;
            this.cbInstance3.Location = new System.Drawing.Point(364, 94);
            this.cbInstance3.Name = "cbInstance3";
            this.cbInstance3.Size = new System.Drawing.Size(134, 26);
            this.cbInstance3.TabIndex = 6;
            // 
            // lblInstance3
            // 
            this.lblInstance3.AutoSize = true;
            this.lblInstance3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblInstance3.Location = new System.Drawing.Point(360, 75);
            this.lblInstance3.Name = "lblInstance3";
            this.lblInstance3.Size = new System.Drawing.Size(64, 18);
            this.lblInstance3.TabIndex = 67;
            this.lblInstance3.Text = "Instance:";
            // 
            // cbField1
            // 
            this.cbField1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbField1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbField1.FormattingEnabled = true;
            this.cbField1.Location = new System.Drawing.Point(13, 29);
            this.cbField1.Name = "cbField1";
            this.cbField1.Size = new System.Drawing.Size(306, 26);
            this.cbField1.TabIndex = 7;
            this.cbField1.SelectedIndexChanged += new System.EventHandler(this.cbField1_SelectedIndexChanged);
            // 
            // lblField1
            // 
            this.lblField1.AutoSize = true;
            this.lblField1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblField1.Location = new System.Drawing.Point(13, 10);
            this.lblField1.Name = "lblField1";
            this.lblField1.Size = new System.Drawing.Size(97, 18);
            this.lblField1.TabIndex = 69;
            this.lblField1.Text = "Switch Field 1:";
            // 
            // lbOn1
            // 
            this.lbOn1.AutoSize = true;
            this.lbOn1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbOn1.Location = new System.Drawing.Point(13, 70);
            this.lbOn1.Name = "lbOn1";
            this.lbOn1.Size = new System.Drawing.Size(89, 18);
            this.lbOn1.TabIndex = 71;
            this.lbOn1.Text = "Switch Level:";
            // 
            // lbOff1
            // 
            this.lbOff1.AutoSize = true;
            this.lbOff1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbOff1.Location = new System.Drawing.Point(179, 70);
            this.lbOff1.Name = "lbOff1";
            this.lbOff1.Size = new System.Drawing.Size(89, 18);
            this.lbOff1.TabIndex = 128;
            this.lbOff1.Text = "Switch Level:";
            // 
            // nbOn1
            // 
            this.nbOn1.DecimalPlaces = 1;
            this.nbOn1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbOn1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOn1.Location = new System.Drawing.Point(13, 90);
            this.nbOn1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbOn1.Name = "nbOn1";
            this.nbOn1.Size = new System.Drawing.Size(134, 25);
            this.nbOn1.TabIndex = 8;
            // 
            // nbOff1
            // 
            this.nbOff1.DecimalPlaces = 1;
            this.nbOff1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbOff1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOff1.Location = new System.Drawing.Point(182, 91);
            this.nbOff1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbOff1.Name = "nbOff1";
            this.nbOff1.Size = new System.Drawing.Size(134, 25);
            this.nbOff1.TabIndex = 9;
            // 
            // nbOff2
            // 
            this.nbOff2.DecimalPlaces = 1;
            this.nbOff2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbOff2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOff2.Location = new System.Drawing.Point(182, 88);
            this.nbOff2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbOff2.Name = "nbOff2";
            this.nbOff2.Size = new System.Drawing.Size(134, 25);
            this.nbOff2.TabIndex = 143;
            // 
            // nbOn2
            // 
            this.nbOn2.DecimalPlaces = 1;
            this.nbOn2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbOn2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbOn2.Location = new System.Drawing.Point(13, 88);
            this.nbOn2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbOn2.Name = "nbOn2";
            this.nbOn2.Size = new System.Drawing.Size(140, 25);
            this.nbOn2.TabIndex = 142;
            // 
            // lbOff2
            // 
            this.lbOff2.AutoSize = true;
            this.lbOff2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbOff2.Location = new System.Drawing.Point(179, 70);
            this.lbOff2.Name = "lbOff2";
            this.lbOff2.Size = new System.Drawing.Size(31, 18);
            this.lbOff2.TabIndex = 141;
            this.lbOff2.Text = "Off:";
            // 
            // lbOn2
            // 
            this.lbOn2.AutoSize = true;
            this.lbOn2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lbOn2.Location = new System.Drawing.Point(13, 70);
            this.lbOn2.Name = "lbOn2";
            this.lbOn2.Size = new System.Drawing.Size(26, 18);
            this.lbOn2.TabIndex = 139;
            this.lbOn2.Text = "On";
            // 
            // cbField2
            // 
            this.cbField2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbField2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbField2.FormattingEnabled = true;
            this.cbField2.Location = new System.Drawing.Point(13, 29);
            this.cbField2.Name = "cbField2";
            this.cbField2.Size = new System.Drawing.Size(307, 26);
            this.cbField2.TabIndex = 144;
            // 
            // lblField2
            // 
            this.lblField2.AutoSize = true;
            this.lblField2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblField2.Location = new System.Drawing.Point(13, 9);
            this.lblField2.Name = "lblField2";
            this.lblField2.Size = new System.Drawing.Size(97, 18);
            this.lblField2.TabIndex = 145;
            this.lblField2.Text = "Switch Field 2:";
            // 
            // cbList1
            // 
            this.cbList1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbList1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbList1.FormattingEnabled = true;
            this.cbList1.Location = new System.Drawing.Point(13, 90);
            this.cbList1.Name = "cbList1";
            this.cbList1.Size = new System.Drawing.Size(298, 26);
            this.cbList1.TabIndex = 10;
            // 
            // cbList2
            // 
            this.cbList2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbList2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbList2.FormattingEnabled = true;
            this.cbList2.Location = new System.Drawing.Point(13, 88);
            this.cbList2.Name = "cbList2";
            this.cbList2.Size = new System.Drawing.Size(298, 26);
            this.cbList2.TabIndex = 147;
            // 
            // btnPGNSwitchCancel
            // 
            this.btnPGNSwitchCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPGNSwitchCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnPGNSwitchCancel.Location = new System.Drawing.Point(414, 703);
            this.btnPGNSwitchCancel.Name = "btnPGNSwitchCancel";
            this.btnPGNSwitchCancel.Size = new System.Drawing.Size(85, 26);
            this.btnPGNSwitchCancel.TabIndex = 149;
            this.btnPGNSwitchCancel.Text = "Cancel";
            this.btnPGNSwitchCancel.UseVisualStyleBackColor = true;
            this.btnPGNSwitchCancel.Click += new System.EventHandler(this.btnPGNSwitchCancel_Click);
            // 
            // btnPGNSwitchOk
            // 
            this.btnPGNSwitchOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPGNSwitchOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnPGNSwitchOk.Location = new System.Drawing.Point(323, 703);
            this.btnPGNSwitchOk.Name = "btnPGNSwitchOk";
            this.btnPGNSwitchOk.Size = new System.Drawing.Size(85, 26);
            this.btnPGNSwitchOk.TabIndex = 148;
            this.btnPGNSwitchOk.Text = "OK";
            this.btnPGNSwitchOk.UseVisualStyleBackColor = true;
            this.btnPGNSwitchOk.Click += new System.EventHandler(this.btnPGNSwitchOk_Click);
            // 
            // cbDevice
            // 
            this.cbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDevice.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbDevice.FormattingEnabled = true;
            this.cbDevice.Location = new System.Drawing.Point(12, 85);
            this.cbDevice.Name = "cbDevice";
            this.cbDevice.Size = new System.Drawing.Size(332, 26);
            this.cbDevice.TabIndex = 1;
            this.cbDevice.SelectedIndexChanged += new System.EventHandler(this.cbDevice_SelectedIndexChanged);
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblDevice.Location = new System.Drawing.Point(12, 66);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(54, 18);
            this.lblDevice.TabIndex = 151;
            this.lblDevice.Text = "Device:";
            // 
            // cbChannel
            // 
            this.cbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbChannel.FormattingEnabled = true;
            this.cbChannel.Location = new System.Drawing.Point(367, 85);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.Size = new System.Drawing.Size(127, 26);
            this.cbChannel.TabIndex = 2;
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblChannel.Location = new System.Drawing.Point(364, 66);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(63, 18);
            this.lblChannel.TabIndex = 153;
            this.lblChannel.Text = "Channel:";
            // 
            // cbName
            // 
            this.cbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbName.FormattingEnabled = true;
            this.cbName.Location = new System.Drawing.Point(12, 34);
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(482, 26);
            this.cbName.TabIndex = 0;
            // 
            // nbHysteresis
            // 
            this.nbHysteresis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nbHysteresis.DecimalPlaces = 1;
            this.nbHysteresis.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbHysteresis.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nbHysteresis.Location = new System.Drawing.Point(363, 90);
            this.nbHysteresis.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.nbHysteresis.Name = "nbHysteresis";
            this.nbHysteresis.Size = new System.Drawing.Size(134, 25);
            this.nbHysteresis.TabIndex = 154;
            // 
            // lblHysteresis
            // 
            this.lblHysteresis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHysteresis.AutoSize = true;
            this.lblHysteresis.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblHysteresis.Location = new System.Drawing.Point(363, 70);
            this.lblHysteresis.Name = "lblHysteresis";
            this.lblHysteresis.Size = new System.Drawing.Size(76, 18);
            this.lblHysteresis.TabIndex = 155;
            this.lblHysteresis.Text = "Hysteresis:";
            // 
            // cbSwitchType
            // 
            this.cbSwitchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSwitchType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbSwitchType.FormattingEnabled = true;
            this.cbSwitchType.Items.AddRange(new object[] {
            "Above Threshold",
            "Below Threshold",
            "Within Range",
            "Outside Range"});
            this.cbSwitchType.Location = new System.Drawing.Point(363, 29);
            this.cbSwitchType.Name = "cbSwitchType";
            this.cbSwitchType.Size = new System.Drawing.Size(134, 26);
            this.cbSwitchType.TabIndex = 156;
            this.cbSwitchType.SelectedIndexChanged += new System.EventHandler(this.cbSwitchType_SelectedIndexChanged);
            // 
            // lblSwitchType
            // 
            this.lblSwitchType.AutoSize = true;
            this.lblSwitchType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblSwitchType.Location = new System.Drawing.Point(363, 10);
            this.lblSwitchType.Name = "lblSwitchType";
            this.lblSwitchType.Size = new System.Drawing.Size(86, 18);
            this.lblSwitchType.TabIndex = 157;
            this.lblSwitchType.Text = "Switch Type:";
            // 
            // pnlSwitchField1
            // 
            this.pnlSwitchField1.Controls.Add(this.cbField1);
            this.pnlSwitchField1.Controls.Add(this.lblHysteresis);
            this.pnlSwitchField1.Controls.Add(this.lblField1);
            this.pnlSwitchField1.Controls.Add(this.nbHysteresis);
            this.pnlSwitchField1.Controls.Add(this.lbOn1);
            this.pnlSwitchField1.Controls.Add(this.cbSwitchType);
            this.pnlSwitchField1.Controls.Add(this.lbOff1);
            this.pnlSwitchField1.Controls.Add(this.lblSwitchType);
            this.pnlSwitchField1.Controls.Add(this.nbOn1);
            this.pnlSwitchField1.Controls.Add(this.nbOff1);
            this.pnlSwitchField1.Controls.Add(this.cbList1);
            this.pnlSwitchField1.Location = new System.Drawing.Point(-1, 279);
            this.pnlSwitchField1.Name = "pnlSwitchField1";
            this.pnlSwitchField1.Size = new System.Drawing.Size(504, 119);
            this.pnlSwitchField1.TabIndex = 160;
            // 
            // pnlSwitchField2
            // 
            this.pnlSwitchField2.Controls.Add(this.cbField2);
            this.pnlSwitchField2.Controls.Add(this.lbOn2);
            this.pnlSwitchField2.Controls.Add(this.lbOff2);
            this.pnlSwitchField2.Controls.Add(this.nbOn2);
            this.pnlSwitchField2.Controls.Add(this.nbOff2);
            this.pnlSwitchField2.Controls.Add(this.lblField2);
            this.pnlSwitchField2.Controls.Add(this.cbList2);
            this.pnlSwitchField2.Location = new System.Drawing.Point(-1, 398);
            this.pnlSwitchField2.Name = "pnlSwitchField2";
            this.pnlSwitchField2.Size = new System.Drawing.Size(504, 119);
            this.pnlSwitchField2.TabIndex = 161;
            // 
            // chkbDefaultEnabled
            // 
            this.chkbDefaultEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkbDefaultEnabled.AutoSize = true;
            this.chkbDefaultEnabled.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbDefaultEnabled.Location = new System.Drawing.Point(12, 706);
            this.chkbDefaultEnabled.Name = "chkbDefaultEnabled";
            this.chkbDefaultEnabled.Size = new System.Drawing.Size(162, 22);
            this.chkbDefaultEnabled.TabIndex = 162;
            this.chkbDefaultEnabled.Text = "Enabled on Power-Up";
            this.chkbDefaultEnabled.UseVisualStyleBackColor = true;
            // 
            // labelPgnSwitchNote
            // 
            this.labelPgnSwitchNote.AutoSize = true;
            this.labelPgnSwitchNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.labelPgnSwitchNote.Location = new System.Drawing.Point(12, 118);
            this.labelPgnSwitchNote.Name = "labelPgnSwitchNote";
            this.labelPgnSwitchNote.Size = new System.Drawing.Size(367, 18);
            this.labelPgnSwitchNote.TabIndex = 148;
            this.labelPgnSwitchNote.Text = "NOTE: PGN Switching Not Supported on Third-Party MFDs.";
            // 
            // cbAlarmSeverity
            // 
            this.cbAlarmSeverity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbAlarmSeverity.FormattingEnabled = true;
            this.cbAlarmSeverity.Items.AddRange(new object[] {
            "None",
            "Systems On",
            "Warning",
            "Standard",
            "Important",
            "Critical"});
            this.cbAlarmSeverity.Location = new System.Drawing.Point(12, 646);
            this.cbAlarmSeverity.Name = "cbAlarmSeverity";
            this.cbAlarmSeverity.Size = new System.Drawing.Size(163, 26);
            this.cbAlarmSeverity.TabIndex = 163;
            // 
            // lblSeverity
            // 
            this.lblSeverity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSeverity.AutoSize = true;
            this.lblSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblSeverity.Location = new System.Drawing.Point(12, 625);
            this.lblSeverity.Name = "lblSeverity";
            this.lblSeverity.Size = new System.Drawing.Size(103, 18);
            this.lblSeverity.TabIndex = 164;
            this.lblSeverity.Text = "Alarm Severity:";
            // 
            // lblAssociatedMonitoringNote
            // 
            this.lblAssociatedMonitoringNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAssociatedMonitoringNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblAssociatedMonitoringNote.Location = new System.Drawing.Point(202, 620);
            this.lblAssociatedMonitoringNote.Name = "lblAssociatedMonitoringNote";
            this.lblAssociatedMonitoringNote.Size = new System.Drawing.Size(308, 80);
            this.lblAssociatedMonitoringNote.TabIndex = 165;
            this.lblAssociatedMonitoringNote.Text = "Note:\r\nThis PGN Switch created Automatically for:\r\nassociated_meter_name;\r\nSwitch T" +
                "hresholds cannot be modified here.\r\n";
            // 
            // pnlPGNInstance
            // 
            this.pnlPGNInstance.Controls.Add(this.cbPGN);
            this.pnlPGNInstance.Controls.Add(this.lblPGNNumber);
            this.pnlPGNInstance.Controls.Add(this.lblInstance1);
            this.pnlPGNInstance.Controls.Add(this.cbInstance1);
            this.pnlPGNInstance.Controls.Add(this.lblInstance2);
            this.pnlPGNInstance.Controls.Add(this.cbInstance2);
            this.pnlPGNInstance.Controls.Add(this.lblInstance3);
            this.pnlPGNInstance.Controls.Add(this.cbInstance3);
            this.pnlPGNInstance.Location = new System.Drawing.Point(-1, 139);
            this.pnlPGNInstance.Name = "pnlPGNInstance";
            this.pnlPGNInstance.Size = new System.Drawing.Size(504, 133);
            this.pnlPGNInstance.TabIndex = 166;
            // 
            // pnlCustomPGN
            // 
            this.pnlCustomPGN.Controls.Add(this.cbCustomPGNSourceAddress);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGNSourceAddress);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGNSwitchFieldValue);
            this.pnlCustomPGN.Controls.Add(this.chkbSingleFrame);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGN);
            this.pnlCustomPGN.Controls.Add(this.nbCustomPGN);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGNSwitchLevelHysteresis);
            this.pnlCustomPGN.Controls.Add(this.nbCustomPGNSwitchLevelHysteresis);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGNSwitchLevelLow);
            this.pnlCustomPGN.Controls.Add(this.cbCustomPGNSwitchType);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGNSwitchLevelHigh);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGNSwitchType);
            this.pnlCustomPGN.Controls.Add(this.nbCustomPGNSwitchThresholdOff);
            this.pnlCustomPGN.Controls.Add(this.nbCustomPGNSwitchThresholdOn);
            this.pnlCustomPGN.Controls.Add(this.btnCustomPGNEditSwitchField);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGNSwitchField);
            this.pnlCustomPGN.Controls.Add(this.tvCustomPGNMatchFields);
            this.pnlCustomPGN.Controls.Add(this.lblCustomPGNMatchingFields);
            this.pnlCustomPGN.Controls.Add(this.btnCustomPGNRemoveMatchingField);
            this.pnlCustomPGN.Controls.Add(this.btnCustomPGNEditMatchingField);
            this.pnlCustomPGN.Controls.Add(this.btnCustomPGNAddMatchingField);
            this.pnlCustomPGN.Location = new System.Drawing.Point(-1, 214);
            this.pnlCustomPGN.Name = "pnlCustomPGN";
            this.pnlCustomPGN.Size = new System.Drawing.Size(511, 405);
            this.pnlCustomPGN.TabIndex = 167;
            // 
            // cbCustomPGNSourceAddress
            // 
            this.cbCustomPGNSourceAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomPGNSourceAddress.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbCustomPGNSourceAddress.FormattingEnabled = true;
            this.cbCustomPGNSourceAddress.Items.AddRange(new object[] {
            "At or Above Threshold",
            "At or Below Threshold",
            "Within Range",
            "Outside Range"});
            this.cbCustomPGNSourceAddress.Location = new System.Drawing.Point(368, 24);
            this.cbCustomPGNSourceAddress.Name = "cbCustomPGNSourceAddress";
            this.cbCustomPGNSourceAddress.Size = new System.Drawing.Size(127, 26);
            this.cbCustomPGNSourceAddress.TabIndex = 171;
            // 
            // lblCustomPGNSourceAddress
            // 
            this.lblCustomPGNSourceAddress.AutoSize = true;
            this.lblCustomPGNSourceAddress.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGNSourceAddress.Location = new System.Drawing.Point(368, 3);
            this.lblCustomPGNSourceAddress.Name = "lblCustomPGNSourceAddress";
            this.lblCustomPGNSourceAddress.Size = new System.Drawing.Size(107, 18);
            this.lblCustomPGNSourceAddress.TabIndex = 172;
            this.lblCustomPGNSourceAddress.Text = "Source Address:";
            // 
            // lblCustomPGNSwitchFieldValue
            // 
            this.lblCustomPGNSwitchFieldValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblCustomPGNSwitchFieldValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCustomPGNSwitchFieldValue.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGNSwitchFieldValue.Location = new System.Drawing.Point(13, 221);
            this.lblCustomPGNSwitchFieldValue.Name = "lblCustomPGNSwitchFieldValue";
            this.lblCustomPGNSwitchFieldValue.Size = new System.Drawing.Size(489, 25);
            this.lblCustomPGNSwitchFieldValue.TabIndex = 170;
            this.lblCustomPGNSwitchFieldValue.Text = "Switch Field";
            this.lblCustomPGNSwitchFieldValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomPGNSwitchFieldValue.DoubleClick += new System.EventHandler(this.lblCustomPGNSwitchFieldValue_DoubleClick);
            // 
            // chkbSingleFrame
            // 
            this.chkbSingleFrame.AutoSize = true;
            this.chkbSingleFrame.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbSingleFrame.Location = new System.Drawing.Point(216, 25);
            this.chkbSingleFrame.Name = "chkbSingleFrame";
            this.chkbSingleFrame.Size = new System.Drawing.Size(107, 22);
            this.chkbSingleFrame.TabIndex = 169;
            this.chkbSingleFrame.Text = "Single Frame";
            this.chkbSingleFrame.UseVisualStyleBackColor = true;
            // 
            // lblCustomPGN
            // 
            this.lblCustomPGN.AutoSize = true;
            this.lblCustomPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGN.Location = new System.Drawing.Point(13, 3);
            this.lblCustomPGN.Name = "lblCustomPGN";
            this.lblCustomPGN.Size = new System.Drawing.Size(94, 18);
            this.lblCustomPGN.TabIndex = 168;
            this.lblCustomPGN.Text = "PGN Number:";
            // 
            // nbCustomPGN
            // 
            this.nbCustomPGN.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbCustomPGN.Location = new System.Drawing.Point(13, 24);
            this.nbCustomPGN.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nbCustomPGN.Name = "nbCustomPGN";
            this.nbCustomPGN.Size = new System.Drawing.Size(197, 25);
            this.nbCustomPGN.TabIndex = 167;
            // 
            // lblCustomPGNSwitchLevelHysteresis
            // 
            this.lblCustomPGNSwitchLevelHysteresis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCustomPGNSwitchLevelHysteresis.AutoSize = true;
            this.lblCustomPGNSwitchLevelHysteresis.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGNSwitchLevelHysteresis.Location = new System.Drawing.Point(363, 353);
            this.lblCustomPGNSwitchLevelHysteresis.Name = "lblCustomPGNSwitchLevelHysteresis";
            this.lblCustomPGNSwitchLevelHysteresis.Size = new System.Drawing.Size(76, 18);
            this.lblCustomPGNSwitchLevelHysteresis.TabIndex = 164;
            this.lblCustomPGNSwitchLevelHysteresis.Text = "Hysteresis:";
            // 
            // nbCustomPGNSwitchLevelHysteresis
            // 
            this.nbCustomPGNSwitchLevelHysteresis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nbCustomPGNSwitchLevelHysteresis.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbCustomPGNSwitchLevelHysteresis.Location = new System.Drawing.Point(363, 373);
            this.nbCustomPGNSwitchLevelHysteresis.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbCustomPGNSwitchLevelHysteresis.Name = "nbCustomPGNSwitchLevelHysteresis";
            this.nbCustomPGNSwitchLevelHysteresis.Size = new System.Drawing.Size(134, 25);
            this.nbCustomPGNSwitchLevelHysteresis.TabIndex = 163;
            // 
            // lblCustomPGNSwitchLevelLow
            // 
            this.lblCustomPGNSwitchLevelLow.AutoSize = true;
            this.lblCustomPGNSwitchLevelLow.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGNSwitchLevelLow.Location = new System.Drawing.Point(13, 352);
            this.lblCustomPGNSwitchLevelLow.Name = "lblCustomPGNSwitchLevelLow";
            this.lblCustomPGNSwitchLevelLow.Size = new System.Drawing.Size(89, 18);
            this.lblCustomPGNSwitchLevelLow.TabIndex = 161;
            this.lblCustomPGNSwitchLevelLow.Text = "Switch Level:";
            // 
            // cbCustomPGNSwitchType
            // 
            this.cbCustomPGNSwitchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCustomPGNSwitchType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.cbCustomPGNSwitchType.FormattingEnabled = true;
            this.cbCustomPGNSwitchType.Items.AddRange(new object[] {
            "At or Above Threshold",
            "At or Below Threshold",
            "Within Range",
            "Outside Range"});
            this.cbCustomPGNSwitchType.Location = new System.Drawing.Point(13, 317);
            this.cbCustomPGNSwitchType.Name = "cbCustomPGNSwitchType";
            this.cbCustomPGNSwitchType.Size = new System.Drawing.Size(166, 26);
            this.cbCustomPGNSwitchType.TabIndex = 165;
            this.cbCustomPGNSwitchType.SelectedIndexChanged += new System.EventHandler(this.cbCustomPGNSwitchType_SelectedIndexChanged);
            // 
            // lblCustomPGNSwitchLevelHigh
            // 
            this.lblCustomPGNSwitchLevelHigh.AutoSize = true;
            this.lblCustomPGNSwitchLevelHigh.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGNSwitchLevelHigh.Location = new System.Drawing.Point(179, 352);
            this.lblCustomPGNSwitchLevelHigh.Name = "lblCustomPGNSwitchLevelHigh";
            this.lblCustomPGNSwitchLevelHigh.Size = new System.Drawing.Size(89, 18);
            this.lblCustomPGNSwitchLevelHigh.TabIndex = 162;
            this.lblCustomPGNSwitchLevelHigh.Text = "Switch Level:";
            // 
            // lblCustomPGNSwitchType
            // 
            this.lblCustomPGNSwitchType.AutoSize = true;
            this.lblCustomPGNSwitchType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGNSwitchType.Location = new System.Drawing.Point(13, 296);
            this.lblCustomPGNSwitchType.Name = "lblCustomPGNSwitchType";
            this.lblCustomPGNSwitchType.Size = new System.Drawing.Size(86, 18);
            this.lblCustomPGNSwitchType.TabIndex = 166;
            this.lblCustomPGNSwitchType.Text = "Switch Type:";
            // 
            // nbCustomPGNSwitchThresholdOff
            // 
            this.nbCustomPGNSwitchThresholdOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbCustomPGNSwitchThresholdOff.Location = new System.Drawing.Point(13, 373);
            this.nbCustomPGNSwitchThresholdOff.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbCustomPGNSwitchThresholdOff.Name = "nbCustomPGNSwitchThresholdOff";
            this.nbCustomPGNSwitchThresholdOff.Size = new System.Drawing.Size(134, 25);
            this.nbCustomPGNSwitchThresholdOff.TabIndex = 158;
            // 
            // nbCustomPGNSwitchThresholdOn
            // 
            this.nbCustomPGNSwitchThresholdOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbCustomPGNSwitchThresholdOn.Location = new System.Drawing.Point(182, 373);
            this.nbCustomPGNSwitchThresholdOn.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbCustomPGNSwitchThresholdOn.Name = "nbCustomPGNSwitchThresholdOn";
            this.nbCustomPGNSwitchThresholdOn.Size = new System.Drawing.Size(134, 25);
            this.nbCustomPGNSwitchThresholdOn.TabIndex = 159;
            // 
            // btnCustomPGNEditSwitchField
            // 
            this.btnCustomPGNEditSwitchField.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnCustomPGNEditSwitchField.Location = new System.Drawing.Point(13, 252);
            this.btnCustomPGNEditSwitchField.Name = "btnCustomPGNEditSwitchField";
            this.btnCustomPGNEditSwitchField.Size = new System.Drawing.Size(85, 26);
            this.btnCustomPGNEditSwitchField.TabIndex = 25;
            this.btnCustomPGNEditSwitchField.Text = "Edit";
            this.btnCustomPGNEditSwitchField.UseVisualStyleBackColor = true;
            this.btnCustomPGNEditSwitchField.Click += new System.EventHandler(this.btnCustomPGNEditSwitchField_Click);
            // 
            // lblCustomPGNSwitchField
            // 
            this.lblCustomPGNSwitchField.AutoSize = true;
            this.lblCustomPGNSwitchField.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGNSwitchField.Location = new System.Drawing.Point(13, 200);
            this.lblCustomPGNSwitchField.Name = "lblCustomPGNSwitchField";
            this.lblCustomPGNSwitchField.Size = new System.Drawing.Size(417, 18);
            this.lblCustomPGNSwitchField.TabIndex = 24;
            this.lblCustomPGNSwitchField.Text = "Field in the received message used to determine the Switch State:";
            // 
            // tvCustomPGNMatchFields
            // 
            this.tvCustomPGNMatchFields.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.tvCustomPGNMatchFields.HideSelection = false;
            this.tvCustomPGNMatchFields.Location = new System.Drawing.Point(13, 82);
            this.tvCustomPGNMatchFields.Name = "tvCustomPGNMatchFields";
            this.tvCustomPGNMatchFields.ShowRootLines = false;
            this.tvCustomPGNMatchFields.Size = new System.Drawing.Size(486, 71);
            this.tvCustomPGNMatchFields.TabIndex = 23;
            this.tvCustomPGNMatchFields.DoubleClick += new System.EventHandler(this.tvCustomPGNMatchFields_DoubleClick);
            this.tvCustomPGNMatchFields.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvCustomPGNMatchFields_KeyPress);
            this.tvCustomPGNMatchFields.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvCustomPGNMatchFields_KeyUp);
            // 
            // lblCustomPGNMatchingFields
            // 
            this.lblCustomPGNMatchingFields.AutoSize = true;
            this.lblCustomPGNMatchingFields.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCustomPGNMatchingFields.Location = new System.Drawing.Point(13, 61);
            this.lblCustomPGNMatchingFields.Name = "lblCustomPGNMatchingFields";
            this.lblCustomPGNMatchingFields.Size = new System.Drawing.Size(355, 18);
            this.lblCustomPGNMatchingFields.TabIndex = 22;
            this.lblCustomPGNMatchingFields.Text = "Values that must always match in the received Message:";
            // 
            // btnCustomPGNRemoveMatchingField
            // 
            this.btnCustomPGNRemoveMatchingField.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnCustomPGNRemoveMatchingField.Location = new System.Drawing.Point(185, 159);
            this.btnCustomPGNRemoveMatchingField.Name = "btnCustomPGNRemoveMatchingField";
            this.btnCustomPGNRemoveMatchingField.Size = new System.Drawing.Size(80, 26);
            this.btnCustomPGNRemoveMatchingField.TabIndex = 21;
            this.btnCustomPGNRemoveMatchingField.Text = "Remove";
            this.btnCustomPGNRemoveMatchingField.UseVisualStyleBackColor = true;
            this.btnCustomPGNRemoveMatchingField.Click += new System.EventHandler(this.btnCustomPGNRemoveMatchingField_Click);
            // 
            // btnCustomPGNEditMatchingField
            // 
            this.btnCustomPGNEditMatchingField.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnCustomPGNEditMatchingField.Location = new System.Drawing.Point(99, 159);
            this.btnCustomPGNEditMatchingField.Name = "btnCustomPGNEditMatchingField";
            this.btnCustomPGNEditMatchingField.Size = new System.Drawing.Size(80, 26);
            this.btnCustomPGNEditMatchingField.TabIndex = 20;
            this.btnCustomPGNEditMatchingField.Text = "Edit";
            this.btnCustomPGNEditMatchingField.UseVisualStyleBackColor = true;
            this.btnCustomPGNEditMatchingField.Click += new System.EventHandler(this.btnCustomPGNEditMatchingField_Click);
            // 
            // btnCustomPGNAddMatchingField
            // 
            this.btnCustomPGNAddMatchingField.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.btnCustomPGNAddMatchingField.Location = new System.Drawing.Point(13, 159);
            this.btnCustomPGNAddMatchingField.Name = "btnCustomPGNAddMatchingField";
            this.btnCustomPGNAddMatchingField.Size = new System.Drawing.Size(80, 26);
            this.btnCustomPGNAddMatchingField.TabIndex = 19;
            this.btnCustomPGNAddMatchingField.Text = "Add";
            this.btnCustomPGNAddMatchingField.UseVisualStyleBackColor = true;
            this.btnCustomPGNAddMatchingField.Click += new System.EventHandler(this.btnCustomPGNAddMatchingField_Click);
            // 
            // frmPGNSwitching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 741);
            this.Controls.Add(this.pnlCustomPGN);
            this.Controls.Add(this.pnlPGNInstance);
            this.Controls.Add(this.lblAssociatedMonitoringNote);
            this.Controls.Add(this.cbAlarmSeverity);
            this.Controls.Add(this.lblSeverity);
            this.Controls.Add(this.labelPgnSwitchNote);
            this.Controls.Add(this.chkbDefaultEnabled);
            this.Controls.Add(this.pnlSwitchField1);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.cbChannel);
            this.Controls.Add(this.lblChannel);
            this.Controls.Add(this.cbDevice);
            this.Controls.Add(this.lblDevice);
            this.Controls.Add(this.btnPGNSwitchCancel);
            this.Controls.Add(this.btnPGNSwitchOk);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.pnlSwitchField2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPGNSwitching";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PGN Switch Configuration:";
            ((System.ComponentModel.ISupportInitialize)(this.nbOn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOff1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOff2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbOn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHysteresis)).EndInit();
            this.pnlSwitchField1.ResumeLayout(false);
            this.pnlSwitchField1.PerformLayout();
            this.pnlSwitchField2.ResumeLayout(false);
            this.pnlSwitchField2.PerformLayout();
            this.pnlPGNInstance.ResumeLayout(false);
            this.pnlPGNInstance.PerformLayout();
            this.pnlCustomPGN.ResumeLayout(false);
            this.pnlCustomPGN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbCustomPGN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCustomPGNSwitchLevelHysteresis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCustomPGNSwitchThresholdOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCustomPGNSwitchThresholdOn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkbSingleFrame;
        private System.Windows.Forms.Label lblCustomPGNSwitchFieldValue;
        private System.Windows.Forms.ComboBox cbCustomPGNSourceAddress;
        private System.Windows.Forms.Label lblCustomPGNSourceAddress;
        private System.Windows.Forms.Label lblCustomPGN;
        private System.Windows.Forms.NumericUpDown nbCustomPGN;
        private System.Windows.Forms.Panel pnlPGNInstance;
        private System.Windows.Forms.Panel pnlCustomPGN;
        private System.Windows.Forms.Button btnCustomPGNRemoveMatchingField;
        private System.Windows.Forms.Button btnCustomPGNEditMatchingField;
        private System.Windows.Forms.Button btnCustomPGNAddMatchingField;
        private System.Windows.Forms.Label lblCustomPGNMatchingFields;
        private System.Windows.Forms.Label lblCustomPGNSwitchLevelHysteresis;
        private System.Windows.Forms.NumericUpDown nbCustomPGNSwitchLevelHysteresis;
        private System.Windows.Forms.Label lblCustomPGNSwitchLevelLow;
        /// <summary>
        /// Its item order must match the index cases in UpdateCustomPGNSwitchType.
        /// </summary>
        private System.Windows.Forms.ComboBox cbCustomPGNSwitchType;
        private System.Windows.Forms.Label lblCustomPGNSwitchLevelHigh;
        private System.Windows.Forms.Label lblCustomPGNSwitchType;
        /// <summary>
        /// Its designer limit of 65535 is replaced by UpdateCustomPGNSwitchThresholdLimits once a
        /// switch field is known.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nbCustomPGNSwitchThresholdOff;
        private System.Windows.Forms.NumericUpDown nbCustomPGNSwitchThresholdOn;
        private System.Windows.Forms.Button btnCustomPGNEditSwitchField;
        private System.Windows.Forms.Label lblCustomPGNSwitchField;
        /// <summary>
        /// Each node's Tag must be a boxed int index into the native matching-field vector.
        /// </summary>
        private System.Windows.Forms.TreeView tvCustomPGNMatchFields;
        private System.Windows.Forms.Label lblAssociatedMonitoringNote;
        private System.Windows.Forms.ComboBox cbAlarmSeverity;
        private System.Windows.Forms.Label lblSeverity;
        private System.Windows.Forms.Label labelPgnSwitchNote;
        private System.Windows.Forms.ComboBox cbName;
        private System.Windows.Forms.Label lblHysteresis;
        private System.Windows.Forms.NumericUpDown nbHysteresis;
        /// <summary>
        /// Its item order fixes the index cases that UpdateSwitchType handles.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSwitchType;
        private System.Windows.Forms.Label lblSwitchType;
        private System.Windows.Forms.Panel pnlSwitchField1;
        private System.Windows.Forms.Panel pnlSwitchField2;
        /// <summary>
        /// Shown or hidden in cbDevice_SelectedIndexChanged, depending on the selected device's
        /// module type.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbDefaultEnabled;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.ComboBox cbPGN;
        private System.Windows.Forms.Label lblPGNNumber;
        private System.Windows.Forms.Button btnPGNSwitchCancel;
        private System.Windows.Forms.Button btnAdChannelConfigurationOk;
        /// <summary>
        /// Its X position also serves as the first column stop for the threshold and hysteresis
        /// controls in the other panels.
        /// </summary>
        private System.Windows.Forms.ComboBox cbInstance1;
        private System.Windows.Forms.Label lblInstance1;
        private System.Windows.Forms.ComboBox cbInstance2;
        private System.Windows.Forms.Label lblInstance2;
        private System.Windows.Forms.ComboBox cbInstance3;
        private System.Windows.Forms.Label lblInstance3;
        private System.Windows.Forms.ComboBox cbField1;
        private System.Windows.Forms.Label lblField1;
        private System.Windows.Forms.Label lbOn1;
        private System.Windows.Forms.Label lbOff1;
        private System.Windows.Forms.NumericUpDown nbOn1;
        private System.Windows.Forms.NumericUpDown nbOff1;
        private System.Windows.Forms.NumericUpDown nbOff2;
        private System.Windows.Forms.NumericUpDown nbOn2;
        private System.Windows.Forms.Label lbOff2;
        private System.Windows.Forms.Label lbOn2;
        private System.Windows.Forms.ComboBox cbField2;
        private System.Windows.Forms.Label lblField2;
        private System.Windows.Forms.Button btnPGNSwitchOk;
        private System.Windows.Forms.ComboBox cbList1;
        private System.Windows.Forms.ComboBox cbList2;
        private System.Windows.Forms.ComboBox cbDevice;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ComboBox cbChannel;
        private System.Windows.Forms.Label lblChannel;
        private System.ComponentModel.Container components;
    }
}
