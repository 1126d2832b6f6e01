/*
 * Dialog that lets the user pick a load and a nominal run current, then packs both into a native
 * circuit output config owned by the caller. Edit shows it modally and returns true only on OK.
 * GetConfig then reads the load from m_load_configs and the current from the up-down control. The
 * current is stored in tenths of an amp and split across bit fields in words 1 and 3 of the
 * struct.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmWattsOnNominalRunCurrent : Form
    {
         protected unsafe ef* m_load_configs;
        private Label lblNominalRunCurrent;
        private NumericUpDown nbNominalRunCurrent;
        private Button btnCancel;
        private Button btnOk;
        private ComboBox cbLoads;
        private Label lblLoads;
        private Container components;

        public bool Edit(IWin32Window owner)
        {
            bool result;

            if (base.ShowDialog(owner) == DialogResult.OK)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public unsafe void GetConfig(tZoneCircuitOutputConfig* circuit_output_config)
        {
            // The up-down control has one decimal place and a 0.1 step, so multiplying by 10 gives
            // a whole number of tenths.
            int num = 10;

            if (circuit_output_config != null)
            {
                // When Module1.abhx returns false, the load bits in word 0 and the low ten current
                // bits in word 1 are cleared. The bits in word 3 and bits 10–11 of word 1 are left
                // as they were.
                if (Module1.abhx(this.cbLoads, this.m_load_configs) != false)
                {
                    tZoneOutputChannelConfig* name = Module1.OutputChannelAt(this.m_load_configs, (uint)this.cbLoads.SelectedIndex);

                    *(int*)circuit_output_config = (int)((uint)*(int*)circuit_output_config & 4294901760u | (*(uint*)((IntPtr)name + 36) & 65535u) & 65535u);
                    decimal num2 = (decimal)num;

                    // Example: 123.4 A gives 1234. Its low ten bits, 210, go to bits 0–9 of word
                    // 1. Bit 10 (set) goes to bit 20 of word 3, bit 11 (clear) to bit 21 of word
                    // 3, and bits 12–13 (0) to bits 10–11 of word 1. These 14 bits hold up to
                    // 16383, which covers 15000 from the 1500 A maximum.
                    uint num3 = (uint)(this.nbNominalRunCurrent.Value * num2);

                    *(int*)((IntPtr)circuit_output_config + 4) = (int)((uint)*(int*)((IntPtr)circuit_output_config + 4) & 4294966272u | (num3 & 1023u) & 1023u);
                    *(int*)((IntPtr)circuit_output_config + 12) = (int)((uint)*(int*)((IntPtr)circuit_output_config + 12) & 4293918719u | ((num3 >> 10) & 1u & 1u) << 20);
                    *(int*)((IntPtr)circuit_output_config + 12) = (int)((uint)*(int*)((IntPtr)circuit_output_config + 12) & 4292870143u | ((num3 >> 11) & 1u & 1u) << 21);
                    *(int*)((IntPtr)circuit_output_config + 4) = (int)((uint)*(int*)((IntPtr)circuit_output_config + 4) & 4294964223u | ((num3 >> 12) & 3u & 3u) << 10);
                }
                else
                {
                    *(int*)circuit_output_config = (int)((uint)*(int*)circuit_output_config & 4294901760u);
                    *(int*)((IntPtr)circuit_output_config + 4) = (int)((uint)*(int*)((IntPtr)circuit_output_config + 4) & 4294966272u);
                }
            }
        }

        unsafe void ReleaseResources()
        {
            IDisposable disposable = this.components;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            if (this.m_load_configs != null)
            {
                ef* mLoadConfigs = this.m_load_configs;
                if (mLoadConfigs != null)
                {
                    Module1.aaod(mLoadConfigs, 1u);
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = null;


            componentResourceManager = new ComponentResourceManager(typeof(frmWattsOnNominalRunCurrent));
            this.lblNominalRunCurrent = new Label();
            this.nbNominalRunCurrent = new NumericUpDown();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.cbLoads = new ComboBox();
            this.lblLoads = new Label();
            this.nbNominalRunCurrent.BeginInit();
            this.SuspendLayout();
            this.lblNominalRunCurrent.AutoSize = true;
            this.lblNominalRunCurrent.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNominalRunCurrent.Location = new System.Drawing.Point(9, 72);
            this.lblNominalRunCurrent.Name = "lblNominalRunCurrent";
            this.lblNominalRunCurrent.Size = new System.Drawing.Size(164, 18);
            this.lblNominalRunCurrent.TabIndex = 120;
            this.lblNominalRunCurrent.Text = "Nominal Run Current: (A)";
            this.nbNominalRunCurrent.DecimalPlaces = 1;
            this.nbNominalRunCurrent.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.nbNominalRunCurrent.Increment = new decimal(new int[]
            {
                    1,
                    0,
                    0,
                    65536
            });
            this.nbNominalRunCurrent.Location = new System.Drawing.Point(12, 93);
            this.nbNominalRunCurrent.Maximum = new decimal(new int[]
            {
                    1500,
                    0,
                    0,
                    0
            });
            this.nbNominalRunCurrent.Name = "nbNominalRunCurrent";
            this.nbNominalRunCurrent.Size = new System.Drawing.Size(161, 25);
            this.nbNominalRunCurrent.TabIndex = 0;
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCancel.Location = new System.Drawing.Point(377, 143);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 144;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOk.Location = new System.Drawing.Point(281, 143);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 143;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.cbLoads.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLoads.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cbLoads.FormattingEnabled = true;
            this.cbLoads.Items.AddRange(new object[]
            {
                "House Battery Charged AND Low Generator Load"
            });
            this.cbLoads.Location = new System.Drawing.Point(12, 33);
            this.cbLoads.Name = "cbLoads";
            this.cbLoads.Size = new System.Drawing.Size(446, 26);
            this.cbLoads.TabIndex = 359;
            this.lblLoads.AutoSize = true;
            this.lblLoads.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblLoads.Location = new System.Drawing.Point(12, 12);
            this.lblLoads.Name = "lblLoads";
            this.lblLoads.Size = new System.Drawing.Size(47, 18);
            this.lblLoads.TabIndex = 360;
            this.lblLoads.Text = "Loads:";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(479, 181);
            base.Controls.Add(this.cbLoads);
            base.Controls.Add(this.lblLoads);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblNominalRunCurrent);
            base.Controls.Add(this.nbNominalRunCurrent);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = ((System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon"));
            base.Name = "frmWattsOnNominalRunCurrent";
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nominal Run Current:";
            this.nbNominalRunCurrent.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    // The finally block runs base.Dispose even if ReleaseResources throws.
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
