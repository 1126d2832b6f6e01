/*
 * Edits one time-of-day switch in a modal form. ModifyTODSwitch fills the name box, lists every
 * module as a device and selects the one whose dipswitch is in the high byte of
 * m_DipswitchChannel. That selection fires cbDevice_SelectedIndexChanged, which rebuilds the free
 * channel list and m_Channels, and only after that is the saved channel looked up. OK validates
 * the input and packs the choices back into the same switch pointer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// A time-of-day switch: its name, the device channel it switches and the times of day (minutes
    /// after midnight) it turns on and off. OK writes the switch it was handed.
    /// </summary>
    public class frmTODSwitchConfig : Form
    {
        /// <summary>
        /// These lists run parallel to the cbDevice and cbChannel items: index i in each box maps
        /// to entry i here.
        /// </summary>
        private readonly List<byte> m_Dipswitches = new List<byte>();
        private readonly List<uint> m_Channels = new List<uint>();
        /// <summary>
        /// Points at the switch being edited; ModifyTODSwitch sets it and OK writes through it.
        /// </summary>
        private unsafe tTODSwitchConfig* m_SwitchConfig;

        private Label lblName;
        private ComboBox cbName;
        private Label lblDevice;
        private ComboBox cbDevice;
        private Label lblChannel;
        private ComboBox cbChannel;
        private Label lblOnTime;
        private DateTimePicker dtpOnTime;
        private Label lblOffTime;
        private DateTimePicker dtpOffTime;
        private Button btnOk;
        private Button btnCancel;
        private System.ComponentModel.Container components;

        public frmTODSwitchConfig()
        {
            bool flag = false;
            try
            {
                this.InitializeComponent();
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        public unsafe bool ModifyTODSwitch(IWin32Window owner, tTODSwitchConfig* pSwitch, AutoCompleteStringCollection labels)
        {
            // A null switch returns false without showing the form.
            if (pSwitch == null)
                return false;
            this.m_SwitchConfig = pSwitch;
            this.cbName.AutoCompleteCustomSource = labels;
            this.cbName.Text = Module1.ReadChars(pSwitch->name, pSwitch->nameLength);
            this.m_Dipswitches.Clear();
            this.cbDevice.Items.Clear();
            // Stays on the first device when no module matches the switch's dipswitch.
            int device = 0;
            for (uint i = 0; i < Module1.ModuleCount(); i++)
            {
                tModuleConfig* module = Module1.ModuleAt(i);
                string name = module->getName();
                this.m_Dipswitches.Add(module->dipswitch);
                this.cbDevice.Items.Add((name.Length > 0 ? name : module->getModuleType().ToString()) + " (" + module->dipswitch + ")");
                // The high byte of m_DipswitchChannel holds the dipswitch; for example, 0x0503 is
                // dipswitch 5 with channel index 3.
                if (module->dipswitch == pSwitch->m_DipswitchChannel >> 8)
                    device = (int)i;
            }
            if (this.cbDevice.Items.Count > 0)
                this.cbDevice.SelectedIndex = device;
            // The saved channel may be missing from the free list; in that case cbChannel keeps
            // the first entry the handler chose.
            int channel = this.m_Channels.IndexOf((uint)(pSwitch->m_DipswitchChannel & 0xFF));
            if (channel >= 0)
                this.cbChannel.SelectedIndex = channel;
            // Minutes past midnight are wrapped into one day; for example, 1500 becomes 60 and
            // shows as 01:00.
            this.dtpOnTime.Value = DateTime.Today.AddMinutes(pSwitch->onTime % 1440);
            this.dtpOffTime.Value = DateTime.Today.AddMinutes(pSwitch->offTime % 1440);
            this.cbName.Focus();
            return base.ShowDialog(owner) == DialogResult.OK;
        }

        // The channels of the selected device that no other switch uses.
        private unsafe void cbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.m_Channels.Clear();
            this.cbChannel.Items.Clear();
            uint dipswitch = this.m_Dipswitches[this.cbDevice.SelectedIndex];
            // Each of channels 0-15 is checked, with the switch being edited passed along, and any
            // channel reported used is skipped; labels number from 1, so index 3 reads as Channel
            // 4.
            for (uint channel = 0; channel < 16; channel++)
            {
                if (Module1.IsSwitchIndexUsed(dipswitch << 8 | channel, this.m_SwitchConfig))
                    continue;
                this.m_Channels.Add(channel);
                this.cbChannel.Items.Add("Channel " + (channel + 1));
            }
            if (this.cbChannel.Items.Count > 0)
                this.cbChannel.SelectedIndex = 0;
        }

        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is refused, and the form stays open.
            if (this.cbName.Text.Trim().Length == 0)
            {
                frmDialog.ShowDialogForm(this, "Please enter a Name for the Time of Day Switch.", "Whoops!...", MessageBoxButtons.OK);
                this.cbName.Focus();
                return;
            }
            // -1 means no free channel was listed or chosen.
            if (this.cbChannel.SelectedIndex < 0)
            {
                frmDialog.ShowDialogForm(this, "Please select a Device and a free Channel for the Time of Day Switch.", "Whoops!...", MessageBoxButtons.OK);
                this.cbDevice.Focus();
                return;
            }
            // WriteChars is given the 32-unit name buffer, and the count it returns becomes
            // nameLength.
            this.m_SwitchConfig->nameLength = (byte)Module1.WriteChars(this.cbName.Text, this.m_SwitchConfig->name, 32u);
            // Packs the dipswitch and channel back together; for example, dipswitch 5 and channel
            // 3 give 0x0503, which is 1283.
            this.m_SwitchConfig->m_DipswitchChannel = (ushort)(this.m_Dipswitches[this.cbDevice.SelectedIndex] << 8 | (int)this.m_Channels[this.cbChannel.SelectedIndex]);
            // Stores minutes past midnight; for example, 07:30 stores 450.
            this.m_SwitchConfig->onTime = (int)this.dtpOnTime.Value.TimeOfDay.TotalMinutes;
            this.m_SwitchConfig->offTime = (int)this.dtpOffTime.Value.TimeOfDay.TotalMinutes;
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            // Same disposal pattern as the advanced form: components are released, then the base
            // always runs.
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                        this.components.Dispose();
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
        /// Both pickers use an HH:mm custom format with up-down arrows, so only the time of day is
        /// edited, and only TimeOfDay is read back.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.cbName = new ComboBox();
            this.lblDevice = new Label();
            this.cbDevice = new ComboBox();
            this.lblChannel = new Label();
            this.cbChannel = new ComboBox();
            this.lblOnTime = new Label();
            this.dtpOnTime = new DateTimePicker();
            this.lblOffTime = new Label();
            this.dtpOffTime = new DateTimePicker();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Font font = new Font("Calibri", 11F, FontStyle.Bold);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = font;
            this.lblName.Location = new Point(12, 13);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Time of Day Switch Name:";
            // 
            // cbName
            // 
            this.cbName.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cbName.Font = font;
            this.cbName.Location = new Point(12, 34);
            this.cbName.Name = "cbName";
            this.cbName.Size = new Size(482, 26);
            this.cbName.TabIndex = 1;
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Font = font;
            this.lblDevice.Location = new Point(12, 66);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Text = "Device:";
            // 
            // cbDevice
            // 
            this.cbDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDevice.Font = font;
            this.cbDevice.Location = new Point(12, 85);
            this.cbDevice.Name = "cbDevice";
            this.cbDevice.Size = new Size(332, 26);
            this.cbDevice.TabIndex = 2;
            this.cbDevice.SelectedIndexChanged += new EventHandler(this.cbDevice_SelectedIndexChanged);
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Font = font;
            this.lblChannel.Location = new Point(367, 66);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Text = "Channel:";
            // 
            // cbChannel
            // 
            this.cbChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannel.Font = font;
            this.cbChannel.Location = new Point(367, 85);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.Size = new Size(127, 26);
            this.cbChannel.TabIndex = 3;
            // 
            // lblOnTime
            // 
            this.lblOnTime.AutoSize = true;
            this.lblOnTime.Font = font;
            this.lblOnTime.Location = new Point(12, 122);
            this.lblOnTime.Name = "lblOnTime";
            this.lblOnTime.Text = "On Time:";
            // 
            // dtpOnTime
            // 
            this.dtpOnTime.CustomFormat = "HH:mm";
            this.dtpOnTime.Font = font;
            this.dtpOnTime.Format = DateTimePickerFormat.Custom;
            this.dtpOnTime.Location = new Point(12, 141);
            this.dtpOnTime.Name = "dtpOnTime";
            this.dtpOnTime.ShowUpDown = true;
            this.dtpOnTime.Size = new Size(132, 25);
            this.dtpOnTime.TabIndex = 4;
            // 
            // lblOffTime
            // 
            this.lblOffTime.AutoSize = true;
            this.lblOffTime.Font = font;
            this.lblOffTime.Location = new Point(190, 122);
            this.lblOffTime.Name = "lblOffTime";
            this.lblOffTime.Text = "Off Time:";
            // 
            // dtpOffTime
            // 
            this.dtpOffTime.CustomFormat = "HH:mm";
            this.dtpOffTime.Font = font;
            this.dtpOffTime.Format = DateTimePickerFormat.Custom;
            this.dtpOffTime.Location = new Point(190, 141);
            this.dtpOffTime.Name = "dtpOffTime";
            this.dtpOffTime.ShowUpDown = true;
            this.dtpOffTime.Size = new Size(132, 25);
            this.dtpOffTime.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Font = font;
            this.btnOk.Location = new Point(318, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 26);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = font;
            this.btnCancel.Location = new Point(409, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmTODSwitchConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(506, 228);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.lblDevice);
            this.Controls.Add(this.cbDevice);
            this.Controls.Add(this.lblChannel);
            this.Controls.Add(this.cbChannel);
            this.Controls.Add(this.lblOnTime);
            this.Controls.Add(this.dtpOnTime);
            this.Controls.Add(this.lblOffTime);
            this.Controls.Add(this.dtpOffTime);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTODSwitchConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Time of Day Switch Configuration:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
