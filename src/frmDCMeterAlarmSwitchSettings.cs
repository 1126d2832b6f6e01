/*
 * Shows and edits the alarm and switch thresholds of one DC meter channel as a modal dialog.
 * SetAlarmSwitchSettings copies a channel record into the controls, turning tenths of a volt into
 * volts and unpacking the severity nibbles. GetAlarmSwitchSettings writes the controls back and
 * keeps the bits of alarmSeverities and alarmOptions that it does not own. ChangeNominalVoltage
 * can overwrite the voltage fields with defaults between those two calls. The constructor fills
 * the severity lists before SetAlarmSwitchSettings can assign SelectedIndex. The ranges set in
 * AddRow match the clamps in Volts and Severity, so loading a record never sets a value out of
 * range.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BeldaNo {
	public class frmDCMeterAlarmSwitchSettings : System.Windows.Forms.Form {
		public frmDCMeterAlarmSwitchSettings() {
			InitializeComponent();
			// The list order is the stored value: a nibble of 0 selects "None" and 4 selects the
			// least severe entry, so reordering the entries changes what every saved record means.
			string[] severities = { "None (No Alarm)", "Critical (Most Severe)", "Important", "Standard", "Warning (Least Severe)" };
			cbHighVoltageAlarmSeverity.Items.AddRange(severities);
			cbLowVoltageAlarmSeverity.Items.AddRange(severities);
			cbLowCapacityAlarmSeverity.Items.AddRange(severities);
		}

		/// <summary>
		/// Voltages are tenths of a volt, as in HighLimitSetPt; each severity is a nibble of
		/// alarmSeverities holding the combo index, 0 meaning no alarm.
		/// </summary>
		public unsafe void SetAlarmSwitchSettings(tZoneMeterConfig* pMeterConfig, tZoneMeterDcChannelConfig* pDcMeterConfig) {
			UpdateName(Module1.ReadChars(pMeterConfig->Name, 32u));
			// Volts clamps to 0..70.0 V, the Maximum of the voltage boxes, because assigning an
			// out-of-range Value to a NumericUpDown throws. For example, a stored 145 shows as
			// 14.5 and a stored 900 shows as 70.0.
			nbHighVoltageOn.Value = Volts(pDcMeterConfig->HighLimitSetPt);
			nbHighVoltageOff.Value = Volts(pDcMeterConfig->HighOffSetPt);
			nbLowVoltageOn.Value = Volts(pDcMeterConfig->LowLimitSetPt);
			nbLowVoltageOff.Value = Volts(pDcMeterConfig->LowOffSetPt);
			// Clamped to 100, the Maximum of the percentage boxes, for the same reason.
			nbLowCapacityOn.Value = Math.Min(pDcMeterConfig->LowCapacityOn, (byte)100);
			nbLowCapacityOff.Value = Math.Min(pDcMeterConfig->LowCapacityOff, (byte)100);
			nbLoadSheddingOn.Value = Volts(pDcMeterConfig->LoadShedOnSetPt);
			nbLoadSheddingOff.Value = Volts(pDcMeterConfig->LoadShedOffSetPt);
			// For example, alarmSeverities 0x00321000 selects index 1 for high voltage, 2 for low
			// voltage and 3 for low capacity.
			cbHighVoltageAlarmSeverity.SelectedIndex = Severity(pDcMeterConfig->alarmSeverities, HighVoltageSeverityPos);
			cbLowVoltageAlarmSeverity.SelectedIndex = Severity(pDcMeterConfig->alarmSeverities, LowVoltageSeverityPos);
			cbLowCapacityAlarmSeverity.SelectedIndex = Severity(pDcMeterConfig->alarmSeverities, LowCapacitySeverityPos);
			chkbLoadShedding.Checked = (pDcMeterConfig->alarmOptions & LoadSheddingEnabledBit) != 0;
		}

		public unsafe void GetAlarmSwitchSettings(tZoneMeterDcChannelConfig* pDcMeterConfig) {
			// Multiplying by 10 undoes the division in Volts; the boxes have one decimal place, so
			// 14.5 is stored as 145.
			pDcMeterConfig->HighLimitSetPt = (short)(nbHighVoltageOn.Value * 10);
			pDcMeterConfig->HighOffSetPt = (short)(nbHighVoltageOff.Value * 10);
			pDcMeterConfig->LowLimitSetPt = (short)(nbLowVoltageOn.Value * 10);
			pDcMeterConfig->LowOffSetPt = (short)(nbLowVoltageOff.Value * 10);
			pDcMeterConfig->LowCapacityOn = (byte)nbLowCapacityOn.Value;
			pDcMeterConfig->LowCapacityOff = (byte)nbLowCapacityOff.Value;
			pDcMeterConfig->LoadShedOnSetPt = (short)(nbLoadSheddingOn.Value * 10);
			pDcMeterConfig->LoadShedOffSetPt = (short)(nbLoadSheddingOff.Value * 10);
			// Clears only bits 12..23, the three nibbles, so any other bits in the record survive
			// the save.
			int severities = pDcMeterConfig->alarmSeverities & ~(0xF << HighVoltageSeverityPos | 0xF << LowVoltageSeverityPos | 0xF << LowCapacitySeverityPos);
			// An unselected combo (-1) is stored as 0, no alarm. For example, index 2 on the high
			// voltage row adds 0x2000.
			severities |= (Math.Max(cbHighVoltageAlarmSeverity.SelectedIndex, 0) & 0xF) << HighVoltageSeverityPos;
			severities |= (Math.Max(cbLowVoltageAlarmSeverity.SelectedIndex, 0) & 0xF) << LowVoltageSeverityPos;
			severities |= (Math.Max(cbLowCapacityAlarmSeverity.SelectedIndex, 0) & 0xF) << LowCapacitySeverityPos;
			pDcMeterConfig->alarmSeverities = severities;
			// Only bit 0 is replaced; every other option bit is kept.
			pDcMeterConfig->alarmOptions = (pDcMeterConfig->alarmOptions & ~LoadSheddingEnabledBit) | (chkbLoadShedding.Checked ? LoadSheddingEnabledBit : 0);
		}

		public void UpdateName(String newName) {
			// An empty name shows the same placeholder as the designer text.
			if (newName != "") {
				lblDCMeterName.Text = newName + ":";
			} else {
				lblDCMeterName.Text = "Unnamed Meter:";
			}
		}

		/// <summary>
		/// State of charge needs a current reading, so the capacity row goes with power.
		/// </summary>
		public void SetPowerAvailable(bool powerAvailable) {
			pnlPower.Visible = powerAvailable;
		}

		public void SetLoadSheddingAvailable(bool loadSheddingAvailable) {
			pnlLoadShedding.Visible = loadSheddingAvailable;
		}

		/// <summary>
		/// Sets the voltage thresholds to the defaults of the nominal voltage: index 0 is 12 V, 1 is
		/// 24 V and 2 is 48 V; the 12 V values scale with it.
		/// </summary>
		public void ChangeNominalVoltage(int nominalVoltageIndex) {
			// Any index other than 1 or 2, including -1, uses the 12 V set. At index 2 the high
			// voltage On value becomes 60.0, which is still below the 70.0 Maximum.
			decimal scale = nominalVoltageIndex == 2 ? 4 : nominalVoltageIndex == 1 ? 2 : 1;
			nbHighVoltageOn.Value = 15.0m * scale;
			nbHighVoltageOff.Value = 14.5m * scale;
			nbLowVoltageOn.Value = 11.5m * scale;
			nbLowVoltageOff.Value = 12.0m * scale;
			nbLoadSheddingOn.Value = 11.8m * scale;
			nbLoadSheddingOff.Value = 12.4m * scale;
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose, and the base form is
			// disposed even if that call throws.
			try {
				if (disposing) {
					if (components != null) {
						components.Dispose();
					}
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		private static decimal Volts(short tenths) {
			// Clamping in tenths before dividing keeps the result inside the 0..70.0 range of the
			// voltage boxes.
			return Math.Min(Math.Max(tenths, (short)0), (short)kMaximumTenths) / 10m;
		}

		private static int Severity(int severities, int position) {
			// Capped at 4, the last index of the five-entry lists. Nibble values 5..15 load as the
			// least severe choice, and a later Get stores them as 4.
			return Math.Min((severities >> position) & 0xF, 4);
		}

		/// <summary>
		/// Bit offsets of the three 4-bit severity fields in alarmSeverities.
		/// </summary>
		private const int HighVoltageSeverityPos = 12;
		private const int LowVoltageSeverityPos = 16;
		private const int LowCapacitySeverityPos = 20;
		private const int LoadSheddingEnabledBit = 1;
		/// <summary>
		/// Shared by Volts and AddRow so that the load clamp and the box Maximum stay equal.
		/// </summary>
		private const int kMaximumTenths = 700;

	private System.Windows.Forms.Label lblDCMeterName;
	private System.Windows.Forms.Label lblAlarm;
	private System.Windows.Forms.Label lblOn;
	private System.Windows.Forms.Label lblOff;
	private System.Windows.Forms.Label lblHighVoltage;
	private System.Windows.Forms.ComboBox cbHighVoltageAlarmSeverity;
	private System.Windows.Forms.NumericUpDown nbHighVoltageOn;
	private System.Windows.Forms.NumericUpDown nbHighVoltageOff;
	private System.Windows.Forms.Label lblLowVoltage;
	private System.Windows.Forms.ComboBox cbLowVoltageAlarmSeverity;
	private System.Windows.Forms.NumericUpDown nbLowVoltageOn;
	private System.Windows.Forms.NumericUpDown nbLowVoltageOff;
	private System.Windows.Forms.Panel pnlPower;
	private System.Windows.Forms.Label lblLowCapacity;
	private System.Windows.Forms.ComboBox cbLowCapacityAlarmSeverity;
	private System.Windows.Forms.NumericUpDown nbLowCapacityOn;
	private System.Windows.Forms.NumericUpDown nbLowCapacityOff;
	private System.Windows.Forms.Panel pnlLoadShedding;
	private System.Windows.Forms.CheckBox chkbLoadShedding;
	private System.Windows.Forms.NumericUpDown nbLoadSheddingOn;
	private System.Windows.Forms.NumericUpDown nbLoadSheddingOff;
	private System.Windows.Forms.Button btnDcAlarmSwitchSettingsOk;
	private System.Windows.Forms.Button btnDcAlarmSwitchSettingsCancel;

	private System.ComponentModel.Container components;

	/// <summary>
	/// The capacity and load-shedding rows are built inside their own panels, so SetPowerAvailable
	/// and SetLoadSheddingAvailable can hide a whole row at once.
	/// </summary>
	private void InitializeComponent() {
				 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDCMeterAlarmSwitchSettings));
				 Font font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
				 this.lblDCMeterName = new System.Windows.Forms.Label();
				 this.lblAlarm = new System.Windows.Forms.Label();
				 this.lblOn = new System.Windows.Forms.Label();
				 this.lblOff = new System.Windows.Forms.Label();
				 this.pnlPower = new System.Windows.Forms.Panel();
				 this.pnlLoadShedding = new System.Windows.Forms.Panel();
				 this.chkbLoadShedding = new System.Windows.Forms.CheckBox();
				 this.btnDcAlarmSwitchSettingsOk = new System.Windows.Forms.Button();
				 this.btnDcAlarmSwitchSettingsCancel = new System.Windows.Forms.Button();
				 this.SuspendLayout();
				 this.lblDCMeterName.AutoSize = true;
				 this.lblDCMeterName.Font = font;
				 this.lblDCMeterName.Location = new System.Drawing.Point(12, 9);
				 this.lblDCMeterName.Name = "lblDCMeterName";
				 this.lblDCMeterName.Text = "Unnamed Meter:";
				 AddHeading(this.lblAlarm, "lblAlarm", "Alarm", 170, font);
				 AddHeading(this.lblOn, "lblOn", "On", 350, font);
				 AddHeading(this.lblOff, "lblOff", "Off", 440, font);
				 AddRow(this, this.lblHighVoltage = new Label(), "lblHighVoltage", "High Voltage (V):", this.cbHighVoltageAlarmSeverity = new ComboBox(), "cbHighVoltageAlarmSeverity",
					 this.nbHighVoltageOn = new NumericUpDown(), "nbHighVoltageOn", this.nbHighVoltageOff = new NumericUpDown(), "nbHighVoltageOff", 60, 1, font);
				 AddRow(this, this.lblLowVoltage = new Label(), "lblLowVoltage", "Low Voltage (V):", this.cbLowVoltageAlarmSeverity = new ComboBox(), "cbLowVoltageAlarmSeverity",
					 this.nbLowVoltageOn = new NumericUpDown(), "nbLowVoltageOn", this.nbLowVoltageOff = new NumericUpDown(), "nbLowVoltageOff", 95, 1, font);
				 this.pnlPower.Location = new System.Drawing.Point(0, 125);
				 this.pnlPower.Name = "pnlPower";
				 this.pnlPower.Size = new System.Drawing.Size(540, 35);
				 AddRow(this.pnlPower, this.lblLowCapacity = new Label(), "lblLowCapacity", "Low Capacity (%):", this.cbLowCapacityAlarmSeverity = new ComboBox(), "cbLowCapacityAlarmSeverity",
					 this.nbLowCapacityOn = new NumericUpDown(), "nbLowCapacityOn", this.nbLowCapacityOff = new NumericUpDown(), "nbLowCapacityOff", 5, 0, font);
				 this.pnlLoadShedding.Location = new System.Drawing.Point(0, 160);
				 this.pnlLoadShedding.Name = "pnlLoadShedding";
				 this.pnlLoadShedding.Size = new System.Drawing.Size(540, 35);
				 this.chkbLoadShedding.AutoSize = true;
				 this.chkbLoadShedding.Font = font;
				 this.chkbLoadShedding.Location = new System.Drawing.Point(12, 5);
				 this.chkbLoadShedding.Name = "chkbLoadShedding";
				 this.chkbLoadShedding.Text = "Load Shedding (V)";
				 this.pnlLoadShedding.Controls.Add(this.chkbLoadShedding);
				 AddRow(this.pnlLoadShedding, null, null, null, null, null,
					 this.nbLoadSheddingOn = new NumericUpDown(), "nbLoadSheddingOn", this.nbLoadSheddingOff = new NumericUpDown(), "nbLoadSheddingOff", 5, 1, font);
				 this.btnDcAlarmSwitchSettingsOk.Font = font;
				 this.btnDcAlarmSwitchSettingsOk.Location = new System.Drawing.Point(350, 205);
				 this.btnDcAlarmSwitchSettingsOk.Name = "btnDcAlarmSwitchSettingsOk";
				 this.btnDcAlarmSwitchSettingsOk.Size = new System.Drawing.Size(80, 26);
				 this.btnDcAlarmSwitchSettingsOk.Text = "OK";
				 this.btnDcAlarmSwitchSettingsOk.Click += new System.EventHandler(this.btnDcAlarmSwitchSettingsOk_Click);
				 this.btnDcAlarmSwitchSettingsCancel.Font = font;
				 this.btnDcAlarmSwitchSettingsCancel.Location = new System.Drawing.Point(440, 205);
				 this.btnDcAlarmSwitchSettingsCancel.Name = "btnDcAlarmSwitchSettingsCancel";
				 this.btnDcAlarmSwitchSettingsCancel.Size = new System.Drawing.Size(80, 26);
				 this.btnDcAlarmSwitchSettingsCancel.Text = "Cancel";
				 this.btnDcAlarmSwitchSettingsCancel.Click += new System.EventHandler(this.btnDcAlarmSwitchSettingsCancel_Click);
				 this.ClientSize = new System.Drawing.Size(540, 245);
				 this.Controls.Add(this.lblDCMeterName);
				 this.Controls.Add(this.lblAlarm);
				 this.Controls.Add(this.lblOn);
				 this.Controls.Add(this.lblOff);
				 this.Controls.Add(this.pnlPower);
				 this.Controls.Add(this.pnlLoadShedding);
				 this.Controls.Add(this.btnDcAlarmSwitchSettingsOk);
				 this.Controls.Add(this.btnDcAlarmSwitchSettingsCancel);
				 this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				 this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				 this.Name = "frmDCMeterAlarmSwitchSettings";
				 this.ShowInTaskbar = false;
				 this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
				 this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				 this.Text = "DC Meter Alarm/Switch Settings:";
				 this.ResumeLayout(false);
				 this.PerformLayout();
			 }

	private void AddHeading(Label label, string name, string text, int x, Font font) {
				 label.AutoSize = true;
				 label.Font = font;
				 label.Location = new System.Drawing.Point(x, 35);
				 label.Name = name;
				 label.Text = text;
			 }

	/// <summary>
	/// One threshold row: its label, its alarm severity and its On and Off values.
	/// </summary>
	private void AddRow(Control parent, Label label, string labelName, string text, ComboBox severity, string severityName,
		NumericUpDown on, string onName, NumericUpDown off, string offName, int y, int decimalPlaces, Font font) {
				 // A null label marks the load-shedding row, whose checkbox is added on its own,
				 // so that row gets no severity combo. The severity combo must not be null
				 // whenever the label is given.
				 if (label != null) {
					 label.AutoSize = true;
					 label.Font = font;
					 label.Location = new System.Drawing.Point(12, y + 3);
					 label.Name = labelName;
					 label.Text = text;
					 parent.Controls.Add(label);
					 severity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					 severity.Font = font;
					 severity.Location = new System.Drawing.Point(170, y);
					 severity.Name = severityName;
					 severity.Size = new System.Drawing.Size(170, 26);
					 parent.Controls.Add(severity);
				 }
				 // Zero decimals means a percentage row, 0..100 in steps of 1; any other value
				 // means volts, 0..70.0 in steps of 0.1.
				 foreach (NumericUpDown nb in new[] { on, off }) {
					 nb.DecimalPlaces = decimalPlaces;
					 nb.Font = font;
					 nb.Increment = decimalPlaces == 0 ? 1m : 0.1m;
					 nb.Maximum = decimalPlaces == 0 ? 100m : kMaximumTenths / 10m;
					 nb.Size = new System.Drawing.Size(80, 25);
					 parent.Controls.Add(nb);
				 }
				 // The On and Off columns line up with the headings placed at x 350 and 440.
				 on.Location = new System.Drawing.Point(350, y);
				 on.Name = onName;
				 off.Location = new System.Drawing.Point(440, y);
				 off.Name = offName;
			 }

	/// <summary>
	/// Setting DialogResult closes a form shown with ShowDialog and returns that result to the
	/// caller.
	/// </summary>
	private void btnDcAlarmSwitchSettingsOk_Click(object sender, System.EventArgs e) {
				 DialogResult = System.Windows.Forms.DialogResult.OK;
			 }

	private void btnDcAlarmSwitchSettingsCancel_Click(object sender, System.EventArgs e) {
				 DialogResult = System.Windows.Forms.DialogResult.Cancel;
			 }
	}
}
