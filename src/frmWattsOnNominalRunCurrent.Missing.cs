using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmWattsOnNominalRunCurrent
    {
        /// <summary>
        /// Offers the loads that no other output of the bus lists, with the given output's load and its
        /// nominal run current (tenths of an amp, split over the bits GetConfig writes) selected.
        /// </summary>
        public unsafe frmWattsOnNominalRunCurrent(tZoneCircuitOutputConfig* circuit_output_config, LoadAttributeVector* load_attributes)
        {
            bool constructed = false;
            try
            {
                InitializeComponent();
                m_load_configs = (ef*)Module1.@new(12u);
                cbLoads.Items.Clear();
                for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_OutputChannels); i++)
                {
                    tZoneOutputChannelConfig* load = Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i);
                    if (load_attributes->ListsElsewhere((ushort)load->outputNumber, circuit_output_config))
                        continue;
                    VectorBody.PushBack(m_load_configs, load, ef.ElementSize);
                    cbLoads.Items.Add(Module1.ReadChars(load->name, 32u));
                    if ((ushort)load->outputNumber == (ushort)circuit_output_config->CircuitOutput)
                        cbLoads.SelectedIndex = cbLoads.Items.Count - 1;
                }
                Module1.SetNumericUpDownValue(nbNominalRunCurrent, Module1.NominalRunCurrent(circuit_output_config) / 10m);
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }
    }
}
