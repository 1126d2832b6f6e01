/*
 * Chooses the module and channel of a custom PGN and keeps m_VC->m_DipswitchChannel (dipswitch <<
 * 8 | channel) in step with the selection. Populate fills the module list and selects the stored
 * module. That selection fills the channel list with the free channels, selects the first one and
 * commits it. Populate then re-selects the stored channel if it is among them. Every committed
 * change raises ModuleOrChannelUpdatedEvent. ValidateAndCommit refuses to proceed when no channel
 * is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// The module and channel a custom PGN belongs to: the configured modules and the channels of the
    /// selected one that no other custom PGN uses. A change is written to the view and reported.
    /// </summary>
    public unsafe class ModuleAndChannelSelect : UserControl
    {
        /// <summary>
        /// Not owned by this control; it must be set before Populate or any selection change.
        /// </summary>
        protected ModuleAndChannelSelectViewController* m_VC;

        public event EventHandler ModuleOrChannelUpdatedEvent;

        /// <summary>
        /// Maps a channel combo index to the 0-based channel, because channels that are in use
        /// leave gaps. For example, if channel 0 is taken, index 0 is channel 1 and is shown as
        /// "Channel 2".
        /// </summary>
        private readonly List<int> m_Channels = new List<int>();
        private Label lblModule;
        private ComboBox cbModule;
        private Label lblChannel;
        private ComboBox cbChannel;
        private Container components;

        public ModuleAndChannelSelect()
        {
            InitializeComponent();
        }

        public void SetViewController(ModuleAndChannelSelectViewController* vc)
        {
            this.m_VC = vc;
        }

        public void Populate()
        {
            // Read before the combos are filled, because selecting a module commits that module's
            // first free channel and overwrites the stored value.
            ushort selected = m_VC->m_DipswitchChannel;
            cbModule.Items.Clear();
            cbChannel.Items.Clear();
            m_Channels.Clear();
            int module = 0;
            for (uint i = 0; i < Module1.ModuleCount(); i++)
            {
                tModuleConfig* config = Module1.ModuleAt(i);
                string name = config->getName();
                cbModule.Items.Add((name.Length > 0 ? name : config->getModuleType().ToString()) + " (" + config->dipswitch + ")");
                // The high byte of the stored value is the dipswitch; when no module matches, the
                // first module is selected.
                if (config->dipswitch == selected >> 8)
                    module = (int)i;
            }
            if (cbModule.Items.Count > 0)
                cbModule.SelectedIndex = module;
            // The module selection above has already filled m_Channels. If the stored channel is
            // not in it, the first free channel stays selected and committed.
            int channel = m_Channels.IndexOf(selected & 0xFF);
            if (channel >= 0)
                cbChannel.SelectedIndex = channel;
        }

        public bool ValidateAndCommit()
        {
            // The index is -1 when there are no modules or the chosen module has no free channel
            // left.
            if (cbChannel.SelectedIndex < 0)
            {
                frmDialog.ShowDialogForm(this, "No available channels", "Whoops!...", MessageBoxButtons.OK);
                cbModule.Focus();
                return false;
            }
            Commit();
            return true;
        }

        private void Commit()
        {
            // For example, dipswitch 3 with channel 5 gives 0x0305; with no channel selected,
            // channel 0 is written.
            if (cbModule.SelectedIndex >= 0)
                m_VC->m_DipswitchChannel = (ushort)(Module1.ModuleAt((uint)cbModule.SelectedIndex)->dipswitch << 8 | (cbChannel.SelectedIndex >= 0 ? m_Channels[cbChannel.SelectedIndex] : 0));
        }

        private void cbModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte dipswitch = Module1.ModuleAt((uint)cbModule.SelectedIndex)->dipswitch;
            // Detached so that clearing and refilling the list does not commit and raise the event
            // several times; it is called once at the end instead.
            cbChannel.SelectedIndexChanged -= cbChannel_SelectedIndexChanged;
            cbChannel.Items.Clear();
            m_Channels.Clear();
            for (int channel = 0; channel < Module1.ChannelsPerModule; channel++)
            {
                if (!Module1.IsCustomPGNChannelFree(m_VC, (ushort)(dipswitch << 8 | channel)))
                    continue;
                m_Channels.Add(channel);
                cbChannel.Items.Add("Channel " + (channel + 1));
            }
            if (cbChannel.Items.Count > 0)
                cbChannel.SelectedIndex = 0;
            cbChannel.SelectedIndexChanged += cbChannel_SelectedIndexChanged;
            // Runs even when no channel is free, so channel 0 of the new module is committed and
            // listeners are told.
            cbChannel_SelectedIndexChanged(sender, e);
        }

        private void cbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Commit();
            ModuleOrChannelUpdatedEvent?.Invoke(this, e);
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
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            this.lblModule = new Label();
            this.cbModule = new ComboBox();
            this.lblChannel = new Label();
            this.cbChannel = new ComboBox();
            this.SuspendLayout();
            // 
            // lblModule
            // 
            this.lblModule.AutoSize = true;
            this.lblModule.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblModule.Location = new Point(0, 0);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new Size(57, 18);
            this.lblModule.TabIndex = 0;
            this.lblModule.Text = "Module:";
            // 
            // cbModule
            // 
            this.cbModule.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbModule.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbModule.Location = new Point(0, 21);
            this.cbModule.Name = "cbModule";
            this.cbModule.Size = new Size(260, 26);
            this.cbModule.TabIndex = 1;
            this.cbModule.SelectedIndexChanged += new EventHandler(this.cbModule_SelectedIndexChanged);
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChannel.Location = new Point(280, 0);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new Size(62, 18);
            this.lblChannel.TabIndex = 2;
            this.lblChannel.Text = "Channel:";
            // 
            // cbChannel
            // 
            this.cbChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cbChannel.Location = new Point(280, 21);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.Size = new Size(130, 26);
            this.cbChannel.TabIndex = 3;
            this.cbChannel.SelectedIndexChanged += new EventHandler(this.cbChannel_SelectedIndexChanged);
            // 
            // ModuleAndChannelSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cbChannel);
            this.Controls.Add(this.lblChannel);
            this.Controls.Add(this.cbModule);
            this.Controls.Add(this.lblModule);
            this.Name = "ModuleAndChannelSelect";
            this.Size = new Size(415, 48);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
