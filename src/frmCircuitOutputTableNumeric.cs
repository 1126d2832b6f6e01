/*
 * A modal dialog edits one short value kept in tenths. EditCircuitOutputTableNumeric sets the
 * label and the spinner's lower bound, shows the value with one decimal place, and runs
 * ShowDialog. The OK button, the Cancel button and the Enter key only set DialogResult, which ends
 * the modal loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
	public class frmCircuitOutputTableNumeric : Form
	{
		private Label lblPwmValue;

		private NumericUpDown nbPwmValue;

		private Button btnCancel;

		private Button btnOk;

		private global::System.ComponentModel.Container components;

		public frmCircuitOutputTableNumeric()
		{
			this.InitializeComponent();
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
			{
				try
				{
					bool flag = this.components != null;
					if (flag)
					{
						this.components.Dispose();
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

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = null;
			componentResourceManager = new ComponentResourceManager(typeof(frmCircuitOutputTableNumeric));
			this.lblPwmValue = new Label();
			this.nbPwmValue = new NumericUpDown();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			((global::System.ComponentModel.ISupportInitialize)this.nbPwmValue).BeginInit();
			base.SuspendLayout();
			this.lblPwmValue.AutoSize = true;
			this.lblPwmValue.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblPwmValue.Location = new Point(12, 9);
			this.lblPwmValue.Name = "lblPwmValue";
			this.lblPwmValue.Size = new Size(44, 18);
			this.lblPwmValue.TabIndex = 120;
			this.lblPwmValue.Text = "On %:";
			this.nbPwmValue.DecimalPlaces = 1;
			this.nbPwmValue.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbPwmValue.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.nbPwmValue.Location = new Point(15, 30);
			this.nbPwmValue.Name = "nbPwmValue";
			this.nbPwmValue.Size = new Size(221, 25);
			this.nbPwmValue.TabIndex = 0;
			this.nbPwmValue.KeyDown += nbPwmValue_KeyDown;
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(146, 73);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(90, 26);
			this.btnCancel.TabIndex = 144;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += btnCancel_Click;
			this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new Point(50, 73);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(90, 26);
			this.btnOk.TabIndex = 143;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += btnOk_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(248, 111);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.lblPwmValue);
			base.Controls.Add(this.nbPwmValue);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "frmCircuitOutputTableNumeric";
			base.SizeGripStyle = SizeGripStyle.Hide;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Output Level %:";
			base.Shown += frmCircuitOutputTableNumeric_Shown;
			((global::System.ComponentModel.ISupportInitialize)this.nbPwmValue).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// currentValue 255 is shown as 25.5, and OK with 25.5 returns 255. When allowNegative is
		/// false, a negative input is negated, so -250 opens as 25.0. Other inputs are clamped to
		/// -1000..1000. Cancel returns this adjusted value, not the raw input.
		/// </summary>
		public short EditCircuitOutputTableNumeric(IWin32Window owner, short currentValue, bool allowNegative, string text)
		{
			int num;
			if (allowNegative)
			{
				num = -100;
			}
			else
			{
				num = 0;
			}
			int value = num;
			int num2 = 0;
			int num3 = 10;
			lblPwmValue.Text = text;
			if (currentValue < 0 & !allowNegative)
			{
				currentValue = (short)(currentValue * -1);
			}
			else if (currentValue < -1000)
			{
				currentValue = -1000;
			}
			if (currentValue > 1000)
			{
				currentValue = 1000;
			}
			bool flag = allowNegative;
			if (flag)
			{
				this.nbPwmValue.Minimum = value;
			}
			else
			{
				bool flag2 = nbPwmValue.Value < num2;
				if (flag2)
				{
					nbPwmValue.Value = num2;
				}
				nbPwmValue.Minimum = num2;
				bool flag3 = currentValue < 0;
				if (flag3)
				{
					currentValue = 0;
				}
			}
			// Dividing as decimal keeps the tenth, which matches DecimalPlaces 1 and the 0.1
			// Increment.
			this.nbPwmValue.Value = (decimal)currentValue / num3;
			bool flag4 = ShowDialog(owner) == DialogResult.OK;
			if (flag4)
			{
				// Multiplying by 10 gives whole tenths, since the spinner holds one decimal place.
				return (short)(this.nbPwmValue.Value * num3);
			}
			return currentValue;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void frmCircuitOutputTableNumeric_Shown(object sender, EventArgs e)
		{
			this.nbPwmValue.Focus();
			// With the whole text selected, a typed number replaces the old one.
			this.nbPwmValue.Select(0, this.nbPwmValue.Text.Length);
		}

		private void nbPwmValue_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.Return;
			if (flag)
			{
				// Setting DialogResult closes the modal dialog, so Enter acts like OK.
				base.DialogResult = DialogResult.OK;
			}
		}
	}
}
