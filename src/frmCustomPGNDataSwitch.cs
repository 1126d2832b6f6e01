/*
 * A dialog lays out spinners for PGN, offset, width, minimum, maximum and multiplier, each ranging
 * from 0 to 10000000, plus a checkbox for allowing negative values. The OK and Cancel buttons only
 * set DialogResult, which closes the form when it is shown modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
	public class frmCustomPGNDataSwitch : Form
	{
		private Button btnCancel;

		private Button btnOk;

		private Label lblSign;

		private CheckBox cbSign;

		private NumericUpDown nbMinimum;

		private Label lblMinimum;

		private NumericUpDown nbMultiplier;

		private Label lblLevelMultiplier;

		private NumericUpDown nbMaximum;

		private Label lblMaximum;

		private NumericUpDown nbWidth;

		private Label lblWidth;

		private NumericUpDown nbOffset;

		private Label lblOffset;

		private NumericUpDown nbPGN;

		private Label lblPGN;

		private global::System.ComponentModel.Container components;

		public frmCustomPGNDataSwitch()
		{
			InitializeComponent();
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool isDisposing)
		{
			// The child components are disposed first, and the finally block lets the base
			// disposal run even if that step throws.
			if (isDisposing)
			{
				try
				{
					bool flag = components != null;
					if (flag)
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

		private void InitializeComponent()
		{
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.lblSign = new Label();
			this.cbSign = new CheckBox();
			this.nbMinimum = new NumericUpDown();
			this.lblMinimum = new Label();
			this.nbMultiplier = new NumericUpDown();
			this.lblLevelMultiplier = new Label();
			this.nbMaximum = new NumericUpDown();
			this.lblMaximum = new Label();
			this.nbWidth = new NumericUpDown();
			this.lblWidth = new Label();
			this.nbOffset = new NumericUpDown();
			this.lblOffset = new Label();
			this.nbPGN = new NumericUpDown();
			this.lblPGN = new Label();
			((global::System.ComponentModel.ISupportInitialize)this.nbMinimum).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbMultiplier).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbMaximum).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbWidth).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbOffset).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbPGN).BeginInit();
			base.SuspendLayout();
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(242, 312);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(90, 27);
			this.btnCancel.TabIndex = 283;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += btnCancel_Click;
			this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new Point(146, 312);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(90, 27);
			this.btnOk.TabIndex = 282;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += btnOk_Click;
			this.lblSign.AutoSize = true;
			this.lblSign.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblSign.Location = new Point(12, 118);
			this.lblSign.Name = "lblSign";
			this.lblSign.Size = new Size(147, 18);
			this.lblSign.TabIndex = 281;
			this.lblSign.Text = "Value can be negative:";
			this.cbSign.AutoSize = true;
			this.cbSign.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSign.Location = new Point(315, 121);
			this.cbSign.Name = "cbSign";
			this.cbSign.Size = new Size(15, 14);
			this.cbSign.TabIndex = 280;
			this.cbSign.UseVisualStyleBackColor = true;
			this.nbMinimum.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbMinimum.Location = new Point(206, 151);
			this.nbMinimum.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.nbMinimum.Name = "nbMinimum";
			this.nbMinimum.Size = new Size(124, 25);
			this.nbMinimum.TabIndex = 279;
			this.lblMinimum.AutoSize = true;
			this.lblMinimum.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMinimum.Location = new Point(12, 153);
			this.lblMinimum.Name = "lblMinimum";
			this.lblMinimum.Size = new Size(69, 18);
			this.lblMinimum.TabIndex = 278;
			this.lblMinimum.Text = "Minimum";
			this.nbMultiplier.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbMultiplier.Location = new Point(206, 213);
			this.nbMultiplier.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.nbMultiplier.Name = "nbMultiplier";
			this.nbMultiplier.Size = new Size(124, 25);
			this.nbMultiplier.TabIndex = 277;
			this.lblLevelMultiplier.AutoSize = true;
			this.lblLevelMultiplier.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblLevelMultiplier.Location = new Point(12, 215);
			this.lblLevelMultiplier.Name = "lblLevelMultiplier";
			this.lblLevelMultiplier.Size = new Size(71, 18);
			this.lblLevelMultiplier.TabIndex = 276;
			this.lblLevelMultiplier.Text = "Multiplier";
			this.nbMaximum.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbMaximum.Location = new Point(206, 182);
			this.nbMaximum.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.nbMaximum.Name = "nbMaximum";
			this.nbMaximum.Size = new Size(124, 25);
			this.nbMaximum.TabIndex = 275;
			this.lblMaximum.AutoSize = true;
			this.lblMaximum.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMaximum.Location = new Point(12, 184);
			this.lblMaximum.Name = "lblMaximum";
			this.lblMaximum.Size = new Size(71, 18);
			this.lblMaximum.TabIndex = 274;
			this.lblMaximum.Text = "Maximum";
			this.nbWidth.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbWidth.Location = new Point(206, 79);
			this.nbWidth.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.nbWidth.Name = "nbWidth";
			this.nbWidth.Size = new Size(124, 25);
			this.nbWidth.TabIndex = 273;
			this.lblWidth.AutoSize = true;
			this.lblWidth.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblWidth.Location = new Point(12, 81);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Size = new Size(51, 18);
			this.lblWidth.TabIndex = 272;
			this.lblWidth.Text = "Width:";
			this.nbOffset.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbOffset.Location = new Point(206, 48);
			this.nbOffset.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.nbOffset.Name = "nbOffset";
			this.nbOffset.Size = new Size(124, 25);
			this.nbOffset.TabIndex = 271;
			this.lblOffset.AutoSize = true;
			this.lblOffset.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblOffset.Location = new Point(12, 50);
			this.lblOffset.Name = "lblOffset";
			this.lblOffset.Size = new Size(50, 18);
			this.lblOffset.TabIndex = 270;
			this.lblOffset.Text = "Offset:";
			this.nbPGN.Font = new Font("Calibri", 11f, FontStyle.Bold);
			this.nbPGN.Location = new Point(206, 17);
			this.nbPGN.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.nbPGN.Name = "nbPGN";
			this.nbPGN.Size = new Size(124, 25);
			this.nbPGN.TabIndex = 269;
			this.lblPGN.AutoSize = true;
			this.lblPGN.Font = new Font("Calibri", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblPGN.Location = new Point(12, 19);
			this.lblPGN.Name = "lblPGN";
			this.lblPGN.Size = new Size(40, 18);
			this.lblPGN.TabIndex = 268;
			this.lblPGN.Text = "PGN:";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(344, 351);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.lblSign);
			base.Controls.Add(this.cbSign);
			base.Controls.Add(this.nbMinimum);
			base.Controls.Add(this.lblMinimum);
			base.Controls.Add(this.nbMultiplier);
			base.Controls.Add(this.lblLevelMultiplier);
			base.Controls.Add(this.nbMaximum);
			base.Controls.Add(this.lblMaximum);
			base.Controls.Add(this.nbWidth);
			base.Controls.Add(this.lblWidth);
			base.Controls.Add(this.nbOffset);
			base.Controls.Add(this.lblOffset);
			base.Controls.Add(this.nbPGN);
			base.Controls.Add(this.lblPGN);
			base.Name = "frmCustomPGNDataSwitch";
			this.Text = "frmCustomPGNDataSwitch";
			((global::System.ComponentModel.ISupportInitialize)this.nbMinimum).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbMultiplier).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbMaximum).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbWidth).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbOffset).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.nbPGN).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the dialog when it is shown with ShowDialog.
			base.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}
	}
}
