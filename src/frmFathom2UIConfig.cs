/*
 * Runs a modal dialog that edits a generator configuration struct held in unmanaged memory, with
 * combo boxes that pick circuits, battery meters and an AC meter by list position. Each combo's
 * SelectedIndex is an index into a parallel list of IDs or instance numbers filled before the
 * dialog is shown. Edit shows the dialog; after it returns true, GetConfig turns the selections
 * into field values on the caller's struct, writing 0xFFFF or 0xFF where no valid selection
 * exists. The watts-on button opens a sub-dialog that edits this form's own lists and native
 * config block, and GetConfig later copies those out. SetEngineConfiguration relabels and hides
 * per-engine controls, and Dispose frees the native block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmFathom2UIConfig : Form
    {
        unsafe protected tZoneMeterDcChannelConfig* m_dc_meter_config;
        /// <summary>
        /// Form-owned config block in unmanaged memory, passed by pointer to the watts-on
        /// sub-dialog and read by GetConfig for the fields that sub-dialog maintains.
        /// TrackerDispose frees it with Marshal.FreeHGlobal, so it must be null or come from
        /// Marshal.AllocHGlobal.
        /// </summary>
        unsafe protected tFathomGeneratorConfig* m_fathom_generator_config;
        /// <summary>
        /// DC meter instance numbers in the same order as the items of the five battery meter
        /// combos; a combo's SelectedIndex picks the entry. If the order here and in the combos
        /// differ, GetConfig writes the wrong instance.
        /// </summary>
        protected List<Byte> m_configured_12V_dc_meters;
        /// <summary>
        /// Only null-tested in the code shown: Edit refuses to show the dialog while this is null.
        /// </summary>
        protected List<Byte> m_available_logic;
        /// <summary>
        /// Circuit IDs shared by all thirteen circuit combos, so every one of those combos must
        /// list its items in this same order for SelectedIndex to map to the right ID.
        /// </summary>
        protected List<UInt16> m_circuit_ids;
        /// <summary>
        /// Working copy edited through the watts-on sub-dialog; GetConfig copies its contents into
        /// the caller's list.
        /// </summary>
        protected List<BeldaNo.frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> m_watts_on_load_circuits;
        protected List<BeldaNo.frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> m_watts_on_meter_circuits;
        /// <summary>
        /// AC meter instance numbers parallel to the items of cbInputAcMeterInstance.
        /// </summary>
        protected List<Byte> m_ac_instances;
        protected List<Byte> m_ac_lines;

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblHouse12VDCMeter;
        private System.Windows.Forms.ComboBox cbHouse12VDCMeter;
        private System.Windows.Forms.Label lblStbdEngine12VInstance;
        private System.Windows.Forms.ComboBox cbStbdEngine12VInstance;
        private System.Windows.Forms.Label lblPortEngine12VInstance;
        private System.Windows.Forms.ComboBox cbPortEngine12VInstance;
        private System.Windows.Forms.Label lblPortInnerEngine12VInstance;
        private System.Windows.Forms.ComboBox cbPortInnerEngine12VInstance;
        private System.Windows.Forms.Label lblStbdInnerEngine12VInstance;
        private System.Windows.Forms.ComboBox cbStbdInnerEngine12VInstance;
        private System.Windows.Forms.Label lblFathomEnableCircuit;
        private System.Windows.Forms.ComboBox cbFathomEnableCircuit;
        private System.Windows.Forms.Label lblAdditionalFathomStartCircuit;
        private System.Windows.Forms.ComboBox cbAdditionalFathomStartCircuit;
        private System.Windows.Forms.Label lblBatteryProtectOnSOCNote;
        private System.Windows.Forms.Label lblBatteryProtectOffSOCNote;
        private System.Windows.Forms.Label lblLowSOCCapacityThresholdNote;
        private System.Windows.Forms.Label lblMediumSOCCapacityThresholdNote;
        private System.Windows.Forms.Label lblHighSOCCapacityThresholdNote;
        private System.Windows.Forms.Label lblBatteryProtectOnSOC;
        private System.Windows.Forms.NumericUpDown nbBatteryProtectOnSOC;
        private System.Windows.Forms.Label lblBatteryProtectOffSOC;
        private System.Windows.Forms.NumericUpDown nbBatteryProtectOffSOC;
        private System.Windows.Forms.Label lblLowSOCCapacityThreshold;
        private System.Windows.Forms.NumericUpDown nbLowSOCCapacityThreshold;
        private System.Windows.Forms.Label lblMediumSOCCapacityThreshold;
        private System.Windows.Forms.NumericUpDown nbMediumSOCCapacityThreshold;
        private System.Windows.Forms.Label lblHighSOCCapacityThreshold;
        private System.Windows.Forms.NumericUpDown nbHighSOCCapacityThreshold;
        private System.Windows.Forms.Label lblSetpointTemperature;
        private System.Windows.Forms.ComboBox cbAutoStopEnableCircuit;
        private System.Windows.Forms.Label lblAutoStopEnableCircuit;
        private System.Windows.Forms.ComboBox cbFuelEfficientModeEnableCircuit;
        private System.Windows.Forms.Label lblFuelEfficientModeEnableCircuit;
        private System.Windows.Forms.ComboBox cbBoostModeEnableCircuit;
        private System.Windows.Forms.Label lblBoostModeEnableCircuit;
        private System.Windows.Forms.ComboBox cbForce12VEnableCircuitStbd;
        private System.Windows.Forms.Label lblForce12VEnableCircuitStbd;
        private System.Windows.Forms.ComboBox cbBatteryProtectEnableCircuit;
        private System.Windows.Forms.Label lblBatteryProtectEnableCircuit;
        private System.Windows.Forms.Button btnWattsOn;
        private System.Windows.Forms.Label lblChargerInverterAssociationNote;
        private System.Windows.Forms.Label lblFathomFeatureControls;
        private System.Windows.Forms.ComboBox cbForce12VEnableCircuitPort;
        private System.Windows.Forms.Label lblForce12VEnableCircuitPort;
        private System.Windows.Forms.ComboBox cbForce12VEnableCircuitStbdInner;
        private System.Windows.Forms.Label lblForce12VEnableCircuitStbdInner;
        private System.Windows.Forms.ComboBox cbForce12VEnableCircuitPortInner;
        private System.Windows.Forms.Label lblForce12VEnableCircuitPortInner;
        private System.Windows.Forms.CheckBox chkbACInputLine3;
        private System.Windows.Forms.CheckBox chkbACInputLine2;
        private System.Windows.Forms.CheckBox chkbACInputLine1;
        private System.Windows.Forms.Label lblACInputLine;
        private System.Windows.Forms.ComboBox cbInputAcMeterInstance;
        private System.Windows.Forms.Label lblInputAcMeterInstance;
        private System.Windows.Forms.ComboBox cbCriticalVitalAlarmBuzzerCircuit;
        private System.Windows.Forms.Label lblCriticalVitalAlarmBuzzerCircuit;
        private System.Windows.Forms.ComboBox cbImportantAlarmBuzzerCircuit;
        private System.Windows.Forms.Label lblImportantAlarmBuzzerCircuit;
        private System.Windows.Forms.ComboBox cbHouseBatterySafetyRelayCircuit;
        private System.Windows.Forms.Label lblHouseBatterySafetyRelayCircuit;
        /// <summary>
        /// Component container disposed in TrackerDispose.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Returns true only when the user closes with OK, which btnOk_Click arranges. The caller
        /// is expected to follow a true result with GetConfig, since nothing is written to the
        /// caller's struct here.
        /// </summary>
        public unsafe bool Edit(IWin32Window owner)
        {
            // A null list means the form was not prepared, so the dialog is not shown and the
            // result is false.
            if (m_available_logic == null)
                return false;

            if (ShowDialog(owner) == DialogResult.OK)
                return true;
            else
                return false;
        }

        /// <summary>
        /// True only when the list exists and SelectedIndex lies inside the list, not just inside
        /// the combo's items. For example, a list of 3 entries accepts indexes 0 to 2; no selection
        /// (-1) or index 3 fails.
        /// </summary>
        private static bool IsValidSelection<T>(ComboBox combo, List<T> list)
        {
            return list != null && combo.SelectedIndex >= 0 && combo.SelectedIndex < list.Count;
        }

        /// <summary>
        /// Replaces the destination's contents in place, so the caller keeps the same list object;
        /// a null source makes AddRange throw ArgumentNullException after the Clear has already
        /// run.
        /// </summary>
        private static void CopyList<T>(List<T> destination, List<T> source)
        {
            destination.Clear();
            destination.AddRange(source);
        }

        /// <summary>
        /// Writes every field this dialog owns into the caller's struct, so the pointer must
        /// reference a valid, writable struct. Circuit fields take m_circuit_ids at the combo's
        /// index or 0xFFFF, battery instances take m_configured_12V_dc_meters entries or 0xFF, and
        /// the threshold fields come from the numeric boxes.
        /// </summary>
        public unsafe void GetConfig(tFathomGeneratorConfig *fathom_generator_config, List<BeldaNo.frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> watts_on_load_circuits, List<BeldaNo.frmCustomWattsOnMatrixConfig.clsLoadTurnOnWatts> watts_on_meter_circuits)
        {
            // Worked example: m_circuit_ids {5, 9, 14} with index 2 selected gives 14; with
            // nothing selected, or with an index past the list end, the field becomes 0xFFFF.
            if (IsValidSelection(cbBatteryProtectEnableCircuit, m_circuit_ids))
                fathom_generator_config->circuit_battery_protect_enable = m_circuit_ids[cbBatteryProtectEnableCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_battery_protect_enable = 0xFFFF;

            if (IsValidSelection(cbAutoStopEnableCircuit, m_circuit_ids))
                fathom_generator_config->circuit_auto_stop_enable = m_circuit_ids[cbAutoStopEnableCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_auto_stop_enable = 0xFFFF;

            if (IsValidSelection(cbFuelEfficientModeEnableCircuit, m_circuit_ids))
                fathom_generator_config->circuit_fuel_efficient_mode_enable = m_circuit_ids[cbFuelEfficientModeEnableCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_fuel_efficient_mode_enable = 0xFFFF;

            if (IsValidSelection(cbBoostModeEnableCircuit, m_circuit_ids))
                fathom_generator_config->circuit_boost_mode_enable = m_circuit_ids[cbBoostModeEnableCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_boost_mode_enable = 0xFFFF;

            // The four force-12V combos are read whether or not SetEngineConfiguration has hidden
            // them, so a hidden combo's old selection is still written.
            if (IsValidSelection(cbForce12VEnableCircuitStbd, m_circuit_ids))
                fathom_generator_config->circuit_force_12V_enable_stbd = m_circuit_ids[cbForce12VEnableCircuitStbd.SelectedIndex];
            else
                fathom_generator_config->circuit_force_12V_enable_stbd = 0xFFFF;

            if (IsValidSelection(cbForce12VEnableCircuitPort, m_circuit_ids))
                fathom_generator_config->circuit_force_12V_enable_port = m_circuit_ids[cbForce12VEnableCircuitPort.SelectedIndex];
            else
                fathom_generator_config->circuit_force_12V_enable_port = 0xFFFF;

            if (IsValidSelection(cbForce12VEnableCircuitStbdInner, m_circuit_ids))
                fathom_generator_config->circuit_force_12V_enable_stbd_inner = m_circuit_ids[cbForce12VEnableCircuitStbdInner.SelectedIndex];
            else
                fathom_generator_config->circuit_force_12V_enable_stbd_inner = 0xFFFF;

            if (IsValidSelection(cbForce12VEnableCircuitPortInner, m_circuit_ids))
                fathom_generator_config->circuit_force_12V_enable_port_inner = m_circuit_ids[cbForce12VEnableCircuitPortInner.SelectedIndex];
            else
                fathom_generator_config->circuit_force_12V_enable_port_inner = 0xFFFF;

            if (IsValidSelection(cbAdditionalFathomStartCircuit, m_circuit_ids))
                fathom_generator_config->circuit_additional_fathom_start = m_circuit_ids[cbAdditionalFathomStartCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_additional_fathom_start = 0xFFFF;

            if (IsValidSelection(cbFathomEnableCircuit, m_circuit_ids))
                fathom_generator_config->circuit_fathom_enable = m_circuit_ids[cbFathomEnableCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_fathom_enable = 0xFFFF;

            if (IsValidSelection(cbCriticalVitalAlarmBuzzerCircuit, m_circuit_ids))
                fathom_generator_config->circuit_critical_alarm_buzzer = m_circuit_ids[cbCriticalVitalAlarmBuzzerCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_critical_alarm_buzzer = 0xFFFF;

            if (IsValidSelection(cbImportantAlarmBuzzerCircuit, m_circuit_ids))
                fathom_generator_config->circuit_important_alarm_buzzer = m_circuit_ids[cbImportantAlarmBuzzerCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_important_alarm_buzzer = 0xFFFF;

            if (IsValidSelection(cbHouseBatterySafetyRelayCircuit, m_circuit_ids))
                fathom_generator_config->circuit_house_battery_safety_relay = m_circuit_ids[cbHouseBatterySafetyRelayCircuit.SelectedIndex];
            else
                fathom_generator_config->circuit_house_battery_safety_relay = 0xFFFF;

            // The casts from decimal throw OverflowException if a value leaves the byte range. The
            // designer leaves Minimum and Maximum at their defaults of 0 and 100 with no decimal
            // places, so the boxes' values fit.
            fathom_generator_config->battery_protect_SOC_percentage_on = (byte)nbBatteryProtectOnSOC.Value;
            fathom_generator_config->battery_protect_SOC_percentage_off = (byte)nbBatteryProtectOffSOC.Value;
            fathom_generator_config->battery_capacity_high_Thd = (byte)nbHighSOCCapacityThreshold.Value;
            fathom_generator_config->battery_capacity_medium_Thd = (byte)nbMediumSOCCapacityThreshold.Value;
            fathom_generator_config->battery_capacity_low_Thd = (byte)nbLowSOCCapacityThreshold.Value;

            // The five meter combos map in order to battery_2 to battery_6 (house, stbd, port,
            // stbd inner, port inner). 0xFF marks a battery with no selected meter.
            if (IsValidSelection(cbHouse12VDCMeter, m_configured_12V_dc_meters))
                fathom_generator_config->battery_2_instance = m_configured_12V_dc_meters[cbHouse12VDCMeter.SelectedIndex];
            else
                fathom_generator_config->battery_2_instance = 0xFF;
            
            if (IsValidSelection(cbStbdEngine12VInstance, m_configured_12V_dc_meters))
                fathom_generator_config->battery_3_instance = m_configured_12V_dc_meters[cbStbdEngine12VInstance.SelectedIndex];
            else
                fathom_generator_config->battery_3_instance = 0xFF;
            
            if (IsValidSelection(cbPortEngine12VInstance, m_configured_12V_dc_meters))
                fathom_generator_config->battery_4_instance = m_configured_12V_dc_meters[cbPortEngine12VInstance.SelectedIndex];
            else
                fathom_generator_config->battery_4_instance = 0xFF;
            
            if (IsValidSelection(cbStbdInnerEngine12VInstance, m_configured_12V_dc_meters))
                fathom_generator_config->battery_5_instance = m_configured_12V_dc_meters[cbStbdInnerEngine12VInstance.SelectedIndex];
            else
                fathom_generator_config->battery_5_instance = 0xFF;
            
            if (IsValidSelection(cbPortInnerEngine12VInstance, m_configured_12V_dc_meters))
                fathom_generator_config->battery_6_instance = m_configured_12V_dc_meters[cbPortInnerEngine12VInstance.SelectedIndex];
            else
                fathom_generator_config->battery_6_instance = 0xFF;
            
            // The caller's lists receive the contents of the form's working lists, including any
            // edits made through the watts-on sub-dialog.
            CopyList(watts_on_load_circuits, m_watts_on_load_circuits);
            CopyList(watts_on_meter_circuits, m_watts_on_meter_circuits);
            
            // These fields come from the form's own config block, which the watts-on sub-dialog
            // may have updated (m_watts_on_circuits_info). They overwrite whatever the caller's
            // struct held, so the dialog is their only source here.
            fathom_generator_config->m_watts_on_circuits_info = m_fathom_generator_config->m_watts_on_circuits_info;
            fathom_generator_config->smart_chargers_supported = m_fathom_generator_config->smart_chargers_supported;
            fathom_generator_config->smart_inverters_supported = m_fathom_generator_config->smart_inverters_supported;
            fathom_generator_config->vessel_propulsion_configuration = m_fathom_generator_config->vessel_propulsion_configuration;
            fathom_generator_config->bit2_field = m_fathom_generator_config->bit2_field;
            
            // Both parallel lists are tested against the same index, matching the selection
            // handler, so the instance and its line mask are known to exist together.
            if (IsValidSelection(cbInputAcMeterInstance, m_ac_instances) && IsValidSelection(cbInputAcMeterInstance, m_ac_lines))
            {
                fathom_generator_config->input_ac_meter_instance = m_ac_instances[cbInputAcMeterInstance.SelectedIndex];

                // A line counts only when its box is both enabled and checked, because Checked
                // survives a change of meter while Enabled follows the current meter's mask.
                // Example: mask 0x03 with boxes 1 and 3 ticked gives 0x01, since box 3 is
                // disabled.
                UInt32 charger_phases =
                    (UInt32)((chkbACInputLine1.Enabled && chkbACInputLine1.Checked ? 0x01 : 0x00)
                            + (chkbACInputLine2.Enabled && chkbACInputLine2.Checked ? 0x02 : 0x00)
                            + (chkbACInputLine3.Enabled && chkbACInputLine3.Checked ? 0x04 : 0x00));

                // The mask is at most 0x07, so the sbyte cast cannot change its value.
                fathom_generator_config->input_ac_meter_phases = (sbyte)charger_phases;
            }
            else
            {
                // No valid meter gives instance 0xff and an empty phase mask, whatever the
                // checkboxes show.
                fathom_generator_config->input_ac_meter_instance = 0xff;
                fathom_generator_config->input_ac_meter_phases = 0x00;
            }
        }

        /// <summary>
        /// Changes only labels and visibility, not selections or values. Value 0 shows one engine,
        /// 1 two (stbd and port), 2 three (the inner stbd row relabelled as center), and 3 or any
        /// other value four.
        /// </summary>
        protected void SetEngineConfiguration(uint engine_configuration)
        {
            switch (engine_configuration)
            {
                // Single engine: only the house and one engine meter row stay visible, and the
                // stbd labels lose their side prefix.
                case 0x00:
                    lblStbdEngine12VInstance.Text = "Engine 12V Battery DC Meter:";
                    lblForce12VEnableCircuitStbd.Text = "Force 12V (Propulsion Mode) Enable Circuit:";
                    cbPortEngine12VInstance.Visible = false;
                    lblPortEngine12VInstance.Visible = false;
                    cbStbdInnerEngine12VInstance.Visible = false;
                    lblStbdInnerEngine12VInstance.Visible = false;
                    cbPortInnerEngine12VInstance.Visible = false;
                    lblPortInnerEngine12VInstance.Visible = false;

                    cbForce12VEnableCircuitPort.Visible = false;
                    cbForce12VEnableCircuitStbdInner.Visible = false;
                    cbForce12VEnableCircuitPortInner.Visible = false;

                    lblForce12VEnableCircuitPort.Visible = false;
                    lblForce12VEnableCircuitStbdInner.Visible = false;
                    lblForce12VEnableCircuitPortInner.Visible = false;
                    break;

                // Two engines: stbd and port rows shown, both inner rows hidden.
                case 0x01:
                    lblStbdEngine12VInstance.Text = "Stbd. Engine 12V Battery DC Meter:";
                    lblForce12VEnableCircuitStbd.Text = "Force 12V (Propulsion Mode) Enable Circuit Stbd:";
                    cbPortEngine12VInstance.Visible = true;
                    lblPortEngine12VInstance.Visible = true;
                    cbStbdInnerEngine12VInstance.Visible = false;
                    lblStbdInnerEngine12VInstance.Visible = false;
                    cbPortInnerEngine12VInstance.Visible = false;
                    lblPortInnerEngine12VInstance.Visible = false;

                    cbForce12VEnableCircuitPort.Visible = true;
                    cbForce12VEnableCircuitStbdInner.Visible = false;
                    cbForce12VEnableCircuitPortInner.Visible = false;

                    lblForce12VEnableCircuitPort.Visible = true;
                    lblForce12VEnableCircuitStbdInner.Visible = false;
                    lblForce12VEnableCircuitPortInner.Visible = false;
                    break;

                // Three engines: the stbd inner controls are reused and relabelled as the center
                // engine; port inner stays hidden.
                case 0x02:
                    lblStbdEngine12VInstance.Text = "Stbd. Engine 12V Battery DC Meter:";
                    lblStbdInnerEngine12VInstance.Text = "Center Engine 12V Battery DC Meter:";
                    lblForce12VEnableCircuitStbd.Text = "Force 12V (Propulsion Mode) Enable Circuit Stbd:";
                    lblForce12VEnableCircuitStbdInner.Text = "Force 12V (Propulsion Mode) Enable Circuit Center:";
                    cbPortEngine12VInstance.Visible = true;
                    lblPortEngine12VInstance.Visible = true;
                    cbStbdInnerEngine12VInstance.Visible = true;
                    lblStbdInnerEngine12VInstance.Visible = true;
                    cbPortInnerEngine12VInstance.Visible = false;
                    lblPortInnerEngine12VInstance.Visible = false;

                    cbForce12VEnableCircuitPort.Visible = true;
                    cbForce12VEnableCircuitStbdInner.Visible = true;
                    cbForce12VEnableCircuitPortInner.Visible = false;

                    lblForce12VEnableCircuitPort.Visible = true;
                    lblForce12VEnableCircuitStbdInner.Visible = true;
                    lblForce12VEnableCircuitPortInner.Visible = false;
                    break;

                // Four engines, also the fallback for unknown values: every row is shown and the
                // inner labels are restored in case an earlier call set them to the center
                // wording.
                case 0x03:
                default:
                    lblStbdEngine12VInstance.Text = "Stbd. Engine 12V Battery DC Meter:";
                    lblStbdInnerEngine12VInstance.Text = "Stbd. Inner Engine 12V Battery DC Meter:";
                    lblForce12VEnableCircuitStbd.Text = "Force 12V (Propulsion Mode) Enable Circuit Stbd:";
                    lblForce12VEnableCircuitStbdInner.Text = "Force 12V (Propulsion Mode) Enable Circuit Stbd Inner:";
                    cbPortEngine12VInstance.Visible = true;
                    lblPortEngine12VInstance.Visible = true;
                    cbStbdInnerEngine12VInstance.Visible = true;
                    lblStbdInnerEngine12VInstance.Visible = true;
                    cbPortInnerEngine12VInstance.Visible = true;
                    lblPortInnerEngine12VInstance.Visible = true;

                    cbForce12VEnableCircuitPort.Visible = true;
                    cbForce12VEnableCircuitStbdInner.Visible = true;
                    cbForce12VEnableCircuitPortInner.Visible = true;

                    lblForce12VEnableCircuitPort.Visible = true;
                    lblForce12VEnableCircuitStbdInner.Visible = true;
                    lblForce12VEnableCircuitPortInner.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Releases what the form owns: the component container, the unmanaged config block, and
        /// references to the working lists.
        /// </summary>
        unsafe private void TrackerDispose()
        {
            if (components != null)
                components.Dispose();

            m_configured_12V_dc_meters = null;

            m_available_logic = null;

            m_circuit_ids = null;

            // Marshal.FreeHGlobal is valid only for memory from Marshal.AllocHGlobal.
            if (m_fathom_generator_config != null)
                System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)m_fathom_generator_config);

            m_watts_on_load_circuits = null;

            m_watts_on_meter_circuits = null;

            m_ac_instances = null;

            m_ac_lines = null;
        }

        /// <summary>
        /// Runs TrackerDispose only on the explicit-dispose path; on the finalizer path the
        /// unmanaged block is not released here. The finally makes base.Dispose run even if
        /// TrackerDispose throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    TrackerDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        unsafe private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFathom2UIConfig));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblHouse12VDCMeter = new System.Windows.Forms.Label();
            this.cbHouse12VDCMeter = new System.Windows.Forms.ComboBox();
            this.lblStbdEngine12VInstance = new System.Windows.Forms.Label();
            this.cbStbdEngine12VInstance = new System.Windows.Forms.ComboBox();
            this.lblPortEngine12VInstance = new System.Windows.Forms.Label();
            this.cbPortEngine12VInstance = new System.Windows.Forms.ComboBox();
            this.lblPortInnerEngine12VInstance = new System.Windows.Forms.Label();
            this.cbPortInnerEngine12VInstance = new System.Windows.Forms.ComboBox();
            this.lblStbdInnerEngine12VInstance = new System.Windows.Forms.Label();
            this.cbStbdInnerEngine12VInstance = new System.Windows.Forms.ComboBox();
            this.lblFathomEnableCircuit = new System.Windows.Forms.Label();
            this.cbFathomEnableCircuit = new System.Windows.Forms.ComboBox();
            this.lblAdditionalFathomStartCircuit = new System.Windows.Forms.Label();
            this.cbAdditionalFathomStartCircuit = new System.Windows.Forms.ComboBox();
            this.lblBatteryProtectOnSOCNote = new System.Windows.Forms.Label();
            this.lblBatteryProtectOffSOCNote = new System.Windows.Forms.Label();
            this.lblLowSOCCapacityThresholdNote = new System.Windows.Forms.Label();
            this.lblMediumSOCCapacityThresholdNote = new System.Windows.Forms.Label();
            this.lblHighSOCCapacityThresholdNote = new System.Windows.Forms.Label();
            this.lblBatteryProtectOnSOC = new System.Windows.Forms.Label();
            this.nbBatteryProtectOnSOC = new System.Windows.Forms.NumericUpDown();
            this.lblBatteryProtectOffSOC = new System.Windows.Forms.Label();
            this.nbBatteryProtectOffSOC = new System.Windows.Forms.NumericUpDown();
            this.lblLowSOCCapacityThreshold = new System.Windows.Forms.Label();
            this.nbLowSOCCapacityThreshold = new System.Windows.Forms.NumericUpDown();
            this.lblMediumSOCCapacityThreshold = new System.Windows.Forms.Label();
            this.nbMediumSOCCapacityThreshold = new System.Windows.Forms.NumericUpDown();
            this.lblHighSOCCapacityThreshold = new System.Windows.Forms.Label();
            this.nbHighSOCCapacityThreshold = new System.Windows.Forms.NumericUpDown();
            this.lblSetpointTemperature = new System.Windows.Forms.Label();
            this.cbAutoStopEnableCircuit = new System.Windows.Forms.ComboBox();
            this.lblAutoStopEnableCircuit = new System.Windows.Forms.Label();
            this.cbFuelEfficientModeEnableCircuit = new System.Windows.Forms.ComboBox();
            this.lblFuelEfficientModeEnableCircuit = new System.Windows.Forms.Label();
            this.cbBoostModeEnableCircuit = new System.Windows.Forms.ComboBox();
            this.lblBoostModeEnableCircuit = new System.Windows.Forms.Label();
            this.cbForce12VEnableCircuitStbd = new System.Windows.Forms.ComboBox();
            this.lblForce12VEnableCircuitStbd = new System.Windows.Forms.Label();
            this.cbBatteryProtectEnableCircuit = new System.Windows.Forms.ComboBox();
            this.lblBatteryProtectEnableCircuit = new System.Windows.Forms.Label();
            this.btnWattsOn = new System.Windows.Forms.Button();
            this.lblChargerInverterAssociationNote = new System.Windows.Forms.Label();
            this.lblFathomFeatureControls = new System.Windows.Forms.Label();
            this.cbForce12VEnableCircuitPort = new System.Windows.Forms.ComboBox();
            this.lblForce12VEnableCircuitPort = new System.Windows.Forms.Label();
            this.cbForce12VEnableCircuitStbdInner = new System.Windows.Forms.ComboBox();
            this.lblForce12VEnableCircuitStbdInner = new System.Windows.Forms.Label();
            this.cbForce12VEnableCircuitPortInner = new System.Windows.Forms.ComboBox();
            this.lblForce12VEnableCircuitPortInner = new System.Windows.Forms.Label();
            this.chkbACInputLine3 = new System.Windows.Forms.CheckBox();
            this.chkbACInputLine2 = new System.Windows.Forms.CheckBox();
            this.chkbACInputLine1 = new System.Windows.Forms.CheckBox();
            this.lblACInputLine = new System.Windows.Forms.Label();
            this.cbInputAcMeterInstance = new System.Windows.Forms.ComboBox();
            this.lblInputAcMeterInstance = new System.Windows.Forms.Label();
            this.cbCriticalVitalAlarmBuzzerCircuit = new System.Windows.Forms.ComboBox();
            this.lblCriticalVitalAlarmBuzzerCircuit = new System.Windows.Forms.Label();
            this.cbImportantAlarmBuzzerCircuit = new System.Windows.Forms.ComboBox();
            this.lblImportantAlarmBuzzerCircuit = new System.Windows.Forms.Label();
            this.cbHouseBatterySafetyRelayCircuit = new System.Windows.Forms.ComboBox();
            this.lblHouseBatterySafetyRelayCircuit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryProtectOnSOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryProtectOffSOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbLowSOCCapacityThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMediumSOCCapacityThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHighSOCCapacityThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(967, 694);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(861, 694);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 26);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblHouse12VDCMeter
            // 
            this.lblHouse12VDCMeter.AutoSize = true;
            this.lblHouse12VDCMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHouse12VDCMeter.Location = new System.Drawing.Point(15, 198);
            this.lblHouse12VDCMeter.Name = "lblHouse12VDCMeter";
            this.lblHouse12VDCMeter.Size = new System.Drawing.Size(187, 18);
            this.lblHouse12VDCMeter.TabIndex = 336;
            this.lblHouse12VDCMeter.Text = "House 12V Battery DC Meter:";
            // 
            // cbHouse12VDCMeter
            // 
            this.cbHouse12VDCMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHouse12VDCMeter.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHouse12VDCMeter.FormattingEnabled = true;
            this.cbHouse12VDCMeter.Location = new System.Drawing.Point(15, 218);
            this.cbHouse12VDCMeter.Name = "cbHouse12VDCMeter";
            this.cbHouse12VDCMeter.Size = new System.Drawing.Size(446, 26);
            this.cbHouse12VDCMeter.TabIndex = 335;
            // 
            // lblStbdEngine12VInstance
            // 
            this.lblStbdEngine12VInstance.AutoSize = true;
            this.lblStbdEngine12VInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdEngine12VInstance.Location = new System.Drawing.Point(15, 252);
            this.lblStbdEngine12VInstance.Name = "lblStbdEngine12VInstance";
            this.lblStbdEngine12VInstance.Size = new System.Drawing.Size(225, 18);
            this.lblStbdEngine12VInstance.TabIndex = 338;
            this.lblStbdEngine12VInstance.Text = "Stbd. Engine 12V Battery DC Meter:";
            // 
            // cbStbdEngine12VInstance
            // 
            this.cbStbdEngine12VInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStbdEngine12VInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStbdEngine12VInstance.FormattingEnabled = true;
            this.cbStbdEngine12VInstance.Location = new System.Drawing.Point(15, 272);
            this.cbStbdEngine12VInstance.Name = "cbStbdEngine12VInstance";
            this.cbStbdEngine12VInstance.Size = new System.Drawing.Size(446, 26);
            this.cbStbdEngine12VInstance.TabIndex = 337;
            // 
            // lblPortEngine12VInstance
            // 
            this.lblPortEngine12VInstance.AutoSize = true;
            this.lblPortEngine12VInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortEngine12VInstance.Location = new System.Drawing.Point(15, 306);
            this.lblPortEngine12VInstance.Name = "lblPortEngine12VInstance";
            this.lblPortEngine12VInstance.Size = new System.Drawing.Size(219, 18);
            this.lblPortEngine12VInstance.TabIndex = 340;
            this.lblPortEngine12VInstance.Text = "Port Engine 12V Battery DC Meter:";
            // 
            // cbPortEngine12VInstance
            // 
            this.cbPortEngine12VInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPortEngine12VInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPortEngine12VInstance.FormattingEnabled = true;
            this.cbPortEngine12VInstance.Location = new System.Drawing.Point(15, 326);
            this.cbPortEngine12VInstance.Name = "cbPortEngine12VInstance";
            this.cbPortEngine12VInstance.Size = new System.Drawing.Size(446, 26);
            this.cbPortEngine12VInstance.TabIndex = 339;
            // 
            // lblPortInnerEngine12VInstance
            // 
            this.lblPortInnerEngine12VInstance.AutoSize = true;
            this.lblPortInnerEngine12VInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortInnerEngine12VInstance.Location = new System.Drawing.Point(15, 415);
            this.lblPortInnerEngine12VInstance.Name = "lblPortInnerEngine12VInstance";
            this.lblPortInnerEngine12VInstance.Size = new System.Drawing.Size(255, 18);
            this.lblPortInnerEngine12VInstance.TabIndex = 344;
            this.lblPortInnerEngine12VInstance.Text = "Port Inner Engine 12V Battery DC Meter:";
            // 
            // cbPortInnerEngine12VInstance
            // 
            this.cbPortInnerEngine12VInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPortInnerEngine12VInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPortInnerEngine12VInstance.FormattingEnabled = true;
            this.cbPortInnerEngine12VInstance.Location = new System.Drawing.Point(15, 435);
            this.cbPortInnerEngine12VInstance.Name = "cbPortInnerEngine12VInstance";
            this.cbPortInnerEngine12VInstance.Size = new System.Drawing.Size(446, 26);
            this.cbPortInnerEngine12VInstance.TabIndex = 343;
            // 
            // lblStbdInnerEngine12VInstance
            // 
            this.lblStbdInnerEngine12VInstance.AutoSize = true;
            this.lblStbdInnerEngine12VInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdInnerEngine12VInstance.Location = new System.Drawing.Point(15, 361);
            this.lblStbdInnerEngine12VInstance.Name = "lblStbdInnerEngine12VInstance";
            this.lblStbdInnerEngine12VInstance.Size = new System.Drawing.Size(261, 18);
            this.lblStbdInnerEngine12VInstance.TabIndex = 342;
            this.lblStbdInnerEngine12VInstance.Text = "Stbd. Inner Engine 12V Battery DC Meter:";
            // 
            // cbStbdInnerEngine12VInstance
            // 
            this.cbStbdInnerEngine12VInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStbdInnerEngine12VInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStbdInnerEngine12VInstance.FormattingEnabled = true;
            this.cbStbdInnerEngine12VInstance.Location = new System.Drawing.Point(15, 381);
            this.cbStbdInnerEngine12VInstance.Name = "cbStbdInnerEngine12VInstance";
            this.cbStbdInnerEngine12VInstance.Size = new System.Drawing.Size(446, 26);
            this.cbStbdInnerEngine12VInstance.TabIndex = 341;
            // 
            // lblFathomEnableCircuit
            // 
            this.lblFathomEnableCircuit.AutoSize = true;
            this.lblFathomEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFathomEnableCircuit.Location = new System.Drawing.Point(620, 251);
            this.lblFathomEnableCircuit.Name = "lblFathomEnableCircuit";
            this.lblFathomEnableCircuit.Size = new System.Drawing.Size(147, 18);
            this.lblFathomEnableCircuit.TabIndex = 348;
            this.lblFathomEnableCircuit.Text = "Fathom Enable Circuit:";
            // 
            // cbFathomEnableCircuit
            // 
            this.cbFathomEnableCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFathomEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFathomEnableCircuit.FormattingEnabled = true;
            this.cbFathomEnableCircuit.Location = new System.Drawing.Point(620, 271);
            this.cbFathomEnableCircuit.Name = "cbFathomEnableCircuit";
            this.cbFathomEnableCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbFathomEnableCircuit.TabIndex = 347;
            // 
            // lblAdditionalFathomStartCircuit
            // 
            this.lblAdditionalFathomStartCircuit.AutoSize = true;
            this.lblAdditionalFathomStartCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdditionalFathomStartCircuit.Location = new System.Drawing.Point(620, 34);
            this.lblAdditionalFathomStartCircuit.Name = "lblAdditionalFathomStartCircuit";
            this.lblAdditionalFathomStartCircuit.Size = new System.Drawing.Size(202, 18);
            this.lblAdditionalFathomStartCircuit.TabIndex = 346;
            this.lblAdditionalFathomStartCircuit.Text = "Additional Fathom Start Circuit:";
            // 
            // cbAdditionalFathomStartCircuit
            // 
            this.cbAdditionalFathomStartCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAdditionalFathomStartCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAdditionalFathomStartCircuit.FormattingEnabled = true;
            this.cbAdditionalFathomStartCircuit.Location = new System.Drawing.Point(620, 54);
            this.cbAdditionalFathomStartCircuit.Name = "cbAdditionalFathomStartCircuit";
            this.cbAdditionalFathomStartCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbAdditionalFathomStartCircuit.TabIndex = 345;
            // 
            // lblBatteryProtectOnSOCNote
            // 
            this.lblBatteryProtectOnSOCNote.AutoSize = true;
            this.lblBatteryProtectOnSOCNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblBatteryProtectOnSOCNote.Location = new System.Drawing.Point(147, 156);
            this.lblBatteryProtectOnSOCNote.Name = "lblBatteryProtectOnSOCNote";
            this.lblBatteryProtectOnSOCNote.Size = new System.Drawing.Size(414, 18);
            this.lblBatteryProtectOnSOCNote.TabIndex = 376;
            this.lblBatteryProtectOnSOCNote.Text = "\"Battery protect, load shed complete or warn of battery damage.\"";
            // 
            // lblBatteryProtectOffSOCNote
            // 
            this.lblBatteryProtectOffSOCNote.AutoSize = true;
            this.lblBatteryProtectOffSOCNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblBatteryProtectOffSOCNote.Location = new System.Drawing.Point(147, 125);
            this.lblBatteryProtectOffSOCNote.Name = "lblBatteryProtectOffSOCNote";
            this.lblBatteryProtectOffSOCNote.Size = new System.Drawing.Size(444, 18);
            this.lblBatteryProtectOffSOCNote.TabIndex = 375;
            this.lblBatteryProtectOffSOCNote.Text = "\"Battery protect, will load shed if enabled or warn of battery damage.\"";
            // 
            // lblLowSOCCapacityThresholdNote
            // 
            this.lblLowSOCCapacityThresholdNote.AutoSize = true;
            this.lblLowSOCCapacityThresholdNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblLowSOCCapacityThresholdNote.Location = new System.Drawing.Point(147, 94);
            this.lblLowSOCCapacityThresholdNote.Name = "lblLowSOCCapacityThresholdNote";
            this.lblLowSOCCapacityThresholdNote.Size = new System.Drawing.Size(248, 18);
            this.lblLowSOCCapacityThresholdNote.TabIndex = 374;
            this.lblLowSOCCapacityThresholdNote.Text = "\"Low charge level, start charging now.\"";
            // 
            // lblMediumSOCCapacityThresholdNote
            // 
            this.lblMediumSOCCapacityThresholdNote.AutoSize = true;
            this.lblMediumSOCCapacityThresholdNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblMediumSOCCapacityThresholdNote.Location = new System.Drawing.Point(147, 63);
            this.lblMediumSOCCapacityThresholdNote.Name = "lblMediumSOCCapacityThresholdNote";
            this.lblMediumSOCCapacityThresholdNote.Size = new System.Drawing.Size(295, 18);
            this.lblMediumSOCCapacityThresholdNote.TabIndex = 373;
            this.lblMediumSOCCapacityThresholdNote.Text = "\"Show time of day charging is recommended.\"";
            // 
            // lblHighSOCCapacityThresholdNote
            // 
            this.lblHighSOCCapacityThresholdNote.AutoSize = true;
            this.lblHighSOCCapacityThresholdNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblHighSOCCapacityThresholdNote.Location = new System.Drawing.Point(147, 32);
            this.lblHighSOCCapacityThresholdNote.Name = "lblHighSOCCapacityThresholdNote";
            this.lblHighSOCCapacityThresholdNote.Size = new System.Drawing.Size(310, 18);
            this.lblHighSOCCapacityThresholdNote.TabIndex = 372;
            this.lblHighSOCCapacityThresholdNote.Text = "\"Looking good, no charging needed at this time.\"";
            // 
            // lblBatteryProtectOnSOC
            // 
            this.lblBatteryProtectOnSOC.AutoSize = true;
            this.lblBatteryProtectOnSOC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblBatteryProtectOnSOC.Location = new System.Drawing.Point(15, 154);
            this.lblBatteryProtectOnSOC.Name = "lblBatteryProtectOnSOC";
            this.lblBatteryProtectOnSOC.Size = new System.Drawing.Size(68, 18);
            this.lblBatteryProtectOnSOC.TabIndex = 371;
            this.lblBatteryProtectOnSOC.Text = "Very Low:";
            // 
            // nbBatteryProtectOnSOC
            // 
            this.nbBatteryProtectOnSOC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbBatteryProtectOnSOC.Location = new System.Drawing.Point(89, 154);
            this.nbBatteryProtectOnSOC.Name = "nbBatteryProtectOnSOC";
            this.nbBatteryProtectOnSOC.Size = new System.Drawing.Size(52, 25);
            this.nbBatteryProtectOnSOC.TabIndex = 370;
            this.nbBatteryProtectOnSOC.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // lblBatteryProtectOffSOC
            // 
            this.lblBatteryProtectOffSOC.AutoSize = true;
            this.lblBatteryProtectOffSOC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblBatteryProtectOffSOC.Location = new System.Drawing.Point(20, 123);
            this.lblBatteryProtectOffSOC.Name = "lblBatteryProtectOffSOC";
            this.lblBatteryProtectOffSOC.Size = new System.Drawing.Size(64, 18);
            this.lblBatteryProtectOffSOC.TabIndex = 369;
            this.lblBatteryProtectOffSOC.Text = "Warning:";
            // 
            // nbBatteryProtectOffSOC
            // 
            this.nbBatteryProtectOffSOC.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbBatteryProtectOffSOC.Location = new System.Drawing.Point(89, 123);
            this.nbBatteryProtectOffSOC.Name = "nbBatteryProtectOffSOC";
            this.nbBatteryProtectOffSOC.Size = new System.Drawing.Size(52, 25);
            this.nbBatteryProtectOffSOC.TabIndex = 368;
            this.nbBatteryProtectOffSOC.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            // 
            // lblLowSOCCapacityThreshold
            // 
            this.lblLowSOCCapacityThreshold.AutoSize = true;
            this.lblLowSOCCapacityThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblLowSOCCapacityThreshold.Location = new System.Drawing.Point(43, 92);
            this.lblLowSOCCapacityThreshold.Name = "lblLowSOCCapacityThreshold";
            this.lblLowSOCCapacityThreshold.Size = new System.Drawing.Size(37, 18);
            this.lblLowSOCCapacityThreshold.TabIndex = 367;
            this.lblLowSOCCapacityThreshold.Text = "Low:";
            // 
            // nbLowSOCCapacityThreshold
            // 
            this.nbLowSOCCapacityThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbLowSOCCapacityThreshold.Location = new System.Drawing.Point(89, 92);
            this.nbLowSOCCapacityThreshold.Name = "nbLowSOCCapacityThreshold";
            this.nbLowSOCCapacityThreshold.Size = new System.Drawing.Size(52, 25);
            this.nbLowSOCCapacityThreshold.TabIndex = 366;
            this.nbLowSOCCapacityThreshold.Value = new decimal(new int[] {
            26,
            0,
            0,
            0});
            // 
            // lblMediumSOCCapacityThreshold
            // 
            this.lblMediumSOCCapacityThreshold.AutoSize = true;
            this.lblMediumSOCCapacityThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblMediumSOCCapacityThreshold.Location = new System.Drawing.Point(18, 61);
            this.lblMediumSOCCapacityThreshold.Name = "lblMediumSOCCapacityThreshold";
            this.lblMediumSOCCapacityThreshold.Size = new System.Drawing.Size(65, 18);
            this.lblMediumSOCCapacityThreshold.TabIndex = 365;
            this.lblMediumSOCCapacityThreshold.Text = "Medium:";
            // 
            // nbMediumSOCCapacityThreshold
            // 
            this.nbMediumSOCCapacityThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbMediumSOCCapacityThreshold.Location = new System.Drawing.Point(89, 61);
            this.nbMediumSOCCapacityThreshold.Name = "nbMediumSOCCapacityThreshold";
            this.nbMediumSOCCapacityThreshold.Size = new System.Drawing.Size(52, 25);
            this.nbMediumSOCCapacityThreshold.TabIndex = 364;
            this.nbMediumSOCCapacityThreshold.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            // 
            // lblHighSOCCapacityThreshold
            // 
            this.lblHighSOCCapacityThreshold.AutoSize = true;
            this.lblHighSOCCapacityThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblHighSOCCapacityThreshold.Location = new System.Drawing.Point(43, 30);
            this.lblHighSOCCapacityThreshold.Name = "lblHighSOCCapacityThreshold";
            this.lblHighSOCCapacityThreshold.Size = new System.Drawing.Size(40, 18);
            this.lblHighSOCCapacityThreshold.TabIndex = 363;
            this.lblHighSOCCapacityThreshold.Text = "High:";
            // 
            // nbHighSOCCapacityThreshold
            // 
            this.nbHighSOCCapacityThreshold.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbHighSOCCapacityThreshold.Location = new System.Drawing.Point(89, 30);
            this.nbHighSOCCapacityThreshold.Name = "nbHighSOCCapacityThreshold";
            this.nbHighSOCCapacityThreshold.Size = new System.Drawing.Size(52, 25);
            this.nbHighSOCCapacityThreshold.TabIndex = 361;
            this.nbHighSOCCapacityThreshold.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // lblSetpointTemperature
            // 
            this.lblSetpointTemperature.AutoSize = true;
            this.lblSetpointTemperature.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblSetpointTemperature.Location = new System.Drawing.Point(12, 9);
            this.lblSetpointTemperature.Name = "lblSetpointTemperature";
            this.lblSetpointTemperature.Size = new System.Drawing.Size(303, 18);
            this.lblSetpointTemperature.TabIndex = 362;
            this.lblSetpointTemperature.Text = "House 48V Battery SOC Capacity Thresholds (%):";
            // 
            // cbAutoStopEnableCircuit
            // 
            this.cbAutoStopEnableCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAutoStopEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAutoStopEnableCircuit.FormattingEnabled = true;
            this.cbAutoStopEnableCircuit.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbAutoStopEnableCircuit.Location = new System.Drawing.Point(620, 108);
            this.cbAutoStopEnableCircuit.Name = "cbAutoStopEnableCircuit";
            this.cbAutoStopEnableCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbAutoStopEnableCircuit.TabIndex = 377;
            // 
            // lblAutoStopEnableCircuit
            // 
            this.lblAutoStopEnableCircuit.AutoSize = true;
            this.lblAutoStopEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblAutoStopEnableCircuit.Location = new System.Drawing.Point(620, 88);
            this.lblAutoStopEnableCircuit.Name = "lblAutoStopEnableCircuit";
            this.lblAutoStopEnableCircuit.Size = new System.Drawing.Size(163, 18);
            this.lblAutoStopEnableCircuit.TabIndex = 378;
            this.lblAutoStopEnableCircuit.Text = "Auto-Stop Enable Circuit:";
            // 
            // cbFuelEfficientModeEnableCircuit
            // 
            this.cbFuelEfficientModeEnableCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuelEfficientModeEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFuelEfficientModeEnableCircuit.FormattingEnabled = true;
            this.cbFuelEfficientModeEnableCircuit.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbFuelEfficientModeEnableCircuit.Location = new System.Drawing.Point(620, 162);
            this.cbFuelEfficientModeEnableCircuit.Name = "cbFuelEfficientModeEnableCircuit";
            this.cbFuelEfficientModeEnableCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbFuelEfficientModeEnableCircuit.TabIndex = 379;
            // 
            // lblFuelEfficientModeEnableCircuit
            // 
            this.lblFuelEfficientModeEnableCircuit.AutoSize = true;
            this.lblFuelEfficientModeEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblFuelEfficientModeEnableCircuit.Location = new System.Drawing.Point(620, 142);
            this.lblFuelEfficientModeEnableCircuit.Name = "lblFuelEfficientModeEnableCircuit";
            this.lblFuelEfficientModeEnableCircuit.Size = new System.Drawing.Size(223, 18);
            this.lblFuelEfficientModeEnableCircuit.TabIndex = 380;
            this.lblFuelEfficientModeEnableCircuit.Text = "Fuel-Efficient Mode Enable Circuit:";
            // 
            // cbBoostModeEnableCircuit
            // 
            this.cbBoostModeEnableCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoostModeEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBoostModeEnableCircuit.FormattingEnabled = true;
            this.cbBoostModeEnableCircuit.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbBoostModeEnableCircuit.Location = new System.Drawing.Point(620, 216);
            this.cbBoostModeEnableCircuit.Name = "cbBoostModeEnableCircuit";
            this.cbBoostModeEnableCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbBoostModeEnableCircuit.TabIndex = 381;
            // 
            // lblBoostModeEnableCircuit
            // 
            this.lblBoostModeEnableCircuit.AutoSize = true;
            this.lblBoostModeEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblBoostModeEnableCircuit.Location = new System.Drawing.Point(620, 196);
            this.lblBoostModeEnableCircuit.Name = "lblBoostModeEnableCircuit";
            this.lblBoostModeEnableCircuit.Size = new System.Drawing.Size(175, 18);
            this.lblBoostModeEnableCircuit.TabIndex = 382;
            this.lblBoostModeEnableCircuit.Text = "Boost Mode Enable Circuit:";
            // 
            // cbForce12VEnableCircuitStbd
            // 
            this.cbForce12VEnableCircuitStbd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForce12VEnableCircuitStbd.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForce12VEnableCircuitStbd.FormattingEnabled = true;
            this.cbForce12VEnableCircuitStbd.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbForce12VEnableCircuitStbd.Location = new System.Drawing.Point(620, 381);
            this.cbForce12VEnableCircuitStbd.Name = "cbForce12VEnableCircuitStbd";
            this.cbForce12VEnableCircuitStbd.Size = new System.Drawing.Size(446, 26);
            this.cbForce12VEnableCircuitStbd.TabIndex = 383;
            // 
            // lblForce12VEnableCircuitStbd
            // 
            this.lblForce12VEnableCircuitStbd.AutoSize = true;
            this.lblForce12VEnableCircuitStbd.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblForce12VEnableCircuitStbd.Location = new System.Drawing.Point(620, 361);
            this.lblForce12VEnableCircuitStbd.Name = "lblForce12VEnableCircuitStbd";
            this.lblForce12VEnableCircuitStbd.Size = new System.Drawing.Size(311, 18);
            this.lblForce12VEnableCircuitStbd.TabIndex = 384;
            this.lblForce12VEnableCircuitStbd.Text = "Force 12V (Propulsion Mode) Enable Circuit Stbd:";
            // 
            // cbBatteryProtectEnableCircuit
            // 
            this.cbBatteryProtectEnableCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryProtectEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBatteryProtectEnableCircuit.FormattingEnabled = true;
            this.cbBatteryProtectEnableCircuit.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbBatteryProtectEnableCircuit.Location = new System.Drawing.Point(620, 325);
            this.cbBatteryProtectEnableCircuit.Name = "cbBatteryProtectEnableCircuit";
            this.cbBatteryProtectEnableCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbBatteryProtectEnableCircuit.TabIndex = 391;
            // 
            // lblBatteryProtectEnableCircuit
            // 
            this.lblBatteryProtectEnableCircuit.AutoSize = true;
            this.lblBatteryProtectEnableCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblBatteryProtectEnableCircuit.Location = new System.Drawing.Point(620, 305);
            this.lblBatteryProtectEnableCircuit.Name = "lblBatteryProtectEnableCircuit";
            this.lblBatteryProtectEnableCircuit.Size = new System.Drawing.Size(193, 18);
            this.lblBatteryProtectEnableCircuit.TabIndex = 392;
            this.lblBatteryProtectEnableCircuit.Text = "Battery Protect Enable Circuit:";
            // 
            // btnWattsOn
            // 
            this.btnWattsOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnWattsOn.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWattsOn.Location = new System.Drawing.Point(14, 694);
            this.btnWattsOn.Name = "btnWattsOn";
            this.btnWattsOn.Size = new System.Drawing.Size(446, 26);
            this.btnWattsOn.TabIndex = 393;
            this.btnWattsOn.Text = "Watts On Configuration";
            this.btnWattsOn.UseVisualStyleBackColor = true;
            this.btnWattsOn.Click += new System.EventHandler(this.btnWattsOn_Click);
            // 
            // lblChargerInverterAssociationNote
            // 
            this.lblChargerInverterAssociationNote.AutoSize = true;
            this.lblChargerInverterAssociationNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargerInverterAssociationNote.Location = new System.Drawing.Point(15, 465);
            this.lblChargerInverterAssociationNote.Name = "lblChargerInverterAssociationNote";
            this.lblChargerInverterAssociationNote.Size = new System.Drawing.Size(447, 36);
            this.lblChargerInverterAssociationNote.TabIndex = 394;
            this.lblChargerInverterAssociationNote.Text = "Note: Associations between Batteries and Chargers/Inverters are made\r\nin the Char" +
    "ger/Inverter Configuration.";
            // 
            // lblFathomFeatureControls
            // 
            this.lblFathomFeatureControls.AutoSize = true;
            this.lblFathomFeatureControls.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFathomFeatureControls.Location = new System.Drawing.Point(620, 9);
            this.lblFathomFeatureControls.Name = "lblFathomFeatureControls";
            this.lblFathomFeatureControls.Size = new System.Drawing.Size(165, 18);
            this.lblFathomFeatureControls.TabIndex = 395;
            this.lblFathomFeatureControls.Text = "Fathom Feature Controls:";
            // 
            // cbForce12VEnableCircuitPort
            // 
            this.cbForce12VEnableCircuitPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForce12VEnableCircuitPort.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForce12VEnableCircuitPort.FormattingEnabled = true;
            this.cbForce12VEnableCircuitPort.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbForce12VEnableCircuitPort.Location = new System.Drawing.Point(620, 435);
            this.cbForce12VEnableCircuitPort.Name = "cbForce12VEnableCircuitPort";
            this.cbForce12VEnableCircuitPort.Size = new System.Drawing.Size(446, 26);
            this.cbForce12VEnableCircuitPort.TabIndex = 396;
            // 
            // lblForce12VEnableCircuitPort
            // 
            this.lblForce12VEnableCircuitPort.AutoSize = true;
            this.lblForce12VEnableCircuitPort.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblForce12VEnableCircuitPort.Location = new System.Drawing.Point(620, 415);
            this.lblForce12VEnableCircuitPort.Name = "lblForce12VEnableCircuitPort";
            this.lblForce12VEnableCircuitPort.Size = new System.Drawing.Size(309, 18);
            this.lblForce12VEnableCircuitPort.TabIndex = 397;
            this.lblForce12VEnableCircuitPort.Text = "Force 12V (Propulsion Mode) Enable Circuit Port:";
            // 
            // cbForce12VEnableCircuitStbdInner
            // 
            this.cbForce12VEnableCircuitStbdInner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForce12VEnableCircuitStbdInner.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForce12VEnableCircuitStbdInner.FormattingEnabled = true;
            this.cbForce12VEnableCircuitStbdInner.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbForce12VEnableCircuitStbdInner.Location = new System.Drawing.Point(620, 487);
            this.cbForce12VEnableCircuitStbdInner.Name = "cbForce12VEnableCircuitStbdInner";
            this.cbForce12VEnableCircuitStbdInner.Size = new System.Drawing.Size(446, 26);
            this.cbForce12VEnableCircuitStbdInner.TabIndex = 398;
            // 
            // lblForce12VEnableCircuitStbdInner
            // 
            this.lblForce12VEnableCircuitStbdInner.AutoSize = true;
            this.lblForce12VEnableCircuitStbdInner.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblForce12VEnableCircuitStbdInner.Location = new System.Drawing.Point(620, 467);
            this.lblForce12VEnableCircuitStbdInner.Name = "lblForce12VEnableCircuitStbdInner";
            this.lblForce12VEnableCircuitStbdInner.Size = new System.Drawing.Size(351, 18);
            this.lblForce12VEnableCircuitStbdInner.TabIndex = 399;
            this.lblForce12VEnableCircuitStbdInner.Text = "Force 12V (Propulsion Mode) Enable Circuit Stbd. Inner:";
            // 
            // cbForce12VEnableCircuitPortInner
            // 
            this.cbForce12VEnableCircuitPortInner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForce12VEnableCircuitPortInner.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbForce12VEnableCircuitPortInner.FormattingEnabled = true;
            this.cbForce12VEnableCircuitPortInner.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbForce12VEnableCircuitPortInner.Location = new System.Drawing.Point(620, 543);
            this.cbForce12VEnableCircuitPortInner.Name = "cbForce12VEnableCircuitPortInner";
            this.cbForce12VEnableCircuitPortInner.Size = new System.Drawing.Size(446, 26);
            this.cbForce12VEnableCircuitPortInner.TabIndex = 400;
            // 
            // lblForce12VEnableCircuitPortInner
            // 
            this.lblForce12VEnableCircuitPortInner.AutoSize = true;
            this.lblForce12VEnableCircuitPortInner.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblForce12VEnableCircuitPortInner.Location = new System.Drawing.Point(620, 523);
            this.lblForce12VEnableCircuitPortInner.Name = "lblForce12VEnableCircuitPortInner";
            this.lblForce12VEnableCircuitPortInner.Size = new System.Drawing.Size(345, 18);
            this.lblForce12VEnableCircuitPortInner.TabIndex = 401;
            this.lblForce12VEnableCircuitPortInner.Text = "Force 12V (Propulsion Mode) Enable Circuit Port Inner:";
            // 
            // chkbACInputLine3
            // 
            this.chkbACInputLine3.AutoSize = true;
            this.chkbACInputLine3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbACInputLine3.Enabled = false;
            this.chkbACInputLine3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbACInputLine3.Location = new System.Drawing.Point(148, 565);
            this.chkbACInputLine3.Name = "chkbACInputLine3";
            this.chkbACInputLine3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkbACInputLine3.Size = new System.Drawing.Size(34, 22);
            this.chkbACInputLine3.TabIndex = 407;
            this.chkbACInputLine3.Text = "3";
            this.chkbACInputLine3.UseVisualStyleBackColor = true;
            // 
            // chkbACInputLine2
            // 
            this.chkbACInputLine2.AutoSize = true;
            this.chkbACInputLine2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbACInputLine2.Enabled = false;
            this.chkbACInputLine2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbACInputLine2.Location = new System.Drawing.Point(101, 565);
            this.chkbACInputLine2.Name = "chkbACInputLine2";
            this.chkbACInputLine2.Size = new System.Drawing.Size(34, 22);
            this.chkbACInputLine2.TabIndex = 406;
            this.chkbACInputLine2.Text = "2";
            this.chkbACInputLine2.UseVisualStyleBackColor = true;
            // 
            // chkbACInputLine1
            // 
            this.chkbACInputLine1.AutoSize = true;
            this.chkbACInputLine1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbACInputLine1.Enabled = false;
            this.chkbACInputLine1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.chkbACInputLine1.Location = new System.Drawing.Point(57, 565);
            this.chkbACInputLine1.Name = "chkbACInputLine1";
            this.chkbACInputLine1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkbACInputLine1.Size = new System.Drawing.Size(34, 22);
            this.chkbACInputLine1.TabIndex = 405;
            this.chkbACInputLine1.Text = "1";
            this.chkbACInputLine1.UseVisualStyleBackColor = true;
            // 
            // lblACInputLine
            // 
            this.lblACInputLine.AutoSize = true;
            this.lblACInputLine.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblACInputLine.Location = new System.Drawing.Point(15, 566);
            this.lblACInputLine.Name = "lblACInputLine";
            this.lblACInputLine.Size = new System.Drawing.Size(38, 18);
            this.lblACInputLine.TabIndex = 404;
            this.lblACInputLine.Text = "Line:";
            // 
            // cbInputAcMeterInstance
            // 
            this.cbInputAcMeterInstance.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbInputAcMeterInstance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbInputAcMeterInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInputAcMeterInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbInputAcMeterInstance.FormattingEnabled = true;
            this.cbInputAcMeterInstance.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbInputAcMeterInstance.Location = new System.Drawing.Point(15, 534);
            this.cbInputAcMeterInstance.Name = "cbInputAcMeterInstance";
            this.cbInputAcMeterInstance.Size = new System.Drawing.Size(446, 26);
            this.cbInputAcMeterInstance.TabIndex = 402;
            this.cbInputAcMeterInstance.SelectedIndexChanged += new System.EventHandler(this.cbInputAcMeterInstance_SelectedIndexChanged);
            // 
            // lblInputAcMeterInstance
            // 
            this.lblInputAcMeterInstance.AutoSize = true;
            this.lblInputAcMeterInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInputAcMeterInstance.Location = new System.Drawing.Point(12, 513);
            this.lblInputAcMeterInstance.Name = "lblInputAcMeterInstance";
            this.lblInputAcMeterInstance.Size = new System.Drawing.Size(223, 18);
            this.lblInputAcMeterInstance.TabIndex = 403;
            this.lblInputAcMeterInstance.Text = "Associated Shore Power AC Meter:";
            // 
            // cbCriticalVitalAlarmBuzzerCircuit
            // 
            this.cbCriticalVitalAlarmBuzzerCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCriticalVitalAlarmBuzzerCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCriticalVitalAlarmBuzzerCircuit.FormattingEnabled = true;
            this.cbCriticalVitalAlarmBuzzerCircuit.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbCriticalVitalAlarmBuzzerCircuit.Location = new System.Drawing.Point(620, 596);
            this.cbCriticalVitalAlarmBuzzerCircuit.Name = "cbCriticalVitalAlarmBuzzerCircuit";
            this.cbCriticalVitalAlarmBuzzerCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbCriticalVitalAlarmBuzzerCircuit.TabIndex = 408;
            // 
            // lblCriticalVitalAlarmBuzzerCircuit
            // 
            this.lblCriticalVitalAlarmBuzzerCircuit.AutoSize = true;
            this.lblCriticalVitalAlarmBuzzerCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblCriticalVitalAlarmBuzzerCircuit.Location = new System.Drawing.Point(620, 576);
            this.lblCriticalVitalAlarmBuzzerCircuit.Name = "lblCriticalVitalAlarmBuzzerCircuit";
            this.lblCriticalVitalAlarmBuzzerCircuit.Size = new System.Drawing.Size(182, 18);
            this.lblCriticalVitalAlarmBuzzerCircuit.TabIndex = 409;
            this.lblCriticalVitalAlarmBuzzerCircuit.Text = "Critical Alarm Buzzer Circuit:";
            // 
            // cbImportantAlarmBuzzerCircuit
            // 
            this.cbImportantAlarmBuzzerCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImportantAlarmBuzzerCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbImportantAlarmBuzzerCircuit.FormattingEnabled = true;
            this.cbImportantAlarmBuzzerCircuit.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbImportantAlarmBuzzerCircuit.Location = new System.Drawing.Point(620, 649);
            this.cbImportantAlarmBuzzerCircuit.Name = "cbImportantAlarmBuzzerCircuit";
            this.cbImportantAlarmBuzzerCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbImportantAlarmBuzzerCircuit.TabIndex = 410;
            // 
            // lblImportantAlarmBuzzerCircuit
            // 
            this.lblImportantAlarmBuzzerCircuit.AutoSize = true;
            this.lblImportantAlarmBuzzerCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblImportantAlarmBuzzerCircuit.Location = new System.Drawing.Point(620, 629);
            this.lblImportantAlarmBuzzerCircuit.Name = "lblImportantAlarmBuzzerCircuit";
            this.lblImportantAlarmBuzzerCircuit.Size = new System.Drawing.Size(201, 18);
            this.lblImportantAlarmBuzzerCircuit.TabIndex = 411;
            this.lblImportantAlarmBuzzerCircuit.Text = "Important Alarm Buzzer Circuit:";
            // 
            // cbHouseBatterySafetyRelayCircuit
            // 
            this.cbHouseBatterySafetyRelayCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHouseBatterySafetyRelayCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHouseBatterySafetyRelayCircuit.FormattingEnabled = true;
            this.cbHouseBatterySafetyRelayCircuit.Items.AddRange(new object[] {
            "House Battery Charged AND Low Generator Load"});
            this.cbHouseBatterySafetyRelayCircuit.Location = new System.Drawing.Point(15, 632);
            this.cbHouseBatterySafetyRelayCircuit.Name = "cbHouseBatterySafetyRelayCircuit";
            this.cbHouseBatterySafetyRelayCircuit.Size = new System.Drawing.Size(446, 26);
            this.cbHouseBatterySafetyRelayCircuit.TabIndex = 412;
            // 
            // lblHouseBatterySafetyRelayCircuit
            // 
            this.lblHouseBatterySafetyRelayCircuit.AutoSize = true;
            this.lblHouseBatterySafetyRelayCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblHouseBatterySafetyRelayCircuit.Location = new System.Drawing.Point(15, 612);
            this.lblHouseBatterySafetyRelayCircuit.Name = "lblHouseBatterySafetyRelayCircuit";
            this.lblHouseBatterySafetyRelayCircuit.Size = new System.Drawing.Size(221, 18);
            this.lblHouseBatterySafetyRelayCircuit.TabIndex = 413;
            this.lblHouseBatterySafetyRelayCircuit.Text = "House Battery Safety Relay Circuit:";
            // 
            // frmFathom2UIConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1079, 732);
            this.Controls.Add(this.cbHouseBatterySafetyRelayCircuit);
            this.Controls.Add(this.lblHouseBatterySafetyRelayCircuit);
            this.Controls.Add(this.cbImportantAlarmBuzzerCircuit);
            this.Controls.Add(this.lblImportantAlarmBuzzerCircuit);
            this.Controls.Add(this.cbCriticalVitalAlarmBuzzerCircuit);
            this.Controls.Add(this.lblCriticalVitalAlarmBuzzerCircuit);
            this.Controls.Add(this.chkbACInputLine3);
            this.Controls.Add(this.chkbACInputLine2);
            this.Controls.Add(this.chkbACInputLine1);
            this.Controls.Add(this.lblACInputLine);
            this.Controls.Add(this.cbInputAcMeterInstance);
            this.Controls.Add(this.lblInputAcMeterInstance);
            this.Controls.Add(this.cbForce12VEnableCircuitPortInner);
            this.Controls.Add(this.lblForce12VEnableCircuitPortInner);
            this.Controls.Add(this.cbForce12VEnableCircuitStbdInner);
            this.Controls.Add(this.lblForce12VEnableCircuitStbdInner);
            this.Controls.Add(this.cbForce12VEnableCircuitPort);
            this.Controls.Add(this.lblForce12VEnableCircuitPort);
            this.Controls.Add(this.lblFathomFeatureControls);
            this.Controls.Add(this.lblChargerInverterAssociationNote);
            this.Controls.Add(this.btnWattsOn);
            this.Controls.Add(this.cbBatteryProtectEnableCircuit);
            this.Controls.Add(this.lblBatteryProtectEnableCircuit);
            this.Controls.Add(this.cbForce12VEnableCircuitStbd);
            this.Controls.Add(this.lblForce12VEnableCircuitStbd);
            this.Controls.Add(this.cbBoostModeEnableCircuit);
            this.Controls.Add(this.lblBoostModeEnableCircuit);
            this.Controls.Add(this.cbFuelEfficientModeEnableCircuit);
            this.Controls.Add(this.lblFuelEfficientModeEnableCircuit);
            this.Controls.Add(this.cbAutoStopEnableCircuit);
            this.Controls.Add(this.lblAutoStopEnableCircuit);
            this.Controls.Add(this.lblBatteryProtectOnSOCNote);
            this.Controls.Add(this.lblBatteryProtectOffSOCNote);
            this.Controls.Add(this.lblLowSOCCapacityThresholdNote);
            this.Controls.Add(this.lblMediumSOCCapacityThresholdNote);
            this.Controls.Add(this.lblHighSOCCapacityThresholdNote);
            this.Controls.Add(this.lblBatteryProtectOnSOC);
            this.Controls.Add(this.nbBatteryProtectOnSOC);
            this.Controls.Add(this.lblBatteryProtectOffSOC);
            this.Controls.Add(this.nbBatteryProtectOffSOC);
            this.Controls.Add(this.lblLowSOCCapacityThreshold);
            this.Controls.Add(this.nbLowSOCCapacityThreshold);
            this.Controls.Add(this.lblMediumSOCCapacityThreshold);
            this.Controls.Add(this.nbMediumSOCCapacityThreshold);
            this.Controls.Add(this.lblHighSOCCapacityThreshold);
            this.Controls.Add(this.nbHighSOCCapacityThreshold);
            this.Controls.Add(this.lblSetpointTemperature);
            this.Controls.Add(this.lblFathomEnableCircuit);
            this.Controls.Add(this.cbFathomEnableCircuit);
            this.Controls.Add(this.lblAdditionalFathomStartCircuit);
            this.Controls.Add(this.cbAdditionalFathomStartCircuit);
            this.Controls.Add(this.lblPortInnerEngine12VInstance);
            this.Controls.Add(this.cbPortInnerEngine12VInstance);
            this.Controls.Add(this.lblStbdInnerEngine12VInstance);
            this.Controls.Add(this.cbStbdInnerEngine12VInstance);
            this.Controls.Add(this.lblPortEngine12VInstance);
            this.Controls.Add(this.cbPortEngine12VInstance);
            this.Controls.Add(this.lblStbdEngine12VInstance);
            this.Controls.Add(this.cbStbdEngine12VInstance);
            this.Controls.Add(this.lblHouse12VDCMeter);
            this.Controls.Add(this.cbHouse12VDCMeter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFathom2UIConfig";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fathom Generator User Interface Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryProtectOnSOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbBatteryProtectOffSOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbLowSOCCapacityThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbMediumSOCCapacityThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbHighSOCCapacityThreshold)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and makes ShowDialog
        /// return this value, which Edit turns into true.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing with Cancel makes Edit return false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The sub-dialog receives this form's working lists and native block, and GetConfig on it
        /// writes results back into them only when its Edit returns true. The using block disposes
        /// the sub-dialog afterwards.
        /// </summary>
        private unsafe void btnWattsOn_Click(object sender, EventArgs e)
        {
            using (frmFathomUIWattsOnConfig custom_watts_on_matrix_config = new frmFathomUIWattsOnConfig(m_watts_on_load_circuits, m_watts_on_meter_circuits, m_fathom_generator_config))
            {
                if (custom_watts_on_matrix_config.Edit(this))
                    custom_watts_on_matrix_config.GetConfig(m_watts_on_load_circuits, m_watts_on_meter_circuits, m_fathom_generator_config);
            }
        }

        private unsafe void cbInputAcMeterInstance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsValidSelection(cbInputAcMeterInstance, m_ac_instances) && IsValidSelection(cbInputAcMeterInstance, m_ac_lines))
            {
                chkbACInputLine1.Enabled = ((m_ac_lines[cbInputAcMeterInstance.SelectedIndex] & 0x01) > 0 ? true : false);
                chkbACInputLine2.Enabled = ((m_ac_lines[cbInputAcMeterInstance.SelectedIndex] & 0x02) > 0 ? true : false);
                chkbACInputLine3.Enabled = ((m_ac_lines[cbInputAcMeterInstance.SelectedIndex] & 0x04) > 0 ? true : false);
            }
            else
            {
                // With no valid meter all lines are disabled, matching GetConfig, which then
                // writes an empty phase mask.
                chkbACInputLine1.Enabled = false;
                chkbACInputLine2.Enabled = false;
                chkbACInputLine3.Enabled = false;
            }
        }
    }
}
