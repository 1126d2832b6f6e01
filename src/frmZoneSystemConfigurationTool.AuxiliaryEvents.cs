/*
 * Event handlers for the configuration form that turn clicks, keys and selection changes into
 * edits of the shared native configuration records and into refreshes of the form's lists and
 * trees. Most device lists share one pattern: double-click, Enter, the Edit button, the Delete key
 * and the Remove button forward to a matching Edit or Delete method. Other handlers show or enable
 * related controls, collapse or expand tree levels, size a list column, fill detail trees for a
 * selected meter or signal, or pack a checkbox or combobox choice into a bit field of a Module1
 * configuration word. Several handlers test Focused first, so values set from code neither write
 * settings nor rebuild views. The export, test, report and wizard actions pass the current data to
 * other forms, and the wizard's success triggers a rebuild of the circuit views.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;

namespace BeldaNo
{
  public partial class frmZoneSystemConfigurationTool : Form
  {
    /// <summary>
    /// Only ordering index 2 shows the module collapse and expand buttons and the fuse-rating
    /// checkbox; the loads tree is then rebuilt. Because of the Focused test this runs only for a
    /// user selection: setting SelectedIndex from code neither rebuilds the tree nor changes the
    /// button visibility.
    /// </summary>
    private void cbLoadsDisplayOrdering_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbLoadsDisplayOrdering.Focused)
      {
        if (cbLoadsDisplayOrdering.SelectedIndex == 2)
        {
          btnLoadsListCollapseModules.Visible = true;
          btnLoadsListExpandModules.Visible = true;
          chkbShowNetFuseRatings.Visible = true;
        }
        else
        {
          btnLoadsListCollapseModules.Visible = false;
          btnLoadsListExpandModules.Visible = false;
          chkbShowNetFuseRatings.Visible = false;
        }
        UpdateLvLoads();
        tvLoads.Focus();
      }
    }

    private void btnCircuitLoadsCopy_Click(object sender, EventArgs e)
    {
      CopyCircuitLoads();
    }

    private void btnCircuitLoadsPaste_Click(object sender, EventArgs e)
    {
      PasteCircuitLoads();
    }

    /// <summary>
    /// Walks the loads tree three levels deep. Under each second-level node it collapses the
    /// children in order until it meets the first child that has no children of its own, and if
    /// such a leaf was met it also collapses that second-level node. Example: children A (2 nodes),
    /// B (none), C (3 nodes): A is collapsed, the loop stops at B with level3 = 1, and since 1 &lt;
    /// 3 the parent is collapsed while C is left untouched.
    /// </summary>
    private void btnLoadsListCollapseModules_Click(object sender, EventArgs e)
    {
      // BeginUpdate and EndUpdate bracket the loops so the tree repaints once instead of after
      // each Collapse call.
      tvLoads.BeginUpdate();
      for (int level1 = 0; level1 < tvLoads.Nodes.Count; level1++)
      {
        for (int level2 = 0; level2 < tvLoads.Nodes[level1].Nodes.Count; level2++)
        {
          int level3;
          for (level3 = 0; level3 < tvLoads.Nodes[level1].Nodes[level2].Nodes.Count; level3++)
          {
            if (tvLoads.Nodes[level1].Nodes[level2].Nodes[level3].Nodes.Count == 0)
              break;
            else
              tvLoads.Nodes[level1].Nodes[level2].Nodes[level3].Collapse();
          }
          // level3 is declared outside the loop so its final value shows whether the break
          // happened; it equals the child count when no leaf child was met, which includes a node
          // with no children, and then the node is not collapsed.
          if (level3 < tvLoads.Nodes[level1].Nodes[level2].Nodes.Count)
            tvLoads.Nodes[level1].Nodes[level2].Collapse();
        }
      }
      // Collapsing can hide the selected node; EnsureVisible expands its ancestors as needed and
      // scrolls it back into view.
      if (tvLoads.SelectedNode != null)
        tvLoads.SelectedNode.EnsureVisible();
      tvLoads.Focus();
	    tvLoads.EndUpdate();
    }

    /// <summary>
    /// Mirror of the collapse handler using Expand: children are expanded up to the first leaf
    /// child, and the second-level node is expanded only when such a leaf exists.
    /// </summary>
    private void btnLoadsListExpandModules_Click(object sender, EventArgs e)
    {
      tvLoads.BeginUpdate();
      for (int level1 = 0; level1 < tvLoads.Nodes.Count; level1++)
      {
        for (int level2 = 0; level2 < tvLoads.Nodes[level1].Nodes.Count; level2++)
        {
          int level3;
          for (level3 = 0; level3 < tvLoads.Nodes[level1].Nodes[level2].Nodes.Count; level3++)
          {
            if (tvLoads.Nodes[level1].Nodes[level2].Nodes[level3].Nodes.Count == 0)
              break;
            else
              tvLoads.Nodes[level1].Nodes[level2].Nodes[level3].Expand();
          }
          if (level3 < tvLoads.Nodes[level1].Nodes[level2].Nodes.Count)
            tvLoads.Nodes[level1].Nodes[level2].Expand();
        }
      }
      if (tvLoads.SelectedNode != null)
        tvLoads.SelectedNode.EnsureVisible();
      tvLoads.Focus();
      tvLoads.EndUpdate();
    }

    /// <summary>
    /// There is no Focused test here, so a Checked change made from code also rebuilds the list.
    /// This happens only while ordering index 2 is active, the one ordering in which the ordering
    /// handler shows this checkbox.
    /// </summary>
    private void chkbShowNetFuseRatings_CheckedChanged(object sender, EventArgs e)
    {
      if (cbLoadsDisplayOrdering.SelectedIndex == 2)
      {
        UpdateLvLoads();
        tvLoads.Focus();
      }
    }

    /// <summary>
    /// Index 0 hides the up and down buttons and any other index shows them; visibility follows
    /// every change, including changes set from code.
    /// </summary>
    private void cbCircuitDisplayOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cbCircuitDisplayOrder.SelectedIndex == 0)
      {
        btnCircuitUp.Visible = false;
        btnCircuitDown.Visible = false;
      }
      else
      {
        btnCircuitUp.Visible = true;
        btnCircuitDown.Visible = true;
      }
      // This handler rebuilds the circuits list only when the user picks index 0; other orderings
      // are not rebuilt here.
      if (cbCircuitDisplayOrder.Focused && cbCircuitDisplayOrder.SelectedIndex == 0)
        UpdateLvCircuits();
    }

    /// <summary>
    /// After the user confirms, toggles a two-bit field in the Opts word of some DC circuits. Only
    /// network modules whose Api is 15 or 12 are considered, and a DC circuit belongs to a module
    /// when their NetBitmap8 values are equal.
    /// </summary>
    private unsafe void btnSwapFuseTypes_Click(object sender, EventArgs e)
    {
      if (frmDialog.ShowDialogForm(this, "    Swap DC Fuse Types?\n\r\n\r    This will change all Fast Blow fuses to Slow Blow and all Slow Blow fuses to Fast Blow." + "    ", "DC Fuses:", MessageBoxButtons.OKCancel) == DialogResult.OK)
      {
        for (uint x1 = 0; x1 < Module1.NetworkModuleConfigs_Count(m_NetworkModuleConfigs); x1++)
        {
          if (Module1.NetworkModuleConfigs_Item(m_NetworkModuleConfigs, x1).Api == 15 || Module1.NetworkModuleConfigs_Item(m_NetworkModuleConfigs, x1).Api == 12)
          {
            for (uint x2 = 0; x2 < Module1.DCCircuitConfigs_Count(m_DCCircuitConfigs); x2++)
            {
              if (Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).NetBitmap8 == Module1.NetworkModuleConfigs_Item(m_NetworkModuleConfigs, x1).NetBitmap8)
              {
                // The low byte of Idx limits which circuits of the module change: values 0 to 5
                // for Api 15, and 0 to 2 for Api 12.
                if ((Module1.NetworkModuleConfigs_Item(m_NetworkModuleConfigs, x1).Api == 15 && (Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).Idx & 255) < 6) ||
                    (Module1.NetworkModuleConfigs_Item(m_NetworkModuleConfigs, x1).Api == 12 && (Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).Idx & 255) < 3))
                {
                  // The field sits in bits 18 and 19 of Opts. Value 0 becomes 1 by clearing both
                  // bits and setting bit 18, so Opts 0x00000000 becomes 0x00040000; value 1
                  // becomes 0 by clearing both bits. Values 2 and 3 are left as they are. The
                  // UInt32 casts keep the masking unsigned before the result is cast back to
                  // Int32.
                  if (((Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).Opts >> 18) & 3) == 0)
                    Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).Opts = (Int32)(((UInt32)(Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).Opts) & ~(UInt32)(3 << 18)) | (1 << 18));
                  else if (((Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).Opts >> 18) & 3) == 1)
                    Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).Opts = (Int32)(((UInt32)(Module1.DCCircuitConfigs_Item(m_DCCircuitConfigs, x2).Opts) & ~(UInt32)(3 << 18)));
                }
              }
            }
          }
        }
      }
    }

    private void btnEditGenerator_Click(object sender, System.EventArgs e)
    {
      EditGenerator();
    }

    private void btnRemoveGenerator_Click(object sender, System.EventArgs e)
    {
      DeleteGenerators();
    }

    private void tvGenerators_DoubleClick(object sender, EventArgs e)
    {
      EditGenerator();
    }

    /// <summary>
    /// Marking Enter as handled stops the tree from processing the key any further, so the key only
    /// opens the editor for the selection.
    /// </summary>
    private void tvGenerators_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditGenerator();
      }
    }

    /// <summary>
    /// Delete is caught on KeyUp because it produces no character and therefore raises no KeyPress
    /// event.
    /// </summary>
    private void tvGenerators_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteGenerators();
    }

    /// <summary>
    /// The Focused test limits this to user clicks, so code that sets Checked does not write the
    /// option back.
    /// </summary>
    private void chkbLumitec_CheckedChanged(object sender, EventArgs e)
    {
      if (chkbLumitec.Focused)
      {
        int iBool;

        if (chkbLumitec.Checked)
          iBool = 1;
        else
          iBool = 0;
        // Clears bit 22 of Module1.cfg.Options and then sets it from the checkbox, leaving all
        // other bits as they were; for example, Options 0x00000001 with the box checked becomes
        // 0x00400001.
        Module1.cfg.Options = (Int32)(((UInt32)(Module1.cfg.Options) & ~(UInt32)(1 << 22)) | ((UInt32)(iBool & 1) << 22));
      }
    }

    /// <summary>
    /// Tests one circuit at a time: with no selection nothing happens, and with more than one
    /// selected a message is shown instead.
    /// </summary>
    private void btnTestCircuit_Click(object sender, EventArgs e)
    {
      unsafe
      {

        if (lvCircuits.SelectedItems.Count == 0)
          return;
        if (lvCircuits.SelectedItems.Count > 1)
          frmDialog.ShowDialogForm(this, "Cannot test more than one Circuit at a time.", "Whoops!...", MessageBoxButtons.OK);
        else
        {
          tCircuitConfig* pCircuitConfig = null;
          UInt32 circuitConfigsIdx;

          // Searches the native circuit configs in a linear pass. The selected item's Tag must
          // hold a boxed int equal to a CircuitId, because the cast fails for any other Tag.
          for (circuitConfigsIdx = 0; circuitConfigsIdx < Module1.CircuitConfigs_Count(m_CircuitConfigs); circuitConfigsIdx++)
          {
            if (Module1.CircuitConfigs_Item(m_CircuitConfigs, circuitConfigsIdx)->CircuitId == (int)lvCircuits.SelectedItems[0].Tag)
            {
              pCircuitConfig = Module1.CircuitConfigs_Item(m_CircuitConfigs, circuitConfigsIdx);
              break;
            }
          }
          // If no CircuitId matched, the loop ends with the index equal to the count and the
          // handler returns, so the test form is never given the null pointer.
          if (circuitConfigsIdx >= Module1.CircuitConfigs_Count(m_CircuitConfigs))
            return;

          m_FrmCircuitTest.TestCircuit(this, pCircuitConfig);
          lvCircuits.Focus();
        }

      }
    }

    /// <summary>
    /// Exports the circuits drawn in blue to a text file the user chooses, writing one block for
    /// each circuit.
    /// </summary>
    private void btnPrintModes_Click(object sender, EventArgs e)
    {
      int x;
      StreamWriter swFile;
      SaveFileDialog configFileDialog;
      string sLine;

      sLine = null;
      configFileDialog = null;
      swFile = null;
      sLine = null;

      configFileDialog = new SaveFileDialog();

      // Makes sure a fixed subfolder of the user's Documents folder exists, and uses it as the
      // start folder when no folder was remembered (empty string).
      if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CZone\\Config Files\\"))
        System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CZone\\Config Files\\");
      if (m_ConfigFileStartFolder == "")
        m_ConfigFileStartFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CZone\\Config Files\\";

      configFileDialog.InitialDirectory = m_ConfigFileStartFolder;
      configFileDialog.Filter = "text files (*.txt)|*.txt";
      configFileDialog.FilterIndex = 0;
      configFileDialog.RestoreDirectory = false;

      // The suggested file name is the configuration name followed by " Modes.txt".
      configFileDialog.FileName = lblSystemConfigName.Text + " Modes" + ".txt";

      if (configFileDialog.ShowDialog() == DialogResult.OK)
      {
        // Passing false overwrites an existing file rather than appending to it.
        swFile = new StreamWriter(configFileDialog.FileName, false);
        // Only items whose ForeColor is Color.Blue are written. Each one is made the only selected
        // item, and the switches and outputs lists are read straight afterwards, so the text
        // records what those lists show at that moment.
        for (UInt32 i = 0; i < lvCircuits.Items.Count; i++)
          if (lvCircuits.Items[(Int32)(i)].ForeColor == Color.Blue)
          {
            ListViewDeselectAll(lvCircuits);
            lvCircuits.Items[(Int32)(i)].Selected = true;
            lvCircuits.Items[(Int32)(i)].EnsureVisible();

            // Block layout: the circuit's first column, a "Controlled From:" line, one line per
            // switch, a blank line, one "first column;second column" line per output, and a
            // closing blank line. A circuit with two switches and one output therefore gives seven
            // lines.
            sLine = lvCircuits.Items[(Int32)(i)].SubItems[0].Text;
            swFile.WriteLine(sLine);


            sLine = "Controlled From:";
            swFile.WriteLine(sLine);
            for (x = 0; x < lvCircuitSwitches.Items.Count; x++)
            {
              sLine = lvCircuitSwitches.Items[x].SubItems[0].Text;
              swFile.WriteLine(sLine);
            }
            sLine = "";
            swFile.WriteLine(sLine);

            for (x = 0; x < lvCircuitOutputs.Items.Count; x++)
            {
              sLine = lvCircuitOutputs.Items[x].SubItems[0].Text + ";" +
                      lvCircuitOutputs.Items[x].SubItems[1].Text;
              swFile.WriteLine(sLine);
            }
            sLine = "";
            swFile.WriteLine(sLine);
          }
        swFile.Close();
      }
    }

    /// <summary>
    /// Runs the modes tool with the start folder, the configuration name and the database. The
    /// circuit ordering, circuit list and output list are rebuilt, in that order, only when the
    /// tool returns true.
    /// </summary>
    private unsafe void btnRunModesGuru_Click(object sender, EventArgs e)
    {
      if (m_FrmModesGuruMain.RunModesGuru(this, m_ConfigFileStartFolder, lblSystemConfigName.Text, m_Db))
      {
        UpdateCircuitsOrderingType();
        UpdateLvCircuits();
        UpdateLvCircuitOutputs();
        lvCircuitOutputs.Focus();
      }
    }

    /// <summary>
    /// Fills the details tree for the selected meter. Every exit path calls EndUpdate to match the
    /// BeginUpdate above; a path without it would leave the details tree unable to repaint.
    /// </summary>
    private void tvPowerMetering_AfterSelect(object sender, TreeViewEventArgs e)
    {
      unsafe
      {

        Int32 level1, level2, level3;
        TreeNode oNode = null;

        tvMeterConfigurationDetails.BeginUpdate();
        if (tvPowerMetering.SelectedNode == null)
        {
          tvMeterConfigurationDetails.Nodes.Clear();
          tvMeterConfigurationDetails.EndUpdate();
          return;
        }
        // A selected node that has children is a group node, so the details are cleared instead of
        // shown.
        if (tvPowerMetering.SelectedNode.Nodes.Count > 0)
        {
          tvMeterConfigurationDetails.Nodes.Clear();
          tvMeterConfigurationDetails.EndUpdate();
          return;
        }
        if (tvPowerMetering.SelectedNode.Parent != null)
        {
          tvMeterConfigurationDetails.Nodes.Clear();
          // A leaf's Tag holds the meter's index in m_MeterConfigs as a boxed int, which is cast
          // to UInt32 for the lookup.
          oNode = Module1.GetMeterDetailsNode(Module1.MeterConfigs_Item(m_MeterConfigs, (UInt32)(Int32)tvPowerMetering.SelectedNode.Tag));
          if (oNode != null)
          {
            // The heading is read through a raw pointer from a 32-byte ANSI field that starts one
            // byte into the meter record, so it depends on that record layout.
            oNode.Text = Module1.FromAnsiByteArray((sbyte*)((byte*)Module1.MeterConfigs_Item(m_MeterConfigs, (UInt32)(Int32)tvPowerMetering.SelectedNode.Tag) + 1), 32u);
            tvMeterConfigurationDetails.Nodes.Add(oNode);
            tvMeterConfigurationDetails.ExpandAll();

            for (level1 = 0; level1 < tvMeterConfigurationDetails.Nodes.Count; level1++)
            {
              tvMeterConfigurationDetails.Nodes[level1].ExpandAll();
              for (level2 = 0; level2 < tvMeterConfigurationDetails.Nodes[level1].Nodes.Count; level2++)
              {
                tvMeterConfigurationDetails.Nodes[level1].Nodes[level2].ExpandAll();
                for (level3 = 0; level3 < tvMeterConfigurationDetails.Nodes[level1].Nodes[level2].Nodes.Count; level3++)
                  tvMeterConfigurationDetails.Nodes[level1].Nodes[level2].Nodes[level3].ExpandAll();
              }
            }
          }
        }
        tvMeterConfigurationDetails.EndUpdate();

      }
    }

    /// <summary>
    /// Follows the meter handler's pattern, with two more cases that clear the details: nodes drawn
    /// in gray and root nodes.
    /// </summary>
    private void tvSignals_AfterSelect(object sender, TreeViewEventArgs e)
    {
      unsafe
      {

        Int32 level1, level2, level3;
        TreeNode oNode = null;

        tvSiChannelConfigDetails.BeginUpdate();
        if (tvSignals.SelectedNode == null)
        {
          tvSiChannelConfigDetails.Nodes.Clear();
          tvSiChannelConfigDetails.EndUpdate();
          return;
        }
        if (tvSignals.SelectedNode.Nodes.Count > 0)
        {
          tvSiChannelConfigDetails.Nodes.Clear();
          tvSiChannelConfigDetails.EndUpdate();
          return;
        }
        if (tvSignals.SelectedNode.ForeColor == Color.Gray)
        {
          tvSiChannelConfigDetails.Nodes.Clear();
          tvSiChannelConfigDetails.EndUpdate();
          return;
        }

        if (tvSignals.SelectedNode.Parent == null)
        {
          tvSiChannelConfigDetails.Nodes.Clear();
          tvSiChannelConfigDetails.EndUpdate();
          return;
        }
        if (tvSignals.SelectedNode.Parent != null)
        {
          tvSiChannelConfigDetails.Nodes.Clear();
          // Details are first looked up by the signal's SiModuleID. If that returns null, a node
          // is built from the signal config itself, with 0 as the first argument.
          oNode = Module1.GetSIDetailsNode(Module1.SignalConfigs_Item(m_SignalConfigs, (UInt32)(Int32)tvSignals.SelectedNode.Tag)->SiModuleID);
          if (oNode == null)
            oNode = Module1.GetSignalDetailsNode(0, Module1.SignalConfigs_Item(m_SignalConfigs, (UInt32)(Int32)tvSignals.SelectedNode.Tag));
          if (oNode != null)
          {
            // The heading comes from the same 32-byte ANSI field one byte into the record, as for
            // meters.
            oNode.Text = Module1.FromAnsiByteArray((sbyte*)((byte*)Module1.SignalConfigs_Item(m_SignalConfigs, (UInt32)(Int32)tvSignals.SelectedNode.Tag) + 1), 32u);
            tvSiChannelConfigDetails.Nodes.Add(oNode);
            tvSiChannelConfigDetails.ExpandAll();

            for (level1 = 0; level1 < tvSiChannelConfigDetails.Nodes.Count; level1++)
            {
              tvSiChannelConfigDetails.Nodes[level1].ExpandAll();
              for (level2 = 0; level2 < tvSiChannelConfigDetails.Nodes[level1].Nodes.Count; level2++)
              {
                tvSiChannelConfigDetails.Nodes[level1].Nodes[level2].ExpandAll();
                for (level3 = 0; level3 < tvSiChannelConfigDetails.Nodes[level1].Nodes[level2].Nodes.Count; level3++)
                  tvSiChannelConfigDetails.Nodes[level1].Nodes[level2].Nodes[level3].ExpandAll();
              }
            }
          }
        }
        tvSiChannelConfigDetails.EndUpdate();

      }
    }

    /// <summary>
    /// Serializes the configuration, copies the bytes into a managed array, and passes them to the
    /// report form together with the header fields and the firmware list.
    /// </summary>
    private void btnCommissioningReport_Click(object sender, EventArgs e)
    {
      unsafe
      {

        CommissioningReport frmCommissioningReport = null;
        frmCommissioningReport = new CommissioningReport();

        ConvertConfigFileToBytes();

        byte[] sysConfigBytes = null;
        // Array.Resize on a null reference allocates a new zero-filled array of the requested
        // length.
        Array.Resize(ref sysConfigBytes, (int)(Module1.ByteArray_Count(m_ConfigFileArrayBytes)));
        // Copies the native byte array into the managed array one pointer read at a time.
        for (UInt32 j = 0; j < Module1.ByteArray_Count(m_ConfigFileBytes); j++)
          sysConfigBytes[j] = *Module1.ByteArray_Item(m_ConfigFileBytes, j);

        frmCommissioningReport.Run(this, m_CommissioningReportStartFolder, lblSystemConfigName.Text,
                                   txtManufacturer.Text, txtModel.Text, txtBuildNumber.Text, cmbDestination.Text, lvFirmware, sysConfigBytes);

        // A changed report folder is remembered and saved through WritePaths, so the next report
        // starts there.
        if (frmCommissioningReport.localFolder != m_CommissioningReportStartFolder)
        {
          m_CommissioningReportStartFolder = frmCommissioningReport.localFolder;
          WritePaths();
        }

        // The report form's values are copied back into these fields, so edits made there appear
        // on this form.
        txtManufacturer.Text = frmCommissioningReport.manufacturer;
        txtModel.Text = frmCommissioningReport.model;
        txtBuildNumber.Text = frmCommissioningReport.buildNumber;
        cmbDestination.Text = frmCommissioningReport.destination;

      }
    }

    private void btnEditWaterMaker_Click(object sender, EventArgs e)
    {
      EditWaterMaker();
    }

    private void btnRemoveWaterMaker_Click(object sender, EventArgs e)
    {
      DeleteWaterMakers();
    }

    /// <summary>
    /// These water maker handlers follow the same routing as the generator handlers: double-click
    /// and Enter open the editor, and Delete removes the selection.
    /// </summary>
    private void tvWaterMakers_DoubleClick(object sender, EventArgs e)
    {
      EditWaterMaker();
    }

    private void tvWaterMakers_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditWaterMaker();
      }
    }

    private void tvWaterMakers_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteWaterMakers();
    }

    private void btnEditDometicHVAC_Click(object sender, EventArgs e)
    {
      EditDometicHVAC();
    }

    private void btnRemoveDometicHVAC_Click(object sender, EventArgs e)
    {
      DeleteDometicHVACs();
    }

    private void tvDometicHVAC_DoubleClick(object sender, EventArgs e)
    {
      EditDometicHVAC();
    }

    private void tvDometicHVAC_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditDometicHVAC();
      }
    }

    private void tvDometicHVAC_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteDometicHVACs();
    }

    /// <summary>
    /// Third-party generator tree handlers, forwarding to the same Edit and Delete methods as the
    /// buttons below.
    /// </summary>
    private void tvThirdPartyGenerator_DoubleClick(object sender, EventArgs e)
    {
      EditThirdPartyGenerator();
    }

    private void tvThirdPartyGenerator_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditThirdPartyGenerator();
      }
    }

    private void tvThirdPartyGenerator_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteThirdPartyGenerators();
    }

    private void btnEditThirdPartyGenerator_Click(object sender, System.EventArgs e)
    {
      EditThirdPartyGenerator();
    }

    private void btnRemoveThirdPartyGenerator_Click(object sender, System.EventArgs e)
    {
      DeleteThirdPartyGenerators();
    }

    private void btnEditZipdeeAwning_Click(object sender, System.EventArgs e)
    {
      EditZipdeeAwning();
    }

    private void btnRemoveZipdeeAwning_Click(object sender, System.EventArgs e)
    {
      DeleteZipdeeAwnings();
    }

    private void tvZipdeeAwnings_DoubleClick(object sender, EventArgs e)
    {
      EditZipdeeAwning();
    }

    private void tvZipdeeAwnings_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditZipdeeAwning();
      }
    }

    private void tvZipdeeAwnings_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteZipdeeAwnings();
    }

    private void btnEditFantasticFan_Click(object sender, EventArgs e)
    {
      EditFantasticFan();
    }

    private void btnRemoveFantasticFan_Click(object sender, EventArgs e)
    {
      DeleteFantasticFans();
    }

    private void tvFantasticFans_DoubleClick(object sender, EventArgs e)
    {
      EditFantasticFan();
    }

    private void tvFantasticFans_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditFantasticFan();
      }
    }

    private void tvFantasticFans_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteFantasticFans();
    }

    /// <summary>
    /// Stores the chosen circuit's CircuitId in the upper 16 bits of the sleep options word in
    /// Module1.GenConfig and keeps the lower 16 bits. Index 0 clears the upper half instead.
    /// </summary>
    private void cbCZoneSleepCircuit_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {

        if (cbCZoneSleepCircuit.Focused)
        {
          if (cbCZoneSleepCircuit.SelectedIndex >= 1)
          {
            UInt32 circuitConfigsIdx;
            Int32 cbCZoneSleepCircuitSelectedIndex = 1;

            // Combobox positions from 1 upward are matched by walking the circuit configs in order
            // and skipping CircuitType 5 and 6, so the combobox must be filled in that same order
            // with those types left out. Example: types [1, 5, 2] with SelectedIndex 2: the first
            // circuit counts as 1, the second is skipped, and the third counts as 2 and is stored.
            for (circuitConfigsIdx = 0; circuitConfigsIdx < Module1.CircuitConfigs_Count(m_CircuitConfigs); circuitConfigsIdx++)
            {
              if (Module1.CircuitConfigs_Item(m_CircuitConfigs, circuitConfigsIdx)->CircuitType == 5 ||
                  Module1.CircuitConfigs_Item(m_CircuitConfigs, circuitConfigsIdx)->CircuitType == 6)
                continue;
              if (cbCZoneSleepCircuitSelectedIndex == cbCZoneSleepCircuit.SelectedIndex)
              {
                tCircuitConfig* p = Module1.CircuitConfigs_Item(m_CircuitConfigs, circuitConfigsIdx);
                // Only the low 16 bits of the id are kept. For example, a lower half of 0x0003 and
                // CircuitId 0x0012 give 0x00120003.
                Module1.GenConfig.CircuitsCZoneSleepOptions = (Int32)((Module1.GenConfig.CircuitsCZoneSleepOptions & 0xFFFF) |
                                                                                                       ((UInt32)(p->CircuitId & 0xFFFF) << 16));
              }
              cbCZoneSleepCircuitSelectedIndex++;
            }
          }
          else
            Module1.GenConfig.CircuitsCZoneSleepOptions &= 0xFFFF;
        }

      }
    }

    /// <summary>
    /// Only a user click writes bit 16 of the sleep settings word. The six related controls follow
    /// Checked on every change, so setting Checked from code still enables or disables them.
    /// </summary>
    private void chkbEnableCZoneSleep_CheckedChanged(object sender, EventArgs e)
    {
      unsafe
      {

        if (chkbEnableCZoneSleep.Focused)
        {
          int iBool;
          if (chkbEnableCZoneSleep.Checked)
            iBool = 1;
          else
            iBool = 0;
          // Clears bit 16 and then sets it from the checkbox; a settings value of 0 with the box
          // checked becomes 0x00010000.
          Module1.GenConfig.CZoneSleepSettings = (Int32)((Module1.GenConfig.CZoneSleepSettings & ~(1 << 16)) | ((iBool & 1) << 16));
        }
        lblCZoneSleepCircuit.Enabled = chkbEnableCZoneSleep.Checked;
        cbCZoneSleepCircuit.Enabled = chkbEnableCZoneSleep.Checked;
        lblCZoneSleepDelay.Enabled = chkbEnableCZoneSleep.Checked;
        nbCZoneSleepDelay.Enabled = chkbEnableCZoneSleep.Checked;
        cbSleepWakeVSLB.Enabled = chkbEnableCZoneSleep.Checked;
        lblSleepWakeVSLB.Enabled = chkbEnableCZoneSleep.Checked;

      }
    }

    private void tvRemoteControls_DoubleClick(object sender, EventArgs e)
    {
      EditRemoteControl();
    }

    private void tvRemoteControls_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditRemoteControl();
      }
    }

    private void tvRemoteControls_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteRemoteControls();
    }

    private void btnEditRemoteControl_Click(object sender, EventArgs e)
    {
      EditRemoteControl();
    }

    private void btnRemoveRemoteControl_Click(object sender, EventArgs e)
    {
      DeleteRemoteControls();
    }

    /// <summary>
    /// Calls AddEditTyrePressure with true and 0. The tree is refreshed and focus goes back to the
    /// Add button only when that call returns true.
    /// </summary>
    private void btnAddTyrePressure_Click(object sender, EventArgs e)
    {
      if (m_TyrePressureConfig.AddEditTyrePressure(this, true, 0))
      {
        UpdateTvTyrePressure();
        btnAddTyrePressure.Focus();
      }
    }

    private void btnEditTyrePressure_Click(object sender, EventArgs e)
    {
      EditTyrePressure();
    }

    private void btnRemoveTyrePressure_Click(object sender, EventArgs e)
    {
      DeleteTyrePressure();
    }

    private void tvTyrePressure_DoubleClick(object sender, EventArgs e)
    {
      EditTyrePressure();
    }

    private void tvTyrePressure_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditTyrePressure();
      }
    }

    private void tvTyrePressure_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteTyrePressure();
    }

    /// <summary>
    /// Every selection change in the switches list rebuilds the commanders tree, including the
    /// change raised when the selection is cleared.
    /// </summary>
    private void lvCircuitSwitches_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateTvCircuitCommandersInSequence();
    }

    private void tvAutoGeneratorControl_DoubleClick(object sender, EventArgs e)
    {
      EditAutoGeneratorControl();
    }

    private void tvAutoGeneratorControl_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditAutoGeneratorControl();
      }
    }

    private void tvAutoGeneratorControl_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteAutoGeneratorControls();
    }

    private void btnEditAutoGeneratorControl_Click(object sender, EventArgs e)
    {
      EditAutoGeneratorControl();
    }

    private void btnRemoveAutoGeneratorControl_Click(object sender, EventArgs e)
    {
      DeleteAutoGeneratorControls();
    }

    private void tvAudioControls_DoubleClick(object sender, EventArgs e)
    {
      EditAudioControl();
    }

    private void tvAudioControls_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditAudioControl();
      }
    }

    private void tvAudioControls_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteAudioControls();
    }

    private void btnEditAudioControl_Click(object sender, EventArgs e)
    {
      EditAudioControl();
    }

    private void btnRemoveAudioControl_Click(object sender, EventArgs e)
    {
      DeleteAudioControls();
    }

    /// <summary>
    /// Clears every entry from the debug list.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      lvDebug.Items.Clear();
    }

    private void btnEditWiper_Click(object sender, EventArgs e)
    {
      EditWiper();
    }

    private void btnRemoveWiper_Click(object sender, EventArgs e)
    {
      DeleteWipers();
    }

    private void tvWipers_DoubleClick(object sender, EventArgs e)
    {
      EditWiper();
    }

    private void tvWipers_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditWiper();
      }
    }

    private void tvWipers_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteWipers();
    }

    private void btnEditLevelControl_Click(object sender, EventArgs e)
    {
      EditLevelControl();
    }

    private void btnRemoveLevelControl_Click(object sender, EventArgs e)
    {
      DeleteLevelControl();
    }

    private void tvLevelControl_DoubleClick(object sender, EventArgs e)
    {
      EditLevelControl();
    }

    private void tvLevelControl_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)Keys.Enter)
      {
        e.Handled = true;
        EditLevelControl();
      }
    }

    private void tvLevelControl_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
        DeleteLevelControl();
    }

    /// <summary>
    /// Shared handler that rebuilds the loads, circuit outputs and SI channel views, in that order.
    /// </summary>
    private void RGBLightingChanged(Object sender, System.EventArgs e)
    {
      UpdateLvLoads();
      UpdateLvCircuitOutputs();
      UpdateTvSiChannels();
    }

    /// <summary>
    /// Sizes column 7 to fill the width left over by columns 0 to 6, less 30, with a minimum of
    /// 400. Example: if columns 0 to 6 total 500, a list width of 1000 gives 470, while a width of
    /// 900 leaves 370, so 400 is used. Nothing happens unless there are more than 7 columns.
    /// </summary>
    private void lvFirmware_Resize(object sender, EventArgs e)
    {
      if (lvFirmware.Columns.Count > 7)
      {
        Int32 offset = 0;
        for (Int32 x = 0; x < 7; x++)
          offset += lvFirmware.Columns[x].Width;
        if (offset > 30 && lvFirmware.Width > offset - 30 && (lvFirmware.Width - offset - 30) > 400)
          lvFirmware.Columns[7].Width = (lvFirmware.Width - offset - 30);
        else
          lvFirmware.Columns[7].Width = 400;
      }
    }

    /// <summary>
    /// Opens the form with this form as its owner and passes it the network module configs.
    /// </summary>
    private void btnATE_Click(object sender, EventArgs e)
    {
      unsafe
      {

        frmATE frmATEDialog;

        frmATEDialog = new frmATE(this);
        frmATEDialog.ShowATEDialog(m_NetworkModuleConfigs);

      }
    }

    /// <summary>
    /// GetUserCircuitDisplayCategories runs each time focus leaves the global settings tab.
    /// </summary>
    private void tpGlobalSettings_Leave(object sender, EventArgs e)
    {
      GetUserCircuitDisplayCategories();
    }

    /// <summary>
    /// The Edit and Remove buttons for this generator list forward to the same methods that the
    /// tree's double-click uses.
    /// </summary>
    private void btnEditFathomGenerator_Click(object sender, System.EventArgs e)
    {
      EditFathomGenerator();
    }

    private void btnRemoveFathomGenerator_Click(object sender, System.EventArgs e)
    {
      DeleteFathomGenerators();
    }


    private void tvFathomGenerators_DoubleClick(object sender, EventArgs e)
    {
      EditFathomGenerator();
    }
  }
}
