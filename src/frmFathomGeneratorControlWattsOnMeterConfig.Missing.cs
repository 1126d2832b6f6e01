using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public partial class frmFathomGeneratorControlWattsOnMeterConfig
    {
        /// <summary>
        /// Offers the meters that no other output of the bus lists (each as its name and address, the
        /// part of the meter record an output channel entry has), with the given output's meter and
        /// polarity selected.
        /// </summary>
        public unsafe frmFathomGeneratorControlWattsOnMeterConfig(tZoneCircuitOutputConfig* circuit_output_config, LoadAttributeVector* meter_attributes, tFathomMeterType meter_type)
        {
            bool constructed = false;
            try
            {
                InitializeComponent();
                m_meter_configs = (ef*)Module1.@new(12u);
                cbMeters.Items.Clear();
                for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_ZoneMeters); i++)
                {
                    tZoneMeterConfig* meter = (tZoneMeterConfig*)VectorBody.At(&Module1.coo->m_ZoneMeters, i, MeterVector.ElementSize);
                    if (meter_attributes->ListsElsewhere(meter->m_DipswitchChannel, circuit_output_config))
                        continue;
                    tZoneOutputChannelConfig entry = *(tZoneOutputChannelConfig*)meter;
                    entry.outputNumber = meter->m_DipswitchChannel;
                    VectorBody.PushBack(m_meter_configs, &entry, ef.ElementSize);
                    cbMeters.Items.Add(Module1.ReadChars(meter->Name, 32u));
                    if (meter->m_DipswitchChannel == (ushort)circuit_output_config->CircuitOutput)
                        cbMeters.SelectedIndex = cbMeters.Items.Count - 1;
                }
                cbPolarity.SelectedIndex = (circuit_output_config->m_VoltageData & 1023) == 0 ? 0 : 1;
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
