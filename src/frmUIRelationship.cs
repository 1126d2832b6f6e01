/*
 * Edits one native relationship record: a primary item, a child item, an association type and, for
 * display-family children, a display-category value. SetConfig copies the record into the three
 * combo boxes by matching entries of the native item list, whose indices are taken to line up with
 * the combo indices. GetConfig copies the selections back into the record. The event handlers
 * decide when OK is enabled, show the display-category button only for display-family children,
 * and swap the label text for the chosen type. The constructor allocates the record and the item
 * list natively, and CleanUp frees them through Dispose(true).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Security;

namespace BeldaNo
{
    public unsafe partial class frmUIRelationship : Form
    {
        // family identifier of display items
        protected const int k_display_family = 8;

        /// <summary>
        /// Native 24-byte record owned by this form; CleanUp frees it with the same size.
        /// </summary>
        protected tUIRelationship* m_ui_relationship;
        /// <summary>
        /// Display-category value kept apart from the record while the dialog is open. SetConfig
        /// loads it from child_product, and GetConfig writes it back only when the child is of the
        /// display family.
        /// </summary>
        protected uint m_display_categories;
        /// <summary>
        /// Native item list whose entry at index i backs combo entry i in both item boxes; it stays
        /// null if its allocation failed.
        /// </summary>
        protected std.bgc* m_items;

        /*----------------------------------------------------------------------
        ;  CONSTRUCTOR: frmUIRelationship Class
        ;-----------------------------------------------------------------------
        ;  PROCESS:      Initialize new class object.
        ;-----------------------------------------------------------------------
        ;  ALGORITHM:    N/A
        ;-----------------------------------------------------------------------
        ;  ARGUMENTS
        ;  Name     Type     I/O  Description
        ;-----------------------------------------------------------------------
        ;  N/A
        ;-----------------------------------------------------------------------
        ;  REFERENCES:   None.
        ;----------------------------------------------------------------------*/
        public frmUIRelationship ()
        {
            // Stays false until every step below has finished, so the finally block can tell an
            // exception apart from a normal exit.
            bool Success = false;

            try
            {
                InitializeComponent();

                m_ui_relationship = (tUIRelationship*)Module1.@new(24);
                m_items = (std.bgc*)Module1.@new(12);
                // afiv runs only on a non-null block. If the allocation failed, the pointer stays
                // null, and CleanUp checks for that.
                m_items = (m_items != null) ? Module1.afiv(m_items) : (std.bgc*)0;

                // start off with OK button disabled
                btnOK.Enabled = false;

                // mark the successful end of the constructor
                Success = true;
            }
            finally
            {
                // if the constructor had to fail, ensure the object is permanetly cleaned up
                if (!Success) base.Dispose(true);
            }
        }

        /*----------------------------------------------------------------------
        ;  FUNCTION: CleanUp
        ;-----------------------------------------------------------------------
        ;  PROCESS:      Resets the members of the class, used during Dispose.
        ;-----------------------------------------------------------------------
        ;  ALGORITHM:    Cleans up the object for permanent deletion.  
        ;-----------------------------------------------------------------------
        ;  ARGUMENTS
        ;  Name     Type     I/O  Description
        ;-----------------------------------------------------------------------
        ;  N/A
        ;-----------------------------------------------------------------------
        ;  REFERENCES:   None.
        ;----------------------------------------------------------------------*/
        private void CleanUp ()
        {
            if (components != null)
            {
                components.Dispose();
            }

            if (m_ui_relationship != null)
            {
                // The size passed here matches the 24 bytes allocated in the constructor.
                Module1.delete(m_ui_relationship, 24);
            }

            if (m_items != null)
            {
                Module1.afhv(m_items, 1);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block makes base.Dispose run even if freeing the native memory
                    // throws.
                    CleanUp();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path CleanUp is skipped, so the native blocks are released only
                // through an explicit Dispose.
                base.Dispose(false);
            }
        }

        protected void SetConfig ()
        {
            // select the items matching the current configuration
            for (uint i = 0; i < Module1.afiq(m_items); ++i)
            {
                // The loop does not stop on a match, so when several entries match, the last one
                // stays selected.
                if ((*Module1.afip(m_items, i)).product == (*m_ui_relationship).product
                && (*Module1.afip(m_items, i)).family == (*m_ui_relationship).family)
                {
                    cbPrimaryItem.SelectedIndex = (int)i;
                }
                // For a display-family child, any display-family entry matches, because
                // child_product then holds categories rather than a product. For example,
                // child_family 8 and child_product 5 select the last family-8 entry and load 5
                // into m_display_categories.
                if ((*Module1.afip(m_items, i)).family == k_display_family
                 && (*m_ui_relationship).child_family == k_display_family)
                {
                    cbSecondaryItem.SelectedIndex = (int)i;
                }
                else if ((*Module1.afip(m_items, i)).product == (*m_ui_relationship).child_product
                      && (*Module1.afip(m_items, i)).family == (*m_ui_relationship).child_family)
                {
                    cbSecondaryItem.SelectedIndex = (int)i;
                }
            }

            if ((*m_ui_relationship).child_family == k_display_family)
            {
                m_display_categories = (uint)(*m_ui_relationship).child_product;
            }
            else
            {
                m_display_categories = 0;
            }

            // default missing configuration 
            if (cbPrimaryItem.SelectedIndex < 0 && cbPrimaryItem.Items.Count > 0)
            {
                // Unmatched boxes fall back to the first entry. Setting the index fires the change
                // handlers, and index 0 leaves OK disabled.
                cbPrimaryItem.SelectedIndex = 0;
            }
            if (cbSecondaryItem.SelectedIndex < 0 && cbSecondaryItem.Items.Count > 0)
            {
                cbSecondaryItem.SelectedIndex = 0;
            }
            // A stored type beyond the listed types (Subitem and Fallback) falls back to index 0.
            if ((*m_ui_relationship).type < cbRelationshipType.Items.Count)
            {
                cbRelationshipType.SelectedIndex = (*m_ui_relationship).type;
            }
            else
            {
                cbRelationshipType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Writes the selections back into the record. Each item part is written only when afpv
        /// passes for its box; otherwise the record keeps its previous values.
        /// </summary>
        protected void GetConfig ()
        {
            // retrieve the primary item
            if (Module1.afpv(cbPrimaryItem, m_items))
            {
                (*m_ui_relationship).product = (*Module1.afip(m_items, (uint)cbPrimaryItem.SelectedIndex)).product;
                (*m_ui_relationship).family = (*Module1.afip(m_items, (uint)cbPrimaryItem.SelectedIndex)).family;
                (*m_ui_relationship).modifier = (*Module1.afip(m_items, (uint)cbPrimaryItem.SelectedIndex)).modifier;
            }

            // retrieve the secondary item
            if (Module1.afpv(cbSecondaryItem, m_items))
            {
                (*m_ui_relationship).child_product = (*Module1.afip(m_items, (uint)cbSecondaryItem.SelectedIndex)).product;
                (*m_ui_relationship).child_family = (*Module1.afip(m_items, (uint)cbSecondaryItem.SelectedIndex)).family;
                (*m_ui_relationship).child_modifier = (*Module1.afip(m_items, (uint)cbSecondaryItem.SelectedIndex)).modifier;
            }

            // set display categories
            if ((*m_ui_relationship).child_family == k_display_family)
            {
                (*m_ui_relationship).child_product = (int)m_display_categories;
            }
            // With no type selected, the stored type is left as it was.
            if (cbRelationshipType.SelectedIndex >= 0)
            {
                (*m_ui_relationship).type = cbRelationshipType.SelectedIndex;
            }
        }

        #region Event Handlers

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the form is shown with ShowDialog, assigning DialogResult closes it with that
            // result.
            DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void btnDisplayCategories_Click(object sender, EventArgs e)
        {
            // The current categories seed the dialog. On a false return the old value is kept, and
            // the using block disposes the dialog either way.
            using (frmDisplayOptions Dlg = new frmDisplayOptions())
            {

                // display the display options dialog
                if (!Dlg.ModifyDisplayOptions(this, &Module1.coo->display_config, m_display_categories))
                {
                    return;
                }

                // retrieve the new display categories
                m_display_categories = Dlg.GetDisplayCategories();
            }
        }

        /// <summary>
        /// OK needs both item boxes above index zero, so the first entry in either box keeps it
        /// disabled. The primary handler runs the same test, so a change in either box re-checks
        /// it.
        /// </summary>
        private unsafe void cbSecondaryItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // check if OK button should be enabled
            if (cbPrimaryItem.SelectedIndex > 0 && cbSecondaryItem.SelectedIndex > 0)
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }

            // afpv guards the indexing into m_items, and the category button shows only for a
            // display-family child.
            if (Module1.afpv(cbSecondaryItem, m_items) &&
                (*Module1.afip(m_items, (uint)cbSecondaryItem.SelectedIndex)).family == k_display_family)
            {
                btnDisplayCategories.Visible = true;
            }
            else {
                btnDisplayCategories.Visible = false;
            }

        }

        private void cbPrimaryItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // check if OK button should be enabled
            if (cbPrimaryItem.SelectedIndex > 0 && cbSecondaryItem.SelectedIndex > 0)
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Index 0 is Subitem; any other index, including no selection, shows the Fallback text.
        /// Both description labels sit at the same spot, so toggling their visibility swaps the
        /// text in place.
        /// </summary>
        private void cbRelationshipType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRelationshipType.SelectedIndex == 0)
            {
                lblSecondaryItem.Text = "Subitem:";
                lblDescription0.Visible = true;
                lblDescription1.Visible = false;
            }
            else
            {
                lblSecondaryItem.Text = "Fallback Item:";
                lblDescription0.Visible = false;
                lblDescription1.Visible = true;
            }
        }
        #endregion
    }
}
