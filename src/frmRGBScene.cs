/*
 * Shows a modal dialog for adding or editing an RGB scene, with its program, duration and
 * intensity read from an unmanaged view controller. SetViewController must be called first;
 * AddEditRGBScene then prepares the controller, fills the controls through Populate and shows the
 * form.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace BeldaNo
{
	public partial class frmRGBScene : Form
	{
		private Button btnCancel;

		private Button btnOk;

		private NameControl wNameControl;

		private Label lblProgram;

		private ComboBox cbProgram;

		private Label lblDuration;

        private NumericUpDown nbDuration;

		private Label lblIntensity;

		private NumericUpDown nbIntensity;

		private Container components;

        protected unsafe RGBSceneViewController* m_VC;

		public frmRGBScene()
		{
			// flag stays false if any setup step throws, so the finally block disposes the
			// half-built form.
			bool flag = false;
			try
			{
				this.InitializeComponent();
				this.wNameControl = new NameControl();
				base.SuspendLayout();
				this.Controls.Add(this.wNameControl);
				this.wNameControl.Location = new Point(9, 0);
				base.ResumeLayout(true);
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

		public unsafe void SetViewController(RGBLightingViewController* vc)
		{
			// Populate and AddEditRGBScene read through m_VC, so this must be called before either
			// of them.
			this.m_VC = (RGBSceneViewController*)Module1.xgk(vc);
            this.wNameControl.SetViewController((ViewController *)this.m_VC);
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		public unsafe void Populate()
		{
			this.wNameControl.Populate();
			Module1.aabn(this.cbProgram, (axu*)((long)this.m_VC + 176L));
            // The stored value is divided by 1000 for the seconds field, so 2500 shows as 2.500;
            // NumericUpDown throws if the result is outside 0.003 to 3600.
            var duration = (decimal)(*(UInt32*)Module1.zyy((axp*)((long)this.m_VC + 240L)) / 1000.0);
			this.nbDuration.Value = duration;
            var intensity = (decimal)*Module1.zxq((axn*)((long)this.m_VC + 304L));
			this.nbIntensity.Value = intensity;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AddEditRGBScene(IWin32Window owner, [MarshalAs(UnmanagedType.U1)] bool add, int index)
		{
			bool result;
			if (add)
			{
                // When akhr returns false, the form is never shown and the caller gets false.
                if (!Module1.akhr(this.m_VC))
				{
					frmDialog.ShowDialogForm(this, "The maximum number of RGB Scenes have been added.", "Whoops!...", MessageBoxButtons.OK);
					result = false;
					return result;
				}
			}
			else
			{
                Module1.akhs(this.m_VC, index);
			}
			this.Populate();
			// This is true only when btnOk_Click has set OK after ValidateAndCommit returned true.
			result = (base.ShowDialog(owner) == DialogResult.OK);
			return result;
		}

		private void InitializeComponent()
		{
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.lblProgram = new Label();
			this.cbProgram = new ComboBox();
			this.lblDuration = new Label();
			this.nbDuration = new NumericUpDown();
			this.lblIntensity = new Label();
			this.nbIntensity = new NumericUpDown();
			base.SuspendLayout();
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(330, 430);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(90, 27);
			this.btnCancel.TabIndex = 280;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new Point(220, 430);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(90, 27);
			this.btnOk.TabIndex = 279;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.lblProgram.AutoSize = true;
			this.lblProgram.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblProgram.Location = new Point(9, 60);
			this.lblProgram.Name = "lblProgram";
			this.lblProgram.Size = new Size(61, 18);
			this.lblProgram.TabIndex = 35;
			this.lblProgram.Text = "Program:";
			this.cbProgram.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbProgram.FormattingEnabled = true;
			this.cbProgram.Location = new Point(9, 80);
			this.cbProgram.MaxLength = 32;
			this.cbProgram.Name = "cbProgram";
			this.cbProgram.Size = new Size(273, 26);
			this.cbProgram.TabIndex = 33;
			this.lblDuration.AutoSize = true;
			this.lblDuration.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDuration.Location = new Point(9, 120);
			this.lblDuration.Name = "lblDuration";
			this.lblDuration.Size = new Size(61, 18);
			this.lblDuration.TabIndex = 35;
			this.lblDuration.Text = "Duration (s):";
            this.nbDuration.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbDuration.Location = new Point(9, 140);
            this.nbDuration.DecimalPlaces = 3;
            this.nbDuration.Minimum = 0.003M;
            this.nbDuration.Maximum = 3600;
            this.nbDuration.Name = "nbDuration";
            this.nbDuration.Size = new Size(124, 25);
            this.nbDuration.TabIndex = 253;
            this.lblIntensity.AutoSize = true;
			this.lblIntensity.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblIntensity.Location = new Point(9, 180);
			this.lblIntensity.Name = "lblIntensity";
			this.lblIntensity.Size = new Size(61, 18);
			this.lblIntensity.TabIndex = 35;
			this.lblIntensity.Text = "Intensity (%):";
            this.nbIntensity.Font = new Font("Calibri", 11f, FontStyle.Bold);
            this.nbIntensity.Location = new Point(9, 200);
            this.nbIntensity.Minimum = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
            this.nbIntensity.Maximum = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
            this.nbIntensity.Name = "nbIntensityPGN";
            this.nbIntensity.Size = new Size(124, 25);
            this.nbIntensity.TabIndex = 253;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(438, 480);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblProgram);
			this.Controls.Add(this.cbProgram);
			this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.nbDuration);
			this.Controls.Add(this.lblIntensity);
            this.Controls.Add(this.nbIntensity);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ShowInTaskbar = false;
			this.Name = "frmRGBScene";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "RGB Program";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.ValidateAndCommit())
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		[HandleProcessCorruptedStateExceptions]
		protected unsafe override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			try
			{
				if (A_0)
				{
					this.DisposeComponents();
				}
			}
			finally
			{
				// This sits in finally so the base form is disposed even if disposing the
				// components throws.
				base.Dispose(A_0);
			}
		}
	}
}
