/*
 * Dialog that lets the user pick a meter and a current polarity, then writes both into a native
 * circuit output config owned by the caller. Edit shows the dialog modally and returns true only
 * when OK closed it. GetConfig then packs the choices into the first two 32-bit words of the
 * struct. m_meter_configs supplies the channel list indexed by the meter combo box and is released
 * on disposal.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmFathomGeneratorControlWattsOnMeterConfig : Form
    {
         /// <summary>
         /// Native channel list, indexed by cbMeters.SelectedIndex through Module1.OutputChannelAt.
         /// </summary>
         protected unsafe ef* m_meter_configs;
        private Button btnCancel;
        private Button btnOk;
        private ComboBox cbMeters;
        private Label lblMeters;
        private ComboBox cbPolarity;
        private Label lblPolarity;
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

        /// <summary>
        /// Masking keeps every bit outside the fields it writes. When Module1.abhx returns true,
        /// the low 16 bits of the 32-bit value at offset 36 of the selected channel replace the low
        /// 16 bits of word 0. Otherwise those bits and the low 10 bits of word 1 are cleared. A
        /// null pointer leaves everything unchanged.
        /// </summary>
        public unsafe void GetConfig(tZoneCircuitOutputConfig* circuit_output_config)
        {
            if (circuit_output_config != null)
            {
                if (Module1.abhx(this.cbMeters, this.m_meter_configs) != false)
                {
                    tZoneOutputChannelConfig* name = Module1.OutputChannelAt(this.m_meter_configs, (uint)this.cbMeters.SelectedIndex);

                    *(int*)circuit_output_config = (int)((uint)*(int*)circuit_output_config & 4294901760u | (*(uint*)((IntPtr)name + 36) & 65535u) & 65535u);
                }
                else
                {
                    *(int*)circuit_output_config = (int)((uint)*(int*)circuit_output_config & 4294901760u);
                    *(int*)((IntPtr)circuit_output_config + 4) = (int)((uint)*(int*)((IntPtr)circuit_output_config + 4) & 4294966272u);
                }

                // This step runs last, so its value replaces the low 10 bits of word 1 in both
                // branches above: 0 for "Negative for Load", 1 for "Positive for Load".
                if (this.cbPolarity.SelectedIndex == 0)
                {
                    *(int*)((IntPtr)circuit_output_config + 4) = (int)((uint)*(int*)((IntPtr)circuit_output_config + 4) & 4294966272u);
                }
                else
                {
                    *(int*)((IntPtr)circuit_output_config + 4) = (int)((uint)*(int*)((IntPtr)circuit_output_config + 4) & 4294966272u | 1u);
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
            if (this.m_meter_configs != null)
            {
                ef* mMeterConfigs = this.m_meter_configs;
                if (mMeterConfigs != null)
                {
                    Module1.aaod(mMeterConfigs, 1u);
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = null;


            componentResourceManager = new ComponentResourceManager(typeof(frmFathomGeneratorControlWattsOnMeterConfig));
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.cbMeters = new ComboBox();
            this.lblMeters = new Label();
            this.cbPolarity = new ComboBox();
            this.lblPolarity = new Label();
            this.SuspendLayout();
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCancel.Location = new System.Drawing.Point(369, 139);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 144;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOk.Location = new System.Drawing.Point(273, 139);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 143;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.cbMeters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMeters.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cbMeters.FormattingEnabled = true;
            this.cbMeters.Items.AddRange(new object[]
            {
                "House Battery Charged AND Low Generator Load"
            });
            this.cbMeters.Location = new System.Drawing.Point(12, 33);
            this.cbMeters.Name = "cbMeters";
            this.cbMeters.Size = new System.Drawing.Size(446, 26);
            this.cbMeters.TabIndex = 359;
            this.lblMeters.AutoSize = true;
            this.lblMeters.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblMeters.Location = new System.Drawing.Point(12, 12);
            this.lblMeters.Name = "lblMeters";
            this.lblMeters.Size = new System.Drawing.Size(57, 18);
            this.lblMeters.TabIndex = 360;
            this.lblMeters.Text = "Meters:";
            this.cbPolarity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPolarity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cbPolarity.FormattingEnabled = true;
            this.cbPolarity.Items.AddRange(new object[]
            {
                "Negative for Load",
                "Positive for Load"
            });
            this.cbPolarity.Location = new System.Drawing.Point(12, 93);
            this.cbPolarity.Name = "cbPolarity";
            this.cbPolarity.Size = new System.Drawing.Size(212, 26);
            this.cbPolarity.TabIndex = 361;
            this.lblPolarity.AutoSize = true;
            this.lblPolarity.Font = new System.Drawing.Font("Calibri", 11f, System.Drawing.FontStyle.Bold);
            this.lblPolarity.Location = new System.Drawing.Point(12, 72);
            this.lblPolarity.Name = "lblPolarity";
            this.lblPolarity.Size = new System.Drawing.Size(201, 18);
            this.lblPolarity.TabIndex = 362;
            this.lblPolarity.Text = "Current Measurement Polarity:";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(471, 177);
            base.Controls.Add(this.cbPolarity);
            base.Controls.Add(this.lblPolarity);
            base.Controls.Add(this.cbMeters);
            base.Controls.Add(this.lblMeters);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = ((System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon"));
            base.Name = "frmFathomGeneratorControlWattsOnMeterConfig";
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Watts On Load Meter:";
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
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Members take the default values 0, 1 and 2 in declaration order.
        /// </summary>
        public enum tFathomMeterType
        {
            fmt48V,
            fmt12V,
            fmtAC
        }
    }
}
