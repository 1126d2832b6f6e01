/*
 * Edits one wiper configuration record held in native memory, through a modal dialog. PopulateForm
 * reads the packed bytes of m_wiper_config and selects the matching combo box entries, whose
 * choices come from native vectors of modules, configured outputs, inputs, primary wipers and
 * wiper types. PopulateConfig writes the selections back into the same record and also fills the
 * linked output and A/D channel records. All pointers and vectors must be set before either method
 * runs, and records are reached by byte offsets through Word rather than by fields. Selection
 * handlers keep the visible controls in step with speed count, slow output type and primary wiper
 * choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BeldaNo
{
public partial class frmWiperControl : Form
{
    /// <summary>
    /// Size of the name buffer that starts one byte into each config record. The byte before the
    /// buffer receives the length returned by CopyStringToBuffer, and cbName.MaxLength is also 32.
    /// </summary>
    private const uint NameLength = 32;
    // module, channel, slow output and fast output bytes
    private const int ChannelsWord = 36;
    // park/sync input, primary wiper channel and wiper type bytes
    private const int InputsWord = 40;
    // single speed and brake on stop flags
    private const int OptionsWord = 44;
    /// <summary>
    /// Word in a tZoneOutputChannelConfig whose bits 9 to 12 hold the output type. PopulateConfig
    /// writes 9 there, and cbSlowOutput_SelectedIndexChanged tests it for 2.
    /// </summary>
    private const int OutputTypeWord = 52;
    /// <summary>
    /// Byte offset of the available-output vector inside a t_module_available_outputs element. It
    /// shares the value 52 with OutputTypeWord but applies to a different structure.
    /// </summary>
    private const int ModuleChannelsOffset = 52;
    /// <summary>
    /// Byte offset in a t_available_input of the word whose low byte is the input number.
    /// </summary>
    private const int InputNumberOffset = 48;
    /// <summary>
    /// Byte offset in a t_available_output of the 16-bit value whose low byte is the channel number
    /// stored in the record.
    /// </summary>
    private const int OutputChannelOffset = 72;

    private unsafe tWiperControlConfig* m_wiper_config;
    private unsafe tZoneOutputChannelConfig* m_output_config;
    private unsafe tZoneAdChannelConfig* m_ad_config;
    /// <summary>
    /// The first byte of each element is the module number matched against byte 0 of the channels
    /// word.
    /// </summary>
    private unsafe std.module_outputs_vector* m_module_configs;
    /// <summary>
    /// Serves both the slow and fast output lists, so one index space covers cbSlowOutput and
    /// cbFastOutput.
    /// </summary>
    private unsafe std.output_config_vector* m_configured_outputs;
    private unsafe std.input_vector* m_available_si_inputs;
    private unsafe std.wiper_config_vector* m_available_primary_wipers;
    /// <summary>
    /// Indexed by cbWiperType.SelectedIndex, so its element order must match that combo box's item
    /// order.
    /// </summary>
    private unsafe std.byte_vector* m_wiper_types;
    private Label lblSlowOutput;
    private ComboBox cbSlowOutput;
    private Label lblFastOutput;
    private ComboBox cbFastOutput;
    private Label lblParkSyncInput;
    private ComboBox cbParkSyncInput;
    private Label lblMasterWiper;
    private ComboBox cbPrimaryWiper;
    private Button btnOK;
    private Button btnCancel;
    private Label lblModule;
    private ComboBox cbModules;
    private ComboBox cbName;
    private Label lblName;
    private ComboBox cbChannels;
    private Label lblWiperChannel;
    private ComboBox cbWiperType;
    private Label lblWiperType;
    private Button btnAdvanced;
    private ComboBox cbWiperSpeeds;
    private Label lblWiperSpeeds;
    private CheckBox chkbBrakeOnStop;
    private Container components;

    /// <summary>
    /// Offsets are in bytes, not ints, so Word(p, 36) points at bytes 36 to 39 of the record.
    /// </summary>
    private static unsafe int* Word(void* config, int offset)
    {
        return (int*)((byte*)config + offset);
    }

    /// <summary>
    /// Falls back to the first item when a search ran off the end. For example, a lookup over three
    /// entries with no match ends at index 3, which is not below count, so item 0 is selected. An
    /// empty combo box is left unselected.
    /// </summary>
    private static void SelectOrDefault(ComboBox comboBox, uint index, uint count)
    {
        if (index < count)
            comboBox.SelectedIndex = (int)index;
        else if (comboBox.Items.Count > 0)
            comboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Uses cbModules.SelectedIndex unchecked, so callers test IsSelectionValid on cbModules first.
    /// </summary>
    private unsafe std.available_output_vector* SelectedModuleChannels()
    {
        return (std.available_output_vector*)((byte*)NativeHelpers.ElementAt(m_module_configs, (uint)cbModules.SelectedIndex) + ModuleChannelsOffset);
    }

    /// <summary>
    /// Each vector is destroyed only when non-null. The three config pointers are cleared but not
    /// destroyed here.
    /// </summary>
    private unsafe void ReleaseResources()
    {
        if (m_module_configs != null)
            NativeHelpers.DestroyVector(m_module_configs, 1u);
        if (m_configured_outputs != null)
            NativeHelpers.DestroyVector(m_configured_outputs, 1u);
        if (m_available_si_inputs != null)
            NativeHelpers.DestroyVector(m_available_si_inputs, 1u);
        if (m_available_primary_wipers != null)
            NativeHelpers.DestroyVector(m_available_primary_wipers, 1u);
        m_wiper_config = null;
        m_output_config = null;
        m_ad_config = null;
        if (components != null)
            components.Dispose();
    }

    /// <summary>
    /// The finally block makes base.Dispose run even when releasing native memory throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseResources();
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

    /// <summary>
    /// The channels word holds module, channel, slow output and fast output in bytes 0 to 3. The
    /// inputs word holds park/sync input, primary wiper channel and wiper type in bytes 0 to 2. The
    /// options word holds single speed in bit 16 and brake on stop in bit 17. A byte of 255 marks
    /// an empty slot.
    /// </summary>
    private unsafe void PopulateConfig()
    {
        *(sbyte*)m_wiper_config = (sbyte)NativeHelpers.CopyStringToBuffer(cbName.Text, (sbyte*)m_wiper_config + 1, NameLength);
        int* channels = Word(m_wiper_config, ChannelsWord);
        int* inputs = Word(m_wiper_config, InputsWord);
        int* options = Word(m_wiper_config, OptionsWord);
        // Without both a module and a channel, the module and channel bytes become 0 and the
        // output and input slots become 255, while the linked records stay untouched.
        if (NativeHelpers.IsSelectionValid(cbModules, m_module_configs) && NativeHelpers.IsSelectionValid(cbChannels, SelectedModuleChannels()))
        {
            t_module_available_outputs* modOutputs = NativeHelpers.ElementAt(m_module_configs, (uint)cbModules.SelectedIndex);
            *channels = *channels & -256 | *(byte*)modOutputs;
            t_available_output* availOutput = NativeHelpers.ElementAt(SelectedModuleChannels(), (uint)cbChannels.SelectedIndex);
            *channels = *channels & -65281 | (*(ushort*)((byte*)availOutput + OutputChannelOffset) & 255) << 8;
            // Example: module 3 and channel 7 leave 0x0703 in the low 16 bits of channels, and
            // MakeChannelId combines those two bytes into the output record's channel id.
            ushort instrOutput = NativeHelpers.MakeChannelId((uint)(*channels & 255), (uint)(*channels >> 8 & 255));
            int* outputChannel = Word(m_output_config, ChannelsWord);
            *outputChannel = *outputChannel & -65536 | instrOutput;
            // Sets bits 9 to 12 of the output record's type word to 9 and keeps its other bits.
            int* outputType = Word(m_output_config, OutputTypeWord);
            *outputType = *outputType & ~(15 << 9) | (9 << 9);
            *(sbyte*)m_output_config = (sbyte)NativeHelpers.CopyStringToBuffer(cbName.Text, (sbyte*)m_output_config + 1, NameLength);
            // Stores the low byte of the chosen output's own channel word, or 255 when none is
            // valid.
            if (NativeHelpers.IsSelectionValid(cbSlowOutput, m_configured_outputs))
            {
                tZoneOutputChannelConfig* configuredSlowOutput = NativeHelpers.ElementAt(m_configured_outputs, (uint)cbSlowOutput.SelectedIndex);
                *channels = *channels & -16711681 | (*Word(configuredSlowOutput, ChannelsWord) & 255) << 16;
            }
            else
                *channels = *channels | 16711680;
            if (cbWiperSpeeds.SelectedIndex == 1)
                *options = *options | 0x10000;
            else
                *options = *options & -65537;
            // Bit 16 is written just above, so a single-speed wiper stores 255 as its fast output
            // even while cbFastOutput still has a selection.
            if ((*options >> 16 & 1) == 0 && NativeHelpers.IsSelectionValid(cbFastOutput, m_configured_outputs))
            {
                tZoneOutputChannelConfig* configuredFastOutput = NativeHelpers.ElementAt(m_configured_outputs, (uint)cbFastOutput.SelectedIndex);
                *channels = *channels & 16777215 | (*Word(configuredFastOutput, ChannelsWord) & 255) << 24;
            }
            else
                *channels = *channels | -16777216;
            int* adChannel = Word(m_ad_config, ChannelsWord);
            // A park/sync input also fills the A/D record. Its channel id combines the module byte
            // with the input number, byte 2 of its channel word becomes 0x17, the low three inputs
            // bits are cleared, and the name gets " Park" appended. Without an input, the input
            // byte becomes 255 and the A/D channel id becomes 0.
            if (NativeHelpers.IsSelectionValid(cbParkSyncInput, m_available_si_inputs))
            {
                t_available_input* availSiInput = NativeHelpers.ElementAt(m_available_si_inputs, (uint)cbParkSyncInput.SelectedIndex);
                *inputs = *inputs & -256 | *Word(availSiInput, InputNumberOffset) & 255;
                instrOutput = NativeHelpers.MakeChannelId((uint)(*channels & 255), (uint)(*inputs & 255));
                *adChannel = *adChannel & -65536 | instrOutput;
                *adChannel = *adChannel & -16711681 | 0x170000;
                int* adInput = Word(m_ad_config, InputsWord);
                *adInput = *adInput & -8;
                *(sbyte*)m_ad_config = (sbyte)NativeHelpers.CopyStringToBuffer(cbName.Text + " Park", (sbyte*)m_ad_config + 1, NameLength);
            }
            else
            {
                *inputs = *inputs | 255;
                *adChannel = *adChannel & -65536;
            }
            // The primary byte is copied from the chosen wiper's channel byte. If that byte is
            // 255, or no primary wiper is chosen, the wiper's own channel is stored, so the wiper
            // then points at itself.
            if (NativeHelpers.IsSelectionValid(cbPrimaryWiper, m_available_primary_wipers))
            {
                tWiperControlConfig* ptrConfig = NativeHelpers.ElementAt(m_available_primary_wipers, (uint)cbPrimaryWiper.SelectedIndex);
                *inputs = *inputs & -65281 | (*Word(ptrConfig, ChannelsWord) >> 8 & 255) << 8;
                if ((*inputs >> 8 & 255) == 255)
                    *inputs = *inputs & -65281 | (*channels >> 8 & 255) << 8;
            }
            else
                *inputs = *inputs & -65281 | (*channels >> 8 & 255) << 8;
        }
        else
        {
            *channels = *channels & -256;
            *channels = *channels & -65281;
            *channels = *channels | 16711680;
            *channels = *channels | -16777216;
            *inputs = *inputs | 255;
            *inputs = *inputs | 65280;
        }
        // When no valid wiper type is selected, byte 2 of inputs becomes 0.
        if (NativeHelpers.IsSelectionValid(cbWiperType, m_wiper_types))
        {
            byte* wiperType = NativeHelpers.ElementAt(m_wiper_types, (uint)cbWiperType.SelectedIndex);
            *inputs = *inputs & -16711681 | *wiperType << 16;
        }
        else
            *inputs = *inputs & -16711681;
        // A disabled brake checkbox clears bit 17 whatever its Checked state.
        int num = chkbBrakeOnStop.Enabled ? (chkbBrakeOnStop.Checked ? 1 : 0) : 0;
        *options = *options & -131073 | (num & 1) << 17;
    }

    /// <summary>
    /// Each combo box is set by a linear search for the entry whose identifying byte equals the
    /// byte stored in the record. When nothing matches, SelectOrDefault picks item 0.
    /// </summary>
    private unsafe void PopulateForm()
    {
        cbName.Text = "";
        cbName.Focus();
        // Reading starts at byte 1, past the length byte.
        cbName.Text = NativeHelpers.StringFromBuffer((sbyte*)m_wiper_config + 1, NameLength);
        cbName.SelectAll();
        int* channels = Word(m_wiper_config, ChannelsWord);
        int* inputs = Word(m_wiper_config, InputsWord);
        int* options = Word(m_wiper_config, OptionsWord);
        uint index1 = 0U;
        while (index1 < NativeHelpers.Count(m_module_configs) && *(byte*)NativeHelpers.ElementAt(m_module_configs, index1) != (*channels & 255))
            ++index1;
        // The module must be selected first, since SelectedModuleChannels and the channel search
        // depend on cbModules.SelectedIndex.
        SelectOrDefault(cbModules, index1, NativeHelpers.Count(m_module_configs));
        if (NativeHelpers.IsSelectionValid(cbModules, m_module_configs))
        {
            uint index2 = 0U;
            while (index2 < NativeHelpers.Count(SelectedModuleChannels()) && (*(ushort*)((byte*)NativeHelpers.ElementAt(SelectedModuleChannels(), index2) + OutputChannelOffset) & 255) != (*channels >> 8 & 255))
                ++index2;
            SelectOrDefault(cbChannels, index2, NativeHelpers.Count(SelectedModuleChannels()));
            uint index3 = 0U;
            while (index3 < NativeHelpers.Count(m_configured_outputs) && (*Word(NativeHelpers.ElementAt(m_configured_outputs, index3), ChannelsWord) & 255) != (*channels >> 16 & 255))
                ++index3;
            // Setting cbSlowOutput raises its handler, which enables or hides the brake checkbox
            // before its Checked state is restored at the end.
            SelectOrDefault(cbSlowOutput, index3, NativeHelpers.Count(m_configured_outputs));
            uint index4 = 0U;
            while (index4 < NativeHelpers.Count(m_configured_outputs) && (*Word(NativeHelpers.ElementAt(m_configured_outputs, index4), ChannelsWord) & 255) != (*channels >> 24 & 255))
                ++index4;
            // Searches the same configured-output list as the slow output but compares byte 3
            // instead of byte 2.
            SelectOrDefault(cbFastOutput, index4, NativeHelpers.Count(m_configured_outputs));
            uint index5 = 0U;
            while (index5 < NativeHelpers.Count(m_available_si_inputs) && (*Word(NativeHelpers.ElementAt(m_available_si_inputs, index5), InputNumberOffset) & 255) != (*inputs & 255))
                ++index5;
            SelectOrDefault(cbParkSyncInput, index5, NativeHelpers.Count(m_available_si_inputs));
        }
        else
        {
            // Without a valid module, the dependent lists just show their first entries.
            if (cbChannels.Items.Count > 0)
                cbChannels.SelectedIndex = 0;
            if (cbSlowOutput.Items.Count > 0)
                cbSlowOutput.SelectedIndex = 0;
            if (cbFastOutput.Items.Count > 0)
                cbFastOutput.SelectedIndex = 0;
            if (cbParkSyncInput.Items.Count > 0)
                cbParkSyncInput.SelectedIndex = 0;
        }
        // Candidates match when byte 1 of their channel word equals byte 1 of inputs. Selecting
        // one also sets the Advanced button's visibility through its handler.
        if (NativeHelpers.IsSelectionValid(cbModules, m_module_configs) && NativeHelpers.IsSelectionValid(cbChannels, SelectedModuleChannels()))
        {
            uint index = 0U;
            while (index < NativeHelpers.Count(m_available_primary_wipers) && (*Word(NativeHelpers.ElementAt(m_available_primary_wipers, index), ChannelsWord) >> 8 & 255) != (*inputs >> 8 & 255))
                ++index;
            SelectOrDefault(cbPrimaryWiper, index, NativeHelpers.Count(m_available_primary_wipers));
        }
        else if (cbPrimaryWiper.Items.Count > 0)
            cbPrimaryWiper.SelectedIndex = 0;
        uint index6 = 0U;
        while (index6 < NativeHelpers.Count(m_wiper_types) && *NativeHelpers.ElementAt(m_wiper_types, index6) != (*inputs >> 16 & 255))
            ++index6;
        SelectOrDefault(cbWiperType, index6, NativeHelpers.Count(m_wiper_types));
        // Setting cbWiperSpeeds raises its handler, which shows or hides the fast output controls.
        if ((*options >> 16 & 1) == 1)
            cbWiperSpeeds.SelectedIndex = 1;
        else
            cbWiperSpeeds.SelectedIndex = 0;
        chkbBrakeOnStop.Checked = (*options >> 17 & 1) != 0;
    }

    /// <summary>
    /// Builds and lays out the controls and wires their handlers. cbWiperType's ten entries are
    /// read in m_wiper_types order, and index 1 of cbWiperSpeeds is the 1-Speed entry recorded as
    /// bit 16.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWiperControl));
        lblModule = new Label();
        cbModules = new ComboBox();
        cbName = new ComboBox();
        lblName = new Label();
        cbChannels = new ComboBox();
        lblWiperChannel = new Label();
        btnOK = new Button();
        btnCancel = new Button();
        lblSlowOutput = new Label();
        cbSlowOutput = new ComboBox();
        lblFastOutput = new Label();
        cbFastOutput = new ComboBox();
        lblParkSyncInput = new Label();
        cbParkSyncInput = new ComboBox();
        lblMasterWiper = new Label();
        cbPrimaryWiper = new ComboBox();
        cbWiperType = new ComboBox();
        lblWiperType = new Label();
        btnAdvanced = new Button();
        cbWiperSpeeds = new ComboBox();
        lblWiperSpeeds = new Label();
        chkbBrakeOnStop = new CheckBox();
        SuspendLayout();
        lblModule.AutoSize = true;
        lblModule.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblModule.Location = new Point(12, 67);
        lblModule.Name = "lblModule";
        lblModule.Size = new Size(117, 18);
        lblModule.TabIndex = 234;
        lblModule.Text = "Control Interface:";
        cbModules.DropDownStyle = ComboBoxStyle.DropDownList;
        cbModules.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbModules.FormattingEnabled = true;
        cbModules.Location = new Point(12, 88);
        cbModules.Name = "cbModules";
        cbModules.Size = new Size(276, 26);
        cbModules.TabIndex = 233;
        cbModules.SelectedIndexChanged += new EventHandler(cbModules_SelectedIndexChanged);
        cbName.AutoCompleteCustomSource.AddRange(new string[6]{ "n1", "n2", "n3", "n4", "n5", "n6" });
        cbName.AutoCompleteMode = AutoCompleteMode.Suggest;
        cbName.AutoCompleteSource = AutoCompleteSource.CustomSource;
        cbName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbName.FormattingEnabled = true;
        cbName.Items.AddRange(new object[6]{ "n1", "n2", "n3", "n4", "n5", "n6" });
        cbName.Location = new Point(12, 30);
        cbName.MaxLength = 32;
        cbName.Name = "cbName";
        cbName.Size = new Size(446, 26);
        cbName.TabIndex = 231;
        lblName.AutoSize = true;
        lblName.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblName.Location = new Point(12, 9);
        lblName.Name = "lblName";
        lblName.Size = new Size(49, 18);
        lblName.TabIndex = 232;
        lblName.Text = "Name:";
        cbChannels.AutoCompleteCustomSource.AddRange(new string[6]{ "n1", "n2", "n3", "n4", "n5", "n6" });
        cbChannels.AutoCompleteSource = AutoCompleteSource.CustomSource;
        cbChannels.DropDownStyle = ComboBoxStyle.DropDownList;
        cbChannels.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbChannels.FormattingEnabled = true;
        cbChannels.Items.AddRange(new object[6]{ "n1", "n2", "n3", "n4", "n5", "n6" });
        cbChannels.Location = new Point(304, 88);
        cbChannels.Name = "cbChannels";
        cbChannels.Size = new Size(154, 26);
        cbChannels.TabIndex = 236;
        cbChannels.SelectedIndexChanged += new EventHandler(cbChannels_SelectedIndexChanged);
        lblWiperChannel.AutoSize = true;
        lblWiperChannel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblWiperChannel.Location = new Point(304, 67);
        lblWiperChannel.Name = "lblWiperChannel";
        lblWiperChannel.Size = new Size(105, 18);
        lblWiperChannel.TabIndex = 235;
        lblWiperChannel.Text = "Wiper Channel:";
        btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnOK.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnOK.Location = new Point(273, 513);
        btnOK.Name = "btnOK";
        btnOK.Size = new Size(85, 26);
        btnOK.TabIndex = 237;
        btnOK.Text = "OK";
        btnOK.UseVisualStyleBackColor = true;
        btnOK.Click += new EventHandler(btnOK_Click);
        btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnCancel.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnCancel.Location = new Point(373, 513);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(85, 26);
        btnCancel.TabIndex = 238;
        btnCancel.Text = "Cancel";
        btnCancel.UseVisualStyleBackColor = true;
        btnCancel.Click += new EventHandler(btnCancel_Click);
        lblSlowOutput.AutoSize = true;
        lblSlowOutput.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblSlowOutput.Location = new Point(12, 233);
        lblSlowOutput.Name = "lblSlowOutput";
        lblSlowOutput.Size = new Size(131, 18);
        lblSlowOutput.TabIndex = 240;
        lblSlowOutput.Text = "Wiper Slow Output:";
        cbSlowOutput.DropDownStyle = ComboBoxStyle.DropDownList;
        cbSlowOutput.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbSlowOutput.FormattingEnabled = true;
        cbSlowOutput.Location = new Point(12, 254);
        cbSlowOutput.Name = "cbSlowOutput";
        cbSlowOutput.Size = new Size(446, 26);
        cbSlowOutput.TabIndex = 239;
        cbSlowOutput.SelectedIndexChanged += new EventHandler(cbSlowOutput_SelectedIndexChanged);
        lblFastOutput.AutoSize = true;
        lblFastOutput.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblFastOutput.Location = new Point(12, 290);
        lblFastOutput.Name = "lblFastOutput";
        lblFastOutput.Size = new Size(126, 18);
        lblFastOutput.TabIndex = 242;
        lblFastOutput.Text = "Wiper Fast Output:";
        cbFastOutput.DropDownStyle = ComboBoxStyle.DropDownList;
        cbFastOutput.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbFastOutput.FormattingEnabled = true;
        cbFastOutput.Location = new Point(12, 311);
        cbFastOutput.Name = "cbFastOutput";
        cbFastOutput.Size = new Size(446, 26);
        cbFastOutput.TabIndex = 241;
        lblParkSyncInput.AutoSize = true;
        lblParkSyncInput.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblParkSyncInput.Location = new Point(12, 347);
        lblParkSyncInput.Name = "lblParkSyncInput";
        lblParkSyncInput.Size = new Size(109, 18);
        lblParkSyncInput.TabIndex = 244;
        lblParkSyncInput.Text = "Park/Sync Input:";
        cbParkSyncInput.DropDownStyle = ComboBoxStyle.DropDownList;
        cbParkSyncInput.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbParkSyncInput.FormattingEnabled = true;
        cbParkSyncInput.Location = new Point(12, 368);
        cbParkSyncInput.Name = "cbParkSyncInput";
        cbParkSyncInput.Size = new Size(446, 26);
        cbParkSyncInput.TabIndex = 243;
        lblMasterWiper.AutoSize = true;
        lblMasterWiper.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblMasterWiper.Location = new Point(12, 415);
        lblMasterWiper.Name = "lblMasterWiper";
        lblMasterWiper.Size = new Size(207, 18);
        lblMasterWiper.TabIndex = 246;
        lblMasterWiper.Text = "Primary/Synchronisation Wiper:";
        cbPrimaryWiper.DropDownStyle = ComboBoxStyle.DropDownList;
        cbPrimaryWiper.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbPrimaryWiper.FormattingEnabled = true;
        cbPrimaryWiper.Location = new Point(12, 436);
        cbPrimaryWiper.Name = "cbPrimaryWiper";
        cbPrimaryWiper.Size = new Size(446, 26);
        cbPrimaryWiper.TabIndex = 245;
        cbPrimaryWiper.SelectedIndexChanged += new EventHandler(cbPrimaryWiper_SelectedIndexChanged);
        cbWiperType.AutoCompleteCustomSource.AddRange(new string[6]{ "n1", "n2", "n3", "n4", "n5", "n6" });
        cbWiperType.AutoCompleteSource = AutoCompleteSource.CustomSource;
        cbWiperType.DropDownStyle = ComboBoxStyle.DropDownList;
        cbWiperType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbWiperType.FormattingEnabled = true;
        cbWiperType.Items.AddRange(new object[10]{ "[Type 1]: 2-Speed, 4-Wire (Open-Circuit Park)", "[Type 2]: 2-Speed, 5-Wire (Battery Neg. Park)", "Speich [Type 1]", "Wexco [Type 1]", "AM Equipment - Coast to Park [Type 1]", "Roca W12 [Type 1]", "AFI 1000/2000 [Type 1]", "AM Equipment - 238 [Type 2]", "AM Equipment - Dynamic Park [Type 2]", "Roca W25 [Type 2]" });
        cbWiperType.Location = new Point(12, 144);
        cbWiperType.Name = "cbWiperType";
        cbWiperType.Size = new Size(446, 26);
        cbWiperType.TabIndex = 248;
        lblWiperType.AutoSize = true;
        lblWiperType.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblWiperType.Location = new Point(12, 123);
        lblWiperType.Name = "lblWiperType";
        lblWiperType.Size = new Size(84, 18);
        lblWiperType.TabIndex = 247;
        lblWiperType.Text = "Wiper Type:";
        btnAdvanced.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnAdvanced.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        btnAdvanced.Location = new Point(12, 513);
        btnAdvanced.Name = "btnAdvanced";
        btnAdvanced.Size = new Size(154, 26);
        btnAdvanced.TabIndex = 249;
        btnAdvanced.Text = "Advanced";
        btnAdvanced.UseVisualStyleBackColor = true;
        btnAdvanced.Click += new EventHandler(btnAdvanced_Click);
        cbWiperSpeeds.AutoCompleteCustomSource.AddRange(new string[6]{ "n1", "n2", "n3", "n4", "n5", "n6" });
        cbWiperSpeeds.AutoCompleteSource = AutoCompleteSource.CustomSource;
        cbWiperSpeeds.DropDownStyle = ComboBoxStyle.DropDownList;
        cbWiperSpeeds.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        cbWiperSpeeds.FormattingEnabled = true;
        cbWiperSpeeds.Items.AddRange(new object[2]{ "2-Speed", "1-Speed" });
        cbWiperSpeeds.Location = new Point(12, 198);
        cbWiperSpeeds.Name = "cbWiperSpeeds";
        cbWiperSpeeds.Size = new Size(276, 26);
        cbWiperSpeeds.TabIndex = 251;
        cbWiperSpeeds.SelectedIndexChanged += new EventHandler(cbWiperSpeeds_SelectedIndexChanged);
        lblWiperSpeeds.AutoSize = true;
        lblWiperSpeeds.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblWiperSpeeds.Location = new Point(12, 177);
        lblWiperSpeeds.Name = "lblWiperSpeeds";
        lblWiperSpeeds.Size = new Size(99, 18);
        lblWiperSpeeds.TabIndex = 250;
        lblWiperSpeeds.Text = "Wiper Speeds:";
        chkbBrakeOnStop.AutoSize = true;
        chkbBrakeOnStop.Font = new Font("Calibri", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
        chkbBrakeOnStop.Location = new Point(290, 283);
        chkbBrakeOnStop.Name = "chkbBrakeOnStop";
        chkbBrakeOnStop.Size = new Size(168, 22);
        chkbBrakeOnStop.TabIndex = 254;
        chkbBrakeOnStop.Text = "Enable Braking on Stop";
        chkbBrakeOnStop.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(470, 551);
        Controls.Add(chkbBrakeOnStop);
        Controls.Add(cbWiperSpeeds);
        Controls.Add(lblWiperSpeeds);
        Controls.Add(btnAdvanced);
        Controls.Add(cbWiperType);
        Controls.Add(lblWiperType);
        Controls.Add(lblMasterWiper);
        Controls.Add(cbPrimaryWiper);
        Controls.Add(lblParkSyncInput);
        Controls.Add(cbParkSyncInput);
        Controls.Add(lblFastOutput);
        Controls.Add(cbFastOutput);
        Controls.Add(lblSlowOutput);
        Controls.Add(cbSlowOutput);
        Controls.Add(btnOK);
        Controls.Add(btnCancel);
        Controls.Add(cbChannels);
        Controls.Add(lblWiperChannel);
        Controls.Add(lblModule);
        Controls.Add(cbModules);
        Controls.Add(cbName);
        Controls.Add(lblName);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject("$this.Icon");
        Name = "frmWiperControl";
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Wiper Configuration";
        ResumeLayout(false);
        PerformLayout();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Closes the modal form with Cancel without calling PopulateConfig.
        DialogResult = DialogResult.Cancel;
    }

    private unsafe void btnAdvanced_Click(object sender, EventArgs e)
    {
        // The advanced dialog edits m_wiper_config directly. On its OK the changes reach the
        // record at once, before this dialog's own OK or Cancel.
        using (frmWiperControlAdvanced wiperControlAdvanced = new frmWiperControlAdvanced())
        {
            wiperControlAdvanced.PopulateForm(m_wiper_config);
            if (wiperControlAdvanced.ShowDialog() != DialogResult.OK)
                return;
            wiperControlAdvanced.PopulateConfig(m_wiper_config);
        }
    }

    private void cbPrimaryWiper_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Advanced is shown only while the first primary wiper entry is selected.
        btnAdvanced.Visible = cbPrimaryWiper.SelectedIndex == 0;
    }

    /// <summary>
    /// Index 0 is 2-Speed. 1-Speed hides the fast output and relabels the slow one, while
    /// PopulateConfig separately forces the fast byte to 255.
    /// </summary>
    private void cbWiperSpeeds_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbWiperSpeeds.SelectedIndex == 0)
        {
            lblFastOutput.Visible = true;
            cbFastOutput.Visible = true;
            lblSlowOutput.Text = "Wiper Slow Output:";
        }
        else
        {
            lblFastOutput.Visible = false;
            cbFastOutput.Visible = false;
            lblSlowOutput.Text = "Wiper Output:";
        }
    }

    private unsafe void cbSlowOutput_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Braking is offered only when the selected slow output's type field equals 2. A hidden
        // checkbox is also disabled, so PopulateConfig then clears the brake bit.
        if (NativeHelpers.IsSelectionValid(cbSlowOutput, m_configured_outputs) && (*Word(NativeHelpers.ElementAt(m_configured_outputs, (uint)cbSlowOutput.SelectedIndex), OutputTypeWord) >> 9 & 15) == 2)
        {
            chkbBrakeOnStop.Enabled = true;
            chkbBrakeOnStop.Visible = true;
        }
        else
        {
            chkbBrakeOnStop.Enabled = false;
            chkbBrakeOnStop.Visible = false;
        }
    }
}
}
