/*
 * Edits one generator entry of the configuration: ModifyGeneratorConfig wraps the native genset in
 * m_pGeneratorConfig, fills the name, circuit, logic and AC mains interface lists, shows the
 * dialog, and on OK UpdateToGeneratorConfig writes the controls back. Each selection is read back
 * by using its combo's selected index into a managed list: m_pCircuits, m_pAvailableLogic,
 * m_ACMIModules or m_Contactors. Choosing an interface module rebuilds m_Contactors and both
 * contactor combos. Most timing fields pack two 16-bit values into one word, some scaled by 10 or
 * 60.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmGeneratorControl
    {
        /// <summary>
        /// Brings up the dialog on a genset of the configuration; its settings are written back only on OK.
        /// </summary>
        public unsafe bool ModifyGeneratorConfig(IWin32Window owner, tGensetConfig* genset, AutoCompleteStringCollection labels)
        {
            // A null record shows an error and returns false before any control is touched.
            if (genset == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'ModifyGeneratorConfig' Called with 'genset == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            m_pGeneratorConfig = new tCZoneGeneratorConfig(genset);
            cbGeneratorName.AutoCompleteCustomSource = labels;
            cbGeneratorName.Items.Clear();
            foreach (string label in labels)
                cbGeneratorName.Items.Add(label);

            // The list is rebuilt on each call in CircuitChoices order, so the nth id is read back
            // for combo index n.
            m_pCircuits.Clear();
            List<ushort> circuitIds = Module1.CircuitChoices();
            foreach (ComboBox combo in new[] { cbGen1StartCircuit, cbGen1StopCircuit, cbGen2StartCircuit, cbGen2StopCircuit })
                Module1.FillCircuitCombo(combo, circuitIds, 0xFFFF);
            foreach (ushort id in circuitIds)
                m_pCircuits.Add(new tCZoneCircuitConfig { m_InstanceNumber = id });

            // The native vector is filled by AvailableLogic, copied into m_pAvailableLogic and
            // deleted before the dialog shows, so only the managed list is kept.
            sc* logic = (sc*)Module1.@new(12u);
            Module1.AvailableLogic(logic);
            m_pAvailableLogic.Clear();
            foreach (ComboBox combo in new[] { cbRunLogic, cbDualBusLogic, cbGen1LockoutLogic, cbGen2LockoutLogic })
                Module1.FillLogicCombo(combo, logic, 0);
            for (uint i = 0; i < VectorBody.Size(logic); i++)
                m_pAvailableLogic.Add((tCZoneLogicConnection)((t_available_output*)VectorBody.At(logic, i, sc.ElementSize))->logicAddress);
            VectorBody.Delete(logic, 1u);

            // The AC mains interfaces on offer are those with a contactor, which the dialog selects for generator 1.
            m_ACMIModules.Clear();
            cbACMIModules.Items.Clear();
            // Entries for which FindRecord gives no record are skipped, so m_ACMIModules and
            // cbACMIModules grow together and share indexes.
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_GeneratorManagers); i++)
            {
                tCZoneACMIModuleConfig* acmi = Module1.afye(&Module1.coo->m_GeneratorManagers, i);
                if (Module1.FindRecord(320, 37, acmi->dipswitch, false) == null)
                    continue;
                m_ACMIModules.Add(new tCZoneModuleInfo { m_DeviceInstance = acmi->dipswitch });
                // A module FindModule doesn't find is named from its dipswitch: dipswitch 4 gives
                // "ACMI 4".
                cbACMIModules.Items.Add(Module1.FindModule(acmi->dipswitch) != null ? Module1.FindModule(acmi->dipswitch)->getName() : "ACMI " + acmi->dipswitch);
            }
            cbACMIModules.SelectedIndex = -1;
            // With no module to offer, the dialog isn't shown and nothing is written back.
            if (m_ACMIModules.Count == 0)
            {
                frmDialog.ShowDialogForm(owner, "No AC Mains Interface Contactors Configured.", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }

            UpdateFromGeneratorConfig();
            // Cancel or closing the window returns false without calling UpdateToGeneratorConfig.
            if (ShowDialog(owner) != DialogResult.OK)
                return false;
            UpdateToGeneratorConfig();
            return true;
        }

        // The inverse of UpdateFromGeneratorConfig: each setting goes back to the half of the word it came from.
        private unsafe void UpdateToGeneratorConfig()
        {
            tCZoneGeneratorConfig g = m_pGeneratorConfig;
            int mode = cbSingleDual.SelectedIndex;
            // The high half takes the start-failure timeout; the mask clears the old high half and
            // bits 8-9, which take the mode index: timeout 30, mode 1 and an old low half of 0
            // give 0x001E0100.
            g.m_Gen1GearingAndStartupFailOverloadGearingInSec = (uint)((int)nbStartFailureTimeout.Value << 16 | (int)(g.m_Gen1GearingAndStartupFailOverloadGearingInSec & 0xFCFF) | mode << 8);
            // Overload-on is stored in tenths in the high half and the overload time as is in the
            // low: 2.5 and 30 give 25 << 16 | 30.
            g.m_Gen1OverloadLoadSplitterSplitterGearingInSec = (uint)((int)(nbOverloadOn.Value * 10) << 16 | (int)nbOverloadTime.Value);
            // Only the low half is replaced, with overload-off in tenths; the high half keeps its
            // stored value.
            g.m_Gen2OverloadLoadSplitterSplitterGearingInSec = g.m_Gen2OverloadLoadSplitterSplitterGearingInSec & 0xFFFF0000 | (uint)(nbOverloadOff.Value * 10);
            // Maximum run time in tenths goes high and minimum run time times 60 goes low: 1.5 and
            // 2 give 15 << 16 | 120.
            g.m_Gen1MinRunTimeMaxRunTimeMinRunTimeAfterSplitterFireInMin = (uint)((int)(nbMaximumRunTime.Value * 10) << 16 | (int)(nbMinimumRunTime.Value * 60));
            g.m_Gen2GearingAndStartupFailOverloadGearingInSec = (uint)((int)(nbMinimumOffTime.Value * 60) << 16 | (int)nbGenWarmUp.Value);
            g.m_Gen1MinOffTimeMinimumTimeBeforeSwappingInMin = (uint)((int)nbGenCoolDown.Value << 16 | (int)(nbMinimumChangeoverTime.Value * 60));
            // Single mode stores 2 for its second choice and 0 for any other; dual mode stores its
            // index, with no selection read as 0.
            int handling = mode == 0 ? (cbExternalControlHandlingSingle.SelectedIndex == 1 ? 2 : 0) : Math.Max(0, cbExternalControlHandlingDual.SelectedIndex);
            // Bits 0-3 are cleared, then handling goes to bits 2-3 and startup tries to bits 0-1:
            // handling 2 with 3 tries gives 0b1011.
            g.m_Flags = g.m_Flags & ~15u | (uint)handling << 2 | (uint)nbStartupTries.Value;

            // An index of -1 into the list throws, so generator 1's combos need a selection while
            // generator 2's fall back to entry 0.
            g.m_Gen1StartCircuit = m_pCircuits[cbGen1StartCircuit.SelectedIndex].m_InstanceNumber;
            g.m_Gen1StopCircuit = m_pCircuits[cbGen1StopCircuit.SelectedIndex].m_InstanceNumber;
            g.m_Gen2StartCircuit = m_pCircuits[Math.Max(0, cbGen2StartCircuit.SelectedIndex)].m_InstanceNumber;
            g.m_Gen2StopCircuit = m_pCircuits[Math.Max(0, cbGen2StopCircuit.SelectedIndex)].m_InstanceNumber;
            g.m_Gen1RunLogic = SelectedLogic(cbRunLogic);
            g.m_Gen2RunLogic = SelectedLogic(cbDualBusLogic);
            g.m_Gen1LockoutLogic = SelectedLogic(cbGen1LockoutLogic);
            g.m_Gen2LockoutLogic = SelectedLogic(cbGen2LockoutLogic);
            // The module and generator 1 contactor need a selection too; generator 2 with no
            // contactor stores 0.
            g.m_DeviceInstance = m_ACMIModules[cbACMIModules.SelectedIndex].m_DeviceInstance;
            g.Record->m_Contactor[0] = m_Contactors[cbGenerator1Contactor.SelectedIndex].m_InstanceNumber;
            g.Record->m_Contactor[1] = cbGenerator2Contactor.SelectedIndex < 0 ? (byte)0 : m_Contactors[cbGenerator2Contactor.SelectedIndex].m_InstanceNumber;
            Module1.WriteChars(cbGeneratorName.Text, g.Record->m_description, 32u);
        }

        private int SelectedLogic(ComboBox combo)
        {
            // Any index outside the list, no selection included, gives 0 instead of throwing.
            return combo.SelectedIndex >= 0 && combo.SelectedIndex < m_pAvailableLogic.Count ? (int)m_pAvailableLogic[combo.SelectedIndex] : 0;
        }

        // The contactors offered are those of the selected ACMI module.
        private unsafe void cbACMIModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Emptied first so a new module never keeps the previous module's contactors.
            m_Contactors.Clear();
            cbGenerator1Contactor.Items.Clear();
            cbGenerator2Contactor.Items.Clear();
            if (cbACMIModules.SelectedIndex < 0 || cbACMIModules.SelectedIndex >= m_ACMIModules.Count)
                return;
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_ACMIContactors); i++)
            {
                tCZoneACMIContactorConfig* contactor = Module1.ACMIContactorVectorAt(&Module1.coo->m_ACMIContactors, i);
                // Bits 8-15 of the address must equal the module's dipswitch, and the low byte
                // becomes the instance: address 0x0403 is contactor 3 of dipswitch 4.
                if ((contactor->address >> 8 & 0xFF) != m_ACMIModules[cbACMIModules.SelectedIndex].m_DeviceInstance)
                    continue;
                m_Contactors.Add(new tCZoneContactorConfig { m_InstanceNumber = (byte)contactor->address });
                // Both combos get the same names in the same order, so both index m_Contactors.
                cbGenerator1Contactor.Items.Add(Module1.ReadChars(contactor->name, 32u));
                cbGenerator2Contactor.Items.Add(Module1.ReadChars(contactor->name, 32u));
            }
        }
    }
}
