/*
 * Builds a grid with one row per possible UI item and two check boxes, local and remote. The ticks
 * come from the configuration's local/remote circuit records. OK turns every row back into a fresh
 * list in m_selected_items. Rows and items are matched only by position, so row i must stay item i
 * between filling and OK.
 */
using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The missing handlers of frmUILocalRemoteCircuits: one row per circuit, ticked as the
    // configuration's local/remote list has it; OK gathers the rows into the selected list.
    public unsafe partial class frmUILocalRemoteCircuits
    {
        private void UpdateItemsInTable()
        {
            // Names come in the same order as the items of m_all_possible_ui_relationships, and
            // this order fixes the row order.
            string[] names = Module1.UIItems(m_all_possible_ui_relationships, true);
            VectorBody.Assign(m_existing_items, &Module1.coo->m_LocalRemoteCircuits, awg.ElementSize);
            dgvItemsInCategory.Rows.Clear();
            for (uint i = 0; i < names.Length; i++)
            {
                // An item without a matching record keeps this zeroed record and shows both boxes
                // unticked. If several records match, the last one found wins.
                tLocalRemoteCircuit existing = new tLocalRemoteCircuit();
                for (uint n = 0; n < VectorBody.Size(m_existing_items); n++)
                    if (Module1.LocalRemoteCircuitAt(m_existing_items, n)->circuitId == Module1.afip(m_all_possible_ui_relationships, i)->product)
                        existing = *Module1.LocalRemoteCircuitAt(m_existing_items, n);
                dgvItemsInCategory.Rows.Add(existing.local != 0, existing.remote != 0, names[i]);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a check box that is still being edited, so its new value is read below and
            // not the old one.
            dgvItemsInCategory.EndEdit();
            VectorBody.Clear(m_selected_items);
            // Builds one record per item, ticked or not. Unticked items are kept in the list with
            // local and remote set to 0.
            for (uint i = 0; i < Module1.afiq(m_all_possible_ui_relationships); i++)
            {
                tLocalRemoteCircuit item = new tLocalRemoteCircuit();
                item.circuitId = (ushort)Module1.afip(m_all_possible_ui_relationships, i)->product;
                // Cell values are cast straight to bool. Cell 0 is the local column and cell 1 the
                // remote column, as the rows were added.
                item.local = (byte)((bool)dgvItemsInCategory.Rows[(int)i].Cells[0].Value ? 1 : 0);
                item.remote = (byte)((bool)dgvItemsInCategory.Rows[(int)i].Cells[1].Value ? 1 : 0);
                VectorBody.PushBack(m_selected_items, &item, awg.ElementSize);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
