/*
 * Adds or edits an RGB zone through a native view controller that this dialog, its name control,
 * colour picker and Advanced dialog all share. SetViewController must be called first;
 * AddEditRGBLighting then loads a new or existing zone into the controller, fills the controls and
 * shows the dialog. OK commits the name, stores the picked colour as 24-bit RGB and commits the
 * zone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
	// An RGB zone: its name, its colour and (Advanced) its colour correction and low side frequency.
	public partial class frmRGBLighting : Form
	{
		private Button btnCancel;

		private Button btnOk;

		private Button btnAdvanced;

		private NameControl wNameControl;

		private RGBColourPicker wColourPicker;

		private Container components;

		protected readonly frmRGBLightingAdvanced m_RGBLightingAdvanced;

		protected unsafe RGBLightingViewController* m_VC;

		public frmRGBLighting()
		{
			bool flag = false;
			try
			{
				this.InitializeComponent();
				// The name control is created in code after InitializeComponent and placed at the
				// top of the form.
				this.wNameControl = new NameControl();
				base.SuspendLayout();
				this.Controls.Add(this.wNameControl);
				this.wNameControl.Location = new Point(9, 0);
				base.ResumeLayout(true);
				this.m_RGBLightingAdvanced = new frmRGBLightingAdvanced();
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
			this.m_VC = vc;
			// The name control gets the controller's embedded view, while the other two get the
			// whole controller.
			this.wNameControl.SetViewController(&vc->view);
			this.wColourPicker.SetViewController(vc);
			this.m_RGBLightingAdvanced.SetViewController(vc);
		}

		public unsafe void Populate()
		{
			this.wNameControl.Populate();
			// The stored colour has no alpha, so 0xFF000000 is ORed in to make it opaque. For
			// example, 0x00FF8000 becomes 0xFFFF8000.
			this.wColourPicker.SetSelectedColor(Color.FromArgb((int)(0xFF000000u | this.m_VC->colour)));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AddEditRGBLighting(IWin32Window owner, [MarshalAs(UnmanagedType.U1)] bool add, int index)
		{
			// An add passes -1 instead of an index. A failed load is reported as the zone limit
			// being reached.
			if (!Module1.LoadRGBLighting(this.m_VC, add ? -1 : index))
			{
				frmDialog.ShowDialogForm(this, "The maximum number of RGB Zones have been added.", "Whoops!...", MessageBoxButtons.OK);
				return false;
			}
			this.Populate();
			return base.ShowDialog(owner) == DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.btnAdvanced = new Button();
			this.wColourPicker = new RGBColourPicker();
			base.SuspendLayout();
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(330, 290);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(90, 27);
			this.btnCancel.TabIndex = 280;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new Point(220, 290);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(90, 27);
			this.btnOk.TabIndex = 279;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.btnAdvanced.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnAdvanced.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnAdvanced.Location = new Point(12, 290);
			this.btnAdvanced.Name = "btnAdvanced";
			this.btnAdvanced.Size = new Size(90, 27);
			this.btnAdvanced.TabIndex = 278;
			this.btnAdvanced.Text = "Advanced";
			this.btnAdvanced.UseVisualStyleBackColor = true;
			this.btnAdvanced.Click += new EventHandler(this.btnAdvanced_Click);
			this.wColourPicker.Location = new Point(9, 70);
			this.wColourPicker.Name = "wColourPicker";
			this.wColourPicker.TabIndex = 2;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(438, 330);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnAdvanced);
			this.Controls.Add(this.wColourPicker);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ShowInTaskbar = false;
			this.Name = "frmRGBLighting";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "RGB Zone";
			base.ResumeLayout(false);
		}

		private void btnAdvanced_Click(object sender, EventArgs e)
		{
			// The Advanced dialog edits the same controller, so its changes are committed together
			// with OK here.
			this.m_RGBLightingAdvanced.Populate();
			this.m_RGBLightingAdvanced.ShowDialog(this);
		}

		private unsafe void btnOk_Click(object sender, EventArgs e)
		{
			// An invalid name keeps the dialog open with nothing committed.
			if (this.wNameControl.ValidateAndCommit())
			{
				// The mask drops the alpha byte, keeping only the 24-bit RGB value.
				this.m_VC->colour = (uint)this.wColourPicker.SelectedColor().ToArgb() & 0xFFFFFFu;
				Module1.CommitRGBLighting(this.m_VC);
				this.DialogResult = DialogResult.OK;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			try
			{
				if (A_0)
				{
					this.components?.Dispose();
					this.m_RGBLightingAdvanced?.Dispose();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}
	}
}
