/*
 * Lets the user pick the output channel that shows a Fathom generator's status, storing its output
 * number in the record or 0 for none.
 */
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmFathomStatusOutput
    {
        /// <summary>
        /// Picks the output that shows a Fathom generator's status ("None" or one of the configuration's
        /// outputs); the record is written only on OK.
        /// </summary>
        public unsafe bool Edit(IWin32Window owner, tFathomGeneratorConfig* fathom_generator_config)
        {
            cbFathomStatusOutputs.Items.Clear();
            cbFathomStatusOutputs.Items.Add("None");
            // With None as the default, a stored number that matches no channel shows as None and
            // is saved as 0 on OK.
            cbFathomStatusOutputs.SelectedIndex = 0;
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_OutputChannels); i++)
            {
                tZoneOutputChannelConfig* output = Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i);
                cbFathomStatusOutputs.Items.Add(Module1.ReadChars(output->name, 32u));
                // The combo index is the channel index plus one because None holds position 0; a
                // stored 0 never matches, so None stays selected.
                if (fathom_generator_config->m_status_output != 0 && (ushort)output->outputNumber == fathom_generator_config->m_status_output)
                    cbFathomStatusOutputs.SelectedIndex = (int)i + 1;
            }
            if (ShowDialog(owner) != DialogResult.OK)
                return false;
            // Index 0 or -1 stores 0; otherwise the channel at index minus one supplies its output
            // number.
            fathom_generator_config->m_status_output = cbFathomStatusOutputs.SelectedIndex < 1 ? (ushort)0
                : (ushort)Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, (uint)cbFathomStatusOutputs.SelectedIndex - 1)->outputNumber;
            return true;
        }
    }
}
