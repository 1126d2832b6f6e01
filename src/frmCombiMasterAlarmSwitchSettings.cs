/*
 * A modal dialog that edits five alarm severities stored inside two configuration structures
 * reached through raw pointers. The constructor fills every severity combo box with the same
 * five-entry list, so a combo index equals the stored severity value. SetData loads two values
 * that are packed as 4-bit fields in the 32-bit word at offset 80 of the DC meter config, and
 * three single bytes at offsets 127 to 129 of the inverter/charger config. GetData writes the
 * selections back to the same places, and the OK and Cancel buttons only set DialogResult.
 */
namespace BeldaNo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public class frmCombiMasterAlarmSwitchSettings : Form
    {
        private Button btnModuleModificationOk;
        private ComboBox cbInverterChargerErrorAlarmSeverity;
        private Label lblInverterChargerErrorAlarm;
        private ComboBox cbOverTempAlarmSeverity;
        private Label lblOverTempAlarm;
        private ComboBox cbOverloadAlarmSeverity;
        private Label lblOverLoadAlarm;
        private Label lblGeneralSettingAlarmSeverities;
        private Button btnModuleModificationCancel;
        private GroupBox gbGeneral;
        private ComboBox cbLowVoltAlarmSeverity;
        private Label lblLowVoltAlarm;
        private ComboBox cbHighVoltAlarmSeverity;
        private Label lblDc1InOutAlarmSeverities;
        private GroupBox gbDc1InOut;
        private Label lblHighVoltAlarm;
        private Label lblModuleName;
        private Container components;

        public unsafe frmCombiMasterAlarmSwitchSettings()
        {
            // If InitializeComponent or InitAlarmSeverities throws, the finally block disposes the
            // half-built form before the exception propagates.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                this.InitAlarmSeverities();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe void SetData(int BatteryType, tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            bool flag;
            // The DC group is enabled only for battery type 4, but its two values are still loaded
            // and written back either way.
            if (BatteryType == 4)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            this.gbDc1InOut.Enabled = flag;
            // High voltage is bits 12–15 and low voltage is bits 16–19. For example, a word of
            // 0x00023000 gives (>>12)&15 = 3, which is "Standard", and (>>16)&15 = 2, which is
            // "Important".
            this.SetValue(this.cbHighVoltAlarmSeverity, (int)((uint)*(int*)((byte*)pDcMeterConfig + 80) >> 12) & 15);
            this.SetValue(this.cbLowVoltAlarmSeverity, (int)((uint)*(int*)((byte*)pDcMeterConfig + 80) >> 16) & 15);
            // Each stored byte is used directly as the combo index. A value above 4 makes setting
            // SelectedIndex throw ArgumentOutOfRangeException.
            this.SetValue(this.cbOverloadAlarmSeverity, *((byte*)pCombiMasterConfig + 127));
            this.SetValue(this.cbOverTempAlarmSeverity, *((byte*)pCombiMasterConfig + 128));
            this.SetValue(this.cbInverterChargerErrorAlarmSeverity, *((byte*)pCombiMasterConfig + 129));
        }

        public unsafe void GetData(tCZoneMBInverterChargerConfig* pCombiMasterConfig, tZoneMeterDcChannelConfig* pDcMeterConfig)
        {
            // The mask -61441 is ~0xF000, so it clears only bits 12–15 before the new value is
            // ORed in. For example, 0x00023000 with a new value of 1 becomes 0x00021000.
            int value = this.GetValue(this.cbHighVoltAlarmSeverity);
            *(int*)((byte*)pDcMeterConfig + 80) = (*(int*)((byte*)pDcMeterConfig + 80) & -61441) | ((value & 15) << 12);
            // The mask -983041 is ~0xF0000 and likewise replaces only bits 16–19, leaving the rest
            // of the word as it was.
            int num = this.GetValue(this.cbLowVoltAlarmSeverity);
            *(int*)((byte*)pDcMeterConfig + 80) = (*(int*)((byte*)pDcMeterConfig + 80) & -983041) | ((num & 15) << 16);
            *(sbyte*)((byte*)pCombiMasterConfig + 127) = (sbyte)this.GetValue(this.cbOverloadAlarmSeverity);
            *(sbyte*)((byte*)pCombiMasterConfig + 128) = (sbyte)this.GetValue(this.cbOverTempAlarmSeverity);
            *(sbyte*)((byte*)pCombiMasterConfig + 129) = (sbyte)this.GetValue(this.cbInverterChargerErrorAlarmSeverity);
        }

        public void SetModuleText(string Name)
        {
            if (string.IsNullOrWhiteSpace(Name))
            {
                // A null, empty or whitespace-only name falls back to a fixed label.
                this.lblModuleName.Text = "Unnamed CombiMaster:";
            }
            else
            {
                this.lblModuleName.Text = Name + ":";
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose(bool A_0)
        {
            // The components container is disposed before the base form. The finally block still
            // runs the base Dispose if that step throws.
            if (A_0)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(A_0);
                }
            }
            else
            {
                base.Dispose(A_0);
            }
        }

        protected void InitAlarmSeverities()
        {
            // The order of entries defines the stored values: 0 means no alarm, and 1 to 4 run
            // from most to least severe.
            string[] items = new string[] { "None (No Alarm)", "Critical (Most Severe)", "Important", "Standard", "Warning (Least Severe)" };
            // Clearing first replaces the designer's four-entry lists, which lack "None" and would
            // shift every index by one.
            this.cbHighVoltAlarmSeverity.Items.Clear();
            this.cbLowVoltAlarmSeverity.Items.Clear();
            this.cbOverloadAlarmSeverity.Items.Clear();
            this.cbOverTempAlarmSeverity.Items.Clear();
            this.cbInverterChargerErrorAlarmSeverity.Items.Clear();
            this.cbHighVoltAlarmSeverity.Items.AddRange(items);
            this.cbLowVoltAlarmSeverity.Items.AddRange(items);
            this.cbOverloadAlarmSeverity.Items.AddRange(items);
            this.cbOverTempAlarmSeverity.Items.AddRange(items);
            this.cbInverterChargerErrorAlarmSeverity.Items.AddRange(items);
        }

        protected int GetValue(ComboBox combobox)
        {
            int num2;
            // When nothing is selected, 0 is returned, so GetData stores "None".
            if (combobox.SelectedIndex < 0)
            {
                num2 = 0;
            }
            else
            {
                num2 = combobox.SelectedIndex;
            }
            int num = num2;
            return num;
        }

        protected void SetValue(ComboBox combobox, int Value)
        {
            // There is no range check here; callers must pass a value from 0 to 4, or -1 to clear
            // the selection.
            combobox.SelectedIndex = Value;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmCombiMasterAlarmSwitchSettings));
            this.btnModuleModificationOk = new Button();
            this.cbInverterChargerErrorAlarmSeverity = new ComboBox();
            this.lblInverterChargerErrorAlarm = new Label();
            this.cbOverTempAlarmSeverity = new ComboBox();
            this.lblOverTempAlarm = new Label();
            this.cbOverloadAlarmSeverity = new ComboBox();
            this.lblOverLoadAlarm = new Label();
            this.lblGeneralSettingAlarmSeverities = new Label();
            this.btnModuleModificationCancel = new Button();
            this.gbGeneral = new GroupBox();
            this.cbLowVoltAlarmSeverity = new ComboBox();
            this.lblLowVoltAlarm = new Label();
            this.cbHighVoltAlarmSeverity = new ComboBox();
            this.lblDc1InOutAlarmSeverities = new Label();
            this.gbDc1InOut = new GroupBox();
            this.lblHighVoltAlarm = new Label();
            this.lblModuleName = new Label();
            this.gbGeneral.SuspendLayout();
            this.gbDc1InOut.SuspendLayout();
            base.SuspendLayout();
            this.btnModuleModificationOk.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnModuleModificationOk.Location = new Point(0x15b, 420);
            Padding margin = new Padding(4, 4, 4, 4);
            this.btnModuleModificationOk.Margin = margin;
            this.btnModuleModificationOk.Name = "btnModuleModificationOk";
            Size size = new Size(0x6f, 0x20);
            this.btnModuleModificationOk.Size = size;
            this.btnModuleModificationOk.TabIndex = 3;
            this.btnModuleModificationOk.Text = "OK";
            this.btnModuleModificationOk.UseVisualStyleBackColor = true;
            this.btnModuleModificationOk.Click += new EventHandler(this.btnModuleModificationOk_Click);
            this.cbInverterChargerErrorAlarmSeverity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInverterChargerErrorAlarmSeverity.FormattingEnabled = true;
            this.cbInverterChargerErrorAlarmSeverity.Items.AddRange(new object[] { "Critical (Most Severe)", "Important", "Standard", "Warning (Least Severe)" });
            this.cbInverterChargerErrorAlarmSeverity.Location = new Point(0x125, 0x85);
            margin = new Padding(4, 4, 4, 4);
            this.cbInverterChargerErrorAlarmSeverity.Margin = margin;
            this.cbInverterChargerErrorAlarmSeverity.Name = "cbInverterChargerErrorAlarmSeverity";
            size = new Size(0xeb, 0x1f);
            this.cbInverterChargerErrorAlarmSeverity.Size = size;
            this.cbInverterChargerErrorAlarmSeverity.TabIndex = 6;
            this.lblInverterChargerErrorAlarm.AutoSize = true;
            this.lblInverterChargerErrorAlarm.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblInverterChargerErrorAlarm.Location = new Point(7, 0x89);
            margin = new Padding(4, 0, 4, 0);
            this.lblInverterChargerErrorAlarm.Margin = margin;
            this.lblInverterChargerErrorAlarm.Name = "lblInverterChargerErrorAlarm";
            size = new Size(0xc2, 0x17);
            this.lblInverterChargerErrorAlarm.Size = size;
            this.lblInverterChargerErrorAlarm.TabIndex = 5;
            this.lblInverterChargerErrorAlarm.Text = "Inverter/Charger Error:";
            this.cbOverTempAlarmSeverity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOverTempAlarmSeverity.FormattingEnabled = true;
            this.cbOverTempAlarmSeverity.Items.AddRange(new object[] { "Critical (Most Severe)", "Important", "Standard", "Warning (Least Severe)" });
            this.cbOverTempAlarmSeverity.Location = new Point(0x125, 0x5e);
            margin = new Padding(4, 4, 4, 4);
            this.cbOverTempAlarmSeverity.Margin = margin;
            this.cbOverTempAlarmSeverity.Name = "cbOverTempAlarmSeverity";
            size = new Size(0xeb, 0x1f);
            this.cbOverTempAlarmSeverity.Size = size;
            this.cbOverTempAlarmSeverity.TabIndex = 4;
            this.lblOverTempAlarm.AutoSize = true;
            this.lblOverTempAlarm.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOverTempAlarm.Location = new Point(7, 0x61);
            margin = new Padding(4, 0, 4, 0);
            this.lblOverTempAlarm.Margin = margin;
            this.lblOverTempAlarm.Name = "lblOverTempAlarm";
            size = new Size(160, 0x17);
            this.lblOverTempAlarm.Size = size;
            this.lblOverTempAlarm.TabIndex = 3;
            this.lblOverTempAlarm.Text = "Over Temperature:";
            this.cbOverloadAlarmSeverity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOverloadAlarmSeverity.FormattingEnabled = true;
            this.cbOverloadAlarmSeverity.Items.AddRange(new object[] { "Critical (Most Severe)", "Important", "Standard", "Warning (Least Severe)" });
            this.cbOverloadAlarmSeverity.Location = new Point(0x125, 0x36);
            margin = new Padding(4, 4, 4, 4);
            this.cbOverloadAlarmSeverity.Margin = margin;
            this.cbOverloadAlarmSeverity.Name = "cbOverloadAlarmSeverity";
            size = new Size(0xeb, 0x1f);
            this.cbOverloadAlarmSeverity.Size = size;
            this.cbOverloadAlarmSeverity.TabIndex = 2;
            this.lblOverLoadAlarm.AutoSize = true;
            this.lblOverLoadAlarm.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOverLoadAlarm.Location = new Point(7, 0x3a);
            margin = new Padding(4, 0, 4, 0);
            this.lblOverLoadAlarm.Margin = margin;
            this.lblOverLoadAlarm.Name = "lblOverLoadAlarm";
            size = new Size(0x58, 0x17);
            this.lblOverLoadAlarm.Size = size;
            this.lblOverLoadAlarm.TabIndex = 0;
            this.lblOverLoadAlarm.Text = "Overload:";
            this.lblGeneralSettingAlarmSeverities.AutoSize = true;
            this.lblGeneralSettingAlarmSeverities.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblGeneralSettingAlarmSeverities.Location = new Point(0x121, 0x1b);
            margin = new Padding(4, 0, 4, 0);
            this.lblGeneralSettingAlarmSeverities.Margin = margin;
            this.lblGeneralSettingAlarmSeverities.Name = "lblGeneralSettingAlarmSeverities";
            size = new Size(0x92, 0x17);
            this.lblGeneralSettingAlarmSeverities.Size = size;
            this.lblGeneralSettingAlarmSeverities.TabIndex = 1;
            this.lblGeneralSettingAlarmSeverities.Text = "Alarm Severities:";
            this.btnModuleModificationCancel.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnModuleModificationCancel.Location = new Point(0x1d4, 420);
            margin = new Padding(4, 4, 4, 4);
            this.btnModuleModificationCancel.Margin = margin;
            this.btnModuleModificationCancel.Name = "btnModuleModificationCancel";
            size = new Size(0x6f, 0x20);
            this.btnModuleModificationCancel.Size = size;
            this.btnModuleModificationCancel.TabIndex = 4;
            this.btnModuleModificationCancel.Text = "Cancel";
            this.btnModuleModificationCancel.UseVisualStyleBackColor = true;
            this.btnModuleModificationCancel.Click += new EventHandler(this.btnModuleModificationCancel_Click);
            this.gbGeneral.Controls.Add(this.cbInverterChargerErrorAlarmSeverity);
            this.gbGeneral.Controls.Add(this.lblInverterChargerErrorAlarm);
            this.gbGeneral.Controls.Add(this.cbOverTempAlarmSeverity);
            this.gbGeneral.Controls.Add(this.lblOverTempAlarm);
            this.gbGeneral.Controls.Add(this.cbOverloadAlarmSeverity);
            this.gbGeneral.Controls.Add(this.lblOverLoadAlarm);
            this.gbGeneral.Controls.Add(this.lblGeneralSettingAlarmSeverities);
            this.gbGeneral.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbGeneral.Location = new Point(0x17, 0xd4);
            margin = new Padding(4, 4, 4, 4);
            this.gbGeneral.Margin = margin;
            this.gbGeneral.Name = "gbGeneral";
            margin = new Padding(4, 4, 4, 4);
            this.gbGeneral.Padding = margin;
            size = new Size(0x22c, 190);
            this.gbGeneral.Size = size;
            this.gbGeneral.TabIndex = 2;
            this.gbGeneral.TabStop = false;
            this.gbGeneral.Text = "General:";
            this.cbLowVoltAlarmSeverity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLowVoltAlarmSeverity.FormattingEnabled = true;
            this.cbLowVoltAlarmSeverity.Items.AddRange(new object[] { "Critical (Most Severe)", "Important", "Standard", "Warning (Least Severe)" });
            this.cbLowVoltAlarmSeverity.Location = new Point(0x123, 0x60);
            margin = new Padding(4, 4, 4, 4);
            this.cbLowVoltAlarmSeverity.Margin = margin;
            this.cbLowVoltAlarmSeverity.Name = "cbLowVoltAlarmSeverity";
            size = new Size(0xeb, 0x1f);
            this.cbLowVoltAlarmSeverity.Size = size;
            this.cbLowVoltAlarmSeverity.TabIndex = 4;
            this.lblLowVoltAlarm.AutoSize = true;
            this.lblLowVoltAlarm.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLowVoltAlarm.Location = new Point(8, 0x67);
            margin = new Padding(4, 0, 4, 0);
            this.lblLowVoltAlarm.Margin = margin;
            this.lblLowVoltAlarm.Name = "lblLowVoltAlarm";
            size = new Size(0x6f, 0x17);
            this.lblLowVoltAlarm.Size = size;
            this.lblLowVoltAlarm.TabIndex = 3;
            this.lblLowVoltAlarm.Text = "Low Voltage:";
            this.cbHighVoltAlarmSeverity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHighVoltAlarmSeverity.FormattingEnabled = true;
            this.cbHighVoltAlarmSeverity.Items.AddRange(new object[] { "Critical (Most Severe)", "Important", "Standard", "Warning (Least Severe)" });
            this.cbHighVoltAlarmSeverity.Location = new Point(0x123, 0x2c);
            margin = new Padding(4, 4, 4, 4);
            this.cbHighVoltAlarmSeverity.Margin = margin;
            this.cbHighVoltAlarmSeverity.Name = "cbHighVoltAlarmSeverity";
            size = new Size(0xeb, 0x1f);
            this.cbHighVoltAlarmSeverity.Size = size;
            this.cbHighVoltAlarmSeverity.TabIndex = 2;
            this.lblDc1InOutAlarmSeverities.AutoSize = true;
            this.lblDc1InOutAlarmSeverities.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDc1InOutAlarmSeverities.Location = new Point(0x11f, 0x12);
            margin = new Padding(4, 0, 4, 0);
            this.lblDc1InOutAlarmSeverities.Margin = margin;
            this.lblDc1InOutAlarmSeverities.Name = "lblDc1InOutAlarmSeverities";
            size = new Size(0x92, 0x17);
            this.lblDc1InOutAlarmSeverities.Size = size;
            this.lblDc1InOutAlarmSeverities.TabIndex = 1;
            this.lblDc1InOutAlarmSeverities.Text = "Alarm Severities:";
            this.gbDc1InOut.Controls.Add(this.cbLowVoltAlarmSeverity);
            this.gbDc1InOut.Controls.Add(this.lblLowVoltAlarm);
            this.gbDc1InOut.Controls.Add(this.cbHighVoltAlarmSeverity);
            this.gbDc1InOut.Controls.Add(this.lblDc1InOutAlarmSeverities);
            this.gbDc1InOut.Controls.Add(this.lblHighVoltAlarm);
            this.gbDc1InOut.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.gbDc1InOut.Location = new Point(0x19, 0x2a);
            margin = new Padding(4, 4, 4, 4);
            this.gbDc1InOut.Margin = margin;
            this.gbDc1InOut.Name = "gbDc1InOut";
            margin = new Padding(4, 4, 4, 4);
            this.gbDc1InOut.Padding = margin;
            size = new Size(0x229, 0xa1);
            this.gbDc1InOut.Size = size;
            this.gbDc1InOut.TabIndex = 1;
            this.gbDc1InOut.TabStop = false;
            this.gbDc1InOut.Text = "DC 1 IN/OUT:";
            this.lblHighVoltAlarm.AutoSize = true;
            this.lblHighVoltAlarm.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHighVoltAlarm.Location = new Point(8, 0x34);
            margin = new Padding(4, 0, 4, 0);
            this.lblHighVoltAlarm.Margin = margin;
            this.lblHighVoltAlarm.Name = "lblHighVoltAlarm";
            size = new Size(0x73, 0x17);
            this.lblHighVoltAlarm.Size = size;
            this.lblHighVoltAlarm.TabIndex = 0;
            this.lblHighVoltAlarm.Text = "High Voltage:";
            this.lblModuleName.AutoSize = true;
            this.lblModuleName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModuleName.Location = new Point(0x15, 0x10);
            margin = new Padding(4, 0, 4, 0);
            this.lblModuleName.Margin = margin;
            this.lblModuleName.Name = "lblModuleName";
            size = new Size(0xf7, 0x17);
            this.lblModuleName.Size = size;
            this.lblModuleName.TabIndex = 0;
            this.lblModuleName.Text = "Module Name (CombiMaster)";
            SizeF gf = new SizeF(8f, 16f);
            base.AutoScaleDimensions = gf;
            base.AutoScaleMode = AutoScaleMode.Font;
            size = new Size(0x25b, 470);
            base.ClientSize = size;
            base.Controls.Add(this.btnModuleModificationOk);
            base.Controls.Add(this.btnModuleModificationCancel);
            base.Controls.Add(this.gbGeneral);
            base.Controls.Add(this.gbDc1InOut);
            base.Controls.Add(this.lblModuleName);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            margin = new Padding(4, 4, 4, 4);
            base.Margin = margin;
            base.Name = "frmCombiMasterAlarmSwitchSettings";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CombiMaster Alarm/Switch Settings:";
            this.gbGeneral.ResumeLayout(false);
            this.gbGeneral.PerformLayout();
            this.gbDc1InOut.ResumeLayout(false);
            this.gbDc1InOut.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnModuleModificationOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            base.DialogResult = DialogResult.OK;
        }

        private void btnModuleModificationCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
    }
}
