/*
 * Drives the RGB lighting panel, which shows Module1's lighting, sequence and scene lists in three
 * tree views. Each removal deletes from the matching Module1 list, rebuilds that list's tree and
 * then raises RGBLightingChanged. Removing a lighting rebuilds all three trees, because
 * UpdateRGBLighting redraws sequences and scenes too. Removing a sequence or a scene rebuilds only
 * its own tree.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    // The constructor, the three lists and removal; every change is told through RGBLightingChanged.
    public partial class RGBLightingControl
    {
        public RGBLightingControl()
        {
            this.InitializeComponent();
            this.m_RGBLighting = new frmRGBLighting();
            this.m_RGBSequence = new frmRGBSequence();
            this.m_RGBScene = new frmRGBScene();
            this.m_Owner = this;
        }

        // The main window refreshes all three lists through this one.
        public void UpdateRGBLighting(bool add)
        {
            // Only the lighting tree receives `add`; the sequence and scene trees are redrawn with
            // false, so their selection keeps its index.
            UpdateTree(this.tvRGBLighting, Module1.RGBLightings, add);
            UpdateTree(this.tvRGBSequence, Module1.RGBSequences, false);
            UpdateTree(this.tvRGBScene, Module1.RGBScenes, false);
            this.raise_RGBLightingChanged(this, EventArgs.Empty);
        }

        private void UpdateRGBSequence(bool add)
        {
            UpdateTree(this.tvRGBSequence, Module1.RGBSequences, add);
            this.raise_RGBLightingChanged(this, EventArgs.Empty);
        }

        private void UpdateRGBScene(bool add)
        {
            UpdateTree(this.tvRGBScene, Module1.RGBScenes, add);
            this.raise_RGBLightingChanged(this, EventArgs.Empty);
        }

        private void RemoveRGBLighting(int index)
        {
            // The refresh passes add false, so the selection stays on the same index, or moves to
            // the new last node when the removed one was last.
            Module1.RemoveRecord(Module1.RGBLightings, (uint)index);
            this.UpdateRGBLighting(false);
        }

        private void RemoveRGBSequence(int index)
        {
            Module1.RemoveRGBSequence(index);
            this.UpdateRGBSequence(false);
        }

        private void RemoveRGBScene(int index)
        {
            Module1.RemoveRecord(Module1.RGBScenes, (uint)index);
            this.UpdateRGBScene(false);
        }

        // The names, each node's Tag its index; the one added last is selected after an add, else the
        // selection keeps its index.
        private static void UpdateTree(TreeView tree, int list, bool add)
        {
            // A node's Tag is its list index, so this is the selected index, or 0 with no
            // selection; after a removal, Min clamps it (selected 4 of 5, now 4 nodes: Min(4, 3) =
            // 3).
            int selected = tree.SelectedNode == null ? 0 : (int)tree.SelectedNode.Tag;
            // BeginUpdate holds off redrawing until EndUpdate, while the tree is cleared and
            // refilled.
            tree.BeginUpdate();
            tree.Nodes.Clear();
            for (int i = 0; i < Module1.RGBCount(list); i++)
                tree.Nodes.Add(new TreeNode(Module1.RGBName(list, i)) { Tag = i });
            // An empty list leaves the tree with no selection.
            if (tree.Nodes.Count > 0)
                tree.SelectedNode = tree.Nodes[add ? tree.Nodes.Count - 1 : Math.Min(selected, tree.Nodes.Count - 1)];
            tree.EndUpdate();
        }
    }
}
