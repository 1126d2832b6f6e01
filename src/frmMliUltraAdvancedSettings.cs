/*
 * A modal dialog for one battery module's advanced settings, split into general, relay and cluster
 * groups, with OK and Cancel setting the dialog result. Settings leave the dialog through the Get
 * methods, which copy control values into native structures and vectors through Module1 calls.
 * Both instance combo boxes are read by selected index into m_DcInstances, with 255 written or
 * returned when no valid entry is selected. The selection handlers keep the two instance combos on
 * different indexes, resize groups to match the relay and cluster choices, and apply relay
 * defaults only for user-driven changes. Disposal frees the native vector and struct pointers this
 * form holds.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public unsafe partial class frmMliUltraAdvancedSettings : Form
    {
        /// <summary>
        /// Mirrors chkbApplyAll; both the checkbox handler and SetApplyMasterAdvanceSettings write
        /// it, and GetSetDaisyChainForClusterSlaves reads it.
        /// </summary>
        private bool m_SetDaisyChainForClusterSlaves;
        /// <summary>
        /// Native byte list indexed by the SelectedIndex of both cbN2kDcInstance and
        /// cbClusterN2kInstance, so item order in those combos must match this vector's order.
        /// </summary>
        private std.ByteVector* m_DcInstances;
        /// <summary>
        /// Working copy of cluster entries. It is zeroed when the user picks no cluster type, and
        /// GetClusterInfo copies it out with the chosen instance applied.
        /// </summary>
        private std.UIntVector* m_LocalClusterInfo;
        /// <summary>
        /// Source of the cluster configuration, topology, id and index that GetConfigData copies
        /// into the caller's struct.
        /// </summary>
        private tMliUltra* m_LocalMliUltra;
        private readonly frmMliUltraClusterConfiguration m_frmMliUltraClusterConfiguration;
        private byte m_Instance;
        private byte m_ClusterInstance;
        private byte m_OriginalDipswitch;
        private uint m_ClusterConfiguration;
        private string m_Name;
        private ComboBox cbSOCMethod;
        private Label lblCluserSOCMethod;
        private int m_SeriesBalancingOnOff;
        private GroupBox gbRelayConfig;
        private Label lblPulseInterval;
        private ComboBox cbRelayType;
        private Label lblRelayType;
        private NumericUpDown nbPulseInterval;
        private ComboBox cbClusterType;
        private Label lblClusterType;
        private Label lblModuleName;
        private GroupBox gbMliUltaN2k;
        private ComboBox cbN2kDcInstance;
        private CheckBox chkbShowBatteryTemp;
        private Label lblN2kDcInstance;
        private NumericUpDown nbDod;
        private GroupBox gbClusterSetup;
        private Button btnModuleModificationCancel;
        private Label lblDodRemaining;
        private Button btnConfigureTopology;
        private Label lblPulseIntervalUnit;
        private ComboBox cbFeedbackType;
        private Label lblFeedbackType;
        private Label lblPulseWidthLabel;
        private Label lblPulseWidth;
        private NumericUpDown nbPulseWidth;
        private Button btnModuleModificationOk;
        private ComboBox cbClusterN2kInstance;
        private Label lblClusterN2kInstance;
        private Label lblClusterName;
        private TextBox tbClusterName;
        private Label lblDodUnit;
        private CheckBox chkbApplyAll;
        private Label lblMasterBatteryInstance;
        private NumericUpDown nbSoftStartDelay;
        private Container components;

        /// <summary>
        /// Frees the designer container and each native pointer that is non-null; each pointer is
        /// released with a count of 1.
        /// </summary>
        private void ReleaseNativeResources()
        {
            if (this.components != null)
            {
                ((IDisposable)this.components).Dispose();
            }
            if (this.m_DcInstances != null)
            {
                Module1.ByteVector_Delete(this.m_DcInstances, 1u);
            }
            if (this.m_LocalMliUltra != null)
            {
                Module1.tMliUltra_Delete(this.m_LocalMliUltra, 1u);
            }
            if (this.m_LocalClusterInfo != null)
            {
                Module1.UIntVector_Delete(this.m_LocalClusterInfo, 1u);
            }
        }

        /// <summary>
        /// Writes the dialog's state into pMliUltra. When a cluster type is chosen, the cluster
        /// fields come from m_LocalMliUltra and the module is marked both master and member.
        /// Otherwise configuration, topology and master are cleared. Membership, id and index are
        /// then reset if the local configuration is empty, or kept from the local copy with
        /// membership taken from its topology.
        /// </summary>
        public void GetConfigData(tMliUltra* pMliUltra)
        {
            Module1.tMliUltra_SetDod(pMliUltra, (byte)Convert.ToUInt32(this.nbDod.Value));
            Module1.tMliUltra_SetN2kInstance(pMliUltra, this.GetSelectedN2kInstance());
            if (this.cbClusterType.SelectedIndex > 0)
            {
                Module1.tMliUltra_SetClusterConfiguration(pMliUltra, Module1.tMliUltra_GetClusterConfiguration(this.m_LocalMliUltra));
                Module1.tMliUltra_SetClusterTopology(pMliUltra, Module1.tMliUltra_GetClusterTopology(this.m_LocalMliUltra));
                Module1.tMliUltra_SetClusterMaster(pMliUltra, true);
                Module1.tMliUltra_SetClusterMember(pMliUltra, true);
                Module1.tMliUltra_SetClusterId(pMliUltra, Module1.tMliUltra_GetClusterId(this.m_LocalMliUltra));
                Module1.tMliUltra_SetClusterIndex(pMliUltra, Module1.tMliUltra_GetClusterIndex(this.m_LocalMliUltra));
            }
            else
            {
                Module1.tMliUltra_SetClusterConfiguration(pMliUltra, 0u);
                Module1.tMliUltra_SetClusterTopology(pMliUltra, 0u);
                Module1.tMliUltra_SetClusterMaster(pMliUltra, false);
                if (Module1.IsClusterConfigurationEmpty(Module1.tMliUltra_GetClusterConfiguration(this.m_LocalMliUltra)))
                {
                    Module1.tMliUltra_SetClusterMember(pMliUltra, false);
                    Module1.tMliUltra_SetClusterId(pMliUltra, 0);
                    Module1.tMliUltra_SetClusterIndex(pMliUltra, 0);
                }
                else
                {
                    Module1.tMliUltra_SetClusterMember(pMliUltra, Module1.IsClusterTopologyMember(Module1.tMliUltra_GetClusterTopology(this.m_LocalMliUltra)));
                    Module1.tMliUltra_SetClusterId(pMliUltra, Module1.tMliUltra_GetClusterId(this.m_LocalMliUltra));
                    Module1.tMliUltra_SetClusterIndex(pMliUltra, Module1.tMliUltra_GetClusterIndex(this.m_LocalMliUltra));
                }
            }
            Module1.tMliUltra_SetShowBatteryTemperature(pMliUltra, this.chkbShowBatteryTemp.Checked);
            Module1.tMliUltra_SetRelayType(pMliUltra, (byte)this.cbRelayType.SelectedIndex);
            Module1.tMliUltra_SetPulseInterval(pMliUltra, Convert.ToUInt16(this.nbPulseInterval.Value));
            Module1.tMliUltra_SetFeedbackType(pMliUltra, (byte)this.cbFeedbackType.SelectedIndex);
            Module1.tMliUltra_SetPulseWidth(pMliUltra, Convert.ToUInt16(this.nbPulseWidth.Value));
            // The soft start delay is written only for relay type 3; for other types pMliUltra
            // keeps whatever delay it already held.
            if (this.cbRelayType.SelectedIndex == 3)
            {
                Module1.tMliUltra_SetSoftStartDelay(pMliUltra, Convert.ToUInt16(this.nbSoftStartDelay.Value));
            }
            Module1.tMliUltra_SetSocMethod(pMliUltra, (byte)this.cbSOCMethod.SelectedIndex);
        }

        /// <summary>
        /// Returns the byte at the selected index only if that index is within the vector and the
        /// combo is enabled, otherwise 255. For example, index 2 with a four-entry vector returns
        /// element 2, while a disabled combo always gives 255.
        /// </summary>
        public int GetClusterInstance()
        {
            int index = this.cbClusterN2kInstance.SelectedIndex;
            if (index >= 0 && index < (int)Module1.ByteVector_Size(this.m_DcInstances) && this.cbClusterN2kInstance.Enabled)
            {
                return *Module1.ByteVector_At(this.m_DcInstances, (uint)index);
            }
            return 255;
        }

        /// <summary>
        /// Same lookup as GetClusterInstance but against cbN2kDcInstance and without the Enabled
        /// check; 255 when nothing valid is selected.
        /// </summary>
        public byte GetSelectedN2kInstance()
        {
            byte instance = 255;
            int index = this.cbN2kDcInstance.SelectedIndex;
            if (index >= 0 && index < (int)Module1.ByteVector_Size(this.m_DcInstances))
            {
                instance = *Module1.ByteVector_At(this.m_DcInstances, (uint)index);
            }
            return instance;
        }

        /// <summary>
        /// Empty text is replaced in the text box itself, so the placeholder also shows in the
        /// dialog. The struct is treated as a leading byte followed by a name buffer of 32 bytes,
        /// and StringToNative's return value is stored in that leading byte.
        /// </summary>
        public void GetClusterName(tZoneMeterConfig* clusterMeterConfig)
        {
            if (this.tbClusterName.Text == "")
            {
                this.tbClusterName.Text = "Unnamed cluster";
            }
            sbyte* nameLength = (sbyte*)clusterMeterConfig;
            *nameLength = (sbyte)Module1.StringToNative(this.tbClusterName.Text, nameLength + 1, 32u);
        }

        /// <summary>
        /// Reads the name from the buffer after the leading byte, up to 32 bytes, without
        /// consulting that leading byte.
        /// </summary>
        public void SetClusterName(tZoneMeterConfig* clusterMeterConfig)
        {
            this.tbClusterName.Text = Module1.NativeToString((sbyte*)clusterMeterConfig + 1, 32u);
        }

        /// <summary>
        /// Clears clusterInfo when no cluster type is chosen or the cluster instance selection is
        /// out of range. Otherwise it copies m_LocalClusterInfo and passes each entry through
        /// ApplyClusterInstance with the selected instance byte. Unlike GetClusterInstance, it does
        /// not check whether the combo is enabled.
        /// </summary>
        public void GetClusterInfo(std.UIntVector* clusterInfo)
        {
            byte instance;
            int index = this.cbClusterN2kInstance.SelectedIndex;
            if (this.cbClusterType.SelectedIndex > 0 && index >= 0 && index < (int)Module1.ByteVector_Size(this.m_DcInstances))
            {
                instance = *Module1.ByteVector_At(this.m_DcInstances, (uint)index);
            }
            else
            {
                instance = 255;
            }
            if (instance == 255)
            {
                Module1.UIntVector_Clear(clusterInfo);
            }
            else
            {
                Module1.UIntVector_Assign(clusterInfo, this.m_LocalClusterInfo);
                for (int i = 0; i < (int)Module1.UIntVector_Size(clusterInfo); i++)
                {
                    int* entry = (int*)Module1.UIntVector_At(clusterInfo, (uint)i);
                    *entry = (int)Module1.ApplyClusterInstance((uint)*entry, instance);
                }
            }
        }

        /// <summary>
        /// An empty name falls back to a fixed label; either way the label ends with a colon.
        /// </summary>
        public void SetFormName(string newName)
        {
            if (newName != "")
            {
                this.lblModuleName.Text = newName + ":";
            }
            else
            {
                this.lblModuleName.Text = "Unnamed Battery:";
            }
        }

        /// <summary>
        /// Same selection and Enabled rules as GetClusterInstance, but the result, or 255, is
        /// written into the struct's instance field.
        /// </summary>
        public void GetMasterMliUltarInstance(tMliUltra* pMasterMliUltra)
        {
            int index = this.cbClusterN2kInstance.SelectedIndex;
            if (index >= 0 && index < (int)Module1.ByteVector_Size(this.m_DcInstances) && this.cbClusterN2kInstance.Enabled)
            {
                Module1.tMliUltra_SetN2kInstance(pMasterMliUltra, *Module1.ByteVector_At(this.m_DcInstances, (uint)index));
            }
            else
            {
                Module1.tMliUltra_SetN2kInstance(pMasterMliUltra, 255);
            }
        }

        public bool GetSetDaisyChainForClusterSlaves()
        {
            return this.m_SetDaisyChainForClusterSlaves;
        }

        /// <summary>
        /// Nested finally blocks make sure the base disposal and the cluster configuration form's
        /// disposal still run if releasing native resources throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.ReleaseNativeResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)this.m_frmMliUltraClusterConfiguration).Dispose();
                    }
                }
            }
            else
            {
                // The finalizer path only calls the base; native pointers are released only on the
                // disposing path.
                base.Dispose(false);
            }
        }

        public void displayMasterN2KInstaceComboBox(bool display)
        {
            this.lblMasterBatteryInstance.Visible = display;
            this.cbClusterN2kInstance.Visible = display;
        }

        /// <summary>
        /// The visibility is also stored in Tag because cbClusterType_SelectedIndexChanged unboxes
        /// it as a bool. This method must therefore run before the cluster type selection changes.
        /// </summary>
        public void enableRelayOptionsGroupBox(bool visible)
        {
            this.gbRelayConfig.Visible = visible;
            this.gbRelayConfig.Tag = visible;
        }

        /// <summary>
        /// Labels and the soft start box are reset first, so leaving relay type 3 restores the
        /// pulse interval wording. Type 1 hides all pulse fields and uses the shortest group. Type
        /// 2 shows interval and width and uses the tallest group. Every other index, including -1,
        /// shows only the interval.
        /// </summary>
        public void SetupRelayGroupDisplayOptions()
        {
            this.lblPulseInterval.Text = "Pulse Interval:";
            this.lblPulseIntervalUnit.Text = "mSec";
            this.nbSoftStartDelay.Visible = false;
            int selectedIndex = this.cbRelayType.SelectedIndex;
            if (selectedIndex == 1)
            {
                this.nbPulseInterval.Visible = false;
                this.lblPulseInterval.Visible = false;
                this.lblPulseIntervalUnit.Visible = false;
                this.nbPulseWidth.Visible = false;
                this.lblPulseWidth.Visible = false;
                this.lblPulseWidthLabel.Visible = false;
                this.gbRelayConfig.Size = new Size(220, 0x55);
            }
            else if (selectedIndex == 2)
            {
                this.nbPulseInterval.Visible = true;
                this.lblPulseInterval.Visible = true;
                this.lblPulseIntervalUnit.Visible = true;
                this.nbPulseWidth.Visible = true;
                this.lblPulseWidth.Visible = true;
                this.lblPulseWidthLabel.Visible = true;
                this.gbRelayConfig.Size = new Size(220, 0xfa);
            }
            else
            {
                this.nbPulseInterval.Visible = true;
                this.lblPulseInterval.Visible = true;
                this.lblPulseIntervalUnit.Visible = true;
                this.nbPulseWidth.Visible = false;
                this.lblPulseWidth.Visible = false;
                this.lblPulseWidthLabel.Visible = false;
                this.gbRelayConfig.Size = new Size(220, 0x87);
                // Type 3 reuses the interval row: its label and unit switch to a closing delay in
                // seconds, and nbSoftStartDelay replaces nbPulseInterval in the same spot.
                if (this.cbRelayType.SelectedIndex == 3)
                {
                    this.lblPulseInterval.Text = "Delay in Closing:";
                    this.lblPulseIntervalUnit.Text = "Sec";
                    this.nbPulseInterval.Visible = false;
                    this.nbSoftStartDelay.Visible = true;
                }
            }
        }

        /// <summary>
        /// Setting Checked can raise chkbApplyAll_CheckedChanged, which writes the same field again
        /// with the same value.
        /// </summary>
        public void SetApplyMasterAdvanceSettings(bool state)
        {
            this.m_SetDaisyChainForClusterSlaves = state;
            this.chkbApplyAll.Checked = state;
        }

        /// <summary>
        /// Creates, places and wires the controls. SuspendLayout and BeginInit calls at the top are
        /// paired with ResumeLayout and EndInit at the end, so controls added between them must
        /// stay inside that bracket.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMliUltraAdvancedSettings));
            this.lblModuleName = new Label();
            this.gbMliUltaN2k = new GroupBox();
            this.lblDodUnit = new Label();
            this.lblDodRemaining = new Label();
            this.cbN2kDcInstance = new ComboBox();
            this.chkbShowBatteryTemp = new CheckBox();
            this.lblN2kDcInstance = new Label();
            this.nbDod = new NumericUpDown();
            this.gbClusterSetup = new GroupBox();
            this.cbSOCMethod = new ComboBox();
            this.lblCluserSOCMethod = new Label();
            this.lblClusterName = new Label();
            this.tbClusterName = new TextBox();
            this.cbClusterN2kInstance = new ComboBox();
            this.lblClusterN2kInstance = new Label();
            this.cbClusterType = new ComboBox();
            this.lblClusterType = new Label();
            this.btnConfigureTopology = new Button();
            this.btnModuleModificationCancel = new Button();
            this.btnModuleModificationOk = new Button();
            this.gbRelayConfig = new GroupBox();
            this.nbSoftStartDelay = new NumericUpDown();
            this.cbFeedbackType = new ComboBox();
            this.lblFeedbackType = new Label();
            this.lblPulseWidthLabel = new Label();
            this.lblPulseIntervalUnit = new Label();
            this.lblPulseWidth = new Label();
            this.nbPulseWidth = new NumericUpDown();
            this.lblPulseInterval = new Label();
            this.cbRelayType = new ComboBox();
            this.lblRelayType = new Label();
            this.nbPulseInterval = new NumericUpDown();
            this.chkbApplyAll = new CheckBox();
            this.gbMliUltaN2k.SuspendLayout();
            ((ISupportInitialize)this.nbDod).BeginInit();
            this.gbClusterSetup.SuspendLayout();
            this.gbRelayConfig.SuspendLayout();
            ((ISupportInitialize)this.nbSoftStartDelay).BeginInit();
            ((ISupportInitialize)this.nbPulseWidth).BeginInit();
            ((ISupportInitialize)this.nbPulseInterval).BeginInit();
            this.SuspendLayout();
            // 
            // lblModuleName
            // 
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModuleName.Location = new Point(8, 9);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Size = new Size(133, 18);
            this.lblModuleName.TabIndex = 0;
            this.lblModuleName.Text = "Module Name (MLI)";
            // 
            // gbMliUltaN2k
            // 
            this.gbMliUltaN2k.Controls.Add(this.lblDodUnit);
            this.gbMliUltaN2k.Controls.Add(this.lblDodRemaining);
            this.gbMliUltaN2k.Controls.Add(this.cbN2kDcInstance);
            this.gbMliUltaN2k.Controls.Add(this.chkbShowBatteryTemp);
            this.gbMliUltaN2k.Controls.Add(this.lblN2kDcInstance);
            this.gbMliUltaN2k.Controls.Add(this.nbDod);
            this.gbMliUltaN2k.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbMliUltaN2k.Location = new Point(11, 30);
            this.gbMliUltaN2k.Name = "gbMliUltaN2k";
            this.gbMliUltaN2k.Size = new Size(220, 180);
            this.gbMliUltaN2k.TabIndex = 1;
            this.gbMliUltaN2k.TabStop = false;
            this.gbMliUltaN2k.Text = "General:";
            // 
            // lblDodUnit
            // 
            this.lblDodUnit.AutoSize = true;
            this.lblDodUnit.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDodUnit.Location = new Point(83, 106);
            this.lblDodUnit.Name = "lblDodUnit";
            this.lblDodUnit.Size = new Size(19, 18);
            this.lblDodUnit.TabIndex = 4;
            this.lblDodUnit.Text = "%";
            // 
            // lblDodRemaining
            // 
            this.lblDodRemaining.AutoSize = true;
            this.lblDodRemaining.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDodRemaining.Location = new Point(18, 83);
            this.lblDodRemaining.Name = "lblDodRemaining";
            this.lblDodRemaining.Size = new Size(198, 18);
            this.lblDodRemaining.TabIndex = 2;
            this.lblDodRemaining.Text = "Depth of Discharge Remaining:";
            // 
            // cbN2kDcInstance
            // 
            this.cbN2kDcInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbN2kDcInstance.Font = new Font("Calibri", 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.cbN2kDcInstance.FormattingEnabled = true;
            this.cbN2kDcInstance.Location = new Point(21, 46);
            this.cbN2kDcInstance.Name = "cbN2kDcInstance";
            this.cbN2kDcInstance.Size = new Size(175, 26);
            this.cbN2kDcInstance.TabIndex = 1;
            this.cbN2kDcInstance.SelectedIndexChanged += new EventHandler(this.cbN2kDcInstance_SelectedIndexChanged);
            // 
            // chkbShowBatteryTemp
            // 
            this.chkbShowBatteryTemp.AutoSize = true;
            this.chkbShowBatteryTemp.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbShowBatteryTemp.Location = new Point(23, 146);
            this.chkbShowBatteryTemp.Name = "chkbShowBatteryTemp";
            this.chkbShowBatteryTemp.Size = new Size(192, 22);
            this.chkbShowBatteryTemp.TabIndex = 5;
            this.chkbShowBatteryTemp.Text = "Show Battery Temperature";
            this.chkbShowBatteryTemp.UseVisualStyleBackColor = true;
            // 
            // lblN2kDcInstance
            // 
            this.lblN2kDcInstance.AutoSize = true;
            this.lblN2kDcInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblN2kDcInstance.Location = new Point(18, 26);
            this.lblN2kDcInstance.Name = "lblN2kDcInstance";
            this.lblN2kDcInstance.Size = new Size(154, 18);
            this.lblN2kDcInstance.TabIndex = 0;
            this.lblN2kDcInstance.Text = "NMEA2000 DC Instance:";
            // 
            // nbDod
            // 
            this.nbDod.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbDod.Location = new Point(23, 104);
            this.nbDod.Name = "nbDod";
            this.nbDod.Size = new Size(54, 25);
            this.nbDod.TabIndex = 3;
            this.nbDod.Leave += new EventHandler(this.numbersOnly_OnLeave);
            // 
            // gbClusterSetup
            // 
            this.gbClusterSetup.Controls.Add(this.cbSOCMethod);
            this.gbClusterSetup.Controls.Add(this.lblCluserSOCMethod);
            this.gbClusterSetup.Controls.Add(this.lblClusterName);
            this.gbClusterSetup.Controls.Add(this.tbClusterName);
            this.gbClusterSetup.Controls.Add(this.cbClusterN2kInstance);
            this.gbClusterSetup.Controls.Add(this.lblClusterN2kInstance);
            this.gbClusterSetup.Controls.Add(this.cbClusterType);
            this.gbClusterSetup.Controls.Add(this.lblClusterType);
            this.gbClusterSetup.Controls.Add(this.btnConfigureTopology);
            this.gbClusterSetup.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbClusterSetup.Location = new Point(252, 30);
            this.gbClusterSetup.Name = "gbClusterSetup";
            this.gbClusterSetup.Size = new Size(220, 291);
            this.gbClusterSetup.TabIndex = 3;
            this.gbClusterSetup.TabStop = false;
            this.gbClusterSetup.Text = "Cluster:";
            // 
            // cbSOCMethod
            // 
            this.cbSOCMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSOCMethod.Font = new Font("Calibri", 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.cbSOCMethod.FormattingEnabled = true;
            this.cbSOCMethod.Items.AddRange(new object[] { "None", "Primary" });
            this.cbSOCMethod.Location = new Point(21, 250);
            this.cbSOCMethod.Name = "cbSOCMethod";
            this.cbSOCMethod.Size = new Size(175, 26);
            this.cbSOCMethod.TabIndex = 8;
            // 
            // lblCluserSOCMethod
            // 
            this.lblCluserSOCMethod.AutoSize = true;
            this.lblCluserSOCMethod.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCluserSOCMethod.Location = new Point(20, 229);
            this.lblCluserSOCMethod.Name = "lblCluserSOCMethod";
            this.lblCluserSOCMethod.Size = new Size(90, 18);
            this.lblCluserSOCMethod.TabIndex = 7;
            this.lblCluserSOCMethod.Text = "SOC Method:";
            // 
            // lblClusterName
            // 
            this.lblClusterName.AutoSize = true;
            this.lblClusterName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClusterName.Location = new Point(18, 118);
            this.lblClusterName.Name = "lblClusterName";
            this.lblClusterName.Size = new Size(49, 18);
            this.lblClusterName.TabIndex = 3;
            this.lblClusterName.Text = "Name:";
            // 
            // tbClusterName
            // 
            this.tbClusterName.Location = new Point(21, 138);
            this.tbClusterName.Name = "tbClusterName";
            this.tbClusterName.Size = new Size(175, 26);
            this.tbClusterName.TabIndex = 4;
            // 
            // cbClusterN2kInstance
            // 
            this.cbClusterN2kInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbClusterN2kInstance.Font = new Font("Calibri", 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.cbClusterN2kInstance.FormattingEnabled = true;
            this.cbClusterN2kInstance.Items.AddRange(new object[] { "None (Not in a Cluster)", "Master" });
            this.cbClusterN2kInstance.Location = new Point(21, 195);
            this.cbClusterN2kInstance.Name = "cbClusterN2kInstance";
            this.cbClusterN2kInstance.Size = new Size(175, 26);
            this.cbClusterN2kInstance.TabIndex = 6;
            this.cbClusterN2kInstance.SelectedIndexChanged += new EventHandler(this.cbClusterN2kInstance_SelectedIndexChanged);
            // 
            // lblClusterN2kInstance
            // 
            this.lblClusterN2kInstance.AutoSize = true;
            this.lblClusterN2kInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClusterN2kInstance.Location = new Point(18, 174);
            this.lblClusterN2kInstance.Name = "lblClusterN2kInstance";
            this.lblClusterN2kInstance.Size = new Size(154, 18);
            this.lblClusterN2kInstance.TabIndex = 5;
            this.lblClusterN2kInstance.Text = "NMEA2000 DC Instance:";
            // 
            // cbClusterType
            // 
            this.cbClusterType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbClusterType.Font = new Font("Calibri", 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.cbClusterType.FormattingEnabled = true;
            this.cbClusterType.Items.AddRange(new object[] { "None", "Primary" });
            this.cbClusterType.Location = new Point(21, 48);
            this.cbClusterType.Name = "cbClusterType";
            this.cbClusterType.Size = new Size(175, 26);
            this.cbClusterType.TabIndex = 1;
            this.cbClusterType.SelectedIndexChanged += new EventHandler(this.cbClusterType_SelectedIndexChanged);
            // 
            // lblClusterType
            // 
            this.lblClusterType.AutoSize = true;
            this.lblClusterType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClusterType.Location = new Point(18, 26);
            this.lblClusterType.Name = "lblClusterType";
            this.lblClusterType.Size = new Size(42, 18);
            this.lblClusterType.TabIndex = 0;
            this.lblClusterType.Text = "Type:";
            // 
            // btnConfigureTopology
            // 
            this.btnConfigureTopology.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnConfigureTopology.Location = new Point(21, 80);
            this.btnConfigureTopology.Name = "btnConfigureTopology";
            this.btnConfigureTopology.Size = new Size(175, 26);
            this.btnConfigureTopology.TabIndex = 2;
            this.btnConfigureTopology.Text = "Configure Topology";
            this.btnConfigureTopology.UseVisualStyleBackColor = true;
            this.btnConfigureTopology.Click += new EventHandler(this.btnConfirmTopology_Click);
            // 
            // btnModuleModificationCancel
            // 
            this.btnModuleModificationCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnModuleModificationCancel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnModuleModificationCancel.Location = new Point(389, 523);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new Size(83, 26);
            this.btnModuleModificationCancel.TabIndex = 6;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new EventHandler(this.btnModuleModificationCancel_Click);
            // 
            // btnModuleModificationOk
            // 
            this.btnModuleModificationOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnModuleModificationOk.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnModuleModificationOk.Location = new Point(300, 523);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new Size(83, 26);
            this.btnModuleModificationOk.TabIndex = 5;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Click += new EventHandler(this.btnModuleModificationOk_Click);
            // 
            // gbRelayConfig
            // 
            this.gbRelayConfig.Controls.Add(this.nbSoftStartDelay);
            this.gbRelayConfig.Controls.Add(this.cbFeedbackType);
            this.gbRelayConfig.Controls.Add(this.lblFeedbackType);
            this.gbRelayConfig.Controls.Add(this.lblPulseWidthLabel);
            this.gbRelayConfig.Controls.Add(this.lblPulseIntervalUnit);
            this.gbRelayConfig.Controls.Add(this.lblPulseWidth);
            this.gbRelayConfig.Controls.Add(this.nbPulseWidth);
            this.gbRelayConfig.Controls.Add(this.lblPulseInterval);
            this.gbRelayConfig.Controls.Add(this.cbRelayType);
            this.gbRelayConfig.Controls.Add(this.lblRelayType);
            this.gbRelayConfig.Controls.Add(this.nbPulseInterval);
            this.gbRelayConfig.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbRelayConfig.Location = new Point(10, 216);
            this.gbRelayConfig.Name = "gbRelayConfig";
            this.gbRelayConfig.Size = new Size(221, 252);
            this.gbRelayConfig.TabIndex = 2;
            this.gbRelayConfig.TabStop = false;
            this.gbRelayConfig.Text = "Relay:";
            // 
            // nbSoftStartDelay
            // 
            this.nbSoftStartDelay.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbSoftStartDelay.Location = new Point(128, 105);
            this.nbSoftStartDelay.Name = "nbSoftStartDelay";
            this.nbSoftStartDelay.Size = new Size(54, 25);
            this.nbSoftStartDelay.TabIndex = 5;
            // 
            // cbFeedbackType
            // 
            this.cbFeedbackType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFeedbackType.Font = new Font("Calibri", 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.cbFeedbackType.FormattingEnabled = true;
            this.cbFeedbackType.Location = new Point(23, 208);
            this.cbFeedbackType.Name = "cbFeedbackType";
            this.cbFeedbackType.Size = new Size(175, 26);
            this.cbFeedbackType.TabIndex = 10;
            // 
            // lblFeedbackType
            // 
            this.lblFeedbackType.AutoSize = true;
            this.lblFeedbackType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFeedbackType.Location = new Point(20, 188);
            this.lblFeedbackType.Name = "lblFeedbackType";
            this.lblFeedbackType.Size = new Size(104, 18);
            this.lblFeedbackType.TabIndex = 9;
            this.lblFeedbackType.Text = "Feedback Type:";
            // 
            // lblPulseWidthLabel
            // 
            this.lblPulseWidthLabel.AutoSize = true;
            this.lblPulseWidthLabel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPulseWidthLabel.Location = new Point(83, 162);
            this.lblPulseWidthLabel.Name = "lblPulseWidthLabel";
            this.lblPulseWidthLabel.Size = new Size(41, 18);
            this.lblPulseWidthLabel.TabIndex = 8;
            this.lblPulseWidthLabel.Text = "mSec";
            // 
            // lblPulseIntervalUnit
            // 
            this.lblPulseIntervalUnit.AutoSize = true;
            this.lblPulseIntervalUnit.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPulseIntervalUnit.Location = new Point(81, 104);
            this.lblPulseIntervalUnit.Name = "lblPulseIntervalUnit";
            this.lblPulseIntervalUnit.Size = new Size(41, 18);
            this.lblPulseIntervalUnit.TabIndex = 4;
            this.lblPulseIntervalUnit.Text = "mSec";
            // 
            // lblPulseWidth
            // 
            this.lblPulseWidth.AutoSize = true;
            this.lblPulseWidth.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPulseWidth.Location = new Point(20, 139);
            this.lblPulseWidth.Name = "lblPulseWidth";
            this.lblPulseWidth.Size = new Size(88, 18);
            this.lblPulseWidth.TabIndex = 6;
            this.lblPulseWidth.Text = "Pulse Width:";
            // 
            // nbPulseWidth
            // 
            this.nbPulseWidth.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbPulseWidth.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nbPulseWidth.Location = new Point(23, 160);
            this.nbPulseWidth.Name = "nbPulseWidth";
            this.nbPulseWidth.Size = new Size(54, 25);
            this.nbPulseWidth.TabIndex = 7;
            this.nbPulseWidth.Leave += new EventHandler(this.numbersOnly_OnLeave);
            // 
            // lblPulseInterval
            // 
            this.lblPulseInterval.AutoSize = true;
            this.lblPulseInterval.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPulseInterval.Location = new Point(20, 83);
            this.lblPulseInterval.Name = "lblPulseInterval";
            this.lblPulseInterval.Size = new Size(97, 18);
            this.lblPulseInterval.TabIndex = 2;
            this.lblPulseInterval.Text = "Pulse Interval:";
            // 
            // cbRelayType
            // 
            this.cbRelayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRelayType.Font = new Font("Calibri", 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.cbRelayType.FormattingEnabled = true;
            this.cbRelayType.Location = new Point(23, 47);
            this.cbRelayType.Name = "cbRelayType";
            this.cbRelayType.Size = new Size(175, 26);
            this.cbRelayType.TabIndex = 1;
            this.cbRelayType.SelectedIndexChanged += new EventHandler(this.cbRelayType_SelectedIndexChanged);
            // 
            // lblRelayType
            // 
            this.lblRelayType.AutoSize = true;
            this.lblRelayType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRelayType.Location = new Point(20, 27);
            this.lblRelayType.Name = "lblRelayType";
            this.lblRelayType.Size = new Size(79, 18);
            this.lblRelayType.TabIndex = 0;
            this.lblRelayType.Text = "Relay Type:";
            // 
            // nbPulseInterval
            // 
            this.nbPulseInterval.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbPulseInterval.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nbPulseInterval.Location = new Point(23, 104);
            this.nbPulseInterval.Name = "nbPulseInterval";
            this.nbPulseInterval.Size = new Size(54, 25);
            this.nbPulseInterval.TabIndex = 3;
            this.nbPulseInterval.Leave += new EventHandler(this.numbersOnly_OnLeave);
            // 
            // chkbApplyAll
            // 
            this.chkbApplyAll.AutoSize = true;
            this.chkbApplyAll.CheckAlign = ContentAlignment.TopLeft;
            this.chkbApplyAll.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkbApplyAll.ImageAlign = ContentAlignment.TopCenter;
            this.chkbApplyAll.Location = new Point(11, 504);
            this.chkbApplyAll.Name = "chkbApplyAll";
            this.chkbApplyAll.Size = new Size(197, 40);
            this.chkbApplyAll.TabIndex = 4;
            this.chkbApplyAll.Text = "Set Relay type of all replica \r\nbatteries to Daisy Chain";
            this.chkbApplyAll.TextAlign = ContentAlignment.TopLeft;
            this.chkbApplyAll.UseVisualStyleBackColor = true;
            this.chkbApplyAll.CheckedChanged += new EventHandler(this.chkbApplyAll_CheckedChanged);
            // 
            // frmMliUltraAdvancedSettings
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 559);
            this.Controls.Add(this.chkbApplyAll);
            this.Controls.Add(this.gbRelayConfig);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.Controls.Add(this.gbClusterSetup);
            this.Controls.Add(this.gbMliUltaN2k);
            this.Controls.Add(this.lblModuleName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmMliUltraAdvancedSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.gbMliUltaN2k.ResumeLayout(false);
            this.gbMliUltaN2k.PerformLayout();
            ((ISupportInitialize)this.nbDod).EndInit();
            this.gbClusterSetup.ResumeLayout(false);
            this.gbClusterSetup.PerformLayout();
            this.gbRelayConfig.ResumeLayout(false);
            this.gbRelayConfig.PerformLayout();
            ((ISupportInitialize)this.nbSoftStartDelay).EndInit();
            ((ISupportInitialize)this.nbPulseWidth).EndInit();
            ((ISupportInitialize)this.nbPulseInterval).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shows the name and instance fields and enlarges the cluster group only when a cluster
        /// type above index 0 is chosen. The daisy-chain checkbox also requires the relay group's
        /// Tag to be true.
        /// </summary>
        private void cbClusterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool inCluster = this.cbClusterType.SelectedIndex > 0;
            this.btnConfigureTopology.Enabled = inCluster;
            this.chkbApplyAll.Visible = inCluster && (bool)this.gbRelayConfig.Tag;
            this.lblClusterName.Text = "Name:";
            this.lblClusterName.Visible = inCluster;
            this.tbClusterName.Visible = inCluster;
            this.tbClusterName.Enabled = inCluster;
            this.lblClusterN2kInstance.Visible = inCluster;
            this.cbClusterN2kInstance.Visible = inCluster;
            this.cbClusterN2kInstance.Enabled = inCluster;
            this.gbClusterSetup.Height = inCluster ? 295 : 130;
            // The Focused test limits zeroing to a user choosing None; a programmatic selection of
            // index 0 leaves the local cluster entries intact.
            if (this.cbClusterType.SelectedIndex == 0 && this.cbClusterType.Focused)
            {
                for (int i = 0; i < (int)Module1.UIntVector_Size(this.m_LocalClusterInfo); i++)
                {
                    *(int*)Module1.UIntVector_At(this.m_LocalClusterInfo, (uint)i) = 0;
                }
            }
        }

        /// <summary>
        /// Layout is refreshed on every change, but defaults are applied only when the combo has
        /// focus. Stored values set programmatically are therefore not overwritten. Types 0 and 3
        /// reset width and feedback, type 1 also resets the interval, and type 2 keeps the current
        /// values.
        /// </summary>
        private void cbRelayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int defaultPulseWidth = 50;
            int defaultPulseInterval = 500;
            this.SetupRelayGroupDisplayOptions();
            if (this.cbRelayType.Focused)
            {
                switch (this.cbRelayType.SelectedIndex)
                {
                    case 0:
                    case 3:
                        this.nbPulseWidth.Value = defaultPulseWidth;
                        this.cbFeedbackType.SelectedIndex = 0;
                        break;
                    case 1:
                        this.nbPulseInterval.Value = defaultPulseInterval;
                        this.nbPulseWidth.Value = defaultPulseWidth;
                        this.cbFeedbackType.SelectedIndex = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Keeps the two instance combos off the same index by moving the other combo forward one,
        /// wrapping to 0. With four items and both at index 2, the other moves to 3; with both at
        /// 3, it moves to 0. The other combo's handler then sees different indexes and stops.
        /// </summary>
        private void cbClusterN2kInstance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbClusterN2kInstance.SelectedIndex == this.cbN2kDcInstance.SelectedIndex && this.cbClusterN2kInstance.SelectedIndex >= 0 && this.cbN2kDcInstance.Items.Count > 1)
            {
                if (this.cbN2kDcInstance.Items.Count > this.cbN2kDcInstance.SelectedIndex + 1)
                {
                    this.cbN2kDcInstance.SelectedIndex = this.cbN2kDcInstance.SelectedIndex + 1;
                }
                else
                {
                    this.cbN2kDcInstance.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Mirror of cbClusterN2kInstance_SelectedIndexChanged, moving the cluster combo instead.
        /// The Items.Count greater-than-1 guard ensures the wrap to 0 cannot land back on the same
        /// index.
        /// </summary>
        private void cbN2kDcInstance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbClusterN2kInstance.SelectedIndex == this.cbN2kDcInstance.SelectedIndex && this.cbClusterN2kInstance.SelectedIndex >= 0 && this.cbClusterN2kInstance.Items.Count > 1)
            {
                if (this.cbClusterN2kInstance.Items.Count > this.cbClusterN2kInstance.SelectedIndex + 1)
                {
                    this.cbClusterN2kInstance.SelectedIndex = this.cbClusterN2kInstance.SelectedIndex + 1;
                }
                else
                {
                    this.cbClusterN2kInstance.SelectedIndex = 0;
                }
            }
        }

        private void chkbApplyAll_CheckedChanged(object sender, EventArgs e)
        {
            this.m_SetDaisyChainForClusterSlaves = this.chkbApplyAll.Checked;
        }

        /// <summary>
        /// Shared Leave handler for the numeric boxes. It rewrites the displayed text from the
        /// numeric Value, so the box shows the number GetConfigData will read.
        /// </summary>
        private void numbersOnly_OnLeave(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            numericUpDown.Text = numericUpDown.Value.ToString();
        }
    }
}
