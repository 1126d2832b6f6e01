/*
 * Edits a logic-block output and its circuit: UpdateFromLogicConfig shows the output's name,
 * module, block, logic type and alarm severity; SetAvailableLogicChannels rebuilds the free blocks
 * of the chosen module, keeping its combo and two native vectors parallel; btnOk_Click_1 checks
 * that a block is chosen and, for a circuit with no controls, appends a zeroed commander config.
 * The static g_LastModuleIndex carries the module chosen at one OK into the next load.
 */
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The missing half of frmLogicBlockModification: its constructor, the load of the dialog from the
    // logic block's records, the lists of modules and free logic blocks, and OK.
    public partial class frmLogicBlockModification
    {
        public unsafe frmLogicBlockModification()
        {
            bool initialised = false;
            try
            {
                InitializeComponent();
                // One commander config per dialog; btnOk_Click_1 zeroes it and pushes it into the
                // circuit's controls.
                m_pNewCommanderConfig = (tZoneCommanderConfig*)Module1.@new(96u);
                m_LogicBlockModules = vector<scada.tModuleType>.Create();
                m_AvailableLogicBlockChannels = vector<int>.Create();
                m_Channel_Index_Pairs = vector<pair<int, uint>>.Create();
                initialised = true;
            }
            finally
            {
                if (!initialised)
                {
                    base.Dispose(true);
                }
            }
        }

        // The logic block's modules are the configuration's modules with channels; its logic blocks
        // are their channels.
        private unsafe void UpdateFromLogicConfig()
        {
            // The low 16 bits hold the module dipswitch in the high byte and the block in the low
            // byte: 0x0305 is block 5 of dipswitch 3; an address of 0 matches no module or block.
            int address = m_pModifiedOutputConfig->outputNumber & 0xFFFF;
            m_PreviousName = Module1.ReadChars(m_pModifiedOutputConfig->name, 32u);
            cbLogicBlockName.Text = m_PreviousName;

            VectorBody.Clear(m_LogicBlockModules);
            cbLogicBlockModules.Items.Clear();
            // Starts from the module chosen at the last OK; a module whose dipswitch matches the
            // address replaces it.
            int moduleIndex = g_LastModuleIndex;
            for (uint i = 0; i < Module1.ModuleCount(); i++)
            {
                // Modules with no channels are not offered, so combo indexes need not equal
                // ModuleAt indexes.
                if (VectorBody.Size(&Module1.ModuleAt(i)->channels) == 0)
                    continue;
                if (address != 0 && Module1.ModuleAt(i)->dipswitch == address >> 8)
                    moduleIndex = cbLogicBlockModules.Items.Count;
                VectorBody.PushBack(m_LogicBlockModules, Module1.ModuleAt(i), bfy.ElementSize);
                cbLogicBlockModules.Items.Add(Module1.ModuleAt(i)->getName());
            }
            // A remembered index past the list end falls back to the last item, or to -1 when the
            // list is empty.
            cbLogicBlockModules.SelectedIndex = moduleIndex < cbLogicBlockModules.Items.Count ? moduleIndex : cbLogicBlockModules.Items.Count - 1;
            // The block list is rebuilt for the chosen module before the stored block is looked up
            // in it.
            SetAvailableLogicChannels();
            // Selects the pair whose channel equals the address's low byte; with no match the
            // first free block stays selected.
            for (uint i = 0; address != 0 && i < Module1.aksw(m_Channel_Index_Pairs); i++)
                if (((pair<int, uint>*)Module1.aksv(m_Channel_Index_Pairs, i))->second == (uint)(address & 0xFF))
                    cbAvailableLogicBlockChannels.SelectedIndex = (int)i;

            // From the first control's configOptions: low 6 bits of 24 give 1, 25 give 2, others
            // 0, and bit 6 adds 3, so 88 gives 1 + 3 = 4; a circuit without controls gives 0.
            int logicType = 0;
            if (VectorBody.Size(&m_pModifiedCircuitConfig->controls) > 0)
            {
                int options = ((tZoneCommanderConfig*)Module1.pej(&m_pModifiedCircuitConfig->controls, 0u))->configOptions;
                logicType = ((options & 63) == 24 ? 1 : (options & 63) == 25 ? 2 : 0) + (((options >> 6) & 1) != 0 ? 3 : 0);
            }
            cbLogicType.SelectedIndex = logicType;
            // Bits 10-13 of feedbackCmd give the severity: 0x0C00 gives 3.
            Module1.SelectAlarmSeverity(cbAlarmSeverity, (byte)((m_pModifiedOutputConfig->feedbackCmd >> 10) & 15));
        }

        // The selected module's logic blocks that no other output of the configuration uses.
        private unsafe void SetAvailableLogicChannels()
        {
            VectorBody.Clear(m_AvailableLogicBlockChannels);
            VectorBody.Clear(m_Channel_Index_Pairs);
            cbAvailableLogicBlockChannels.Items.Clear();
            // When VectorBody.Valid rejects the module selection, all three lists stay empty.
            if (!VectorBody.Valid(cbLogicBlockModules, m_LogicBlockModules))
                return;
            byte* module = (byte*)Module1.nlv(m_LogicBlockModules, (uint)cbLogicBlockModules.SelectedIndex);
            sc* channels = (sc*)(module + 52);
            for (uint i = 0; i < Module1.abuk(channels); i++)
            {
                int channel = ((t_available_output*)Module1.abuj(channels, i))->channelAddress & 0xFF;
                // Blocks already used by another output are left out.
                if (IsLogicBlockUsed(Module1.ChannelAddress(*module, (uint)channel)))
                    continue;
                // Each pair holds the combo position and channel so UpdateFromLogicConfig can find
                // a stored block; the combo counts from 1, so channel 0 shows "1".
                pair<int, uint> index = new pair<int, uint> { first = cbAvailableLogicBlockChannels.Items.Count, second = (uint)channel };
                VectorBody.PushBack(m_AvailableLogicBlockChannels, &channel, sizeof(int));
                VectorBody.PushBack(m_Channel_Index_Pairs, &index, sizeof(pair<int, uint>));
                cbAvailableLogicBlockChannels.Items.Add((channel + 1).ToString());
            }
            if (cbAvailableLogicBlockChannels.Items.Count > 0)
                cbAvailableLogicBlockChannels.SelectedIndex = 0;
        }

        /// <summary>
        /// Compares the low 16 bits of every output's number; the output being edited is skipped,
        /// so its own block stays offered.
        /// </summary>
        private unsafe bool IsLogicBlockUsed(ushort address)
        {
            for (uint i = 0; i < VectorBody.Size(&Module1.coo->m_OutputChannels); i++)
            {
                tZoneOutputChannelConfig* output = Module1.OutputChannelAt(&Module1.coo->m_OutputChannels, i);
                if (output != m_pModifiedOutputConfig && (ushort)output->outputNumber == address)
                    return true;
            }
            return false;
        }

        // A logic block needs a free logic block; its circuit gets its switch when it has none.
        private unsafe void btnOk_Click_1(object sender, System.EventArgs e)
        {
            // Returning without a DialogResult keeps the dialog open.
            if (!VectorBody.Valid(cbAvailableLogicBlockChannels, m_AvailableLogicBlockChannels))
            {
                frmDialog.ShowDialogForm(this, "No Logic Block Selected.", "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // A circuit leaves OK with at least one control: a zeroed commander config carrying
            // the circuit's id.
            if (VectorBody.Size(&m_pModifiedCircuitConfig->controls) == 0)
            {
                Module1.memset(m_pNewCommanderConfig, 0, 96u);
                m_pNewCommanderConfig->circuitId = m_pModifiedCircuitConfig->id;
                VectorBody.PushBack(&m_pModifiedCircuitConfig->controls, m_pNewCommanderConfig, el.ElementSize);
            }
            // Remembered only on OK; Cancel leaves the earlier index.
            g_LastModuleIndex = cbLogicBlockModules.SelectedIndex;
            DialogResult = DialogResult.OK;
        }
    }
}
