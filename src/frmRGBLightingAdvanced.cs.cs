/*
 * Shows a fixed dialog for RGB correction (red, green, blue and white, each 0–255) and a low side
 * frequency (100–2500 Hz), filled from a native view controller. SetViewController must be called
 * before Populate, because Populate reads through the stored pointer. Cancel sets DialogResult,
 * which closes the dialog when it is shown modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace BeldaNo
{
	public partial class frmRGBLightingAdvanced : Form
	{
		protected unsafe RGBLightingViewController* m_VC;
		private NumericUpDown nbRGBRed;
		private NumericUpDown nbRGBGreen;
		private NumericUpDown nbRGBBlue;
		private NumericUpDown nbRGBWhite;
		private Label lblRGBRed;
		private Label lblRGBGreen;
		private Label lblRGBBlue;
		private Label lblRGBWhite;
		private NumericUpDown nbLowSideFrequency;
		private Label lblLowSideFrequency;
		private Button btnCancel;
		private Button btnOk;
		private GroupBox gbColourCorrection;
		private GroupBox gbLowSideFrequency;
		private Container components;
		public frmRGBLightingAdvanced()
		{
			// If InitializeComponent throws, the finally block disposes the partly built form
			// before the exception propagates.
			bool initialized = false;
			try
			{
				this.InitializeComponent();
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
		public unsafe void SetViewController(RGBLightingViewController* vc)
		{
			this.m_VC = vc;
		}
		public unsafe void Populate()
		{
			// The colour values are read through the controller pointer at byte offsets 60 apart
			// (360, 420, 480, 540), and the frequency at 600. A value outside a control's
			// Minimum–Maximum makes the Value setter throw ArgumentOutOfRangeException.
			decimal num = new decimal((int)(*Module1.zxq((axn*)((byte*)this.m_VC + 360))));
			this.nbRGBRed.Value = num;
			decimal num2 = new decimal((int)(*Module1.zxq((axn*)((byte*)this.m_VC + 420))));
			this.nbRGBGreen.Value = num2;
			decimal num3 = new decimal((int)(*Module1.zxq((axn*)((byte*)this.m_VC + 480))));
			this.nbRGBBlue.Value = num3;
			decimal num4 = new decimal((int)(*Module1.zxq((axn*)((byte*)this.m_VC + 540))));
			this.nbRGBWhite.Value = num4;
			decimal num5 = new decimal((int)(*Module1.zxo((axo*)((byte*)this.m_VC + 600))));
			this.nbLowSideFrequency.Value = num5;
		}
		private void InitializeComponent()
		{
			this.nbRGBRed = new NumericUpDown();
			this.nbRGBGreen = new NumericUpDown();
			this.nbRGBBlue = new NumericUpDown();
			this.nbRGBWhite = new NumericUpDown();
			this.lblRGBRed = new Label();
			this.lblRGBGreen = new Label();
			this.lblRGBBlue = new Label();
			this.lblRGBWhite = new Label();
			this.nbLowSideFrequency = new NumericUpDown();
			this.lblLowSideFrequency = new Label();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.gbColourCorrection = new GroupBox();
			this.gbLowSideFrequency = new GroupBox();
			base.SuspendLayout();
			this.btnCancel.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom);
			this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(242, 300);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(90, 27);
			this.btnCancel.TabIndex = 292;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom);
			this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new Point(146, 300);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(90, 27);
			this.btnOk.TabIndex = 291;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.lblRGBRed.AutoSize = true;
			this.lblRGBRed.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblRGBRed.Location = new Point(12, 20);
			this.lblRGBRed.Name = "lblRGBRed";
			this.lblRGBRed.Size = new Size(60, 18);
			this.lblRGBRed.TabIndex = 84;
			this.lblRGBRed.Text = "Red:";
			this.nbRGBRed.DecimalPlaces = 0;
			this.nbRGBRed.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbRGBRed.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nbRGBRed.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.nbRGBRed.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.nbRGBRed.Location = new Point(12, 45);
			this.nbRGBRed.Name = "nbRGBRed";
			this.nbRGBRed.Size = new Size(60, 25);
			this.nbRGBRed.TabIndex = 68;
			this.lblRGBGreen.AutoSize = true;
			this.lblRGBGreen.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblRGBGreen.Location = new Point(84, 20);
			this.lblRGBGreen.Name = "lblRGBGreen";
			this.lblRGBGreen.Size = new Size(60, 18);
			this.lblRGBGreen.TabIndex = 84;
			this.lblRGBGreen.Text = "Green:";
			this.nbRGBGreen.DecimalPlaces = 0;
			this.nbRGBGreen.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbRGBGreen.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nbRGBGreen.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.nbRGBGreen.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.nbRGBGreen.Location = new Point(84, 45);
			this.nbRGBGreen.Name = "nbRGBGreen";
			this.nbRGBGreen.Size = new Size(60, 25);
			this.nbRGBGreen.TabIndex = 68;
			this.lblRGBBlue.AutoSize = true;
			this.lblRGBBlue.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblRGBBlue.Location = new Point(156, 20);
			this.lblRGBBlue.Name = "lblRGBBlue";
			this.lblRGBBlue.Size = new Size(60, 18);
			this.lblRGBBlue.TabIndex = 84;
			this.lblRGBBlue.Text = "Blue:";
			this.nbRGBBlue.DecimalPlaces = 0;
			this.nbRGBBlue.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbRGBBlue.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nbRGBBlue.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.nbRGBBlue.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.nbRGBBlue.Location = new Point(156, 45);
			this.nbRGBBlue.Name = "nbRGBBlue";
			this.nbRGBBlue.Size = new Size(60, 25);
			this.nbRGBBlue.TabIndex = 68;
			this.lblRGBWhite.AutoSize = true;
			this.lblRGBWhite.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblRGBWhite.Location = new Point(228, 20);
			this.lblRGBWhite.Name = "lblRGBWhite";
			this.lblRGBWhite.Size = new Size(60, 18);
			this.lblRGBWhite.TabIndex = 84;
			this.lblRGBWhite.Text = "White:";
			this.nbRGBWhite.DecimalPlaces = 0;
			this.nbRGBWhite.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbRGBWhite.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nbRGBWhite.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.nbRGBWhite.Maximum = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.nbRGBWhite.Location = new Point(228, 45);
			this.nbRGBWhite.Name = "nbRGBWhite";
			this.nbRGBWhite.Size = new Size(60, 25);
			this.nbRGBWhite.TabIndex = 68;
			this.gbColourCorrection.Controls.Add(this.nbRGBRed);
			this.gbColourCorrection.Controls.Add(this.nbRGBGreen);
			this.gbColourCorrection.Controls.Add(this.nbRGBBlue);
			this.gbColourCorrection.Controls.Add(this.nbRGBWhite);
			this.gbColourCorrection.Controls.Add(this.lblRGBRed);
			this.gbColourCorrection.Controls.Add(this.lblRGBGreen);
			this.gbColourCorrection.Controls.Add(this.lblRGBBlue);
			this.gbColourCorrection.Controls.Add(this.lblRGBWhite);
			this.gbColourCorrection.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.gbColourCorrection.Location = new Point(15, 12);
			this.gbColourCorrection.Name = "gbColourCorrection";
			this.gbColourCorrection.Size = new Size(320, 100);
			this.gbColourCorrection.TabIndex = 278;
			this.gbColourCorrection.TabStop = false;
			this.gbColourCorrection.Text = "RGB Correction";
			this.lblLowSideFrequency.AutoSize = true;
			this.lblLowSideFrequency.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblLowSideFrequency.Location = new Point(164, 35);
			this.lblLowSideFrequency.Name = "lblLowSideFrequency";
			this.lblLowSideFrequency.Size = new Size(30, 18);
			this.lblLowSideFrequency.TabIndex = 84;
			this.lblLowSideFrequency.Text = "Hz";
			this.nbLowSideFrequency.DecimalPlaces = 0;
			this.nbLowSideFrequency.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbLowSideFrequency.Increment = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nbLowSideFrequency.Minimum = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.nbLowSideFrequency.Maximum = new decimal(new int[]
			{
				2500,
				0,
				0,
				0
			});
			this.nbLowSideFrequency.Location = new Point(12, 32);
			this.nbLowSideFrequency.Name = "nbLowSideFrequency";
			this.nbLowSideFrequency.Size = new Size(150, 25);
			this.nbLowSideFrequency.TabIndex = 68;
			this.gbLowSideFrequency.Controls.Add(this.nbLowSideFrequency);
			this.gbLowSideFrequency.Controls.Add(this.lblLowSideFrequency);
			this.gbLowSideFrequency.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.gbLowSideFrequency.Location = new Point(15, 124);
			this.gbLowSideFrequency.Name = "gbLowSideFrequency";
			this.gbLowSideFrequency.Size = new Size(320, 80);
			this.gbLowSideFrequency.TabIndex = 278;
			this.gbLowSideFrequency.TabStop = false;
			this.gbLowSideFrequency.Text = "Low Side Frequency";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(344, 350);
			base.Controls.Add(this.gbColourCorrection);
			base.Controls.Add(this.gbLowSideFrequency);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Name = "frmRGBLightingAdvanced";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "RGB Zones Advanced";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						IDisposable disposable = this.components;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
				}
				finally
				{
					// This runs in finally, so the base form is disposed even if disposing the
					// components throws.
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
