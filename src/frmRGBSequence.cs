/*
 * Edits an RGB sequence held in unmanaged view-controller memory: a name, handled by an added
 * NameControl, and an ordered list of colours. SetViewController must come first, since every
 * other method dereferences m_VC. AddEditRGBSequence then loads the record, fills the list through
 * Populate and shows the dialog. OK validates the name, copies the list back over the record's
 * colours and commits it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
	// An RGB sequence: its name and the colours it shows in turn (each list item's BackColor).
	public partial class frmRGBSequence : Form
	{
		private Button btnCancel;

		private Button btnOk;

		private Button btnAddColour;

		private Button btnRemoveColour;

		private ListView lvColours;

		private NameControl wNameControl;

		private RGBColourPicker wColourPicker;

		private Container components;

		protected unsafe RGBLightingViewController* m_VC;

		public frmRGBSequence()
		{
			bool flag = false;
			try
			{
				this.InitializeComponent();
				// The name control is built outside InitializeComponent and placed at the top,
				// above the colour picker at y 70.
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
			this.m_VC = vc;
			this.wNameControl.SetViewController(&vc->view);
			this.wColourPicker.SetViewController(vc);
		}

		public unsafe void Populate()
		{
			this.wNameControl.Populate();
			this.lvColours.Items.Clear();
			for (int i = 0; i < this.m_VC->colourCount; i++)
			{
				// Stored colours carry no alpha, so the top byte is forced to 0xFF: a stored
				// 0xFF8000 becomes opaque orange and is listed as #FF8000.
				this.AddColour(Color.FromArgb((int)(0xFF000000u | this.m_VC->colours[i])));
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AddEditRGBSequence(IWin32Window owner, [MarshalAs(UnmanagedType.U1)] bool add, int index)
		{
			// An add passes index -1; when the load fails, the dialog is not shown and false is
			// returned.
			if (!Module1.LoadRGBSequence(this.m_VC, add ? -1 : index))
			{
				frmDialog.ShowDialogForm(this, "The maximum number of RGB Sequences have been added.", "Whoops!...", MessageBoxButtons.OK);
				return false;
			}
			this.Populate();
			return base.ShowDialog(owner) == DialogResult.OK;
		}

		private void AddColour(Color colour)
		{
			this.lvColours.Items.Add(new ListViewItem(ColorTranslator.ToHtml(colour)) { BackColor = colour });
		}

		private void InitializeComponent()
		{
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.btnAddColour = new Button();
			this.btnRemoveColour = new Button();
			this.lvColours = new ListView();
			this.wColourPicker = new RGBColourPicker();
			base.SuspendLayout();
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new Point(330, 380);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(90, 27);
			this.btnCancel.TabIndex = 280;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnOk.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new Point(220, 380);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(90, 27);
			this.btnOk.TabIndex = 279;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.btnAddColour.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnAddColour.Location = new Point(330, 275);
			this.btnAddColour.Name = "btnAddColour";
			this.btnAddColour.Size = new Size(90, 27);
			this.btnAddColour.TabIndex = 4;
			this.btnAddColour.Text = "Add";
			this.btnAddColour.UseVisualStyleBackColor = true;
			this.btnAddColour.Click += new EventHandler(this.btnAddColour_Click);
			this.btnRemoveColour.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnRemoveColour.Location = new Point(330, 308);
			this.btnRemoveColour.Name = "btnRemoveColour";
			this.btnRemoveColour.Size = new Size(90, 27);
			this.btnRemoveColour.TabIndex = 5;
			this.btnRemoveColour.Text = "Remove";
			this.btnRemoveColour.UseVisualStyleBackColor = true;
			this.btnRemoveColour.Click += new EventHandler(this.btnRemoveColour_Click);
			this.lvColours.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lvColours.HideSelection = false;
			this.lvColours.Location = new Point(12, 275);
			this.lvColours.MultiSelect = false;
			this.lvColours.Name = "lvColours";
			this.lvColours.Size = new Size(306, 90);
			this.lvColours.TabIndex = 3;
			this.lvColours.View = View.List;
			this.wColourPicker.Location = new Point(9, 70);
			this.wColourPicker.Name = "wColourPicker";
			this.wColourPicker.TabIndex = 2;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(438, 420);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnAddColour);
			this.Controls.Add(this.btnRemoveColour);
			this.Controls.Add(this.lvColours);
			this.Controls.Add(this.wColourPicker);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ShowInTaskbar = false;
			this.Name = "frmRGBSequence";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "RGB Sequence";
			base.ResumeLayout(false);
		}

		private void btnAddColour_Click(object sender, EventArgs e)
		{
			if (this.lvColours.Items.Count >= Module1.MaxRGBSequenceColours)
			{
				frmDialog.ShowDialogForm(this, "The maximum number of colours have been added.", "Whoops!...", MessageBoxButtons.OK);
				return;
			}
			this.AddColour(this.wColourPicker.SelectedColor());
		}

		private void btnRemoveColour_Click(object sender, EventArgs e)
		{
			if (this.lvColours.SelectedItems.Count > 0)
			{
				this.lvColours.Items.Remove(this.lvColours.SelectedItems[0]);
			}
		}

		private unsafe void btnOk_Click(object sender, EventArgs e)
		{
			// When the name fails validation, DialogResult stays unset and the dialog remains
			// open.
			if (this.wNameControl.ValidateAndCommit())
			{
				this.m_VC->colourCount = this.lvColours.Items.Count;
				for (int i = 0; i < this.lvColours.Items.Count; i++)
				{
					// Masking drops the alpha byte again, so colours round-trip unchanged with
					// Populate; colourCount is written first and equals the number of colours
					// stored.
					this.m_VC->colours[i] = (uint)this.lvColours.Items[i].BackColor.ToArgb() & 0xFFFFFFu;
				}
				Module1.CommitRGBSequence(this.m_VC);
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
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}
	}
}
