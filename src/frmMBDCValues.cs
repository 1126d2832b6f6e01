/*
 * Presents a modal dialog with four 16-bit values, each switched on or off by its own check box. A
 * caller passes packed values in through the Set methods, shows the dialog, and reads the results
 * back through the Get methods after OK. In both directions, zero means the field is unused. Any
 * nonzero value means it is used, with the number itself in the low 16 bits. The check box
 * CheckedChanged handlers keep each number box enabled only while its check box is ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeldaNo
{
    public class frmMBDCValues : Form
    {
        private System.Windows.Forms.CheckBox chkbVoltage;
        private System.Windows.Forms.CheckBox chkbCurrent;
        private System.Windows.Forms.CheckBox chkbStateofCharge;
        private System.Windows.Forms.CheckBox chkbBatteryTemp;
        private System.Windows.Forms.NumericUpDown nbVoltage;
        private System.Windows.Forms.NumericUpDown nbCurrent;
        private System.Windows.Forms.NumericUpDown nbStateofCharge;
        private System.Windows.Forms.NumericUpDown nbBatteryTemp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblInverterStatus;
        private System.Windows.Forms.Label lblInverterOnOffControl;
        private System.Windows.Forms.Label lblChargerOnOffControl;
        private System.Windows.Forms.Label lblStateofCharge;
        private System.ComponentModel.Container components = null;

        public frmMBDCValues()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A nonzero input ticks the box even when its low 16 bits are zero. For example, 0x10000
        /// shows 0 with the field enabled. Only an input of exactly 0 clears the box. The other
        /// three Set methods follow the same rule.
        /// </summary>
        public void SetVoltage(uint voltage)
        {
            if (voltage > 0)
            {
                // Masking keeps the value within the box's 0 to 65535 range, which NumericUpDown
                // enforces by throwing when a value falls outside it. For example, 0x1002A
                // displays as 42.
                nbVoltage.Value = (voltage & 0xffff);
                nbVoltage.Enabled = true;
                chkbVoltage.Checked = true;
            }
            else
            {
                // Resetting to 0 means a later tick starts from zero rather than from a stale
                // value.
                nbVoltage.Value = 0;
                nbVoltage.Enabled = false;
                chkbVoltage.Checked = false;
            }
        }
        public void SetCurrent(uint current)
        {
            if (current > 0)
            {
                nbCurrent.Value = (current & 0xffff);
                nbCurrent.Enabled = true;
                chkbCurrent.Checked = true;
            }
            else
            {
                nbCurrent.Value = 0;
                nbCurrent.Enabled = false;
                chkbCurrent.Checked = false;
            }
        }
        public void SetStateofCharge(uint stateofCharge)
        {
            if (stateofCharge > 0)
            {
                nbStateofCharge.Value = (stateofCharge & 0xffff);
                nbStateofCharge.Enabled = true;
                chkbStateofCharge.Checked = true;
            }
            else
            {
                nbStateofCharge.Value = 0;
                nbStateofCharge.Enabled = false;
                chkbStateofCharge.Checked = false;
            }
        }
        public void SetBatteryTemp(uint batteryTemp)
        {
            if (batteryTemp > 0)
            {
                nbBatteryTemp.Value = (batteryTemp & 0xffff);
                nbBatteryTemp.Enabled = true;
                chkbBatteryTemp.Checked = true;
            }
            else
            {
                nbBatteryTemp.Value = 0;
                nbBatteryTemp.Enabled = false;
                chkbBatteryTemp.Checked = false;
            }
        }
        /// <summary>
        /// Adding 0x10000 keeps a ticked field nonzero even when its number is 0, so the caller can
        /// tell it apart from an unticked field. For example, a ticked 42 returns 0x1002A (65578),
        /// and passing that to SetVoltage restores 42 with the box ticked. The other Get methods
        /// pack their values the same way.
        /// </summary>
        public uint GetVoltage()
        {
            if (chkbVoltage.Checked == true)
                return (uint)((ushort)nbVoltage.Value + 0x10000);
            else
                return 0;
        }
        public uint GetCurrent()
        {
            if (chkbCurrent.Checked == true)
                return (uint)((ushort)nbCurrent.Value + 0x10000);
            else
                return 0;
        }
        public uint GetStateofCharge()
        {
            if (chkbStateofCharge.Checked == true)
                return (uint)((ushort)nbStateofCharge.Value + 0x10000);
            else
                return 0;
        }
        public uint GetBatteryTemp()
        {
            if (chkbBatteryTemp.Checked == true)
                return (uint)((ushort)nbBatteryTemp.Value + 0x10000);
            else
                return 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the number boxes are capped at 65535, and each check box is wired to
        /// its CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMBDCValues));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.nbStateofCharge = new System.Windows.Forms.NumericUpDown();
            this.lblInverterStatus = new System.Windows.Forms.Label();
            this.nbVoltage = new System.Windows.Forms.NumericUpDown();
            this.lblInverterOnOffControl = new System.Windows.Forms.Label();
            this.nbCurrent = new System.Windows.Forms.NumericUpDown();
            this.lblChargerOnOffControl = new System.Windows.Forms.Label();
            this.nbBatteryTemp = new System.Windows.Forms.NumericUpDown();
            this.lblStateofCharge = new System.Windows.Forms.Label();
            this.chkbVoltage = new System.Windows.Forms.CheckBox();
            this.chkbCurrent = new System.Windows.Forms.CheckBox();
            this.chkbStateofCharge = new System.Windows.Forms.CheckBox();
            this.chkbBatteryTemp = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nbStateofCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(232, 209);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(136, 209);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(15, 18);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(278, 18);
            this.lblInfo.TabIndex = 52;
            this.lblInfo.Text = "Indexes from MasterAdjust Monitoring Tab:";
            // 
            // nbStateofCharge
            // 
            this.nbStateofCharge.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbStateofCharge.Location = new System.Drawing.Point(38, 152);
            this.nbStateofCharge.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbStateofCharge.Name = "nbStateofCharge";
            this.nbStateofCharge.Size = new System.Drawing.Size(120, 25);
            this.nbStateofCharge.TabIndex = 125;
            // 
            // lblInverterStatus
            // 
            this.lblInverterStatus.AutoSize = true;
            this.lblInverterStatus.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInverterStatus.Location = new System.Drawing.Point(41, 53);
            this.lblInverterStatus.Name = "lblInverterStatus";
            this.lblInverterStatus.Size = new System.Drawing.Size(59, 18);
            this.lblInverterStatus.TabIndex = 124;
            this.lblInverterStatus.Text = "Voltage:";
            // 
            // nbVoltage
            // 
            this.nbVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbVoltage.Location = new System.Drawing.Point(38, 74);
            this.nbVoltage.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbVoltage.Name = "nbVoltage";
            this.nbVoltage.Size = new System.Drawing.Size(120, 25);
            this.nbVoltage.TabIndex = 127;
            // 
            // lblInverterOnOffControl
            // 
            this.lblInverterOnOffControl.AutoSize = true;
            this.lblInverterOnOffControl.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInverterOnOffControl.Location = new System.Drawing.Point(202, 53);
            this.lblInverterOnOffControl.Name = "lblInverterOnOffControl";
            this.lblInverterOnOffControl.Size = new System.Drawing.Size(59, 18);
            this.lblInverterOnOffControl.TabIndex = 126;
            this.lblInverterOnOffControl.Text = "Current:";
            // 
            // nbCurrent
            // 
            this.nbCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbCurrent.Location = new System.Drawing.Point(202, 74);
            this.nbCurrent.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbCurrent.Name = "nbCurrent";
            this.nbCurrent.Size = new System.Drawing.Size(120, 25);
            this.nbCurrent.TabIndex = 131;
            // 
            // lblChargerOnOffControl
            // 
            this.lblChargerOnOffControl.AutoSize = true;
            this.lblChargerOnOffControl.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargerOnOffControl.Location = new System.Drawing.Point(202, 131);
            this.lblChargerOnOffControl.Name = "lblChargerOnOffControl";
            this.lblChargerOnOffControl.Size = new System.Drawing.Size(94, 18);
            this.lblChargerOnOffControl.TabIndex = 130;
            this.lblChargerOnOffControl.Text = "Battery Temp:";
            // 
            // nbBatteryTemp
            // 
            this.nbBatteryTemp.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbBatteryTemp.Location = new System.Drawing.Point(202, 152);
            this.nbBatteryTemp.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nbBatteryTemp.Name = "nbBatteryTemp";
            this.nbBatteryTemp.Size = new System.Drawing.Size(120, 25);
            this.nbBatteryTemp.TabIndex = 129;
            // 
            // lblStateofCharge
            // 
            this.lblStateofCharge.AutoSize = true;
            this.lblStateofCharge.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateofCharge.Location = new System.Drawing.Point(41, 131);
            this.lblStateofCharge.Name = "lblStateofCharge";
            this.lblStateofCharge.Size = new System.Drawing.Size(106, 18);
            this.lblStateofCharge.TabIndex = 128;
            this.lblStateofCharge.Text = "State of Charge:";
            // 
            // chkbVoltage
            // 
            this.chkbVoltage.AutoSize = true;
            this.chkbVoltage.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbVoltage.Location = new System.Drawing.Point(18, 79);
            this.chkbVoltage.Name = "chkbVoltage";
            this.chkbVoltage.Size = new System.Drawing.Size(15, 14);
            this.chkbVoltage.TabIndex = 134;
            this.chkbVoltage.UseVisualStyleBackColor = true;
            this.chkbVoltage.CheckedChanged += new System.EventHandler(this.chkbVoltage_CheckedChanged);
            // 
            // chkbCurrent
            // 
            this.chkbCurrent.AutoSize = true;
            this.chkbCurrent.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbCurrent.Location = new System.Drawing.Point(181, 79);
            this.chkbCurrent.Name = "chkbCurrent";
            this.chkbCurrent.Size = new System.Drawing.Size(15, 14);
            this.chkbCurrent.TabIndex = 135;
            this.chkbCurrent.UseVisualStyleBackColor = true;
            this.chkbCurrent.CheckedChanged += new System.EventHandler(this.chkbCurrent_CheckedChanged);
            // 
            // chkbStateofCharge
            // 
            this.chkbStateofCharge.AutoSize = true;
            this.chkbStateofCharge.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbStateofCharge.Location = new System.Drawing.Point(18, 157);
            this.chkbStateofCharge.Name = "chkbStateofCharge";
            this.chkbStateofCharge.Size = new System.Drawing.Size(15, 14);
            this.chkbStateofCharge.TabIndex = 136;
            this.chkbStateofCharge.UseVisualStyleBackColor = true;
            this.chkbStateofCharge.CheckedChanged += new System.EventHandler(this.chkbStateofCharge_CheckedChanged);
            // 
            // chkbBatteryTemp
            // 
            this.chkbBatteryTemp.AutoSize = true;
            this.chkbBatteryTemp.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbBatteryTemp.Location = new System.Drawing.Point(181, 157);
            this.chkbBatteryTemp.Name = "chkbBatteryTemp";
            this.chkbBatteryTemp.Size = new System.Drawing.Size(15, 14);
            this.chkbBatteryTemp.TabIndex = 137;
            this.chkbBatteryTemp.UseVisualStyleBackColor = true;
            this.chkbBatteryTemp.CheckedChanged += new System.EventHandler(this.chkbBatteryTemp_CheckedChanged);
            // 
            // frmMBDCValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 247);
            this.Controls.Add(this.chkbBatteryTemp);
            this.Controls.Add(this.chkbStateofCharge);
            this.Controls.Add(this.chkbCurrent);
            this.Controls.Add(this.chkbVoltage);
            this.Controls.Add(this.nbCurrent);
            this.Controls.Add(this.lblChargerOnOffControl);
            this.Controls.Add(this.nbBatteryTemp);
            this.Controls.Add(this.lblStateofCharge);
            this.Controls.Add(this.nbVoltage);
            this.Controls.Add(this.lblInverterOnOffControl);
            this.Controls.Add(this.nbStateofCharge);
            this.Controls.Add(this.lblInverterStatus);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMBDCValues";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MasterBus Indexes:";
            ((System.ComponentModel.ISupportInitialize)(this.nbStateofCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// When the form is shown with ShowDialog, setting DialogResult closes it and returns that
        /// result to the caller.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Keeps the number box editable only while its field is ticked. The other three handlers
        /// below do the same for their own fields.
        /// </summary>
        private void chkbVoltage_CheckedChanged(object sender, EventArgs e)
        {
            nbVoltage.Enabled = chkbVoltage.Checked;
        }

        private void chkbCurrent_CheckedChanged(object sender, EventArgs e)
        {
            nbCurrent.Enabled = chkbCurrent.Checked;
        }

        private void chkbStateofCharge_CheckedChanged(object sender, EventArgs e)
        {
            nbStateofCharge.Enabled = chkbStateofCharge.Checked;
        }

        private void chkbBatteryTemp_CheckedChanged(object sender, EventArgs e)
        {
            nbBatteryTemp.Enabled = chkbBatteryTemp.Checked;
        }
    }
}
