/*
 * Rebuilds five tree views from record lists stored at fixed byte offsets inside the native
 * configuration block at NativeConfig.Data, and turns channel addresses and switch indices into
 * display text. Each Update method wraps its work in BeginUpdate/EndUpdate, remembers the Tag of
 * the selected node, clears and refills the nodes, then reselects the node with the same Tag or
 * falls back to the first node. Record names are read through ToManagedString with a limit of 0x20
 * characters. GetLoadName searches several of the same lists in a fixed order, and GetMISwitchText
 * maps a dipswitch and switch index onto an I/O module address plus a fixed status label.
 */
namespace BeldaNo
{
    using System;
    using System.Windows.Forms;

    public partial class frmZoneSystemConfigurationTool : Form
    {
        /// <summary>
        /// Lists module records that pass two filters. The 4-bit field at bits 9–12 of the int at
        /// offset 52 must equal 3. The channel must then be at least 32 on IoModule32A/B boards, at
        /// least 6 on IoModule6 and at least 16 on IoModule16. Any other board type must pass
        /// SupportsWaterMaker.
        /// </summary>
        private unsafe void UpdateTvWaterMakers()
        {
            uint index;
            int nodeIndex;
            byte boardAddress;
            TreeNode child = null;
            byte channel;
            int selectedTag;
            string str = null;
            child = null;
            str = null;
            // Redraw stays suspended until EndUpdate at the end of the method. No path returns
            // early, so the two calls always pair up.
            tvWaterMakers.BeginUpdate();
            if (tvWaterMakers.SelectedNode != null)
            {
                // The selected Tag is read before Clear, because Clear removes the selected node.
                // The cast assumes an int Tag, and every node added below gets one.
                selectedTag = (int)tvWaterMakers.SelectedNode.Tag;
            }
            else
            {
                // -1 means nothing was selected. Tags here are list indices, so they are never
                // negative and cannot match it.
                selectedTag = -1;
            }

            tvWaterMakers.Nodes.Clear();
            // The module list sits 0x178 bytes into the native block. UpdateTvDometicHvac and
            // GetLoadName read the same offset.
            ModuleList* modules = (ModuleList*)((byte*)NativeConfig.Data + 0x178);
            for (index = 0; index < NativeConfig.GetModuleCount(modules); index++)
            {
                byte* module = (byte*)NativeConfig.GetModule(modules, index);
                // The low 16 bits of the int at offset 36 are the module's address: the high byte
                // is the board address and the low byte is the channel. For example, 0x0325 gives
                // board 3, channel 0x25 (37).
                boardAddress = (byte)((*(int*)(module + 36) & 0xffff) >> 8);
                channel = (byte)(*(int*)(module + 36) & 0xffff & 0xff);
                // Shifting right by 9 and masking with 15 pulls out a 4-bit field. For example, a
                // value of 0x0600 yields 3 and is kept, while 0x0800 yields 4, which this tree
                // skips and the Dometic HVAC tree accepts.
                if (((*(int*)(module + 52) >> 9) & 15) != 3)
                {
                    continue;
                }

                // The board type is looked up once per branch test, always for the same board
                // address. On an IoModule32A board, channel 0x25 passes the threshold, while
                // channel 5 is skipped.
                if ((NativeConfig.GetModuleType(boardAddress) == tModuleType.IoModule32B) || (NativeConfig.GetModuleType(boardAddress) == tModuleType.IoModule32A))
                {
                    if (channel < 0x20)
                    {
                        continue;
                    }
                }
                else if (NativeConfig.GetModuleType(boardAddress) == tModuleType.IoModule6)
                {
                    if (channel < 6)
                    {
                        continue;
                    }
                }
                else if (NativeConfig.GetModuleType(boardAddress) == tModuleType.IoModule16)
                {
                    if (channel < 0x10)
                    {
                        continue;
                    }
                }
                else if (!NativeConfig.SupportsWaterMaker(NativeConfig.GetModuleType(boardAddress)))
                {
                    continue;
                }

                // The name starts at byte 1 of the module record. Byte 0 is not part of it.
                str = NativeConfig.ToManagedString((sbyte*)(module + 1), 0x20);
                child = new TreeNode(str);
                // The Tag is the record's position in the full module list, not its position in
                // the tree. After filtering, tags can skip numbers, for example 0, 4, 9.
                child.Tag = (int)index;
                tvWaterMakers.Nodes.Add(child);
            }

            // Only top-level nodes are added, so ExpandAll has no child nodes to open here.
            tvWaterMakers.ExpandAll();
            if (tvWaterMakers.Nodes.Count > 0)
            {
                if (selectedTag >= 0)
                {
                    // This is a linear search for the remembered Tag. A break leaves nodeIndex
                    // below Count. If the loop finishes without a match, nodeIndex equals Count,
                    // which is what the test after the loop checks.
                    for (nodeIndex = 0; nodeIndex < tvWaterMakers.Nodes.Count; nodeIndex++)
                    {
                        if ((int)tvWaterMakers.Nodes[nodeIndex].Tag == selectedTag)
                        {
                            tvWaterMakers.SelectedNode = tvWaterMakers.Nodes[nodeIndex];
                            if (tvWaterMakers.SelectedNode != null)
                            {
                                tvWaterMakers.SelectedNode.EnsureVisible();
                            }

                            break;
                        }
                    }

                    // The previously selected module is gone or was filtered out, so selection
                    // falls back to the first node. This branch is only reached when Nodes.Count
                    // is above zero, so index 0 exists.
                    if (nodeIndex >= tvWaterMakers.Nodes.Count)
                    {
                        tvWaterMakers.SelectedNode = tvWaterMakers.Nodes[0];
                        if (tvWaterMakers.SelectedNode != null)
                        {
                            tvWaterMakers.SelectedNode.EnsureVisible();
                        }
                    }
                }
                else
                {
                    // With no earlier selection, the first node is selected. The tree therefore
                    // always has a selection whenever it has any nodes.
                    tvWaterMakers.SelectedNode = tvWaterMakers.Nodes[0];
                    if (tvWaterMakers.SelectedNode != null)
                    {
                        tvWaterMakers.SelectedNode.EnsureVisible();
                    }
                }
            }

            tvWaterMakers.EndUpdate();
        }

        /// <summary>
        /// Lists module records whose 4-bit field at bits 9–12 of offset 52 equals 4, but only
        /// those whose 16-bit address is a multiple of 4. Each group of four consecutive addresses
        /// therefore produces one node. GetLoadName resolves the other three addresses of a group
        /// as sub-settings of this base record.
        /// </summary>
        private unsafe void UpdateTvDometicHvac()
        {
            uint index;
            TreeNode child = null;
            int selectedTag;
            string str = null;
            child = null;
            str = null;
            tvDometicHVACs.BeginUpdate();
            if (tvDometicHVACs.SelectedNode != null)
            {
                selectedTag = (int)tvDometicHVACs.SelectedNode.Tag;
            }
            else
            {
                selectedTag = -1;
            }

            tvDometicHVACs.Nodes.Clear();
            ModuleList* modules = (ModuleList*)((byte*)NativeConfig.Data + 0x178);
            for (index = 0; index < NativeConfig.GetModuleCount(modules); index++)
            {
                byte* module = (byte*)NativeConfig.GetModule(modules, index);
                if (((*(int*)(module + 52) >> 9) & 15) != 4)
                {
                    continue;
                }

                // For example, address 0x0308 (8 % 4 == 0) is kept, while 0x0309 through 0x030B
                // are skipped.
                if ((uint)(*(int*)(module + 36) & 0xffff) % 4 != 0)
                {
                    continue;
                }

                str = NativeConfig.ToManagedString((sbyte*)(module + 1), 0x20);
                child = new TreeNode(str);
                // Unlike the other trees, the Tag here is the 16-bit address rather than the list
                // index. The selection therefore follows the same address even if the order of
                // records changes.
                child.Tag = *(int*)(module + 36) & 0xffff;
                tvDometicHVACs.Nodes.Add(child);
            }

            tvDometicHVACs.ExpandAll();
            if (tvDometicHVACs.Nodes.Count > 0)
            {
                if (selectedTag >= 0)
                {
                    // The uint index from the build loop is reused, so the node indexer needs
                    // casts. A break leaves index below Count, and that is what the check after
                    // the loop relies on.
                    for (index = 0; index < (uint)tvDometicHVACs.Nodes.Count; index++)
                    {
                        if ((int)tvDometicHVACs.Nodes[(int)index].Tag == selectedTag)
                        {
                            tvDometicHVACs.SelectedNode = tvDometicHVACs.Nodes[(int)index];
                            tvDometicHVACs.SelectedNode.EnsureVisible();
                            break;
                        }
                    }

                    // The loop ran to the end without a match, so the first node is selected
                    // instead. The surrounding Count check guarantees there is a node 0.
                    if (index >= (uint)tvDometicHVACs.Nodes.Count)
                    {
                        tvDometicHVACs.SelectedNode = tvDometicHVACs.Nodes[0];
                        tvDometicHVACs.SelectedNode.EnsureVisible();
                    }
                }
                else
                {
                    tvDometicHVACs.SelectedNode = tvDometicHVACs.Nodes[0];
                    tvDometicHVACs.SelectedNode.EnsureVisible();
                }
            }

            tvDometicHVACs.EndUpdate();
        }

        /// <summary>
        /// Shows every record of the list at offset 0x2cc with no filtering. Each node's Tag is its
        /// list index, and the name starts at byte 1 of the record.
        /// </summary>
        private unsafe void UpdateTvThirdPartyGenerators()
        {
            uint index;
            TreeNode child = null;
            int selectedTag;
            string str = null;
            child = null;
            str = null;
            tvThirdPartyGenerator.BeginUpdate();
            if (tvThirdPartyGenerator.SelectedNode != null)
            {
                selectedTag = (int)tvThirdPartyGenerator.SelectedNode.Tag;
            }
            else
            {
                selectedTag = -1;
            }

            tvThirdPartyGenerator.Nodes.Clear();
            // The names of the list type and its accessors come from NativeConfig; only the 0x2cc
            // offset ties this tree to its data.
            IoBoardList* boards = (IoBoardList*)((byte*)NativeConfig.Data + 0x2cc);
            for (index = 0; index < NativeConfig.GetIoBoardCount(boards); index++)
            {
                str = NativeConfig.ToManagedString((sbyte*)((byte*)NativeConfig.GetIoBoard(boards, index) + 1), 0x20);
                child = new TreeNode(str);
                child.Tag = (int)index;
                tvThirdPartyGenerator.Nodes.Add(child);
            }

            tvThirdPartyGenerator.ExpandAll();
            if (tvThirdPartyGenerator.Nodes.Count > 0)
            {
                if (selectedTag >= 0)
                {
                    // Selection is restored by matching indices. If the list shrank below the
                    // remembered index, no node matches and the first node is selected.
                    for (index = 0; index < (uint)tvThirdPartyGenerator.Nodes.Count; index++)
                    {
                        if ((int)tvThirdPartyGenerator.Nodes[(int)index].Tag == selectedTag)
                        {
                            tvThirdPartyGenerator.SelectedNode = tvThirdPartyGenerator.Nodes[(int)index];
                            tvThirdPartyGenerator.SelectedNode.EnsureVisible();
                            break;
                        }
                    }

                    if (index >= (uint)tvThirdPartyGenerator.Nodes.Count)
                    {
                        tvThirdPartyGenerator.SelectedNode = tvThirdPartyGenerator.Nodes[0];
                        tvThirdPartyGenerator.SelectedNode.EnsureVisible();
                    }
                }
                else
                {
                    tvThirdPartyGenerator.SelectedNode = tvThirdPartyGenerator.Nodes[0];
                    tvThirdPartyGenerator.SelectedNode.EnsureVisible();
                }
            }

            tvThirdPartyGenerator.EndUpdate();
        }

        /// <summary>
        /// Shows every record of the list at offset 0x344 with no filtering. Each node's Tag is its
        /// list index, and the name starts at byte 1 of the record.
        /// </summary>
        private unsafe void UpdateTvAudioControls()
        {
            uint index;
            TreeNode child = null;
            int selectedTag;
            string str = null;
            child = null;
            str = null;
            tvAudioControls.BeginUpdate();
            if (tvAudioControls.SelectedNode != null)
            {
                selectedTag = (int)tvAudioControls.SelectedNode.Tag;
            }
            else
            {
                selectedTag = -1;
            }

            tvAudioControls.Nodes.Clear();
            AudioControls* audioControls = (AudioControls*)((byte*)NativeConfig.Data + 0x344);
            for (index = 0; index < NativeConfig.GetAudioControlCount(audioControls); index++)
            {
                str = NativeConfig.ToManagedString((sbyte*)((byte*)NativeConfig.GetAudioControl(audioControls, index) + 1), 0x20);
                child = new TreeNode(str);
                child.Tag = (int)index;
                tvAudioControls.Nodes.Add(child);
            }

            tvAudioControls.ExpandAll();
            if (tvAudioControls.Nodes.Count > 0)
            {
                if (selectedTag >= 0)
                {
                    // The same restore logic as the other trees: a matching Tag keeps the user's
                    // selection, and otherwise node 0 is selected.
                    for (index = 0; index < (uint)tvAudioControls.Nodes.Count; index++)
                    {
                        if ((int)tvAudioControls.Nodes[(int)index].Tag == selectedTag)
                        {
                            tvAudioControls.SelectedNode = tvAudioControls.Nodes[(int)index];
                            tvAudioControls.SelectedNode.EnsureVisible();
                            break;
                        }
                    }

                    if (index >= (uint)tvAudioControls.Nodes.Count)
                    {
                        tvAudioControls.SelectedNode = tvAudioControls.Nodes[0];
                        tvAudioControls.SelectedNode.EnsureVisible();
                    }
                }
                else
                {
                    tvAudioControls.SelectedNode = tvAudioControls.Nodes[0];
                    tvAudioControls.SelectedNode.EnsureVisible();
                }
            }

            tvAudioControls.EndUpdate();
        }

        /// <summary>
        /// Shows every record of the list at offset 0x420 with no filtering. Each node's Tag is its
        /// list index, and the name starts at byte 1 of the record.
        /// </summary>
        private unsafe void UpdateTvLevelControl()
        {
            uint index;
            TreeNode child = null;
            int selectedTag;
            string str = null;
            child = null;
            str = null;
            tvLevelControl.BeginUpdate();
            if (tvLevelControl.SelectedNode != null)
            {
                selectedTag = (int)tvLevelControl.SelectedNode.Tag;
            }
            else
            {
                selectedTag = -1;
            }

            tvLevelControl.Nodes.Clear();
            InternalReg* levelControls = (InternalReg*)((byte*)NativeConfig.Data + 0x420);
            for (index = 0; index < NativeConfig.GetInternalRegCount(levelControls); index++)
            {
                str = NativeConfig.ToManagedString((sbyte*)((byte*)NativeConfig.GetInternalReg(levelControls, index) + 1), 0x20);
                child = new TreeNode(str);
                child.Tag = (int)index;
                tvLevelControl.Nodes.Add(child);
            }

            tvLevelControl.ExpandAll();
            if (tvLevelControl.Nodes.Count > 0)
            {
                if (selectedTag >= 0)
                {
                    // Selection is matched by index. A selection that no longer exists falls back
                    // to node 0 after the loop.
                    for (index = 0; index < (uint)tvLevelControl.Nodes.Count; index++)
                    {
                        if ((int)tvLevelControl.Nodes[(int)index].Tag == selectedTag)
                        {
                            tvLevelControl.SelectedNode = tvLevelControl.Nodes[(int)index];
                            tvLevelControl.SelectedNode.EnsureVisible();
                            break;
                        }
                    }

                    if (index >= (uint)tvLevelControl.Nodes.Count)
                    {
                        tvLevelControl.SelectedNode = tvLevelControl.Nodes[0];
                        tvLevelControl.SelectedNode.EnsureVisible();
                    }
                }
                else
                {
                    tvLevelControl.SelectedNode = tvLevelControl.Nodes[0];
                    tvLevelControl.SelectedNode.EnsureVisible();
                }
            }

            tvLevelControl.EndUpdate();
        }

        /// <summary>
        /// Resolves a 16-bit channel address to a display name. When the high byte is zero, the low
        /// byte is a direct index into the load list. Otherwise the address is looked up in
        /// renewable loads, supplementary generators, modules, schedules, schedules plus 6, modes
        /// and sheds, in that order, and the first match wins.
        /// </summary>
        private unsafe string GetLoadName(ushort channelAddress)
        {
            uint index;
            string str = null;
            str = null;
            uint renewableId;
            // For example, address 0x0007 has a zero high byte and names load 7, provided the load
            // count is above 7; otherwise the result is "Load Not Found!". The load name is read
            // from byte 0 of its record.
            if ((channelAddress & 0xff00) == 0)
            {
                LoadList* loads = (LoadList*)((byte*)NativeConfig.Data + 0x54);
                if ((channelAddress & 0xff) < (ushort)NativeConfig.GetLoadCount(loads))
                {
                    str = NativeConfig.ToManagedString((sbyte*)NativeConfig.GetLoad(loads, (uint)(channelAddress & 0xff)), 0x20);
                }
                else
                {
                    str = "Load Not Found!";
                }
            }
            else
            {
                // The result stays empty until a search matches. Each later search runs only while
                // it is still empty, and this is what enforces the search order.
                str = "";
                // When GetRenewableId returns 0, the renewable-load search is skipped entirely.
                renewableId = NativeConfig.GetRenewableId(channelAddress);
                if (renewableId != 0)
                {
                    RenewableLoadList* renewableLoads = (RenewableLoadList*)((byte*)NativeConfig.Data + 0x358);
                    for (index = 0; index < NativeConfig.GetRenewableLoadCount(renewableLoads); index++)
                    {
                        byte* renewableLoad = (byte*)NativeConfig.GetRenewableLoad(renewableLoads, index);
                        // Builds an id from the low byte and the second byte of the int at offset
                        // 36 of each renewable record. The first record whose id equals the one
                        // derived from channelAddress supplies the name.
                        if (NativeConfig.MakeRenewableId((uint)(*(int*)(renewableLoad + 36) & 0xff), (uint)((*(int*)(renewableLoad + 36) >> 8) & 0xff)) == renewableId)
                        {
                            str = NativeConfig.ToManagedString((sbyte*)(renewableLoad + 1), 0x20);
                            break;
                        }
                    }
                }

                if (str == "")
                {
                    SupplementaryGeneratorList* generators = (SupplementaryGeneratorList*)((byte*)NativeConfig.Data + 0x290);
                    for (index = 0; index < NativeConfig.GetSupplementaryGeneratorCount(generators); index++)
                    {
                        // When the low byte of the int at offset 44 is nonzero, the generator's
                        // address is the entry's byte 34 shifted into the high byte plus that low
                        // byte. For example, byte 34 = 5 and low byte 0x0A give 0x050A.
                        if ((*(int*)((byte*)NativeConfig.GetSupplementaryGenerator(generators, index) + 44) & 0xff) != 0)
                        {
                            if ((*((byte*)NativeConfig.GetSupplementaryGeneratorEntry(generators, index) + 34) << 8) + (*(int*)((byte*)NativeConfig.GetSupplementaryGenerator(generators, index) + 44) & 0xff) == channelAddress)
                            {
                                str = NativeConfig.ToManagedString((sbyte*)NativeConfig.GetSupplementaryGeneratorEntry(generators, index), 0x20) + " (Auto-Start/Stop Enable)";
                                break;
                            }
                        }
                        else
                        {
                            // When that byte is zero, channels 12 and 13 on the generator's board
                            // are checked instead. For example, with byte 34 = 5, 0x050C gives
                            // "Gen 1" and 0x050D gives "Gen 2".
                            if ((*((byte*)NativeConfig.GetSupplementaryGeneratorEntry(generators, index) + 34) << 8) + 12 == channelAddress)
                            {
                                str = NativeConfig.ToManagedString((sbyte*)NativeConfig.GetSupplementaryGeneratorEntry(generators, index), 0x20) + ": Gen 1 (Auto-Start/Stop Enable)";
                                break;
                            }

                            if ((*((byte*)NativeConfig.GetSupplementaryGeneratorEntry(generators, index) + 34) << 8) + 13 == channelAddress)
                            {
                                str = NativeConfig.ToManagedString((sbyte*)NativeConfig.GetSupplementaryGeneratorEntry(generators, index), 0x20) + ": Gen 2 (Auto-Start/Stop Enable)";
                                break;
                            }
                        }
                    }
                }

                if (str == "")
                {
                    // The first module whose 16-bit address equals channelAddress supplies the
                    // name. The break after the type check ends the search whether or not that
                    // module is of type 4.
                    ModuleList* modules = (ModuleList*)((byte*)NativeConfig.Data + 0x178);
                    for (index = 0; index < NativeConfig.GetModuleCount(modules); index++)
                    {
                        byte* module = (byte*)NativeConfig.GetModule(modules, index);
                        if ((*(int*)(module + 36) & 0xffff) != channelAddress)
                        {
                            continue;
                        }

                        str = NativeConfig.ToManagedString((sbyte*)(module + 1), 0x20);
                        // For type-4 modules, the name is replaced by a suffix chosen by address %
                        // 4 and then prefixed with the name of the module at the group's base
                        // address. For example, 0x030B gives 11 % 4 = 3, so the suffix is " -
                        // Setpoint Temperature" and the prefix comes from the module at 0x0308. If
                        // there is no module at the base address, only the suffix is returned.
                        if (((*(int*)(module + 52) >> 9) & 15) == 4)
                        {
                            // The four cases cover every possible remainder, so the result is
                            // never empty after this switch and none of the later searches run.
                            switch (channelAddress % 4)
                            {
                            case 0:
                                str = " - Operating Mode";
                                break;

                            case 1:
                                str = " - Fan Mode";
                                break;

                            case 2:
                                str = " - Fan Speed";
                                break;

                            case 3:
                                str = " - Setpoint Temperature";
                                break;
                            }

                            // channelAddress is rounded down to a multiple of 4, the address the
                            // Dometic HVAC tree uses as its Tag. The loop variable is reused, but
                            // the outer loop breaks right after this inner search.
                            channelAddress = (ushort)(channelAddress - (channelAddress % 4));
                            for (index = 0; index < NativeConfig.GetModuleCount(modules); index++)
                            {
                                byte* baseModule = (byte*)NativeConfig.GetModule(modules, index);
                                if ((*(int*)(baseModule + 36) & 0xffff) == channelAddress)
                                {
                                    str = NativeConfig.ToManagedString((sbyte*)(baseModule + 1), 0x20) + str;
                                    break;
                                }
                            }
                        }

                        break;
                    }
                }

                if (str == "")
                {
                    ScheduleList* schedules = (ScheduleList*)((byte*)NativeConfig.Data + 0x254);
                    for (index = 0; index < NativeConfig.GetScheduleCount(schedules); index++)
                    {
                        // A schedule matches when the low 16 bits of the int at offset 36 of its
                        // record equal the address. Its name is read from byte 0 of the record.
                        if ((*(int*)((byte*)NativeConfig.GetSchedule(schedules, index) + 36) & 0xffff) == channelAddress)
                        {
                            str = NativeConfig.ToManagedString((sbyte*)NativeConfig.GetSchedule(schedules, index), 0x20);
                            break;
                        }
                    }
                }

                if (str == "")
                {
                    ScheduleList* schedules = (ScheduleList*)((byte*)NativeConfig.Data + 0x254);
                    for (index = 0; index < NativeConfig.GetScheduleCount(schedules); index++)
                    {
                        // The address six above a schedule's own address is labelled
                        // auto-changeover. For example, a schedule at 0x0410 claims 0x0416. This
                        // search runs only after exact schedule matches have failed.
                        if ((*(int*)((byte*)NativeConfig.GetSchedule(schedules, index) + 36) & 0xffff) + 6 == channelAddress)
                        {
                            str = NativeConfig.ToManagedString((sbyte*)NativeConfig.GetSchedule(schedules, index), 0x20) + " (Auto-Changeover Enable)";
                            break;
                        }
                    }
                }

                if (str == "")
                {
                    ModeList* modes = (ModeList*)((byte*)NativeConfig.Data + 0x1f0);
                    for (index = 0; index < NativeConfig.GetModeCount(modes); index++)
                    {
                        // Recombining the high and low bytes gives the same value as the low 16
                        // bits of the int at offset 36, so this is an exact match on the mode's
                        // address.
                        int modeAddress = *(int*)((byte*)NativeConfig.GetMode(modes, index) + 36);
                        if ((((ushort)((modeAddress >> 8) & 0xff)) << 8) + (ushort)(modeAddress & 0xff) == channelAddress)
                        {
                            str = NativeConfig.ToManagedString((sbyte*)NativeConfig.GetMode(modes, index), 0x20);
                            break;
                        }
                    }
                }

                if (str == "")
                {
                    ShedList* sheds = (ShedList*)((byte*)NativeConfig.Data + 0x204);
                    for (index = 0; index < NativeConfig.GetShedCount(sheds); index++)
                    {
                        // This is the same 16-bit exact match as for modes, applied to the list at
                        // offset 0x204.
                        int shedAddress = *(int*)((byte*)NativeConfig.GetShed(sheds, index) + 36);
                        if ((((ushort)((shedAddress >> 8) & 0xff)) << 8) + (ushort)(shedAddress & 0xff) == channelAddress)
                        {
                            str = NativeConfig.ToManagedString((sbyte*)NativeConfig.GetShed(sheds, index), 0x20);
                            break;
                        }
                    }
                }

                // Every search failed, so the same text as an out-of-range direct load index is
                // returned.
                if (str == "")
                {
                    str = "Load Not Found!";
                }
            }

            return str;
        }

        /// <summary>
        /// Turns a dipswitch (used as the high byte of an address) and a switch index into
        /// "&lt;module name&gt; - &lt;label&gt;". Each range of switch indices fixes three things:
        /// the low-byte offset, whether byte 34 of the I/O module must be zero or nonzero, and the
        /// label. The first I/O module that matches is used.
        /// </summary>
        private unsafe string GetMISwitchText(byte dipswitch, byte switchIndex)
        {
            uint index;
            ushort address = (ushort)(dipswitch << 8);
            IoModuleList* ioModules = (IoModuleList*)((byte*)NativeConfig.Data + 0x1a0);
            // Indices 0–9 use offset switchIndex >> 3: 0–7 give 0 and 8–9 give 1. Byte 34 must be
            // zero, and even indices read "Low Capacity" while odd ones read "Battery Full". For
            // example, dipswitch 2 with index 9 gives 0x0201, "Battery Full".
            if (switchIndex < 10)
            {
                address = (ushort)(address + (ushort)(switchIndex >> 3));
                for (index = 0; index < NativeConfig.GetIoModuleCount(ioModules); index++)
                {
                    byte* ioModule = (byte*)NativeConfig.GetIoModule(ioModules, index);
                    if ((*(int*)(ioModule + 36) & 0xffff) == address && *(ioModule + 34) == 0)
                    {
                        if ((switchIndex & 1) == 0)
                        {
                            return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Low Capacity";
                        }

                        return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Battery Full";
                    }
                }
            }
            else if (switchIndex < 0x10)
            {
                // For 10–15, ((switchIndex & 6) >> 1) - 1 gives offset 0 for 10 and 11, 1 for 12
                // and 13, and 2 for 14 and 15. For example, 12 & 6 = 4, 4 >> 1 = 2, minus 1 gives
                // 1. Byte 34 must be nonzero.
                address = (ushort)(address + (((ushort)(switchIndex & 6) >> 1) - 1));
                for (index = 0; index < NativeConfig.GetIoModuleCount(ioModules); index++)
                {
                    byte* ioModule = (byte*)NativeConfig.GetIoModule(ioModules, index);
                    if ((*(int*)(ioModule + 36) & 0xffff) == address && *(ioModule + 34) != 0)
                    {
                        if ((switchIndex & 1) == 0)
                        {
                            return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Bad Voltage";
                        }

                        return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Bad Frequency";
                    }
                }
            }
            else if (switchIndex < 20)
            {
                // For 16–19, (switchIndex & 6) >> 1 gives offset 0 for 16 and 17, and 1 for 18 and
                // 19. Even indices read "Low Power" and odd ones "High Power". Byte 34 must be
                // nonzero.
                address = (ushort)(address + ((ushort)(switchIndex & 6) >> 1));
                for (index = 0; index < NativeConfig.GetIoModuleCount(ioModules); index++)
                {
                    byte* ioModule = (byte*)NativeConfig.GetIoModule(ioModules, index);
                    if ((*(int*)(ioModule + 36) & 0xffff) == address && *(ioModule + 34) != 0)
                    {
                        if ((switchIndex & 1) == 0)
                        {
                            return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Low Power";
                        }

                        return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - High Power";
                    }
                }
            }
            else if (switchIndex < 0x16)
            {
                // Indices 20 and 21 map to offsets 0 and 1, each with byte 34 zero and the single
                // label "Very Low Capacity".
                address = (ushort)(address + (ushort)(switchIndex - 20));
                for (index = 0; index < NativeConfig.GetIoModuleCount(ioModules); index++)
                {
                    byte* ioModule = (byte*)NativeConfig.GetIoModule(ioModules, index);
                    if ((*(int*)(ioModule + 36) & 0xffff) == address && *(ioModule + 34) == 0)
                    {
                        return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Very Low Capacity";
                    }
                }
            }
            else if (switchIndex < 0x1f)
            {
                // For 22–30, (switchIndex - 22) / 3 gives offsets 0–2 and the remainder picks the
                // label. For example, 26 gives 4 / 3 = 1 and 4 % 3 = 1, so offset 1 reads "Low
                // Voltage". Byte 34 must be zero.
                address = (ushort)(address + (ushort)((switchIndex - 0x16) / 3));
                for (index = 0; index < NativeConfig.GetIoModuleCount(ioModules); index++)
                {
                    byte* ioModule = (byte*)NativeConfig.GetIoModule(ioModules, index);
                    if ((*(int*)(ioModule + 36) & 0xffff) == address && *(ioModule + 34) == 0)
                    {
                        // The remainder is always 0, 1 or 2, so a matching module always returns
                        // from one of these three branches.
                        if (((switchIndex - 0x16) % 3) == 0)
                        {
                            return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - High Voltage";
                        }

                        if (((switchIndex - 0x16) % 3) == 1)
                        {
                            return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Low Voltage";
                        }

                        if (((switchIndex - 0x16) % 3) == 2)
                        {
                            return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Very Low Voltage";
                        }
                    }
                }
            }
            else if (switchIndex < 0x21)
            {
                // Indices 31 and 32 map to offsets 0 and 1, with byte 34 nonzero and the label
                // "Very High Power".
                address = (ushort)(address + (ushort)(switchIndex - 0x1f));
                for (index = 0; index < NativeConfig.GetIoModuleCount(ioModules); index++)
                {
                    byte* ioModule = (byte*)NativeConfig.GetIoModule(ioModules, index);
                    if ((*(int*)(ioModule + 36) & 0xffff) == address && *(ioModule + 34) != 0)
                    {
                        return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - Very High Power";
                    }
                }
            }
            else if (switchIndex < 0x24)
            {
                // Indices 33–35 map to offsets 0–2, with byte 34 nonzero and the label "AC OK".
                address = (ushort)(address + (ushort)(switchIndex - 0x21));
                for (index = 0; index < NativeConfig.GetIoModuleCount(ioModules); index++)
                {
                    byte* ioModule = (byte*)NativeConfig.GetIoModule(ioModules, index);
                    if ((*(int*)(ioModule + 36) & 0xffff) == address && *(ioModule + 34) != 0)
                    {
                        return NativeConfig.ToManagedString((sbyte*)(ioModule + 1), 0x20) + " - AC OK";
                    }
                }
            }

            // Reached when no I/O module matches the computed address and byte-34 condition, or
            // when switchIndex is 0x24 or above.
            return "Unknown Switch";
        }
    }
}
