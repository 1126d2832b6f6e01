using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace BeldaNo
{
	public class frmMBACValues : Form
	{
		private CheckBox chkbVoltage;
		private CheckBox chkbCurrent;
		private NumericUpDown nbVoltage;
		private NumericUpDown nbCurrent;
		private Button btnCancel;
		private Button btnOk;
		private Label lblInfo;
		private Label lblInverterStatus;
		private Label lblInverterOnOffControl;
		private CheckBox chkbPower;
		private CheckBox chkbFrequency;
		private Label lblPower;
		private NumericUpDown nbPower;
		private Label lblFrequency;
		private NumericUpDown nbFrequency;
		private Container components;

		public frmMBACValues()
		{
			bool flag = false;
			try
			{
				InitializeComponent();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					DisposeComponents();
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

		private void DisposeComponents()
		{
			if (components != null)
			{
				IDisposable disposable = components;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		public void SetVoltage(uint voltage)
		{
			int num = 0;
			decimal value;
			if ((voltage & 65536u) == 0u)
			{
				decimal value2 = (decimal)num;
				nbVoltage.Value = value2;
				nbVoltage.Enabled = false;
				chkbVoltage.Checked = false;
			}
			else
			{
				value = (decimal)(ushort)(voltage & 0xFFFFu);
				nbVoltage.Value = value;
				nbVoltage.Enabled = true;
				chkbVoltage.Checked = true;
			}
		}

		public void SetCurrent(uint current)
		{
			int num = 0;
			decimal value;
			if ((current & 65536u) == 0u)
			{
				decimal value2 = (decimal)num;
				nbCurrent.Value = value2;
				nbCurrent.Enabled = false;
				chkbCurrent.Checked = false;
			}
			else
			{
				value = (decimal)(ushort)(current & 0xFFFFu);
				nbCurrent.Value = value;
				nbCurrent.Enabled = true;
				chkbCurrent.Checked = true;
			}
		}

		public void SetFrequency(uint frequency)
		{
			int num = 0;
			decimal value;
			if ((frequency & 65536u) == 0u)
			{
				decimal value2 = (decimal)num;
				nbFrequency.Value = value2;
				nbFrequency.Enabled = false;
				chkbFrequency.Checked = false;
			}
			else
			{
				value = (decimal)(ushort)(frequency & 0xFFFFu);
				nbFrequency.Value = value;
				nbFrequency.Enabled = true;
				chkbFrequency.Checked = true;
			}
		}

		public void SetPower(uint power)
		{
			int num = 0;
			decimal value;
			if ((power & 65536u) == 0u)
			{
				decimal value2 = (decimal)num;
				nbPower.Value = value2;
				nbPower.Enabled = false;
				chkbPower.Checked = false;
			}
			else
			{
				value = (decimal)(ushort)(power & 0xFFFFu);
				nbPower.Value = value;
				nbPower.Enabled = true;
				chkbPower.Checked = true;
			}
		}

		public uint GetVoltage()
		{
			bool @checked = chkbVoltage.Checked;
			uint result;
			if (@checked == true)
			{
				result = (ushort)nbVoltage.Value + 65536u;
			}
			else
			{
				result = 0u;
			}
			return result;
		}

		public uint GetCurrent()
		{
			bool @checked = chkbCurrent.Checked;
			uint result;
			if (@checked == true)
			{
				result = (ushort)nbCurrent.Value + 65536u;
			}
			else
			{
				result = 0u;
			}
			return result;
		}

		public uint GetFrequency()
		{
			bool @checked = chkbFrequency.Checked;
			uint result;
			if (@checked == true)
			{
				result = (ushort)nbFrequency.Value + 65536u;
			}
			else
			{
				result = 0u;
			}
			return result;
		}

		public uint GetPower()
		{
			bool @checked = chkbPower.Checked;
			uint result;
			if (@checked == true)
			{
				result = (ushort)nbPower.Value + 65536u;
			}
			else
			{
				result = 0u;
			}
			return result;
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMBACValues));
			btnCancel = new Button();
			btnOk = new Button();
			lblInfo = new Label();
			lblInverterStatus = new Label();
			nbVoltage = new NumericUpDown();
			lblInverterOnOffControl = new Label();
			nbCurrent = new NumericUpDown();
			chkbVoltage = new CheckBox();
			chkbCurrent = new CheckBox();
			chkbPower = new CheckBox();
			chkbFrequency = new CheckBox();
			lblPower = new Label();
			nbPower = new NumericUpDown();
			lblFrequency = new Label();
			nbFrequency = new NumericUpDown();
			((ISupportInitialize)nbVoltage).BeginInit();
			((ISupportInitialize)nbCurrent).BeginInit();
			((ISupportInitialize)nbPower).BeginInit();
			((ISupportInitialize)nbFrequency).BeginInit();
			SuspendLayout();
			// 
			// btnCancel
			// 
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnCancel.Location = new Point(232, 209);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(90, 26);
			btnCancel.TabIndex = 6;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// btnOk
			// 
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnOk.Location = new Point(136, 209);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(90, 26);
			btnOk.TabIndex = 5;
			btnOk.Text = "OK";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new EventHandler(btnOk_Click);
			// 
			// lblInfo
			// 
			lblInfo.AutoSize = true;
			lblInfo.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lblInfo.Location = new Point(15, 18);
			lblInfo.Name = "lblInfo";
			lblInfo.Size = new Size(278, 18);
			lblInfo.TabIndex = 52;
			lblInfo.Text = "Indexes from MasterAdjust Monitoring Tab:";
			// 
			// lblInverterStatus
			// 
			lblInverterStatus.AutoSize = true;
			lblInverterStatus.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lblInverterStatus.Location = new Point(42, 53);
			lblInverterStatus.Name = "lblInverterStatus";
			lblInverterStatus.Size = new Size(59, 18);
			lblInverterStatus.TabIndex = 124;
			lblInverterStatus.Text = "Voltage:";
			// 
			// nbVoltage
			// 
			nbVoltage.Font = new Font("Calibri", 11f, FontStyle.Bold);
			nbVoltage.Location = new Point(39, 74);
			nbVoltage.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
			nbVoltage.Name = "nbVoltage";
			nbVoltage.Size = new Size(120, 25);
			nbVoltage.TabIndex = 127;
			// 
			// lblInverterOnOffControl
			// 
			lblInverterOnOffControl.AutoSize = true;
			lblInverterOnOffControl.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lblInverterOnOffControl.Location = new Point(202, 53);
			lblInverterOnOffControl.Name = "lblInverterOnOffControl";
			lblInverterOnOffControl.Size = new Size(59, 18);
			lblInverterOnOffControl.TabIndex = 126;
			lblInverterOnOffControl.Text = "Current:";
			// 
			// nbCurrent
			// 
			nbCurrent.Font = new Font("Calibri", 11f, FontStyle.Bold);
			nbCurrent.Location = new Point(202, 74);
			nbCurrent.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
			nbCurrent.Name = "nbCurrent";
			nbCurrent.Size = new Size(120, 25);
			nbCurrent.TabIndex = 131;
			// 
			// chkbVoltage
			// 
			chkbVoltage.AutoSize = true;
			chkbVoltage.Font = new Font("Calibri", 11f, FontStyle.Bold);
			chkbVoltage.Location = new Point(18, 79);
			chkbVoltage.Name = "chkbVoltage";
			chkbVoltage.Size = new Size(15, 14);
			chkbVoltage.TabIndex = 132;
			chkbVoltage.UseVisualStyleBackColor = true;
			chkbVoltage.CheckedChanged += new EventHandler(chkbVoltage_CheckedChanged);
			// 
			// chkbCurrent
			// 
			chkbCurrent.AutoSize = true;
			chkbCurrent.Font = new Font("Calibri", 11f, FontStyle.Bold);
			chkbCurrent.Location = new Point(181, 79);
			chkbCurrent.Name = "chkbCurrent";
			chkbCurrent.Size = new Size(15, 14);
			chkbCurrent.TabIndex = 133;
			chkbCurrent.UseVisualStyleBackColor = true;
			chkbCurrent.CheckedChanged += new EventHandler(chkbCurrent_CheckedChanged);
			// 
			// chkbPower
			// 
			chkbPower.AutoSize = true;
			chkbPower.Font = new Font("Calibri", 11f, FontStyle.Bold);
			chkbPower.Location = new Point(182, 156);
			chkbPower.Name = "chkbPower";
			chkbPower.Size = new Size(15, 14);
			chkbPower.TabIndex = 143;
			chkbPower.UseVisualStyleBackColor = true;
			chkbPower.CheckedChanged += new EventHandler(chkbPower_CheckedChanged);
			// 
			// chkbFrequency
			// 
			chkbFrequency.AutoSize = true;
			chkbFrequency.Font = new Font("Calibri", 11f, FontStyle.Bold);
			chkbFrequency.Location = new Point(19, 156);
			chkbFrequency.Name = "chkbFrequency";
			chkbFrequency.Size = new Size(15, 14);
			chkbFrequency.TabIndex = 142;
			chkbFrequency.UseVisualStyleBackColor = true;
			chkbFrequency.CheckedChanged += new EventHandler(chkbFrequency_CheckedChanged);
			// 
			// lblPower
			// 
			lblPower.AutoSize = true;
			lblPower.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lblPower.Location = new Point(203, 130);
			lblPower.Name = "lblPower";
			lblPower.Size = new Size(52, 18);
			lblPower.TabIndex = 141;
			lblPower.Text = "Power:";
			// 
			// nbPower
			// 
			nbPower.Font = new Font("Calibri", 11f, FontStyle.Bold);
			nbPower.Location = new Point(203, 151);
			nbPower.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
			nbPower.Name = "nbPower";
			nbPower.Size = new Size(120, 25);
			nbPower.TabIndex = 140;
			// 
			// lblFrequency
			// 
			lblFrequency.AutoSize = true;
			lblFrequency.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lblFrequency.Location = new Point(42, 130);
			lblFrequency.Name = "lblFrequency";
			lblFrequency.Size = new Size(77, 18);
			lblFrequency.TabIndex = 139;
			lblFrequency.Text = "Frequency:";
			// 
			// nbFrequency
			// 
			nbFrequency.Font = new Font("Calibri", 11f, FontStyle.Bold);
			nbFrequency.Location = new Point(39, 151);
			nbFrequency.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
			nbFrequency.Name = "nbFrequency";
			nbFrequency.Size = new Size(120, 25);
			nbFrequency.TabIndex = 138;
			// 
			// frmMBACValues
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(334, 247);
			Controls.Add(chkbPower);
			Controls.Add(chkbFrequency);
			Controls.Add(lblPower);
			Controls.Add(nbPower);
			Controls.Add(lblFrequency);
			Controls.Add(nbFrequency);
			Controls.Add(chkbCurrent);
			Controls.Add(chkbVoltage);
			Controls.Add(nbCurrent);
			Controls.Add(nbVoltage);
			Controls.Add(lblInverterOnOffControl);
			Controls.Add(lblInverterStatus);
			Controls.Add(lblInfo);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "frmMBACValues";
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = "MasterBus Indexes:";
			((ISupportInitialize)nbVoltage).EndInit();
			((ISupportInitialize)nbCurrent).EndInit();
			((ISupportInitialize)nbPower).EndInit();
			((ISupportInitialize)nbFrequency).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void chkbVoltage_CheckedChanged(object sender, EventArgs e)
		{
			nbVoltage.Enabled = chkbVoltage.Checked;
		}

		private void chkbCurrent_CheckedChanged(object sender, EventArgs e)
		{
			nbCurrent.Enabled = chkbCurrent.Checked;
		}

		private void chkbFrequency_CheckedChanged(object sender, EventArgs e)
		{
			nbFrequency.Enabled = chkbFrequency.Checked;
		}

		private void chkbPower_CheckedChanged(object sender, EventArgs e)
		{
			nbPower.Enabled = chkbPower.Checked;
		}
	}
}
