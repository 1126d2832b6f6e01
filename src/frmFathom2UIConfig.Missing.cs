/*
 * Builds the Fathom UI settings dialog and loads it from a generator record. SetConfig keeps an
 * unmanaged copy of the record and its own lists of the watts-on circuits. It then fills every
 * circuit combo, 12V DC meter combo and AC meter combo from the configuration and selects each
 * entry the record names. Each meter combo is paired with a list of logic indexes at the same
 * positions, so m_configured_12V_dc_meters or m_ac_instances turns a combo position into a meter
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using std;
using clsLoadTurnOnWatts = BeldaNo.frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts;

namespace BeldaNo
{
    public partial class frmFathom2UIConfig
    {
        public frmFathom2UIConfig()
        {
            // The flag flips only once InitializeComponent returns, so a failure disposes the base
            // form before the exception leaves.
            bool constructed = false;
            try
            {
                InitializeComponent();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Shows a Fathom generator's settings: the circuits and 12V DC meters (m_Dc12Sources) and AC meters
        /// (m_AcMeters) of the configuration to pick from, and a working copy of the record and its watts-on
        /// circuits, which GetConfig hands back.
        /// </summary>
        public unsafe void SetConfig(tFathomGeneratorConfig* fathom_generator_config, List<clsLoadTurnOnWatts> watts_on_load_circuits, List<clsLoadTurnOnWatts> watts_on_meter_circuits)
        {
            // The block is allocated only on the first call; later calls overwrite it in place.
            if (m_fathom_generator_config == null)
                m_fathom_generator_config = (tFathomGeneratorConfig*)Module1.@new((uint)sizeof(tFathomGeneratorConfig));
            *m_fathom_generator_config = *fathom_generator_config;
            m_available_logic = new List<byte>();
            // New lists with the same elements, so adding or removing entries here doesn't change
            // the caller's lists.
            m_watts_on_load_circuits = new List<clsLoadTurnOnWatts>(watts_on_load_circuits);
            m_watts_on_meter_circuits = new List<clsLoadTurnOnWatts>(watts_on_meter_circuits);

            m_circuit_ids = Module1.CircuitChoices();
            tFathomGeneratorConfig* c = fathom_generator_config;
            // Every circuit combo is filled from the same choice list, with the record's circuit
            // id selected.
            foreach (var (combo, id) in new[] {
                (cbBatteryProtectEnableCircuit, c->circuit_battery_protect_enable), (cbAutoStopEnableCircuit, c->circuit_auto_stop_enable),
                (cbFuelEfficientModeEnableCircuit, c->circuit_fuel_efficient_mode_enable), (cbBoostModeEnableCircuit, c->circuit_boost_mode_enable),
                (cbForce12VEnableCircuitStbd, c->circuit_force_12V_enable_stbd), (cbForce12VEnableCircuitPort, c->circuit_force_12V_enable_port),
                (cbForce12VEnableCircuitStbdInner, c->circuit_force_12V_enable_stbd_inner), (cbForce12VEnableCircuitPortInner, c->circuit_force_12V_enable_port_inner),
                (cbAdditionalFathomStartCircuit, c->circuit_additional_fathom_start), (cbFathomEnableCircuit, c->circuit_fathom_enable),
                (cbCriticalVitalAlarmBuzzerCircuit, c->circuit_critical_alarm_buzzer), (cbImportantAlarmBuzzerCircuit, c->circuit_important_alarm_buzzer),
                (cbHouseBatterySafetyRelayCircuit, c->circuit_house_battery_safety_relay) })
                Module1.FillCircuitCombo(combo, m_circuit_ids, id);

            // Each DC source's logic index sits at the same position as its name in dcMeters,
            // which is what lets a combo index be turned back into an instance.
            m_configured_12V_dc_meters = new List<byte>();
            List<string> dcMeters = new List<string>();
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_Dc12Sources); i++)
            {
                tMeteringSource* source = (tMeteringSource*)VectorBody.At(&Module1.coo->m_Dc12Sources, i, sizeof(tMeteringSource));
                m_configured_12V_dc_meters.Add(source->m_LogicIndex);
                dcMeters.Add(Module1.MeterName(source->m_Address));
            }
            foreach (var (combo, instance) in new[] {
                (cbHouse12VDCMeter, c->battery_2_instance), (cbStbdEngine12VInstance, c->battery_3_instance), (cbPortEngine12VInstance, c->battery_4_instance),
                (cbStbdInnerEngine12VInstance, c->battery_5_instance), (cbPortInnerEngine12VInstance, c->battery_6_instance) })
            {
                combo.Items.Clear();
                combo.Items.AddRange(dcMeters.ToArray());
                // IndexOf gives -1 when the record's instance matches no source, leaving that
                // combo blank; if two sources share a logic index, the first one is selected.
                combo.SelectedIndex = m_configured_12V_dc_meters.IndexOf(instance);
            }

            // One entry per AC meter instance, with the lines its banks cover (bit 0 = line 1).
            m_ac_instances = new List<byte>();
            m_ac_lines = new List<byte>();
            cbInputAcMeterInstance.Items.Clear();
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_AcMeters); i++)
            {
                tMeteringSource* source = (tMeteringSource*)VectorBody.At(&Module1.coo->m_AcMeters, i, sizeof(tMeteringSource));
                int index = m_ac_instances.IndexOf(source->m_LogicIndex);
                if (index < 0)
                {
                    m_ac_instances.Add(source->m_LogicIndex);
                    m_ac_lines.Add(0);
                    cbInputAcMeterInstance.Items.Add(Module1.MeterName(source->m_Address));
                    index = m_ac_lines.Count - 1;
                }
                m_ac_lines[index] |= (byte)(1 << source->m_BankNum);
            }
            chkbACInputLine1.Checked = (c->input_ac_meter_phases & 1) != 0;
            chkbACInputLine2.Checked = (c->input_ac_meter_phases & 2) != 0;
            chkbACInputLine3.Checked = (c->input_ac_meter_phases & 4) != 0;
            cbInputAcMeterInstance.SelectedIndex = m_ac_instances.IndexOf(c->input_ac_meter_instance);
            // The handler is called directly, since setting SelectedIndex to a value it already
            // holds raises no event.
            cbInputAcMeterInstance_SelectedIndexChanged(cbInputAcMeterInstance, EventArgs.Empty);

            Module1.SetNumericUpDownValue(nbBatteryProtectOnSOC, c->battery_protect_SOC_percentage_on);
            Module1.SetNumericUpDownValue(nbBatteryProtectOffSOC, c->battery_protect_SOC_percentage_off);
            Module1.SetNumericUpDownValue(nbHighSOCCapacityThreshold, c->battery_capacity_high_Thd);
            Module1.SetNumericUpDownValue(nbMediumSOCCapacityThreshold, c->battery_capacity_medium_Thd);
            Module1.SetNumericUpDownValue(nbLowSOCCapacityThreshold, c->battery_capacity_low_Thd);
            SetEngineConfiguration(c->vessel_propulsion_configuration);
        }
    }
}
