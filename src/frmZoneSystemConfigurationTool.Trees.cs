/*
 * Rebuilds the form's tree views from the configuration database reached through the m_Db pointer,
 * with one method per view. Each list method clears its view and adds one node per matching
 * database entry, storing that entry's index in Tag. Most of them then reselect the entry that was
 * selected before the rebuild, or fall back to the first node. UpdateTvModuleDetails instead shows
 * the subtree that Module1.GetModuleNode builds for the module selected in tvModules, and chooses
 * which levels start expanded by module type. GetCANNetworkOK reports the link state from the
 * static m_networkString field of tOnlineFirmwareUpdate.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ServiceProcess;
using BeldaNo;
using iTextSharp.text.pdf;


namespace BeldaNo
{
  public unsafe partial class frmZoneSystemConfigurationTool : System.Windows.Forms.Form
  {
    /// <summary>
    /// Lists every control circuit as a child of one "All" root, with Tag holding the circuit's
    /// index in m_Db. Unlike the other list views, this rebuild is not wrapped in
    /// BeginUpdate/EndUpdate, and nothing reselects a node after the view is cleared.
    /// </summary>
    private void UpdateTvControlCircuits()
    {
      uint i, keyIndex;
      TreeNode circuitNode;
      TreeNode tmpStateNode = null;
      string nodeName = null;

      //tvControlCircuits
      tmpStateNode = null;
      circuitNode = null;
      nodeName = null;
      // The root is filled with all circuit nodes before it is added to the view, so the view
      // receives the whole subtree in a single Add call.
      tmpStateNode = new TreeNode("All");

      tvControlCircuits.Nodes.Clear();

      for (i = 0; i < m_Db->getControlCircuitCount(); i++)
      {
        // The display text is the name after Common.Helpers.extractNormal, so Tag rather than Text
        // is the reliable link back to the database entry.
        nodeName = Common.Helpers.extractNormal(
            ((m_Db->getControlCircuit(i))->getName()).ToString());
        circuitNode = new TreeNode(nodeName);
        circuitNode.Tag = (int)i;
        tmpStateNode.Nodes.Add(circuitNode);
      }

      tvControlCircuits.Nodes.Add(tmpStateNode);
      tvControlCircuits.ExpandAll();
    }



    /// <summary>
    /// Shows the details subtree of the module selected in tvModules. Only non-root nodes there
    /// count as modules, and their Tag is an index into the module configs. No selection, a root
    /// node, or an out-of-range Tag leaves the details view empty. Every return path calls
    /// EndUpdate to balance the BeginUpdate at the start.
    /// </summary>
    private void UpdateTvModuleDetails()
    {
      uint i, j;
      tModuleConfig* selModuleConfig;
      int ix, jx, ixx, ixc, ixv, jx2, jx3, jx4;
      TreeNode selModuleNode = null;

      selModuleNode = null;

      tvModuleDetails.BeginUpdate();
      // The view is cleared before any check, so each early return below leaves it empty rather
      // than still showing the previous module.
      tvModuleDetails.Nodes.Clear();

      if (tvModules.SelectedNode == null)
      {
        tvModuleDetails.EndUpdate();
        return;
      }

      if ((tvModules.SelectedNode).Parent != null)
      {
        // Guards against a module list that shrank after tvModules was built; getModuleConfig is
        // only called with an index below getModuleConfigCount.
        if ((int)(tvModules.SelectedNode).Tag < (int)m_Db->getModuleConfigCount())
        {
          selModuleConfig = m_Db->getModuleConfig((uint)(int)(tvModules.
              SelectedNode).Tag);
          selModuleNode = Module1.GetModuleNode(m_Db, selModuleConfig);
        }
        else
        {
          tvModuleDetails.EndUpdate();
          return;
        }

      }
      else
      {
        tvModuleDetails.EndUpdate();
        return;
      }

      if (selModuleNode != null)
      {
        lblModuleDetails.Visible = true;
        tvModuleDetails.Visible = true;
        selModuleNode.Expand();
        tvModuleDetails.Nodes.Add(selModuleNode);
      }
      else
      {
        // Only this path hides the label and tree. The earlier returns leave Visible as it was.
        lblModuleDetails.Visible = false;
        tvModuleDetails.Visible = false;
        tvModuleDetails.EndUpdate();
        return;
      }


      // Exactly one root was added above, so this loop runs once with jx = 0, and the branches
      // index Nodes[0] directly. BC2 and BC70 are standalone ifs, while AICM starts the else-if
      // chain. Only the SBT/RFCM branch (break) and the AGS/MLT branch (continue) skip the shared
      // pass at the end of the loop body. Every other type, BC2 and BC70 included, runs that pass
      // after its own branch.
      for (jx = 0; jx < tvModuleDetails.Nodes.Count; jx++)
      {
        // For BC2 each top-level section is collapsed and Expand is called on each of its direct
        // children; BC70, AICM, VEDS, FRVM, FRSM and VCOM below use the same two-level layout.
        if (selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.BC2))
        {
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Collapse();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
              Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Expand();
            }
          }
        }

        if (selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.BC70))
        {
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Collapse();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
              Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Expand();
            }
          }
        }

        if (selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.AICM))
        {
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Collapse();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
              Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Expand();
            }
          }
        }

        else if (selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.SBT) ||
            selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.RFCM))
        {
          // SBT and RFCM go one level deeper: sections and their children are collapsed and Expand
          // is called on the third level.
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Collapse();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
              Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Collapse();
              for (ix = 0; ix < tvModuleDetails.Nodes[0].Nodes[(int)i].
                Nodes[(int)j].Nodes.Count; ix++)
              {
                tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].
                        Nodes[ix].Expand();
              }
            }
          }
          // break leaves the jx loop, so for these two types the shared pass after the chain never
          // runs.
          break;
        }

        else if (selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.VEDS))
        {
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Collapse();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
              Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Expand();
            }
          }
        }

        else if (selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.FRVM))
        {
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Collapse();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
              Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Expand();
            }
          }
        }

        else if (selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.FRSM))
        {
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Collapse();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
              Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Expand();
            }
          }
        }

        else if (selModuleConfig->getModuleType() ==
            (tModuleType)(tModuleType.RCOM))
        {
          // RCOM first opens the whole root, then looks for a section whose text is exactly
          // "Metering Configuration:". The comparison is literal, so a differently worded label
          // from GetModuleNode would not match.
          tvModuleDetails.Nodes[0].ExpandAll();
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Expand();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
                Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Expand();
            }
          }
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            if (tvModuleDetails.Nodes[0].Nodes[(int)i].Text ==
                "Metering Configuration:")
            {
              // Once that section is found, the walk covers the children of Nodes[Count - 1],
              // which is the single root added above. Each child has its lower levels expanded
              // with ExpandAll and is then collapsed itself.
              for (ix = 0; ix < tvModuleDetails.Nodes[tvModuleDetails.
                  Nodes.Count - 1].Nodes.Count; ix++)
              {
                for (jx2 = 0; jx2 < tvModuleDetails.
                    Nodes[tvModuleDetails.Nodes.Count - 1].
                    Nodes[ix].Nodes.Count; jx2++)
                {
                  tvModuleDetails.Nodes[tvModuleDetails.Nodes.Count - 1].
                      Nodes[ix].Nodes[jx2].ExpandAll();
                  for (jx3 = 0; jx3 < tvModuleDetails.Nodes[tvModuleDetails.
                      Nodes.Count - 1].Nodes[ix].Nodes[jx2].Nodes.Count; jx3++)
                  {
                    tvModuleDetails.Nodes[tvModuleDetails.Nodes.Count - 1].
                        Nodes[ix].Nodes[jx2].Nodes[jx3].ExpandAll();
                    for (jx4 = 0; jx4 < tvModuleDetails.Nodes[tvModuleDetails.
                        Nodes.Count - 1].Nodes[ix].
                        Nodes[jx2].Nodes[jx3].Nodes.Count; jx4++)
                    {
                      tvModuleDetails.Nodes[tvModuleDetails.Nodes.Count - 1].
                          Nodes[ix].Nodes[jx2].
                          Nodes[jx3].Nodes[jx4].ExpandAll();
                    }
                  }
                }
                tvModuleDetails.Nodes[tvModuleDetails.Nodes.Count - 1].
                    Nodes[ix].Collapse();
              }
              // Stops the search after the first matching section.
              break;
            }
          }
          // This branch ends with ExpandAll on the whole view, and it neither breaks nor
          // continues, so the shared pass below runs after it.
          tvModuleDetails.ExpandAll();
        }
        else if (selModuleConfig->getModuleType() == tModuleType.VCOM)
        {
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Collapse();
            for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
              Nodes.Count; j++)
            {
              tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].Expand();
            }
          }
        }

        //Show AGS
        else if (selModuleConfig->getModuleType() == tModuleType.AGS ||
            selModuleConfig->getModuleType() == tModuleType.MLT)
        {
          // AGS and MLT expand every section. In section 0, each entry is collapsed and only its
          // first child is expanded. In section 1, only each entry's second child (ixx == 1) is
          // expanded. Sections from index 2 on only get Expand. Example: entries A and B under
          // section 1, each with children c0, c1, c2, end with A.c1 and B.c1 expanded and the rest
          // collapsed.
          for (i = 0; i < tvModuleDetails.Nodes[0].Nodes.Count; i++)
          {
            tvModuleDetails.Nodes[0].Nodes[(int)i].Expand();
            if (i == 0)
            {
              for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
                   Nodes.Count; j++)
              {
                tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].
                   Collapse();
                for (ixx = 0; ixx < tvModuleDetails.Nodes[0].Nodes[(int)i].
                     Nodes[(int)j].Nodes.Count; ixx++)
                {
                    if (ixx == 0)
                    {
                      tvModuleDetails.Nodes[0].Nodes[(int)i].
                           Nodes[(int)j].Nodes[ixx].Expand();
                    }
                    else
                    {
                      tvModuleDetails.Nodes[0].Nodes[(int)i].
                           Nodes[(int)j].Nodes[ixx].Collapse();
                    }
                  }
              }
            }
            if (i == 1)
            {
              for (j = 0; j < tvModuleDetails.Nodes[0].Nodes[(int)i].
                   Nodes.Count; j++)
              {
                tvModuleDetails.Nodes[0].Nodes[(int)i].Nodes[(int)j].
                    Collapse();
                for (ixx = 0; ixx < tvModuleDetails.Nodes[0].Nodes[(int)i].
                     Nodes[(int)j].Nodes.Count; ixx++)
                  {
                    if (ixx == 1)
                    {
                      tvModuleDetails.Nodes[0].Nodes[(int)i].
                           Nodes[(int)j].Nodes[ixx].Expand();
                    }
                    else
                    {
                      tvModuleDetails.Nodes[0].Nodes[(int)i].
                           Nodes[(int)j].Nodes[ixx].Collapse();
                    }
                  }
              }
            }
          }
          // continue skips the shared pass, so this hand-set layout is not overwritten.
          continue;
        }

        // Shared pass: opens the whole root, then collapses each section except for ACM, RCOMs and
        // RCOMi, which stay expanded. The ExpandAll calls on the section's children and
        // grandchildren run after that Collapse call, so their expanded state is the last one set.
        tvModuleDetails.Nodes[jx].ExpandAll();
        for (ixx = 0; ixx < tvModuleDetails.Nodes[jx].Nodes.Count; ixx++)
        {
          if (selModuleConfig->getModuleType() == tModuleType.ACM ||
              selModuleConfig->getModuleType() == tModuleType.RCOMs ||
              selModuleConfig->getModuleType() == tModuleType.RCOMi)
          {
            tvModuleDetails.Nodes[jx].Nodes[ixx].ExpandAll();
          }
          else
          {
            tvModuleDetails.Nodes[jx].Nodes[ixx].Collapse();
          }
          for (ixc = 0; ixc < tvModuleDetails.Nodes[jx].Nodes[ixx].
                Nodes.Count; ixc++)
          {
            tvModuleDetails.Nodes[jx].Nodes[ixx].Nodes[ixc].ExpandAll();
            for (ixv = 0; ixv < tvModuleDetails.Nodes[jx].Nodes[ixx].
                  Nodes[ixc].Nodes.Count; ixv++)
            {
              tvModuleDetails.Nodes[jx].Nodes[ixx].Nodes[ixc].
                    Nodes[ixv].ExpandAll();
            }
          }
        }
      }

      // Scrolls the view to the root so a long expanded tree opens at its top.
      if (tvModuleDetails.Nodes.Count > 0)
      {
        tvModuleDetails.Nodes[0].EnsureVisible();
      }
      tvModuleDetails.EndUpdate();
    }

    /// <summary>
    /// Lists Zipdee awnings as a flat list with Tag holding each awning's index, and keeps the
    /// previous selection by that index. Matching is by position in the database list, so if an
    /// earlier entry was removed, the same index now selects the entry that moved into that slot.
    /// </summary>
    private void UpdateTvZipdeeAwnings()
    {
      uint i;
      TreeNode zipdeeNode = null;
      int ix;
      string nodeName = null;

      zipdeeNode = null;
      nodeName = null;

      tvZipdeeAwnings.BeginUpdate();

      if (tvZipdeeAwnings.SelectedNode != null)
      {
        // Casting Tag to int is valid because this method stores (int)i in every node it creates.
        ix = (int)tvZipdeeAwnings.SelectedNode.Tag;
      }
      else
      {
        ix = -1;
      }

      tvZipdeeAwnings.Nodes.Clear();

      for (i = 0; i < m_Db->getZipdeeAwningCount(); i++)
      {
        nodeName = Common.Helpers.extractNormal(
            ((m_Db->getZipdeeAwningConfig(i))->getName()).ToString());
        zipdeeNode = new TreeNode(nodeName);
        zipdeeNode.Tag = (int)i;
        tvZipdeeAwnings.Nodes.Add(zipdeeNode);
      }
      tvZipdeeAwnings.ExpandAll();

      if (tvZipdeeAwnings.Nodes.Count > 0)
      {
        if (ix >= 0)
        {
          // Reselects the node whose Tag equals the saved index. If none matches, the loop ends
          // with i equal to Nodes.Count and the check below selects node 0. Example: index 4 was
          // selected and only 3 awnings remain, so i ends at 3 and the first awning is chosen.
          for (i = 0; i < tvZipdeeAwnings.Nodes.Count; i++)
          {
            if ((int)tvZipdeeAwnings.Nodes[(int)i].Tag == ix)
            {
              tvZipdeeAwnings.SelectedNode = tvZipdeeAwnings.Nodes[(int)i];
              tvZipdeeAwnings.SelectedNode.EnsureVisible();
              break;
            }
          }
          if (i >= tvZipdeeAwnings.Nodes.Count)
          {
            tvZipdeeAwnings.SelectedNode = tvZipdeeAwnings.Nodes[0];
            tvZipdeeAwnings.SelectedNode.EnsureVisible();
          }
        }
        else
        {
          // With nothing selected before the rebuild (ix = -1), the first node is selected
          // whenever the list is not empty.
          tvZipdeeAwnings.SelectedNode = tvZipdeeAwnings.Nodes[0];
          tvZipdeeAwnings.SelectedNode.EnsureVisible();
        }
      }

      // An empty list leaves no selection; EndUpdate still runs.
      tvZipdeeAwnings.EndUpdate();
    }

    /// <summary>
    /// Applies the same rebuild-and-reselect-by-index scheme as the awnings view to the Fantastic
    /// fan configs.
    /// </summary>
    private void UpdateTvFantasticFans()
    {
      uint i;
      TreeNode fantasticFanNode = null;
      int ix;
      string nodeName = null;

      fantasticFanNode = null;
      nodeName = null;

      tvFantasticFans.BeginUpdate();

      if (tvFantasticFans.SelectedNode != null)
      {
        ix = (int)tvFantasticFans.SelectedNode.Tag;
      }
      else
      {
        ix = -1;
      }

      tvFantasticFans.Nodes.Clear();

      for (i = 0; i < m_Db->getFantasticFanCount(); i++)
      {
        nodeName = Common.Helpers.extractNormal(
            ((m_Db->getFantasticFanConfig(i))->getName()).ToString());
        fantasticFanNode = new TreeNode(nodeName);
        fantasticFanNode.Tag = (int)i;
        tvFantasticFans.Nodes.Add(fantasticFanNode);
      }
      tvFantasticFans.ExpandAll();

      if (tvFantasticFans.Nodes.Count > 0)
      {
        if (ix >= 0)
        {
          // As in the awnings view, a saved index beyond the new list leaves i at Nodes.Count and
          // falls back to the first fan.
          for (i = 0; i < tvFantasticFans.Nodes.Count; i++)
          {
            if ((int)tvFantasticFans.Nodes[(int)i].Tag == ix)
            {
              tvFantasticFans.SelectedNode = tvFantasticFans.Nodes[(int)i];
              tvFantasticFans.SelectedNode.EnsureVisible();
              break;
            }
          }
          if (i >= tvFantasticFans.Nodes.Count)
          {
            tvFantasticFans.SelectedNode = tvFantasticFans.Nodes[0];
            tvFantasticFans.SelectedNode.EnsureVisible();
          }
        }
        else
        {
          tvFantasticFans.SelectedNode = tvFantasticFans.Nodes[0];
          tvFantasticFans.SelectedNode.EnsureVisible();
        }
      }

      tvFantasticFans.EndUpdate();
    }

    /// <summary>
    /// Returns false only when the shared network string is exactly "NO CONNECTION". Any other
    /// value, null included, is reported as connected.
    /// </summary>
    private bool GetCANNetworkOK()
    {
      bool rv;
      string networkState = null;

      networkState =
          frmZoneSystemConfigurationTool.tOnlineFirmwareUpdate.m_networkString;

      if (networkState == "NO CONNECTION")
      {
        rv = false;
      }
      else
      {
        rv = true;
      }

      return rv;
    }

    /// <summary>
    /// Applies the same rebuild-and-reselect-by-index scheme to the remote control configs.
    /// </summary>
    private void UpdateTvRemoteControls()
    {
      uint i;
      TreeNode remoteNode = null;
      int ix;
      string nodeName = null;

      remoteNode = null;
      nodeName = null;

      tvRemoteControls.BeginUpdate();

      if (tvRemoteControls.SelectedNode != null)
      {
        ix = (int)tvRemoteControls.SelectedNode.Tag;
      }
      else
      {
        ix = -1;
      }

      tvRemoteControls.Nodes.Clear();
      for (i = 0; i < m_Db->getRemoteControlCount(); i++)
      {
        nodeName = Common.Helpers.extractNormal(
            ((m_Db->getRemoteControlConfig(i))->getName()).ToString());
        remoteNode = new TreeNode(nodeName);
        remoteNode.Tag = (int)i;
        tvRemoteControls.Nodes.Add(remoteNode);
      }
      tvRemoteControls.ExpandAll();

      if (tvRemoteControls.Nodes.Count > 0)
      {
        if (ix >= 0)
        {
          for (i = 0; i < tvRemoteControls.Nodes.Count; i++)
          {
            if ((int)tvRemoteControls.Nodes[(int)i].Tag == ix)
            {
              tvRemoteControls.SelectedNode = tvRemoteControls.Nodes[(int)i];
              tvRemoteControls.SelectedNode.EnsureVisible();
              break;
            }
          }
          // Reached when no node's Tag matched the saved index, for example after remote controls
          // were removed from the end of the list.
          if (i >= tvRemoteControls.Nodes.Count)
          {
            tvRemoteControls.SelectedNode = tvRemoteControls.Nodes[0];
            tvRemoteControls.SelectedNode.EnsureVisible();
          }
        }
        else
        {
          tvRemoteControls.SelectedNode = tvRemoteControls.Nodes[0];
          tvRemoteControls.SelectedNode.EnsureVisible();
        }
      }

      tvRemoteControls.EndUpdate();
    }

    /// <summary>
    /// Keeps the selection by the low 16 bits of each entry's vendor string number instead of by
    /// index, so the same entry is found again even if its position in the list changes. Example: a
    /// vendor string number of 0x00120034 is compared as 0x0034.
    /// </summary>
    private void UpdateTvMBRepeatDatas()
    {
      uint i, svn;
      TreeNode mDataNode = null;
      string nodeName = null;

      mDataNode = null;
      nodeName = null;

      tvMBRepeatData.BeginUpdate();

      // Checks the Tag against the current count before getMasterBusRepeatDataConfig is called
      // with it.
      if ((tvMBRepeatData.SelectedNode != null &&
        (int)tvMBRepeatData.SelectedNode.Tag < (int)m_Db->
        getMasterBusRepeatDataConfigCount()))
      {
        svn = (uint)(int)(
            (int)(m_Db->getMasterBusRepeatDataConfig((uint)
            (int)tvMBRepeatData.SelectedNode.Tag))->getVendorStringNumber()) &
            0xFFFF;
      }
      else
      {
        // With no valid prior selection svn is 0, so an entry whose low 16 bits are zero gets
        // selected in the loop below.
        svn = 0;
      }

      tvMBRepeatData.Nodes.Clear();
      for (i = 0; i < m_Db->getMasterBusRepeatDataConfigCount(); i++)
      {
        nodeName = Common.Helpers.extractNormal(
            ((m_Db->getMasterBusRepeatDataConfig(i))->getName()).ToString());
        mDataNode = new TreeNode(nodeName);
        mDataNode.Tag = (int)i;
        tvMBRepeatData.Nodes.Add(mDataNode);
        // Each match assigns SelectedNode again, so when several entries share the same low 16
        // bits, the last one in the list ends up selected.
        if ((int)(
            (int)(m_Db->getMasterBusRepeatDataConfig(i))->
            getVendorStringNumber() & 0xFFFF) == (int)svn)
        {
          tvMBRepeatData.SelectedNode = tvMBRepeatData.Nodes[(int)i];
        }
      }
      tvMBRepeatData.ExpandAll();

      // No entry matched, so the first node is selected if the list has any.
      if (tvMBRepeatData.SelectedNode == null &&
            tvMBRepeatData.Nodes.Count > 0)
      {
        tvMBRepeatData.SelectedNode = tvMBRepeatData.Nodes[0];
      }

      if (tvMBRepeatData.SelectedNode != null)
      {
        tvMBRepeatData.SelectedNode.EnsureVisible();
      }

      tvMBRepeatData.EndUpdate();
    }

    /// <summary>
    /// Lists only the module configs whose type is BMK25. The type comes from bits 8–15 of the
    /// vendor string, mapped by Module1.getModuleType. Example: a vendor string of 0x2B07 gives
    /// (0x2B07 &amp; 0xFF00) &gt;&gt; 8 = 0x2B.
    /// </summary>
    private void UpdateTvInvertersChargers()
    {
      uint i;
      TreeNode invchgNode = null;
      int ix;
      string nodeName = null;

      invchgNode = null;
      nodeName = null;

      tvConfiguredInverterChargers.BeginUpdate();

      if (tvConfiguredInverterChargers.SelectedNode != null)
      {
        ix = (int)tvConfiguredInverterChargers.SelectedNode.Tag;
      }
      else
      {
        ix = -1;
      }

      tvConfiguredInverterChargers.Nodes.Clear();
      for (i = 0; i < m_Db->getModuleConfigCount(); i++)
      {
        if ((tModuleType)Module1.getModuleType((byte)
            (((int)(m_Db->getModuleConfig(i))->getVendorString() & 0xFF00) >>
            8)) == (tModuleType)(tModuleType.BMK25))
        {
          nodeName = Common.Helpers.extractNormal(
              ((m_Db->getModuleConfig(i))->getName()).ToString());
          invchgNode = new TreeNode(nodeName);
          // Tag holds the index among all module configs, not the position in this view, so tags
          // can have gaps such as 1 and 4. The reselect loop compares Tag values, so it still
          // finds the right node.
          invchgNode.Tag = (int)i;
          tvConfiguredInverterChargers.Nodes.Add(invchgNode);
        }
      }
      tvConfiguredInverterChargers.ExpandAll();

      if (tvConfiguredInverterChargers.Nodes.Count > 0)
      {
        if (ix >= 0)
        {
          for (i = 0; i < tvConfiguredInverterChargers.Nodes.Count; i++)
          {
            if ((int)tvConfiguredInverterChargers.Nodes[(int)i].Tag == ix)
            {
              tvConfiguredInverterChargers.SelectedNode =
                  tvConfiguredInverterChargers.Nodes[(int)i];
              tvConfiguredInverterChargers.SelectedNode.EnsureVisible();
              break;
            }
          }
          if (i >= tvConfiguredInverterChargers.Nodes.Count)
          {
            tvConfiguredInverterChargers.SelectedNode =
                            tvConfiguredInverterChargers.Nodes[0];
            tvConfiguredInverterChargers.SelectedNode.EnsureVisible();
          }
        }
        else
        {
          tvConfiguredInverterChargers.SelectedNode =
                      tvConfiguredInverterChargers.Nodes[0];
          tvConfiguredInverterChargers.SelectedNode.EnsureVisible();
        }
      }

      tvConfiguredInverterChargers.EndUpdate();
    }

    /// <summary>
    /// Shows the gensets whose module type maps to RCOM; UpdateTvAutoGeneratorControl shows all the
    /// others, so each genset appears in exactly one of the two views. Tag holds the genset's index
    /// in m_Db.
    /// </summary>
    private void UpdateTvGenerators()
    {
      uint i;
      TreeNode gensetNode = null;
      int ix;
      string nodeName = null;

      gensetNode = null;
      nodeName = null;

      tvGenerators.BeginUpdate();

      if (tvGenerators.SelectedNode != null)
      {
        ix = (int)tvGenerators.SelectedNode.Tag;
      }
      else
      {
        ix = -1;
      }

      tvGenerators.Nodes.Clear();
      for (i = 0; i < m_Db->getGensetConfigCount(); i++)
      {
        // The genset's module type is cast to byte before mapping, so only its low 8 bits reach
        // Module1.getModuleType.
        if ((tModuleType)Module1.getModuleType((byte)(m_Db->
            getGensetConfig(i))->getModuleType()) == (tModuleType)
            (tModuleType.RCOM))
        {
          nodeName = Common.Helpers.extractNormal(
              ((m_Db->getGensetConfig(i))->getName()).ToString());
          gensetNode = new TreeNode(nodeName);
          gensetNode.Tag = (int)i;
          tvGenerators.Nodes.Add(gensetNode);
        }
      }
      tvGenerators.ExpandAll();

      if (tvGenerators.Nodes.Count > 0)
      {
        if (ix >= 0)
        {
          for (i = 0; i < tvGenerators.Nodes.Count; i++)
          {
            // Tags here are genset indices with gaps where non-RCOM gensets were skipped, so
            // matching compares Tag values rather than positions.
            if ((int)tvGenerators.Nodes[(int)i].Tag == ix)
            {
              tvGenerators.SelectedNode = tvGenerators.Nodes[(int)i];
              tvGenerators.SelectedNode.EnsureVisible();
              break;
            }
          }
          if (i >= tvGenerators.Nodes.Count)
          {
            tvGenerators.SelectedNode = tvGenerators.Nodes[0];
            tvGenerators.SelectedNode.EnsureVisible();
          }
        }
        else
        {
          tvGenerators.SelectedNode = tvGenerators.Nodes[0];
          tvGenerators.SelectedNode.EnsureVisible();
        }
      }

      tvGenerators.EndUpdate();
    }

    /// <summary>
    /// Lists every genset whose module type does not map to RCOM, the complement of tvGenerators,
    /// with the same index-based reselection.
    /// </summary>
    private void UpdateTvAutoGeneratorControl()
    {
      uint i;
      TreeNode gensetNode = null;
      int ix;
      string nodeName = null;

      gensetNode = null;
      nodeName = null;

      tvAutoGeneratorControl.BeginUpdate();

      if (tvAutoGeneratorControl.SelectedNode != null)
      {
        ix = (int)tvAutoGeneratorControl.SelectedNode.Tag;
      }
      else
      {
        ix = -1;
      }

      tvAutoGeneratorControl.Nodes.Clear();
      for (i = 0; i < m_Db->getGensetConfigCount(); i++)
      {
        if ((tModuleType)Module1.getModuleType((byte)(m_Db->
            getGensetConfig(i))->getModuleType()) != (tModuleType)
            (tModuleType.RCOM))
        {
          nodeName = Common.Helpers.extractNormal(
              ((m_Db->getGensetConfig(i))->getName()).ToString());
          gensetNode = new TreeNode(nodeName);
          gensetNode.Tag = (int)i;
          tvAutoGeneratorControl.Nodes.Add(gensetNode);
        }
      }
      tvAutoGeneratorControl.ExpandAll();

      if (tvAutoGeneratorControl.Nodes.Count > 0)
      {
        if (ix >= 0)
        {
          for (i = 0; i < tvAutoGeneratorControl.Nodes.Count; i++)
          {
            if ((int)tvAutoGeneratorControl.Nodes[(int)i].Tag == ix)
            {
              tvAutoGeneratorControl.SelectedNode =
                  tvAutoGeneratorControl.Nodes[(int)i];
              tvAutoGeneratorControl.SelectedNode.EnsureVisible();
              break;
            }
          }
          // No remaining node has the saved genset index, for example because that genset was
          // deleted or is now RCOM, so the first node is selected.
          if (i >= tvAutoGeneratorControl.Nodes.Count)
          {
            tvAutoGeneratorControl.SelectedNode =
                            tvAutoGeneratorControl.Nodes[0];
            tvAutoGeneratorControl.SelectedNode.EnsureVisible();
          }
        }
        else
        {
          tvAutoGeneratorControl.SelectedNode =
                      tvAutoGeneratorControl.Nodes[0];
          tvAutoGeneratorControl.SelectedNode.EnsureVisible();
        }
      }

      tvAutoGeneratorControl.EndUpdate();
    }
  }
}
