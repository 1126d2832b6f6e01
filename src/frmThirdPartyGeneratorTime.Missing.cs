/*
 * Fills the third-party generator dialog from the record that m_GenConfig points at. It shows the
 * name, the start and stop circuits unpacked from one 32-bit word, their on/off choices and the
 * signal input whose fluid level instance matches the record. The OK handler only sets the dialog
 * result.
 */
namespace BeldaNo
{
    using std;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public unsafe partial class frmThirdPartyGeneratorTime
    {
        // Lists the circuits and signal inputs and shows what the record holds.
        private void UpdateFromConfig()
        {
            // The name is read from byte 1 of the record, 32 characters at most.
            cbName.Text = Module1.ReadChars((sbyte*)m_GenConfig + 1, 32u);
            List<ushort> circuitIds = Module1.CircuitChoices();
            Module1.AssignCircuitIds(m_StartCircuitIds, circuitIds);
            Module1.AssignCircuitIds(m_StopCircuitIds, circuitIds);
            // circuitIds packs two ids: the start circuit in the low 16 bits and the stop circuit
            // in the high 16 bits.
            Module1.FillCircuitCombo(cbStartCircuit, circuitIds, (ushort)m_GenConfig->circuitIds);
            Module1.FillCircuitCombo(cbStopCircuit, circuitIds, (ushort)(m_GenConfig->circuitIds >> 16));
            // outputConfig holds the start on/off choice in bit 0, the stop choice in bit 1 and an
            // instance in bits 2 to 9. For example, 0x0B gives start 1, stop 1 and instance 2.
            cbStartOnOff.SelectedIndex = m_GenConfig->outputConfig & 1;
            cbStopOnOff.SelectedIndex = m_GenConfig->outputConfig >> 1 & 1;

            VectorBody.Assign(m_AdConfigs, &Module1.coo->m_AdChannels, ee.ElementSize);
            cbAdChannels.Items.Clear();
            // The selection is cleared first, so if no channel's instance matches, nothing stays
            // selected. If several match, the last one wins.
            cbAdChannels.SelectedIndex = -1;
            for (uint i = 0; i < VectorBody.Size(m_AdConfigs); i++)
            {
                tZoneAdChannelConfig* channel = Module1.kmg(m_AdConfigs, i);
                cbAdChannels.Items.Add(Module1.ReadChars(channel->name, 32u));
                if (channel->m_Nmea2000FluidLevelInstance == (m_GenConfig->outputConfig >> 2 & 0xFF))
                    cbAdChannels.SelectedIndex = (int)i;
            }
            UpdateOkButtonEnable();
        }

        private void btnOutputConfigurationOk_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
