/*
 * Edits the configuration of one analogue input channel on a module, keeping native pointers to a
 * view controller, the channel lists, the current and original zone configuration and a
 * calibration point vector, next to cached alarm and switch settings. InitialiseAnalogueModes must
 * run first: it builds one mode table per module or channel type and binds the classic table to
 * cbInterfaceType. After that, SetAvailableModes swaps the combo box's data source to match the
 * module type and the selected channel. Raw calibration readings arrive through the static
 * UpdateRawCalibrationData, which hands them to the UI thread. ReleaseResources frees the native
 * vectors and the copied original configuration.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaNo;

public partial class frmAdChannelModification : Form
{
    protected readonly frmCalibrateFluidLevelMain g_FrmCalibrateFluidLevelMain;

    protected readonly frmCalibratePressureMain g_FrmCalibratePressureMain;

    protected readonly frmCalibrateTemperatureMain g_FrmCalibrateTemperatureMain;

    protected readonly frmSetSwitchThresholds g_FrmSetSwitchThresholds;

    protected readonly frmPGNSwitching m_FrmPGNSwitching;

    /// <summary>
    /// Native view controller pointer stored by SetViewController; ReleaseResources only sets it to
    /// null and does not delete it.
    /// </summary>
    protected unsafe AdChannelViewController* m_AdVC;

    protected int m_OriginalHeight;

    /// <summary>
    /// Full native channel vector; this form deletes it in ReleaseResources through
    /// DeleteChannelInfoVector.
    /// </summary>
    protected unsafe std.ChannelInfoVector* m_AllAvailableChannels;

    /// <summary>
    /// Native list read by position in step with cbSelectedChannel's index; SetAvailableModes reads
    /// int fields at byte offsets 48 and 56 of each entry. ReleaseResources clears this pointer
    /// without deleting it.
    /// </summary>
    protected unsafe std.ChannelInfoList* m_AvailableChannels;

    /// <summary>
    /// Copy of the channel configuration, deleted in ReleaseResources with a size of 296 bytes.
    /// </summary>
    protected unsafe tZoneAdChannelConfig* m_OriginalAdConfig;

    protected readonly FrmOnTimePulseCountSettings m_FrmOnTimePulseCountSettings;

    /// <summary>
    /// Largest calibration value found by UpdateMinMaxValues, multiplied by 10 when data type 3
    /// uses the extended range.
    /// </summary>
    protected int m_TempMax;

    /// <summary>
    /// Smallest calibration value, set and scaled together with m_TempMax in UpdateMinMaxValues.
    /// </summary>
    protected int m_TempMin;

    protected tModuleType m_ModuleType;

    protected float m_MaxResistance;

    /// <summary>
    /// Working configuration pointer; ReleaseResources sets it to null but does not delete it.
    /// </summary>
    protected unsafe tZoneAdChannelConfig* m_AdConfig;

    protected byte m_CurrentAnalogueMode;

    /// <summary>
    /// Static, so one value is shared by every instance of this form rather than kept per window.
    /// </summary>
    protected static byte m_CurrentAnalogueDataType;

    protected byte m_FluidType;

    protected byte m_FluidInstance;

    protected uint m_TankCapacity;

    protected bool m_ImperialUnits;

    protected bool m_ExtendedRange;

    /// <summary>
    /// Native calibration points; each entry's int at byte offset 4 is the value UpdateMinMaxValues
    /// scans.
    /// </summary>
    protected unsafe std.CalibrationPointVector* m_CalibrationPoints;

    protected byte m_VeryLowLevelSeverity;

    protected byte m_VeryHighLevelSeverity;

    protected byte m_LowLevelSeverity;

    protected byte m_HighLevelSeverity;

    /// <summary>
    /// The On and Off thresholds from here down come in pairs whose gap gives switching hysteresis;
    /// ResetSwitchLevels writes all eight together.
    /// </summary>
    protected int m_HighLevelOn;

    protected int m_HighLevelOff;

    protected int m_LowLevelOn;

    protected int m_LowLevelOff;

    protected int m_VeryHighLevelOn;

    protected int m_VeryHighLevelOff;

    protected int m_VeryLowLevelOn;

    protected int m_VeryLowLevelOff;

    /// <summary>
    /// Delays, enable flags and severities are not touched by ResetSwitchLevels, so they keep their
    /// values when the data type changes.
    /// </summary>
    protected ushort m_VeryHighLevelDelay;

    protected ushort m_VeryLowLevelDelay;

    protected ushort m_HighLevelDelay;

    protected ushort m_LowLevelDelay;

    protected bool m_VeryHighSwitchEnabled;

    protected bool m_VeryLowSwitchEnabled;

    protected bool m_VeryHighAlarmEnabled;

    protected bool m_VeryLowAlarmEnabled;

    protected bool m_HighSwitchEnabled;

    protected bool m_LowSwitchEnabled;

    protected bool m_HighAlarmEnabled;

    protected bool m_LowAlarmEnabled;

    protected int m_LastModuleIndex;

    /// <summary>
    /// Each mode table holds an int CommanderTypeInt column, used as the combo value, and a string
    /// CommanderTypeString column, used as the display text.
    /// </summary>
    protected DataTable m_AnalogueModesCOI;

    protected DataTable m_AnalogueModesCOIThermistorPair;

    protected DataTable m_AnalogueModesRBMS;

    protected DataTable m_AnalogueModesClassicSI;

    protected DataTable m_AnalogueModesType0;

    protected DataTable m_AnalogueModesType1;

    protected DataTable m_AnalogueModesType4;

    protected DataTable m_AnalogueModesType5;

    protected DataTable m_AnalogueModesType6;

    protected DataTable m_AnalogueModesType7;

    protected DataTable m_AnalogueModesType8;

    protected DataTable m_AnalogueModesType9;

    private PictureBox pbMuxParallel;

    private PictureBox pbMuxSeries;

    private Button btnThirdPartyAlarmSwitch;

    private Panel pnlMultiplexSwitchSeries;

    private Label lblMultiplexSeriesNote;

    private Label lblMultiplexResistorSeriesValues;

    private Label lblMultiplexSeriesR4;

    private NumericUpDown nbMultiplexSeriesR4;

    private Label lblMultiplexSeriesR3;

    private NumericUpDown nbMultiplexSeriesR3;

    private Label lblMultiplexSeriesR2;

    private NumericUpDown nbMultiplexSeriesR2;

    private Label lblMultiplexSeriesR1;

    private NumericUpDown nbMultiplexSeriesR1;

    private Label lblMultiplexSeriesR5;

    private NumericUpDown nbMultiplexSeriesR5;

    private Panel pnlMegaboxThermistor;

    private Label lblMegaboxTemperatureType;

    private ComboBox cbMegaboxTemperatureType;

    private Button btnMegaboxThermistorAlarmSwitchSettings;

    private ComboBox cbMegaboxThermistorInstance;

    private Label lblMegaboxThermistor;

    private Panel pnlMultiplexSwitchParallel;

    private Label lblMultiplexResistorParallelValues;

    private Label lblMultiplexParallelRSwitch4;

    private NumericUpDown nbMultiplexParallelRSwitch4;

    private Label lblMultiplexParallelRSwitch3;

    private NumericUpDown nbMultiplexParallelRSwitch3;

    private Label lblMultiplexParallelRSwitch2;

    private NumericUpDown nbMultiplexParallelRSwitch2;

    private Label lblMultiplexParallelRSwitch1;

    private NumericUpDown nbMultiplexParallelRSwitch1;

    private Label lblMultiplexParallelRParallel;

    private NumericUpDown nbMultiplexParallelRParallel;

    private Label lblMultiplexParallelNote;

    private Label lblMultiplexParallelRSeries;

    private NumericUpDown nbMultiplexParallelRSeries;

    private Panel pnlThermistor;

    private Label lblThermistorTemperatureType;

    private ComboBox cbThermistorTemperatureType;

    private Button btnThermistorAlarmSwitchSettings;

    private ComboBox cbThermistorTemperatureInstance;

    private Label lblThermistorInstance;

    private Label lblCalibrationType;

    private ComboBox cbThermistorCalibrationType;

    private Button btnThermistorEditCalibration;

    private Button btnCalibrateData;

    private ComboBox cbDataType;

    private Label lblTypeOfData;

    private Button btnSetSwitchingThresholds;

    private Panel pnlGeneric;

    private Panel pnlMbiStandard;

    private ComboBox cbMBIFluidInstance;

    private Label lblNmea2kFluidInstance;

    private Label lblFluidType;

    private ComboBox cbMBIFluidType;

    private Panel pnlMbiDometicHvac;

    private Label label3;

    private ComboBox cbHvacTemperatureType;

    private ComboBox cbHvacTemperatureInstance;

    private Label label2;

    private NumericUpDown nbTankCapacity;

    private RadioButton rbFluidUnitLitres;

    private RadioButton rbFluidUnitGallons;

    private Label lblTankCapacity;

    private Button btnOnTimePulseCountSettings;

    private Button btnTemperatureSwitchSettings;

    private Panel pnlThirdParty;

    private Label lblThirdPartyInstanceType;

    private ComboBox cbThirdPartyInstanceType;

    private ComboBox cbThirdPartyInstance;

    private Label lblThirdPartyInstance;

    private Label lblThirdPartyAnalogueType;

    private ComboBox cbThirdPartyAnalogueType;

    private ComboBox cbDummyInterfaceType;

    private Label lblInterfaceType;

    private ComboBox cbInterfaceType;

    private ComboBox cbSelectedChannel;

    private Label lblChannelNumber;

    private Label lblSignalInputModule;

    private ComboBox cbAdModules;

    private Label lblChannelName;

    private TextBox tbChannelName;

    private Button btnAdChannelConfigurationCancel;

    private Button btnAdChannelConfigurationOk;

    private Container components;

    /// <summary>
    /// Stores the pointer only; the form does not take ownership, and ReleaseResources later drops
    /// it without freeing it.
    /// </summary>
    public unsafe void SetViewController(AdChannelViewController* vc)
    {
        m_AdVC = vc;
    }

    /// <summary>
    /// Static entry point that any thread can call. It queues OnUpdateRawData on the form's UI
    /// thread and returns at once, without waiting for it to run.
    /// </summary>
    public static void UpdateRawCalibrationData(string tempString, Color colour, byte analogueMode, ushort rawData)
    {
        // BeginInvoke throws InvalidOperationException when the control has no window handle, so
        // readings that arrive before the handle exists are dropped.
        if (pfrmAdChannelModification.IsHandleCreated)
        {
            // The array order must match OnUpdateRawData's parameter order, because BeginInvoke
            // passes these values to it by position.
            object[] args = new object[4] { tempString, colour, analogueMode, rawData };
            pfrmAdChannelModification.BeginInvoke(new DelegateOnUpdateRawData(OnUpdateRawData), args);
        }
    }

    /// <summary>
    /// Disposes the designer component container, then frees the native channel vector, calibration
    /// vector and original configuration. The other three pointers are only cleared.
    /// </summary>
    private unsafe void ReleaseResources()
    {
        if (components != null)
        {
            IDisposable disposable = components;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        m_AdConfig = null;
        if (m_AllAvailableChannels != null)
        {
            // The trailing 1u is passed through to the native deleter together with the pointer.
            Module1.DeleteChannelInfoVector(m_AllAvailableChannels, 1u);
        }
        m_AvailableChannels = null;
        if (m_CalibrationPoints != null)
        {
            Module1.DeleteCalibrationPointVector(m_CalibrationPoints, 1u);
        }
        m_AdVC = null;
        if (m_OriginalAdConfig != null)
        {
            // 296 is the byte size handed to the native delete for this configuration block.
            Module1.delete(m_OriginalAdConfig, 296u);
        }
    }

    /// <summary>
    /// Creates every mode table, then binds the classic table so the combo box has content before
    /// any module is chosen. SetAvailableModes relies on these tables being non-null.
    /// </summary>
    protected void InitialiseAnalogueModes()
    {
        m_AnalogueModesCOI = new DataTable();
        m_AnalogueModesCOIThermistorPair = new DataTable();
        m_AnalogueModesRBMS = new DataTable();
        m_AnalogueModesClassicSI = new DataTable();
        m_AnalogueModesType0 = new DataTable();
        m_AnalogueModesType1 = new DataTable();
        m_AnalogueModesType4 = new DataTable();
        m_AnalogueModesType5 = new DataTable();
        m_AnalogueModesType6 = new DataTable();
        m_AnalogueModesType7 = new DataTable();
        m_AnalogueModesType8 = new DataTable();
        m_AnalogueModesType9 = new DataTable();
        m_AnalogueModesCOI.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesCOI.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        // Row order is display order, not value order. For example, value 15 (4-20mA) is added
        // after 3, so it is shown before the switch modes 4 and 5.
        m_AnalogueModesCOI.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesCOI.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesCOI.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesCOI.Rows.Add(15, "4-20mA Sender");
        m_AnalogueModesCOI.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesCOI.Rows.Add(5, "Switch to Battery-/Open Circuit");
        m_AnalogueModesCOIThermistorPair.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesCOIThermistorPair.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesCOIThermistorPair.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesCOIThermistorPair.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesCOIThermistorPair.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesCOIThermistorPair.Rows.Add(15, "4-20mA Sender");
        // Value 18 appears only in this table, so the pair option can be chosen only when
        // SetAvailableModes finds two consecutive channels.
        m_AnalogueModesCOIThermistorPair.Rows.Add(18, "Thermistor Input Pair");
        m_AnalogueModesCOIThermistorPair.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesCOIThermistorPair.Rows.Add(5, "Switch to Battery-/Open Circuit");
        m_AnalogueModesRBMS.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesRBMS.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesRBMS.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesRBMS.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesRBMS.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesRBMS.Rows.Add(15, "4-20mA Sender");
        m_AnalogueModesRBMS.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesRBMS.Rows.Add(5, "Switch to Battery-/Open Circuit");
        m_AnalogueModesClassicSI.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesClassicSI.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesClassicSI.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesClassicSI.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesClassicSI.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesClassicSI.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesClassicSI.Rows.Add(5, "Switch to Battery-/Open Circuit");
        m_AnalogueModesType0.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesType0.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesType0.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesType0.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesType0.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesType0.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesType0.Rows.Add(5, "Switch to Battery-/Open Circuit");
        m_AnalogueModesType1.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesType1.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesType1.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesType1.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesType1.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesType1.Rows.Add(15, "4-20mA Sender");
        m_AnalogueModesType1.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesType1.Rows.Add(5, "Switch to Battery-/Open Circuit");
        // Type 4 channels offer only the two switch modes.
        m_AnalogueModesType4.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesType4.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesType4.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesType4.Rows.Add(5, "Switch to Battery-/Open Circuit");
        m_AnalogueModesType5.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesType5.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesType5.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesType5.Rows.Add(2, "240 - 33 Ohm Sender");
        // Value 19 is offered only by the type 5, 6 and 9 tables.
        m_AnalogueModesType5.Rows.Add(19, "0 - 1000 Ohm Sender");
        m_AnalogueModesType5.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesType5.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesType5.Rows.Add(5, "Switch to Battery-/Open Circuit");
        m_AnalogueModesType5.Rows.Add(20, "PT-100 Thermistor");
        m_AnalogueModesType5.Rows.Add(21, "Dometic 3106486.0 Thermistor");
        m_AnalogueModesType6.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesType6.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesType6.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesType6.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesType6.Rows.Add(19, "0 - 1000 Ohm Sender");
        m_AnalogueModesType6.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesType6.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesType6.Rows.Add(5, "Switch to Battery-/Open Circuit");
        m_AnalogueModesType6.Rows.Add(20, "PT-100 Thermistor");
        m_AnalogueModesType6.Rows.Add(21, "Dometic 3106486.0 Thermistor");
        m_AnalogueModesType6.Rows.Add(22, "Switch Multiplex (JalneLor)");
        m_AnalogueModesType6.Rows.Add(24, "Switch Multiplex (Third Party)");
        m_AnalogueModesType6.Rows.Add(25, "Coleman 83303101 Thermistor");
        m_AnalogueModesType7.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesType7.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        // Type 7 has a single row, so value 4 is the only mode that can be selected.
        m_AnalogueModesType7.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesType8.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesType8.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesType8.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesType8.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesType8.Rows.Add(3, "0 - 5V Sender");
        // Value 4 keeps its number here but carries a different label from the other tables.
        m_AnalogueModesType8.Rows.Add(4, "Switch to Battery+ (Heavily Dampened)");
        m_AnalogueModesType9.Columns.Add("CommanderTypeInt", Type.GetType("System.Int32"));
        m_AnalogueModesType9.Columns.Add("CommanderTypeString", Type.GetType("System.String"));
        m_AnalogueModesType9.Rows.Add(1, "10 - 180 Ohm Sender");
        m_AnalogueModesType9.Rows.Add(2, "240 - 33 Ohm Sender");
        m_AnalogueModesType9.Rows.Add(19, "0 - 1000 Ohm Sender");
        m_AnalogueModesType9.Rows.Add(3, "0 - 5V Sender");
        m_AnalogueModesType9.Rows.Add(4, "Switch to Battery+");
        m_AnalogueModesType9.Rows.Add(5, "Switch to Battery-/Open Circuit");
        // The data source is set before DisplayMember and ValueMember, and SelectedIndex 0 then
        // selects the first row, whose value is 1.
        cbInterfaceType.DataSource = m_AnalogueModesClassicSI;
        cbInterfaceType.DisplayMember = "CommanderTypeString";
        cbInterfaceType.ValueMember = "CommanderTypeInt";
        cbInterfaceType.SelectedIndex = 0;
    }

    /// <summary>
    /// Picks the mode table for the current module and channel. Each branch reads the current mode
    /// with GetAnalogueMode before rebinding and passes it to SetAnalogueMode afterwards.
    /// </summary>
    protected unsafe void SetAvailableModes()
    {
        if (m_ModuleType == tModuleType.AD_8_10_I_II_COI || m_ModuleType == tModuleType.AD_8_10_I_II)
        {
            byte analogueMode = GetAnalogueMode();
            int selectedIndex = cbSelectedChannel.SelectedIndex;
            // The pair table is used only when a next entry exists and its offset-48 int is
            // exactly one more than the selected entry's. For example, indices 2 and 3 holding 5
            // and 6 qualify, while 5 and 7 fall to the plain table.
            if (selectedIndex >= 0 && selectedIndex + 1 < (int)Module1.ChannelInfoListSize(m_AvailableChannels) && *(int*)((nint)Module1.ChannelInfoListAt(m_AvailableChannels, (uint)(selectedIndex + 1)) + 48) == *(int*)((nint)Module1.ChannelInfoListAt(m_AvailableChannels, (uint)selectedIndex) + 48) + 1)
            {
                // The row count tells the tables apart (7 for the pair table, 6 for COI), so the
                // data source is rebound only when the count does not already match.
                if (cbInterfaceType.Items.Count != 7)
                {
                    cbInterfaceType.DataSource = m_AnalogueModesCOIThermistorPair;
                }
            }
            else if (cbInterfaceType.Items.Count != 6)
            {
                cbInterfaceType.DataSource = m_AnalogueModesCOI;
            }
            SetAnalogueMode(analogueMode);
        }
        else if (m_ModuleType == tModuleType.AD_8_10_I_II_RBMS)
        {
            byte analogueMode2 = GetAnalogueMode();
            cbInterfaceType.DataSource = m_AnalogueModesRBMS;
            SetAnalogueMode(analogueMode2);
        }
        else if (m_AvailableChannels != null && cbSelectedChannel.SelectedIndex >= 0 && cbSelectedChannel.SelectedIndex < (int)Module1.ChannelInfoListSize(m_AvailableChannels))
        {
            byte analogueMode3 = GetAnalogueMode();
            // The entry's int at byte offset 56 picks the table. Values 1 and 4 to 9 have their
            // own tables, and any other value, such as 0, 2 or 3, uses the type 0 table.
            switch (*(int*)((nint)Module1.ChannelInfoListAt(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex) + 56))
            {
                case 1:
                    cbInterfaceType.DataSource = m_AnalogueModesType1;
                    break;
                case 4:
                    cbInterfaceType.DataSource = m_AnalogueModesType4;
                    break;
                case 5:
                    cbInterfaceType.DataSource = m_AnalogueModesType5;
                    break;
                case 6:
                    cbInterfaceType.DataSource = m_AnalogueModesType6;
                    break;
                case 7:
                    cbInterfaceType.DataSource = m_AnalogueModesType7;
                    break;
                case 8:
                    cbInterfaceType.DataSource = m_AnalogueModesType8;
                    break;
                case 9:
                    cbInterfaceType.DataSource = m_AnalogueModesType9;
                    break;
                default:
                    cbInterfaceType.DataSource = m_AnalogueModesType0;
                    break;
            }
            SetAnalogueMode(analogueMode3);
        }
        else
        {
            byte analogueMode4 = GetAnalogueMode();
            cbInterfaceType.DataSource = m_AnalogueModesClassicSI;
            SetAnalogueMode(analogueMode4);
        }
    }

    /// <summary>
    /// Sets the eight default thresholds for a data type. The switch is on analogueDataType minus 1
    /// as an int, so data type 0 becomes -1 and falls to the default case, which zeroes everything.
    /// </summary>
    protected void ResetSwitchLevels(byte analogueDataType)
    {
        switch (analogueDataType - 1)
        {
            // Data type 0, and any type above 5, zeroes every threshold.
            default:
                m_HighLevelOn = 0;
                m_HighLevelOff = 0;
                m_LowLevelOn = 0;
                m_LowLevelOff = 0;
                m_VeryHighLevelOn = 0;
                m_VeryHighLevelOff = 0;
                m_VeryLowLevelOn = 0;
                m_VeryLowLevelOff = 0;
                break;
            // Data types 1, 4 and 5 share these defaults. Each high "On" value sits 1250 above its
            // "Off" value and each low "On" value sits 1250 below it; for example, high switches
            // on at 18750 and off at 17500.
            case 0:
            case 3:
            case 4:
                m_HighLevelOn = 18750;
                m_HighLevelOff = 17500;
                m_LowLevelOn = 6250;
                m_LowLevelOff = 7500;
                m_VeryHighLevelOn = 22500;
                m_VeryHighLevelOff = 21250;
                m_VeryLowLevelOn = 2500;
                m_VeryLowLevelOff = 3750;
                break;
            // Data type 2 uses the same pattern with a gap of 500000; for example, low switches on
            // at 5000000 and off at 5500000.
            case 1:
                m_HighLevelOn = 15000000;
                m_HighLevelOff = 14500000;
                m_LowLevelOn = 5000000;
                m_LowLevelOff = 5500000;
                m_VeryHighLevelOn = 19000000;
                m_VeryHighLevelOff = 18500000;
                m_VeryLowLevelOn = 1000000;
                m_VeryLowLevelOff = 1500000;
                break;
            // Data type 3 uses a gap of 500; for example, very low switches on at 28315 and off at
            // 28815.
            case 2:
                m_HighLevelOn = 34815;
                m_HighLevelOff = 34315;
                m_LowLevelOn = 29815;
                m_LowLevelOff = 30315;
                m_VeryHighLevelOn = 36315;
                m_VeryHighLevelOff = 35815;
                m_VeryLowLevelOn = 28315;
                m_VeryLowLevelOff = 28815;
                break;
        }
    }

    /// <summary>
    /// Scans every calibration point's int at byte offset 4 for the minimum and maximum. An empty
    /// vector leaves m_TempMin and m_TempMax as they were.
    /// </summary>
    protected unsafe void UpdateMinMaxValues()
    {
        if (Module1.CalibrationPointVectorSize(m_CalibrationPoints) > 0u)
        {
            // Both limits start from the first point, so a single point gives min equal to max.
            m_TempMin = *(int*)((nint)Module1.CalibrationPointVectorAt(m_CalibrationPoints, 0u) + 4);
            m_TempMax = *(int*)((nint)Module1.CalibrationPointVectorAt(m_CalibrationPoints, 0u) + 4);
            // For example, point values 10, -5 and 40 give min -5 and max 40.
            for (uint index = 0u; index < Module1.CalibrationPointVectorSize(m_CalibrationPoints); index++)
            {
                int value = *(int*)((nint)Module1.CalibrationPointVectorAt(m_CalibrationPoints, index) + 4);
                if (value > m_TempMax)
                {
                    m_TempMax = value;
                }
                if (value < m_TempMin)
                {
                    m_TempMin = value;
                }
            }
            // The scaling is recomputed from the points on every call, so repeated calls do not
            // compound it. With the values above, data type 3 in extended range gives -50 and 400.
            if (GetAnalogueDataType() == 3 && m_ExtendedRange)
            {
                m_TempMax *= 10;
                m_TempMin *= 10;
            }
        }
    }
}
