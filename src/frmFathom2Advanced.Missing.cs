/*
 * Loads the advanced settings of a generator record into the dialog. SetConfig copies the record
 * into the working buffer and keeps the DC meter pointer. It then reads each setting from a fixed
 * byte offset of the passed record into logic combos, circuit combos and numeric boxes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmFathom2Advanced
    {
        /// <summary>
        /// Shows the record's advanced settings at the offsets GetConfig writes, and keeps a working copy
        /// of it for the full-auto settings.
        /// </summary>
        public unsafe void SetConfig(tFathomGeneratorConfig* fathom_generator_config, tZoneMeterDcChannelConfig* dc_meter_config)
        {
            *m_fathom_generator_config = *fathom_generator_config;
            // Only the pointer is kept, not a copy of the meter record.
            m_dc_meter_config = dc_meter_config;
            byte* config = (byte*)fathom_generator_config;
            // Each pair is a combo and the byte offset of its 16-bit value in the record; for
            // example, the auto-stop logic sits at byte 88.
            foreach (var (combo, offset) in new[] {
                (cbAutoStopEnableVS, 88), (cbFuelEfficientAutoOffSOCEnableVS, 90), (cbBoostModeRPMEnableVS, 94), (cbEmergencyLockout2Logic, 84),
                (cbFathomEnableVS, 86), (cbForce12VVSStbd, 132), (cbForce12VVSPort, 134), (cbForce12VVSStbdInner, 136), (cbForce12VVSPortInner, 138),
                (cbForce48VFloat, 184), (cbBatteryProtectEnableVS, 100), (cbChangeOverCircuitEnableVS, 192) })
                Module1.FillLogicCombo(combo, m_available_logic, *(ushort*)(config + offset));
            // One circuit list serves both m_circuit_ids and every circuit combo below.
            List<ushort> circuitIds = Module1.CircuitChoices();
            Module1.AssignCircuitIds(m_circuit_ids, circuitIds);
            foreach (var (combo, offset) in new[] {
                (cbBatteryProtectCircuit, 102), (cbAlternator12VCircuitStbd, 194), (cbAlternator12VCircuitPort, 196),
                (cbAlternator12VCircuitStbdInner, 198), (cbAlternator12VCircuitPortInner, 200) })
                Module1.FillCircuitCombo(combo, circuitIds, *(ushort*)(config + offset));
            // Bytes 92, 93 and 172 hold single-byte values, while the RPM fields at 96 and 98 are
            // 16-bit.
            Module1.SetNumericUpDownValue(nbFuelEfficientAutoOffSOC, *(config + 92));
            Module1.SetNumericUpDownValue(nbFullChargeAutoOffSOC, *(config + 93));
            Module1.SetNumericUpDownValue(nbBoostModeRPM, *(ushort*)(config + 96));
            Module1.SetNumericUpDownValue(nbExtendedModeRPM, *(ushort*)(config + 98));
            Module1.SetNumericUpDownValue(nbMaxTrim, *(config + 172));
            // Voltages are stored in tenths: a stored 144 shows as 14.4.
            Module1.SetNumericUpDownValue(nbChargingSetPointVoltagesPrimary12V, *(ushort*)(config + 140) / 10m);
            Module1.SetNumericUpDownValue(nbChargingSetPointVoltagesSecondary48V, *(ushort*)(config + 142) / 10m);
            // This threshold is stored in thousandths: a stored 12500 shows as 12.5.
            Module1.SetNumericUpDownValue(nbForce12VEngineBatteryThreshold, *(ushort*)(config + 182) / 1000m);
        }
    }
}
