/*
 * A modal dialog for a CombiMaster module's AC settings. After the designer builds the controls,
 * it loads the inverter frequency and AC IN window choices, shows a module name passed in by the
 * caller, and holds a pointer to the available AC instances. Each NMEA2000 instance drop-down
 * calls UpdateAcInstance when it opens, passing its own selection and the other box's selection.
 * OK closes the dialog only when the AC 1 IN and AC 1 OUT boxes hold different instances, and
 * Cancel always closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmCombiMasterAdvancedSettingsAC : Form
    {
        /// <summary>
        /// The constructor sets this to null, so it stays null until SetAvailableAcInstances is
        /// called.
        /// </summary>
        protected unsafe std.cs*     m_AcInstances;
        protected unsafe tZoneMeterAcChannelConfig*[]   m_pAcMeterConfigs;

        /// <summary>
        /// InitializeComponent has to run first, because the two Initialize helpers fill combo
        /// boxes that it creates. If any step throws, the form is disposed before the exception is
        /// rethrown, which releases the partly built controls.
        /// </summary>
        public frmCombiMasterAdvancedSettingsAC()
        {
            try
            {
                InitializeComponent();
                InitializeFrequency();
                InitializeAcInWindow();

                unsafe
                {
                    m_AcInstances = null;
                    m_pAcMeterConfigs = null;
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void SetModuleText(String Name)
        {
            lblModuleName.Text = Name ;
        }

        /// <summary>
        /// Only the pointer is stored, with no copy and no check, so the memory it points to must
        /// outlive any use made through m_AcInstances.
        /// </summary>
        public unsafe void SetAvailableAcInstances(std.cs* pAcInstances)
        {
            m_AcInstances = pAcInstances;
        }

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
                    // Placed in finally so the base form is still disposed even if disposing the
                    // component container throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        protected void InitializeFrequency()
        {

            String[] frequencyStr = new String[]
            {
                "50",
                "60",
            };

            // The designer has already added 50 and 60, so clearing first keeps the list from
            // holding each value twice.
            cbInvertedFrequency.Items .Clear ();
            cbInvertedFrequency.Items.AddRange (frequencyStr);
            cbInvertedFrequency .SelectedIndex  = 0;                    //DEFAULT = 50Hz

        }

        protected void InitializeAcInWindow()
        {

            String[] ChargeVoltageStr = new String[]
            {
                "Wide", 
                "Narrow",
            };

            // The designer list holds only Wide, so clearing first gives Wide and Narrow once each
            // instead of Wide twice.
            cbAcInWindow .Items.Clear ();
            cbAcInWindow .Items.AddRange (ChargeVoltageStr);
            cbAcInWindow.SelectedIndex  = 0;                    //DEFAULT = Wide

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCombiMasterAdvancedSettingsAC));
            this.btnModuleModificationOk = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbAc1OutName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbAc1Out = new System.Windows.Forms.GroupBox();
            this.chkbAc1OutTransmitNewPGNs = new System.Windows.Forms.CheckBox();
            this.cbAc1OutN2kInstance = new System.Windows.Forms.ComboBox();
            this.lblAc1InN2kInstance = new System.Windows.Forms.Label();
            this.tbAc1InName = new System.Windows.Forms.TextBox();
            this.lblAc1InName = new System.Windows.Forms.Label();
            this.cbAcInWindow = new System.Windows.Forms.ComboBox();
            this.chkbAcInSupport = new System.Windows.Forms.CheckBox();
            this.gbAc1In = new System.Windows.Forms.GroupBox();
            this.chkbAc1InTransmitNewPGNs = new System.Windows.Forms.CheckBox();
            this.cbAc1InN2kInstance = new System.Windows.Forms.ComboBox();
            this.lblAcInWindow = new System.Windows.Forms.Label();
            this.btnModuleModificationCancel = new System.Windows.Forms.Button();
            this.gbTransfer = new System.Windows.Forms.GroupBox();
            this.numMaxAcInLimit = new System.Windows.Forms.NumericUpDown();
            this.lblMaxAcInLimit = new System.Windows.Forms.Label();
            this.chkbInveterEnergySaveMode = new System.Windows.Forms.CheckBox();
            this.lblInverterFrequencyUnit = new System.Windows.Forms.Label();
            this.gbInverter = new System.Windows.Forms.GroupBox();
            this.cbInvertedFrequency = new System.Windows.Forms.ComboBox();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.lblModuleName = new System.Windows.Forms.Label();
            this.lblMaxAcInLimitUnit = new System.Windows.Forms.Label();
            this.gbAc1Out.SuspendLayout();
            this.gbAc1In.SuspendLayout();
            this.gbTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxAcInLimit)).BeginInit();
            this.gbInverter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnModuleModificationOk
            // 
            this.btnModuleModificationOk.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationOk.Location = new System.Drawing.Point(288, 540);
            this.btnModuleModificationOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new System.Drawing.Size(135, 32);
            this.btnModuleModificationOk.TabIndex = 18;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Click += new System.EventHandler(this.btnModuleModificationOk_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 111);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 23);
            this.label2.TabIndex = 10;
            this.label2.Text = "NMEA2000 AC Instance:";
            // 
            // tbAc1OutName
            // 
            this.tbAc1OutName.Location = new System.Drawing.Point(13, 59);
            this.tbAc1OutName.Margin = new System.Windows.Forms.Padding(4);
            this.tbAc1OutName.MaxLength = 32;
            this.tbAc1OutName.Name = "tbAc1OutName";
            this.tbAc1OutName.Size = new System.Drawing.Size(172, 30);
            this.tbAc1OutName.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 32);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name:";
            // 
            // gbAc1Out
            // 
            this.gbAc1Out.Controls.Add(this.chkbAc1OutTransmitNewPGNs);
            this.gbAc1Out.Controls.Add(this.cbAc1OutN2kInstance);
            this.gbAc1Out.Controls.Add(this.label2);
            this.gbAc1Out.Controls.Add(this.tbAc1OutName);
            this.gbAc1Out.Controls.Add(this.label4);
            this.gbAc1Out.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAc1Out.Location = new System.Drawing.Point(288, 297);
            this.gbAc1Out.Margin = new System.Windows.Forms.Padding(4);
            this.gbAc1Out.Name = "gbAc1Out";
            this.gbAc1Out.Padding = new System.Windows.Forms.Padding(4);
            this.gbAc1Out.Size = new System.Drawing.Size(259, 235);
            this.gbAc1Out.TabIndex = 17;
            this.gbAc1Out.TabStop = false;
            this.gbAc1Out.Text = "AC 1 OUT:";
            // 
            // chkbAc1OutTransmitNewPGNs
            // 
            this.chkbAc1OutTransmitNewPGNs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkbAc1OutTransmitNewPGNs.AutoSize = true;
            this.chkbAc1OutTransmitNewPGNs.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbAc1OutTransmitNewPGNs.Location = new System.Drawing.Point(13, 188);
            this.chkbAc1OutTransmitNewPGNs.Margin = new System.Windows.Forms.Padding(4);
            this.chkbAc1OutTransmitNewPGNs.Name = "chkbAc1OutTransmitNewPGNs";
            this.chkbAc1OutTransmitNewPGNs.Size = new System.Drawing.Size(229, 27);
            this.chkbAc1OutTransmitNewPGNs.TabIndex = 145;
            this.chkbAc1OutTransmitNewPGNs.Text = "Transmit Alternate PGNs";
            this.chkbAc1OutTransmitNewPGNs.UseVisualStyleBackColor = true;
            // 
            // cbAc1OutN2kInstance
            // 
            this.cbAc1OutN2kInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAc1OutN2kInstance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAc1OutN2kInstance.FormattingEnabled = true;
            this.cbAc1OutN2kInstance.Location = new System.Drawing.Point(13, 137);
            this.cbAc1OutN2kInstance.Margin = new System.Windows.Forms.Padding(4);
            this.cbAc1OutN2kInstance.Name = "cbAc1OutN2kInstance";
            this.cbAc1OutN2kInstance.Size = new System.Drawing.Size(172, 31);
            this.cbAc1OutN2kInstance.TabIndex = 12;
            this.cbAc1OutN2kInstance.DropDown += new System.EventHandler(this.cbN2kAc1Out_DropDown);
            // 
            // lblAc1InN2kInstance
            // 
            this.lblAc1InN2kInstance.AutoSize = true;
            this.lblAc1InN2kInstance.Location = new System.Drawing.Point(9, 111);
            this.lblAc1InN2kInstance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAc1InN2kInstance.Name = "lblAc1InN2kInstance";
            this.lblAc1InN2kInstance.Size = new System.Drawing.Size(203, 23);
            this.lblAc1InN2kInstance.TabIndex = 10;
            this.lblAc1InN2kInstance.Text = "NMEA2000 AC Instance:";
            // 
            // tbAc1InName
            // 
            this.tbAc1InName.Location = new System.Drawing.Point(13, 59);
            this.tbAc1InName.Margin = new System.Windows.Forms.Padding(4);
            this.tbAc1InName.MaxLength = 32;
            this.tbAc1InName.Name = "tbAc1InName";
            this.tbAc1InName.Size = new System.Drawing.Size(172, 30);
            this.tbAc1InName.TabIndex = 9;
            // 
            // lblAc1InName
            // 
            this.lblAc1InName.AutoSize = true;
            this.lblAc1InName.Location = new System.Drawing.Point(9, 32);
            this.lblAc1InName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAc1InName.Name = "lblAc1InName";
            this.lblAc1InName.Size = new System.Drawing.Size(62, 23);
            this.lblAc1InName.TabIndex = 0;
            this.lblAc1InName.Text = "Name:";
            // 
            // cbAcInWindow
            // 
            this.cbAcInWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAcInWindow.FormattingEnabled = true;
            this.cbAcInWindow.Items.AddRange(new object[] {
            "Wide"});
            this.cbAcInWindow.Location = new System.Drawing.Point(13, 58);
            this.cbAcInWindow.Margin = new System.Windows.Forms.Padding(4);
            this.cbAcInWindow.Name = "cbAcInWindow";
            this.cbAcInWindow.Size = new System.Drawing.Size(172, 31);
            this.cbAcInWindow.TabIndex = 8;
            // 
            // chkbAcInSupport
            // 
            this.chkbAcInSupport.AutoSize = true;
            this.chkbAcInSupport.Location = new System.Drawing.Point(13, 169);
            this.chkbAcInSupport.Margin = new System.Windows.Forms.Padding(4);
            this.chkbAcInSupport.Name = "chkbAcInSupport";
            this.chkbAcInSupport.Size = new System.Drawing.Size(143, 27);
            this.chkbAcInSupport.TabIndex = 6;
            this.chkbAcInSupport.Text = "AC IN Support";
            this.chkbAcInSupport.UseVisualStyleBackColor = true;
            // 
            // gbAc1In
            // 
            this.gbAc1In.Controls.Add(this.chkbAc1InTransmitNewPGNs);
            this.gbAc1In.Controls.Add(this.cbAc1InN2kInstance);
            this.gbAc1In.Controls.Add(this.lblAc1InN2kInstance);
            this.gbAc1In.Controls.Add(this.tbAc1InName);
            this.gbAc1In.Controls.Add(this.lblAc1InName);
            this.gbAc1In.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAc1In.Location = new System.Drawing.Point(21, 297);
            this.gbAc1In.Margin = new System.Windows.Forms.Padding(4);
            this.gbAc1In.Name = "gbAc1In";
            this.gbAc1In.Padding = new System.Windows.Forms.Padding(4);
            this.gbAc1In.Size = new System.Drawing.Size(259, 235);
            this.gbAc1In.TabIndex = 16;
            this.gbAc1In.TabStop = false;
            this.gbAc1In.Text = "AC 1 IN:";
            // 
            // chkbAc1InTransmitNewPGNs
            // 
            this.chkbAc1InTransmitNewPGNs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkbAc1InTransmitNewPGNs.AutoSize = true;
            this.chkbAc1InTransmitNewPGNs.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbAc1InTransmitNewPGNs.Location = new System.Drawing.Point(13, 188);
            this.chkbAc1InTransmitNewPGNs.Margin = new System.Windows.Forms.Padding(4);
            this.chkbAc1InTransmitNewPGNs.Name = "chkbAc1InTransmitNewPGNs";
            this.chkbAc1InTransmitNewPGNs.Size = new System.Drawing.Size(229, 27);
            this.chkbAc1InTransmitNewPGNs.TabIndex = 144;
            this.chkbAc1InTransmitNewPGNs.Text = "Transmit Alternate PGNs";
            this.chkbAc1InTransmitNewPGNs.UseVisualStyleBackColor = true;
            // 
            // cbAc1InN2kInstance
            // 
            this.cbAc1InN2kInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAc1InN2kInstance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAc1InN2kInstance.FormattingEnabled = true;
            this.cbAc1InN2kInstance.Location = new System.Drawing.Point(13, 137);
            this.cbAc1InN2kInstance.Margin = new System.Windows.Forms.Padding(4);
            this.cbAc1InN2kInstance.Name = "cbAc1InN2kInstance";
            this.cbAc1InN2kInstance.Size = new System.Drawing.Size(172, 31);
            this.cbAc1InN2kInstance.TabIndex = 11;
            this.cbAc1InN2kInstance.DropDown += new System.EventHandler(this.cbN2kAc1In_DropDown);
            // 
            // lblAcInWindow
            // 
            this.lblAcInWindow.AutoSize = true;
            this.lblAcInWindow.Location = new System.Drawing.Point(9, 32);
            this.lblAcInWindow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAcInWindow.Name = "lblAcInWindow";
            this.lblAcInWindow.Size = new System.Drawing.Size(129, 23);
            this.lblAcInWindow.TabIndex = 0;
            this.lblAcInWindow.Text = "AC IN Window:";
            // 
            // btnModuleModificationCancel
            // 
            this.btnModuleModificationCancel.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleModificationCancel.Location = new System.Drawing.Point(431, 540);
            this.btnModuleModificationCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new System.Drawing.Size(116, 32);
            this.btnModuleModificationCancel.TabIndex = 19;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new System.EventHandler(this.btnModuleModificationCancel_Click);
            // 
            // gbTransfer
            // 
            this.gbTransfer.Controls.Add(this.numMaxAcInLimit);
            this.gbTransfer.Controls.Add(this.cbAcInWindow);
            this.gbTransfer.Controls.Add(this.lblMaxAcInLimitUnit);
            this.gbTransfer.Controls.Add(this.chkbAcInSupport);
            this.gbTransfer.Controls.Add(this.lblMaxAcInLimit);
            this.gbTransfer.Controls.Add(this.lblAcInWindow);
            this.gbTransfer.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTransfer.Location = new System.Drawing.Point(288, 65);
            this.gbTransfer.Margin = new System.Windows.Forms.Padding(4);
            this.gbTransfer.Name = "gbTransfer";
            this.gbTransfer.Padding = new System.Windows.Forms.Padding(4);
            this.gbTransfer.Size = new System.Drawing.Size(259, 212);
            this.gbTransfer.TabIndex = 15;
            this.gbTransfer.TabStop = false;
            this.gbTransfer.Text = "Transfer:";
            // 
            // numMaxAcInLimit
            // 
            this.numMaxAcInLimit.Location = new System.Drawing.Point(13, 119);
            this.numMaxAcInLimit.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numMaxAcInLimit.Name = "numMaxAcInLimit";
            this.numMaxAcInLimit.Size = new System.Drawing.Size(172, 30);
            this.numMaxAcInLimit.TabIndex = 9;
            // 
            // lblMaxAcInLimit
            // 
            this.lblMaxAcInLimit.AutoSize = true;
            this.lblMaxAcInLimit.Location = new System.Drawing.Point(9, 93);
            this.lblMaxAcInLimit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxAcInLimit.Name = "lblMaxAcInLimit";
            this.lblMaxAcInLimit.Size = new System.Drawing.Size(142, 23);
            this.lblMaxAcInLimit.TabIndex = 0;
            this.lblMaxAcInLimit.Text = "Max AC IN Limit:";
            // 
            // chkbInveterEnergySaveMode
            // 
            this.chkbInveterEnergySaveMode.AutoSize = true;
            this.chkbInveterEnergySaveMode.Location = new System.Drawing.Point(13, 169);
            this.chkbInveterEnergySaveMode.Margin = new System.Windows.Forms.Padding(4);
            this.chkbInveterEnergySaveMode.Name = "chkbInveterEnergySaveMode";
            this.chkbInveterEnergySaveMode.Size = new System.Drawing.Size(235, 27);
            this.chkbInveterEnergySaveMode.TabIndex = 6;
            this.chkbInveterEnergySaveMode.Text = "Enable Energy Save Mode";
            this.chkbInveterEnergySaveMode.UseVisualStyleBackColor = true;
            // 
            // lblInverterFrequencyUnit
            // 
            this.lblInverterFrequencyUnit.AutoSize = true;
            this.lblInverterFrequencyUnit.Location = new System.Drawing.Point(115, 61);
            this.lblInverterFrequencyUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInverterFrequencyUnit.Name = "lblInverterFrequencyUnit";
            this.lblInverterFrequencyUnit.Size = new System.Drawing.Size(30, 23);
            this.lblInverterFrequencyUnit.TabIndex = 5;
            this.lblInverterFrequencyUnit.Text = "Hz";
            // 
            // gbInverter
            // 
            this.gbInverter.Controls.Add(this.cbInvertedFrequency);
            this.gbInverter.Controls.Add(this.chkbInveterEnergySaveMode);
            this.gbInverter.Controls.Add(this.lblInverterFrequencyUnit);
            this.gbInverter.Controls.Add(this.lblFrequency);
            this.gbInverter.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInverter.Location = new System.Drawing.Point(21, 65);
            this.gbInverter.Margin = new System.Windows.Forms.Padding(4);
            this.gbInverter.Name = "gbInverter";
            this.gbInverter.Padding = new System.Windows.Forms.Padding(4);
            this.gbInverter.Size = new System.Drawing.Size(259, 212);
            this.gbInverter.TabIndex = 14;
            this.gbInverter.TabStop = false;
            this.gbInverter.Text = "Inverter:";
            // 
            // cbInvertedFrequency
            // 
            this.cbInvertedFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInvertedFrequency.FormattingEnabled = true;
            this.cbInvertedFrequency.Items.AddRange(new object[] {
            "50",
            "60"});
            this.cbInvertedFrequency.Location = new System.Drawing.Point(13, 58);
            this.cbInvertedFrequency.Margin = new System.Windows.Forms.Padding(4);
            this.cbInvertedFrequency.Name = "cbInvertedFrequency";
            this.cbInvertedFrequency.Size = new System.Drawing.Size(94, 31);
            this.cbInvertedFrequency.TabIndex = 7;
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(9, 32);
            this.lblFrequency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(98, 23);
            this.lblFrequency.TabIndex = 1;
            this.lblFrequency.Text = "Frequency:";
            // 
            // lblModuleName
            // 
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModuleName.Location = new System.Drawing.Point(21, 20);
            this.lblModuleName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(247, 23);
            this.lblModuleName.TabIndex = 13;
            this.lblModuleName.Text = "Module Name (CombiMaster)";
            // 
            // lblMaxAcInLimitUnit
            // 
            this.lblMaxAcInLimitUnit.AutoSize = true;
            this.lblMaxAcInLimitUnit.Location = new System.Drawing.Point(192, 121);
            this.lblMaxAcInLimitUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxAcInLimitUnit.Name = "lblMaxAcInLimitUnit";
            this.lblMaxAcInLimitUnit.Size = new System.Drawing.Size(22, 23);
            this.lblMaxAcInLimitUnit.TabIndex = 5;
            this.lblMaxAcInLimitUnit.Text = "A";
            // 
            // frmCombiMasterAdvancedSettingsAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 589);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.gbAc1Out);
            this.Controls.Add(this.gbAc1In);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.Controls.Add(this.gbTransfer);
            this.Controls.Add(this.gbInverter);
            this.Controls.Add(this.lblModuleName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCombiMasterAdvancedSettingsAC";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CombiMaster Advanced AC Settings:";
            this.gbAc1Out.ResumeLayout(false);
            this.gbAc1Out.PerformLayout();
            this.gbAc1In.ResumeLayout(false);
            this.gbAc1In.PerformLayout();
            this.gbTransfer.ResumeLayout(false);
            this.gbTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxAcInLimit)).EndInit();
            this.gbInverter.ResumeLayout(false);
            this.gbInverter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox chkbAc1OutTransmitNewPGNs;
        private System.Windows.Forms.CheckBox chkbAc1InTransmitNewPGNs;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.ComboBox cbAc1InN2kInstance;
        private System.Windows.Forms.ComboBox cbAc1OutN2kInstance;
        private System.Windows.Forms.Button btnModuleModificationOk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbAc1OutName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbAc1Out;
        private System.Windows.Forms.Label lblAc1InN2kInstance;
        private System.Windows.Forms.TextBox tbAc1InName;
        private System.Windows.Forms.Label lblAc1InName;
        private System.Windows.Forms.ComboBox cbAcInWindow;
        private System.Windows.Forms.CheckBox chkbAcInSupport;
        private System.Windows.Forms.GroupBox gbAc1In;
        private System.Windows.Forms.Label lblAcInWindow;
        private System.Windows.Forms.Button btnModuleModificationCancel;
        private System.Windows.Forms.GroupBox gbTransfer;
        private System.Windows.Forms.CheckBox chkbInveterEnergySaveMode;
        private System.Windows.Forms.Label lblInverterFrequencyUnit;
        private System.Windows.Forms.GroupBox gbInverter;
        private System.Windows.Forms.Label lblModuleName;
        private System.Windows.Forms.ComboBox cbInvertedFrequency;
        private System.Windows.Forms.NumericUpDown numMaxAcInLimit;
        private System.Windows.Forms.Label lblMaxAcInLimit;
        private System.Windows.Forms.Label lblMaxAcInLimitUnit;
        /// <summary>
        /// This stays null unless something creates it, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            // Equal instances for AC 1 IN and AC 1 OUT are refused. DialogResult is left unset so
            // the modal dialog stays open, and focus moves to the IN box so a new choice can be
            // made.
            if (Utils.GetSelectedInstance(cbAc1InN2kInstance) == Utils.GetSelectedInstance(cbAc1OutN2kInstance))
            {
                frmDialog.ShowDialogForm(this, "Please select different instance", "Whoops!...", MessageBoxButtons.OK);
                cbAc1InN2kInstance.Focus();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog and reports Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void cbN2kAc1In_DropDown(object sender, EventArgs e)
        {
            int instanceToExclude;
            // Both selections are read fresh each time the list opens. This box's own selection is
            // passed as instanceToInclude and the AC 1 OUT selection as instanceToExclude.
            int instanceToInclude = Utils.GetSelectedInstance(cbAc1InN2kInstance);
            instanceToExclude = Utils.GetSelectedInstance(cbAc1OutN2kInstance);
            UpdateAcInstance(cbAc1InN2kInstance, instanceToInclude, instanceToExclude);
        }

        private void cbN2kAc1Out_DropDown(object sender, EventArgs e)
        {
            int instanceToExclude;
            // This mirrors the IN handler with the roles swapped: the OUT box passes its own pick
            // as instanceToInclude and the IN box's pick as instanceToExclude.
            int instanceToInclude = Utils.GetSelectedInstance(cbAc1OutN2kInstance);
            instanceToExclude = Utils.GetSelectedInstance(cbAc1InN2kInstance);
            UpdateAcInstance(cbAc1OutN2kInstance, instanceToInclude, instanceToExclude);
        }
    }
}
