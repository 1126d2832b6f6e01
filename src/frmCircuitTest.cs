/*
 * Modal dialog that shows a circuit's name, read from an unmanaged config struct, with On, Off and
 * PWM % buttons. TestCircuit stores the caller's pointer, fills the label and PWM box, then blocks
 * in ShowDialog. Disposal clears the pointer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmCircuitTest : Form
	{
		/// <summary>
		/// Caller-owned memory; it must stay valid while the dialog is open.
		/// </summary>
		private unsafe tCircuitConfig* m_pCircuitConfig;

		private bool m_LastCommandOn;

		private Label lblCircuitName;

		private Button btnSetOn;

		private Button btnSetOff;

		private Label lblPwmValue;

		private NumericUpDown nbPwmValue;

		private Button btnSetPWM;

		private Button btnDone;

		private Container components;

		public unsafe frmCircuitTest()
		{
			bool initialized = false;
			try
			{
				InitializeComponent();
				m_pCircuitConfig = null;
				m_LastCommandOn = false;
				initialized = true;
			}
			finally
			{
				// If InitializeComponent throws, the partly built form is disposed before the
				// exception propagates.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe void TestCircuit(IWin32Window owner, tCircuitConfig* pExistingCircuitConfig)
		{
			int defaultPwm = 100;
			// A null pointer returns without showing the dialog.
			if (pExistingCircuitConfig != null)
			{
				m_pCircuitConfig = pExistingCircuitConfig;
				// Reads 32 characters starting at byte offset 6 of the struct.
				lblCircuitName.Text = Module1.ReadChars((sbyte*)m_pCircuitConfig + 6, 32u);
				decimal pwmValue = (decimal)defaultPwm;
				nbPwmValue.Value = pwmValue;
				m_LastCommandOn = false;
				btnDone.Focus();
				ShowDialog();
			}
		}

		private unsafe void ReleaseResources()
		{
			if (components != null)
			{
				((IDisposable)components).Dispose();
			}
			m_pCircuitConfig = null;
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCircuitTest));
			btnDone = new Button();
			lblCircuitName = new Label();
			lblPwmValue = new Label();
			nbPwmValue = new NumericUpDown();
			btnSetOn = new Button();
			btnSetOff = new Button();
			btnSetPWM = new Button();
			((ISupportInitialize)nbPwmValue).BeginInit();
			SuspendLayout();
			btnDone.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnDone.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnDone.Location = new Point(84, 188);
			btnDone.Name = "btnDone";
			btnDone.Size = new Size(120, 26);
			btnDone.TabIndex = 1;
			btnDone.Text = "Done";
			btnDone.UseVisualStyleBackColor = true;
			btnDone.Click += btnDone_Click;
			lblCircuitName.AutoSize = true;
			lblCircuitName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lblCircuitName.Location = new Point(15, 19);
			lblCircuitName.Name = "lblCircuitName";
			lblCircuitName.Size = new Size(52, 18);
			lblCircuitName.TabIndex = 67;
			lblCircuitName.Text = "Circuit:";
			lblPwmValue.AutoSize = true;
			lblPwmValue.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			lblPwmValue.Location = new Point(14, 107);
			lblPwmValue.Name = "lblPwmValue";
			lblPwmValue.Size = new Size(61, 18);
			lblPwmValue.TabIndex = 122;
			lblPwmValue.Text = "PWM %:";
			nbPwmValue.Font = new Font("Calibri", 11f, FontStyle.Bold);
			nbPwmValue.Location = new Point(17, 128);
			nbPwmValue.Name = "nbPwmValue";
			nbPwmValue.Size = new Size(120, 25);
			nbPwmValue.TabIndex = 121;
			btnSetOn.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnSetOn.Location = new Point(18, 61);
			btnSetOn.Name = "btnSetOn";
			btnSetOn.Size = new Size(120, 26);
			btnSetOn.TabIndex = 123;
			btnSetOn.Text = "On";
			btnSetOn.UseVisualStyleBackColor = true;
			btnSetOn.Click += btnSetOn_Click;
			btnSetOff.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnSetOff.Location = new Point(144, 61);
			btnSetOff.Name = "btnSetOff";
			btnSetOff.Size = new Size(120, 26);
			btnSetOff.TabIndex = 124;
			btnSetOff.Text = "Off";
			btnSetOff.UseVisualStyleBackColor = true;
			btnSetOff.Click += btnSetOff_Click;
			btnSetPWM.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnSetPWM.Location = new Point(144, 127);
			btnSetPWM.Name = "btnSetPWM";
			btnSetPWM.Size = new Size(120, 26);
			btnSetPWM.TabIndex = 125;
			btnSetPWM.Text = "Set PWM %";
			btnSetPWM.UseVisualStyleBackColor = true;
			btnSetPWM.Click += btnSetPWM_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(283, 226);
			Controls.Add(btnSetPWM);
			Controls.Add(btnSetOff);
			Controls.Add(btnSetOn);
			Controls.Add(lblPwmValue);
			Controls.Add(nbPwmValue);
			Controls.Add(lblCircuitName);
			Controls.Add(btnDone);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "frmCircuitTest";
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Circuit Test:";
			FormClosing += new FormClosingEventHandler(frmCircuitTest_FormClosing);
			((ISupportInitialize)nbPwmValue).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Components and the pointer are released only on explicit disposal.
			if (disposing)
			{
				try
				{
					ReleaseResources();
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
