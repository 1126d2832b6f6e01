/*
 * A modal dialog that edits one audio-control configuration held in native memory. The constructor
 * allocates four native collections: channels, instances, zones and module configs.
 * ReleaseResources frees them when the form is disposed. Callers go through Modify, which stores
 * the config pointer, rebuilds the module list from the global configuration, loads the fields and
 * shows the dialog. Fields are written back only when the dialog returns OK. Changing the selected
 * module recomputes the available channels.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmAudioControl : Form
    {
        /// <summary>
        /// Points at the caller's config; Modify sets it and ReleaseResources only clears it, so
        /// this form never frees it.
        /// </summary>
        private unsafe tAudioControlConfig* m_AudioControlConfig;
        private unsafe tAvailableChannels* m_AvailableChannels;
        private unsafe ModuleConfigs* m_ModuleConfigs;
        private unsafe tAvailableInstances* m_AvailableInstances;
        private unsafe tAvailableInstances* m_AvailableZones;
        private Button btnOutputConfigurationOk;
        private Button btnOutputConfigurationCancel;
        private ComboBox cbName;
        private Label lblChannel;
        private ComboBox cbChannels;
        private Label lblModule;
        private ComboBox cbModules;
        private Label lblName;
        private ComboBox cbInstance;
        private Label lblNMEA2000Instance;
        private ComboBox cbPGNType;
        private Label labelPGNType;
        private Label labelZone;
        private ComboBox cbZone;
        private CheckBox chkboxAudioMute;
        private Container components;

        public unsafe frmAudioControl()
        {
            // The flag stays false if any allocation or construction throws, so the finally block
            // disposes the half-built form.
            bool flag = false;
            try
            {
                this.InitializeComponent();
                this.m_AudioControlConfig = null;
                // Each collection gets 12 bytes from OperatorNew and is constructed in place; a
                // null allocation leaves the field null, which ReleaseResources skips.
                tAvailableChannels* tPtr = (tAvailableChannels*) Native.OperatorNew(12u);
                this.m_AvailableChannels = (tPtr != null) ? Native.ConstructAvailableChannels(tPtr) : null;
                tAvailableInstances* tPtr2 = (tAvailableInstances*) Native.OperatorNew(12u);
                tAvailableInstances* tPtr3 = (tPtr2 != null) ? Native.ConstructAvailableInstances(tPtr2) : null;
                this.m_AvailableInstances = tPtr3;
                ModuleConfigs* configsPtr = (ModuleConfigs*) Native.OperatorNew(12u);
                this.m_ModuleConfigs = (configsPtr != null) ? Native.ConstructModuleConfigs(configsPtr) : null;
                tAvailableInstances* tPtr4 = (tAvailableInstances*) Native.OperatorNew(12u);
                this.m_AvailableZones = (tPtr4 != null) ? Native.ConstructAvailableInstances(tPtr4) : null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// With disposing true, the native collections are released first, and the finally block
        /// still runs base disposal if releasing throws; with false, ReleaseResources is not
        /// called.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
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

        private unsafe void ReleaseResources()
        {
            IDisposable disposable;
            if (this.components != null)
            {
                disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // Only cleared, never deleted, because the config belongs to the caller of Modify.
            this.m_AudioControlConfig = null;
            if (this.m_AvailableChannels != null)
            {
                Native.DeleteAvailableChannels(this.m_AvailableChannels, 1u);
            }
            if (this.m_AvailableInstances != null)
            {
                Native.DeleteAvailableInstances(this.m_AvailableInstances, 1u);
            }
            if (this.m_AvailableZones != null)
            {
                Native.DeleteAvailableInstances(this.m_AvailableZones, 1u);
            }
            if (this.m_ModuleConfigs != null)
            {
                Native.DeleteModuleConfigs(this.m_ModuleConfigs, 1u);
            }
        }

        /// <summary>
        /// Returns true only when the user presses OK and UpdateToConfig has run; a null config
        /// shows an error and returns false without showing the form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Modify(IWin32Window owner, tAudioControlConfig* audioControlConfig)
        {
            if (audioControlConfig == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'Modify' Called with 'audioControl == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            this.m_AudioControlConfig = audioControlConfig;
            // The module list is rebuilt before UpdateFromConfig runs, so the combo box holds this
            // call's modules when the config's values are loaded.
            this.PopulateAvailableModules();
            this.UpdateFromConfig();
            if (this.ShowDialog(owner) == DialogResult.OK)
            {
                this.UpdateToConfig();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears and refills m_ModuleConfigs and cbModules together, so item i of the combo box
        /// matches entry i of m_ModuleConfigs.
        /// </summary>
        private unsafe void PopulateAvailableModules()
        {
            Native.ClearModuleConfigs(this.m_ModuleConfigs);
            this.cbModules.Items.Clear();
            // The full module list is read at offset 64 from Native.GlobalConfig.
            ModuleConfigs* allModules = (ModuleConfigs*) ((byte*) Native.GlobalConfig + 64);
            uint index = 0;
            while (index < Native.GetModuleConfigCount(allModules))
            {
                byte* module = (byte*) Native.GetModuleConfigAt(allModules, index);
                // The int at offset 4 of each module is read as its tModuleType; only modules that
                // pass IsControlInterface are kept.
                if (Native.IsControlInterface((tModuleType) (*((int*) (module + 4)))))
                {
                    Native.AddModuleConfig(this.m_ModuleConfigs, Native.GetModuleConfigAt(allModules, index));
                    // The displayed name is the text at offset 10, read with a limit of 0x20.
                    this.cbModules.Items.Add(Native.GetText((sbyte*) (module + 10), 0x20));
                }
                index++;
            }
            if (this.cbModules.Items.Count == 0)
            {
                // DropDownList does not accept free text, so the style changes to DropDown before
                // the message is shown in the disabled box.
                this.cbModules.DropDownStyle = ComboBoxStyle.DropDown;
                this.cbModules.Text = "No Available Control Interfaces";
                this.cbModules.Enabled = false;
            }
            else
            {
                this.cbModules.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cbModules.Enabled = true;
            }
        }

        private void InitializeComponent()
        {
            object[] objArray2 = null;
            ComponentResourceManager manager = null;
            manager = new ComponentResourceManager(typeof(frmAudioControl));
            this.btnOutputConfigurationOk = new Button();
            this.btnOutputConfigurationCancel = new Button();
            this.cbName = new ComboBox();
            this.lblChannel = new Label();
            this.cbChannels = new ComboBox();
            this.lblName = new Label();
            this.lblModule = new Label();
            this.cbModules = new ComboBox();
            this.cbInstance = new ComboBox();
            this.lblNMEA2000Instance = new Label();
            this.labelZone = new Label();
            this.cbZone = new ComboBox();
            this.chkboxAudioMute = new CheckBox();
            this.cbPGNType = new ComboBox();
            this.labelPGNType = new Label();
            base.SuspendLayout();
            this.btnOutputConfigurationOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOutputConfigurationOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOutputConfigurationOk.Location = new Point(0xcf, 0x16a);
            this.btnOutputConfigurationOk.Name = "btnOutputConfigurationOk";
            this.btnOutputConfigurationOk.Size = new Size(0x55, 0x1a);
            this.btnOutputConfigurationOk.TabIndex = 0x24;
            this.btnOutputConfigurationOk.Text = "OK";
            this.btnOutputConfigurationOk.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationOk.Click += new EventHandler(this.btnOutputConfigurationOk_Click);
            this.btnOutputConfigurationCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOutputConfigurationCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOutputConfigurationCancel.Location = new Point(0x131, 0x16a);
            this.btnOutputConfigurationCancel.Name = "btnOutputConfigurationCancel";
            this.btnOutputConfigurationCancel.Size = new Size(0x55, 0x1a);
            this.btnOutputConfigurationCancel.TabIndex = 0x25;
            this.btnOutputConfigurationCancel.Text = "Cancel";
            this.btnOutputConfigurationCancel.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationCancel.Click += new EventHandler(this.btnOutputConfigurationCancel_Click);
            string[] textArray1 = new string[6];
            textArray1[0] = "n1";
            textArray1[1] = "n2";
            textArray1[2] = "n3";
            textArray1[3] = "n4";
            textArray1[4] = "n5";
            textArray1[5] = "n6";
            this.cbName.AutoCompleteCustomSource.AddRange(textArray1);
            this.cbName.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cbName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbName.FormattingEnabled = true;
            object[] itemArray2 = new object[6];
            itemArray2[0] = "n1";
            itemArray2[1] = "n2";
            itemArray2[2] = "n3";
            itemArray2[3] = "n4";
            itemArray2[4] = "n5";
            itemArray2[5] = "n6";
            this.cbName.Items.AddRange(itemArray2);
            this.cbName.Location = new Point(0x12, 0x20);
            this.cbName.MaxLength = 0x20;
            this.cbName.Name = "cbName";
            this.cbName.Size = new Size(0x174, 0x1a);
            this.cbName.TabIndex = 0x23;
            this.lblChannel.AutoSize = true;
            this.lblChannel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblChannel.Location = new Point(0xd9, 0x8d);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new Size(0x3f, 0x12);
            this.lblChannel.TabIndex = 0x27;
            this.lblChannel.Text = "Channel:";
            this.cbChannels.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannels.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbChannels.FormattingEnabled = true;
            this.cbChannels.Location = new Point(0xd7, 0xa2);
            this.cbChannels.MaxLength = 0x20;
            this.cbChannels.Name = "cbChannels";
            this.cbChannels.Size = new Size(0xaf, 0x1a);
            this.cbChannels.TabIndex = 0x21;
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblName.Location = new Point(0x12, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0x31, 0x12);
            this.lblName.TabIndex = 0x26;
            this.lblName.Text = "Name:";
            this.lblModule.AutoSize = true;
            this.lblModule.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModule.Location = new Point(0x12, 0x45);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new Size(0x75, 0x12);
            this.lblModule.TabIndex = 230;
            this.lblModule.Text = "Control Interface:";
            this.cbModules.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbModules.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbModules.FormattingEnabled = true;
            this.cbModules.Location = new Point(0x12, 90);
            this.cbModules.Name = "cbModules";
            this.cbModules.Size = new Size(0x174, 0x1a);
            this.cbModules.TabIndex = 0xe5;
            this.cbModules.SelectedIndexChanged += new EventHandler(this.cbModules_SelectedIndexChanged);
            string[] textArray2 = new string[6];
            textArray2[0] = "n1";
            textArray2[1] = "n2";
            textArray2[2] = "n3";
            textArray2[3] = "n4";
            textArray2[4] = "n5";
            textArray2[5] = "n6";
            this.cbInstance.AutoCompleteCustomSource.AddRange(textArray2);
            this.cbInstance.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbInstance.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInstance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbInstance.FormattingEnabled = true;
            objArray2 = new object[6];
            objArray2[0] = "n1";
            objArray2[1] = "n2";
            objArray2[2] = "n3";
            objArray2[3] = "n4";
            objArray2[4] = "n5";
            objArray2[5] = "n6";
            this.cbInstance.Items.AddRange(objArray2);
            this.cbInstance.Location = new Point(0x12, 0xa2);
            this.cbInstance.Name = "cbInstance";
            this.cbInstance.Size = new Size(0xaf, 0x1a);
            this.cbInstance.TabIndex = 0xe8;
            this.lblNMEA2000Instance.AutoSize = true;
            this.lblNMEA2000Instance.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNMEA2000Instance.Location = new Point(0x12, 0x8d);
            this.lblNMEA2000Instance.Name = "lblNMEA2000Instance";
            this.lblNMEA2000Instance.Size = new Size(0xae, 0x12);
            this.lblNMEA2000Instance.TabIndex = 0xe7;
            this.lblNMEA2000Instance.Text = "NMEA2000 Audio Instance:";
            this.labelZone.AutoSize = true;
            this.labelZone.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelZone.Location = new Point(0xd9, 0xc4);
            this.labelZone.Name = "labelZone";
            this.labelZone.Size = new Size(0x2b, 0x12);
            this.labelZone.TabIndex = 0x103;
            this.labelZone.Text = "Zone:";
            this.cbZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbZone.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbZone.FormattingEnabled = true;
            this.cbZone.Location = new Point(0xd7, 0xd9);
            this.cbZone.MaxLength = 0x20;
            this.cbZone.Name = "cbZone";
            this.cbZone.Size = new Size(0xaf, 0x1a);
            this.cbZone.TabIndex = 260;
            this.chkboxAudioMute.AutoSize = true;
            this.chkboxAudioMute.CheckAlign = ContentAlignment.MiddleRight;
            this.chkboxAudioMute.Checked = true;
            this.chkboxAudioMute.CheckState = CheckState.Checked;
            this.chkboxAudioMute.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.chkboxAudioMute.Location = new Point(0x12, 0x114);
            this.chkboxAudioMute.Name = "chkboxAudioMute";
            this.chkboxAudioMute.RightToLeft = RightToLeft.Yes;
            this.chkboxAudioMute.Size = new Size(0x11a, 0x16);
            this.chkboxAudioMute.TabIndex = 0x105;
            this.chkboxAudioMute.Text = "Audio Mute Enabled Under Critical Alarm";
            this.chkboxAudioMute.UseVisualStyleBackColor = true;
            this.cbPGNType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPGNType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cbPGNType.FormattingEnabled = true;
            this.cbPGNType.Location = new Point(0x12, 0xd9);
            this.cbPGNType.MaxLength = 0x20;
            this.cbPGNType.Name = "cbPGNType";
            this.cbPGNType.Size = new Size(0xaf, 0x1a);
            this.cbPGNType.TabIndex = 0x108;
            this.labelPGNType.AutoSize = true;
            this.labelPGNType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelPGNType.Location = new Point(20, 0xc4);
            this.labelPGNType.Name = "labelPGNType";
            this.labelPGNType.Size = new Size(0x49, 0x12);
            this.labelPGNType.TabIndex = 0x107;
            this.labelPGNType.Text = "PGN Type:";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(410, 0x19d);
            base.Controls.Add(this.cbPGNType);
            base.Controls.Add(this.labelPGNType);
            base.Controls.Add(this.chkboxAudioMute);
            base.Controls.Add(this.cbZone);
            base.Controls.Add(this.labelZone);
            base.Controls.Add(this.cbInstance);
            base.Controls.Add(this.lblNMEA2000Instance);
            base.Controls.Add(this.lblModule);
            base.Controls.Add(this.cbModules);
            base.Controls.Add(this.btnOutputConfigurationOk);
            base.Controls.Add(this.btnOutputConfigurationCancel);
            base.Controls.Add(this.cbName);
            base.Controls.Add(this.lblChannel);
            base.Controls.Add(this.cbChannels);
            base.Controls.Add(this.lblName);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmAudioControl";
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "NMEA2000 Audio Control";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnOutputConfigurationCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog, so Modify returns false and leaves the
            // config unwritten.
            base.DialogResult = DialogResult.Cancel;
        }

        private void cbModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectAvailableChannels();
            // The first channel is auto-selected only when cbModules has focus; programmatic
            // changes keep whatever selection SelectAvailableChannels left.
            if (this.cbModules.Focused && (this.cbChannels.Items.Count > 0))
            {
                this.cbChannels.SelectedIndex = 0;
            }
        }
    }
}
