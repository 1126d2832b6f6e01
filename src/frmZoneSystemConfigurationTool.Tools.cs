/*
 * Connects the firmware, control and circuit-order buttons of the main form to their actions,
 * fills the combo boxes that pick the alarm, sleep and sleep/wake circuits, and writes the
 * legacy-fusing and metering options back. Each circuit box keeps its circuit-id list in its Tag,
 * and combo index n maps to id n-1 because index 0 is "None". The selection handlers read that
 * list back when the user picks a circuit. The handlers check Focused, so only a change the user
 * makes writes JalneLorConfiguration.Instance or Module1.m_ZoneSystem; filling the controls from
 * code writes nothing. StartReprogramming ends by refreshing the module list through the same
 * UpdateNetworkModules call as the refresh button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeldaNo
{
    // The firmware and control tabs, the circuit order buttons and the global settings that name circuits.
    public unsafe partial class frmZoneSystemConfigurationTool : Form
    {
        private void btnRefreshFirmwareList_Click(object sender, EventArgs e) { UpdateNetworkModules(); }

        private void btnStartReprogramming_Click(object sender, EventArgs e) { StartReprogramming(); }

        private void btnControlOn_Click(object sender, EventArgs e) { SwitchControlCircuits(true); }

        private void btnControlOff_Click(object sender, EventArgs e) { SwitchControlCircuits(false); }

        /// <summary>
        /// A step of -1 moves the circuit one place earlier in the configuration's order, and +1
        /// one place later.
        /// </summary>
        private void btnCircuitUp_Click(object sender, EventArgs e) { MoveSelectedCircuit(-1); }

        private void btnCircuitDown_Click(object sender, EventArgs e) { MoveSelectedCircuit(1); }

        private void btnToolSettingLogin_Click(object sender, EventArgs e) { m_FrmToolSettings.Start(this); }

        /// <summary>
        /// Offers each loaded firmware package that modules on the bus take, then updates the checked
        /// ones, each with its progress dialog. With the configuration option the bus's configuration
        /// is read and saved before the update and written back after it.
        /// </summary>
        private void StartReprogramming()
        {
            // packages[i], items[i] and the query dialog's row i all describe the same package, so
            // the three must keep the same order. Only packages whose type is on the bus are kept.
            List<FirmwarePackage> packages = Module1.LoadedFirmware.Where(p => Module1.NetworkModules.Any(m => m.Type == p.Type)).ToList();
            // For example, two modules of type X and a package at version V give the row "2 x X ->
            // V".
            string[] items = packages.Select(p => Module1.NetworkModules.Count(m => m.Type == p.Type) + " x " + p.Type + " -> " + p.Version).ToArray();
            // If Query returns false, the dialog was declined and nothing is read, flashed or
            // written.
            if (!m_FrmFirmwareUpdateQuery.Query(this, items))
                return;
            bool readConfig = m_FrmFirmwareUpdateQuery.ReadConfigBeforeUpdate();
            // The configuration is read from the bus and saved to a file before any module is
            // flashed, so a copy exists while the update runs.
            if (readConfig)
            {
                btnReadConfigDataFromNetwork_Click(this, EventArgs.Empty);
                SaveConfigToFile();
            }
            for (int i = 0; i < packages.Count; i++)
            {
                if (!m_FrmFirmwareUpdateQuery.Selected(i))
                    continue;
                m_FrmFirmwareUpdateProgress.SetNumberAndType(items[i]);
                // The progress dialog opens only when StartFirmwareUpdate reports that the update
                // started.
                if (Module1.StartFirmwareUpdate(packages[i].Type))
                    m_FrmFirmwareUpdateProgress.ShowAutoClose();
            }
            // The saved configuration is written back once, after all checked packages, and only
            // if it was read first.
            if (readConfig)
                WriteConfigToNetwork();
            UpdateNetworkModules();
        }

        // The selected circuit, or every circuit under the "All" node.
        private void SwitchControlCircuits(bool on)
        {
            TreeNode node = tvControlCircuits.SelectedNode;
            if (node == null)
                return;
            // A node whose Tag is an int is one circuit. Any other node, such as "All", stands for
            // its children, and each child's Tag must hold an int circuit id.
            foreach (TreeNode circuit in node.Tag is int ? new[] { node } : node.Nodes.Cast<TreeNode>())
                Module1.SendMessageCircuitOnOff(m_Db->getControlCircuit((uint)(int)circuit.Tag), on);
        }

        // Swaps the selected circuit with its neighbour in the configuration's order.
        private void MoveSelectedCircuit(int step)
        {
            tCircuitConfig* circuit = SelectedCircuit(lvCircuits);
            if (circuit == null)
                return;
            // The search compares pointers and has no upper bound, so the selected circuit must be
            // in Module1's list.
            uint index = 0;
            while (Module1.CircuitAt(index) != circuit)
                index++;
            // uint plus int is computed as long, so a negative result is possible. At index 0 with
            // step -1 the result is -1, and the move is dropped; the last circuit moving down is
            // also dropped.
            if (index + step < 0 || index + step >= Module1.CircuitCount())
                return;
            tCircuitConfig* other = Module1.CircuitAt((uint)(index + step));
            // The two records swap their contents, not their slots. The selected pointer now holds
            // the neighbour's data, and the list view is rebuilt to show the new order.
            tCircuitConfig swap = *circuit;
            *circuit = *other;
            *other = swap;
            UpdateLvCircuits();
        }

        /// <summary>
        /// "None", then the circuits the boxes' handlers count (all but latch-only and momentary-on),
        /// each box on its configured circuit.
        /// </summary>
        private void UpdateCircuitSettingLists()
        {
            // "None" sits at index 0 and ids starts empty, so each name stays one place ahead of
            // its id.
            List<string> names = new List<string> { "None" };
            List<ushort> ids = new List<ushort>();
            for (uint i = 0; i < Module1.CircuitCount(); i++)
            {
                tCircuitConfig* circuit = Module1.CircuitAt(i);
                // Latch-only and momentary-on circuits are skipped for names and ids alike, so the
                // two lists stay aligned.
                if (circuit->circuitType == (byte)JalneLorConfiguration.CircuitType.CzctSimpleLatchOnly || circuit->circuitType == (byte)JalneLorConfiguration.CircuitType.CZctSimpleMomentaryOn)
                    continue;
                names.Add(circuit->getName());
                ids.Add(circuit->id);
            }
            JalneLorConfiguration configuration = JalneLorConfiguration.Instance;
            FillCircuitBox(cbCriticalAlarmCircuit, names, ids, configuration.uiArrAlarmLoad[JalneLorConfiguration.C_CRITICAL_ALARM_LOAD]);
            FillCircuitBox(cbImportantAlarmCircuit, names, ids, configuration.uiArrAlarmLoad[JalneLorConfiguration.C_IMPORTANT_ALARM_LOAD]);
            FillCircuitBox(cbStandardAlarmCircuit, names, ids, configuration.uiArrAlarmLoad[JalneLorConfiguration.C_STANDARD_ALARM_LOAD]);
            FillCircuitBox(cbWarningAlarmCircuit, names, ids, configuration.uiArrAlarmLoad[JalneLorConfiguration.C_WARNING_ALARM_LOAD]);
            // The sleep circuit id comes from the high 16 bits of m_SleepCircuitIds, and the
            // sleep/wake id from the low 16 bits of m_SleepWakeCircuitIds.
            FillCircuitBox(cbCZoneSleepCircuit, names, ids, (ushort)(Module1.m_ZoneSystem->m_SleepCircuitIds >> 16));
            FillCircuitBox(cbSleepWakeVSLB, names, ids, (ushort)Module1.m_ZoneSystem->m_SleepWakeCircuitIds);
        }

        private static void FillCircuitBox(ComboBox box, List<string> names, List<ushort> ids, ushort selected)
        {
            box.BeginUpdate();
            box.Items.Clear();
            box.Items.AddRange(names.ToArray());
            box.Tag = ids;
            // An id not in the list gives IndexOf = -1, and adding 1 turns that into index 0,
            // "None". An id at position 2 gives index 3.
            box.SelectedIndex = ids.IndexOf(selected) + 1;
            box.EndUpdate();
        }

        private void chkbUseLegacyFusing_CheckedChanged(object sender, EventArgs e)
        {
            // Only a user's click changes uiPad2. The label below is updated in both cases, so
            // loading a configuration still shows the right text.
            if (chkbUseLegacyFusing.Focused)
            {
                int bit = 1 << JalneLorConfiguration.C_UI_PAD2_LEGACY_FUSES_RLSHIFT;
                // Checking the box sets the legacy-fuse bit in uiPad2, and unchecking clears it;
                // the other bits are kept.
                JalneLorConfiguration.Instance.uiPad2 = chkbUseLegacyFusing.Checked ? JalneLorConfiguration.Instance.uiPad2 | bit : JalneLorConfiguration.Instance.uiPad2 & ~bit;
            }
            lblLegacyFuseSettings.Text = chkbUseLegacyFusing.Checked ? "Using Legacy Fuse Settings" : "";
        }

        // The sleep/wake VSLB circuit is the low 16 bits of m_SleepWakeCircuitIds (0xFFFF = none), as
        // DeleteCircuitIdReferences clears it; like the sleep circuit box, only a user's change writes it.
        private void cbSleepWakeVSLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cbSleepWakeVSLB.Focused)
                return;
            // Index 0 ("None") or -1 (no selection) gives 0xFFFF; index 3 gives ids[2].
            ushort id = cbSleepWakeVSLB.SelectedIndex >= 1 ? ((List<ushort>)cbSleepWakeVSLB.Tag)[cbSleepWakeVSLB.SelectedIndex - 1] : (ushort)0xFFFF;
            // The high 16 bits are kept and the low 16 are replaced. For example, 0x00120034 with
            // id 7 becomes 0x00120007.
            Module1.m_ZoneSystem->m_SleepWakeCircuitIds = (int)(Module1.m_ZoneSystem->m_SleepWakeCircuitIds & 0xFFFF0000) | id;
        }

        private void chkbLegacyWelmelioMeteringSupport_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box sets meteringDisabled to true, and only the user's change writes
            // it.
            if (chkbLegacyWelmelioMeteringSupport.Focused)
                JalneLorConfiguration.Instance.meteringDisabled = chkbLegacyWelmelioMeteringSupport.Checked;
        }
    }
}
