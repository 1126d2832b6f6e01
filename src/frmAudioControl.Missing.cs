/*
 * Loads one audio control record into the dialog's combo boxes and writes the edits back into the
 * same record. UpdateFromConfig splits the record's address into a module, found by its dipswitch
 * in the high byte, and a channel, found by its logic address in the low byte. It rebuilds the
 * channel list for that module through SelectAvailableChannels before choosing the channel, and
 * FillInstances rebuilds the instance and zone lists. UpdateToConfig reads every selection back by
 * index, so each combo box must stay in step with its vector.
 */
using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The parts of frmAudioControl that its file lacks: reading and writing the audio control record,
    // the selected control interface's channels and the OK button.
    public partial class frmAudioControl
    {
        /// <summary>
        /// Example: address 0x0305 selects the module whose dipswitch is 3 and the channel whose
        /// logic address has low byte 5. A value with no match falls back to the first item, or to
        /// no selection when the list is empty.
        /// </summary>
        private unsafe void UpdateFromConfig()
        {
            tAudioControlConfig* audio = m_AudioControlConfig;
            cbName.Text = Native.GetText(audio->name, 32);
            uint module = 0;
            while (module < Native.GetModuleConfigCount(m_ModuleConfigs) && ((tModuleConfig*)Native.GetModuleConfigAt(m_ModuleConfigs, module))->dipswitch != (byte)(audio->address >> 8))
            {
                module++;
            }
            cbModules.SelectedIndex = module < Native.GetModuleConfigCount(m_ModuleConfigs) ? (int)module : (cbModules.Items.Count > 0 ? 0 : -1);
            // Must follow the module choice, because the channel list and m_AvailableChannels are
            // built from the selected module.
            SelectAvailableChannels();
            uint channel = 0;
            while (channel < VectorBody.Size(m_AvailableChannels) && (byte)((t_available_output*)VectorBody.At(m_AvailableChannels, channel, sc.ElementSize))->logicAddress != (byte)audio->address)
            {
                channel++;
            }
            cbChannels.SelectedIndex = channel < VectorBody.Size(m_AvailableChannels) ? (int)channel : (cbChannels.Items.Count > 0 ? 0 : -1);
            FillInstances(m_AvailableInstances, cbInstance, audio->instance);
            FillInstances(m_AvailableZones, cbZone, audio->zone);
            cbPGNType.Items.Clear();
            cbPGNType.Items.AddRange(new object[] { "Standard", "Proprietary" });
            // A PGN type past the end of the list shows as the first entry.
            cbPGNType.SelectedIndex = audio->pgnType < cbPGNType.Items.Count ? audio->pgnType : 0;
            chkboxAudioMute.Checked = audio->muteOnCriticalAlarm != 0;
        }

        private unsafe void UpdateToConfig()
        {
            tAudioControlConfig* audio = m_AudioControlConfig;
            audio->nameLength = (byte)Native.StringToCharArray(cbName.Text, audio->name, 32u);
            if (VectorBody.Valid(cbModules, m_ModuleConfigs))
            {
                byte module = ((tModuleConfig*)Native.GetModuleConfigAt(m_ModuleConfigs, (uint)cbModules.SelectedIndex))->dipswitch;
                uint channel = VectorBody.Valid(cbChannels, m_AvailableChannels) ? ((t_available_output*)VectorBody.At(m_AvailableChannels, (uint)cbChannels.SelectedIndex, sc.ElementSize))->logicAddress : 0u;
                // The bits above the low 16 of the address are kept and only the low 16 are
                // replaced. With no valid channel selected, channel 0 is passed.
                audio->address = (audio->address & ~0xFFFF) | Module1.ChannelAddress(module, channel);
            }
            // The instance and zone vectors hold one byte per entry, read at the combo box's
            // index.
            audio->instance = *VectorBody.At(m_AvailableInstances, (uint)cbInstance.SelectedIndex, 1);
            audio->zone = *VectorBody.At(m_AvailableZones, (uint)cbZone.SelectedIndex, 1);
            audio->pgnType = (byte)cbPGNType.SelectedIndex;
            audio->muteOnCriticalAlarm = (byte)(chkboxAudioMute.Checked ? 1 : 0);
        }

        // The channels of the selected control interface.
        private unsafe void SelectAvailableChannels()
        {
            // Both lists are emptied first, so with no valid module the channel list stays empty.
            // Each pushed channel and its name share an index, which UpdateToConfig relies on.
            VectorBody.Clear(m_AvailableChannels);
            cbChannels.Items.Clear();
            if (!VectorBody.Valid(cbModules, m_ModuleConfigs))
            {
                return;
            }
            sc* channels = &((tModuleConfig*)Native.GetModuleConfigAt(m_ModuleConfigs, (uint)cbModules.SelectedIndex))->channels;
            for (uint i = 0; i < VectorBody.Size(channels); i++)
            {
                t_available_output* channel = (t_available_output*)VectorBody.At(channels, i, sc.ElementSize);
                VectorBody.PushBack(m_AvailableChannels, channel, sc.ElementSize);
                cbChannels.Items.Add(Native.GetText(channel->name, 32));
            }
        }

        /// <summary>
        /// Fills the vector with 0 up to InstanceCount - 1, so entry i holds value i and the stored
        /// value can serve directly as the index. A value past the end of the box's items selects
        /// the first item.
        /// </summary>
        private static unsafe void FillInstances(tAvailableInstances* instances, ComboBox box, byte selected)
        {
            VectorBody.Clear(instances);
            for (int i = 0; i < Module1.InstanceCount; i++)
            {
                byte instance = (byte)i;
                VectorBody.PushBack(instances, &instance, 1);
            }
            Module1.AddInstanceItems(box);
            box.SelectedIndex = selected < box.Items.Count ? selected : 0;
        }

        private void btnOutputConfigurationOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
