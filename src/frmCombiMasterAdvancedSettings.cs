/*
 * Hosts a modal dialog for the advanced settings of one CombiMaster: dry-contact function, power
 * level and on/off delays, instance choice and cluster role. The caller supplies raw pointers to
 * shared configuration structs and instance lists; UpdateToUI copies a few fields from the
 * CombiMaster struct into the controls and refreshes the dependent layout. The AC, DC and topology
 * buttons hand the same pointers to child dialogs, which write back only when they return OK. The
 * OK button checks the cluster size when Primary is selected before closing. Dispose tears down
 * the child dialogs after the form itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmCombiMasterAdvancedSettings : Form
    {

        /// <summary>
        /// Struct read at fixed byte offsets by UpdateToUI and UpdateClusterControls, and passed by
        /// pointer to every child dialog, so edits made there land in the same memory.
        /// </summary>
        protected unsafe tCZoneMBInverterChargerConfig* m_CombiMasterConfig;

        /// <summary>
        /// Per-meter configs forwarded unchanged to the AC, DC and topology dialogs alongside the
        /// matching channel arrays.
        /// </summary>
        protected unsafe tZoneMeterConfig*[] m_MeterConfigs;

        protected unsafe tZoneMeterDcChannelConfig*[] m_DcMeterConfigs;

        protected unsafe tZoneMeterAcChannelConfig*[] m_AcMeterConfigs;

        /// <summary>
        /// DC and AC instance lists stored by SetAvailableInstances and only forwarded to child
        /// dialogs; AC instances also feed the topology dialog.
        /// </summary>
        protected unsafe std.cs* m_DcInstances;

        protected unsafe std.cs* m_AcInstances;

        /// <summary>
        /// Cluster membership list; its size plus one must equal the expected member count when OK
        /// is pressed with Primary selected.
        /// </summary>
        protected unsafe CombiMasterList* m_ClusterInfo;

        /// <summary>
        /// Candidate CombiMasters; clustering is offered only when this holds more than one entry.
        /// </summary>
        protected unsafe CombiMasterList* m_AvailableCombiMasters;

        /// <summary>
        /// Child dialogs reused on every button press and disposed in Dispose.
        /// </summary>
        protected readonly frmCombiMasterAdvancedSettingsAC m_FrmCombiMasterAdvancedSettings_AC;

        protected readonly frmCombiMasterAdvancedSettingsDC m_FrmCombiMasterAdvancedSettings_DC;

        protected readonly frmCombiMasterClusterConfiguration m_FrmCombiMasterClusterConfiguration;

        private ComboBox cbN2kCMrInstance;

        private Button btnModuleModificationCancel;

        private Button btnModuleModificationOk;

        private Button btnDCAdvancedSettings;

        private Button btnACAdvancedSettings;

        private Label lblN2kInstance;

        private Label lblModuleName;

        private GroupBox gbDryContact;

        private Label lblDryContactFunction;

        private ComboBox cbDryContactFunction;

        private Label lblDryContactPowerLevelSign;

        private Label lblDryContactPowerLevel;

        private NumericUpDown nbDryContactPowerLevel;

        private GroupBox gbDelay;

        private Label lblDryContactDelayOffUnit;

        private Label lblDryContactDelayOff;

        private NumericUpDown nbDryContactDelayOff;

        private Label lblDryContactDelayOnUnit;

        private Label lblDryContactDelayOn;

        private NumericUpDown nbDryContactDelayOn;

        private GroupBox gbClusterSetup;

        private ComboBox cbClusterType;

        private Label lblClusterType;

        private Button btnConfigTopology;

        private Label lblClusterName;

        private TextBox tbClusterName;

        private CheckBox chkUpdateAllReplica;

        /// <summary>
        /// Designer container, disposed after Destructor in Dispose.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public void SetModuleText(string Name)
        {
            // Null, empty or blank names fall back to a fixed label; either way the text ends in a
            // colon and is forwarded to child dialogs.
            if (string.IsNullOrWhiteSpace(Name))
            {
                this.lblModuleName.Text = "Unnamed CombiMaster:";
                return;
            }

            this.lblModuleName.Text = Name + ":";
        }

        public unsafe void SetAvailableInstances(std.cs* pDcInstances, std.cs* pAcInstances)
        {
            // Pointers are only stored here; they are read when the AC, DC or topology button is
            // pressed.
            this.m_DcInstances = pDcInstances;
            this.m_AcInstances = pAcInstances;
        }

        public void SetUpdateAllReplicaState(bool @checked)
        {
            this.chkUpdateAllReplica.Checked = @checked;
        }

        public bool GetUpdateAllReplicaState()
        {
            return this.chkUpdateAllReplica.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each nested finally makes sure the next step runs even if an earlier one throws:
                // Destructor and components, then the base form, then the cluster, DC and AC
                // dialogs in that order.
                try
                {
                    Destructor();
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            if (this.m_FrmCombiMasterClusterConfiguration != null)
                            {
                                this.m_FrmCombiMasterClusterConfiguration.Dispose();
                            }
                        }
                        finally
                        {
                            try
                            {
                                if (this.m_FrmCombiMasterAdvancedSettings_DC != null)
                                {
                                    this.m_FrmCombiMasterAdvancedSettings_DC.Dispose();
                                }
                            }
                            finally
                            {
                                if (this.m_FrmCombiMasterAdvancedSettings_AC != null)
                                {
                                    this.m_FrmCombiMasterAdvancedSettings_AC.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        protected void InitDryContactControls()
        {
            // Power level is limited to 0–100 (shown with a % label) and both delays to 0–300
            // (shown in seconds).
            int num = 0;
            int num2 = 100;
            int num3 = 300;
            string[] items = new string[]
            {
                "Alarm",
                "Power Level"
            };
            // Clearing first keeps repeated calls from duplicating the two items; index 0 (Alarm)
            // is the default.
            this.cbDryContactFunction.Items.Clear();
            this.cbDryContactFunction.Items.AddRange(items);
            this.cbDryContactFunction.SelectedIndex = 0;
            this.nbDryContactPowerLevel.Minimum = num;
            this.nbDryContactPowerLevel.Maximum = num2;
            this.nbDryContactDelayOn.Minimum = num;
            this.nbDryContactDelayOn.Maximum = num3;
            this.nbDryContactDelayOff.Minimum = num;
            this.nbDryContactDelayOff.Maximum = num3;
        }

        protected void InitClusterControls(bool isReplica)
        {
            string[] array = new string[]
            {
                "None",
                "Primary"
            };
            // Only None and Primary are offered; Replica is appended as index 2 solely for a
            // device that already is one.
            this.cbClusterType.Items.Clear();
            this.cbClusterType.Items.AddRange(array);
            this.cbClusterType.SelectedIndex = 0;
            if (isReplica)
            {
                this.cbClusterType.Items.Add("Replica");
                this.cbClusterType.SelectedIndex = 2;
            }
            // Called directly so the group layout matches the final selection even when no
            // SelectedIndexChanged fired.
            this.ProcessClusterTypeChanges();
        }

        protected unsafe void UpdateToUI()
        {
            // The byte at offset 131 selects the function item, so it must be 0 or 1 to match the
            // two entries; offsets 136, 138 and 134 fill delay on, delay off and power level.
            this.cbDryContactFunction.SelectedIndex = (int)(*((byte*)this.m_CombiMasterConfig + 131));
            ConfigHelpers.UpdateNumericValue(this.nbDryContactDelayOn, *(ushort*)((byte*)this.m_CombiMasterConfig + 136));
            ConfigHelpers.UpdateNumericValue(this.nbDryContactDelayOff, *(ushort*)((byte*)this.m_CombiMasterConfig + 138));
            ConfigHelpers.UpdateNumericValue(this.nbDryContactPowerLevel, *(ushort*)((byte*)this.m_CombiMasterConfig + 134));
            // Layout and the dependent controls are refreshed only after the values are loaded,
            // because visibility depends on the selected function.
            this.ProcessDryContactFuntionChanges();
            this.UpdateInstanceComboBox();
            this.UpdateClusterControls();
        }

        protected unsafe void UpdateClusterControls()
        {
            // Both start hidden and stay hidden unless the byte at offset 72 passes IsEnabled.
            this.gbClusterSetup.Visible = false;
            this.chkUpdateAllReplica.Visible = false;
            if (ConfigHelpers.IsEnabled((byte)(*((byte*)this.m_CombiMasterConfig + 72) & 255)))
            {
                this.gbClusterSetup.Visible = true;
                bool flag = ConfigHelpers.IsInCluster(this.m_CombiMasterConfig);
                bool flag2 = ConfigHelpers.IsClusterPrimary(this.m_CombiMasterConfig);
                // A member that is not the primary is a replica: its type is fixed to Replica and
                // neither type nor topology can be edited.
                if (flag && !flag2)
                {
                    this.UpdateClusterName();
                    this.InitClusterControls(true);
                    this.cbClusterType.Enabled = false;
                    this.btnConfigTopology.Enabled = false;
                    return;
                }
                this.InitClusterControls(false);
                // With one or zero candidates, the type is forced to None and both type and
                // topology controls are disabled.
                bool flag3 = ConfigHelpers.GetSize(this.m_AvailableCombiMasters) > 1U;
                if (!flag3)
                {
                    this.cbClusterType.SelectedIndex = 0;
                }
                this.cbClusterType.Enabled = flag3;
                this.btnConfigTopology.Enabled = flag3;
                // An existing primary overrides that default and shows Primary.
                if (flag2)
                {
                    this.cbClusterType.SelectedIndex = 1;
                }
            }
        }

        protected void ProcessDryContactFuntionChanges()
        {
            // Index 1 (Power Level) shows every child of the group, including the delay box; Alarm
            // shows only the function label and combo.
            bool visible = this.cbDryContactFunction.SelectedIndex == 1;
            foreach (Control control in this.gbDryContact.Controls)
            {
                control.Visible = visible;
            }
            this.lblDryContactFunction.Visible = true;
            this.cbDryContactFunction.Visible = true;
            this.cbDryContactFunction.Focus();
            int height;
            if (visible)
            {
                // The expanded height is expected in Tag as a boxed int; the cast fails for any
                // other Tag value.
                height = (int)(this.gbDryContact.Tag);
            }
            else
            {
                // Collapsed height stops just below the function combo; with the designer layout
                // that is 87 + 5 = 92.
                height = this.lblDryContactPowerLevel.Location.Y + 5;
            }
            this.gbDryContact.Height = height;
        }

        protected unsafe void ProcessClusterTypeChanges()
        {
            // Index 0 (None) hides everything in the group except the type label and combo.
            bool flag = this.cbClusterType.SelectedIndex == 0;
            bool flag2 = ConfigHelpers.IsInCluster(this.m_CombiMasterConfig);
            bool flag3 = ConfigHelpers.IsClusterPrimary(this.m_CombiMasterConfig);
            foreach (Control obj in this.gbClusterSetup.Controls)
            {
                obj.Visible = !flag;
            }
            // The name box and its label show only for a replica, overriding the blanket
            // visibility set above.
            this.tbClusterName.Visible = (flag2 && !flag3);
            this.lblClusterName.Visible = (flag2 && !flag3);
            // The apply-to-all-replica box is shown only while Primary is selected.
            this.chkUpdateAllReplica.Visible = (this.cbClusterType.SelectedIndex == 1);
            this.lblClusterType.Visible = true;
            this.cbClusterType.Visible = true;
            this.cbClusterType.Focus();
            int height;
            if (!flag)
            {
                height = (int)(this.gbClusterSetup.Tag);
            }
            else
            {
                // Collapsed height cuts the group just above the topology button: 95 + 5 = 100
                // with the designer layout.
                height = this.btnConfigTopology.Location.Y + 5;
            }
            this.gbClusterSetup.Height = height;
        }

        /// <summary>
        /// Designer-generated layout; both group boxes get their full designer heights here, which
        /// the Process methods later shrink or restore.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCombiMasterAdvancedSettings));
            this.btnModuleModificationCancel = new Button();
            this.btnModuleModificationOk = new Button();
            this.btnDCAdvancedSettings = new Button();
            this.btnACAdvancedSettings = new Button();
            this.lblN2kInstance = new Label();
            this.lblModuleName = new Label();
            this.gbDryContact = new GroupBox();
            this.gbDelay = new GroupBox();
            this.lblDryContactDelayOffUnit = new Label();
            this.lblDryContactDelayOff = new Label();
            this.nbDryContactDelayOff = new NumericUpDown();
            this.lblDryContactDelayOnUnit = new Label();
            this.lblDryContactDelayOn = new Label();
            this.nbDryContactDelayOn = new NumericUpDown();
            this.lblDryContactPowerLevelSign = new Label();
            this.lblDryContactPowerLevel = new Label();
            this.nbDryContactPowerLevel = new NumericUpDown();
            this.lblDryContactFunction = new Label();
            this.cbDryContactFunction = new ComboBox();
            this.cbN2kCMrInstance = new ComboBox();
            this.gbClusterSetup = new GroupBox();
            this.tbClusterName = new TextBox();
            this.lblClusterName = new Label();
            this.btnConfigTopology = new Button();
            this.cbClusterType = new ComboBox();
            this.lblClusterType = new Label();
            this.chkUpdateAllReplica = new CheckBox();
            this.gbDryContact.SuspendLayout();
            this.gbDelay.SuspendLayout();
            ((ISupportInitialize)this.nbDryContactDelayOff).BeginInit();
            ((ISupportInitialize)this.nbDryContactDelayOn).BeginInit();
            ((ISupportInitialize)this.nbDryContactPowerLevel).BeginInit();
            this.gbClusterSetup.SuspendLayout();
            base.SuspendLayout();
            this.btnModuleModificationCancel.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModuleModificationCancel.Location = new System.Drawing.Point(428, 414);
            this.btnModuleModificationCancel.Margin = new Padding(4);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new System.Drawing.Size(116, 32);
            this.btnModuleModificationCancel.TabIndex = 7;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new EventHandler(this.btnModuleModificationCancel_Click);
            this.btnModuleModificationOk.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModuleModificationOk.Location = new System.Drawing.Point(304, 414);
            this.btnModuleModificationOk.Margin = new Padding(4);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new System.Drawing.Size(116, 32);
            this.btnModuleModificationOk.TabIndex = 6;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Click += new EventHandler(this.btnModuleModificationOk_Click);
            this.btnDCAdvancedSettings.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDCAdvancedSettings.Location = new System.Drawing.Point(299, 110);
            this.btnDCAdvancedSettings.Margin = new Padding(4);
            this.btnDCAdvancedSettings.Name = "btnDCAdvancedSettings";
            this.btnDCAdvancedSettings.Size = new System.Drawing.Size(247, 32);
            this.btnDCAdvancedSettings.TabIndex = 5;
            this.btnDCAdvancedSettings.Text = "DC Advanced Settings";
            this.btnDCAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnDCAdvancedSettings.Click += new EventHandler(this.btnDCAdvancedSettings_Click);
            this.btnACAdvancedSettings.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnACAdvancedSettings.Location = new System.Drawing.Point(299, 70);
            this.btnACAdvancedSettings.Margin = new Padding(4);
            this.btnACAdvancedSettings.Name = "btnACAdvancedSettings";
            this.btnACAdvancedSettings.Size = new System.Drawing.Size(247, 32);
            this.btnACAdvancedSettings.TabIndex = 4;
            this.btnACAdvancedSettings.Text = "AC Advanced Settings";
            this.btnACAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnACAdvancedSettings.Click += new EventHandler(this.btnACAdvancedSettings_Click);
            this.lblN2kInstance.AutoSize = true;
            this.lblN2kInstance.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblN2kInstance.Location = new System.Drawing.Point(16, 46);
            this.lblN2kInstance.Margin = new Padding(4, 0, 4, 0);
            this.lblN2kInstance.Name = "lblN2kInstance";
            this.lblN2kInstance.Size = new System.Drawing.Size(171, 18);
            this.lblN2kInstance.TabIndex = 1;
            this.lblN2kInstance.Text = "Charger/Inverter Instance:";
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblModuleName.Location = new System.Drawing.Point(16, 11);
            this.lblModuleName.Margin = new Padding(4, 0, 4, 0);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new System.Drawing.Size(194, 18);
            this.lblModuleName.TabIndex = 0;
            this.lblModuleName.Text = "Module Name (CombiMaster)";
            this.gbDryContact.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gbDryContact.Controls.Add(this.gbDelay);
            this.gbDryContact.Controls.Add(this.lblDryContactPowerLevelSign);
            this.gbDryContact.Controls.Add(this.lblDryContactPowerLevel);
            this.gbDryContact.Controls.Add(this.nbDryContactPowerLevel);
            this.gbDryContact.Controls.Add(this.lblDryContactFunction);
            this.gbDryContact.Controls.Add(this.cbDryContactFunction);
            this.gbDryContact.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.gbDryContact.Location = new System.Drawing.Point(20, 122);
            this.gbDryContact.Margin = new Padding(0);
            this.gbDryContact.Name = "gbDryContact";
            this.gbDryContact.Padding = new Padding(4, 4, 4, 0);
            this.gbDryContact.Size = new System.Drawing.Size(243, 270);
            this.gbDryContact.TabIndex = 3;
            this.gbDryContact.TabStop = false;
            this.gbDryContact.Text = "Dry Contact:";
            this.gbDelay.Controls.Add(this.lblDryContactDelayOffUnit);
            this.gbDelay.Controls.Add(this.lblDryContactDelayOff);
            this.gbDelay.Controls.Add(this.nbDryContactDelayOff);
            this.gbDelay.Controls.Add(this.lblDryContactDelayOnUnit);
            this.gbDelay.Controls.Add(this.lblDryContactDelayOn);
            this.gbDelay.Controls.Add(this.nbDryContactDelayOn);
            this.gbDelay.Location = new System.Drawing.Point(8, 153);
            this.gbDelay.Margin = new Padding(4);
            this.gbDelay.Name = "gbDelay";
            this.gbDelay.Padding = new Padding(4);
            this.gbDelay.Size = new System.Drawing.Size(227, 110);
            this.gbDelay.TabIndex = 11;
            this.gbDelay.TabStop = false;
            this.gbDelay.Text = "Delay:";
            this.lblDryContactDelayOffUnit.AutoSize = true;
            this.lblDryContactDelayOffUnit.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDryContactDelayOffUnit.Location = new System.Drawing.Point(160, 70);
            this.lblDryContactDelayOffUnit.Margin = new Padding(4, 0, 4, 0);
            this.lblDryContactDelayOffUnit.Name = "lblDryContactDelayOffUnit";
            this.lblDryContactDelayOffUnit.Size = new System.Drawing.Size(28, 18);
            this.lblDryContactDelayOffUnit.TabIndex = 13;
            this.lblDryContactDelayOffUnit.Text = "sec";
            this.lblDryContactDelayOff.AutoSize = true;
            this.lblDryContactDelayOff.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDryContactDelayOff.Location = new System.Drawing.Point(1, 70);
            this.lblDryContactDelayOff.Margin = new Padding(4, 0, 4, 0);
            this.lblDryContactDelayOff.Name = "lblDryContactDelayOff";
            this.lblDryContactDelayOff.Size = new System.Drawing.Size(31, 18);
            this.lblDryContactDelayOff.TabIndex = 11;
            this.lblDryContactDelayOff.Text = "Off:";
            this.nbDryContactDelayOff.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nbDryContactDelayOff.Location = new System.Drawing.Point(49, 68);
            this.nbDryContactDelayOff.Margin = new Padding(4, 4, 4, 0);
            this.nbDryContactDelayOff.Name = "nbDryContactDelayOff";
            this.nbDryContactDelayOff.Size = new System.Drawing.Size(103, 26);
            this.nbDryContactDelayOff.TabIndex = 12;
            this.lblDryContactDelayOnUnit.AutoSize = true;
            this.lblDryContactDelayOnUnit.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDryContactDelayOnUnit.Location = new System.Drawing.Point(160, 27);
            this.lblDryContactDelayOnUnit.Margin = new Padding(4, 0, 4, 0);
            this.lblDryContactDelayOnUnit.Name = "lblDryContactDelayOnUnit";
            this.lblDryContactDelayOnUnit.Size = new System.Drawing.Size(28, 18);
            this.lblDryContactDelayOnUnit.TabIndex = 10;
            this.lblDryContactDelayOnUnit.Text = "sec";
            this.lblDryContactDelayOn.AutoSize = true;
            this.lblDryContactDelayOn.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDryContactDelayOn.Location = new System.Drawing.Point(1, 27);
            this.lblDryContactDelayOn.Margin = new Padding(4, 0, 4, 0);
            this.lblDryContactDelayOn.Name = "lblDryContactDelayOn";
            this.lblDryContactDelayOn.Size = new System.Drawing.Size(30, 18);
            this.lblDryContactDelayOn.TabIndex = 8;
            this.lblDryContactDelayOn.Text = "On:";
            this.nbDryContactDelayOn.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nbDryContactDelayOn.Location = new System.Drawing.Point(49, 25);
            this.nbDryContactDelayOn.Margin = new Padding(4);
            this.nbDryContactDelayOn.Name = "nbDryContactDelayOn";
            this.nbDryContactDelayOn.Size = new System.Drawing.Size(103, 26);
            this.nbDryContactDelayOn.TabIndex = 9;
            this.lblDryContactPowerLevelSign.AutoSize = true;
            this.lblDryContactPowerLevelSign.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDryContactPowerLevelSign.Location = new System.Drawing.Point(119, 116);
            this.lblDryContactPowerLevelSign.Margin = new Padding(4, 0, 4, 0);
            this.lblDryContactPowerLevelSign.Name = "lblDryContactPowerLevelSign";
            this.lblDryContactPowerLevelSign.Size = new System.Drawing.Size(19, 18);
            this.lblDryContactPowerLevelSign.TabIndex = 4;
            this.lblDryContactPowerLevelSign.Text = "%";
            this.lblDryContactPowerLevel.AutoSize = true;
            this.lblDryContactPowerLevel.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDryContactPowerLevel.Location = new System.Drawing.Point(4, 87);
            this.lblDryContactPowerLevel.Margin = new Padding(4, 0, 4, 0);
            this.lblDryContactPowerLevel.Name = "lblDryContactPowerLevel";
            this.lblDryContactPowerLevel.Size = new System.Drawing.Size(88, 18);
            this.lblDryContactPowerLevel.TabIndex = 2;
            this.lblDryContactPowerLevel.Text = "Power Level:";
            this.nbDryContactPowerLevel.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nbDryContactPowerLevel.Location = new System.Drawing.Point(8, 113);
            this.nbDryContactPowerLevel.Margin = new Padding(4);
            this.nbDryContactPowerLevel.Name = "nbDryContactPowerLevel";
            this.nbDryContactPowerLevel.Size = new System.Drawing.Size(103, 26);
            this.nbDryContactPowerLevel.TabIndex = 3;
            this.nbDryContactPowerLevel.Leave += new EventHandler(this.nbUpdateText_OnLeave);
            this.lblDryContactFunction.AutoSize = true;
            this.lblDryContactFunction.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDryContactFunction.Location = new System.Drawing.Point(4, 23);
            this.lblDryContactFunction.Margin = new Padding(4, 0, 4, 0);
            this.lblDryContactFunction.Name = "lblDryContactFunction";
            this.lblDryContactFunction.Size = new System.Drawing.Size(66, 18);
            this.lblDryContactFunction.TabIndex = 0;
            this.lblDryContactFunction.Text = "Function:";
            this.cbDryContactFunction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDryContactFunction.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cbDryContactFunction.FormattingEnabled = true;
            this.cbDryContactFunction.Items.AddRange(new object[]
            {
                "Alarm",
                "Power Level"
            });
            this.cbDryContactFunction.Location = new System.Drawing.Point(8, 49);
            this.cbDryContactFunction.Margin = new Padding(4);
            this.cbDryContactFunction.Name = "cbDryContactFunction";
            this.cbDryContactFunction.Size = new System.Drawing.Size(196, 26);
            this.cbDryContactFunction.TabIndex = 1;
            this.cbDryContactFunction.SelectedIndexChanged += new EventHandler(this.cbDryContactFunction_SelectedIndexChanged);
            this.cbN2kCMrInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbN2kCMrInstance.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cbN2kCMrInstance.FormattingEnabled = true;
            this.cbN2kCMrInstance.Location = new System.Drawing.Point(20, 71);
            this.cbN2kCMrInstance.Margin = new Padding(4);
            this.cbN2kCMrInstance.Name = "cbN2kCMrInstance";
            this.cbN2kCMrInstance.Size = new System.Drawing.Size(241, 26);
            this.cbN2kCMrInstance.TabIndex = 2;
            this.gbClusterSetup.Controls.Add(this.tbClusterName);
            this.gbClusterSetup.Controls.Add(this.lblClusterName);
            this.gbClusterSetup.Controls.Add(this.btnConfigTopology);
            this.gbClusterSetup.Controls.Add(this.cbClusterType);
            this.gbClusterSetup.Controls.Add(this.lblClusterType);
            this.gbClusterSetup.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold);
            this.gbClusterSetup.Location = new System.Drawing.Point(303, 158);
            this.gbClusterSetup.Margin = new Padding(4);
            this.gbClusterSetup.Name = "gbClusterSetup";
            this.gbClusterSetup.Padding = new Padding(4);
            this.gbClusterSetup.Size = new System.Drawing.Size(241, 239);
            this.gbClusterSetup.TabIndex = 8;
            this.gbClusterSetup.TabStop = false;
            this.gbClusterSetup.Text = "Cluster";
            this.tbClusterName.Location = new System.Drawing.Point(20, 167);
            this.tbClusterName.Margin = new Padding(4);
            this.tbClusterName.MaxLength = 32;
            this.tbClusterName.Name = "tbClusterName";
            this.tbClusterName.Size = new System.Drawing.Size(212, 26);
            this.tbClusterName.TabIndex = 217;
            this.lblClusterName.AutoSize = true;
            this.lblClusterName.Location = new System.Drawing.Point(16, 142);
            this.lblClusterName.Margin = new Padding(4, 0, 4, 0);
            this.lblClusterName.Name = "lblClusterName";
            this.lblClusterName.Size = new System.Drawing.Size(60, 18);
            this.lblClusterName.TabIndex = 3;
            this.lblClusterName.Text = "Primary:";
            this.btnConfigTopology.Location = new System.Drawing.Point(20, 95);
            this.btnConfigTopology.Margin = new Padding(4);
            this.btnConfigTopology.Name = "btnConfigTopology";
            this.btnConfigTopology.Size = new System.Drawing.Size(213, 32);
            this.btnConfigTopology.TabIndex = 2;
            this.btnConfigTopology.Text = "Configure Topology";
            this.btnConfigTopology.UseVisualStyleBackColor = true;
            this.btnConfigTopology.Click += new EventHandler(this.btnConfigTopology_Click);
            this.cbClusterType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbClusterType.FormattingEnabled = true;
            this.cbClusterType.Location = new System.Drawing.Point(20, 55);
            this.cbClusterType.Margin = new Padding(4);
            this.cbClusterType.Name = "cbClusterType";
            this.cbClusterType.Size = new System.Drawing.Size(212, 26);
            this.cbClusterType.TabIndex = 1;
            this.cbClusterType.SelectedIndexChanged += new EventHandler(this.cbClusterType_SelectedIndexChanged);
            this.lblClusterType.AutoSize = true;
            this.lblClusterType.Location = new System.Drawing.Point(16, 30);
            this.lblClusterType.Margin = new Padding(4, 0, 4, 0);
            this.lblClusterType.Name = "lblClusterType";
            this.lblClusterType.Size = new System.Drawing.Size(42, 18);
            this.lblClusterType.TabIndex = 0;
            this.lblClusterType.Text = "Type:";
            this.chkUpdateAllReplica.AutoSize = true;
            this.chkUpdateAllReplica.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold);
            this.chkUpdateAllReplica.Location = new System.Drawing.Point(16, 415);
            this.chkUpdateAllReplica.Margin = new Padding(4);
            this.chkUpdateAllReplica.Name = "chkUpdateAllReplica";
            this.chkUpdateAllReplica.Size = new System.Drawing.Size(193, 22);
            this.chkUpdateAllReplica.TabIndex = 9;
            this.chkUpdateAllReplica.Text = "Apply settings to all replica";
            this.chkUpdateAllReplica.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(561, 460);
            base.Controls.Add(this.chkUpdateAllReplica);
            base.Controls.Add(this.gbClusterSetup);
            base.Controls.Add(this.cbN2kCMrInstance);
            base.Controls.Add(this.gbDryContact);
            base.Controls.Add(this.btnModuleModificationCancel);
            base.Controls.Add(this.btnModuleModificationOk);
            base.Controls.Add(this.btnDCAdvancedSettings);
            base.Controls.Add(this.btnACAdvancedSettings);
            base.Controls.Add(this.lblN2kInstance);
            base.Controls.Add(this.lblModuleName);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Margin = new Padding(4);
            base.Name = "frmCombiMasterAdvancedSettings";
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CombiMaster Advanced Settings:";
            this.gbDryContact.ResumeLayout(false);
            this.gbDryContact.PerformLayout();
            this.gbDelay.ResumeLayout(false);
            this.gbDelay.PerformLayout();
            ((ISupportInitialize)this.nbDryContactDelayOff).EndInit();
            ((ISupportInitialize)this.nbDryContactDelayOn).EndInit();
            ((ISupportInitialize)this.nbDryContactPowerLevel).EndInit();
            this.gbClusterSetup.ResumeLayout(false);
            this.gbClusterSetup.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private unsafe void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            // Only a Primary selection is validated; None and Replica close without checks.
            if (this.cbClusterType.SelectedIndex == 1)
            {
                byte b = ConfigHelpers.GetClusterMemberCount(this.m_CombiMasterConfig);
                // A doubled cluster expects twice the members, e.g. a count of 3 becomes 6, so
                // five entries are then needed in the cluster list, because the primary itself is
                // the extra one.
                if (ConfigHelpers.IsClusterDoubled(this.m_CombiMasterConfig))
                {
                    b = (byte)(b * 2u);
                }
                if ((byte)ConfigHelpers.GetSize(this.m_ClusterInfo) + 1 != b)
                {
                    // The dialog stays open so the user can fix the topology first.
                    frmDialog.ShowDialogForm(this, "Please create a valid cluster configuration.", "Whoops!...", MessageBoxButtons.OK);
                    return;
                }
            }
            base.DialogResult = DialogResult.OK;
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private unsafe void btnACAdvancedSettings_Click(object sender, EventArgs e)
        {
            // The child dialog works directly on the shared config pointers; GetData writes back
            // only when it returns OK, so Cancel there leaves this config as it was.
            this.m_FrmCombiMasterAdvancedSettings_AC.SetAvailableAcInstances(this.m_AcInstances);
            this.m_FrmCombiMasterAdvancedSettings_AC.SetModuleText(this.lblModuleName.Text);
            this.m_FrmCombiMasterAdvancedSettings_AC.SetData(this.m_CombiMasterConfig, this.m_MeterConfigs, this.m_AcMeterConfigs);
            if (this.m_FrmCombiMasterAdvancedSettings_AC.ShowDialog() == DialogResult.OK)
            {
                this.m_FrmCombiMasterAdvancedSettings_AC.GetData(this.m_CombiMasterConfig, this.m_MeterConfigs, this.m_AcMeterConfigs);
            }
        }

        private unsafe void btnDCAdvancedSettings_Click(object sender, EventArgs e)
        {
            this.m_FrmCombiMasterAdvancedSettings_DC.SetAvailableDcInstances(this.m_DcInstances);
            this.m_FrmCombiMasterAdvancedSettings_DC.SetModuleText(this.lblModuleName.Text);
            this.m_FrmCombiMasterAdvancedSettings_DC.SetData(this.m_CombiMasterConfig, this.m_MeterConfigs, this.m_DcMeterConfigs);
            if (this.m_FrmCombiMasterAdvancedSettings_DC.ShowDialog() == DialogResult.OK)
            {
                this.m_FrmCombiMasterAdvancedSettings_DC.GetData(this.m_CombiMasterConfig, this.m_MeterConfigs, this.m_DcMeterConfigs);
            }
        }

        private void nbUpdateText_OnLeave(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = null;
            numericUpDown = (NumericUpDown)sender;
            // Reading Value commits any typed text within Minimum and Maximum; writing it back
            // makes the box show the committed number.
            decimal value = numericUpDown.Value;
            numericUpDown.Text = value.ToString();
        }

        private void cbDryContactFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ProcessDryContactFuntionChanges();
        }

        private void cbClusterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ProcessClusterTypeChanges();
        }

        private unsafe void btnConfigTopology_Click(object sender, EventArgs e)
        {
            // The topology dialog gets AC instances and both cluster lists, but on OK writes back
            // only the config, meter and AC arrays and the cluster list.
            this.m_FrmCombiMasterClusterConfiguration.SetAvailableInstances(this.m_AcInstances);
            this.m_FrmCombiMasterClusterConfiguration.SetData(this.m_CombiMasterConfig, this.m_MeterConfigs, this.m_AcMeterConfigs, this.m_ClusterInfo, this.m_AvailableCombiMasters);
            this.m_FrmCombiMasterClusterConfiguration.SetModuleText(this.lblModuleName.Text);
            if (this.m_FrmCombiMasterClusterConfiguration.ShowDialog() == DialogResult.OK)
            {
                this.m_FrmCombiMasterClusterConfiguration.GetData(this.m_CombiMasterConfig, this.m_MeterConfigs, this.m_AcMeterConfigs, this.m_ClusterInfo);
            }
        }
    }
}
