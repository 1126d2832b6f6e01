/*
 * Hosts three side-by-side tree lists, labelled as RGB zones, sequences and programs, each with
 * Add, Edit and Remove buttons. Button clicks, double-clicks, the Enter key and the Delete key all
 * go to AddEdit* or Remove*, passing the selected node's Tag as an int index, or -1 with add set
 * to true for a new item. AddEdit* hands the work to the matching dialog field. When the dialog
 * returns true, the matching Update* method is called and focus goes back to that column's Add
 * button. SetViewController stores one native controller pointer and passes it to all three
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
	public partial class RGBLightingControl : UserControl
	{
		/// <summary>
		/// Backing delegate for RGBLightingChanged; it is null while nobody is subscribed.
		/// </summary>
		private EventHandler rgbLightingChangedHandler;

		/// <summary>
		/// The same pointer goes to this control and to all three dialogs, so every one of them
		/// works against one shared controller.
		/// </summary>
		public unsafe void SetViewController(RGBLightingViewController* vc)
		{
			this.m_VC = vc;
			this.m_RGBLighting.SetViewController(this.m_VC);
			this.m_RGBSequence.SetViewController(this.m_VC);
			this.m_RGBScene.SetViewController(this.m_VC);
		}

		public void AddEditRGBLighting([MarshalAs(UnmanagedType.U1)] bool add, int index)
		{
			// m_Owner is passed as the owner of the dialog. A false result skips the refresh and
			// leaves focus where it was.
			if (this.m_RGBLighting.AddEditRGBLighting(this.m_Owner, add, index))
			{
				this.UpdateRGBLighting(add);
				// Focus returns to the Add button after an edit as well as after an add.
				this.btnAddRGBLighting.Focus();
			}
		}

		public void AddEditRGBSequence([MarshalAs(UnmanagedType.U1)] bool add, int index)
		{
			// Works the same way as AddEditRGBLighting, but for the sequence dialog and tree.
			if (this.m_RGBSequence.AddEditRGBSequence(this.m_Owner, add, index))
			{
				this.UpdateRGBSequence(add);
				this.btnAddRGBSequence.Focus();
			}
		}

		public void AddEditRGBScene([MarshalAs(UnmanagedType.U1)] bool add, int index)
		{
			// Works the same way as AddEditRGBLighting, but for the scene dialog and tree.
			if (this.m_RGBScene.AddEditRGBScene(this.m_Owner, add, index))
			{
				this.UpdateRGBScene(add);
				this.btnAddRGBScene.Focus();
			}
		}

		public event EventHandler RGBLightingChanged
		{
			// Synchronized locks the instance, so a subscribe and an unsubscribe running at the
			// same time cannot overwrite each other's combined delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.rgbLightingChangedHandler = (EventHandler)Delegate.Combine(this.rgbLightingChangedHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.rgbLightingChangedHandler = (EventHandler)Delegate.Remove(this.rgbLightingChangedHandler, value);
			}
		}

		[SpecialName]
		protected void raise_RGBLightingChanged(object value0, EventArgs value1)
		{
			EventHandler eventHandler = null;
			// Copying the delegate to a local first means that a concurrent unsubscribe between
			// the null check and the call cannot turn the call into a null invocation.
			eventHandler = this.rgbLightingChangedHandler;
			if (eventHandler != null)
				eventHandler(value0, value1);
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				IDisposable disposable = this.components;
				if (disposable != null)
					disposable.Dispose();
			}
		}

		/// <summary>
		/// Sets out three columns starting at x 0, 250 and 500. Each column has a label, a tree 200
		/// wide by 413 tall at y 17, and three 62-wide buttons at y 431 spaced 68 apart, for
		/// example 0, 68 and 136. The trees are anchored top and bottom so they stretch with the
		/// height, and the buttons are anchored bottom so they follow the trees.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnRemoveRGBLighting = new Button();
			this.btnEditRGBLighting = new Button();
			this.btnAddRGBLighting = new Button();
			this.tvRGBLighting = new TreeView();
			this.lblRGBLighting = new Label();
			this.panel1 = new Panel();
			this.lblRGBScene = new Label();
			this.lblRGBSequence = new Label();
			this.tvRGBScene = new TreeView();
			this.btnAddRGBScene = new Button();
			this.btnEditRGBScene = new Button();
			this.btnRemoveRGBScene = new Button();
			this.tvRGBSequence = new TreeView();
			this.btnAddRGBSequence = new Button();
			this.btnEditRGBSequence = new Button();
			this.btnRemoveRGBSequence = new Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			this.btnRemoveRGBLighting.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnRemoveRGBLighting.AutoSize = true;
			this.btnRemoveRGBLighting.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnRemoveRGBLighting.Location = new Point(136, 431);
			this.btnRemoveRGBLighting.Margin = new Padding(0);
			this.btnRemoveRGBLighting.MinimumSize = new Size(62, 19);
			this.btnRemoveRGBLighting.Name = "btnRemoveRGBLighting";
			this.btnRemoveRGBLighting.Size = new Size(62, 28);
			this.btnRemoveRGBLighting.TabIndex = 28;
			this.btnRemoveRGBLighting.Text = "Remove";
			this.btnRemoveRGBLighting.UseVisualStyleBackColor = true;
			this.btnRemoveRGBLighting.Click += new EventHandler(this.btnRemoveRGBLighting_Click);
			this.btnEditRGBLighting.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnEditRGBLighting.AutoSize = true;
			this.btnEditRGBLighting.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnEditRGBLighting.Location = new Point(68, 431);
			this.btnEditRGBLighting.Margin = new Padding(0);
			this.btnEditRGBLighting.MinimumSize = new Size(62, 19);
			this.btnEditRGBLighting.Name = "btnEditRGBLighting";
			this.btnEditRGBLighting.Size = new Size(62, 28);
			this.btnEditRGBLighting.TabIndex = 27;
			this.btnEditRGBLighting.Text = "Edit";
			this.btnEditRGBLighting.UseVisualStyleBackColor = true;
			this.btnEditRGBLighting.Click += new EventHandler(this.btnEditRGBLighting_Click);
			this.btnAddRGBLighting.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnAddRGBLighting.AutoSize = true;
			this.btnAddRGBLighting.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnAddRGBLighting.Location = new Point(0, 431);
			this.btnAddRGBLighting.Margin = new Padding(0);
			this.btnAddRGBLighting.MinimumSize = new Size(62, 19);
			this.btnAddRGBLighting.Name = "btnAddRGBLighting";
			this.btnAddRGBLighting.Size = new Size(62, 28);
			this.btnAddRGBLighting.TabIndex = 26;
			this.btnAddRGBLighting.Text = "Add";
			this.btnAddRGBLighting.UseVisualStyleBackColor = true;
			this.btnAddRGBLighting.Click += new EventHandler(this.btnAddRGBLighting_Click);
			this.tvRGBLighting.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.tvRGBLighting.HideSelection = false;
			this.tvRGBLighting.Location = new Point(1, 17);
			this.tvRGBLighting.Margin = new Padding(0);
			this.tvRGBLighting.Name = "tvRGBLighting";
			this.tvRGBLighting.ShowRootLines = false;
			this.tvRGBLighting.Size = new Size(200, 413);
			this.tvRGBLighting.TabIndex = 29;
			this.tvRGBLighting.DoubleClick += new EventHandler(this.tvRGBLighting_DoubleClick);
			this.tvRGBLighting.KeyPress += new KeyPressEventHandler(this.tvRGBLighting_KeyPress);
			this.tvRGBLighting.KeyUp += new KeyEventHandler(this.tvRGBLighting_KeyUp);
			this.lblRGBLighting.AutoSize = true;
			this.lblRGBLighting.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblRGBLighting.Location = new Point(1, 2);
			this.lblRGBLighting.Margin = new Padding(0);
			this.lblRGBLighting.Name = "lblRGBLighting";
			this.lblRGBLighting.Size = new Size(148, 18);
			this.lblRGBLighting.TabIndex = 25;
			this.lblRGBLighting.Text = "Configured RGB Zones:";
			this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.panel1.Controls.Add(this.lblRGBScene);
			this.panel1.Controls.Add(this.lblRGBSequence);
			this.panel1.Controls.Add(this.tvRGBScene);
			this.panel1.Controls.Add(this.btnAddRGBScene);
			this.panel1.Controls.Add(this.btnEditRGBScene);
			this.panel1.Controls.Add(this.btnRemoveRGBScene);
			this.panel1.Controls.Add(this.tvRGBSequence);
			this.panel1.Controls.Add(this.btnAddRGBSequence);
			this.panel1.Controls.Add(this.btnEditRGBSequence);
			this.panel1.Controls.Add(this.btnRemoveRGBSequence);
			this.panel1.Controls.Add(this.tvRGBLighting);
			this.panel1.Controls.Add(this.btnAddRGBLighting);
			this.panel1.Controls.Add(this.lblRGBLighting);
			this.panel1.Controls.Add(this.btnEditRGBLighting);
			this.panel1.Controls.Add(this.btnRemoveRGBLighting);
			this.panel1.Location = new Point(0, 0);
			this.panel1.Margin = new Padding(2, 0, 0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(941, 460);
			this.panel1.TabIndex = 30;
			this.lblRGBScene.AutoSize = true;
			this.lblRGBScene.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblRGBScene.Location = new Point(500, 2);
			this.lblRGBScene.Margin = new Padding(0);
			this.lblRGBScene.Name = "lblRGBScene";
			this.lblRGBScene.Size = new Size(155, 18);
			this.lblRGBScene.TabIndex = 39;
			this.lblRGBScene.Text = "Configured RGB Programs:";
			this.lblRGBSequence.AutoSize = true;
			this.lblRGBSequence.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.lblRGBSequence.Location = new Point(250, 2);
			this.lblRGBSequence.Margin = new Padding(0);
			this.lblRGBSequence.Name = "lblRGBSequence";
			this.lblRGBSequence.Size = new Size(179, 18);
			this.lblRGBSequence.TabIndex = 38;
			this.lblRGBSequence.Text = "Configured RGB Sequences:";
			this.tvRGBScene.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.tvRGBScene.HideSelection = false;
			this.tvRGBScene.Location = new Point(500, 17);
			this.tvRGBScene.Margin = new Padding(0);
			this.tvRGBScene.Name = "tvRGBScene";
			this.tvRGBScene.ShowRootLines = false;
			this.tvRGBScene.Size = new Size(200, 413);
			this.tvRGBScene.TabIndex = 37;
			this.tvRGBScene.DoubleClick += new EventHandler(this.tvRGBScene_DoubleClick);
			this.tvRGBScene.KeyPress += new KeyPressEventHandler(this.tvRGBScene_KeyPress);
			this.tvRGBScene.KeyUp += new KeyEventHandler(this.tvRGBScene_KeyUp);
			this.btnAddRGBScene.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnAddRGBScene.AutoSize = true;
			this.btnAddRGBScene.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnAddRGBScene.Location = new Point(500, 431);
			this.btnAddRGBScene.Margin = new Padding(0);
			this.btnAddRGBScene.MinimumSize = new Size(62, 19);
			this.btnAddRGBScene.Name = "btnAddRGBScene";
			this.btnAddRGBScene.Size = new Size(62, 28);
			this.btnAddRGBScene.TabIndex = 34;
			this.btnAddRGBScene.Text = "Add";
			this.btnAddRGBScene.UseVisualStyleBackColor = true;
			this.btnAddRGBScene.Click += new EventHandler(this.btnAddRGBScene_Click);
			this.btnEditRGBScene.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnEditRGBScene.AutoSize = true;
			this.btnEditRGBScene.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnEditRGBScene.Location = new Point(568, 431);
			this.btnEditRGBScene.Margin = new Padding(0);
			this.btnEditRGBScene.MinimumSize = new Size(62, 19);
			this.btnEditRGBScene.Name = "btnEditRGBScene";
			this.btnEditRGBScene.Size = new Size(62, 28);
			this.btnEditRGBScene.TabIndex = 35;
			this.btnEditRGBScene.Text = "Edit";
			this.btnEditRGBScene.UseVisualStyleBackColor = true;
			this.btnEditRGBScene.Click += new EventHandler(this.btnEditRGBScene_Click);
			this.btnRemoveRGBScene.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnRemoveRGBScene.AutoSize = true;
			this.btnRemoveRGBScene.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnRemoveRGBScene.Location = new Point(636, 431);
			this.btnRemoveRGBScene.Margin = new Padding(0);
			this.btnRemoveRGBScene.MinimumSize = new Size(62, 19);
			this.btnRemoveRGBScene.Name = "btnRemoveRGBScene";
			this.btnRemoveRGBScene.Size = new Size(62, 28);
			this.btnRemoveRGBScene.TabIndex = 36;
			this.btnRemoveRGBScene.Text = "Remove";
			this.btnRemoveRGBScene.UseVisualStyleBackColor = true;
			this.btnRemoveRGBScene.Click += new EventHandler(this.btnRemoveRGBScene_Click);
			this.tvRGBSequence.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.tvRGBSequence.HideSelection = false;
			this.tvRGBSequence.Location = new Point(250, 17);
			this.tvRGBSequence.Margin = new Padding(0);
			this.tvRGBSequence.Name = "tvRGBSequence";
			this.tvRGBSequence.ShowRootLines = false;
			this.tvRGBSequence.Size = new Size(200, 413);
			this.tvRGBSequence.TabIndex = 33;
			this.tvRGBSequence.DoubleClick += new EventHandler(this.tvRGBSequence_DoubleClick);
			this.tvRGBSequence.KeyPress += new KeyPressEventHandler(this.tvRGBSequence_KeyPress);
			this.tvRGBSequence.KeyUp += new KeyEventHandler(this.tvRGBSequence_KeyUp);
			this.btnAddRGBSequence.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnAddRGBSequence.AutoSize = true;
			this.btnAddRGBSequence.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnAddRGBSequence.Location = new Point(250, 431);
			this.btnAddRGBSequence.Margin = new Padding(0);
			this.btnAddRGBSequence.MinimumSize = new Size(62, 19);
			this.btnAddRGBSequence.Name = "btnAddRGBSequence";
			this.btnAddRGBSequence.Size = new Size(62, 28);
			this.btnAddRGBSequence.TabIndex = 30;
			this.btnAddRGBSequence.Text = "Add";
			this.btnAddRGBSequence.UseVisualStyleBackColor = true;
			this.btnAddRGBSequence.Click += new EventHandler(this.btnAddRGBSequence_Click);
			this.btnEditRGBSequence.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnEditRGBSequence.AutoSize = true;
			this.btnEditRGBSequence.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnEditRGBSequence.Location = new Point(318, 431);
			this.btnEditRGBSequence.Margin = new Padding(0);
			this.btnEditRGBSequence.MinimumSize = new Size(62, 19);
			this.btnEditRGBSequence.Name = "btnEditRGBSequence";
			this.btnEditRGBSequence.Size = new Size(62, 28);
			this.btnEditRGBSequence.TabIndex = 31;
			this.btnEditRGBSequence.Text = "Edit";
			this.btnEditRGBSequence.UseVisualStyleBackColor = true;
			this.btnEditRGBSequence.Click += new EventHandler(this.btnEditRGBSequence_Click);
			this.btnRemoveRGBSequence.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnRemoveRGBSequence.AutoSize = true;
			this.btnRemoveRGBSequence.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.btnRemoveRGBSequence.Location = new Point(386, 431);
			this.btnRemoveRGBSequence.Margin = new Padding(0);
			this.btnRemoveRGBSequence.MinimumSize = new Size(62, 19);
			this.btnRemoveRGBSequence.Name = "btnRemoveRGBSequence";
			this.btnRemoveRGBSequence.Size = new Size(62, 28);
			this.btnRemoveRGBSequence.TabIndex = 32;
			this.btnRemoveRGBSequence.Text = "Remove";
			this.btnRemoveRGBSequence.UseVisualStyleBackColor = true;
			this.btnRemoveRGBSequence.Click += new EventHandler(this.btnRemoveRGBSequence_Click);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.panel1);
			this.Margin = new Padding(0);
			this.Name = "RGBLightingControl";
			this.Size = new Size(1100, 460);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private void btnAddRGBLighting_Click(object sender, EventArgs e)
		{
			// add=true with index -1 asks the dialog for a new entry instead of an existing one.
			this.AddEditRGBLighting(true, -1);
		}

		private void btnEditRGBLighting_Click(object sender, EventArgs e)
		{
			if (this.tvRGBLighting.SelectedNode == null)
				return;
			// Tag is unboxed straight to int. A node whose Tag is not a boxed int throws here:
			// InvalidCastException for another type, NullReferenceException for null.
			this.AddEditRGBLighting(false, (int)this.tvRGBLighting.SelectedNode.Tag);
		}

		private void btnRemoveRGBLighting_Click(object sender, EventArgs e)
		{
			if (this.tvRGBLighting.SelectedNode == null)
				return;
			this.RemoveRGBLighting((int)this.tvRGBLighting.SelectedNode.Tag);
		}

		private void tvRGBLighting_DoubleClick(object sender, EventArgs e)
		{
			if (this.tvRGBLighting.SelectedNode == null)
				return;
			this.AddEditRGBLighting(false, (int)this.tvRGBLighting.SelectedNode.Tag);
		}

		private void tvRGBLighting_KeyUp(object sender, KeyEventArgs e)
		{
			// Releasing Delete on a selected node does the same removal as the Remove button.
			if (this.tvRGBLighting.SelectedNode == null || e.KeyCode != Keys.Delete)
				return;
			this.RemoveRGBLighting((int)this.tvRGBLighting.SelectedNode.Tag);
		}

		private void tvRGBLighting_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.tvRGBLighting.SelectedNode == null || e.KeyChar != '\r')
				return;
			// Marks Enter as handled, so the tree does no further default processing of the key
			// before the edit dialog opens.
			e.Handled = true;
			this.AddEditRGBLighting(false, (int)this.tvRGBLighting.SelectedNode.Tag);
		}

		private void btnAddRGBSequence_Click(object sender, EventArgs e)
		{
			this.AddEditRGBSequence(true, -1);
		}

		private void btnEditRGBSequence_Click(object sender, EventArgs e)
		{
			if (this.tvRGBSequence.SelectedNode == null)
				return;
			this.AddEditRGBSequence(false, (int)this.tvRGBSequence.SelectedNode.Tag);
		}

		private void btnRemoveRGBSequence_Click(object sender, EventArgs e)
		{
			if (this.tvRGBSequence.SelectedNode == null)
				return;
			this.RemoveRGBSequence((int)this.tvRGBSequence.SelectedNode.Tag);
		}

		private void tvRGBSequence_DoubleClick(object sender, EventArgs e)
		{
			if (this.tvRGBSequence.SelectedNode == null)
				return;
			this.AddEditRGBSequence(false, (int)this.tvRGBSequence.SelectedNode.Tag);
		}

		private void tvRGBSequence_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.tvRGBSequence.SelectedNode == null || e.KeyCode != Keys.Delete)
				return;
			this.RemoveRGBSequence((int)this.tvRGBSequence.SelectedNode.Tag);
		}

		private void tvRGBSequence_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.tvRGBSequence.SelectedNode == null || e.KeyChar != '\r')
				return;
			e.Handled = true;
			this.AddEditRGBSequence(false, (int)this.tvRGBSequence.SelectedNode.Tag);
		}

		private void btnAddRGBScene_Click(object sender, EventArgs e)
		{
			this.AddEditRGBScene(true, -1);
		}

		private void btnEditRGBScene_Click(object sender, EventArgs e)
		{
			if (this.tvRGBScene.SelectedNode == null)
				return;
			this.AddEditRGBScene(false, (int)this.tvRGBScene.SelectedNode.Tag);
		}

		private void btnRemoveRGBScene_Click(object sender, EventArgs e)
		{
			if (this.tvRGBScene.SelectedNode == null)
				return;
			this.RemoveRGBScene((int)this.tvRGBScene.SelectedNode.Tag);
		}

		private void tvRGBScene_DoubleClick(object sender, EventArgs e)
		{
			if (this.tvRGBScene.SelectedNode == null)
				return;
			this.AddEditRGBScene(false, (int)this.tvRGBScene.SelectedNode.Tag);
		}

		private void tvRGBScene_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.tvRGBScene.SelectedNode == null || e.KeyCode != Keys.Delete)
				return;
			this.RemoveRGBScene((int)this.tvRGBScene.SelectedNode.Tag);
		}

		private void tvRGBScene_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.tvRGBScene.SelectedNode == null || e.KeyChar != '\r')
				return;
			e.Handled = true;
			this.AddEditRGBScene(false, (int)this.tvRGBScene.SelectedNode.Tag);
		}

		/// <summary>
		/// Each step sits in its own finally, so a throw in one step still lets the later steps
		/// run. The order is components, then base, then the scene, sequence and lighting dialogs.
		/// On the finalizer path only base.Dispose(false) runs, and the managed dialogs are left
		/// alone.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							this.m_RGBScene.Dispose();
						}
						finally
						{
							try
							{
								this.m_RGBSequence.Dispose();
							}
							finally
							{
								this.m_RGBLighting.Dispose();
							}
						}
					}
				}
			}
			else
				base.Dispose(false);
		}

		/// <summary>
		/// The three dialog fields are disposed in Dispose, so this control owns their lifetime.
		/// </summary>
		protected readonly frmRGBLighting m_RGBLighting;

		protected readonly frmRGBSequence m_RGBSequence;

		protected readonly frmRGBScene m_RGBScene;

		/// <summary>
		/// Raw native pointer that is only stored and passed on. Dispose never releases it.
		/// </summary>
		protected unsafe RGBLightingViewController* m_VC;

		protected IWin32Window m_Owner;

		private Button btnRemoveRGBLighting;

		private Button btnEditRGBLighting;

		private Button btnAddRGBLighting;

		private TreeView tvRGBLighting;

		private Label lblRGBLighting;

		private TreeView tvRGBScene;

		private Button btnAddRGBScene;

		private Button btnEditRGBScene;

		private Button btnRemoveRGBScene;

		private Label lblRGBScene;

		private TreeView tvRGBSequence;

		private Button btnAddRGBSequence;

		private Button btnEditRGBSequence;

		private Button btnRemoveRGBSequence;

		private Label lblRGBSequence;

		private Panel panel1;

		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private Container components;
	}
}
