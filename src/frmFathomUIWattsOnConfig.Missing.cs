/*
 * Edits a Fathom generator's watts-on load and meter circuits on three buses, in the order 48V,
 * 12V and AC. The constructor turns the managed lists into temporary unmanaged vectors, passes
 * them to SetConfig and releases them. GetConfig does the reverse into the caller's lists. In
 * between, the form works on m_load_circuits and m_meter_circuits. The add and remove handlers
 * change one bus in those vectors and then call UpdateLists, which rebuilds every list view, so a
 * row's index equals its output's index in that bus.
 */
namespace BeldaNo
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using clsLoadTurnOnWatts = frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts;

    public partial class frmFathomUIWattsOnConfig
    {
        /// <summary>
        /// Edits the watts-on circuits of a Fathom generator, listed as frmFathom2UIConfig holds them.
        /// </summary>
        public unsafe frmFathomUIWattsOnConfig(List<clsLoadTurnOnWatts> watts_on_load_circuits, List<clsLoadTurnOnWatts> watts_on_meter_circuits, tFathomGeneratorConfig* fathom_generator_config)
        {
            bool constructed = false;
            try
            {
                InitializeComponent();
                // The position in these arrays is the bus number used throughout: 0 is 48V, 1 is
                // 12V and 2 is AC.
                m_load_listviews = new ListView[] { lv48VLoads, lv12VLoads, lvACLoads };
                m_meter_listviews = new ListView[] { lv48VMeters, lv12VMeters, lvACMeters };
                m_load_circuits = WattsOnCircuitVector.Create();
                m_meter_circuits = WattsOnCircuitVector.Create();
                WattsOnCircuitVector* loads = WattsOnCircuitVector.Create(watts_on_load_circuits);
                WattsOnCircuitVector* meters = WattsOnCircuitVector.Create(watts_on_meter_circuits);
                SetConfig(loads, meters, fathom_generator_config);
                // The temporary vectors are released as soon as SetConfig returns.
                loads->release();
                meters->release();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        public unsafe void GetConfig(List<clsLoadTurnOnWatts> watts_on_load_circuits, List<clsLoadTurnOnWatts> watts_on_meter_circuits, tFathomGeneratorConfig* fathom_generator_config)
        {
            // Temporary vectors receive the form's circuits, are copied into the caller's lists,
            // and are then released.
            WattsOnCircuitVector* loads = WattsOnCircuitVector.Create();
            WattsOnCircuitVector* meters = WattsOnCircuitVector.Create();
            GetConfig(loads, meters, fathom_generator_config);
            loads->CopyTo(watts_on_load_circuits);
            meters->CopyTo(watts_on_meter_circuits);
            loads->release();
            meters->release();
        }

        // One row per output of each bus: a load with its nominal run current, a meter with its polarity.
        protected unsafe void UpdateLists()
        {
            for (uint bus = 0; bus < 3; bus++)
            {
                // Both views of a bus are cleared and refilled from the vectors, so they never
                // hold stale rows.
                m_load_listviews[bus].Items.Clear();
                m_meter_listviews[bus].Items.Clear();
                LoadAttributeVector* loads = &m_load_circuits->at(bus)->m_load_attributes;
                for (uint i = 0; i < loads->size(); i++)
                {
                    tZoneCircuitOutputConfig* load = loads->get(i);
                    // The current is shown in tenths: a nominal run current of 153 shows as 15.3
                    // A.
                    m_load_listviews[bus].Items.Add(new ListViewItem(new[] { Module1.OutputName((ushort)load->CircuitOutput), (Module1.NominalRunCurrent(load) / 10m).ToString("0.0") + " A" }));
                }
                LoadAttributeVector* meters = &m_meter_circuits->at(bus)->m_load_attributes;
                for (uint i = 0; i < meters->size(); i++)
                {
                    tZoneCircuitOutputConfig* meter = meters->get(i);
                    // The low 10 bits of m_VoltageData choose the label: zero reads as negative
                    // and anything else as positive, the same test the meter dialog uses to
                    // preselect its polarity.
                    m_meter_listviews[bus].Items.Add(new ListViewItem(new[] { Module1.MeterName((ushort)meter->CircuitOutput), (meter->m_VoltageData & 1023) == 0 ? "Negative for Load" : "Positive for Load" }));
                }
            }
        }

        // Adds an output to a bus through its editor; cancelling the editor adds nothing.
        private unsafe void AddCircuit(WattsOnCircuitVector* circuits, uint bus, bool meter)
        {
            LoadAttributeVector* outputs = &circuits->at(bus)->m_load_attributes;
            tZoneCircuitOutputConfig output = new tZoneCircuitOutputConfig();
            // A blank output is pushed first so the editor works on it in place; the pointer is
            // taken after push_back because growing the vector can move its elements.
            outputs->push_back(&output);
            tZoneCircuitOutputConfig* added = outputs->get(outputs->size() - 1);
            bool ok;
            if (meter)
            {
                // The bus number doubles as the meter type passed to the editor.
                using (frmFathomGeneratorControlWattsOnMeterConfig dialog = new frmFathomGeneratorControlWattsOnMeterConfig(added, outputs, (frmFathomGeneratorControlWattsOnMeterConfig.tFathomMeterType)bus))
                    if (ok = dialog.Edit(this))
                        dialog.GetConfig(added);
            }
            else
            {
                using (frmWattsOnNominalRunCurrent dialog = new frmWattsOnNominalRunCurrent(added, outputs))
                    if (ok = dialog.Edit(this))
                        dialog.GetConfig(added);
            }
            // Cancelling pops the placeholder, which is still last because nothing else was added
            // meanwhile.
            if (!ok)
                outputs->erase(outputs->size() - 1);
            UpdateLists();
        }

        private unsafe void RemoveCircuits(WattsOnCircuitVector* circuits, ListView[] listviews, uint bus)
        {
            List<int> selected = new List<int>();
            foreach (int index in listviews[bus].SelectedIndices)
                selected.Add(index);
            selected.Sort();
            // Positions are erased from highest to lowest so each erase leaves the rest in place;
            // selecting rows 1 and 3 erases 3, then 1.
            for (int i = selected.Count - 1; i >= 0; i--)
                circuits->at(bus)->m_load_attributes.erase((uint)selected[i]);
            UpdateLists();
        }

        /// <summary>
        /// Each remove and add entry point fixes which vector and which bus it works on.
        /// </summary>
        unsafe protected void Remove48VLoad() => RemoveCircuits(m_load_circuits, m_load_listviews, 0u);
        unsafe protected void Remove12VLoad() => RemoveCircuits(m_load_circuits, m_load_listviews, 1u);
        unsafe protected void RemoveACLoad() => RemoveCircuits(m_load_circuits, m_load_listviews, 2u);
        unsafe protected void Remove48VMeter() => RemoveCircuits(m_meter_circuits, m_meter_listviews, 0u);
        unsafe protected void Remove12VMeter() => RemoveCircuits(m_meter_circuits, m_meter_listviews, 1u);
        unsafe protected void RemoveACMeter() => RemoveCircuits(m_meter_circuits, m_meter_listviews, 2u);

        private unsafe void btnAdd48V_Click(object sender, EventArgs e) => AddCircuit(m_load_circuits, 0u, false);
        private unsafe void btnAdd12V_Click(object sender, EventArgs e) => AddCircuit(m_load_circuits, 1u, false);
        private unsafe void btnAddAC_Click(object sender, EventArgs e) => AddCircuit(m_load_circuits, 2u, false);
        private unsafe void btnAdd48VMeter_Click(object sender, EventArgs e) => AddCircuit(m_meter_circuits, 0u, true);
        private unsafe void btnAdd12VMeter_Click(object sender, EventArgs e) => AddCircuit(m_meter_circuits, 1u, true);
        private unsafe void btnAddACMeter_Click(object sender, EventArgs e) => AddCircuit(m_meter_circuits, 2u, true);
    }
}
