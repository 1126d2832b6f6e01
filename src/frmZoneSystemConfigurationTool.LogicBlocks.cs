/*
 * Handles the logic block page. A button, a double-click or Return edits the selected block or
 * input, and a button or Delete removes them. Selecting a block refreshes its input list and the
 * SI channel tree.
 */
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmZoneSystemConfigurationTool : Form
    {
        private void btnEditLogicBlock_Click(object sender, System.EventArgs e)
        {
            EditLogicBlock();
        }

        private void lvLogicBlocks_DoubleClick(object sender, System.EventArgs e)
        {
            EditLogicBlock();
        }

        private void lvLogicBlocks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteLogicBlocks();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditLogicBlock();
            }
        }

        private void btnDeleteLogicBlock_Click(object sender, System.EventArgs e)
        {
            DeleteLogicBlocks();
        }

        private void lvLogicBlocks_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs on every selection change, including the one that tpLogic_Enter makes.
            UpdateLvLogicBlockInputs();
            UpdateTvSiChannels();
        }

        private void btnEditLogicBlockInput_Click(object sender, System.EventArgs e)
        {
            EditLogicBlockInput();
        }

        private void lvLogicBlockInputs_DoubleClick(object sender, System.EventArgs e)
        {
            EditLogicBlockInput();
        }

        private void lvLogicBlockInputs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteLogicBlockInputs();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditLogicBlockInput();
            }
        }

        private void btnRemoveLogicBlockInput_Click(object sender, System.EventArgs e)
        {
            DeleteLogicBlockInputs();
        }

        private void tpLogic_Enter(object sender, System.EventArgs e)
        {
            // Entering the page with blocks but no selection selects the first block, which raises
            // SelectedIndexChanged and fills in its inputs.
            if ((lvLogicBlocks.SelectedIndices.Count <= 0) && lvLogicBlocks.Items.Count > 0)
            {
                lvLogicBlocks.Items[0].Selected = true;
            }
        }
    }
}
