/*
 * Modal WinForms dialog that edits a caller-owned tThirdPartyGeneratorTime record in place through
 * raw pointers. The constructor allocates three native buffers that back the circuit and
 * signal-input choices, and Dispose releases them. ModifyThirdPartGeneratorTime stores the record
 * pointer and calls UpdateFromConfig before showing the dialog. Only when the result is OK does it
 * call UpdateToConfig, which packs the chosen circuits, button modes, signal-input channel and
 * name back into the record. Each change to a circuit or signal-input selection reruns
 * UpdateOkButtonEnable, which keeps OK disabled and the note visible until all three selections
 * are valid.
 */
namespace BeldaNo
{
    using std;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Summary for frmThirdPartyGeneratorTime
    /// </summary>
    public unsafe partial class frmThirdPartyGeneratorTime : Form
    {
        /// <summary>
        /// Entries are read by combo index through Module1.aaem and counted with Module1.loa, so
        /// the combo positions must line up with this buffer's order.
        /// </summary>
        private vh* m_StartCircuitIds;

        private vh* m_StopCircuitIds;

        /// <summary>
        /// Record supplied by the caller and written at fixed byte offsets; ReleaseResources never
        /// frees it, so the caller keeps ownership.
        /// </summary>
        private tThirdPartyGeneratorTime* m_GenConfig;

        /// <summary>
        /// Counted with VectorBody.Size and read by index through Module1.kmg, which yields a
        /// tZoneAdChannelConfig pointer per cbAdChannels position.
        /// </summary>
        private ee* m_AdConfigs;

        private Label lblStartCircuit;

        private ComboBox cbStopCircuit;

        private Label lblStopCircuit;

        private ComboBox cbStartOnOff;

        private Label lblStartOnOff;
        private ComboBox cbStopOnOff;

        private Label lblStopOnOff;

        private ComboBox cbStartCircuit;

        private Button btnOutputConfigurationOk;

        private Button btnOutputConfigurationCancel;

        private ComboBox cbName;

        private Label lblModule;

        private ComboBox cbAdChannels;

        private Label lblName;

        private Label lblNoteCircuit;

        private System.ComponentModel.Container components;

        #region Instance Methods

        public frmThirdPartyGeneratorTime()
        {
            // The flag stays false if anything below throws, so the finally block disposes the
            // partly built form before the exception propagates.
            bool constructed = false;
            try
            {
                InitializeComponent();

                // Each buffer is 12 bytes from Module1.@new; if an allocation returns null the
                // field stays null, and ReleaseResources skips null fields.
                ee* adConfigsMemory = (ee*)Module1.@new(12u);
                if (adConfigsMemory != null)
                {
                    this.m_AdConfigs = Module1.kmk(adConfigsMemory);
                }
                else
                {
                    this.m_AdConfigs = null;
                }

                vh* startCircuitIdsMemory = (vh*)Module1.@new(12u);
                if (startCircuitIdsMemory != null)
                {
                    this.m_StartCircuitIds = Module1.loc(startCircuitIdsMemory);
                }
                else
                {
                    this.m_StartCircuitIds = null;
                }

                vh* stopCircuitIdsMemory = (vh*)Module1.@new(12u);
                if (stopCircuitIdsMemory != null)
                {
                    this.m_StopCircuitIds = Module1.loc(stopCircuitIdsMemory);
                }
                else
                {
                    this.m_StopCircuitIds = null;
                }

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The native buffers are released only on the disposing path; the finally block makes sure
        /// base disposal still runs if releasing them throws.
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

        /// <summary>
        /// Disposes the designer components and then hands each non-null native buffer to its
        /// matching Module1 release call with an argument of 1.
        /// </summary>
        private void ReleaseResources()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }

            if (this.m_AdConfigs != null)
            {
                ee* adConfigs = this.m_AdConfigs;
                if (adConfigs != null)
                {
                    Module1.aaoc(adConfigs, 1u);
                }
            }

            if (this.m_StartCircuitIds != null)
            {
                vh* startCircuitIds = this.m_StartCircuitIds;
                if (startCircuitIds != null)
                {
                    Module1.aate(startCircuitIds, 1u);
                }
            }

            if (this.m_StopCircuitIds != null)
            {
                vh* stopCircuitIds = this.m_StopCircuitIds;
                if (stopCircuitIds != null)
                {
                    Module1.aate(stopCircuitIds, 1u);
                }
            }
        }

        /// <summary>
        /// Brings up the modification dialog with the specified third-party generator (m_GenConfig) configuration data that is
        /// then updated if the result is Ok.
        /// </summary>
        /// <param name="owner">Parent window for the dialog</param>
        /// <param name="genConfig">The third-party generator configuration data.</param>
        /// <returns>Returns TRUE for Ok, or FALSE for Cancel.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ModifyThirdPartGeneratorTime(IWin32Window owner, tThirdPartyGeneratorTime* genConfig)
        {
            bool result;
            if (genConfig == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'ModifyOutput' Called with 'pOutputConfig == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                result = false;
            }
            else
            {
                // The pointer must be set before UpdateFromConfig runs; on Cancel the record is
                // left untouched because UpdateToConfig is skipped.
                this.m_GenConfig = genConfig;
                this.UpdateFromConfig();
                DialogResult dialogResult = this.ShowDialog(owner);
                if (dialogResult == DialogResult.OK)
                {
                    this.UpdateToConfig();
                    result = true;
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }

        private void UpdateOkButtonEnable()
        {
            // Each of the three checks adds at most one to validCount, so OK is enabled only when
            // the count reaches exactly 3.
            bool showNote = true;
            bool enableOk = false;
            uint validCount = 0;
            if ((this.cbStartCircuit.SelectedIndex >= 0) && (this.cbStartCircuit.SelectedIndex < (int)Module1.loa(this.m_StartCircuitIds)))
            {
                ushort* startCircuitId = Module1.aaem(this.m_StartCircuitIds, (uint)this.cbStartCircuit.SelectedIndex);
                // A stored id of 65535 is not counted, so choosing that entry leaves OK disabled.
                if ((*startCircuitId) != 65535)
                {
                    validCount++;
                }
            }

            if ((this.cbStopCircuit.SelectedIndex >= 0) && (this.cbStopCircuit.SelectedIndex < (int)Module1.loa(this.m_StopCircuitIds)))
            {
                ushort* stopCircuitId = Module1.aaem(this.m_StopCircuitIds, (uint)this.cbStopCircuit.SelectedIndex);
                if ((*stopCircuitId) != 65535)
                {
                    // The stop circuit counts only if the start circuit already counted and the
                    // two ids differ. For example, start id 4 and stop id 4 leave the count at 1,
                    // so the note stays visible.
                    if ((validCount == 1) && ((*Module1.aaem(this.m_StartCircuitIds, (uint)this.cbStartCircuit.SelectedIndex)) != (*Module1.aaem(this.m_StopCircuitIds, (uint)this.cbStopCircuit.SelectedIndex))))
                    {
                        validCount++;
                    }
                }
            }

            if ((this.cbAdChannels.SelectedIndex >= 0) && (this.cbAdChannels.SelectedIndex < (int)VectorBody.Size(this.m_AdConfigs)))
            {
                validCount++;
            }

            if (validCount == 3)
            {
                showNote = false;
                enableOk = true;
            }

            this.lblNoteCircuit.Visible = showNote;
            this.btnOutputConfigurationOk.Enabled = enableOk;
        }

        private void UpdateToConfig()
        {
            // The int at byte offset 36 holds the start circuit id in its low 16 bits and the stop
            // circuit id in its high 16 bits. For example, start 5 and stop 7 give (7 << 16) | 5 =
            // 458757.
            int* circuitIds = (int*)((byte*)this.m_GenConfig + 36);
            // Bits of the int at byte offset 40: bit 0 is the start button mode, bit 1 is the stop
            // button mode, and bits 2 to 9 hold the channel.
            int* outputConfig = (int*)((byte*)this.m_GenConfig + 40);
            ushort* startCircuitId = Module1.aaem(this.m_StartCircuitIds, (uint)this.cbStartCircuit.SelectedIndex);
            *circuitIds = ((*circuitIds & -65536) | ((*startCircuitId) & 65535));
            ushort* stopCircuitId = Module1.aaem(this.m_StopCircuitIds, (uint)this.cbStopCircuit.SelectedIndex);
            *circuitIds = ((*circuitIds & 65535) | (((*stopCircuitId) & 65535) << 16));
            int startOnOff = 0;
            // Combo index 0 ("On") stores 0; index 1 ("On/Off") stores 1.
            if (this.cbStartOnOff.SelectedIndex > 0)
            {
                startOnOff = 1;
            }

            *outputConfig = ((*outputConfig & -2) | (startOnOff & 1));
            int stopOnOff = 0;
            if (this.cbStopOnOff.SelectedIndex > 0)
            {
                stopOnOff = 1;
            }

            *outputConfig = ((*outputConfig & -3) | ((stopOnOff & 1) << 1));
            // The selected channel config supplies the byte at its offset 45. The mask -1021
            // clears bits 2 to 9 before that byte is shifted in. For example, channel 3 with start
            // mode 1 and stop mode 0 gives low bits 1 | (3 << 2) = 13.
            tZoneAdChannelConfig* p_AdChannelConfig = Module1.kmg(this.m_AdConfigs, (uint)this.cbAdChannels.SelectedIndex);
            byte adChannel = *((byte*)p_AdChannelConfig + 45);
            *outputConfig = ((*outputConfig & -1021) | ((adChannel & 255) << 2));
            // The name characters go from byte 1 onward with a limit of 32. Byte 0 of the record
            // receives the value that Module1.WriteChars returns.
            sbyte* name = (sbyte*)this.m_GenConfig + 1;
            *(sbyte*)this.m_GenConfig = (sbyte)Module1.WriteChars(this.cbName.Text, name, 32u);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BeldaNo.frmThirdPartyGeneratorTime));
            this.btnOutputConfigurationOk = new System.Windows.Forms.Button();
            this.btnOutputConfigurationCancel = new System.Windows.Forms.Button();
            this.cbName = new System.Windows.Forms.ComboBox();
            this.lblModule = new System.Windows.Forms.Label();
            this.cbAdChannels = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblStartCircuit = new System.Windows.Forms.Label();
            this.cbStartCircuit = new System.Windows.Forms.ComboBox();
            this.cbStopCircuit = new System.Windows.Forms.ComboBox();
            this.lblStopCircuit = new System.Windows.Forms.Label();
            this.cbStartOnOff = new System.Windows.Forms.ComboBox();
            this.lblStartOnOff = new System.Windows.Forms.Label();
            this.cbStopOnOff = new System.Windows.Forms.ComboBox();
            this.lblStopOnOff = new System.Windows.Forms.Label();
            this.lblNoteCircuit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOutputConfigurationOk
            // 
            this.btnOutputConfigurationOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutputConfigurationOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationOk.Location = new System.Drawing.Point(205, 350);
            this.btnOutputConfigurationOk.Name = "btnOutputConfigurationOk";
            this.btnOutputConfigurationOk.Size = new System.Drawing.Size(85, 26);
            this.btnOutputConfigurationOk.TabIndex = 36;
            this.btnOutputConfigurationOk.Text = "OK";
            this.btnOutputConfigurationOk.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationOk.Click += new System.EventHandler(this.btnOutputConfigurationOk_Click);
            // 
            // btnOutputConfigurationCancel
            // 
            this.btnOutputConfigurationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutputConfigurationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationCancel.Location = new System.Drawing.Point(305, 350);
            this.btnOutputConfigurationCancel.Name = "btnOutputConfigurationCancel";
            this.btnOutputConfigurationCancel.Size = new System.Drawing.Size(85, 26);
            this.btnOutputConfigurationCancel.TabIndex = 37;
            this.btnOutputConfigurationCancel.Text = "Cancel";
            this.btnOutputConfigurationCancel.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationCancel.Click += new System.EventHandler(this.btnOutputConfigurationCancel_Click);
            // 
            // cbName
            // 
            this.cbName.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbName.FormattingEnabled = true;
            this.cbName.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbName.Location = new System.Drawing.Point(18, 32);
            this.cbName.MaxLength = 32;
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(372, 26);
            this.cbName.TabIndex = 35;
            // 
            // lblModule
            // 
            this.lblModule.AutoSize = true;
            this.lblModule.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModule.Location = new System.Drawing.Point(18, 68);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(85, 18);
            this.lblModule.TabIndex = 39;
            this.lblModule.Text = "Signal Input:";
            // 
            // cbAdChannels
            // 
            this.cbAdChannels.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAdChannels.FormattingEnabled = true;
            this.cbAdChannels.Location = new System.Drawing.Point(18, 86);
            this.cbAdChannels.MaxLength = 32;
            this.cbAdChannels.Name = "cbAdChannels";
            this.cbAdChannels.Size = new System.Drawing.Size(372, 26);
            this.cbAdChannels.TabIndex = 33;
            this.cbAdChannels.Text = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.cbAdChannels.SelectedIndexChanged += new System.EventHandler(this.cbAdChannels_SelectedIndexChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(18, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(49, 18);
            this.lblName.TabIndex = 38;
            this.lblName.Text = "Name:";
            // 
            // lblStartCircuit
            // 
            this.lblStartCircuit.AutoSize = true;
            this.lblStartCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartCircuit.Location = new System.Drawing.Point(15, 135);
            this.lblStartCircuit.Name = "lblStartCircuit";
            this.lblStartCircuit.Size = new System.Drawing.Size(84, 18);
            this.lblStartCircuit.TabIndex = 187;
            this.lblStartCircuit.Text = "Start Circuit:";
            // 
            // cbStartCircuit
            // 
            this.cbStartCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbStartCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbStartCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStartCircuit.FormattingEnabled = true;
            this.cbStartCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbStartCircuit.Location = new System.Drawing.Point(18, 156);
            this.cbStartCircuit.Name = "cbStartCircuit";
            this.cbStartCircuit.Size = new System.Drawing.Size(180, 26);
            this.cbStartCircuit.TabIndex = 197;
            this.cbStartCircuit.SelectedIndexChanged += new System.EventHandler(this.cbStartCircuit_SelectedIndexChanged);
            // 
            // cbStopCircuit
            // 
            this.cbStopCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbStopCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbStopCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStopCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStopCircuit.FormattingEnabled = true;
            this.cbStopCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbStopCircuit.Location = new System.Drawing.Point(18, 243);
            this.cbStopCircuit.Name = "cbStopCircuit";
            this.cbStopCircuit.Size = new System.Drawing.Size(180, 26);
            this.cbStopCircuit.TabIndex = 199;
            this.cbStopCircuit.SelectedIndexChanged += new System.EventHandler(this.cbStartCircuit_SelectedIndexChanged);
            // 
            // lblStopCircuit
            // 
            this.lblStopCircuit.AutoSize = true;
            this.lblStopCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopCircuit.Location = new System.Drawing.Point(15, 222);
            this.lblStopCircuit.Name = "lblStopCircuit";
            this.lblStopCircuit.Size = new System.Drawing.Size(83, 18);
            this.lblStopCircuit.TabIndex = 198;
            this.lblStopCircuit.Text = "Stop Circuit:";
            // 
            // cbStartOnOff
            // 
            this.cbStartOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartOnOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStartOnOff.Items.AddRange(new object[] {
            "On",
            "On/Off"});
            this.cbStartOnOff.Location = new System.Drawing.Point(204, 156);
            this.cbStartOnOff.Name = "cbStartOnOff";
            this.cbStartOnOff.Size = new System.Drawing.Size(186, 26);
            this.cbStartOnOff.TabIndex = 226;
            // 
            // lblStartOnOff
            // 
            this.lblStartOnOff.AutoSize = true;
            this.lblStartOnOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartOnOff.Location = new System.Drawing.Point(201, 135);
            this.lblStartOnOff.Name = "lblStartOnOff";
            this.lblStartOnOff.Size = new System.Drawing.Size(111, 18);
            this.lblStartOnOff.TabIndex = 227;
            this.lblStartOnOff.Text = "Button Function:";
            // 
            // cbStopOnOff
            // 
            this.cbStopOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStopOnOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStopOnOff.Items.AddRange(new object[] {
            "On",
            "On/Off"});
            this.cbStopOnOff.Location = new System.Drawing.Point(204, 243);
            this.cbStopOnOff.Name = "cbStopOnOff";
            this.cbStopOnOff.Size = new System.Drawing.Size(186, 26);
            this.cbStopOnOff.TabIndex = 224;
            // 
            // lblStopOnOff
            // 
            this.lblStopOnOff.AutoSize = true;
            this.lblStopOnOff.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopOnOff.Location = new System.Drawing.Point(201, 222);
            this.lblStopOnOff.Name = "lblStopOnOff";
            this.lblStopOnOff.Size = new System.Drawing.Size(111, 18);
            this.lblStopOnOff.TabIndex = 225;
            this.lblStopOnOff.Text = "Button Function:";
            // 
            // lblNoteCircuit
            // 
            this.lblNoteCircuit.AutoSize = true;
            this.lblNoteCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteCircuit.Location = new System.Drawing.Point(15, 290);
            this.lblNoteCircuit.Name = "lblNoteCircuit";
            this.lblNoteCircuit.Size = new System.Drawing.Size(363, 36);
            this.lblNoteCircuit.TabIndex = 228;
            this.lblNoteCircuit.Text = "Note: You need to create one Signal Input switch with On \r\nTime enabled, and two " +
    "unique circuits.";
            // 
            // frmThirdPartyGeneratorTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 388);
            this.Controls.Add(this.lblNoteCircuit);
            this.Controls.Add(this.cbStartOnOff);
            this.Controls.Add(this.lblStartOnOff);
            this.Controls.Add(this.cbStopOnOff);
            this.Controls.Add(this.lblStopOnOff);
            this.Controls.Add(this.cbStopCircuit);
            this.Controls.Add(this.lblStopCircuit);
            this.Controls.Add(this.cbStartCircuit);
            this.Controls.Add(this.lblStartCircuit);
            this.Controls.Add(this.btnOutputConfigurationOk);
            this.Controls.Add(this.btnOutputConfigurationCancel);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.lblModule);
            this.Controls.Add(this.cbAdChannels);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmThirdPartyGeneratorTime";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Third-Party Generator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        /// <summary>
        /// Revalidates because the signal-input choice is one of the three conditions that enable
        /// OK.
        /// </summary>
        private void cbAdChannels_SelectedIndexChanged(Object sender, EventArgs e)
        {
            this.UpdateOkButtonEnable();
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog, so ModifyThirdPartGeneratorTime sees
        /// Cancel and skips UpdateToConfig.
        /// </summary>
        private void btnOutputConfigurationCancel_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The designer wires both cbStartCircuit and cbStopCircuit to this handler, so a change to
        /// either circuit rechecks the distinct-circuit rule.
        /// </summary>
        private void cbStartCircuit_SelectedIndexChanged(Object sender, EventArgs e)
        {
            this.UpdateOkButtonEnable();
        }

        #endregion
    }
}
