/*
 * Provides a modal dialog for editing AC alarm and switch settings: voltage and frequency error
 * limits in percent, high and low power thresholds shown both in kW and in amps, alarm enable
 * flags with severities, and switch flags. A caller pushes device values in through the Set
 * methods or the SetDefault ones, shows the form, and reads the edited values back through the Get
 * methods. The Get methods convert text into the byte and ushort values the firmware comments
 * describe. SetNominalVoltage has to run before the threshold setters, because amps are computed
 * from the voltage when those setters write them. While the user types, TextChanged handlers check
 * each entry against a cap and keep each kW box in step with its amp box; only the focused box
 * drives that conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BeldaNo
{
    public class frmAcAlarms : Form
    {
        // Maximum over power and current threshold supported by BMS FW, kW and Amp unit
        private string g_MaxOverHighPowerThreshold;
        /// <summary>
        /// Cap text checked by both amp boxes' TextChanged handlers. It uses the same 6553.5 figure
        /// as the kW cap.
        /// </summary>
        private string g_MaxOverHighCurrentThreshold;

        /// <summary>
        /// Whole-number cap texts that the TextChanged handlers of the frequency and voltage error
        /// boxes compare entries against.
        /// </summary>
        private string g_MaxMaximumFrequencyErrorText;
        private string g_MaxMaximumVoltageErrorText;

        /// <summary>
        /// Texts that SetDefaultHighPowerThreshold and SetDefaultLowPowerThreshold write into the
        /// kW boxes before deriving amps from them.
        /// </summary>
        private string g_DefaultHighPowerThresholdkW;
        private string g_DefaultLowPowerThresholdkW;

        /// <summary>
        /// Texts that SetDefaultMaxFrequencyError and SetDefaultMaxVoltageError write into the
        /// error boxes.
        /// </summary>
        private string g_DefaultMaximumFrequencyErrorText;
        private string g_DefaultMaximumVoltageErrorText;

        /// <summary>
        /// Read by every kW/amp conversion in this form, and 240 until SetNominalVoltage replaces
        /// it. Changing it does not recompute amp text that is already shown.
        /// </summary>
        private float g_NominalVoltage;  // Nominal Voltage in Volts

        private System.Windows.Forms.CheckBox chkbAlarmOnOpenCircuit;
        private System.Windows.Forms.CheckBox chkbLowPowerSwitch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbLowPowerThresholdA;
        private System.Windows.Forms.TextBox tbLowPowerThresholdkW;
        private System.Windows.Forms.CheckBox chkbEnableFrequencyErrorSwitch;
        private System.Windows.Forms.CheckBox chkbEnableVoltageErrorSwitch;
        private System.Windows.Forms.CheckBox chkbHighPowerSwitch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbVoltageAlarmSeverities;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbFrequencyAlarmSeverities;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbHighPowerAlarmSeverities;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbMaximumVoltageError;
        private System.Windows.Forms.Label lblMaximumVoltageError;
        private System.Windows.Forms.TextBox tbMaxFrequencyError;
        private System.Windows.Forms.Label lblMaxFrequencyError;
        private System.Windows.Forms.CheckBox chkbEnableVoltageErrorAlarm;
        private System.Windows.Forms.CheckBox chkbEnableFrequencyErrorAlarm;
        private System.Windows.Forms.TextBox tbHighPowerThresholdkW;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbHighPowerThresholdA;
        private System.Windows.Forms.CheckBox chkbEnableHighPowerAlarm;
        private System.Windows.Forms.Button btnDcAlarmsLoadSheddingCancel;
        private System.Windows.Forms.Button btnDcAlarmsLoadSheddingOk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Stays null in the code shown; Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmAcAlarms()
        {
            InitializeComponent();

            // The 6553.5 caps times ten give 65535, the largest ushort, so GetHighPowerThreshold
            // and GetLowPowerThreshold never lose bits to their 0xFFFF mask at the cap.
            g_MaxOverHighPowerThreshold = 6553.5f.ToString("F1");   // F1, one digit after the decimal point;  
            g_MaxOverHighCurrentThreshold = 6553.5f.ToString("F1");   // F1, one digit after the decimal point;  

            g_DefaultHighPowerThresholdkW = 10f.ToString("F1");
            g_DefaultLowPowerThresholdkW = 1f.ToString("F1");

            g_NominalVoltage = 240f;

            g_MaxMaximumFrequencyErrorText = 100f.ToString("F0");
            g_MaxMaximumVoltageErrorText = 100f.ToString("F0");

            g_DefaultMaximumFrequencyErrorText = 5f.ToString("F0");
            g_DefaultMaximumVoltageErrorText = 5f.ToString("F0");
        }

        public void SetNominalVoltage(float nominalVoltage)
        {
            // Only stores the value. Call it before SetHighPowerThreshold or SetLowPowerThreshold
            // so the amp boxes are filled using this voltage.
            g_NominalVoltage = nominalVoltage;
        }

        public void SetMaxVoltageError(byte maxVoltageError)
        {
            // A byte from 0 to 255 becomes whole-number text, so 5 gives "5". Setting Text raises
            // tbMaximumVoltageError_TextChanged, which has no focus check, so the cap comparison
            // runs on this value too.
            double doubleMaxError = (double)maxVoltageError ;
            tbMaximumVoltageError.Text = doubleMaxError.ToString("F0");
        }

        public void SetDefaultMaxVoltageError()
        {
            tbMaximumVoltageError.Text = g_DefaultMaximumVoltageErrorText;
        }

        public void SetMaxFrequencyError(byte maxFreqError)
        {
            double doubleMaxError = (double)maxFreqError ;
            tbMaxFrequencyError.Text = doubleMaxError.ToString("F0");
        }

        public void SetDefaultMaxFrequencyError()
        {
            tbMaxFrequencyError.Text = g_DefaultMaximumFrequencyErrorText;
        }

        // BMS and ChargeChecker FW define an unsigned integer value that represents:
        // HighPowerThreshold power consumption setpoint in increments of 100mW
        public void SetHighPowerThreshold(uint highPowerThreshold)
        {
            // The raw value divided by 10 gives the kW text, and the raw value times 100 divided
            // by volts gives the amps. At 240 V, raw 100 shows "10.0" kW and 10000/240 = 41.7,
            // shown as "42" A. Both boxes are written here because the TextChanged handlers skip
            // conversion when their box is unfocused.
            double doubleLowPowerThreshold = (double)highPowerThreshold / 10.0;
            tbHighPowerThresholdkW.Text = doubleLowPowerThreshold.ToString("F1");
            double doubleLowPowerCurrentThreshold = (double)highPowerThreshold * 100.0 / g_NominalVoltage;
            tbHighPowerThresholdA.Text = doubleLowPowerCurrentThreshold.ToString("F0");
        }

        // BMS and ChargeChecker FW define an unsigned integer value that represents:
        // LowPowerThreshold power consumption setpoint in increments of 100mW
        public void SetLowPowerThreshold(uint lowPowerThreshold)
        {
            // Uses the same conversion as the high threshold. At 240 V, raw 10 shows "1.0" kW and
            // 1000/240 = 4.2, shown as "4" A.
            double doubleLowPowerThreshold = (double)lowPowerThreshold / 10.0;
            tbLowPowerThresholdkW.Text = doubleLowPowerThreshold.ToString("F1");
            double doubleLowPowerCurrentThreshold = (double)lowPowerThreshold * 100.0 / g_NominalVoltage;
            tbLowPowerThresholdA.Text = doubleLowPowerCurrentThreshold.ToString("F0");
        }

        public void SetDefaultHighPowerThreshold()
        {
            tbHighPowerThresholdkW.Text = g_DefaultHighPowerThresholdkW;

            // Amps come from parsing the text just written: "10.0" kW × 1000 / 240 V = 41.7, shown
            // as "42". This is done here because the unfocused box's TextChanged handler does not
            // convert.
            double doubleLowPowerCurrentThreshold = Convert.ToDouble(tbHighPowerThresholdkW.Text) * 1000.0 / g_NominalVoltage;
            tbHighPowerThresholdA.Text = doubleLowPowerCurrentThreshold.ToString("F0");
        }

        public void SetDefaultLowPowerThreshold()
        {
            tbLowPowerThresholdkW.Text = g_DefaultLowPowerThresholdkW;

            // At 240 V, "1.0" kW × 1000 / 240 = 4.2, shown as "4" A.
            double doubleLowPowerCurrentThreshold = Convert.ToDouble(tbLowPowerThresholdkW.Text) * 1000.0 / g_NominalVoltage;
            tbLowPowerThresholdA.Text = doubleLowPowerCurrentThreshold.ToString("F0");
        }

        public void SetVoltageErrorAlarmEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            // The combo is also enabled directly. CheckedChanged fires only when Checked actually
            // changes, so without this line an unchanged value could leave the combo out of step
            // with the check box.
            chkbEnableVoltageErrorAlarm.Checked = enabled;
            cbVoltageAlarmSeverities.Enabled = enabled;
        }

        public void SetFrequencyErrorAlarmEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            chkbEnableFrequencyErrorAlarm.Checked = enabled;
            cbFrequencyAlarmSeverities.Enabled = enabled;
        }

        public void SetHighPowerAlarmEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            chkbEnableHighPowerAlarm.Checked = enabled;
            cbHighPowerAlarmSeverities.Enabled = enabled;
        }

        public byte GetVoltageAlarmSeverity()
        {
            // Severity is the list position plus one, so the five items map to 1 (Critical)
            // through 5 (Systems On). With nothing selected, index -1 yields 0.
            return (byte)(cbVoltageAlarmSeverities.SelectedIndex + 1);
        }

        public byte GetFrequencyAlarmSeverity()
        {
            return (byte)(cbFrequencyAlarmSeverities.SelectedIndex + 1);
        }

        public byte GetHighPowerAlarmSeverity()
        {
            return (byte)(cbHighPowerAlarmSeverities.SelectedIndex + 1);
        }

        public void SetVoltageAlarmSeverity(byte severity)
        {
            // The byte is promoted to int, so severity 0 gives -1. That passes the test and clears
            // the selection. Values of 6 and up fail the test and keep the current choice.
            if ((severity-1) < cbVoltageAlarmSeverities.Items.Count)
            {
                cbVoltageAlarmSeverities.SelectedIndex = (severity - 1);
            }
        }

        public void SetFrequencyAlarmSeverity(byte severity)
        {
            if ((severity - 1) < cbFrequencyAlarmSeverities.Items.Count)
            {
                cbFrequencyAlarmSeverities.SelectedIndex = (severity - 1);
            }
        }

        public void SetHighPowerAlarmSeverity(byte severity)
        {
            if ((severity - 1) < cbHighPowerAlarmSeverities.Items.Count)
            {
                cbHighPowerAlarmSeverities.SelectedIndex = (severity - 1);
            }
        }

        public void SetDefaultVoltageAlarmSeverity()
        {
            // Index 1 is "Important", which reads back as severity 2.
            cbVoltageAlarmSeverities.SelectedIndex = 1;
        }

        public void SetDefaultFrequencyAlarmSeverity()
        {
            cbFrequencyAlarmSeverities.SelectedIndex = 1;
        }

        public void SetDefaultHighPowerAlarmSeverity()
        {
            // Index 2 is "Standard", which reads back as severity 3.
            cbHighPowerAlarmSeverities.SelectedIndex = 2;
        }

        public byte GetMaxVoltageError()
        {
            // The text must parse as a number under the current culture. The uint cast drops any
            // fraction and the mask keeps the low byte, so "5" yields 5. The 100 cap text fits in
            // a byte.
            double doubleMaxError = System.Convert.ToDouble(tbMaximumVoltageError.Text);
            return (byte)((uint)(Convert.ToDouble(doubleMaxError)) & 0xFF);
        }

        public byte GetMaxFrequencyError()
        {
            double doubleMaxError = Convert.ToDouble(tbMaxFrequencyError.Text);
            // Same conversion as GetMaxVoltageError.
            return (byte)((uint)(Convert.ToDouble(doubleMaxError)) & 0xFF);
        }

        // BMS Firmware defines High Power Threshold as an unsigned integer value that represents:
        // HighPowerThreshold power consumption setpoint in increments of 100mW
        public ushort GetHighPowerThreshold()
        {
            // The kW text is multiplied by ten and truncated by the uint cast, so "10.0" gives 100
            // and "2.5" gives 25. At the 6553.5 cap the result is 65535.
            ushort ushortHighPowerThreshold = (ushort)((uint)(Convert.ToDouble(tbHighPowerThresholdkW.Text) * 10.0) & 0xFFFF);
            return ushortHighPowerThreshold;
        }

        // BMS Firmware defines Low Power Threshold as an unsigned integer value that represents:
        // LowPowerThreshold power consumption setpoint in increments of 100mW
        public ushort GetLowPowerThreshold()
        {
            // Same scaling as GetHighPowerThreshold, so "1.0" gives 10.
            ushort ushortLowPowerThreshold = (ushort)((uint)(Convert.ToDouble(tbLowPowerThresholdkW.Text) * 10.0) & 0xFFFF);
            return ushortLowPowerThreshold;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetVoltageErrorAlarmEnabled()
        {
            return chkbEnableVoltageErrorAlarm.Checked;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetFrequencyErrorAlarmEnabled()
        {
            return chkbEnableFrequencyErrorAlarm.Checked;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetHighPowerAlarmEnabled()
        {
            return chkbEnableHighPowerAlarm.Checked;
        }

        public void SetDefaultFrequencyErrorAlarmEnabled()
        {
            // The defaults clear the alarm and disable its severity list together, keeping the
            // same pairing that the CheckedChanged handlers maintain.
            chkbEnableFrequencyErrorAlarm.Checked = false;
            cbFrequencyAlarmSeverities.Enabled = false;
        }

        public void SetDefaultHighPowerAlarmEnabled()
        {
            chkbEnableHighPowerAlarm.Checked = false;
            cbHighPowerAlarmSeverities.Enabled = false;
        }

        public void SetDefaultVoltageErrorAlarmEnabled()
        {
            chkbEnableVoltageErrorAlarm.Checked = false;
            cbVoltageAlarmSeverities.Enabled = false;
        }

        public void SetDefaultAlarmOnZero()
        {
            // The alarm-on-zero flag is held in the open-circuit check box, which SetAlarmOnZero
            // and GetAlarmOnZero also use.
            chkbAlarmOnOpenCircuit.Checked = false;
        }
        public void SetAlarmOnZero([MarshalAs(UnmanagedType.U1)] bool alarmOnZero)
        {
            chkbAlarmOnOpenCircuit.Checked = alarmOnZero;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetAlarmOnZero()
        {
            return chkbAlarmOnOpenCircuit.Checked ;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetVoltsSwitch()
        {
            // The four switch check boxes have no event handlers and are read and written only by
            // these accessors.
            return chkbEnableVoltageErrorSwitch.Checked;
        }
        public void SetVoltsSwitch([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            chkbEnableVoltageErrorSwitch.Checked = enabled;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetFrequencySwitch()
        {
            return chkbEnableFrequencyErrorSwitch.Checked;
        }
        public void SetFrequencySwitch([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            chkbEnableFrequencyErrorSwitch.Checked = enabled;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetHighPowerSwitch()
        {
            return chkbHighPowerSwitch.Checked;
        }
        public void SetHighPowerSwitch([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            chkbHighPowerSwitch.Checked = enabled;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetLowPowerSwitch()
        {
            return chkbLowPowerSwitch.Checked;
        }
        public void SetLowPowerSwitch([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            chkbLowPowerSwitch.Checked = enabled;
        }

        /// <summary>
        /// Creates the controls and wires KeyPress, Leave and TextChanged on each of the six text
        /// boxes. The three severity combos use DropDownList and hold the same five items in the
        /// same order, and the severity getters and setters rely on that order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcAlarms));
            this.tbMaximumVoltageError = new System.Windows.Forms.TextBox();
            this.lblMaximumVoltageError = new System.Windows.Forms.Label();
            this.tbMaxFrequencyError = new System.Windows.Forms.TextBox();
            this.lblMaxFrequencyError = new System.Windows.Forms.Label();
            this.chkbEnableVoltageErrorAlarm = new System.Windows.Forms.CheckBox();
            this.chkbEnableFrequencyErrorAlarm = new System.Windows.Forms.CheckBox();
            this.tbHighPowerThresholdkW = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbHighPowerThresholdA = new System.Windows.Forms.TextBox();
            this.chkbEnableHighPowerAlarm = new System.Windows.Forms.CheckBox();
            this.btnDcAlarmsLoadSheddingCancel = new System.Windows.Forms.Button();
            this.btnDcAlarmsLoadSheddingOk = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkbAlarmOnOpenCircuit = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkbLowPowerSwitch = new System.Windows.Forms.CheckBox();
            this.tbLowPowerThresholdA = new System.Windows.Forms.TextBox();
            this.tbLowPowerThresholdkW = new System.Windows.Forms.TextBox();
            this.chkbEnableFrequencyErrorSwitch = new System.Windows.Forms.CheckBox();
            this.chkbEnableVoltageErrorSwitch = new System.Windows.Forms.CheckBox();
            this.chkbHighPowerSwitch = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbVoltageAlarmSeverities = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbFrequencyAlarmSeverities = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbHighPowerAlarmSeverities = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbMaximumVoltageError
            // 
            this.tbMaximumVoltageError.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMaximumVoltageError.Location = new System.Drawing.Point(15, 28);
            this.tbMaximumVoltageError.Name = "tbMaximumVoltageError";
            this.tbMaximumVoltageError.Size = new System.Drawing.Size(194, 25);
            this.tbMaximumVoltageError.TabIndex = 79;
            this.tbMaximumVoltageError.TextChanged += new System.EventHandler(this.tbMaximumVoltageError_TextChanged);
            this.tbMaximumVoltageError.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMaximumVoltageError_KeyPress);
            this.tbMaximumVoltageError.Leave += new System.EventHandler(this.tbMaximumVoltageError_Leave);
            // 
            // lblMaximumVoltageError
            // 
            this.lblMaximumVoltageError.AutoSize = true;
            this.lblMaximumVoltageError.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximumVoltageError.Location = new System.Drawing.Point(12, 9);
            this.lblMaximumVoltageError.Name = "lblMaximumVoltageError";
            this.lblMaximumVoltageError.Size = new System.Drawing.Size(150, 18);
            this.lblMaximumVoltageError.TabIndex = 80;
            this.lblMaximumVoltageError.Text = "Max. Voltage Error (%):";
            // 
            // tbMaxFrequencyError
            // 
            this.tbMaxFrequencyError.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMaxFrequencyError.Location = new System.Drawing.Point(15, 103);
            this.tbMaxFrequencyError.Name = "tbMaxFrequencyError";
            this.tbMaxFrequencyError.Size = new System.Drawing.Size(194, 25);
            this.tbMaxFrequencyError.TabIndex = 77;
            this.tbMaxFrequencyError.TextChanged += new System.EventHandler(this.tbMaxFrequencyError_TextChanged);
            this.tbMaxFrequencyError.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMaxFrequencyError_KeyPress);
            this.tbMaxFrequencyError.Leave += new System.EventHandler(this.tbMaxFrequencyError_Leave);
            // 
            // lblMaxFrequencyError
            // 
            this.lblMaxFrequencyError.AutoSize = true;
            this.lblMaxFrequencyError.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxFrequencyError.Location = new System.Drawing.Point(12, 84);
            this.lblMaxFrequencyError.Name = "lblMaxFrequencyError";
            this.lblMaxFrequencyError.Size = new System.Drawing.Size(168, 18);
            this.lblMaxFrequencyError.TabIndex = 78;
            this.lblMaxFrequencyError.Text = "Max. Frequency Error (%):";
            // 
            // chkbEnableVoltageErrorAlarm
            // 
            this.chkbEnableVoltageErrorAlarm.AutoSize = true;
            this.chkbEnableVoltageErrorAlarm.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbEnableVoltageErrorAlarm.Location = new System.Drawing.Point(250, 22);
            this.chkbEnableVoltageErrorAlarm.Name = "chkbEnableVoltageErrorAlarm";
            this.chkbEnableVoltageErrorAlarm.Size = new System.Drawing.Size(109, 22);
            this.chkbEnableVoltageErrorAlarm.TabIndex = 84;
            this.chkbEnableVoltageErrorAlarm.Text = "Enable Alarm";
            this.chkbEnableVoltageErrorAlarm.UseVisualStyleBackColor = true;
            this.chkbEnableVoltageErrorAlarm.CheckedChanged += new System.EventHandler(this.chkbEnableVoltageErrorAlarm_CheckedChanged);
            // 
            // chkbEnableFrequencyErrorAlarm
            // 
            this.chkbEnableFrequencyErrorAlarm.AutoSize = true;
            this.chkbEnableFrequencyErrorAlarm.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbEnableFrequencyErrorAlarm.Location = new System.Drawing.Point(250, 97);
            this.chkbEnableFrequencyErrorAlarm.Name = "chkbEnableFrequencyErrorAlarm";
            this.chkbEnableFrequencyErrorAlarm.Size = new System.Drawing.Size(109, 22);
            this.chkbEnableFrequencyErrorAlarm.TabIndex = 85;
            this.chkbEnableFrequencyErrorAlarm.Text = "Enable Alarm";
            this.chkbEnableFrequencyErrorAlarm.UseVisualStyleBackColor = true;
            this.chkbEnableFrequencyErrorAlarm.CheckedChanged += new System.EventHandler(this.chkbEnableFrequencyErrorAlarm_CheckedChanged);
            // 
            // tbHighPowerThresholdkW
            // 
            this.tbHighPowerThresholdkW.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbHighPowerThresholdkW.Location = new System.Drawing.Point(15, 180);
            this.tbHighPowerThresholdkW.Name = "tbHighPowerThresholdkW";
            this.tbHighPowerThresholdkW.Size = new System.Drawing.Size(194, 25);
            this.tbHighPowerThresholdkW.TabIndex = 86;
            this.tbHighPowerThresholdkW.TextChanged += new System.EventHandler(this.tbHighPowerThreshold_TextChanged);
            this.tbHighPowerThresholdkW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHighPowerThreshold_KeyPress);
            this.tbHighPowerThresholdkW.Leave += new System.EventHandler(this.tbHighPowerThreshold_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 18);
            this.label1.TabIndex = 87;
            this.label1.Text = "High Power/Current Threshold:";
            // 
            // tbHighPowerThresholdA
            // 
            this.tbHighPowerThresholdA.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbHighPowerThresholdA.Location = new System.Drawing.Point(15, 208);
            this.tbHighPowerThresholdA.Name = "tbHighPowerThresholdA";
            this.tbHighPowerThresholdA.Size = new System.Drawing.Size(194, 25);
            this.tbHighPowerThresholdA.TabIndex = 88;
            this.tbHighPowerThresholdA.TextChanged += new System.EventHandler(this.tbHighPowerThresholdA_TextChanged);
            this.tbHighPowerThresholdA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbHighPowerThresholdA_KeyPress);
            this.tbHighPowerThresholdA.Leave += new System.EventHandler(this.tbHighPowerThresholdA_Leave);
            // 
            // chkbEnableHighPowerAlarm
            // 
            this.chkbEnableHighPowerAlarm.AutoSize = true;
            this.chkbEnableHighPowerAlarm.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbEnableHighPowerAlarm.Location = new System.Drawing.Point(250, 189);
            this.chkbEnableHighPowerAlarm.Name = "chkbEnableHighPowerAlarm";
            this.chkbEnableHighPowerAlarm.Size = new System.Drawing.Size(109, 22);
            this.chkbEnableHighPowerAlarm.TabIndex = 90;
            this.chkbEnableHighPowerAlarm.Text = "Enable Alarm";
            this.chkbEnableHighPowerAlarm.UseVisualStyleBackColor = true;
            this.chkbEnableHighPowerAlarm.CheckedChanged += new System.EventHandler(this.chkbEnableHighPowerAlarm_CheckedChanged);
            // 
            // btnDcAlarmsLoadSheddingCancel
            // 
            this.btnDcAlarmsLoadSheddingCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDcAlarmsLoadSheddingCancel.Location = new System.Drawing.Point(516, 404);
            this.btnDcAlarmsLoadSheddingCancel.Name = "btnDcAlarmsLoadSheddingCancel";
            this.btnDcAlarmsLoadSheddingCancel.Size = new System.Drawing.Size(80, 26);
            this.btnDcAlarmsLoadSheddingCancel.TabIndex = 92;
            this.btnDcAlarmsLoadSheddingCancel.Text = "Cancel";
            this.btnDcAlarmsLoadSheddingCancel.UseVisualStyleBackColor = true;
            this.btnDcAlarmsLoadSheddingCancel.Click += new System.EventHandler(this.btnDcAlarmsLoadSheddingCancel_Click);
            // 
            // btnDcAlarmsLoadSheddingOk
            // 
            this.btnDcAlarmsLoadSheddingOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDcAlarmsLoadSheddingOk.Location = new System.Drawing.Point(430, 404);
            this.btnDcAlarmsLoadSheddingOk.Name = "btnDcAlarmsLoadSheddingOk";
            this.btnDcAlarmsLoadSheddingOk.Size = new System.Drawing.Size(80, 26);
            this.btnDcAlarmsLoadSheddingOk.TabIndex = 91;
            this.btnDcAlarmsLoadSheddingOk.Text = "OK";
            this.btnDcAlarmsLoadSheddingOk.UseVisualStyleBackColor = true;
            this.btnDcAlarmsLoadSheddingOk.Click += new System.EventHandler(this.btnDcAlarmsLoadSheddingOk_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(211, 183);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 18);
            this.label2.TabIndex = 93;
            this.label2.Text = "(kW)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(211, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 18);
            this.label3.TabIndex = 94;
            this.label3.Text = "(A)";
            // 
            // chkbAlarmOnOpenCircuit
            // 
            this.chkbAlarmOnOpenCircuit.AutoSize = true;
            this.chkbAlarmOnOpenCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbAlarmOnOpenCircuit.Location = new System.Drawing.Point(15, 369);
            this.chkbAlarmOnOpenCircuit.Name = "chkbAlarmOnOpenCircuit";
            this.chkbAlarmOnOpenCircuit.Size = new System.Drawing.Size(210, 22);
            this.chkbAlarmOnOpenCircuit.TabIndex = 95;
            this.chkbAlarmOnOpenCircuit.Text = "Alarm/Switch on Open Circuit";
            this.chkbAlarmOnOpenCircuit.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(211, 293);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 18);
            this.label5.TabIndex = 100;
            this.label5.Text = "(kW)";
            // 
            // chkbLowPowerSwitch
            // 
            this.chkbLowPowerSwitch.AutoSize = true;
            this.chkbLowPowerSwitch.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbLowPowerSwitch.Location = new System.Drawing.Point(250, 307);
            this.chkbLowPowerSwitch.Name = "chkbLowPowerSwitch";
            this.chkbLowPowerSwitch.Size = new System.Drawing.Size(113, 22);
            this.chkbLowPowerSwitch.TabIndex = 99;
            this.chkbLowPowerSwitch.Text = "Enable Switch";
            this.chkbLowPowerSwitch.UseVisualStyleBackColor = true;
            // 
            // tbLowPowerThresholdA
            // 
            this.tbLowPowerThresholdA.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLowPowerThresholdA.Location = new System.Drawing.Point(15, 318);
            this.tbLowPowerThresholdA.Name = "tbLowPowerThresholdA";
            this.tbLowPowerThresholdA.Size = new System.Drawing.Size(194, 25);
            this.tbLowPowerThresholdA.TabIndex = 98;
            this.tbLowPowerThresholdA.TextChanged += new System.EventHandler(this.tbLowPowerThresholdA_TextChanged);
            this.tbLowPowerThresholdA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLowPowerThresholdA_KeyPress);
            this.tbLowPowerThresholdA.Leave += new System.EventHandler(this.tbLowPowerThresholdA_Leave);
            // 
            // tbLowPowerThresholdkW
            // 
            this.tbLowPowerThresholdkW.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLowPowerThresholdkW.Location = new System.Drawing.Point(15, 290);
            this.tbLowPowerThresholdkW.Name = "tbLowPowerThresholdkW";
            this.tbLowPowerThresholdkW.Size = new System.Drawing.Size(194, 25);
            this.tbLowPowerThresholdkW.TabIndex = 96;
            this.tbLowPowerThresholdkW.TextChanged += new System.EventHandler(this.tbLowPowerThresholdkW_TextChanged);
            this.tbLowPowerThresholdkW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLowPowerThresholdkW_KeyPress);
            this.tbLowPowerThresholdkW.Leave += new System.EventHandler(this.tbLowPowerThresholdkW_Leave);
            // 
            // chkbEnableFrequencyErrorSwitch
            // 
            this.chkbEnableFrequencyErrorSwitch.AutoSize = true;
            this.chkbEnableFrequencyErrorSwitch.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbEnableFrequencyErrorSwitch.Location = new System.Drawing.Point(250, 117);
            this.chkbEnableFrequencyErrorSwitch.Name = "chkbEnableFrequencyErrorSwitch";
            this.chkbEnableFrequencyErrorSwitch.Size = new System.Drawing.Size(113, 22);
            this.chkbEnableFrequencyErrorSwitch.TabIndex = 103;
            this.chkbEnableFrequencyErrorSwitch.Text = "Enable Switch";
            this.chkbEnableFrequencyErrorSwitch.UseVisualStyleBackColor = true;
            // 
            // chkbEnableVoltageErrorSwitch
            // 
            this.chkbEnableVoltageErrorSwitch.AutoSize = true;
            this.chkbEnableVoltageErrorSwitch.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbEnableVoltageErrorSwitch.Location = new System.Drawing.Point(250, 42);
            this.chkbEnableVoltageErrorSwitch.Name = "chkbEnableVoltageErrorSwitch";
            this.chkbEnableVoltageErrorSwitch.Size = new System.Drawing.Size(113, 22);
            this.chkbEnableVoltageErrorSwitch.TabIndex = 102;
            this.chkbEnableVoltageErrorSwitch.Text = "Enable Switch";
            this.chkbEnableVoltageErrorSwitch.UseVisualStyleBackColor = true;
            // 
            // chkbHighPowerSwitch
            // 
            this.chkbHighPowerSwitch.AutoSize = true;
            this.chkbHighPowerSwitch.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbHighPowerSwitch.Location = new System.Drawing.Point(250, 208);
            this.chkbHighPowerSwitch.Name = "chkbHighPowerSwitch";
            this.chkbHighPowerSwitch.Size = new System.Drawing.Size(113, 22);
            this.chkbHighPowerSwitch.TabIndex = 104;
            this.chkbHighPowerSwitch.Text = "Enable Switch";
            this.chkbHighPowerSwitch.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 271);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(198, 18);
            this.label4.TabIndex = 105;
            this.label4.Text = "Low Power/Current Threshold:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(210, 321);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 18);
            this.label6.TabIndex = 106;
            this.label6.Text = "(A)";
            // 
            // cbVoltageAlarmSeverities
            // 
            this.cbVoltageAlarmSeverities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoltageAlarmSeverities.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVoltageAlarmSeverities.FormattingEnabled = true;
            this.cbVoltageAlarmSeverities.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)",
            "Systems On"});
            this.cbVoltageAlarmSeverities.Location = new System.Drawing.Point(397, 38);
            this.cbVoltageAlarmSeverities.Name = "cbVoltageAlarmSeverities";
            this.cbVoltageAlarmSeverities.Size = new System.Drawing.Size(195, 26);
            this.cbVoltageAlarmSeverities.TabIndex = 110;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(394, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 18);
            this.label7.TabIndex = 109;
            this.label7.Text = "Alarm Severity:";
            // 
            // cbFrequencyAlarmSeverities
            // 
            this.cbFrequencyAlarmSeverities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencyAlarmSeverities.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFrequencyAlarmSeverities.FormattingEnabled = true;
            this.cbFrequencyAlarmSeverities.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)",
            "Systems On"});
            this.cbFrequencyAlarmSeverities.Location = new System.Drawing.Point(397, 113);
            this.cbFrequencyAlarmSeverities.Name = "cbFrequencyAlarmSeverities";
            this.cbFrequencyAlarmSeverities.Size = new System.Drawing.Size(195, 26);
            this.cbFrequencyAlarmSeverities.TabIndex = 112;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(394, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 18);
            this.label8.TabIndex = 111;
            this.label8.Text = "Alarm Severity:";
            // 
            // cbHighPowerAlarmSeverities
            // 
            this.cbHighPowerAlarmSeverities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHighPowerAlarmSeverities.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHighPowerAlarmSeverities.FormattingEnabled = true;
            this.cbHighPowerAlarmSeverities.Items.AddRange(new object[] {
            "Critical (Most Severe)",
            "Important",
            "Standard",
            "Warning (Least Severe)",
            "Systems On"});
            this.cbHighPowerAlarmSeverities.Location = new System.Drawing.Point(397, 203);
            this.cbHighPowerAlarmSeverities.Name = "cbHighPowerAlarmSeverities";
            this.cbHighPowerAlarmSeverities.Size = new System.Drawing.Size(195, 26);
            this.cbHighPowerAlarmSeverities.TabIndex = 114;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(394, 184);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 18);
            this.label9.TabIndex = 113;
            this.label9.Text = "Alarm Severity:";
            // 
            // frmAcAlarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 442);
            this.Controls.Add(this.cbHighPowerAlarmSeverities);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbFrequencyAlarmSeverities);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbVoltageAlarmSeverities);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkbHighPowerSwitch);
            this.Controls.Add(this.chkbEnableFrequencyErrorSwitch);
            this.Controls.Add(this.chkbEnableVoltageErrorSwitch);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkbLowPowerSwitch);
            this.Controls.Add(this.tbLowPowerThresholdA);
            this.Controls.Add(this.tbLowPowerThresholdkW);
            this.Controls.Add(this.chkbAlarmOnOpenCircuit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnDcAlarmsLoadSheddingCancel);
            this.Controls.Add(this.btnDcAlarmsLoadSheddingOk);
            this.Controls.Add(this.chkbEnableHighPowerAlarm);
            this.Controls.Add(this.tbHighPowerThresholdA);
            this.Controls.Add(this.tbHighPowerThresholdkW);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkbEnableFrequencyErrorAlarm);
            this.Controls.Add(this.chkbEnableVoltageErrorAlarm);
            this.Controls.Add(this.tbMaximumVoltageError);
            this.Controls.Add(this.lblMaximumVoltageError);
            this.Controls.Add(this.tbMaxFrequencyError);
            this.Controls.Add(this.lblMaxFrequencyError);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAcAlarms";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AC Alarms/Switch Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void tbHighPowerThreshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            // one decimal digit so that 2.5 gets displayed without the extra 0, ex) 2.5 and not 2.50
            e.Handled = !Module1.qts(e.KeyChar, tbHighPowerThresholdkW, 1, false);
            // Enter is swallowed and instead moves focus forward with wrap-around. Moving focus
            // also raises Leave on this box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, false, true, true);
            }
        }

        private void tbHighPowerThreshold_Leave(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox != null)
            {
                // On leaving, the text is replaced with Module1.qtt's result. It passes the same 1
                // that the key filter passes to Module1.qts.
                textBox.Text = Module1.qtt(textBox.Text, 1, false);
            }
        }

        private void tbHighPowerThreshold_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox;
            // Only a box the user is in drives the conversion. Writing the amp box below raises
            // that box's TextChanged, but it is unfocused and does nothing, so the two boxes
            // cannot keep rewriting each other.
            if (tbHighPowerThresholdkW.Focused)
            {
                textBox = sender as TextBox;
                if (textBox != null)
                {
                    // If LimitToMaximum returns different text, that text replaces the entry and
                    // the caret moves to the end so typing continues after it.
                    if (Module1.LimitToMaximum(textBox.Text, g_MaxOverHighPowerThreshold, false) != textBox.Text)
                    {
                        textBox.Text = Module1.LimitToMaximum(textBox.Text, g_MaxOverHighPowerThreshold, false);
                        textBox.SelectionStart = textBox.Text.Length;
                    }

                    // reverse calculation of current from power
                    if (tbHighPowerThresholdkW.Text.Length > 0)
                    {
                        // Amps = kW × 1000 / volts, so "2.5" kW at 240 V gives 10.4, shown as
                        // "10".
                        double temp = Convert.ToDouble(tbHighPowerThresholdkW.Text) * 1000.0 / g_NominalVoltage;
                        tbHighPowerThresholdA.Text = temp.ToString("F0");
                    }
                    else
                    {
                        // An empty box sets the amps to "0" instead of parsing an empty string.
                        int temp = 0;
                        tbHighPowerThresholdA.Text = temp.ToString("F0");
                    }
                }
            }
        }

        private void tbHighPowerThresholdA_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Amp entries are filtered with 0 where the kW box uses 1.
            e.Handled = !Module1.qts(e.KeyChar, tbHighPowerThresholdA, 0, false);
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, false, true, true);
            }
        }

        private void tbHighPowerThresholdA_Leave(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.Text = Module1.qtt(textBox.Text, 0, false);
            }
        }

        private void tbHighPowerThresholdA_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox;
            if (tbHighPowerThresholdA.Focused)
            {
                textBox = sender as TextBox;
                if (textBox != null)
                {
                    if (Module1.LimitToMaximum(textBox.Text, g_MaxOverHighCurrentThreshold, false) != textBox.Text)
                    {
                        textBox.Text = Module1.LimitToMaximum(textBox.Text, g_MaxOverHighCurrentThreshold, false);
                        textBox.SelectionStart = textBox.Text.Length;
                    }

                    // reverse calculation of power from current
                    if (tbHighPowerThresholdA.Text.Length > 0)
                    {
                        // kW = A × volts / 1000, so 42 A at 240 V gives 10.08, shown as "10.1".
                        // Editing the amps can therefore move the kW value away from one typed
                        // earlier, such as "10.0".
                        double temp = Convert.ToDouble(tbHighPowerThresholdA.Text) * g_NominalVoltage / 1000.0;
                        tbHighPowerThresholdkW.Text = temp.ToString("F1");
                    }
                    else
                    {
                        // Empty amp text writes "0.0" kW.
                        int temp = 0;
                        tbHighPowerThresholdkW.Text = temp.ToString("F1");
                    }
                }
            }
        }

        private void tbMaxFrequencyError_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox != null)
            {
                // Unlike the threshold handlers, the error-box handlers filter the sender instead
                // of a named box.
                e.Handled = !Module1.qts(e.KeyChar, textBox, 0, false);
                if (e.KeyChar == (char)Keys.Enter)
                {
                    e.Handled = true;
                    SelectNextControl(ActiveControl, true, false, true, true);
                }
            }
        }

        private void tbMaximumVoltageError_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox != null)
            {
                e.Handled = !Module1.qts(e.KeyChar, textBox, 0, false);
                if (e.KeyChar == (char)Keys.Enter)
                {
                    e.Handled = true;
                    SelectNextControl(ActiveControl, true, false, true, true);
                }
            }
        }

        private void tbMaxFrequencyError_Leave(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox != null)
            {
                // The error boxes pass true as the last argument, where the threshold boxes pass
                // false.
                textBox.Text = Module1.qtt(textBox.Text, 0, true);
            }
        }

        private void tbMaximumVoltageError_Leave(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.Text = Module1.qtt(textBox.Text, 0, true);
            }
        }

        private void tbMaxFrequencyError_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            // This handler has no focus check, so the comparison also runs when
            // SetMaxFrequencyError or SetDefaultMaxFrequencyError writes the text.
            if (textBox != null && Module1.LimitToMaximum(textBox.Text, g_MaxMaximumFrequencyErrorText, false) != textBox.Text)
            {
                textBox.Text = Module1.LimitToMaximum(textBox.Text, g_MaxMaximumFrequencyErrorText, false);
                textBox.SelectionStart = textBox.Text.Length;
            }
        }

        private void tbMaximumVoltageError_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            // Same check, this time against the voltage error cap text.
            if (textBox != null && Module1.LimitToMaximum(textBox.Text, g_MaxMaximumVoltageErrorText, false) != textBox.Text)
            {
                textBox.Text = Module1.LimitToMaximum(textBox.Text, g_MaxMaximumVoltageErrorText, false);
                textBox.SelectionStart = textBox.Text.Length;
            }
        }

        private void btnDcAlarmsLoadSheddingOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns this
            // result to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnDcAlarmsLoadSheddingCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void tbLowPowerThresholdkW_KeyPress(object sender, KeyPressEventArgs e)
        {
            // one decimal digit so that 2.5 gets displayed without the extra 0, ex) 2.5 and not 2.50
            e.Handled = !Module1.qts(e.KeyChar, tbLowPowerThresholdkW, 1, false);
            // Same Enter handling as the high power kW box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, false, true, true);
            }
        }

        private void tbLowPowerThresholdkW_Leave(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.Text = Module1.qtt(textBox.Text, 1, false);
            }
        }

        private void tbLowPowerThresholdkW_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox;
            if(tbLowPowerThresholdkW.Focused)
            {
                textBox = sender as TextBox;
                if (textBox != null)
                {
                    // The low kW box uses the same 6553.5 cap as the high power box.
                    if (Module1.LimitToMaximum(textBox.Text, g_MaxOverHighPowerThreshold, false) != textBox.Text)
                    {
                        textBox.Text = Module1.LimitToMaximum(textBox.Text, g_MaxOverHighPowerThreshold, false);
                        textBox.SelectionStart = textBox.Text.Length;
                    }

                    // reverse calculation of current from power
                    if (tbLowPowerThresholdkW.Text.Length > 0)
                    {
                        // At 240 V, "1.0" kW gives 4.2, shown as "4" A.
                        double temp = Convert.ToDouble(tbLowPowerThresholdkW.Text) * 1000.0 / g_NominalVoltage;
                        tbLowPowerThresholdA.Text = temp.ToString("F0");
                    }
                    else
                    {
                        int temp = 0;
                        tbLowPowerThresholdA.Text = temp.ToString("F0");
                    }
                }
            }
        }

        private void tbLowPowerThresholdA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Module1.qts(e.KeyChar, tbLowPowerThresholdA, 0, false);
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SelectNextControl(ActiveControl, true, false, true, true);
            }
        }

        private void tbLowPowerThresholdA_Leave(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.Text = Module1.qtt(textBox.Text, 0, false);
            }
        }

        private void tbLowPowerThresholdA_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox;
            if (tbLowPowerThresholdA.Focused)
            {
                textBox = sender as TextBox;
                if (textBox != null)
                {
                    if (Module1.LimitToMaximum(textBox.Text, g_MaxOverHighCurrentThreshold, false) != textBox.Text)
                    {
                        textBox.Text = Module1.LimitToMaximum(textBox.Text, g_MaxOverHighCurrentThreshold, false);
                        textBox.SelectionStart = textBox.Text.Length;
                    }

                    // reverse calculation of power from current
                    if (tbLowPowerThresholdA.Text.Length > 0)
                    {
                        // At 240 V, 4 A gives 0.96, shown as "1.0" kW.
                        double temp = Convert.ToDouble(tbLowPowerThresholdA.Text) * g_NominalVoltage / 1000.0;
                        tbLowPowerThresholdkW.Text = temp.ToString("F1");
                    }
                    else
                    {
                        int temp = 0;
                        tbLowPowerThresholdkW.Text = temp.ToString("F1");
                    }
                }
            }
        }

        private void chkbEnableVoltageErrorAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the severity list enabled only while its alarm is checked. This also runs when
            // Checked is changed from code and the value differs.
            if (chkbEnableVoltageErrorAlarm.Checked == false)
            {
                cbVoltageAlarmSeverities.Enabled = false;
            }
            else
            {
                cbVoltageAlarmSeverities.Enabled = true;
            }
        }

        private void chkbEnableFrequencyErrorAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbEnableFrequencyErrorAlarm.Checked == false)
            {
                cbFrequencyAlarmSeverities.Enabled = false;
            }
            else
            {
                cbFrequencyAlarmSeverities.Enabled = true;
            }
        }

        private void chkbEnableHighPowerAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbEnableHighPowerAlarm.Checked == false)
            {
                cbHighPowerAlarmSeverities.Enabled = false;
            }
            else
            {
                cbHighPowerAlarmSeverities.Enabled = true;
            }
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing, the container is released first, and base.Dispose runs in finally so
            // it still runs if that release throws.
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
    }
}
