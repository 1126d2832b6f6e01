/*
 * Moves an awning record to and from the dialog. Four circuit combos are backed by the id lists in
 * m_CircuitIds. Four on/off combos map to bits 0 to 3 of buttonFunctions. Three status inputs are
 * chosen by address from m_LogicBlockInputSignals. UpdateToConfig indexes the lists that
 * UpdateFromConfig built with the combos' selected indexes, so it relies on both still matching
 * the items the combos show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BeldaNo.WQROSConfig;

namespace BeldaNo
{
    // The parts of frmZipdeeAwningConfig that its file lacks: construction, reading and writing the
    // awning record, and the OK button.
    public partial class frmZipdeeAwningConfig
    {
        public frmZipdeeAwningConfig()
        {
            bool built = false;
            try
            {
                InitializeComponent();
                // The array order fixes which element of awning->circuits and which bit of
                // buttonFunctions each combo stands for.
                m_CircuitComboBoxes = new ComboBox[] { cbAwningOpenCircuit, cbAwningCloseCircuit, cbTiltLeftCircuit, cbTiltRightCircuit };
                built = true;
            }
            finally
            {
                if (!built)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// A new array is built on each read, but it always holds the same three combos in the same
        /// order as awning-&gt;statusInputs.
        /// </summary>
        private ComboBox[] StatusInputs => new ComboBox[] { cbStatusInput1, cbStatusInput2, cbStatusInput3 };

        private ComboBox[] ButtonFunctions => new ComboBox[] { cbOpenOnOff, cbCloseOnOff, cbTiltLeftOnOff, cbTiltRightOnOff };

        // Every list is refilled before anything is selected, so the OK check that each selection
        // raises only meets lists that belong together.
        private unsafe void UpdateFromConfig()
        {
            tZipdeeAwning* awning = m_ZipdeeAwningConfig;
            cbName.Text = Module1.ReadChars(awning->name, 32u);
            // One id list per circuit combo: item j of combo i has id m_CircuitIds[i][j].
            m_CircuitIds = new List<List<UInt16>>();
            foreach (ComboBox circuits in m_CircuitComboBoxes)
            {
                m_CircuitIds.Add(Module1.AddCircuitItems(circuits));
            }
            foreach (ComboBox input in StatusInputs)
            {
                input.Items.Clear();
            }
            m_LogicBlockInputSignals = new List<tWQROSLogicBlockInputSignalDescription>();
            for (uint i = 0; i < std.AdChannelList.Size(&Module1.coo->m_AdChannels); i++)
            {
                tZoneAdChannelConfig* channel = (tZoneAdChannelConfig*)std.AdChannelList.At(&Module1.coo->m_AdChannels, i);
                // Each signal input is identified by its channel's zone_id, which is the value
                // stored in statusInputs.
                m_LogicBlockInputSignals.Add(new tWQROSLogicBlockInputSignalDescription { address = (ushort)channel->zone_id, name = Module1.ReadChars(channel->name, 32u) });
            }
            for (int i = 0; i < m_CircuitComboBoxes.Length; i++)
            {
                m_CircuitComboBoxes[i].SelectedIndex = Module1.IndexOrFirst(m_CircuitIds[i], awning->circuits[i]);
                // Bit i gives the combo index 0 or 1. For example, buttonFunctions 5 sets open to
                // 1, close to 0, tilt left to 1 and tilt right to 0.
                ButtonFunctions[i].SelectedIndex = (awning->buttonFunctions >> i) & 1;
            }
            for (int i = 0; i < StatusInputs.Length; i++)
            {
                StatusInputs[i].Items.AddRange(m_LogicBlockInputSignals.ToArray());
                // FindIndex returns -1 for an address that is not in the list, and Math.Max turns
                // that into 0, the first input. With no inputs at all, nothing is selected.
                StatusInputs[i].SelectedIndex = m_LogicBlockInputSignals.Count > 0 ? Math.Max(m_LogicBlockInputSignals.FindIndex(s => s.address == awning->statusInputs[i]), 0) : -1;
            }
            Module1.AddInstanceItems(cbInstance);
            // An instance beyond the combo's item count falls back to the first item.
            cbInstance.SelectedIndex = awning->instance < cbInstance.Items.Count ? awning->instance : 0;
            UpdateOkButtonEnable();
        }

        private unsafe void UpdateToConfig()
        {
            tZipdeeAwning* awning = m_ZipdeeAwningConfig;
            awning->nameLength = (byte)Module1.WriteChars(cbName.Text, awning->name, 32u);
            // The bits are cleared first because the loop only sets them with OR.
            awning->buttonFunctions = 0;
            for (int i = 0; i < m_CircuitComboBoxes.Length; i++)
            {
                awning->circuits[i] = m_CircuitIds[i][m_CircuitComboBoxes[i].SelectedIndex];
                awning->buttonFunctions |= (byte)((ButtonFunctions[i].SelectedIndex == 1 ? 1 : 0) << i);
            }
            for (int i = 0; i < StatusInputs.Length; i++)
            {
                // Each status input stores the address of the signal at its selected index.
                awning->statusInputs[i] = m_LogicBlockInputSignals[StatusInputs[i].SelectedIndex].address;
            }
            awning->instance = (byte)cbInstance.SelectedIndex;
        }

        private void btnOk_Click(Object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
