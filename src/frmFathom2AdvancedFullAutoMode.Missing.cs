/*
 * Loads the full-auto controls from a Fathom generator record. It keeps a copy in
 * m_fathom_generator_config and reads raw fields at fixed byte offsets from the record's start.
 * The enable flag decides whether the panel is usable, and the run and stop conditions select
 * entries from m_available_logic.
 */
namespace BeldaNo
{
    public unsafe partial class frmFathom2AdvancedFullAutoMode
    {
        // Shows the full-auto settings of the record at the offsets GetConfig writes.
        public void SetConfig(tFathomGeneratorConfig* fathom_generator_config)
        {
            *m_fathom_generator_config = *fathom_generator_config;
            byte* config_bytes = (byte*)fathom_generator_config;
            Module1.SetNumericUpDownValue(nbMaxTrim, *(config_bytes + 124));
            Module1.SetNumericUpDownValue(nbFullAutoModeEnableTimeout, *(ushort*)(config_bytes + 202));
            chkbUseFullAutoMode.Checked = *(short*)(config_bytes + 116) != 0;
            // The panel follows the flag just read, so a zero short at offset 116 opens the form
            // with the controls disabled.
            pnlFullAutoMode.Enabled = chkbUseFullAutoMode.Checked;
            Module1.FillLogicCombo(cbFullAutoModeRunCondition, m_available_logic, *(ushort*)(config_bytes + 118));
            Module1.FillLogicCombo(cbFullAutoModeStopCondition, m_available_logic, *(ushort*)(config_bytes + 120));
        }
    }
}
