/*
 * Supports the MasterBus value dialog in two ways. It rebuilds the list of control indexes still
 * free on the selected interface, keeping a native list and the combo box in step. It also checks
 * the name and the minimum/maximum pair, showing a message and focusing the offending field on the
 * first failure.
 */
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmMasterBusValue
    {
        /// <summary>
        /// Control indexes 0 to 15 are tried on each interface, and the combo box shows them
        /// 1-based.
        /// </summary>
        private const int MB_VALUE_CONTROL_INDEXES = 16;

        /// <summary>
        /// The control indexes of the selected interface that no other MasterBus value uses.
        /// </summary>
        private unsafe void GetAvailableChannels()
        {
            // Both lists are rebuilt together, so combo item k stands for the index at position k
            // in m_AvailableIndexes. With no valid interface selected, both stay empty.
            m_AvailableIndexes->clear();
            cbControlIndex.Items.Clear();
            if (cbMBI.SelectedIndex < 0 || cbMBI.SelectedIndex >= m_MBIs->size())
                return;
            byte source = m_MBIs->at((uint)cbMBI.SelectedIndex)->byuSource;
            for (int index = 0; index < MB_VALUE_CONTROL_INDEXES; index++)
            {
                bool used = false;
                for (uint i = 0; i < std.VectorBody.Size(&Module1.coo->m_MBValueConfigs); i++)
                {
                    tMBValueConfig* other = (tMBValueConfig*)std.VectorBody.At(&Module1.coo->m_MBValueConfigs, i, std.MBValueVector.ElementSize);
                    // The value being edited is skipped by pointer, so its own channel stays on
                    // offer. For example, if another value on the same source uses index 2, the
                    // list shows 1, 2, 4 … 16.
                    used |= other != m_MbValue && other->SourceMBI == source && other->ControlChannel == index;
                }
                if (!used)
                {
                    byte available = (byte)index;
                    m_AvailableIndexes->push_back(&available);
                    cbControlIndex.Items.Add((index + 1).ToString());
                }
            }
        }

        private bool CheckDataValidity()
        {
            if (cbName.Text.Trim().Length == 0)
            {
                frmDialog.ShowDialogForm(this, "Please enter a name for the MasterBus value.", "Whoops!...", MessageBoxButtons.OK);
                cbName.Focus();
                return false;
            }
            // Equal bounds are rejected as well, because the maximum must be strictly greater.
            if (nbMinimum.Value >= nbMaximum.Value)
            {
                frmDialog.ShowDialogForm(this, "The maximum must be greater than the minimum.", "Whoops!...", MessageBoxButtons.OK);
                nbMaximum.Focus();
                return false;
            }
            return true;
        }
    }
}
