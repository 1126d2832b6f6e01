/*
 * A small fixed dialog that shows a desired dipswitch value and offers six interface entries as
 * the NMEA2000 address choice, with OK and Cancel buttons. The constructor obtains a native
 * 12-byte block through Module1 and keeps it in m_Addresses, and Dispose hands it back through
 * ReleaseResources.
 */
using std;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class frmMBIForceDipswitch : Form
	{
		private unsafe cs* m_Addresses;

		private byte m_Dipswitch;

		private Button btnCancel;

		private Button btnOk;

		private ComboBox cbAddress;

		private Label lblAddress;

		private Label lblDipswitch;

		private Container components;

		public unsafe frmMBIForceDipswitch()
		{
			// Set only once construction finishes, so if anything throws, the finally block
			// disposes the half-built form.
			bool flag = false;
			try
			{
				this.InitializeComponent();
				cs* addresses;
				void* ptr = Module1.@new(12u);
				if (ptr != null)
				{
					addresses = Module1.jmt((cs*)ptr);
				}
				else
				{
					// A null result leaves m_Addresses null, which ReleaseResources checks before
					// releasing.
					addresses = null;
				}
				this.m_Addresses = addresses;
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

		private unsafe void ReleaseResources()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
			if (this.m_Addresses != null)
			{
				Module1.aarw(this.m_Addresses, 1u);
				// Clearing the pointer keeps a repeated Dispose from passing the same block to
				// Module1.aarw twice.
				this.m_Addresses = null;
			}
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = null;
			resources = new ComponentResourceManager(typeof(frmMBIForceDipswitch));
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.cbAddress = new ComboBox();
			this.lblAddress = new Label();
			this.lblDipswitch = new Label();
			base.SuspendLayout();
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(178, 97);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(90, 26);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += this.btnCancel_Click;
			this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new Point(82, 97);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(90, 26);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += this.btnOk_Click;
			this.cbAddress.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cbAddress.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbAddress.Font = new Font("Calibri", 11f, FontStyle.Italic | FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbAddress.FormattingEnabled = true;
			this.cbAddress.Items.AddRange(new object[]
			{
				"Output Interface (OI)",
				"Switch Control Interface (SCI)",
				"Signal Interface (SI)",
				"Motor Output Interface (MOI)",
				"Meter Interface (MI)",
				"Display Interface (DI)"
			});
			this.cbAddress.Location = new Point(194, 48);
			this.cbAddress.Name = "cbAddress";
			this.cbAddress.Size = new Size(73, 26);
			this.cbAddress.TabIndex = 50;
			this.lblAddress.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblAddress.AutoSize = true;
			this.lblAddress.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblAddress.Location = new Point(12, 51);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new Size(176, 18);
			this.lblAddress.TabIndex = 51;
			this.lblAddress.Text = "NMEA2000 Address of MBI:";
			this.lblDipswitch.AutoSize = true;
			this.lblDipswitch.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDipswitch.Location = new Point(12, 13);
			this.lblDipswitch.Name = "lblDipswitch";
			this.lblDipswitch.Size = new Size(183, 18);
			this.lblDipswitch.TabIndex = 52;
			this.lblDipswitch.Text = "Desired Dipswitch: 01001000";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(280, 135);
			base.Controls.Add(this.lblDipswitch);
			base.Controls.Add(this.cbAddress);
			base.Controls.Add(this.lblAddress);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "frmMBIForceDipswitch";
			base.ShowInTaskbar = false;
			base.SizeGripStyle = SizeGripStyle.Hide;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Set MBI Dipswitch:";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a form shown with ShowDialog.
			base.DialogResult = DialogResult.Cancel;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					// Runs even if ReleaseResources throws, so base cleanup always happens.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(A_0);
			}
		}
	}
}
