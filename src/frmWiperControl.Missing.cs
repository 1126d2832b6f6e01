/*
 * Modify points the dialog at the caller's wiper, motor output and park input records. It lists
 * the modules that are control interfaces, fills the form, and on OK lets PopulateConfig write it
 * back. Picking a module refills its channels, SI inputs and non-wiper outputs. Picking a channel
 * refills the wipers this one can follow. The native vectors are allocated once in the
 * constructor, then cleared and refilled each time, and each vector lines up index for index with
 * its combo.
 */
using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The parts of frmWiperControl that its file lacks: construction, the entry point, the OK button
    // and the lists the selected control interface offers. A wiper is three records: the wiper, the
    // output channel its motor runs on and the SI channel of its park input.
    public partial class frmWiperControl
    {
        public unsafe frmWiperControl()
        {
            bool built = false;
            try
            {
                InitializeComponent();
                // Each vector header is a 12-byte block from Module1.@new. The handlers only ever
                // clear and refill these headers.
                m_module_configs = (module_outputs_vector*)Module1.@new(12u);
                m_configured_outputs = (output_config_vector*)Module1.@new(12u);
                m_available_si_inputs = (input_vector*)Module1.@new(12u);
                m_available_primary_wipers = (wiper_config_vector*)Module1.@new(12u);
                m_wiper_types = (byte_vector*)Module1.@new(12u);
                // m_wiper_types holds 0, 1, 2 and so on, one byte per item, so combo index i maps
                // to wiper type i.
                for (byte type = 0; type < cbWiperType.Items.Count; type++)
                {
                    VectorBody.PushBack(m_wiper_types, &type, 1);
                }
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
        /// Edits a wiper with its motor output and park input records. OK writes all three; Cancel
        /// leaves them as they were, including what the advanced dialog wrote.
        /// </summary>
        public unsafe bool Modify(IWin32Window owner, tWiperControlConfig* wiperConfig, tZoneOutputChannelConfig* outputConfig, tZoneAdChannelConfig* adConfig)
        {
            // If any of the three pointers is null, the method shows a message and returns false
            // without touching the form.
            if (wiperConfig == null || outputConfig == null || adConfig == null)
            {
                frmDialog.ShowDialogForm(this, "Error: 'Modify' Called with 'wiperConfig == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
                return false;
            }
            // Only the wiper record is copied here, and this copy is what the end of the method
            // restores when the dialog is not confirmed.
            tWiperControlConfig saved = *wiperConfig;
            // The handlers and PopulateForm/PopulateConfig use these fields. m_wiper_config also
            // lets the primary wiper list leave out the wiper being edited.
            m_wiper_config = wiperConfig;
            m_output_config = outputConfig;
            m_ad_config = adConfig;
            // The module list is rebuilt on every call, so modules added since the last call
            // appear.
            VectorBody.Clear(m_module_configs);
            cbModules.Items.Clear();
            for (uint i = 0; i < Module1.ModuleCount(); i++)
            {
                if (Native.IsControlInterface(Module1.ModuleAt(i)->getModuleType()))
                {
                    VectorBody.PushBack(m_module_configs, Module1.ModuleAt(i), ModuleVector.ElementSize);
                    cbModules.Items.Add(Module1.ModuleAt(i)->getName());
                }
            }
            // PopulateForm runs after cbModules is filled, so the selection it makes can find its
            // module.
            PopulateForm();
            if (ShowDialog(owner) == DialogResult.OK)
            {
                PopulateConfig();
                return true;
            }
            *wiperConfig = saved;
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The selected interface's channels, its configured outputs (other than wipers) and its
        /// inputs.
        /// </summary>
        private unsafe void cbModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every dependent list is emptied first, so with no valid module selected they all
            // stay empty.
            cbChannels.Items.Clear();
            cbSlowOutput.Items.Clear();
            cbFastOutput.Items.Clear();
            cbParkSyncInput.Items.Clear();
            VectorBody.Clear(m_configured_outputs);
            VectorBody.Clear(m_available_si_inputs);
            if (!NativeHelpers.IsSelectionValid(cbModules, m_module_configs))
            {
                return;
            }
            // The first byte of the module element is taken as the module's address. Outputs below
            // match it against the high byte of their outputNumber.
            byte module = *(byte*)NativeHelpers.ElementAt(m_module_configs, (uint)cbModules.SelectedIndex);
            for (uint i = 0; i < NativeHelpers.Count(SelectedModuleChannels()); i++)
            {
                t_available_output* channel = NativeHelpers.ElementAt(SelectedModuleChannels(), i);
                cbChannels.Items.Add(NativeHelpers.StringFromBuffer(channel->name, NameLength));
                // A channel with a nonzero inputType is also offered as a park/sync input.
                // m_available_si_inputs keeps the same order as cbParkSyncInput.
                if (channel->inputType != 0)
                {
                    VectorBody.PushBack(m_available_si_inputs, channel, sc.ElementSize);
                    cbParkSyncInput.Items.Add(NativeHelpers.StringFromBuffer(channel->name, NameLength));
                }
            }
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_OutputChannels); i++)
            {
                tZoneOutputChannelConfig* output = Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i);
                // Bits 9 to 12 of the output's type word must not be 9. For example, a word of
                // 0x1200 gives (0x1200 >> 9) & 15 = 9, so that output is left out.
                if ((byte)(output->outputNumber >> 8) == module && (*Word(output, OutputTypeWord) >> 9 & 15) != 9)
                {
                    // One output list backs both the slow and fast combos, so either combo's index
                    // picks from m_configured_outputs.
                    VectorBody.PushBack(m_configured_outputs, output, ef.ElementSize);
                    // The output's name starts at byte 1 of its record.
                    cbSlowOutput.Items.Add(NativeHelpers.StringFromBuffer((sbyte*)output + 1, NameLength));
                    cbFastOutput.Items.Add(NativeHelpers.StringFromBuffer((sbyte*)output + 1, NameLength));
                }
            }
        }

        /// <summary>
        /// The wipers this one can follow: "None" (it is the primary), then the interface's other
        /// wipers on other channels.
        /// </summary>
        private unsafe void cbChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            VectorBody.Clear(m_available_primary_wipers);
            cbPrimaryWiper.Items.Clear();
            // The "None" entry has module 0 in the low byte of channels and 0xFF in the high byte.
            tWiperControlConfig none = new tWiperControlConfig { channels = 0xFF00 };
            VectorBody.PushBack(m_available_primary_wipers, &none, WiperVector.ElementSize);
            cbPrimaryWiper.Items.Add("None");
            if (!NativeHelpers.IsSelectionValid(cbModules, m_module_configs) || !NativeHelpers.IsSelectionValid(cbChannels, SelectedModuleChannels()))
            {
                return;
            }
            byte module = *(byte*)NativeHelpers.ElementAt(m_module_configs, (uint)cbModules.SelectedIndex);
            // The channel's logicAddress is cut to one byte to compare with the high byte of each
            // wiper's channels word.
            byte channel = (byte)NativeHelpers.ElementAt(SelectedModuleChannels(), (uint)cbChannels.SelectedIndex)->logicAddress;
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_WiperControls); i++)
            {
                tWiperControlConfig* wiper = (tWiperControlConfig*)VectorBody.At(&Module1.coo->m_WiperControls, i, WiperVector.ElementSize);
                // A wiper qualifies when it is not the record being edited, sits on the same
                // module (low byte) and is on a different channel (high byte).
                if (wiper != m_wiper_config && (byte)wiper->channels == module && (byte)(wiper->channels >> 8) != channel)
                {
                    VectorBody.PushBack(m_available_primary_wipers, wiper, WiperVector.ElementSize);
                    cbPrimaryWiper.Items.Add(NativeHelpers.StringFromBuffer(wiper->name, NameLength));
                }
            }
        }
    }
}
