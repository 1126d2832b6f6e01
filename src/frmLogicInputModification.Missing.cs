/*
 * Builds the dialog around the full set of logic inputs, created once in the constructor, and
 * refills the source list from the entry of that set chosen by the type combo.
 */
namespace BeldaNo
{
    // The missing half of frmLogicInputModification: its constructor and the channel list of a type.
    public partial class frmLogicInputModification
    {
        public unsafe frmLogicInputModification()
        {
            bool initialised = false;
            try
            {
                // A throw from either call disposes the form before the exception goes on.
                InitializeComponent();
                m_all_logic_inputs = t_all_available_logic_inputs.Create();
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        // The sources of the chosen logic input type.
        unsafe void UpdateLogicInputsList()
        {
            cbLogicInputChannels.Items.Clear();
            // Stays null whenever the type index is out of range, so later readers must check it.
            m_AvailableLogicInputs = null;
            if (cbLogicInputType.SelectedIndex < 0 || cbLogicInputType.SelectedIndex >= (int)m_all_logic_inputs->size())
                return;
            // A pointer into m_all_logic_inputs, not a copy, so it lives only as long as that set.
            m_AvailableLogicInputs = &m_all_logic_inputs->at((uint)cbLogicInputType.SelectedIndex)->m_logic_channels;
            for (uint i = 0; i < m_AvailableLogicInputs->size(); i++)
                cbLogicInputChannels.Items.Add(Module1.ReadChars(m_AvailableLogicInputs->at(i)->name, 32u));
        }
    }
}
