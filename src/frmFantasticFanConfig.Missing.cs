/*
 * Loads a fan record into the dialog and writes it back. UpdateFromConfig fills five circuit
 * boxes, four on/off boxes and the instance list from the record at m_FantasticFanConfig, and
 * UpdateToConfig reads the same controls back into that record. Each circuit box is paired with a
 * list in m_CircuitIds holding its ids in item order. m_AvailableInstances holds instance i at
 * index i, so a selected index maps straight to the stored value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BeldaNo
{
    // The parts of frmFantasticFanConfig that its file lacks: construction, reading and writing the fan
    // record, and the OK button. Boxes 0 and 1 (the lid circuits) may both stay "None".
    public partial class frmFantasticFanConfig
    {
        public frmFantasticFanConfig()
        {
            // A throw leaves this false, so the finally disposes the partly built form.
            bool built = false;
            try
            {
                InitializeComponent();
                // Slot i here is circuit i of the record, read and written by that index in
                // UpdateFromConfig and UpdateToConfig.
                m_CircuitComboBoxes[0] = cbLidOpenCircuit;
                m_CircuitComboBoxes[1] = cbLidCloseCircuit;
                m_CircuitComboBoxes[2] = cbFanDirectionInCircuit;
                m_CircuitComboBoxes[3] = cbFanDirectionOutCircuit;
                m_CircuitComboBoxes[4] = cbFanSpeedCircuit;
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
        /// A new array on each read; position i is bit i of buttonFunctions.
        /// </summary>
        private ComboBox[] ButtonFunctions => new ComboBox[] { cbOpenOnOff, cbCloseOnOff, cbDirectionInOnOff, cbDirectionOutOnOff };

        // Every circuit box is emptied while the old lists still stand, and refilled before any is
        // selected, so the OK check each change raises only meets lists that belong to their boxes.
        private unsafe void UpdateFromConfig()
        {
            tFantasticFan* fan = m_FantasticFanConfig;
            cbName.Text = Module1.ReadChars(fan->name, 32u);
            foreach (ComboBox circuits in m_CircuitComboBoxes)
            {
                circuits.Items.Clear();
            }
            m_CircuitIds = new List<List<uint>>();
            foreach (ComboBox circuits in m_CircuitComboBoxes)
            {
                m_CircuitIds.Add(Module1.AddCircuitItems(circuits).ConvertAll(id => (uint)id));
            }
            for (int i = 0; i < m_CircuitComboBoxes.Length; i++)
            {
                // An id that is not in the list gives -1, which falls back to the first item.
                m_CircuitComboBoxes[i].SelectedIndex = Math.Max(m_CircuitIds[i].IndexOf(fan->circuits[i]), 0);
            }
            for (int i = 0; i < ButtonFunctions.Length; i++)
            {
                // Example: buttonFunctions 0b0101 selects item 1 in the open and direction-in
                // boxes and item 0 in the other two.
                ButtonFunctions[i].SelectedIndex = (fan->buttonFunctions >> i) & 1;
            }
            m_AvailableInstances = new List<tFantasticFanConfig_Config>();
            cbInstance.Items.Clear();
            for (int i = 0; i < Module1.InstanceCount; i++)
            {
                m_AvailableInstances.Add(new tFantasticFanConfig_Config { instance = (byte)i });
                cbInstance.Items.Add(m_AvailableInstances[i]);
            }
            cbInstance.SelectedIndex = fan->instance < cbInstance.Items.Count ? fan->instance : 0;
            // Runs last, so the OK state reflects the final selections.
            UpdateOkButtonEnable();
        }

        private unsafe void UpdateToConfig()
        {
            tFantasticFan* fan = m_FantasticFanConfig;
            fan->nameLength = (byte)Module1.WriteChars(cbName.Text, fan->name, 32u);
            for (int i = 0; i < m_CircuitComboBoxes.Length; i++)
            {
                // Needs a selection in every box, because an index of -1 would throw when reading
                // the list.
                fan->circuits[i] = (ushort)m_CircuitIds[i][m_CircuitComboBoxes[i].SelectedIndex];
            }
            // Rebuilt from zero, so the bits above bit 3 are always stored as 0.
            fan->buttonFunctions = 0;
            for (int i = 0; i < ButtonFunctions.Length; i++)
            {
                fan->buttonFunctions |= (byte)((ButtonFunctions[i].SelectedIndex == 1 ? 1 : 0) << i);
            }
            fan->instance = m_AvailableInstances[cbInstance.SelectedIndex].instance;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
