/*
 * Lets the user choose which other MLI Ultra batteries are replicas in this battery's cluster.
 * SetData fills a checked list from the global battery list and ticks the batteries whose
 * dipswitch appears in bits 8-15 of a cluster entry. GetData rebuilds the cluster list from the
 * ticked items and sets the record's cluster configuration, topology, id and index to match.
 * m_Dipswitch carries this battery's dipswitch from SetData to GetData, so SetData must be called
 * first.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using std;

    /// <summary>
    /// The topology of an MLI Ultra cluster: which other batteries are replicas of this primary.
    /// Each cluster entry holds a replica's dipswitch in bits 8-15 (the low byte takes the cluster's
    /// instance when the advanced settings hand the list on).
    /// </summary>
    public unsafe partial class frmMliUltraClusterConfiguration : Form
    {
        /// <summary>
        /// Set by SetData and used by GetData as the cluster id, so GetData applies to the battery
        /// last passed to SetData.
        /// </summary>
        private byte m_Dipswitch;
        private Label lblBatteries;
        private CheckedListBox clbBatteries;
        private Button btnOk;
        private Button btnCancel;
        private Container components;

        public frmMliUltraClusterConfiguration()
        {
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lists every other battery that is not the primary of a cluster of its own, ticking the
        /// replicas already in this cluster.
        /// </summary>
        public void SetData(tMliUltra* pMliUltra, UIntVector* clusterInfo)
        {
            this.m_Dipswitch = pMliUltra->m_Dipswitch;
            this.clbBatteries.Items.Clear();
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_MliUltras); i++)
            {
                tMliUltra* battery = (tMliUltra*)VectorBody.At(&Module1.coo->m_MliUltras, i, MliUltraVector.ElementSize);
                tModuleConfig* module = Module1.FindModule(battery->m_Dipswitch);
                // A battery with no matching module is left out, because its list entry needs the
                // module's name.
                if (battery->m_Dipswitch == this.m_Dipswitch || battery->m_ClusterMaster || module == null)
                    continue;
                bool replica = false;
                for (uint n = 0; n < Module1.UIntVector_Size(clusterInfo); n++)
                    replica |= ((*Module1.UIntVector_At(clusterInfo, n) >> 8) & 0xFF) == battery->m_Dipswitch;
                this.clbBatteries.Items.Add(new ClusterBattery(battery->m_Dipswitch, module->getName()), replica);
            }
        }

        /// <summary>
        /// The ticked batteries become the cluster; the primary is index 0 of a cluster of the
        /// replicas and itself, identified by its dipswitch.
        /// </summary>
        public void GetData(tMliUltra* pMliUltra, UIntVector* clusterInfo)
        {
            Module1.UIntVector_Clear(clusterInfo);
            foreach (ClusterBattery battery in this.clbBatteries.CheckedItems)
            {
                // The low byte is left at 0, because the list is cleared first and any instance
                // the caller had placed there does not survive the rebuild.
                uint entry = (uint)battery.Dipswitch << 8;
                VectorBody.PushBack(clusterInfo, &entry, 4);
            }
            uint members = Module1.UIntVector_Size(clusterInfo);
            // Example: two ticked replicas give a configuration of 3 (the replicas plus the
            // primary), a topology of 1 and this battery's dipswitch as the id. With nothing
            // ticked, all three are set to 0.
            Module1.tMliUltra_SetClusterConfiguration(pMliUltra, members == 0 ? 0u : members + 1);
            Module1.tMliUltra_SetClusterTopology(pMliUltra, members == 0 ? 0u : 1u);
            Module1.tMliUltra_SetClusterId(pMliUltra, members == 0 ? 0 : this.m_Dipswitch);
            Module1.tMliUltra_SetClusterIndex(pMliUltra, 0);
        }

        private sealed class ClusterBattery
        {
            public readonly byte Dipswitch;
            private readonly string m_Name;

            public ClusterBattery(byte dipswitch, string name)
            {
                this.Dipswitch = dipswitch;
                this.m_Name = name;
            }

            /// <summary>
            /// The checked list displays this name, while Dipswitch is carried along for GetData.
            /// </summary>
            public override string ToString() => this.m_Name;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMliUltraClusterConfiguration));
            this.lblBatteries = new Label();
            this.clbBatteries = new CheckedListBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblBatteries
            // 
            this.lblBatteries.AutoSize = true;
            this.lblBatteries.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBatteries.Location = new Point(8, 9);
            this.lblBatteries.Name = "lblBatteries";
            this.lblBatteries.Text = "Replica Batteries in this Cluster:";
            // 
            // clbBatteries
            // 
            this.clbBatteries.CheckOnClick = true;
            this.clbBatteries.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.clbBatteries.Location = new Point(11, 32);
            this.clbBatteries.Name = "clbBatteries";
            this.clbBatteries.Size = new Size(300, 184);
            this.clbBatteries.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOk.Location = new Point(139, 228);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(83, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(228, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(83, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmMliUltraClusterConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(323, 266);
            this.Controls.Add(this.lblBatteries);
            this.Controls.Add(this.clbBatteries);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmMliUltraClusterConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MLI Ultra Cluster Topology:";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Closes the modal form with OK, after which the caller reads the ticks back through
            // GetData.
            this.DialogResult = DialogResult.OK;
        }
    }
}
