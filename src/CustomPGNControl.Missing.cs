/*
 * Lists the custom PGNs held in Module1 in a tree view and drives adding, editing, importing,
 * removing and exporting them. AddEditCustomPGN records the owning form as m_Owner. For an import
 * it first asks for a .cpn file and loads it into m_VC, stopping if the import returns an error.
 * It then opens the shared frmCustomPGN editor and rebuilds the tree only when the editor returns
 * true. Removing and exporting both use the record index stored in each tree node's Tag.
 */
using System;
using System.Windows.Forms;
using ConfigurationDatClasses.Generated_Files;

namespace BeldaNo
{
    // The constructor, the list of custom PGNs, and add/edit/import, remove and export.
    public partial class CustomPGNControl
    {
        public CustomPGNControl()
        {
            InitializeComponent();
            // A single editor form is created here and reused for every add, edit and import.
            m_CustomPGN = new frmCustomPGN();
        }

        private unsafe void AddEditCustomPGN(bool add, bool import, int index)
        {
            m_Owner = FindForm();
            if (import)
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Custom PGN (*.cpn)|*.cpn" })
                {
                    if (dialog.ShowDialog(m_Owner) != DialogResult.OK)
                        return;
                    // A null result means the import into m_VC succeeded; any other value is the
                    // message to show, and the editor is then not opened.
                    string error = CustomPGNFile.Import(m_VC, dialog.FileName);
                    if (error != null)
                    {
                        frmDialog.ShowDialogForm(m_Owner, error, "Whoops!...", MessageBoxButtons.OK);
                        return;
                    }
                }
            }
            // After an add or an import, the rebuilt tree selects its last node.
            if (m_CustomPGN.AddEditCustomPGN(m_Owner, add, import, index))
                UpdateCustomPGNView(add || import);
        }

        private void RemoveCustomPGN(int index)
        {
            // The index comes from a node's Tag. Removal shifts the records that follow, so the
            // whole tree is rebuilt and nothing is selected.
            Module1.RemoveRecord(Module1.CustomPGNs, (uint)index);
            UpdateCustomPGNView(false);
        }

        // Lists the custom PGNs (Tag = index); selectLast selects the one added last.
        public unsafe void UpdateCustomPGNView(bool selectLast)
        {
            tvCustomPGNs.Nodes.Clear();
            for (uint i = 0; i < Module1.CustomPGNCount(); i++)
            {
                tCustomPGNConfig* config = Module1.CustomPGNAt(i);
                // The high byte of m_DipswitchChannel is the module and the low byte is the
                // 0-based channel, shown plus one; for example 0x0305 becomes "(Module 3, Channel
                // 6)".
                TreeNode node = tvCustomPGNs.Nodes.Add(Module1.ReadChars(config->name, config->nameLength) + " (Module " + (config->m_DipswitchChannel >> 8) + ", Channel " + ((config->m_DipswitchChannel & 0xFF) + 1) + ")");
                // The boxed int record index is what RemoveCustomPGN and the export handler read
                // back.
                node.Tag = (int)i;
                // SelectedNode is set on every pass, so when the loop ends the last node is the
                // one left selected.
                if (selectLast)
                    tvCustomPGNs.SelectedNode = node;
            }
        }

        private void btnExportCustomPGN_Click(object sender, EventArgs e)
        {
            if (tvCustomPGNs.SelectedNode == null)
                return;
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Custom PGN (*.cpn)|*.cpn" })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    CustomPGNFile.Export((uint)(int)tvCustomPGNs.SelectedNode.Tag, dialog.FileName);
            }
        }
    }
}
