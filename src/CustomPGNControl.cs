/*
 * Hosts the list of configured custom PGNs and turns button clicks, double-clicks and Enter/Delete
 * keys on the tree into add, edit, import and remove requests. Edit and remove act only when a
 * tree node is selected, and that node's Tag is read as the entry index. The view controller
 * pointer set here is also handed to the owned frmCustomPGN dialog, so SetViewController has to
 * run before the dialog is used.
 */
using ConfigurationDatClasses;
using ConfigurationDatClasses.Generated_Files;
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    /// <summary>
    /// CustomPGNControl Class
    /// </summary>
    public partial class CustomPGNControl : UserControl
    {
        /// <summary>
        /// Edit dialog owned by this control; Dispose releases it together with the control.
        /// </summary>
        protected readonly frmCustomPGN m_CustomPGN;
        protected unsafe CustomPGNViewController* m_VC;
        protected IWin32Window m_Owner;

        public unsafe void SetViewController(CustomPGNViewController* vc)
        {
            m_VC = vc;
            // The same native pointer is passed on, so this control and its dialog work on one
            // controller.
            m_CustomPGN.SetViewController(m_VC);
        }

        #region AddEditRemoveButtonEventHandlers

        private void btnImportCustomPGN_Click(object sender, EventArgs e)
        {
            // Import passes add=false and import=true, with index -1 because no existing entry is
            // addressed.
            AddEditCustomPGN(false, true, -1);
        }

        private void btnAddCustomPGN_Click(object sender, EventArgs e)
        {
            AddEditCustomPGN(true, false, -1);
        }

        private void btnEditCustomPGN_Click(object sender, EventArgs e)
        {
            if (tvCustomPGNs.SelectedNode == null)
            {
                return;
            }

            // The node's Tag must hold a boxed int, otherwise the unboxing cast throws
            // InvalidCastException.
            AddEditCustomPGN(false, false, (int)tvCustomPGNs.SelectedNode.Tag);
        }

        private void btnRemoveCustomPGN_Click(object sender, EventArgs e)
        {
            if (tvCustomPGNs.SelectedNode == null)
            {
                return;
            }

            RemoveCustomPGN((int)tvCustomPGNs.SelectedNode.Tag);
        }

        #endregion AddEditRemoveButtonEventHandlers


        #region TreeviewEventHandlers
        private void tvCustomPGNs_DoubleClick(object sender, EventArgs e)
        {
            if (tvCustomPGNs.SelectedNode == null)
            {
                return;
            }

            AddEditCustomPGN(false, false, (int)tvCustomPGNs.SelectedNode.Tag);
        }
        private void tvCustomPGNs_KeyUp(object sender, KeyEventArgs e)
        {
            if (tvCustomPGNs.SelectedNode == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                RemoveCustomPGN((int)tvCustomPGNs.SelectedNode.Tag);
            }
        }

        private void tvCustomPGNs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (tvCustomPGNs.SelectedNode == null)
            {
                return;
            }

            if (e.KeyChar == '\r')
            {
                // Marking Enter as handled stops the tree view from doing its own processing of
                // the key before the edit starts.
                e.Handled = true;
                AddEditCustomPGN(false, false, (int)tvCustomPGNs.SelectedNode.Tag);
            }
        }

        #endregion TreeviewEventHandlers

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // The nested finally blocks make sure the dialog is still disposed when
                    // disposing the components or the base control throws.
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)m_CustomPGN).Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
