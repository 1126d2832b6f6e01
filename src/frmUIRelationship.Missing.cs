using System.Windows.Forms;

namespace BeldaNo
{
    // The entry point of frmUIRelationship: edits a relationship of the configuration (or a new one).
    public unsafe partial class frmUIRelationship
    {
        public bool ModifyUIRelationship(IWin32Window owner, tUIRelationship* relationship)
        {
            string[] names = Module1.UIItems(m_items, false);
            cbPrimaryItem.Items.Clear();
            cbPrimaryItem.Items.AddRange(names);
            cbSecondaryItem.Items.Clear();
            cbSecondaryItem.Items.AddRange(names);
            *m_ui_relationship = *relationship;
            SetConfig();
            if (ShowDialog(owner) != DialogResult.OK)
                return false;
            GetConfig();
            *relationship = *m_ui_relationship;
            return true;
        }
    }
}
