/*
 * A modal dialog that lists every other available CombiMaster as a check box, plus a doubled flag.
 * It turns the checks into the cluster member list and the unit's cluster fields. SetData fills
 * the list and keeps m_Dipswitches in step with the items, so an item's index finds its dipswitch;
 * it then checks the current members. GetData, called after OK, goes the other way and rebuilds
 * the member list from the checked items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    // The topology of a CombiMaster cluster led by this unit: the other units in it (by dipswitch) and
    // whether each position holds two units (doubled).
    public partial class frmCombiMasterClusterConfiguration : Form
    {
        /// <summary>
        /// Holds the dipswitch of each list item at the same index. It and clbMembers.Items are
        /// cleared and filled together.
        /// </summary>
        private readonly List<byte> m_Dipswitches = new List<byte>();

        public frmCombiMasterClusterConfiguration()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                // Releases whatever was already created, then rethrows the exception.
                Dispose();
                throw;
            }
        }

        public void SetModuleText(String Name)
        {
            lblModuleName.Text = Name;
        }

        // The units of a cluster keep their own AC instances, so the topology needs none of them.
        public unsafe void SetAvailableInstances(std.cs* pAcInstances)
        {
        }

        public unsafe void SetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterAcChannelConfig*[] acMeterConfigs,
            CombiMasterList* clusterInfo, CombiMasterList* availableCombiMasters)
        {
            m_Dipswitches.Clear();
            clbMembers.Items.Clear();
            for (uint i = 0; i < ConfigHelpers.GetSize(availableCombiMasters); i++)
            {
                byte dipswitch = ConfigHelpers.GetAt(availableCombiMasters, i);
                // The unit being edited is left out, so it can never be listed as its own member.
                if (dipswitch == pCombiMasterConfig->dipswitch)
                {
                    continue;
                }
                tModuleConfig* module = Module1.FindModule(dipswitch);
                m_Dipswitches.Add(dipswitch);
                // A unit with no module entry is shown by its dipswitch number.
                clbMembers.Items.Add(module == null ? "Dipswitch " + dipswitch : module->getName());
            }
            for (uint i = 0; i < ConfigHelpers.GetSize(clusterInfo); i++)
            {
                int index = m_Dipswitches.IndexOf(ConfigHelpers.GetAt(clusterInfo, i));
                // A member that is not in the available list has no item and is dropped here, so
                // GetData will not write it back.
                if (index >= 0)
                {
                    clbMembers.SetItemChecked(index, true);
                }
            }
            chkbDoubled.Checked = ConfigHelpers.IsClusterDoubled(pCombiMasterConfig);
        }

        // The cluster holds this unit and the checked ones; doubled, two of them share each position.
        public unsafe void GetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterConfig*[] meterConfigs, tZoneMeterAcChannelConfig*[] acMeterConfigs, CombiMasterList* clusterInfo)
        {
            // Rebuilds the list from scratch, in the order of the checked items.
            std.VectorBody.Clear(clusterInfo);
            foreach (int index in clbMembers.CheckedIndices)
            {
                ConfigHelpers.Add(clusterInfo, m_Dipswitches[index]);
            }
            // The count adds one for this unit. When doubled, it is halved with integer division:
            // 3 checked gives 4 units and 2 positions, and 2 checked gives 3 units and 1 position.
            int units = clbMembers.CheckedIndices.Count + 1;
            pCombiMasterConfig->clusterMemberCount = (byte)(chkbDoubled.Checked ? units / 2 : units);
            // Only the value-4 bit changes: flags 5 with doubled off become 1, and flags 1 with
            // doubled on become 5.
            pCombiMasterConfig->clusterFlags = (byte)((pCombiMasterConfig->clusterFlags & ~4) | (chkbDoubled.Checked ? 4 : 0));
        }

        /// <summary>
        /// base.Dispose(true) runs in a finally block even if disposing the components throws.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCombiMasterClusterConfiguration));
            Font bold = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModuleName = new Label();
            this.lblMembers = new Label();
            this.clbMembers = new CheckedListBox();
            this.chkbDoubled = new CheckBox();
            this.btnModuleModificationOk = new Button();
            this.btnModuleModificationCancel = new Button();
            this.SuspendLayout();
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = bold;
            this.lblModuleName.Location = new Point(21, 20);
            this.lblModuleName.Name = "lblModuleName";
            this.lblModuleName.Text = "Module Name (CombiMaster)";
            this.lblMembers.AutoSize = true;
            this.lblMembers.Font = bold;
            this.lblMembers.Location = new Point(21, 60);
            this.lblMembers.Name = "lblMembers";
            this.lblMembers.Text = "Other units in the cluster:";
            this.clbMembers.CheckOnClick = true;
            this.clbMembers.Font = bold;
            this.clbMembers.Location = new Point(25, 86);
            this.clbMembers.Name = "clbMembers";
            this.clbMembers.Size = new Size(300, 160);
            this.clbMembers.TabIndex = 1;
            this.chkbDoubled.AutoSize = true;
            this.chkbDoubled.Font = bold;
            this.chkbDoubled.Location = new Point(25, 256);
            this.chkbDoubled.Name = "chkbDoubled";
            this.chkbDoubled.TabIndex = 2;
            this.chkbDoubled.Text = "Doubled (two units per position)";
            this.chkbDoubled.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Font = bold;
            this.btnModuleModificationOk.Location = new Point(70, 300);
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            this.btnModuleModificationOk.Size = new Size(135, 32);
            this.btnModuleModificationOk.TabIndex = 3;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.Click += new EventHandler(this.btnModuleModificationOk_Click);
            this.btnModuleModificationCancel.Font = bold;
            this.btnModuleModificationCancel.Location = new Point(213, 300);
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            this.btnModuleModificationCancel.Size = new Size(116, 32);
            this.btnModuleModificationCancel.TabIndex = 4;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.Click += new EventHandler(this.btnModuleModificationCancel_Click);
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(350, 350);
            this.Controls.Add(this.lblModuleName);
            this.Controls.Add(this.lblMembers);
            this.Controls.Add(this.clbMembers);
            this.Controls.Add(this.chkbDoubled);
            this.Controls.Add(this.btnModuleModificationOk);
            this.Controls.Add(this.btnModuleModificationCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmCombiMasterClusterConfiguration";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CombiMaster Cluster Topology:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblModuleName;
        private Label lblMembers;
        private CheckedListBox clbMembers;
        private CheckBox chkbDoubled;
        private Button btnModuleModificationOk;
        private Button btnModuleModificationCancel;
        private Container components = null;

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
