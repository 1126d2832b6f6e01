/*
 * A modal dialog that edits full-auto mode settings and writes the chosen values into a native
 * configuration struct at fixed byte offsets. The caller passes a pointer to the available logic
 * list to the constructor and calls Edit to show the form. After a true result, the caller passes
 * its own config buffer to GetConfig to receive the values. The constructor allocates two native
 * blocks, and ReleaseResources frees them when Dispose runs with disposing set to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class frmFathom2AdvancedFullAutoMode : Form
    {
        /// <summary>
        /// Borrowed from the caller. Edit requires it to be non-null, and GetConfig uses it to
        /// resolve combo box selections. ReleaseResources only clears it and never frees it.
        /// </summary>
        protected std.sc* m_available_logic;
        protected std.vh* m_circuit_ids;
        protected tFathomGeneratorConfig* m_fathom_generator_config;
        private System.Windows.Forms.ComboBox cbFullAutoModeStopCondition;
        private System.Windows.Forms.Label lblFullAutoModeStopCondition;
        private System.Windows.Forms.ComboBox cbFullAutoModeRunCondition;
        private System.Windows.Forms.Label lblFullAutoModeRunCondition;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblMaxTrim;
        private System.Windows.Forms.NumericUpDown nbMaxTrim;
        private System.Windows.Forms.Label lblFullAutoModeEnableTimeout;
        private System.Windows.Forms.NumericUpDown nbFullAutoModeEnableTimeout;
        private System.Windows.Forms.Label lblFullAutoModeEnableTimeoutMinutes;
        private System.Windows.Forms.Label lblFathomFullAutoEnableTip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlFullAutoMode;
        private System.Windows.Forms.CheckBox chkbUseFullAutoMode;
        private System.ComponentModel.Container components;

        public frmFathom2AdvancedFullAutoMode(std.sc* available_logic)
        {
            try
            {
                this.m_available_logic = available_logic;
                // If the 12-byte allocation returns null, the constructor is skipped and
                // m_circuit_ids stays null, so ReleaseResources has nothing to delete.
                std.vh* tmp_object_0 = (std.vh*)Module1.@new(12u);
                std.vh* tmp_object_1;

                if (tmp_object_0 != null)
                {
                    tmp_object_1 = std.vh.Construct(tmp_object_0);
                }
                else
                {
                    tmp_object_1 = null;
                }

                this.m_circuit_ids = tmp_object_1;
                // This block is left uninitialized. Its size must match the 240 that
                // ReleaseResources passes to delete.
                tFathomGeneratorConfig* tmp_object_3 = (tFathomGeneratorConfig*)Module1.@new(240u);
                this.m_fathom_generator_config = tmp_object_3;
                this.InitializeComponent();
            }
            catch
            {
                // Tears down the partly built form before the exception reaches the caller.
                base.Dispose(true);
                throw;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Edit(IWin32Window owner)
        {
            bool tmp_object_0;

            // With no logic list the dialog is never shown, so the caller gets false and should
            // not call GetConfig.
            if (m_available_logic == null)
            {
                tmp_object_0 = false;
            }
            else
            {
                if (ShowDialog(owner) == DialogResult.OK)
                {
                    tmp_object_0 = true;
                }
                else
                {
                    tmp_object_0 = false;
                }
            }

            return tmp_object_0;
        }

        public void GetConfig(tFathomGeneratorConfig* fathom_generator_config)
        {
            // Writes into the caller's buffer, not m_fathom_generator_config. The buffer must hold
            // at least 204 bytes, because the last write is a ushort at offset 202. For example, a
            // trim value of 20 is stored as byte 20 at offset 124. The timeout's upper limit of
            // 60000 fits in a ushort.
            byte* config_bytes = (byte*)fathom_generator_config;
            decimal tmp_object_0;
            decimal tmp_object_1 = this.nbMaxTrim.Value;
            *(config_bytes + 124) = (byte)tmp_object_1;
            tmp_object_0 = this.nbFullAutoModeEnableTimeout.Value;
            *((ushort*)(config_bytes + 202)) = (ushort)tmp_object_0;

            if (this.chkbUseFullAutoMode.Checked)
            {
                *((short*)(config_bytes + 116)) = 24;
            }
            else
            {
                *((short*)(config_bytes + 116)) = 0;
            }

            // Writes the ushort found at offset 72 of the selected alarm action item when the
            // helper reports one, and writes 0 otherwise. The stop condition at offset 120 follows
            // the same rule.
            if (ComboBoxHelper.HasAlarmActionItem(this.cbFullAutoModeRunCondition, m_available_logic))
            {
                *((ushort*)(config_bytes + 118)) = *((ushort*)((byte*)ComboBoxHelper.GetAlarmActionItemAt(m_available_logic, (uint)this.cbFullAutoModeRunCondition.SelectedIndex) + 72));
            }
            else
            {
                *((short*)(config_bytes + 118)) = 0;
            }

            if (ComboBoxHelper.HasAlarmActionItem(this.cbFullAutoModeStopCondition, m_available_logic))
            {
                *((ushort*)(config_bytes + 120)) = *((ushort*)((byte*)ComboBoxHelper.GetAlarmActionItemAt(m_available_logic, (uint)this.cbFullAutoModeStopCondition.SelectedIndex) + 72));
            }
            else
            {
                *((short*)(config_bytes + 120)) = 0;
            }
        }

        private void ReleaseResources()
        {
            if (components != null)
            {
                components.Dispose();
            }

            if (m_circuit_ids != null)
            {
                std.vh.DeleteVector(m_circuit_ids, 1u);
            }

            if (m_fathom_generator_config != null)
            {
                Module1.delete((void*)m_fathom_generator_config, 240u);
            }

            // The logic list belongs to the caller, so the field is only cleared here.
            this.m_available_logic = null;
        }

        /// <summary>
        /// Sets the defaults the dialog opens with: trim 20 within 0 to 50, timeout 600 within 0 to
        /// 60000, and the checkbox checked, which leaves the panel enabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFathom2AdvancedFullAutoMode));
            this.cbFullAutoModeStopCondition = new System.Windows.Forms.ComboBox();
            this.lblFullAutoModeStopCondition = new System.Windows.Forms.Label();
            this.cbFullAutoModeRunCondition = new System.Windows.Forms.ComboBox();
            this.lblFullAutoModeRunCondition = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMaxTrim = new System.Windows.Forms.Label();
            this.nbMaxTrim = new System.Windows.Forms.NumericUpDown();
            this.lblFullAutoModeEnableTimeout = new System.Windows.Forms.Label();
            this.nbFullAutoModeEnableTimeout = new System.Windows.Forms.NumericUpDown();
            this.lblFullAutoModeEnableTimeoutMinutes = new System.Windows.Forms.Label();
            this.lblFathomFullAutoEnableTip = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlFullAutoMode = new System.Windows.Forms.Panel();
            this.chkbUseFullAutoMode = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nbMaxTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFullAutoModeEnableTimeout)).BeginInit();
            this.pnlFullAutoMode.SuspendLayout();
            this.SuspendLayout();
            cbFullAutoModeStopCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFullAutoModeStopCondition.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbFullAutoModeStopCondition.FormattingEnabled = true;
            cbFullAutoModeStopCondition.Items.AddRange(new object[]
            {
                "House Battery Charged AND Low Generator Load",
            });
            cbFullAutoModeStopCondition.Location = new System.Drawing.Point(3, 196);
            cbFullAutoModeStopCondition.Name = "cbFullAutoModeStopCondition";
            cbFullAutoModeStopCondition.Size = new System.Drawing.Size(520, 26);
            cbFullAutoModeStopCondition.TabIndex = 363;
            lblFullAutoModeStopCondition.AutoSize = true;
            lblFullAutoModeStopCondition.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblFullAutoModeStopCondition.Location = new System.Drawing.Point(0, 178);
            lblFullAutoModeStopCondition.Name = "lblFullAutoModeStopCondition";
            lblFullAutoModeStopCondition.Size = new System.Drawing.Size(239, 18);
            lblFullAutoModeStopCondition.TabIndex = 364;
            lblFullAutoModeStopCondition.Text = "Additional Stop Condition: (Optional)";
            cbFullAutoModeRunCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFullAutoModeRunCondition.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbFullAutoModeRunCondition.FormattingEnabled = true;
            cbFullAutoModeRunCondition.Items.AddRange(new object[]
            {
                "House Battery Charged AND Low Generator Load",
            });
            cbFullAutoModeRunCondition.Location = new System.Drawing.Point(3, 138);
            cbFullAutoModeRunCondition.Name = "cbFullAutoModeRunCondition";
            cbFullAutoModeRunCondition.Size = new System.Drawing.Size(520, 26);
            cbFullAutoModeRunCondition.TabIndex = 361;
            lblFullAutoModeRunCondition.AutoSize = true;
            lblFullAutoModeRunCondition.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblFullAutoModeRunCondition.Location = new System.Drawing.Point(0, 120);
            lblFullAutoModeRunCondition.Name = "lblFullAutoModeRunCondition";
            lblFullAutoModeRunCondition.Size = new System.Drawing.Size(100, 18);
            lblFullAutoModeRunCondition.TabIndex = 362;
            lblFullAutoModeRunCondition.Text = "Run Condition:";
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCancel.Location = new System.Drawing.Point(437, 379);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 26);
            btnCancel.TabIndex = 368;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOk.Location = new System.Drawing.Point(331, 379);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(100, 26);
            btnOk.TabIndex = 367;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            lblMaxTrim.AutoSize = true;
            lblMaxTrim.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblMaxTrim.Location = new System.Drawing.Point(0, 242);
            lblMaxTrim.Name = "lblMaxTrim";
            lblMaxTrim.Size = new System.Drawing.Size(197, 18);
            lblMaxTrim.TabIndex = 377;
            lblMaxTrim.Text = "Max Trim % for Full-Auto Start:";
            nbMaxTrim.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbMaxTrim.Location = new System.Drawing.Point(203, 240);
            nbMaxTrim.Maximum = new decimal(new int[]
            {
                50,
                0,
                0,
                0,
            });
            nbMaxTrim.Name = "nbMaxTrim";
            nbMaxTrim.Size = new System.Drawing.Size(68, 25);
            nbMaxTrim.TabIndex = 376;
            nbMaxTrim.Value = new decimal(new int[]
            {
                20,
                0,
                0,
                0,
            });
            lblFullAutoModeEnableTimeout.AutoSize = true;
            lblFullAutoModeEnableTimeout.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblFullAutoModeEnableTimeout.Location = new System.Drawing.Point(0, 42);
            lblFullAutoModeEnableTimeout.Name = "lblFullAutoModeEnableTimeout";
            lblFullAutoModeEnableTimeout.Size = new System.Drawing.Size(362, 18);
            lblFullAutoModeEnableTimeout.TabIndex = 379;
            lblFullAutoModeEnableTimeout.Text = "Full-Auto Mode Enable User Acknowledgement Timeout:";
            nbFullAutoModeEnableTimeout.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            nbFullAutoModeEnableTimeout.Location = new System.Drawing.Point(363, 40);
            nbFullAutoModeEnableTimeout.Maximum = new decimal(new int[]
            {
                60000,
                0,
                0,
                0,
            });
            nbFullAutoModeEnableTimeout.Name = "nbFullAutoModeEnableTimeout";
            nbFullAutoModeEnableTimeout.Size = new System.Drawing.Size(68, 25);
            nbFullAutoModeEnableTimeout.TabIndex = 378;
            nbFullAutoModeEnableTimeout.Value = new decimal(new int[]
            {
                600,
                0,
                0,
                0,
            });
            lblFullAutoModeEnableTimeoutMinutes.AutoSize = true;
            lblFullAutoModeEnableTimeoutMinutes.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblFullAutoModeEnableTimeoutMinutes.Location = new System.Drawing.Point(437, 42);
            lblFullAutoModeEnableTimeoutMinutes.Name = "lblFullAutoModeEnableTimeoutMinutes";
            lblFullAutoModeEnableTimeoutMinutes.Size = new System.Drawing.Size(69, 18);
            lblFullAutoModeEnableTimeoutMinutes.TabIndex = 380;
            lblFullAutoModeEnableTimeoutMinutes.Text = "(minutes)";
            lblFathomFullAutoEnableTip.AutoSize = true;
            lblFathomFullAutoEnableTip.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            lblFathomFullAutoEnableTip.Location = new System.Drawing.Point(0, 3);
            lblFathomFullAutoEnableTip.Name = "lblFathomFullAutoEnableTip";
            lblFathomFullAutoEnableTip.Size = new System.Drawing.Size(447, 18);
            lblFathomFullAutoEnableTip.TabIndex = 382;
            lblFathomFullAutoEnableTip.Text = "NOTE: Fathom Full-Auto Mode can only be enabled via the Fathom App";
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(0, 68);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(413, 18);
            label3.TabIndex = 383;
            label3.Text = "NOTE: Full-Auto Mode is Automatically Disabled after this period.";
            pnlFullAutoMode.Controls.Add(this.label3);
            pnlFullAutoMode.Controls.Add(this.lblFullAutoModeRunCondition);
            pnlFullAutoMode.Controls.Add(this.lblFathomFullAutoEnableTip);
            pnlFullAutoMode.Controls.Add(this.cbFullAutoModeRunCondition);
            pnlFullAutoMode.Controls.Add(this.lblFullAutoModeStopCondition);
            pnlFullAutoMode.Controls.Add(this.lblFullAutoModeEnableTimeoutMinutes);
            pnlFullAutoMode.Controls.Add(this.cbFullAutoModeStopCondition);
            pnlFullAutoMode.Controls.Add(this.lblFullAutoModeEnableTimeout);
            pnlFullAutoMode.Controls.Add(this.nbFullAutoModeEnableTimeout);
            pnlFullAutoMode.Controls.Add(this.lblMaxTrim);
            pnlFullAutoMode.Controls.Add(this.nbMaxTrim);
            pnlFullAutoMode.Location = new System.Drawing.Point(12, 40);
            pnlFullAutoMode.Name = "pnlFullAutoMode";
            pnlFullAutoMode.Size = new System.Drawing.Size(529, 279);
            pnlFullAutoMode.TabIndex = 384;
            chkbUseFullAutoMode.AutoSize = true;
            chkbUseFullAutoMode.Checked = true;
            chkbUseFullAutoMode.CheckState = System.Windows.Forms.CheckState.Checked;
            chkbUseFullAutoMode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkbUseFullAutoMode.Location = new System.Drawing.Point(12, 12);
            chkbUseFullAutoMode.Name = "chkbUseFullAutoMode";
            chkbUseFullAutoMode.Size = new System.Drawing.Size(164, 22);
            chkbUseFullAutoMode.TabIndex = 385;
            chkbUseFullAutoMode.Text = "Allow Full-Auto Mode";
            chkbUseFullAutoMode.UseVisualStyleBackColor = true;
            chkbUseFullAutoMode.CheckedChanged += new System.EventHandler(this.chkbUseFullAutoMode_CheckedChanged);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(549, 417);
            Controls.Add(this.chkbUseFullAutoMode);
            Controls.Add(this.pnlFullAutoMode);
            Controls.Add(this.btnCancel);
            Controls.Add(this.btnOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmFathom2AdvancedFullAutoMode";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Fathom Full-Auto Mode Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nbMaxTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbFullAutoModeEnableTimeout)).EndInit();
            pnlFullAutoMode.ResumeLayout(false);
            pnlFullAutoMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, so ShowDialog returns OK and Edit
            // returns true.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void chkbUseFullAutoMode_CheckedChanged(object sender, EventArgs e)
        {
            // Greys out every setting when full-auto is not allowed. GetConfig still reads the
            // controls and writes their values regardless.
            pnlFullAutoMode.Enabled = chkbUseFullAutoMode.Checked;
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The native blocks are freed only on this path, and the finally block makes sure base
            // disposal runs even if ReleaseResources throws.
            if (disposing)
            {
                try
                {
                    ReleaseResources();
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
    }
}
