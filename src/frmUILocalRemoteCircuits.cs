/*
 * A modal dialog that lists items in a grid with two checkbox columns (column 0 "Local", column 1
 * "Remote") beside a read-only name column. The constructor allocates three native 12-byte blocks
 * through Module1 and keeps their pointers in fields, and Dispose frees them through
 * ReleaseResources. A caller runs EditLocalRemoteCircuits, which refills the grid and shows the
 * dialog, then reads the result through GetSelectedLocalRemoteCircuits. The four bulk buttons and
 * the space key only change cell values and row colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
   public unsafe partial class frmUILocalRemoteCircuits : Form
   {
      private std.bgc* m_all_possible_ui_relationships;
      private std.awg* m_existing_items;
      private std.awg* m_selected_items;
      private DataGridView dgvItemsInCategory;
      private Button btnOk;
      private Button btnCancel;
      private Button btnNoneLocal;
      private Button btnAllLocal;
      private DataGridViewCheckBoxColumn dgvcLocal;
      private DataGridViewCheckBoxColumn dgvcRemote;
      private DataGridViewTextBoxColumn dgvcName;
      private Button btnNoneRemote;
      private Button btnAllRemote;
      private Container components;

      public frmUILocalRemoteCircuits()
      {
         // Becomes true only after every allocation has succeeded, so an exception partway through
         // makes the finally block dispose the base form.
         bool disposeContents = false;
         try
         {
            InitializeComponent();
            std.bgc* relationships = (std.bgc*)Module1.@new(12u);
            // A null result from Module1.@new leaves the field null, and ReleaseResources skips
            // null fields.
            m_all_possible_ui_relationships = (relationships != null) ? Module1.afiv(relationships) : null;
            std.awg* existingItems = (std.awg*)Module1.@new(12u);
            m_existing_items = (existingItems != null) ? Module1.afim(existingItems) : null;
            std.awg* selectedItems = (std.awg*)Module1.@new(12u);
            m_selected_items = (selectedItems != null) ? Module1.afim(selectedItems) : null;
            disposeContents = true;
         }
         finally
         {
            if (!disposeContents)
            {
               base.Dispose(true);
            }
         }
      }

      /// <summary>
      /// Returns true only when ShowDialog ends with DialogResult.OK. Any other result, such as
      /// from Cancel or closing the window, returns false.
      /// </summary>
      public bool EditLocalRemoteCircuits(IWin32Window owner)
      {
         // The grid is refilled before the dialog opens, so each call starts from the current
         // data.
         UpdateItemsInTable();
         dgvItemsInCategory.Focus();
         WindowState = FormWindowState.Normal;
         if (ShowDialog(owner) == DialogResult.OK)
            return true;
         return false;
      }

      /// <summary>
      /// Returns the form's own pointer rather than a copy. ReleaseResources frees that block and
      /// clears the field, so the value is usable only until the form is disposed.
      /// </summary>
      public std.awg* GetSelectedLocalRemoteCircuits()
      {
         return m_selected_items;
      }

      /// <summary>
      /// Each pointer is passed to Module1 with 1u and then set to null, so a second call does
      /// nothing for that field.
      /// </summary>
      private unsafe void ReleaseResources()
      {
         if (components != null)
         {
            components.Dispose();
         }
         if (m_all_possible_ui_relationships != null)
         {
            Module1.afhv(m_all_possible_ui_relationships, 1u);
            m_all_possible_ui_relationships = null;
         }
         if (m_existing_items != null)
         {
            Module1.afhw(m_existing_items, 1u);
            m_existing_items = null;
         }
         if (m_selected_items != null)
         {
            Module1.afhw(m_selected_items, 1u);
            m_selected_items = null;
         }
      }

      private void InitializeComponent()
      {
         DataGridViewCellStyle dataGridViewCellStyle1 = null;
         DataGridViewCellStyle dataGridViewCellStyle2 = null;
         dataGridViewCellStyle1 = new DataGridViewCellStyle();
         dataGridViewCellStyle2 = new DataGridViewCellStyle();
         ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmUILocalRemoteCircuits));
         dgvItemsInCategory = new DataGridView();
         dgvcLocal = new DataGridViewCheckBoxColumn();
         dgvcRemote = new DataGridViewCheckBoxColumn();
         dgvcName = new DataGridViewTextBoxColumn();
         btnCancel = new Button();
         btnOk = new Button();
         btnNoneLocal = new Button();
         btnAllLocal = new Button();
         btnNoneRemote = new Button();
         btnAllRemote = new Button();
         ((ISupportInitialize)dgvItemsInCategory).BeginInit();
         SuspendLayout();
         dgvItemsInCategory.AllowUserToAddRows = false;
         dgvItemsInCategory.AllowUserToDeleteRows = false;
         dgvItemsInCategory.AllowUserToResizeColumns = false;
         dgvItemsInCategory.AllowUserToResizeRows = false;
         dgvItemsInCategory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
            | AnchorStyles.Left | AnchorStyles.Right;
         dgvItemsInCategory.BorderStyle = BorderStyle.Fixed3D;
         dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle1.BackColor = SystemColors.Control;
         dataGridViewCellStyle1.Font = new Font("Calibri", 11F, FontStyle.Bold);
         dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
         dgvItemsInCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         dgvItemsInCategory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         dgvItemsInCategory.Columns.AddRange(new DataGridViewColumn[] {
            dgvcLocal,
            dgvcRemote,
            dgvcName});
         dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = SystemColors.Window;
         dataGridViewCellStyle2.Font = new Font("Calibri", 11F, FontStyle.Bold);
         dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
         dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
         dgvItemsInCategory.DefaultCellStyle = dataGridViewCellStyle2;
         dgvItemsInCategory.EditMode = DataGridViewEditMode.EditOnEnter;
         dgvItemsInCategory.Location = new Point(12, 12);
         dgvItemsInCategory.Name = "dgvItemsInCategory";
         dgvItemsInCategory.RowHeadersVisible = false;
         dgvItemsInCategory.ScrollBars = ScrollBars.Vertical;
         dgvItemsInCategory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         dgvItemsInCategory.Size = new Size(704, 629);
         dgvItemsInCategory.TabIndex = 0;
         dgvItemsInCategory.CellValueChanged += new DataGridViewCellEventHandler(dgvItemsInCategory_CellValueChanged);
         dgvItemsInCategory.KeyPress += new KeyPressEventHandler(dgvItemsInCategory_KeyPress);
         dgvcLocal.HeaderText = "Local:";
         dgvcLocal.Name = "dgvcLocal";
         dgvcLocal.Width = 75;
         dgvcRemote.HeaderText = "Remote:";
         dgvcRemote.Name = "dgvcRemote";
         dgvcRemote.Resizable = DataGridViewTriState.True;
         dgvcRemote.SortMode = DataGridViewColumnSortMode.Automatic;
         dgvcRemote.Width = 75;
         dgvcName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         dgvcName.HeaderText = "";
         dgvcName.Name = "dgvcName";
         dgvcName.ReadOnly = true;
         dgvcName.Resizable = DataGridViewTriState.False;
         dgvcName.SortMode = DataGridViewColumnSortMode.NotSortable;
         btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         btnCancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         btnCancel.Location = new Point(626, 647);
         btnCancel.Name = "btnCancel";
         btnCancel.Size = new Size(90, 26);
         btnCancel.TabIndex = 142;
         btnCancel.Text = "Cancel";
         btnCancel.UseVisualStyleBackColor = true;
         btnCancel.Click += new EventHandler(btnCancel_Click);
         btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         btnOk.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         btnOk.Location = new Point(530, 647);
         btnOk.Name = "btnOk";
         btnOk.Size = new Size(90, 26);
         btnOk.TabIndex = 141;
         btnOk.Text = "OK";
         btnOk.UseVisualStyleBackColor = true;
         btnOk.Click += new EventHandler(btnOk_Click);
         btnNoneLocal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
         btnNoneLocal.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         btnNoneLocal.Location = new Point(127, 647);
         btnNoneLocal.Name = "btnNoneLocal";
         btnNoneLocal.Size = new Size(110, 26);
         btnNoneLocal.TabIndex = 146;
         btnNoneLocal.Text = "None Local";
         btnNoneLocal.UseVisualStyleBackColor = true;
         btnNoneLocal.Click += new EventHandler(btnDeselectAll_Click);
         btnAllLocal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
         btnAllLocal.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         btnAllLocal.Location = new Point(11, 647);
         btnAllLocal.Name = "btnAllLocal";
         btnAllLocal.Size = new Size(110, 26);
         btnAllLocal.TabIndex = 145;
         btnAllLocal.Text = "All Local";
         btnAllLocal.UseVisualStyleBackColor = true;
         btnAllLocal.Click += new EventHandler(btnSelectAll_Click);
         btnNoneRemote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
         btnNoneRemote.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         btnNoneRemote.Location = new Point(359, 647);
         btnNoneRemote.Name = "btnNoneRemote";
         btnNoneRemote.Size = new Size(110, 26);
         btnNoneRemote.TabIndex = 149;
         btnNoneRemote.Text = "None Remote";
         btnNoneRemote.UseVisualStyleBackColor = true;
         btnNoneRemote.Click += new EventHandler(btnNoneRemote_Click);
         btnAllRemote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
         btnAllRemote.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         btnAllRemote.Location = new Point(243, 647);
         btnAllRemote.Name = "btnAllRemote";
         btnAllRemote.Size = new Size(110, 26);
         btnAllRemote.TabIndex = 148;
         btnAllRemote.Text = "All Remote";
         btnAllRemote.UseVisualStyleBackColor = true;
         btnAllRemote.Click += new EventHandler(btnAllRemote_Click);
         AutoScaleDimensions = new SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         ClientSize = new Size(728, 685);
         Controls.Add(btnNoneRemote);
         Controls.Add(btnAllRemote);
         Controls.Add(btnNoneLocal);
         Controls.Add(btnAllLocal);
         Controls.Add(btnCancel);
         Controls.Add(btnOk);
         Controls.Add(dgvItemsInCategory);
         FormBorderStyle = FormBorderStyle.FixedDialog;
         Icon = ((Icon)(componentResourceManager.GetObject("$this.Icon")));
         Name = "frmUILocalRemoteCircuits";
         ShowInTaskbar = false;
         SizeGripStyle = SizeGripStyle.Hide;
         StartPosition = FormStartPosition.CenterParent;
         Text = "CZone Mobile Circuit Availability:";
         ((ISupportInitialize)dgvItemsInCategory).EndInit();
         ResumeLayout(false);
      }

      private void btnSelectAll_Click(object sender, EventArgs e)
      {
         // Row i's column 0 is the Local checkbox, matching the column order given to AddRange.
         for (int i = 0; i < dgvItemsInCategory.Rows.Count; i++)
         {
            dgvItemsInCategory.Rows[i].Cells[0].Value = true;
            dgvItemsInCategory.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
         }
         dgvItemsInCategory.Focus();
      }

      private void btnDeselectAll_Click(object sender, EventArgs e)
      {
         for (int i = 0; i < dgvItemsInCategory.Rows.Count; i++)
         {
            dgvItemsInCategory.Rows[i].Cells[0].Value = false;
            dgvItemsInCategory.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
         }
         dgvItemsInCategory.Focus();
      }

      private void btnCancel_Click(object sender, EventArgs e)
      {
         dgvItemsInCategory.Focus();
         DialogResult = DialogResult.Cancel;
      }

      private void dgvItemsInCategory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
      {
         const bool c_bCheckBoxPosition = true;
         // A header cell reports RowIndex -1 and is ignored. A row at or past the count that afiq
         // reports for the relationships block is ignored as well.
         if ((e.RowIndex >= 0) && (e.RowIndex < (int)Module1.afiq(m_all_possible_ui_relationships)))
         {
            if (e.ColumnIndex == 0)
            {
               // The cast needs the cell to hold a bool. A null value would throw here.
               if ((bool)dgvItemsInCategory.Rows[e.RowIndex].Cells[0].Value == c_bCheckBoxPosition)
               {
                  dgvItemsInCategory.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
               }
               else
               {
                  dgvItemsInCategory.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
               }
            }
         }
      }


      private void dgvItemsInCategory_KeyPress(object sender, KeyPressEventArgs e)
      {
         if ((e.KeyChar == ' ') && (dgvItemsInCategory.SelectedRows.Count > 0))
         {
            // The first selected row decides the direction for every selected row. For example, if
            // the first selected row is checked and the second is not, a space press unchecks
            // both.
            bool bCheck = (bool)dgvItemsInCategory.Rows[dgvItemsInCategory.SelectedRows[0].Index].Cells[0].Value;
            for (int i = 0; i < dgvItemsInCategory.SelectedRows.Count; i++)
            {
               if (bCheck)
               {
                  dgvItemsInCategory.Rows[dgvItemsInCategory.SelectedRows[i].Index].Cells[0].Value = false;
                  dgvItemsInCategory.Rows[dgvItemsInCategory.SelectedRows[i].Index].DefaultCellStyle.ForeColor = Color.Black;
               }
               else
               {
                  dgvItemsInCategory.Rows[dgvItemsInCategory.SelectedRows[i].Index].Cells[0].Value = true;
                  dgvItemsInCategory.Rows[dgvItemsInCategory.SelectedRows[i].Index].DefaultCellStyle.ForeColor = Color.Black;
               }
            }
         }
      }

      private void btnAllRemote_Click(object sender, EventArgs e)
      {
         // Column 1 is the Remote checkbox. Only that column is changed, and the Local values stay
         // as they are.
         for (int i = 0; i < dgvItemsInCategory.Rows.Count; i++)
         {
            dgvItemsInCategory.Rows[i].Cells[1].Value = true;
            dgvItemsInCategory.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
         }
         dgvItemsInCategory.Focus();
      }

      private void btnNoneRemote_Click(object sender, EventArgs e)
      {
         for (int i = 0; i < dgvItemsInCategory.Rows.Count; i++)
         {
            dgvItemsInCategory.Rows[i].Cells[1].Value = false;
            dgvItemsInCategory.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
         }
         dgvItemsInCategory.Focus();
      }

      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected override void Dispose(bool A_0)
      {
         // On true, native memory is freed first. The finally block still runs base disposal if
         // ReleaseResources throws.
         if (A_0)
         {
            try
            {
               ReleaseResources();
            }
            finally
            {
               base.Dispose(disposing: true);
            }
         }
         else base.Dispose(disposing: false);
      }
   }
}
