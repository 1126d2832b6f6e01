/*
 * Edits one output channel on a heap copy. ModifyOutput copies the caller's record into
 * m_ModifiedConfig and builds three native vectors: free channels per module, plus AC-source
 * instance bytes and lines bytes that run parallel to each other. After the modal dialog, it
 * copies the result back only on OK and then frees everything. The channel vector and both AC
 * vectors are indexed in step with their combo boxes, so an entry added to one must be added to
 * its partner. The DC advanced dialog edits the same working copy. Fuse ratings are recomputed
 * from the channel's rating, the load type and the parallel count.
 */
using System;
using System.Windows.Forms;

namespace BeldaNo
{
    // The entry point, constructor and handlers of frmOutputModification that its file lacks.
    public partial class frmOutputModification
    {
        // Standard fuse ratings offered up to the channel's limit; SetFuseLevel inserts any other value.
        private static readonly float[] m_StandardFuseRatings = { 1f, 2f, 3f, 4f, 5f, 7.5f, 10f, 15f, 20f, 25f, 30f, 35f, 40f, 50f, 60f, 70f, 80f, 100f };

        public frmOutputModification()
        {
            // If anything throws before the flag is set, finally disposes the half-built form
            // while the exception still propagates.
            bool constructed = false;
            try
            {
                InitializeComponent();
                m_ConfigPanels = new Panel[] { pnlPwmSoftStartOptions, pnlVirtual, pnlAC, pnlSwitch, pnlMB, pnlLenco, pnlDometic, pnlDigitalOutputPosNeg, pnlLoadShedding, pnlFuseRating };
                // Sized from m_ConfigPanels so the two arrays are indexed alike.
                m_VisibleConfigPanels = new bool[m_ConfigPanels.Length];
                m_FrmOutputModificationAdvanced = new frmOutputModificationAdvanced();
                m_FrmOutputAdvancedDC = new frmOutputAdvancedDC();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        // Edits an output channel of the configuration. OK writes the dialog into it; Cancel leaves it as it was.
        // A channel id of 0 is a new output, which the dialog places on a free channel.
        public unsafe DialogResult ModifyOutput(IWin32Window owner, tZoneOutputChannelConfig* config)
        {
            m_OriginalConfig = config;
            // The caller's record is not touched until OK; every edit goes to this copy.
            m_ModifiedConfig = (tZoneOutputChannelConfig*)Module1.@new((uint)sizeof(tZoneOutputChannelConfig));
            *m_ModifiedConfig = *config;
            m_AllAvailableChannels = (std.bfy*)std.VectorBody.Construct(Module1.@new(12u));
            g_AcInstancesDipswitches = (std.cs*)std.VectorBody.Construct(Module1.@new(12u));
            g_AcLoadGroupsLines = (std.cs*)std.VectorBody.Construct(Module1.@new(12u));
            FillAvailableChannels(config);
            FillAcSources();
            // Auto-circuit is offered only to a new output, meaning one whose outputNumber has its
            // low 16 bits at 0.
            chkbAutoCircuit.Enabled = (config->outputNumber & 0xFFFF) == 0;
            chkbAutoCircuit.Visible = chkbAutoCircuit.Enabled;
            UpdateFromOutputConfig();
            DialogResult result = ShowDialog(owner);
            // On OK the whole record is copied back. The channel is remembered 1-based, so combo
            // index 0 is stored as 1.
            if (result == DialogResult.OK)
            {
                *m_OriginalConfig = *m_ModifiedConfig;
                m_LastModuleIndex = (uint)cbOutputModules.SelectedIndex;
                m_LastLoadIndex = (uint)cbSelectedChannel.SelectedIndex + 1u;
                m_LastLoadType = m_LoadType;
            }
            // Freed on both OK and Cancel. The fields are then nulled, so later code sees null
            // instead of freed memory.
            Module1.delete(m_ModifiedConfig);
            Module1.afrg(m_AllAvailableChannels, 1u);
            Module1.aarw(g_AcInstancesDipswitches, 1u);
            Module1.aarw(g_AcLoadGroupsLines, 1u);
            m_AllAvailableChannels = null;
            g_AcInstancesDipswitches = null;
            g_AcLoadGroupsLines = null;
            return result;
        }

        // The modules of the configuration with the channels no other output uses.
        private unsafe void FillAvailableChannels(tZoneOutputChannelConfig* edited)
        {
            std.ef* outputs = &Module1.coo->m_OutputChannels;
            for (uint m = 0; m < Module1.ModuleCount(); m++)
            {
                // A copy of the module record whose channels vector is then constructed afresh, so
                // only free channels are pushed into it. The configuration's own list is still
                // read through channels.
                tModuleConfig module = *Module1.ModuleAt(m);
                std.sc* channels = &Module1.ModuleAt(m)->channels;
                std.VectorBody.Construct(&module.channels);
                for (uint c = 0; c < Module1.abuk(channels); c++)
                {
                    t_available_output* channel = (t_available_output*)Module1.abuj(channels, c);
                    bool used = false;
                    // A channel is used when any other output has its logic address in the low 16
                    // bits of outputNumber. The edited output is skipped, so its own channel stays
                    // selectable.
                    for (uint o = 0; o < std.VectorBody.Size(outputs); o++)
                        used |= Module1.OutputChannelAt(outputs, o) != edited && (Module1.OutputChannelAt(outputs, o)->outputNumber & 0xFFFF) == channel->logicAddress;
                    if (!used)
                        std.VectorBody.PushBack(&module.channels, channel, std.sc.ElementSize);
                }
                // Modules with no free channel are left out, so combo indices need not match the
                // configuration's module indices.
                if (Module1.abuk(&module.channels) > 0)
                    std.VectorBody.PushBack(m_AllAvailableChannels, &module, std.bfy.ElementSize);
            }
        }

        // The AC sources: none, then each load group of each AC module (ACMI). A source's lines byte holds the
        // group's line bits and the group's index in bits 3-5.
        private unsafe void FillAcSources()
        {
            std.dv* loadGroups = (std.dv*)((byte*)Module1.coo + 576);
            cbACSource.Items.Clear();
            AddAcSource("None", 255, 0);
            for (uint i = 0; i < Module1.prh(loadGroups); i++)
            {
                tCZoneACMIModuleConfig* module = Module1.afye(loadGroups, i);
                for (byte group = 0; group < 6; group++)
                {
                    if (module->channelGroups[group] == 0)
                        continue;
                    string name = GetLoadGroupName(module->dipswitch, (byte)(group + 1));
                    AddAcSource(string.IsNullOrEmpty(name) ? "AC " + module->dipswitch + " Group " + (group + 1) : name, module->dipswitch, (byte)((module->channelGroups[group] & 7) | (group << 3)));
                }
            }
        }

        private unsafe void AddAcSource(string name, byte instance, byte lines)
        {
            cbACSource.Items.Add(name);
            std.VectorBody.PushBack(g_AcInstancesDipswitches, &instance, 1);
            std.VectorBody.PushBack(g_AcLoadGroupsLines, &lines, 1);
        }

        // The channels of the selected module.
        private unsafe void SetAvailableOutputChannels()
        {
            cbSelectedChannel.Items.Clear();
            // With no valid module selected, the channel list is left empty.
            if (cbOutputModules.SelectedIndex < 0 || (uint)cbOutputModules.SelectedIndex >= Module1.afrm(m_AllAvailableChannels))
                return;
            byte* module = (byte*)Module1.afrl(m_AllAvailableChannels, (uint)cbOutputModules.SelectedIndex);
            SetModuleType((tModuleType)(*(int*)(module + 4)));
            // The nominal voltage is reset to 12 on every module selection.
            m_NominalVoltage = 12;
            m_AvailableChannels = (std.sc*)(module + 52);
            for (uint c = 0; c < Module1.abuk(m_AvailableChannels); c++)
                cbSelectedChannel.Items.Add(Module1.ReadChars((sbyte*)Module1.abuj(m_AvailableChannels, c), 32u));
            if (cbSelectedChannel.Items.Count > 0)
                cbSelectedChannel.SelectedIndex = 0;
        }

        // The fuse ratings up to what the selected channel (with its paralleled channels) allows.
        private unsafe void ResetFuseLevelDropDownValues()
        {
            // The limit stays at 20 A when no channel is selected or the channel's rating is 0.
            float limit = 20f;
            if (Module1.abum(cbSelectedChannel, m_AvailableChannels))
            {
                // ratingX10 is in tenths, so 150 gives 15 A.
                int rating = ((t_available_output*)Module1.abuj(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex))->ratingX10;
                if (rating > 0)
                    limit = rating / 10f;
            }
            if (m_LoadType == _tLoadType._tLoadTypePWM && limit > 10f)
                limit = 10f;
            // Scaled by the parallel count, at least 1. For example, 15 A with 2 channels gives
            // 30, and the list then holds 1 through 25 followed by 30.0.
            limit *= Math.Max((byte)1, m_NumberOfParallelledChannels);
            cbFuseLevel.Items.Clear();
            cbFuseLevel.AutoCompleteCustomSource.Clear();
            foreach (float rating in m_StandardFuseRatings)
                if (rating < limit)
                    AddFuseLevel(rating);
            // The limit is always the last entry, even when it is not a standard rating.
            AddFuseLevel(limit);
        }

        private void AddFuseLevel(float rating)
        {
            // One decimal in the current culture, so 10 becomes "10.0".
            cbFuseLevel.Items.Add(rating.ToString("F1"));
            cbFuseLevel.AutoCompleteCustomSource.Add(rating.ToString("F1"));
        }

        private void btnOutputConfigurationOk_Click(object sender, EventArgs e)
        {
            // The form is written into m_ModifiedConfig before DialogResult closes the dialog, so
            // ModifyOutput copies the final values.
            UpdateToOutputConfig();
            DialogResult = DialogResult.OK;
        }

        // The DC advanced settings of the channel, written into the edited output on OK.
        private unsafe void btnAdvancedOutputOptions_Click(object sender, EventArgs e)
        {
            m_FrmOutputAdvancedDC.SetNominalVoltage(m_NominalVoltage);
            // SetChannel runs before SetConfig so the panels and enabled parallel boxes are in
            // place when the values load.
            m_FrmOutputAdvancedDC.SetChannel(m_LoadType, Module1.abum(cbSelectedChannel, m_AvailableChannels) ? ((t_available_output*)Module1.abuj(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex))->parallelledChannels : 0);
            m_FrmOutputAdvancedDC.SetConfig(m_ModifiedConfig, m_ParallelledChannels);
            if (m_FrmOutputAdvancedDC.ShowDialog(this) != DialogResult.OK)
                return;
            m_FrmOutputAdvancedDC.GetConfig(m_ModifiedConfig);
            // Paralleled bits are OR-ed in, so the advanced dialog can add channels but cannot
            // clear ones already set.
            m_ParallelledChannels |= m_FrmOutputAdvancedDC.GetParallelledChannels();
            // The count is updated first because the fuse limit scales by it; the user's last fuse
            // choice is then reapplied to the new list.
            UpdateNumberOfParallelledChannels();
            ResetFuseLevelDropDownValues();
            SetFuseLevel(m_LastUserSelectedFuseRating, m_NumberOfParallelledChannels);
        }
    }
}
