/*
 * Lets the user rename a generator and choose the channel that enables its automatic start/stop,
 * and edits the record only when OK passes validation. ModifyConfig fills the channel list from
 * the module found by the record's dipswitch. It keeps m_EnableChannels in step with the combo box
 * items, so a selected index maps straight to a channel address. btnOk_Click runs CheckExitOk,
 * which rejects an empty name or one used by another generator; only then does the dialog close
 * with OK and ModifyConfig write the name and enable channel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    /// <summary>
    /// Edits a generator with automatic start/stop: its name and the channel of its module that enables
    /// the automatic start/stop (none picks the module's own Gen 1/Gen 2 channels).
    /// </summary>
    public partial class frmAutoGeneratorControl : System.Windows.Forms.Form
    {
        /// <summary>
        /// The record being edited. ModifyConfig sets it, and CheckExitOk uses it to skip the
        /// record itself when checking names.
        /// </summary>
        private unsafe tAutoGeneratorControllerConfig* m_pConfig;
        /// <summary>
        /// Channel addresses in the same order as cbEnableChannel's items; ModifyConfig always puts
        /// 0 at entry 0 for the Gen 1/Gen 2 choice.
        /// </summary>
        private List<byte> m_EnableChannels;

        private System.Windows.Forms.ComboBox cbName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cbEnableChannel;
        private System.Windows.Forms.Label lblEnableChannel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.Container components = null;

        public frmAutoGeneratorControl()
        {
            // If building the controls throws, the form is disposed before the exception is passed
            // on.
            try
            {
                InitializeComponent();
                m_EnableChannels = new List<byte>();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                        components.Dispose();
                    m_EnableChannels = null;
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
        /// Brings up the dialog on the given generator; it is written back only on OK.
        /// </summary>
        public unsafe bool ModifyConfig(IWin32Window owner, tAutoGeneratorControllerConfig* config)
        {
            if (config == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'ModifyConfig' Called with 'config == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            m_pConfig = config;
            cbName.Text = Module1.ReadChars(config->name, 32u);

            m_EnableChannels.Clear();
            m_EnableChannels.Add(0);
            cbEnableChannel.Items.Clear();
            cbEnableChannel.Items.Add("Gen 1/Gen 2 Channels");
            tModuleConfig* module = Module1.FindModule(config->dipswitch);
            for (uint i = 0; module != null && i < VectorBody.Size(&module->channels); i++)
            {
                t_available_output* channel = (t_available_output*)VectorBody.At(&module->channels, i, sc.ElementSize);
                m_EnableChannels.Add((byte)channel->channelAddress);
                cbEnableChannel.Items.Add(Module1.ReadChars(channel->name, 32u));
            }
            // IndexOf gives -1 for an address not in the list, which Math.Max turns into the first
            // item. Example: enable channel 7 with module channels at 3 and 7 gives the list 0, 3,
            // 7 and selects index 2.
            cbEnableChannel.SelectedIndex = Math.Max(0, m_EnableChannels.IndexOf(config->enableChannel));

            // On Cancel nothing is written back to the record.
            if (ShowDialog(owner) != DialogResult.OK)
                return false;
            Module1.WriteChars(cbName.Text, config->name, 32u);
            config->enableChannel = m_EnableChannels[cbEnableChannel.SelectedIndex];
            return true;
        }

        // A name is required, and no other generator may have it.
        private unsafe bool CheckExitOk()
        {
            if (cbName.Text.Length == 0)
            {
                frmDialog.ShowDialogForm(this, "No Name Entered for Generator.", "Whoops!...", MessageBoxButtons.OK);
                cbName.Focus();
                return false;
            }
            for (uint i = 0; i < Module1.pcu(Module1.coo->m_Generators); i++)
            {
                tGensetConfig* other = Module1.pct(Module1.coo->m_Generators, i);
                // Compared by pointer to skip the record being edited. The name match is an exact,
                // case-sensitive string comparison.
                if (other != (tGensetConfig*)m_pConfig && other->getName() == cbName.Text)
                {
                    frmDialog.ShowDialogForm(this, "'" + cbName.Text + "' already used.\n\n     ", "Whoops!...", MessageBoxButtons.OK);
                    cbName.Focus();
                    return false;
                }
            }
            return true;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoGeneratorControl));
            this.cbName = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.cbEnableChannel = new System.Windows.Forms.ComboBox();
            this.lblEnableChannel = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Generator Name:";
            this.cbName.Location = new System.Drawing.Point(12, 33);
            this.cbName.MaxLength = 32;
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(318, 26);
            this.cbName.TabIndex = 0;
            this.lblEnableChannel.AutoSize = true;
            this.lblEnableChannel.Location = new System.Drawing.Point(12, 72);
            this.lblEnableChannel.Name = "lblEnableChannel";
            this.lblEnableChannel.Text = "Auto-Start/Stop Enable Channel:";
            this.cbEnableChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEnableChannel.Location = new System.Drawing.Point(12, 93);
            this.cbEnableChannel.Name = "cbEnableChannel";
            this.cbEnableChannel.Size = new System.Drawing.Size(318, 26);
            this.cbEnableChannel.TabIndex = 1;
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(144, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(240, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(342, 178);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbEnableChannel);
            this.Controls.Add(this.lblEnableChannel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAutoGeneratorControl";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Automatic Generator Control";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // When the check fails DialogResult stays unset, so the dialog stays open for
            // correction.
            if (CheckExitOk())
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
