/*
 * Edits one HVAC configuration in a dialog that switches between two layouts: a wide CZone layout
 * with operating-mode, cooling, heating, auxiliary heat and fan-only circuit selectors, and a
 * narrow Dometic layout with a device address or RV-C instance. The shared state is m_HVAC_Type:
 * the module and HVAC type combos set it, UpdateDisplay reshapes the form from it, and it is
 * passed to the Dometic advanced form before the channel list is rebuilt. Each mode checkbox, fan
 * speed, cooling fan circuit or heat type change first runs UpdateRequiredCircuits, which
 * recomputes which selectors are enabled. The Update*FanCircuit methods then read that Enabled
 * state to pick the low, medium and high circuit boxes. The Fahrenheit setpoint is clamped to
 * limits held in the native m_HvacConfig, which the advanced dialogs read and write, and the
 * native buffers held as raw pointers are released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static BeldaNo.Common;
using static BeldaNo.Interop;

namespace BeldaNo
{
    public partial class frmDometicHVAC : Form
    {
        bool m_RVC_or_CZONE;
        /// <summary>
        /// Selects which HVAC family the dialog edits. It is set from the chosen module or the HVAC
        /// type combo, read by UpdateDisplay and btnAdvancedSettings_Click, and forwarded to the
        /// Dometic advanced form.
        /// </summary>
        t_HVAC_Type m_HVAC_Type;

        Dictionary<int, string> compressorTypeDict;
        /// <summary>
        /// primaryHeatTypesDict also acts as a whitelist in UpdateRequiredCircuits: only a selected
        /// heat-type value present as a key is cast to t_HeatTypes.
        /// </summary>
        Dictionary<int, string> primaryHeatTypesDict;
        Dictionary<int, string> secondaryHeatTypesDict;
        Dictionary<int, string> fanSpeedDict;
        Dictionary<int, string> heatFanSpeedDict;
        Dictionary<int, string> FanOnlyFanSpeedDict;

        unsafe private std.bfn* m_CircuitIds;
        unsafe private std.bfn* m_CZoneHVACCircuitIds;
        unsafe tZoneAdChannelConfig* m_AdConfig;
        /// <summary>
        /// Native HVAC settings shared with both advanced forms. Its absolute setpoint minimum and
        /// maximum bound nbSetPointTemperature, and ubDefaultHvac decides whether the type combo is
        /// editable for non-plain HVAC modules.
        /// </summary>
        unsafe tDometicHvacConfig* m_HvacConfig;
        /// <summary>
        /// Both advanced forms belong to this dialog. They are reused on every Advanced Settings
        /// click and disposed last in Dispose.
        /// </summary>
        readonly frmDometicHVACAdvanced m_FrmDometicHVACAdvanced;
        readonly frmCzHvacAdvanced m_FrmCzHvacAdvanced;
        ComboBox[] m_CircuitComboBoxes;
        ComboBox[] m_CzHvacCircuitComboBoxes;
        unsafe private std.vh* m_AvailableLogic;
        unsafe private std.ej* m_HVACModuleConfigs;
        unsafe private std.va* m_AvailableChannels;
        unsafe private std.vh* m_Signals;
        unsafe private tZoneOutputChannelConfig* m_pModifiedOutputConfig;
        unsafe private std.cs* m_AvailableTemperatureInstances;
        unsafe private std.cs* m_AvailableRvcInstances;
        unsafe private std.cs* m_AvailableHvacInstances;
        /// <summary>
        /// Indexed by operating mode. UpdateRequiredCircuits reads slots 1 to 7 as Auto/Run, Heat
        /// Only, Cool Only, Auto with Aux Heat, Aux Heat Only, Fan Only and Auto Away; of these
        /// methods, slot 0 is read or changed only by UpdateDisplay.
        /// </summary>
        CheckBox[] m_CzHvacOperatingModeCheckBoxes;
        unsafe private std.cs* m_CZoneAmbientTemperatureInstances;

        private CheckBox chkbOperatingMode6;
        private CheckBox chkbOperatingMode5;
        private CheckBox chkbOperatingMode4;
        private CheckBox chkbOperatingMode3;
        private CheckBox chkbOperatingMode2;
        private GroupBox gbTemperature;
        private GroupBox gbFanSpeed;
        private GroupBox gbOperatingModes;
        private CheckBox chkbOperatingMode1;
        private CheckBox chkbOperatingMode7;
        private Label lblPrimaryHeatType;
        private ComboBox cbPrimaryHeatType;
        private ComboBox cbSecondaryHeatType;
        private Label lblSecondaryHeatType;
        private ComboBox cbFanSpeed;
        private Label lblFanSpeed;
        private NumericUpDown nbSetPointTemperature;
        private Label lblSetpointTemperature;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label1;
        private ComboBox cbHeatFanSpeed;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cbHeatFanHighCircuit;
        private ComboBox cbHeatFanLowCircuit;
        private ComboBox cbHeatFanMediumCircuit;
        private CheckBox chkbOperatingMode8;
        private ComboBox cbPrimaryCoolAvailableSignal;
        private Label lblCoolAvailableSignal;
        private Label lblSetpointTemperatureF;
        private Panel pnlCZoneHVAC;
        private ComboBox cbSecondaryHeatAvailableSignal;
        private Label lblHeat2AvailableSignal;
        private ComboBox cbPrimaryHeatAvailableSignal;
        private Label lblHeat1AvailableSignal;
        private ComboBox cbHVACTemperatureInstance;
        private Label lblHVACTemperatureInstance;
        private ComboBox cbCZoneHVACInstance;
        private Label lblCZoneHVACInstance;
        private ComboBox cbRoomTemperatureInstance;
        private Label lblRoomTemperatureInstance;
        private ComboBox cbSecondaryHeatCircuit;
        private Label lblHeat2Circuit;
        private ComboBox cbPrimaryHeatCircuit;
        private ComboBox cbFanMediumCircuit;
        private ComboBox cbCompressorCircuit;
        private ComboBox cbFanLowCircuit;
        private ComboBox cbFanHighCircuit;
        private Label lblFanHighCircuit;
        private Label lblCompressorCircuit;
        private Label lblFanMediumCircuit;
        private Label lblHeat1Circuit;
        private Label lblFanLowCircuit;
        private ComboBox cbRVCInstance;
        private ComboBox cbHvacInstance;
        private Label lblHvacInstance;
        private Label lblDometicAddress;
        private NumericUpDown nbDometicAddress;
        private Label lblNote;
        private Label lblModel;
        private Label lblOperatingModeCircuit;
        private Label lblFanModeCircuit;
        private Label lblFanSpeedCircuit;
        private Label lblSetTemperatureCircuit;
        private ComboBox cbNmea2kInstance;
        private Label label6;
        private Button btnAdvancedSettings;
        private ComboBox cbOperatingModeCircuit;
        private ComboBox cbSetTemperatureCircuit;
        private ComboBox cbFanSpeedCircuit;
        private ComboBox cbFanModeCircuit;
        private ComboBox cbModel;
        private Button btnOk;
        private Button btnOutputConfigurationCancel;
        private ComboBox cbName;
        private ComboBox cbChannel;
        private Label lblChannel;
        private Label lblModule;
        private ComboBox cbModules;
        private Label lblName;
        private ComboBox cbHVACType;
        private Label lblHVACType;
        private GroupBox gbFanOnly;
        private Label label7;
        private ComboBox cbFanOnlyFanSpeed;
        private Label label8;
        private Label label9;
        private Label label10;
        private ComboBox cbFanOnlyFanHighCircuit;
        private ComboBox cbFanOnlyFanLowCircuit;
        private ComboBox cbFanOnlyFanMediumCircuit;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Frees each native container this form holds, skipping null pointers.
        /// m_pModifiedOutputConfig is only cleared, not passed to Delete, and m_AdConfig and
        /// m_HvacConfig are not touched here.
        /// </summary>
        unsafe private void ReleaseResources()
        {
            m_pModifiedOutputConfig = null;

            if (components != null)
            {
                components.Dispose();
            }
            if (m_HVACModuleConfigs != null)
            {
                Delete(m_HVACModuleConfigs);
            }
            if (m_AvailableChannels != null)
            {
                Delete(m_AvailableChannels);
            }
            if (m_CircuitIds != null)
            {
                Delete(m_CircuitIds);
            }
            if (m_AvailableTemperatureInstances != null)
            {
                Delete(m_AvailableTemperatureInstances);
            }
            if (m_AvailableHvacInstances != null)
            {
                Delete(m_AvailableHvacInstances);
            }
            if (m_AvailableRvcInstances != null)
            {
                Delete(m_AvailableRvcInstances);
            }
            if (m_CZoneHVACCircuitIds != null)
            {
                Delete(m_CZoneHVACCircuitIds);
            }
            if (m_CZoneAmbientTemperatureInstances != null)
            {
                Delete(m_CZoneAmbientTemperatureInstances);
            }
            if (m_Signals != null)
            {
                Delete(m_Signals);
            }
            if (m_AvailableLogic != null)
            {
                Delete(m_AvailableLogic);
            }
        }

        /// <summary>
        /// Each step sits in its own finally, so an exception from one still lets the later ones
        /// run. The order is native buffers first, then the base form, then the CZone and Dometic
        /// advanced forms.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            m_FrmCzHvacAdvanced.Dispose();
                        }
                        finally
                        {
                            m_FrmDometicHVACAdvanced.Dispose();
                        }
                    }
                }
            }
            else
            {
                // On the finalizer path only the base class runs; the native buffers are freed
                // only when disposing is true.
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Maps a combo box to the byte stored in the configuration. It returns 0 when the box is
        /// disabled, has no selection or holds a negative value, and otherwise returns its
        /// SelectedValue, which must be a boxed int for the casts to succeed. Example: an enabled
        /// box with SelectedValue 4 yields 4, while the same box disabled yields 0.
        /// </summary>
        private byte GetConfiguredType(ComboBox cb)
        {
            byte returnValue = 0;

            /* The inputs are disabled */
            if (cb.Enabled == false)
            {
                returnValue = 0;
            }
            /* The inputs have not been selected yet */
            else if (cb.SelectedValue == null || (int)cb.SelectedValue < 0)
            {
                returnValue = 0;
            }
            /* Get the input that is configured for */
            else
            {
                returnValue = (byte)(int)cb.SelectedValue;
            }

            return returnValue;
        }

        /// <summary>
        /// Turns a per-step percentage into a speed count by dividing 100 by it and truncating: 50
        /// gives 2, 33 gives 3.03 and so 3, and 100 gives 1.
        /// </summary>
        private byte ConvertFanSpeedToFanSpeedCount(int fanSpeed)
        {
            byte fanSpeedCount = (byte)(100 / (double)fanSpeed);
            return fanSpeedCount;
        }
        /// <summary>
        /// Inverse of the method above using integer division, so a count of 3 gives 33 and 2 gives
        /// 50. Feeding 33 back into ConvertFanSpeedToFanSpeedCount returns 3 again.
        /// </summary>
        private int ConvertFanSpeedCountToFanSpeed(byte fanSpeed)
        {
            int fanSpeedPercentage = 100 / fanSpeed;
            return fanSpeedPercentage;
        }
        /// <summary>
        /// Computed in double and narrowed to float; 70 °F gives (70 - 32) * 5/9 ≈ 21.11 °C.
        /// </summary>
        private float ConvertDegreesFahrenheitToCelsius(float degreesFahrenheit)
        {
            float degreesCelsius = (float)((degreesFahrenheit - 32.0) * (5.0f / 9.0f));
            return degreesCelsius;
        }
        /// <summary>
        /// Enables the cooling fan low, medium and high circuit boxes to match the chosen number of
        /// speeds: 1 enables only High, 2 enables Low and High, and 3 or any other value enables
        /// all three. With no selection it returns before touching anything, so the circuit boxes
        /// keep their previous state. A disabled speed box disables all three, which is why
        /// UpdateRequiredCircuits must run first.
        /// </summary>
        unsafe private void UpdateFanCircuit()
        {
            if (cbFanSpeed.SelectedValue ==  null)
            {
                return;
            }
            else if (!cbFanSpeed.Enabled)
            {
                cbFanLowCircuit.Enabled = false;
                cbFanMediumCircuit.Enabled = false;
                cbFanHighCircuit.Enabled = false;
                return;
            }

            int fanSpeed = (int)cbFanSpeed.SelectedValue;

            switch (fanSpeed)
            {
                case 1:
                    cbFanLowCircuit.Enabled = false;
                    cbFanMediumCircuit.Enabled = false;
                    cbFanHighCircuit.Enabled = true;
                    break;
                case 2:
                    cbFanLowCircuit.Enabled = true;
                    cbFanMediumCircuit.Enabled = false;
                    cbFanHighCircuit.Enabled = true;
                    break;
                case 3:
                    cbFanLowCircuit.Enabled = true;
                    cbFanMediumCircuit.Enabled = true;
                    cbFanHighCircuit.Enabled = true;
                    break;
                default:
                    cbFanLowCircuit.Enabled = true;
                    cbFanMediumCircuit.Enabled = true;
                    cbFanHighCircuit.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Applies the same rule as UpdateFanCircuit to the heating fan boxes, driven by
        /// cbHeatFanSpeed. For example, a selection of 2 leaves the medium heat fan circuit
        /// disabled.
        /// </summary>
        unsafe private void UpdateHeatFanCircuit()
        {
            if (cbHeatFanSpeed.SelectedValue == null)
            {
                return;
            }
            else if (!cbHeatFanSpeed.Enabled)
            {
                cbHeatFanLowCircuit.Enabled = false;
                cbHeatFanMediumCircuit.Enabled = false;
                cbHeatFanHighCircuit.Enabled = false;
                return;
            }

            int fanSpeed = (int)cbHeatFanSpeed.SelectedValue;

            switch (fanSpeed)
            {
                case 1:
                    cbHeatFanLowCircuit.Enabled = false;
                    cbHeatFanMediumCircuit.Enabled = false;
                    cbHeatFanHighCircuit.Enabled = true;
                    break;
                case 2:
                    cbHeatFanLowCircuit.Enabled = true;
                    cbHeatFanMediumCircuit.Enabled = false;
                    cbHeatFanHighCircuit.Enabled = true;
                    break;
                case 3:
                    cbHeatFanLowCircuit.Enabled = true;
                    cbHeatFanMediumCircuit.Enabled = true;
                    cbHeatFanHighCircuit.Enabled = true;
                    break;
                default:
                    cbHeatFanLowCircuit.Enabled = true;
                    cbHeatFanMediumCircuit.Enabled = true;
                    cbHeatFanHighCircuit.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Recomputes from scratch which cooling, heating, aux heat, available-signal, heat type
        /// and fan speed selectors are usable. Everything is disabled first, then each mode
        /// checkbox that is both enabled and checked switches on its own set, so the result is the
        /// union over all active modes. Example: with only Heat Only and Cool Only checked, the
        /// compressor, primary heat, cool and heat available signals, primary heat type, cooling
        /// fan speed and heating fan speed are enabled, while aux heat and fan-only stay off.
        /// </summary>
        unsafe private void UpdateRequiredCircuits()
        {
            /* Cooling Circuit */
            cbCompressorCircuit.Enabled = false;

            /* Heating Circuits */
            cbPrimaryHeatCircuit.Enabled = false;
            cbSecondaryHeatCircuit.Enabled = false;

            /* Cool Available Signals */
            cbPrimaryCoolAvailableSignal.Enabled = false;

            /* Heat Available Signals */
            cbPrimaryHeatAvailableSignal.Enabled = false;
            cbSecondaryHeatAvailableSignal.Enabled = false;

            /* Heat Types */
            cbPrimaryHeatType.Enabled = false;
            cbSecondaryHeatType.Enabled = false;

            /* Fan Circuits */
            cbFanSpeed.Enabled = false;
            cbHeatFanSpeed.Enabled = false;
            cbFanOnlyFanSpeed.Enabled = false;


            /* Auto/Run Operating Mode */
            if (m_CzHvacOperatingModeCheckBoxes[1].Enabled
                && m_CzHvacOperatingModeCheckBoxes[1].Checked)
            {
                cbCompressorCircuit.Enabled = true;
                cbPrimaryHeatCircuit.Enabled = true;
                cbPrimaryCoolAvailableSignal.Enabled = true;
                cbPrimaryHeatAvailableSignal.Enabled = true;
                cbPrimaryHeatType.Enabled = true;
                cbFanSpeed.Enabled = true;
                cbHeatFanSpeed.Enabled = true;
            }
            /* Heat Only Operating Mode */
            if (m_CzHvacOperatingModeCheckBoxes[2].Enabled
                && m_CzHvacOperatingModeCheckBoxes[2].Checked)
            {
                cbPrimaryHeatCircuit.Enabled = true;
                cbPrimaryHeatAvailableSignal.Enabled = true;
                cbPrimaryHeatType.Enabled = true;
                cbHeatFanSpeed.Enabled = true;
            }
            /* Cool Only Operating Mode */
            if (m_CzHvacOperatingModeCheckBoxes[3].Enabled
                && m_CzHvacOperatingModeCheckBoxes[3].Checked)
            {
                cbCompressorCircuit.Enabled = true;
                cbPrimaryCoolAvailableSignal.Enabled = true;
                cbFanSpeed.Enabled = true;
            }
            /* Auto with Auxiliary Heat Operating Mode */
            if (m_CzHvacOperatingModeCheckBoxes[4].Enabled
                && m_CzHvacOperatingModeCheckBoxes[4].Checked)
            {
                cbCompressorCircuit.Enabled = true;
                cbPrimaryHeatCircuit.Enabled = true;
                cbPrimaryCoolAvailableSignal.Enabled = true;
                cbPrimaryHeatAvailableSignal.Enabled = true;
                cbPrimaryHeatType.Enabled = true;
                cbSecondaryHeatCircuit.Enabled = true;
                cbSecondaryHeatAvailableSignal.Enabled = true;
                cbSecondaryHeatType.Enabled = true;
                cbFanSpeed.Enabled = true;
                cbHeatFanSpeed.Enabled = true;
            }
            /* Auxiliary Heat Only Operating Mode */
            if (m_CzHvacOperatingModeCheckBoxes[5].Enabled
                && m_CzHvacOperatingModeCheckBoxes[5].Checked)
            {
                cbSecondaryHeatCircuit.Enabled = true;
                cbSecondaryHeatAvailableSignal.Enabled = true;
                cbSecondaryHeatType.Enabled = true;
            }
            /* Fan Only Operating Mode */
            if (m_CzHvacOperatingModeCheckBoxes[6].Enabled
                && m_CzHvacOperatingModeCheckBoxes[6].Checked)
            {
                cbFanOnlyFanSpeed.Enabled = true;
            }
            /* Auto Away Operating Mode */
            if (m_CzHvacOperatingModeCheckBoxes[7].Enabled
                && m_CzHvacOperatingModeCheckBoxes[7].Checked)
            {
                cbCompressorCircuit.Enabled = true;
                cbPrimaryHeatCircuit.Enabled = true;
                cbPrimaryCoolAvailableSignal.Enabled = true;
                cbPrimaryHeatAvailableSignal.Enabled = true;
                cbPrimaryHeatType.Enabled = true;
                cbFanSpeed.Enabled = true;
                cbHeatFanSpeed.Enabled = true;
            }

            /* As primary heat type selected requires a compressor hand this onto the operating mode */
            if (cbPrimaryHeatType.Enabled == true)
            {
                int primaryHeatType = 0;
                if (cbPrimaryHeatType.SelectedValue != null)
                {
                    primaryHeatType = (int)cbPrimaryHeatType.SelectedValue;
                }
                else
                {
                    // No selection becomes -1, so it passes through the same dictionary check as
                    // any other value instead of being cast directly.
                    primaryHeatType = -1;
                }

                if (primaryHeatTypesDict.ContainsKey(primaryHeatType))
                {
                    switch ((t_HeatTypes)primaryHeatType)
                    {
                        /* Heat pump */
                        case t_HeatTypes.CZ_HEAT_PUMP:
                            cbCompressorCircuit.Enabled = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Fan-only counterpart of UpdateFanCircuit: it reads cbFanOnlyFanSpeed and drives the
        /// fan-only low, medium and high circuit boxes with the same 1, 2, 3-or-more rule.
        /// </summary>
        unsafe private void UpdateFanOnlyFanCircuit()
        {
            if (cbFanOnlyFanSpeed.SelectedValue == null)
            {
                return;
            }
            else if (!cbFanOnlyFanSpeed.Enabled)
            {
                cbFanOnlyFanLowCircuit.Enabled = false;
                cbFanOnlyFanMediumCircuit.Enabled = false;
                cbFanOnlyFanHighCircuit.Enabled = false;
                return;
            }

            int fanSpeed = (int)cbFanOnlyFanSpeed.SelectedValue;

            switch (fanSpeed)
            {
                case 1:
                    cbFanOnlyFanLowCircuit.Enabled = false;
                    cbFanOnlyFanMediumCircuit.Enabled = false;
                    cbFanOnlyFanHighCircuit.Enabled = true;
                    break;
                case 2:
                    cbFanOnlyFanLowCircuit.Enabled = true;
                    cbFanOnlyFanMediumCircuit.Enabled = false;
                    cbFanOnlyFanHighCircuit.Enabled = true;
                    break;
                case 3:
                    cbFanOnlyFanLowCircuit.Enabled = true;
                    cbFanOnlyFanMediumCircuit.Enabled = true;
                    cbFanOnlyFanHighCircuit.Enabled = true;
                    break;
                default:
                    cbFanOnlyFanLowCircuit.Enabled = true;
                    cbFanOnlyFanMediumCircuit.Enabled = true;
                    cbFanOnlyFanHighCircuit.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Reshapes the dialog for m_HVAC_Type: the CZone type shows the full panel at 1030 by 785,
        /// and the other types hide it and shrink the form to 450 by 550. Toggling Enabled or
        /// Checked on a mode checkbox raises its change events, and for the chkbOperatingMode boxes
        /// those rerun UpdateRequiredCircuits and the fan-circuit updates.
        /// </summary>
        unsafe private void UpdateDisplay()
        {
            if (m_HVAC_Type == t_HVAC_Type.CZONE_TYPE)
            {
                pnlCZoneHVAC.Visible = true;
                this.Width = 1030;
                this.Height = 785;

                /* Operating mode */
                m_CzHvacOperatingModeCheckBoxes[0].Checked = false;
                // Slot 0 is unchecked and locked for CZone; the non-CZone branch below enables it
                // again.
                m_CzHvacOperatingModeCheckBoxes[0].Enabled = false;

                this.Text = "CZone HVAC Configuration";
                // This raises cbHVACType_SelectedIndexChanged, which acts only while the combo is
                // enabled and calls back into UpdateDisplay only when the combo has focus. A
                // repeat call sets the same index and raises no further event.
                cbHVACType.SelectedIndex = 0;
            }
            else
            {
                pnlCZoneHVAC.Visible = false;
                this.Width = 450;
                this.Height = 550;
                // Slots 0 and 6 are enabled for every non-CZone type; for slot 0 this undoes the
                // lock applied in the CZone branch.
                m_CzHvacOperatingModeCheckBoxes[0].Enabled = true;
                m_CzHvacOperatingModeCheckBoxes[6].Enabled = true;

                // Airnet addresses the unit by a numeric CAN-bus unit ID in nbDometicAddress,
                // limited to 0 to 255 by the designer. The other Dometic types pick an RV-C
                // instance from cbRVCInstance in the same spot instead.
                if(m_HVAC_Type == t_HVAC_Type.DOMETIC_AIRNET_TYPE)
                {
                    /* Text */
                    lblDometicAddress.Text = "Dometic HVAC Device Address(CAN - bus Unit ID):";
                    lblNote.Text = "Note: For the device address refer to the device instructions.";

                    /* Visuals */
                    nbDometicAddress.Visible = true;
                    cbRVCInstance.Visible = false;
                }
                else
                {
                    /* Text */
                    lblDometicAddress.Text = "RV-C HVAC Instance:";
                    lblNote.Text = "Note: For the device instance refer to the device instructions.";

                    /* Visuals */
                    nbDometicAddress.Visible = false;
                    cbRVCInstance.Visible = true;
                }
                this.Text = "Dometic HVAC Configuration";
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDometicHVAC));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnOutputConfigurationCancel = new System.Windows.Forms.Button();
            this.cbName = new System.Windows.Forms.ComboBox();
            this.cbChannel = new System.Windows.Forms.ComboBox();
            this.lblChannel = new System.Windows.Forms.Label();
            this.lblModule = new System.Windows.Forms.Label();
            this.cbModules = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblDometicAddress = new System.Windows.Forms.Label();
            this.nbDometicAddress = new System.Windows.Forms.NumericUpDown();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblOperatingModeCircuit = new System.Windows.Forms.Label();
            this.lblFanModeCircuit = new System.Windows.Forms.Label();
            this.lblFanSpeedCircuit = new System.Windows.Forms.Label();
            this.lblSetTemperatureCircuit = new System.Windows.Forms.Label();
            this.cbNmea2kInstance = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAdvancedSettings = new System.Windows.Forms.Button();
            this.cbOperatingModeCircuit = new System.Windows.Forms.ComboBox();
            this.cbSetTemperatureCircuit = new System.Windows.Forms.ComboBox();
            this.cbFanSpeedCircuit = new System.Windows.Forms.ComboBox();
            this.cbFanModeCircuit = new System.Windows.Forms.ComboBox();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.cbHvacInstance = new System.Windows.Forms.ComboBox();
            this.lblHvacInstance = new System.Windows.Forms.Label();
            this.cbRVCInstance = new System.Windows.Forms.ComboBox();
            this.pnlCZoneHVAC = new System.Windows.Forms.Panel();
            this.cbHVACType = new System.Windows.Forms.ComboBox();
            this.gbFanOnly = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbFanOnlyFanSpeed = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbFanOnlyFanHighCircuit = new System.Windows.Forms.ComboBox();
            this.cbFanOnlyFanLowCircuit = new System.Windows.Forms.ComboBox();
            this.cbFanOnlyFanMediumCircuit = new System.Windows.Forms.ComboBox();
            this.lblHVACType = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbSecondaryHeatType = new System.Windows.Forms.ComboBox();
            this.lblHeat2Circuit = new System.Windows.Forms.Label();
            this.lblSecondaryHeatType = new System.Windows.Forms.Label();
            this.cbSecondaryHeatCircuit = new System.Windows.Forms.ComboBox();
            this.lblHeat2AvailableSignal = new System.Windows.Forms.Label();
            this.cbSecondaryHeatAvailableSignal = new System.Windows.Forms.ComboBox();
            this.gbFanSpeed = new System.Windows.Forms.GroupBox();
            this.cbPrimaryCoolAvailableSignal = new System.Windows.Forms.ComboBox();
            this.lblCoolAvailableSignal = new System.Windows.Forms.Label();
            this.lblFanSpeed = new System.Windows.Forms.Label();
            this.cbFanSpeed = new System.Windows.Forms.ComboBox();
            this.lblFanLowCircuit = new System.Windows.Forms.Label();
            this.lblFanMediumCircuit = new System.Windows.Forms.Label();
            this.lblFanHighCircuit = new System.Windows.Forms.Label();
            this.cbFanHighCircuit = new System.Windows.Forms.ComboBox();
            this.cbFanLowCircuit = new System.Windows.Forms.ComboBox();
            this.cbFanMediumCircuit = new System.Windows.Forms.ComboBox();
            this.lblCompressorCircuit = new System.Windows.Forms.Label();
            this.cbCompressorCircuit = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbHeatFanSpeed = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbHeatFanHighCircuit = new System.Windows.Forms.ComboBox();
            this.cbHeatFanLowCircuit = new System.Windows.Forms.ComboBox();
            this.cbHeatFanMediumCircuit = new System.Windows.Forms.ComboBox();
            this.cbPrimaryHeatAvailableSignal = new System.Windows.Forms.ComboBox();
            this.lblHeat1AvailableSignal = new System.Windows.Forms.Label();
            this.cbPrimaryHeatType = new System.Windows.Forms.ComboBox();
            this.lblHeat1Circuit = new System.Windows.Forms.Label();
            this.cbPrimaryHeatCircuit = new System.Windows.Forms.ComboBox();
            this.lblPrimaryHeatType = new System.Windows.Forms.Label();
            this.gbTemperature = new System.Windows.Forms.GroupBox();
            this.lblSetpointTemperatureF = new System.Windows.Forms.Label();
            this.nbSetPointTemperature = new System.Windows.Forms.NumericUpDown();
            this.lblSetpointTemperature = new System.Windows.Forms.Label();
            this.cbRoomTemperatureInstance = new System.Windows.Forms.ComboBox();
            this.cbHVACTemperatureInstance = new System.Windows.Forms.ComboBox();
            this.lblRoomTemperatureInstance = new System.Windows.Forms.Label();
            this.lblHVACTemperatureInstance = new System.Windows.Forms.Label();
            this.gbOperatingModes = new System.Windows.Forms.GroupBox();
            this.chkbOperatingMode8 = new System.Windows.Forms.CheckBox();
            this.chkbOperatingMode5 = new System.Windows.Forms.CheckBox();
            this.chkbOperatingMode2 = new System.Windows.Forms.CheckBox();
            this.chkbOperatingMode1 = new System.Windows.Forms.CheckBox();
            this.chkbOperatingMode3 = new System.Windows.Forms.CheckBox();
            this.chkbOperatingMode4 = new System.Windows.Forms.CheckBox();
            this.chkbOperatingMode6 = new System.Windows.Forms.CheckBox();
            this.chkbOperatingMode7 = new System.Windows.Forms.CheckBox();
            this.cbCZoneHVACInstance = new System.Windows.Forms.ComboBox();
            this.lblCZoneHVACInstance = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nbDometicAddress)).BeginInit();
            this.pnlCZoneHVAC.SuspendLayout();
            this.gbFanOnly.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbFanSpeed.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbTemperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbSetPointTemperature)).BeginInit();
            this.gbOperatingModes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(842, 749);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 36;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnOutputConfigurationCancel
            // 
            this.btnOutputConfigurationCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutputConfigurationCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutputConfigurationCancel.Location = new System.Drawing.Point(938, 749);
            this.btnOutputConfigurationCancel.Name = "btnOutputConfigurationCancel";
            this.btnOutputConfigurationCancel.Size = new System.Drawing.Size(85, 26);
            this.btnOutputConfigurationCancel.TabIndex = 37;
            this.btnOutputConfigurationCancel.Text = "Cancel";
            this.btnOutputConfigurationCancel.UseVisualStyleBackColor = true;
            this.btnOutputConfigurationCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbName
            // 
            this.cbName.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbName.FormattingEnabled = true;
            this.cbName.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbName.Location = new System.Drawing.Point(12, 32);
            this.cbName.MaxLength = 27;
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(396, 26);
            this.cbName.TabIndex = 35;
            // 
            // cbChannel
            // 
            this.cbChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbChannel.Location = new System.Drawing.Point(219, 20);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.Size = new System.Drawing.Size(185, 26);
            this.cbChannel.TabIndex = 34;
            this.cbChannel.Text = "Motor Output";
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannel.Location = new System.Drawing.Point(216, -1);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(63, 18);
            this.lblChannel.TabIndex = 40;
            this.lblChannel.Text = "Channel:";
            // 
            // lblModule
            // 
            this.lblModule.AutoSize = true;
            this.lblModule.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModule.Location = new System.Drawing.Point(429, 9);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(61, 18);
            this.lblModule.TabIndex = 39;
            this.lblModule.Text = "Module:";
            // 
            // cbModules
            // 
            this.cbModules.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModules.FormattingEnabled = true;
            this.cbModules.Location = new System.Drawing.Point(432, 30);
            this.cbModules.MaxLength = 32;
            this.cbModules.Name = "cbModules";
            this.cbModules.Size = new System.Drawing.Size(396, 26);
            this.cbModules.TabIndex = 33;
            this.cbModules.Text = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.cbModules.SelectedIndexChanged += new System.EventHandler(this.cbModules_SelectedIndexChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(9, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(49, 18);
            this.lblName.TabIndex = 38;
            this.lblName.Text = "Name:";
            // 
            // lblDometicAddress
            // 
            this.lblDometicAddress.AutoSize = true;
            this.lblDometicAddress.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDometicAddress.Location = new System.Drawing.Point(12, 125);
            this.lblDometicAddress.Name = "lblDometicAddress";
            this.lblDometicAddress.Size = new System.Drawing.Size(312, 18);
            this.lblDometicAddress.TabIndex = 181;
            this.lblDometicAddress.Text = "Dometic HVAC Device Address (CAN-bus Unit ID):";
            // 
            // nbDometicAddress
            // 
            this.nbDometicAddress.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbDometicAddress.Location = new System.Drawing.Point(12, 146);
            this.nbDometicAddress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nbDometicAddress.Name = "nbDometicAddress";
            this.nbDometicAddress.Size = new System.Drawing.Size(59, 25);
            this.nbDometicAddress.TabIndex = 182;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(11, 176);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(383, 18);
            this.lblNote.TabIndex = 183;
            this.lblNote.Text = "Note: For the device address refer to the device instructions.";
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Location = new System.Drawing.Point(11, 367);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(53, 18);
            this.lblModel.TabIndex = 185;
            this.lblModel.Text = "Model:";
            // 
            // lblOperatingModeCircuit
            // 
            this.lblOperatingModeCircuit.AutoSize = true;
            this.lblOperatingModeCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperatingModeCircuit.Location = new System.Drawing.Point(9, 217);
            this.lblOperatingModeCircuit.Name = "lblOperatingModeCircuit";
            this.lblOperatingModeCircuit.Size = new System.Drawing.Size(157, 18);
            this.lblOperatingModeCircuit.TabIndex = 187;
            this.lblOperatingModeCircuit.Text = "Operating Mode Circuit:";
            // 
            // lblFanModeCircuit
            // 
            this.lblFanModeCircuit.AutoSize = true;
            this.lblFanModeCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFanModeCircuit.Location = new System.Drawing.Point(212, 272);
            this.lblFanModeCircuit.Name = "lblFanModeCircuit";
            this.lblFanModeCircuit.Size = new System.Drawing.Size(117, 18);
            this.lblFanModeCircuit.TabIndex = 189;
            this.lblFanModeCircuit.Text = "Fan Mode Circuit:";
            // 
            // lblFanSpeedCircuit
            // 
            this.lblFanSpeedCircuit.AutoSize = true;
            this.lblFanSpeedCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFanSpeedCircuit.Location = new System.Drawing.Point(9, 272);
            this.lblFanSpeedCircuit.Name = "lblFanSpeedCircuit";
            this.lblFanSpeedCircuit.Size = new System.Drawing.Size(119, 18);
            this.lblFanSpeedCircuit.TabIndex = 191;
            this.lblFanSpeedCircuit.Text = "Fan Speed Circuit:";
            // 
            // lblSetTemperatureCircuit
            // 
            this.lblSetTemperatureCircuit.AutoSize = true;
            this.lblSetTemperatureCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetTemperatureCircuit.Location = new System.Drawing.Point(212, 217);
            this.lblSetTemperatureCircuit.Name = "lblSetTemperatureCircuit";
            this.lblSetTemperatureCircuit.Size = new System.Drawing.Size(158, 18);
            this.lblSetTemperatureCircuit.TabIndex = 193;
            this.lblSetTemperatureCircuit.Text = "Set Temperature Circuit:";
            // 
            // cbNmea2kInstance
            // 
            this.cbNmea2kInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNmea2kInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbNmea2kInstance.Location = new System.Drawing.Point(12, 349);
            this.cbNmea2kInstance.Name = "cbNmea2kInstance";
            this.cbNmea2kInstance.Size = new System.Drawing.Size(186, 26);
            this.cbNmea2kInstance.TabIndex = 194;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 328);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 18);
            this.label6.TabIndex = 195;
            this.label6.Text = "Temperature Instance:";
            // 
            // btnAdvancedSettings
            // 
            this.btnAdvancedSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdvancedSettings.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdvancedSettings.Location = new System.Drawing.Point(12, 749);
            this.btnAdvancedSettings.Name = "btnAdvancedSettings";
            this.btnAdvancedSettings.Size = new System.Drawing.Size(180, 26);
            this.btnAdvancedSettings.TabIndex = 196;
            this.btnAdvancedSettings.Text = "Advanced Settings";
            this.btnAdvancedSettings.UseVisualStyleBackColor = true;
            this.btnAdvancedSettings.Click += new System.EventHandler(this.btnAdvancedSettings_Click);
            // 
            // cbOperatingModeCircuit
            // 
            this.cbOperatingModeCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbOperatingModeCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbOperatingModeCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperatingModeCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOperatingModeCircuit.FormattingEnabled = true;
            this.cbOperatingModeCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbOperatingModeCircuit.Location = new System.Drawing.Point(12, 238);
            this.cbOperatingModeCircuit.Name = "cbOperatingModeCircuit";
            this.cbOperatingModeCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbOperatingModeCircuit.TabIndex = 197;
            // 
            // cbSetTemperatureCircuit
            // 
            this.cbSetTemperatureCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbSetTemperatureCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbSetTemperatureCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetTemperatureCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSetTemperatureCircuit.FormattingEnabled = true;
            this.cbSetTemperatureCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbSetTemperatureCircuit.Location = new System.Drawing.Point(213, 238);
            this.cbSetTemperatureCircuit.Name = "cbSetTemperatureCircuit";
            this.cbSetTemperatureCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbSetTemperatureCircuit.TabIndex = 198;
            // 
            // cbFanSpeedCircuit
            // 
            this.cbFanSpeedCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanSpeedCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFanSpeedCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanSpeedCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanSpeedCircuit.FormattingEnabled = true;
            this.cbFanSpeedCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanSpeedCircuit.Location = new System.Drawing.Point(12, 293);
            this.cbFanSpeedCircuit.Name = "cbFanSpeedCircuit";
            this.cbFanSpeedCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbFanSpeedCircuit.TabIndex = 199;
            // 
            // cbFanModeCircuit
            // 
            this.cbFanModeCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanModeCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFanModeCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanModeCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanModeCircuit.FormattingEnabled = true;
            this.cbFanModeCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanModeCircuit.Location = new System.Drawing.Point(213, 293);
            this.cbFanModeCircuit.Name = "cbFanModeCircuit";
            this.cbFanModeCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbFanModeCircuit.TabIndex = 200;
            // 
            // cbModel
            // 
            this.cbModel.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbModel.Location = new System.Drawing.Point(12, 388);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(186, 26);
            this.cbModel.TabIndex = 201;
            // 
            // cbHvacInstance
            // 
            this.cbHvacInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHvacInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHvacInstance.Location = new System.Drawing.Point(213, 349);
            this.cbHvacInstance.Name = "cbHvacInstance";
            this.cbHvacInstance.Size = new System.Drawing.Size(186, 26);
            this.cbHvacInstance.TabIndex = 202;
            // 
            // lblHvacInstance
            // 
            this.lblHvacInstance.AutoSize = true;
            this.lblHvacInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHvacInstance.Location = new System.Drawing.Point(210, 328);
            this.lblHvacInstance.Name = "lblHvacInstance";
            this.lblHvacInstance.Size = new System.Drawing.Size(181, 18);
            this.lblHvacInstance.TabIndex = 203;
            this.lblHvacInstance.Text = "HVAC Instance (NMEA2000):";
            // 
            // cbRVCInstance
            // 
            this.cbRVCInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRVCInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRVCInstance.FormattingEnabled = true;
            this.cbRVCInstance.Location = new System.Drawing.Point(12, 146);
            this.cbRVCInstance.Name = "cbRVCInstance";
            this.cbRVCInstance.Size = new System.Drawing.Size(183, 26);
            this.cbRVCInstance.TabIndex = 256;
            // 
            // pnlCZoneHVAC
            // 
            this.pnlCZoneHVAC.AutoSize = true;
            this.pnlCZoneHVAC.Controls.Add(this.cbHVACType);
            this.pnlCZoneHVAC.Controls.Add(this.gbFanOnly);
            this.pnlCZoneHVAC.Controls.Add(this.lblHVACType);
            this.pnlCZoneHVAC.Controls.Add(this.groupBox2);
            this.pnlCZoneHVAC.Controls.Add(this.gbFanSpeed);
            this.pnlCZoneHVAC.Controls.Add(this.groupBox1);
            this.pnlCZoneHVAC.Controls.Add(this.gbTemperature);
            this.pnlCZoneHVAC.Controls.Add(this.gbOperatingModes);
            this.pnlCZoneHVAC.Controls.Add(this.cbCZoneHVACInstance);
            this.pnlCZoneHVAC.Controls.Add(this.lblCZoneHVACInstance);
            this.pnlCZoneHVAC.Controls.Add(this.lblChannel);
            this.pnlCZoneHVAC.Controls.Add(this.cbChannel);
            this.pnlCZoneHVAC.Location = new System.Drawing.Point(12, 64);
            this.pnlCZoneHVAC.Name = "pnlCZoneHVAC";
            this.pnlCZoneHVAC.Size = new System.Drawing.Size(1010, 677);
            this.pnlCZoneHVAC.TabIndex = 257;
            // 
            // cbHVACType
            // 
            this.cbHVACType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHVACType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHVACType.Items.AddRange(new object[] {
            "CZone",
            "Dometic RV-C",
            "Generic RV-C"});
            this.cbHVACType.Location = new System.Drawing.Point(18, 20);
            this.cbHVACType.Name = "cbHVACType";
            this.cbHVACType.Size = new System.Drawing.Size(186, 26);
            this.cbHVACType.TabIndex = 258;
            this.cbHVACType.SelectedIndexChanged += new System.EventHandler(this.cbHVACType_SelectedIndexChanged);
            // 
            // gbFanOnly
            // 
            this.gbFanOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFanOnly.Controls.Add(this.label7);
            this.gbFanOnly.Controls.Add(this.cbFanOnlyFanSpeed);
            this.gbFanOnly.Controls.Add(this.label8);
            this.gbFanOnly.Controls.Add(this.label9);
            this.gbFanOnly.Controls.Add(this.label10);
            this.gbFanOnly.Controls.Add(this.cbFanOnlyFanHighCircuit);
            this.gbFanOnly.Controls.Add(this.cbFanOnlyFanLowCircuit);
            this.gbFanOnly.Controls.Add(this.cbFanOnlyFanMediumCircuit);
            this.gbFanOnly.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFanOnly.Location = new System.Drawing.Point(9, 583);
            this.gbFanOnly.Name = "gbFanOnly";
            this.gbFanOnly.Size = new System.Drawing.Size(992, 83);
            this.gbFanOnly.TabIndex = 266;
            this.gbFanOnly.TabStop = false;
            this.gbFanOnly.Text = "Fan";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 18);
            this.label7.TabIndex = 214;
            this.label7.Text = "Number of fan speeds:";
            // 
            // cbFanOnlyFanSpeed
            // 
            this.cbFanOnlyFanSpeed.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanOnlyFanSpeed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFanOnlyFanSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanOnlyFanSpeed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanOnlyFanSpeed.FormattingEnabled = true;
            this.cbFanOnlyFanSpeed.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanOnlyFanSpeed.Location = new System.Drawing.Point(9, 43);
            this.cbFanOnlyFanSpeed.Name = "cbFanOnlyFanSpeed";
            this.cbFanOnlyFanSpeed.Size = new System.Drawing.Size(186, 26);
            this.cbFanOnlyFanSpeed.TabIndex = 213;
            this.cbFanOnlyFanSpeed.SelectedIndexChanged += new System.EventHandler(this.cbFanOnlyFanSpeed_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(207, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 18);
            this.label8.TabIndex = 204;
            this.label8.Text = "Fan Low Circuit:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(408, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(133, 18);
            this.label9.TabIndex = 206;
            this.label9.Text = "Fan Medium Circuit:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(612, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 18);
            this.label10.TabIndex = 209;
            this.label10.Text = "Fan High Circuit:";
            // 
            // cbFanOnlyFanHighCircuit
            // 
            this.cbFanOnlyFanHighCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanOnlyFanHighCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanOnlyFanHighCircuit.Location = new System.Drawing.Point(615, 43);
            this.cbFanOnlyFanHighCircuit.Name = "cbFanOnlyFanHighCircuit";
            this.cbFanOnlyFanHighCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbFanOnlyFanHighCircuit.TabIndex = 208;
            // 
            // cbFanOnlyFanLowCircuit
            // 
            this.cbFanOnlyFanLowCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanOnlyFanLowCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFanOnlyFanLowCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanOnlyFanLowCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanOnlyFanLowCircuit.FormattingEnabled = true;
            this.cbFanOnlyFanLowCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanOnlyFanLowCircuit.Location = new System.Drawing.Point(210, 43);
            this.cbFanOnlyFanLowCircuit.Name = "cbFanOnlyFanLowCircuit";
            this.cbFanOnlyFanLowCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbFanOnlyFanLowCircuit.TabIndex = 210;
            // 
            // cbFanOnlyFanMediumCircuit
            // 
            this.cbFanOnlyFanMediumCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanOnlyFanMediumCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFanOnlyFanMediumCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanOnlyFanMediumCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanOnlyFanMediumCircuit.FormattingEnabled = true;
            this.cbFanOnlyFanMediumCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanOnlyFanMediumCircuit.Location = new System.Drawing.Point(411, 43);
            this.cbFanOnlyFanMediumCircuit.Name = "cbFanOnlyFanMediumCircuit";
            this.cbFanOnlyFanMediumCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbFanOnlyFanMediumCircuit.TabIndex = 212;
            // 
            // lblHVACType
            // 
            this.lblHVACType.AutoSize = true;
            this.lblHVACType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHVACType.Location = new System.Drawing.Point(3, 0);
            this.lblHVACType.Name = "lblHVACType";
            this.lblHVACType.Size = new System.Drawing.Size(79, 18);
            this.lblHVACType.TabIndex = 259;
            this.lblHVACType.Text = "HVAC Type:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cbSecondaryHeatType);
            this.groupBox2.Controls.Add(this.lblHeat2Circuit);
            this.groupBox2.Controls.Add(this.lblSecondaryHeatType);
            this.groupBox2.Controls.Add(this.cbSecondaryHeatCircuit);
            this.groupBox2.Controls.Add(this.lblHeat2AvailableSignal);
            this.groupBox2.Controls.Add(this.cbSecondaryHeatAvailableSignal);
            this.groupBox2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(9, 492);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(992, 85);
            this.groupBox2.TabIndex = 268;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Aux. Heat";
            // 
            // cbSecondaryHeatType
            // 
            this.cbSecondaryHeatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecondaryHeatType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSecondaryHeatType.Location = new System.Drawing.Point(416, 43);
            this.cbSecondaryHeatType.Name = "cbSecondaryHeatType";
            this.cbSecondaryHeatType.Size = new System.Drawing.Size(186, 26);
            this.cbSecondaryHeatType.TabIndex = 259;
            // 
            // lblHeat2Circuit
            // 
            this.lblHeat2Circuit.AutoSize = true;
            this.lblHeat2Circuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeat2Circuit.Location = new System.Drawing.Point(6, 22);
            this.lblHeat2Circuit.Name = "lblHeat2Circuit";
            this.lblHeat2Circuit.Size = new System.Drawing.Size(115, 18);
            this.lblHeat2Circuit.TabIndex = 215;
            this.lblHeat2Circuit.Text = "Aux. Heat Circuit:";
            // 
            // lblSecondaryHeatType
            // 
            this.lblSecondaryHeatType.AutoSize = true;
            this.lblSecondaryHeatType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSecondaryHeatType.Location = new System.Drawing.Point(413, 22);
            this.lblSecondaryHeatType.Name = "lblSecondaryHeatType";
            this.lblSecondaryHeatType.Size = new System.Drawing.Size(105, 18);
            this.lblSecondaryHeatType.TabIndex = 258;
            this.lblSecondaryHeatType.Text = "Aux. Heat Type:";
            // 
            // cbSecondaryHeatCircuit
            // 
            this.cbSecondaryHeatCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecondaryHeatCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSecondaryHeatCircuit.Location = new System.Drawing.Point(9, 43);
            this.cbSecondaryHeatCircuit.Name = "cbSecondaryHeatCircuit";
            this.cbSecondaryHeatCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbSecondaryHeatCircuit.TabIndex = 214;
            // 
            // lblHeat2AvailableSignal
            // 
            this.lblHeat2AvailableSignal.AutoSize = true;
            this.lblHeat2AvailableSignal.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeat2AvailableSignal.Location = new System.Drawing.Point(209, 22);
            this.lblHeat2AvailableSignal.Name = "lblHeat2AvailableSignal";
            this.lblHeat2AvailableSignal.Size = new System.Drawing.Size(173, 18);
            this.lblHeat2AvailableSignal.TabIndex = 225;
            this.lblHeat2AvailableSignal.Text = "Aux. Heat Available Signal:";
            // 
            // cbSecondaryHeatAvailableSignal
            // 
            this.cbSecondaryHeatAvailableSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSecondaryHeatAvailableSignal.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSecondaryHeatAvailableSignal.Location = new System.Drawing.Point(212, 43);
            this.cbSecondaryHeatAvailableSignal.Name = "cbSecondaryHeatAvailableSignal";
            this.cbSecondaryHeatAvailableSignal.Size = new System.Drawing.Size(186, 26);
            this.cbSecondaryHeatAvailableSignal.TabIndex = 224;
            // 
            // gbFanSpeed
            // 
            this.gbFanSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFanSpeed.Controls.Add(this.cbPrimaryCoolAvailableSignal);
            this.gbFanSpeed.Controls.Add(this.lblCoolAvailableSignal);
            this.gbFanSpeed.Controls.Add(this.lblFanSpeed);
            this.gbFanSpeed.Controls.Add(this.cbFanSpeed);
            this.gbFanSpeed.Controls.Add(this.lblFanLowCircuit);
            this.gbFanSpeed.Controls.Add(this.lblFanMediumCircuit);
            this.gbFanSpeed.Controls.Add(this.lblFanHighCircuit);
            this.gbFanSpeed.Controls.Add(this.cbFanHighCircuit);
            this.gbFanSpeed.Controls.Add(this.cbFanLowCircuit);
            this.gbFanSpeed.Controls.Add(this.cbFanMediumCircuit);
            this.gbFanSpeed.Controls.Add(this.lblCompressorCircuit);
            this.gbFanSpeed.Controls.Add(this.cbCompressorCircuit);
            this.gbFanSpeed.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFanSpeed.Location = new System.Drawing.Point(9, 201);
            this.gbFanSpeed.Name = "gbFanSpeed";
            this.gbFanSpeed.Size = new System.Drawing.Size(992, 140);
            this.gbFanSpeed.TabIndex = 265;
            this.gbFanSpeed.TabStop = false;
            this.gbFanSpeed.Text = "Cool";
            // 
            // cbPrimaryCoolAvailableSignal
            // 
            this.cbPrimaryCoolAvailableSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrimaryCoolAvailableSignal.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrimaryCoolAvailableSignal.Location = new System.Drawing.Point(210, 99);
            this.cbPrimaryCoolAvailableSignal.Name = "cbPrimaryCoolAvailableSignal";
            this.cbPrimaryCoolAvailableSignal.Size = new System.Drawing.Size(186, 26);
            this.cbPrimaryCoolAvailableSignal.TabIndex = 224;
            // 
            // lblCoolAvailableSignal
            // 
            this.lblCoolAvailableSignal.AutoSize = true;
            this.lblCoolAvailableSignal.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoolAvailableSignal.Location = new System.Drawing.Point(207, 78);
            this.lblCoolAvailableSignal.Name = "lblCoolAvailableSignal";
            this.lblCoolAvailableSignal.Size = new System.Drawing.Size(141, 18);
            this.lblCoolAvailableSignal.TabIndex = 225;
            this.lblCoolAvailableSignal.Text = "Cool Available Signal:";
            // 
            // lblFanSpeed
            // 
            this.lblFanSpeed.AutoSize = true;
            this.lblFanSpeed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFanSpeed.Location = new System.Drawing.Point(6, 22);
            this.lblFanSpeed.Name = "lblFanSpeed";
            this.lblFanSpeed.Size = new System.Drawing.Size(149, 18);
            this.lblFanSpeed.TabIndex = 214;
            this.lblFanSpeed.Text = "Number of fan speeds:";
            // 
            // cbFanSpeed
            // 
            this.cbFanSpeed.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanSpeed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFanSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanSpeed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanSpeed.FormattingEnabled = true;
            this.cbFanSpeed.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanSpeed.Location = new System.Drawing.Point(9, 43);
            this.cbFanSpeed.Name = "cbFanSpeed";
            this.cbFanSpeed.Size = new System.Drawing.Size(186, 26);
            this.cbFanSpeed.TabIndex = 213;
            this.cbFanSpeed.SelectedIndexChanged += new System.EventHandler(this.cbFanSpeed_SelectedIndexChanged);
            // 
            // lblFanLowCircuit
            // 
            this.lblFanLowCircuit.AutoSize = true;
            this.lblFanLowCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFanLowCircuit.Location = new System.Drawing.Point(207, 22);
            this.lblFanLowCircuit.Name = "lblFanLowCircuit";
            this.lblFanLowCircuit.Size = new System.Drawing.Size(105, 18);
            this.lblFanLowCircuit.TabIndex = 204;
            this.lblFanLowCircuit.Text = "Fan Low Circuit:";
            // 
            // lblFanMediumCircuit
            // 
            this.lblFanMediumCircuit.AutoSize = true;
            this.lblFanMediumCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFanMediumCircuit.Location = new System.Drawing.Point(408, 22);
            this.lblFanMediumCircuit.Name = "lblFanMediumCircuit";
            this.lblFanMediumCircuit.Size = new System.Drawing.Size(133, 18);
            this.lblFanMediumCircuit.TabIndex = 206;
            this.lblFanMediumCircuit.Text = "Fan Medium Circuit:";
            // 
            // lblFanHighCircuit
            // 
            this.lblFanHighCircuit.AutoSize = true;
            this.lblFanHighCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFanHighCircuit.Location = new System.Drawing.Point(612, 22);
            this.lblFanHighCircuit.Name = "lblFanHighCircuit";
            this.lblFanHighCircuit.Size = new System.Drawing.Size(108, 18);
            this.lblFanHighCircuit.TabIndex = 209;
            this.lblFanHighCircuit.Text = "Fan High Circuit:";
            // 
            // cbFanHighCircuit
            // 
            this.cbFanHighCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanHighCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanHighCircuit.Location = new System.Drawing.Point(615, 43);
            this.cbFanHighCircuit.Name = "cbFanHighCircuit";
            this.cbFanHighCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbFanHighCircuit.TabIndex = 208;
            this.cbFanHighCircuit.SelectedIndexChanged += new System.EventHandler(this.cbFanXCircuit_SelectedIndexChanged);
            // 
            // cbFanLowCircuit
            // 
            this.cbFanLowCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanLowCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFanLowCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanLowCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanLowCircuit.FormattingEnabled = true;
            this.cbFanLowCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanLowCircuit.Location = new System.Drawing.Point(210, 43);
            this.cbFanLowCircuit.Name = "cbFanLowCircuit";
            this.cbFanLowCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbFanLowCircuit.TabIndex = 210;
            this.cbFanLowCircuit.SelectedIndexChanged += new System.EventHandler(this.cbFanXCircuit_SelectedIndexChanged);
            // 
            // cbFanMediumCircuit
            // 
            this.cbFanMediumCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanMediumCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbFanMediumCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanMediumCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFanMediumCircuit.FormattingEnabled = true;
            this.cbFanMediumCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbFanMediumCircuit.Location = new System.Drawing.Point(411, 43);
            this.cbFanMediumCircuit.Name = "cbFanMediumCircuit";
            this.cbFanMediumCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbFanMediumCircuit.TabIndex = 212;
            this.cbFanMediumCircuit.SelectedIndexChanged += new System.EventHandler(this.cbFanXCircuit_SelectedIndexChanged);
            // 
            // lblCompressorCircuit
            // 
            this.lblCompressorCircuit.AutoSize = true;
            this.lblCompressorCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompressorCircuit.Location = new System.Drawing.Point(8, 78);
            this.lblCompressorCircuit.Name = "lblCompressorCircuit";
            this.lblCompressorCircuit.Size = new System.Drawing.Size(83, 18);
            this.lblCompressorCircuit.TabIndex = 207;
            this.lblCompressorCircuit.Text = "Cool Circuit:";
            // 
            // cbCompressorCircuit
            // 
            this.cbCompressorCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbCompressorCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbCompressorCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompressorCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCompressorCircuit.FormattingEnabled = true;
            this.cbCompressorCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbCompressorCircuit.Location = new System.Drawing.Point(9, 99);
            this.cbCompressorCircuit.Name = "cbCompressorCircuit";
            this.cbCompressorCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbCompressorCircuit.TabIndex = 211;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbHeatFanSpeed);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbHeatFanHighCircuit);
            this.groupBox1.Controls.Add(this.cbHeatFanLowCircuit);
            this.groupBox1.Controls.Add(this.cbHeatFanMediumCircuit);
            this.groupBox1.Controls.Add(this.cbPrimaryHeatAvailableSignal);
            this.groupBox1.Controls.Add(this.lblHeat1AvailableSignal);
            this.groupBox1.Controls.Add(this.cbPrimaryHeatType);
            this.groupBox1.Controls.Add(this.lblHeat1Circuit);
            this.groupBox1.Controls.Add(this.cbPrimaryHeatCircuit);
            this.groupBox1.Controls.Add(this.lblPrimaryHeatType);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(9, 346);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 140);
            this.groupBox1.TabIndex = 267;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Heat";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 18);
            this.label1.TabIndex = 265;
            this.label1.Text = "Number of fan speeds:";
            // 
            // cbHeatFanSpeed
            // 
            this.cbHeatFanSpeed.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbHeatFanSpeed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbHeatFanSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeatFanSpeed.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHeatFanSpeed.FormattingEnabled = true;
            this.cbHeatFanSpeed.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbHeatFanSpeed.Location = new System.Drawing.Point(9, 43);
            this.cbHeatFanSpeed.Name = "cbHeatFanSpeed";
            this.cbHeatFanSpeed.Size = new System.Drawing.Size(186, 26);
            this.cbHeatFanSpeed.TabIndex = 264;
            this.cbHeatFanSpeed.SelectedIndexChanged += new System.EventHandler(this.cbHeatFanSpeed_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(207, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 18);
            this.label2.TabIndex = 258;
            this.label2.Text = "Fan Low Circuit:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(408, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 18);
            this.label3.TabIndex = 259;
            this.label3.Text = "Fan Medium Circuit:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(612, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 18);
            this.label4.TabIndex = 261;
            this.label4.Text = "Fan High Circuit:";
            // 
            // cbHeatFanHighCircuit
            // 
            this.cbHeatFanHighCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeatFanHighCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHeatFanHighCircuit.Location = new System.Drawing.Point(615, 43);
            this.cbHeatFanHighCircuit.Name = "cbHeatFanHighCircuit";
            this.cbHeatFanHighCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbHeatFanHighCircuit.TabIndex = 260;
            // 
            // cbHeatFanLowCircuit
            // 
            this.cbHeatFanLowCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbHeatFanLowCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbHeatFanLowCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeatFanLowCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHeatFanLowCircuit.FormattingEnabled = true;
            this.cbHeatFanLowCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbHeatFanLowCircuit.Location = new System.Drawing.Point(210, 43);
            this.cbHeatFanLowCircuit.Name = "cbHeatFanLowCircuit";
            this.cbHeatFanLowCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbHeatFanLowCircuit.TabIndex = 262;
            // 
            // cbHeatFanMediumCircuit
            // 
            this.cbHeatFanMediumCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbHeatFanMediumCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbHeatFanMediumCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeatFanMediumCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHeatFanMediumCircuit.FormattingEnabled = true;
            this.cbHeatFanMediumCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbHeatFanMediumCircuit.Location = new System.Drawing.Point(411, 43);
            this.cbHeatFanMediumCircuit.Name = "cbHeatFanMediumCircuit";
            this.cbHeatFanMediumCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbHeatFanMediumCircuit.TabIndex = 263;
            // 
            // cbPrimaryHeatAvailableSignal
            // 
            this.cbPrimaryHeatAvailableSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrimaryHeatAvailableSignal.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrimaryHeatAvailableSignal.Location = new System.Drawing.Point(212, 99);
            this.cbPrimaryHeatAvailableSignal.Name = "cbPrimaryHeatAvailableSignal";
            this.cbPrimaryHeatAvailableSignal.Size = new System.Drawing.Size(186, 26);
            this.cbPrimaryHeatAvailableSignal.TabIndex = 222;
            // 
            // lblHeat1AvailableSignal
            // 
            this.lblHeat1AvailableSignal.AutoSize = true;
            this.lblHeat1AvailableSignal.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeat1AvailableSignal.Location = new System.Drawing.Point(209, 78);
            this.lblHeat1AvailableSignal.Name = "lblHeat1AvailableSignal";
            this.lblHeat1AvailableSignal.Size = new System.Drawing.Size(142, 18);
            this.lblHeat1AvailableSignal.TabIndex = 223;
            this.lblHeat1AvailableSignal.Text = "Heat Available Signal:";
            // 
            // cbPrimaryHeatType
            // 
            this.cbPrimaryHeatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrimaryHeatType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrimaryHeatType.Location = new System.Drawing.Point(416, 99);
            this.cbPrimaryHeatType.Name = "cbPrimaryHeatType";
            this.cbPrimaryHeatType.Size = new System.Drawing.Size(186, 26);
            this.cbPrimaryHeatType.TabIndex = 257;
            this.cbPrimaryHeatType.SelectedIndexChanged += new System.EventHandler(this.cbPrimaryHeatType_SelectedIndexChanged);
            // 
            // lblHeat1Circuit
            // 
            this.lblHeat1Circuit.AutoSize = true;
            this.lblHeat1Circuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeat1Circuit.Location = new System.Drawing.Point(8, 78);
            this.lblHeat1Circuit.Name = "lblHeat1Circuit";
            this.lblHeat1Circuit.Size = new System.Drawing.Size(84, 18);
            this.lblHeat1Circuit.TabIndex = 205;
            this.lblHeat1Circuit.Text = "Heat Circuit:";
            // 
            // cbPrimaryHeatCircuit
            // 
            this.cbPrimaryHeatCircuit.AutoCompleteCustomSource.AddRange(new string[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbPrimaryHeatCircuit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cbPrimaryHeatCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrimaryHeatCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPrimaryHeatCircuit.FormattingEnabled = true;
            this.cbPrimaryHeatCircuit.Items.AddRange(new object[] {
            "n1",
            "n2",
            "n3",
            "n4",
            "n5",
            "n6"});
            this.cbPrimaryHeatCircuit.Location = new System.Drawing.Point(9, 99);
            this.cbPrimaryHeatCircuit.Name = "cbPrimaryHeatCircuit";
            this.cbPrimaryHeatCircuit.Size = new System.Drawing.Size(186, 26);
            this.cbPrimaryHeatCircuit.TabIndex = 213;
            // 
            // lblPrimaryHeatType
            // 
            this.lblPrimaryHeatType.AutoSize = true;
            this.lblPrimaryHeatType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryHeatType.Location = new System.Drawing.Point(413, 78);
            this.lblPrimaryHeatType.Name = "lblPrimaryHeatType";
            this.lblPrimaryHeatType.Size = new System.Drawing.Size(74, 18);
            this.lblPrimaryHeatType.TabIndex = 256;
            this.lblPrimaryHeatType.Text = "Heat Type:";
            // 
            // gbTemperature
            // 
            this.gbTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTemperature.Controls.Add(this.lblSetpointTemperatureF);
            this.gbTemperature.Controls.Add(this.nbSetPointTemperature);
            this.gbTemperature.Controls.Add(this.lblSetpointTemperature);
            this.gbTemperature.Controls.Add(this.cbRoomTemperatureInstance);
            this.gbTemperature.Controls.Add(this.cbHVACTemperatureInstance);
            this.gbTemperature.Controls.Add(this.lblRoomTemperatureInstance);
            this.gbTemperature.Controls.Add(this.lblHVACTemperatureInstance);
            this.gbTemperature.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTemperature.Location = new System.Drawing.Point(9, 52);
            this.gbTemperature.Name = "gbTemperature";
            this.gbTemperature.Size = new System.Drawing.Size(992, 77);
            this.gbTemperature.TabIndex = 266;
            this.gbTemperature.TabStop = false;
            this.gbTemperature.Text = "Temperature";
            // 
            // lblSetpointTemperatureF
            // 
            this.lblSetpointTemperatureF.AutoSize = true;
            this.lblSetpointTemperatureF.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblSetpointTemperatureF.Location = new System.Drawing.Point(105, 44);
            this.lblSetpointTemperatureF.Name = "lblSetpointTemperatureF";
            this.lblSetpointTemperatureF.Size = new System.Drawing.Size(58, 18);
            this.lblSetpointTemperatureF.TabIndex = 267;
            this.lblSetpointTemperatureF.Text = "F  (XX C)";
            // 
            // nbSetPointTemperature
            // 
            this.nbSetPointTemperature.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.nbSetPointTemperature.Location = new System.Drawing.Point(9, 42);
            this.nbSetPointTemperature.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.nbSetPointTemperature.Minimum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.nbSetPointTemperature.Name = "nbSetPointTemperature";
            this.nbSetPointTemperature.Size = new System.Drawing.Size(90, 25);
            this.nbSetPointTemperature.TabIndex = 263;
            this.nbSetPointTemperature.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.nbSetPointTemperature.ValueChanged += new System.EventHandler(this.nbSetPointTemperature_ValueChanged);
            // 
            // lblSetpointTemperature
            // 
            this.lblSetpointTemperature.AutoSize = true;
            this.lblSetpointTemperature.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
            this.lblSetpointTemperature.Location = new System.Drawing.Point(6, 21);
            this.lblSetpointTemperature.Name = "lblSetpointTemperature";
            this.lblSetpointTemperature.Size = new System.Drawing.Size(90, 18);
            this.lblSetpointTemperature.TabIndex = 264;
            this.lblSetpointTemperature.Text = "Setpoint: (°F)";
            // 
            // cbRoomTemperatureInstance
            // 
            this.cbRoomTemperatureInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoomTemperatureInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRoomTemperatureInstance.Location = new System.Drawing.Point(210, 41);
            this.cbRoomTemperatureInstance.Name = "cbRoomTemperatureInstance";
            this.cbRoomTemperatureInstance.Size = new System.Drawing.Size(186, 26);
            this.cbRoomTemperatureInstance.TabIndex = 216;
            this.cbRoomTemperatureInstance.SelectedIndexChanged += new System.EventHandler(this.cbRoomTemperatureInstance_SelectedIndexChanged);
            // 
            // cbHVACTemperatureInstance
            // 
            this.cbHVACTemperatureInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHVACTemperatureInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHVACTemperatureInstance.Location = new System.Drawing.Point(411, 41);
            this.cbHVACTemperatureInstance.Name = "cbHVACTemperatureInstance";
            this.cbHVACTemperatureInstance.Size = new System.Drawing.Size(186, 26);
            this.cbHVACTemperatureInstance.TabIndex = 220;
            this.cbHVACTemperatureInstance.SelectedIndexChanged += new System.EventHandler(this.cbHVACTemperatureInstance_SelectedIndexChanged);
            // 
            // lblRoomTemperatureInstance
            // 
            this.lblRoomTemperatureInstance.AutoSize = true;
            this.lblRoomTemperatureInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomTemperatureInstance.Location = new System.Drawing.Point(207, 18);
            this.lblRoomTemperatureInstance.Name = "lblRoomTemperatureInstance";
            this.lblRoomTemperatureInstance.Size = new System.Drawing.Size(144, 18);
            this.lblRoomTemperatureInstance.TabIndex = 217;
            this.lblRoomTemperatureInstance.Text = "Room Temp. Instance:";
            // 
            // lblHVACTemperatureInstance
            // 
            this.lblHVACTemperatureInstance.AutoSize = true;
            this.lblHVACTemperatureInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHVACTemperatureInstance.Location = new System.Drawing.Point(408, 18);
            this.lblHVACTemperatureInstance.Name = "lblHVACTemperatureInstance";
            this.lblHVACTemperatureInstance.Size = new System.Drawing.Size(142, 18);
            this.lblHVACTemperatureInstance.TabIndex = 221;
            this.lblHVACTemperatureInstance.Text = "HVAC Temp. Instance:";
            // 
            // gbOperatingModes
            // 
            this.gbOperatingModes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOperatingModes.Controls.Add(this.chkbOperatingMode8);
            this.gbOperatingModes.Controls.Add(this.chkbOperatingMode5);
            this.gbOperatingModes.Controls.Add(this.chkbOperatingMode2);
            this.gbOperatingModes.Controls.Add(this.chkbOperatingMode1);
            this.gbOperatingModes.Controls.Add(this.chkbOperatingMode3);
            this.gbOperatingModes.Controls.Add(this.chkbOperatingMode4);
            this.gbOperatingModes.Controls.Add(this.chkbOperatingMode6);
            this.gbOperatingModes.Controls.Add(this.chkbOperatingMode7);
            this.gbOperatingModes.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbOperatingModes.Location = new System.Drawing.Point(9, 135);
            this.gbOperatingModes.Name = "gbOperatingModes";
            this.gbOperatingModes.Size = new System.Drawing.Size(992, 60);
            this.gbOperatingModes.TabIndex = 264;
            this.gbOperatingModes.TabStop = false;
            this.gbOperatingModes.Text = "Operating Modes";
            // 
            // chkbOperatingMode8
            // 
            this.chkbOperatingMode8.AutoSize = true;
            this.chkbOperatingMode8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbOperatingMode8.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbOperatingMode8.Location = new System.Drawing.Point(895, 25);
            this.chkbOperatingMode8.Name = "chkbOperatingMode8";
            this.chkbOperatingMode8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbOperatingMode8.Size = new System.Drawing.Size(94, 22);
            this.chkbOperatingMode8.TabIndex = 255;
            this.chkbOperatingMode8.Text = "Auto Away";
            this.chkbOperatingMode8.UseVisualStyleBackColor = true;
            this.chkbOperatingMode8.CheckedChanged += new System.EventHandler(this.chkbOperatingModeX_CheckedChanged);
            this.chkbOperatingMode8.EnabledChanged += new System.EventHandler(this.chkbOperatingModeX_EnabledChanged);
            // 
            // chkbOperatingMode5
            // 
            this.chkbOperatingMode5.AutoSize = true;
            this.chkbOperatingMode5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbOperatingMode5.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbOperatingMode5.Location = new System.Drawing.Point(464, 25);
            this.chkbOperatingMode5.Name = "chkbOperatingMode5";
            this.chkbOperatingMode5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbOperatingMode5.Size = new System.Drawing.Size(182, 22);
            this.chkbOperatingMode5.TabIndex = 251;
            this.chkbOperatingMode5.Text = "Auto with Auxilliary Heat";
            this.chkbOperatingMode5.UseVisualStyleBackColor = true;
            this.chkbOperatingMode5.CheckedChanged += new System.EventHandler(this.chkbOperatingModeX_CheckedChanged);
            this.chkbOperatingMode5.EnabledChanged += new System.EventHandler(this.chkbOperatingModeX_EnabledChanged);
            // 
            // chkbOperatingMode2
            // 
            this.chkbOperatingMode2.AutoSize = true;
            this.chkbOperatingMode2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbOperatingMode2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbOperatingMode2.Location = new System.Drawing.Point(9, 25);
            this.chkbOperatingMode2.Name = "chkbOperatingMode2";
            this.chkbOperatingMode2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbOperatingMode2.Size = new System.Drawing.Size(87, 22);
            this.chkbOperatingMode2.TabIndex = 247;
            this.chkbOperatingMode2.Text = "Auto/Run";
            this.chkbOperatingMode2.UseVisualStyleBackColor = true;
            this.chkbOperatingMode2.CheckedChanged += new System.EventHandler(this.chkbOperatingModeX_CheckedChanged);
            this.chkbOperatingMode2.EnabledChanged += new System.EventHandler(this.chkbOperatingModeX_EnabledChanged);
            // 
            // chkbOperatingMode1
            // 
            this.chkbOperatingMode1.AutoSize = true;
            this.chkbOperatingMode1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbOperatingMode1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbOperatingMode1.Location = new System.Drawing.Point(102, 25);
            this.chkbOperatingMode1.Name = "chkbOperatingMode1";
            this.chkbOperatingMode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbOperatingMode1.Size = new System.Drawing.Size(163, 22);
            this.chkbOperatingMode1.TabIndex = 248;
            this.chkbOperatingMode1.Text = "Moisture/Dehumidify";
            this.chkbOperatingMode1.UseVisualStyleBackColor = true;
            this.chkbOperatingMode1.CheckedChanged += new System.EventHandler(this.chkbOperatingModeX_CheckedChanged);
            this.chkbOperatingMode1.EnabledChanged += new System.EventHandler(this.chkbOperatingModeX_EnabledChanged);
            // 
            // chkbOperatingMode3
            // 
            this.chkbOperatingMode3.AutoSize = true;
            this.chkbOperatingMode3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbOperatingMode3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbOperatingMode3.Location = new System.Drawing.Point(277, 25);
            this.chkbOperatingMode3.Name = "chkbOperatingMode3";
            this.chkbOperatingMode3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbOperatingMode3.Size = new System.Drawing.Size(88, 22);
            this.chkbOperatingMode3.TabIndex = 249;
            this.chkbOperatingMode3.Text = "Heat Only";
            this.chkbOperatingMode3.UseVisualStyleBackColor = true;
            this.chkbOperatingMode3.CheckedChanged += new System.EventHandler(this.chkbOperatingModeX_CheckedChanged);
            this.chkbOperatingMode3.EnabledChanged += new System.EventHandler(this.chkbOperatingModeX_EnabledChanged);
            // 
            // chkbOperatingMode4
            // 
            this.chkbOperatingMode4.AutoSize = true;
            this.chkbOperatingMode4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbOperatingMode4.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbOperatingMode4.Location = new System.Drawing.Point(371, 25);
            this.chkbOperatingMode4.Name = "chkbOperatingMode4";
            this.chkbOperatingMode4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbOperatingMode4.Size = new System.Drawing.Size(87, 22);
            this.chkbOperatingMode4.TabIndex = 250;
            this.chkbOperatingMode4.Text = "Cool Only";
            this.chkbOperatingMode4.UseVisualStyleBackColor = true;
            this.chkbOperatingMode4.CheckedChanged += new System.EventHandler(this.chkbOperatingModeX_CheckedChanged);
            this.chkbOperatingMode4.EnabledChanged += new System.EventHandler(this.chkbOperatingModeX_EnabledChanged);
            // 
            // chkbOperatingMode6
            // 
            this.chkbOperatingMode6.AutoSize = true;
            this.chkbOperatingMode6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbOperatingMode6.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbOperatingMode6.Location = new System.Drawing.Point(652, 25);
            this.chkbOperatingMode6.Name = "chkbOperatingMode6";
            this.chkbOperatingMode6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbOperatingMode6.Size = new System.Drawing.Size(150, 22);
            this.chkbOperatingMode6.TabIndex = 253;
            this.chkbOperatingMode6.Text = "Auxilliary Heat Only";
            this.chkbOperatingMode6.UseVisualStyleBackColor = true;
            this.chkbOperatingMode6.CheckedChanged += new System.EventHandler(this.chkbOperatingModeX_CheckedChanged);
            this.chkbOperatingMode6.EnabledChanged += new System.EventHandler(this.chkbOperatingModeX_EnabledChanged);
            // 
            // chkbOperatingMode7
            // 
            this.chkbOperatingMode7.AutoSize = true;
            this.chkbOperatingMode7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbOperatingMode7.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbOperatingMode7.Location = new System.Drawing.Point(808, 25);
            this.chkbOperatingMode7.Name = "chkbOperatingMode7";
            this.chkbOperatingMode7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbOperatingMode7.Size = new System.Drawing.Size(81, 22);
            this.chkbOperatingMode7.TabIndex = 254;
            this.chkbOperatingMode7.Text = "Fan Only";
            this.chkbOperatingMode7.UseVisualStyleBackColor = true;
            this.chkbOperatingMode7.CheckedChanged += new System.EventHandler(this.chkbOperatingModeX_CheckedChanged);
            this.chkbOperatingMode7.EnabledChanged += new System.EventHandler(this.chkbOperatingModeX_EnabledChanged);
            // 
            // cbCZoneHVACInstance
            // 
            this.cbCZoneHVACInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCZoneHVACInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCZoneHVACInstance.Location = new System.Drawing.Point(423, 20);
            this.cbCZoneHVACInstance.Name = "cbCZoneHVACInstance";
            this.cbCZoneHVACInstance.Size = new System.Drawing.Size(186, 26);
            this.cbCZoneHVACInstance.TabIndex = 218;
            // 
            // lblCZoneHVACInstance
            // 
            this.lblCZoneHVACInstance.AutoSize = true;
            this.lblCZoneHVACInstance.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCZoneHVACInstance.Location = new System.Drawing.Point(420, -1);
            this.lblCZoneHVACInstance.Name = "lblCZoneHVACInstance";
            this.lblCZoneHVACInstance.Size = new System.Drawing.Size(101, 18);
            this.lblCZoneHVACInstance.TabIndex = 219;
            this.lblCZoneHVACInstance.Text = "HVAC Instance:";
            // 
            // frmDometicHVAC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1027, 787);
            this.Controls.Add(this.pnlCZoneHVAC);
            this.Controls.Add(this.cbHvacInstance);
            this.Controls.Add(this.lblHvacInstance);
            this.Controls.Add(this.cbModel);
            this.Controls.Add(this.cbFanModeCircuit);
            this.Controls.Add(this.cbFanSpeedCircuit);
            this.Controls.Add(this.lblModule);
            this.Controls.Add(this.cbModules);
            this.Controls.Add(this.cbSetTemperatureCircuit);
            this.Controls.Add(this.cbOperatingModeCircuit);
            this.Controls.Add(this.btnAdvancedSettings);
            this.Controls.Add(this.cbNmea2kInstance);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblSetTemperatureCircuit);
            this.Controls.Add(this.lblFanSpeedCircuit);
            this.Controls.Add(this.lblFanModeCircuit);
            this.Controls.Add(this.lblOperatingModeCircuit);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblDometicAddress);
            this.Controls.Add(this.nbDometicAddress);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnOutputConfigurationCancel);
            this.Controls.Add(this.cbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbRVCInstance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDometicHVAC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hvac";
            ((System.ComponentModel.ISupportInitialize)(this.nbDometicAddress)).EndInit();
            this.pnlCZoneHVAC.ResumeLayout(false);
            this.pnlCZoneHVAC.PerformLayout();
            this.gbFanOnly.ResumeLayout(false);
            this.gbFanOnly.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbFanSpeed.ResumeLayout(false);
            this.gbFanSpeed.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbTemperature.ResumeLayout(false);
            this.gbTemperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbSetPointTemperature)).EndInit();
            this.gbOperatingModes.ResumeLayout(false);
            this.gbOperatingModes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Derives the HVAC type from the newly chosen module. A plain HVAC module fixes the type
        /// from its masked primary heat type and locks the type combo. Another HVAC-capable module
        /// keeps the current type, with Airnet falling back to CZone, and unlocks the combo only
        /// when the module has no default HVAC interface. Any other module forces CZone with the
        /// combo locked. Afterwards the Dometic advanced form is told the type and the channel list
        /// is rebuilt; the layout is redrawn only while the module combo has focus.
        /// </summary>
        unsafe private void cbModules_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbModules.Valid(m_HVACModuleConfigs))
            {
                if (m_HVACModuleConfigs->at(cbModules.SelectedIndex).eModType == tModuleType.MOD_HVAC)
                {
                    // Masking ignores any bits of ePrimaryHeatType outside the heat-type mask, so
                    // only the heat type decides the branch.
                    var primaryHeat = m_HVACModuleConfigs->at(cbModules.SelectedIndex).u.tHvac.ePrimaryHeatType & t_HvacModType.MOD_DOMETIC_HVAC_HEAT_TYPE_MASK;

                    if (primaryHeat == t_HvacModType.MOD_DOMETIC_HVAC_HEAT_ELECTRIC_ELEMENT)
                    {
                        cbHVACType.SelectedIndex = 1;
                        m_HVAC_Type = t_HVAC_Type.DOMETIC_TYPE;
                    }
                    else if (primaryHeat == t_HvacModType.MOD_DOMETIC_HVAC_HEAT_ENGINE_COOLANT)
                    {
                        cbHVACType.SelectedIndex = 2;
                        m_HVAC_Type = t_HVAC_Type.DOMETIC_GENERIC_RVC_TYPE;
                    }
                    else
                    {
                        // The Airnet entry exists only while such a module is selected. The count
                        // check adds it once, so reselecting does not duplicate it, and the other
                        // HVAC branch removes it again.
                        if (cbHVACType.Items.Count < 4)
                        {
                            cbHVACType.Items.Add("Dometic Airnet");
                        }
                        // The index is set before m_HVAC_Type because, if the combo is still
                        // enabled from an earlier module, its handler runs now and maps index 3 to
                        // generic RV-C. The assignment on the next line overrides that.
                        cbHVACType.SelectedIndex = 3;
                        m_HVAC_Type = t_HVAC_Type.DOMETIC_AIRNET_TYPE;
                    }
                    // Locking the combo makes cbHVACType_SelectedIndexChanged ignore later index
                    // changes, so the module-derived type stands.
                    cbHVACType.Enabled = false;
                }
                else if (m_HVACModuleConfigs->at(cbModules.SelectedIndex).eModType.IsHvacModule())
                {
                    // if module doesn't have default HVAC interface, enable HVAC type selection
                    if(m_HvacConfig->ubDefaultHvac == (int)t_DefaultHvac.BOAT_HVAC_INTERFACE_NO)
                        cbHVACType.Enabled = true;
                    else
                        cbHVACType.Enabled = false;
                    // Drops the Airnet entry added for a plain HVAC module, leaving only the three
                    // designer entries.
                    if (cbHVACType.Items.Count > 3)
                    {
                        cbHVACType.Items.RemoveAt(3);
                    }
                    // Airnet has no entry in this list, so that type falls back to CZone before
                    // the index is chosen.
                    if (m_HVAC_Type == t_HVAC_Type.DOMETIC_AIRNET_TYPE)
                    {
                        m_HVAC_Type = t_HVAC_Type.CZONE_TYPE;
                    }
                    if (m_HVAC_Type == t_HVAC_Type.CZONE_TYPE)
                    {
                        cbHVACType.SelectedIndex = 0;
                    }
                    else if (m_HVAC_Type == t_HVAC_Type.DOMETIC_TYPE)
                    {
                        cbHVACType.SelectedIndex = 1;
                    }
                    else
                    {
                        cbHVACType.SelectedIndex = 2;
                    }
                }
                else
                {
                    // Non-HVAC modules always use the CZone layout, and the type cannot be changed
                    // by the user.
                    cbHVACType.Enabled = false;
                    cbHVACType.SelectedIndex = 0;
                    m_HVAC_Type = t_HVAC_Type.CZONE_TYPE;
                }
            }
            if (cbModules.Focused)
            {
                UpdateDisplay();
            }
            m_FrmDometicHVACAdvanced.SetDometicHvacType(m_HVAC_Type);

            SetAvailableChannels();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with Cancel; this handler writes nothing
        /// into the configuration.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens the advanced dialog matching m_HVAC_Type. For CZone, the form is loaded from
        /// m_HvacConfig, and only on OK are its values copied back and the current setpoint clamped
        /// into the possibly new absolute range; for example, a setpoint of 70 with a new minimum
        /// of 72 becomes 72. For the Dometic types, when the user does not press OK,
        /// SetAdvancedConfig reloads that form from m_HvacConfig.
        /// </summary>
        unsafe private void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            if (m_HVAC_Type == t_HVAC_Type.CZONE_TYPE)
            {
                m_FrmCzHvacAdvanced.SetAdvancedConfig(m_HvacConfig);
                if (m_FrmCzHvacAdvanced.ShowDialog(this) == DialogResult.OK)
                {
                    // GetAdvancedConfig writes into m_HvacConfig, so the clamps below read the
                    // limits just chosen.
                    m_FrmCzHvacAdvanced.GetAdvancedConfig(m_HvacConfig);
                    /* Update Setpoint temperature range */
                    if (nbSetPointTemperature.Value < m_HvacConfig->setPointAbsoluteMinimum)
                    {
                        nbSetPointTemperature.Value = m_HvacConfig->setPointAbsoluteMinimum;
                    }
                    if (nbSetPointTemperature.Value > m_HvacConfig->setPointAbsoluteMaximum)
                    {
                        nbSetPointTemperature.Value = m_HvacConfig->setPointAbsoluteMaximum;
                    }
                }
            }
            else
            {
                if (m_FrmDometicHVACAdvanced.ShowDialog(this) != DialogResult.OK)
                {
                    m_FrmDometicHVACAdvanced.SetAdvancedConfig(m_HvacConfig);
                }
            }
        }

        /// <summary>
        /// Keeps the room and HVAC temperature selections on different instances. Each combo index
        /// is looked up in its own list, room in m_CZoneAmbientTemperatureInstances and HVAC in
        /// m_AvailableTemperatureInstances, after bounds checks against both sizes. On a clash, the
        /// HVAC combo steps one entry down, or up when it is already at 0 and another entry exists.
        /// Example: if room index 2 and HVAC index 1 name the same instance, HVAC moves to index 0.
        /// </summary>
        unsafe private void cbRoomTemperatureInstance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRoomTemperatureInstance.SelectedIndex >= 0 && cbRoomTemperatureInstance.SelectedIndex < m_CZoneAmbientTemperatureInstances->size())
                if (cbHVACTemperatureInstance.SelectedIndex >= 0 && cbHVACTemperatureInstance.SelectedIndex < m_AvailableTemperatureInstances->size())
                    if (m_CZoneAmbientTemperatureInstances->at(cbRoomTemperatureInstance.SelectedIndex) == m_AvailableTemperatureInstances->at(cbHVACTemperatureInstance.SelectedIndex))
                    {
                        if (cbHVACTemperatureInstance.SelectedIndex > 0)
                        {
                            // The step raises cbHVACTemperatureInstance_SelectedIndexChanged,
                            // which repeats the check from the other side.
                            cbHVACTemperatureInstance.SelectedIndex--;
                        }
                        else if (cbHVACTemperatureInstance.Items.Count > (cbHVACTemperatureInstance.SelectedIndex + 1))
                        {
                            cbHVACTemperatureInstance.SelectedIndex++;
                        }
                    }
        }

        /// <summary>
        /// Mirror of the room handler: on a clash it moves the room temperature combo instead. The
        /// box that was just changed is left as is unless the stepped value clashes again.
        /// </summary>
        unsafe private void cbHVACTemperatureInstance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRoomTemperatureInstance.SelectedIndex >= 0 && cbRoomTemperatureInstance.SelectedIndex < m_CZoneAmbientTemperatureInstances->size())
                if (cbHVACTemperatureInstance.SelectedIndex >= 0 && cbHVACTemperatureInstance.SelectedIndex < m_AvailableTemperatureInstances->size())
                    if (m_CZoneAmbientTemperatureInstances->at(cbRoomTemperatureInstance.SelectedIndex) == m_AvailableTemperatureInstances->at(cbHVACTemperatureInstance.SelectedIndex))
                    {
                        if (cbRoomTemperatureInstance.SelectedIndex > 0)
                        {
                            cbRoomTemperatureInstance.SelectedIndex--;
                        }
                        else if (cbRoomTemperatureInstance.Items.Count > (cbRoomTemperatureInstance.SelectedIndex + 1))
                        {
                            cbRoomTemperatureInstance.SelectedIndex++;
                        }
                    }
        }

        /// <summary>
        /// Rounds to whole degrees and wraps the result in parentheses, e.g. 21.11 becomes (21 °C).
        /// </summary>
        private string GetSetPointTemperatureUnitsString(float temp_c)
        {
            string setPointTemp;
            setPointTemp = "(" + temp_c.ToString("F0") + " " + "°" + "C)";
            return setPointTemp;
        }
        /// <summary>
        /// Converts a Fahrenheit difference rather than a temperature. The 32-degree offset cancels
        /// in C(11) - C(10), leaving a factor of 5/9 ≈ 0.556, so a spinner value of 9 shows (5 °C).
        /// </summary>
        private void UpdateSetPointTemperatureDeltaUnits(Label label, NumericUpDown nb)
        {
            float scalar;
            float multiplier;

            float i = ConvertDegreesFahrenheitToCelsius(10);
            float j = ConvertDegreesFahrenheitToCelsius(11);
            multiplier = Math.Abs(j - i);
            scalar = (float)nb.Value;

            label.Text = GetSetPointTemperatureUnitsString(scalar * multiplier);
        }
        /// <summary>
        /// Converts an absolute Fahrenheit reading, so a spinner value of 70 shows (21 °C).
        /// </summary>
        private void UpdateSetPointTemperatureAbsoluteUnits(Label label, NumericUpDown nb)
        {
            float temp_c = ConvertDegreesFahrenheitToCelsius((float)nb.Value);
            label.Text = GetSetPointTemperatureUnitsString(temp_c);
        }
        /// <summary>
        /// Clamps the spinner into the absolute range held in m_HvacConfig, then refreshes the
        /// Celsius label. Assigning Value inside this handler raises ValueChanged again; that
        /// nested call finds the value in range and updates the label, so the label matches the
        /// clamped value.
        /// </summary>
        unsafe private void nbSetPointTemperature_ValueChanged(object sender, EventArgs e)
        {
            decimal absoluteMinimum = (decimal)m_HvacConfig->setPointAbsoluteMinimum;
            if (nbSetPointTemperature.Value < absoluteMinimum)
            {
                nbSetPointTemperature.Value = (decimal)m_HvacConfig->setPointAbsoluteMinimum;
            }

            decimal absoluteMaxinimum = (decimal)m_HvacConfig->setPointAbsoluteMaximum;
            if (nbSetPointTemperature.Value > absoluteMaxinimum)
            {
                nbSetPointTemperature.Value = (decimal)m_HvacConfig->setPointAbsoluteMaximum;
            }

            UpdateSetPointTemperatureAbsoluteUnits(lblSetpointTemperatureF, nbSetPointTemperature);
        }

        /// <summary>
        /// Each dependent-control handler runs UpdateRequiredCircuits first because the fan-circuit
        /// updates read the Enabled state it sets; this one refreshes all three fan groups.
        /// </summary>
        private void cbFanSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRequiredCircuits();
            UpdateFanCircuit();
            UpdateHeatFanCircuit();
            UpdateFanOnlyFanCircuit();
        }

        /// <summary>
        /// Refreshes the cooling and heating fan circuits; the fan-only group is not updated here.
        /// </summary>
        private void cbHeatFanSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRequiredCircuits();
            UpdateFanCircuit();
            UpdateHeatFanCircuit();
        }

        /// <summary>
        /// Refreshes the cooling and fan-only circuits; the heating fan group is not updated here.
        /// </summary>
        private void cbFanOnlyFanSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRequiredCircuits();
            UpdateFanCircuit();
            UpdateFanOnlyFanCircuit();
        }

        /// <summary>
        /// The designer wires this to the cooling fan low, medium and high circuit boxes, and it
        /// reruns the whole enable chain.
        /// </summary>
        private void cbFanXCircuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRequiredCircuits();
            UpdateFanCircuit();
            UpdateHeatFanCircuit();
            UpdateFanOnlyFanCircuit();
        }

        /// <summary>
        /// Shared by all eight designer mode checkboxes, so checking or unchecking any mode
        /// recomputes which circuits are required.
        /// </summary>
        private void chkbOperatingModeX_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRequiredCircuits();
            UpdateFanCircuit();
            UpdateHeatFanCircuit();
            UpdateFanOnlyFanCircuit();
        }

        /// <summary>
        /// Also fires when UpdateDisplay locks or unlocks a mode checkbox, so the required circuits
        /// follow layout changes as well as user clicks.
        /// </summary>
        private void chkbOperatingModeX_EnabledChanged(object sender, EventArgs e)
        {
            UpdateRequiredCircuits();
            UpdateFanCircuit();
            UpdateHeatFanCircuit();
            UpdateFanOnlyFanCircuit();
        }

        /// <summary>
        /// A change of primary heat type can switch the compressor circuit on or off through the
        /// heat-pump rule in UpdateRequiredCircuits.
        /// </summary>
        private void cbPrimaryHeatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRequiredCircuits();
            UpdateFanCircuit();
            UpdateHeatFanCircuit();
            UpdateFanOnlyFanCircuit();
        }

        /// <summary>
        /// Maps the type combo index to m_HVAC_Type: 0 is CZone, 1 is Dometic, and any other index,
        /// including 2, the Airnet slot 3 or -1, is generic RV-C. It acts only while the combo is
        /// enabled, so indices set on a locked combo by cbModules_SelectedIndexChanged leave
        /// m_HVAC_Type alone. The layout is redrawn only when the combo has focus.
        /// </summary>
        private void cbHVACType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbHVACType.Enabled)
            {
                if (cbHVACType.SelectedIndex == 0)
                {
                    m_HVAC_Type = t_HVAC_Type.CZONE_TYPE;
                }
                else if (cbHVACType.SelectedIndex == 1)
                {
                    m_HVAC_Type = t_HVAC_Type.DOMETIC_TYPE;
                }
                else
                {
                    m_HVAC_Type = t_HVAC_Type.DOMETIC_GENERIC_RVC_TYPE;
                }

                if (cbHVACType.Focused)
                {
                    UpdateDisplay();
                }
                // As in the module handler, the advanced form is told the type before the channel
                // list is rebuilt.
                m_FrmDometicHVACAdvanced.SetDometicHvacType(m_HVAC_Type);
                SetAvailableChannels();
            }
        }
    }
}
