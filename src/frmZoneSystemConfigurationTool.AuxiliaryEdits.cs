/*
 * Editing and lookup helpers for the device lists of the configuration form, all working on the
 * shared configuration structure reached through the static CurrentConfig pointer. Each Edit
 * method reads the selected tree node, uses its Tag to find an entry in that structure, and passes
 * that entry to a dialog object. In most cases the Tag is an array position, but for Fathom it is
 * a dip switch that must be searched for. The affected views are rebuilt only when the dialog
 * returns true. Other helpers rewrite circuit switch and output references when an index moves,
 * look up module and signal data, and rebuild the sequence tree for the chosen circuit switch.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Ports;
using System.ServiceProcess;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmZoneSystemConfigurationTool : Form
    {
        /// <summary>
        /// On success both the generator tree and the auto generator control tree are rebuilt, so a
        /// change made here appears in both views.
        /// </summary>
        void EditAutoGeneratorControl()
        {
            if(tvAutoGeneratorControl.SelectedNode == null)
            {
                return;
            }

            if (tvAutoGeneratorControl.SelectedNode == null)
                             return;

            unsafe
            {
                // The Tag is cast to int and used directly as the array position, so it must lie
                // within AutoGeneratorController. The dialog receives the entry's address and can
                // therefore write straight into CurrentConfig.
                if (m_FrmAutoGeneratorControl.ModifyConfig(this,
                                                     &CurrentConfig->AutoGeneratorController[(int)tvAutoGeneratorControl.SelectedNode.Tag]))
                {
                    UpdateTvGenerators();
                    UpdateTvAutoGeneratorControl();
                }
            }
        }
        
        void EditWaterMaker()
        {
            if(tvWaterMakers.SelectedNode == null)
            {
                return;
            }

            unsafe
            {
                if (tvWaterMakers.SelectedNode == null)
                             return;

                // The sensor name is captured before the dialog runs, because the dialog can
                // change the entry through the pointer and the old value would otherwise be lost
                // for the comparison below.
                var prevWaterMakerValue = CurrentConfig->AddressOfWMlevel(tvWaterMakers.SelectedNode.Tag)->FluidLevelSensorName;

                if (m_FrmSeaRecoveryWaterMaker.ModifyWaterMaker(this, CurrentConfig->AddressOfWMlevel(tvWaterMakers.SelectedNode.Tag)))
                {
                    //if water maker signal changed, update signals for circuits
                    if (prevWaterMakerValue != CurrentConfig->AddressOfWMlevel(tvWaterMakers.SelectedNode.Tag)->FluidLevelSensorName)
                    {
                        // References are rewritten only when the name actually changed, which
                        // keeps circuits pointing at the renamed sensor. An unchanged name skips
                        // this step.
                        ChangeSignalReferencesToFluidLevelSensorName(prevWaterMakerValue,
                                                CurrentConfig->AddressOfWMlevel(tvWaterMakers.SelectedNode.Tag)->FluidLevelSensorName);
                    }

                    UpdateTvWaterMakers();
                }
            }
        }

        void EditAudioControl()
        {
            if(tvAudioControls.SelectedNode == null)
            {
                return;
            }

            if (tvAudioControls.SelectedNode != null)
            {
                unsafe
                {
                    // The pointer targets the Audio entry in place, so whatever the dialog writes
                    // lands in CurrentConfig without a separate copy back.
                    tAudioControlConfig* audioControl = &CurrentConfig->Audio[(int)tvAudioControls.SelectedNode.Tag];

                    if(m_FrmAudioControl.Modify(this, audioControl))
                    {
                        UpdateTvAudioControls();
                    }
                }
            }
        }

        void EditFathomGenerator()
        {
            unsafe
            {
                if (tvFathomGenerators.SelectedNode == null)
                {
                    return;
                }

                // Here the Tag holds a dip switch, not an array position, so configured entries
                // are scanned up to NumFathomConfigureds. For example, Tag 5 selects the first
                // entry whose DipSwitch is 5. If nothing matches, the pointer stays null and the
                // && short-circuits, so the dialog never opens.
                tFathomGeneratorConfig* fathomControl = null;

                for (uint i = 0; i < CurrentConfig->NumFathomConfigureds; i++)
                {
                    if (CurrentConfig->Fathom[i].DipSwitch == (int)tvFathomGenerators.SelectedNode.Tag)
                    {
                        fathomControl = &CurrentConfig->Fathom[i];
                        break;
                    }
                }

                if (fathomControl != null && m_FrmFathom2Main.Modify(this, fathomControl))
                {
                    // Besides the Fathom tree, the loads list and SI channel tree are rebuilt, so
                    // those views reflect the edited entry too.
                    UpdateTvFathomGenerators();
                    UpdateLvLoads();
                    UpdateTvSiChannels();
                }
            }
        }

        void EditEmpowerLocalRemoteCircuits()
        {
            unsafe
            {
                frmUILocalRemoteCircuits frm = null;

                try
                {
                    // A fresh dialog is created for each edit, and the finally block disposes it
                    // even when editing or copying throws.
                    frm = new frmUILocalRemoteCircuits();

                    // The product is taken before dividing so integer truncation happens once. For
                    // example, a height of 801 gives 2403 / 4 = 600.
                    frm.Height = (Height * 3) / 4;  // Limit the height to fit in the main windows bounds

                    if (frm.EditLocalRemoteCircuits(this))
                    {
                        // The pointer comes from the dialog object, and it is consumed before the
                        // finally block disposes that object.
                        tAllLocalRemoteCircuits* remoteCircuits = frm.GetSelectedLocalRemoteCircuits();

                        // The selection is copied into the configuration before the circuit views
                        // are rebuilt, so the refreshed lists show the new local and remote
                        // circuits.
                        CopyAndFixAddressesFromLocalRemoteCircuitsStruct(remoteCircuits);

                        UpdateTvUILocalRemoteCircuits();
                        UpdateLvCircuits();
                    }
                }
                finally
                {
                    if (frm != null)
                    {
                        frm.Dispose();
                    }
                }
            }
        }

        void EditThirdPartyGenerator()
        {
            if(tvThirdPartyGenerator.SelectedNode == null)
            {
                return;
            }

            if (tvThirdPartyGenerator.SelectedNode != null)
            {
                unsafe
                {
                    // The Tag indexes ThridPartyGeneratorTime directly, and the dialog edits that
                    // entry through the pointer.
                    tThirdPartyGeneratorTime* generatorControl =
                        &CurrentConfig->ThridPartyGeneratorTime[(int)tvThirdPartyGenerator.SelectedNode.Tag];

                    if (m_FrmThirdPartyGeneratorTime.ModifyThirdPartGeneratorTime(this, generatorControl))
                    {
                        UpdateTvThirdPartyGenerators();
                    }
                }
            }
        }
       
        void EditZipdeeAwning()
        {
            if(tvZipdeeAwnings.SelectedNode == null)
            {
                return;
            }

            if (tvZipdeeAwnings.SelectedNode != null)
            {
                unsafe
                {
                    // The same pattern applies: the Tag is an array position, and only the awnings
                    // tree is rebuilt after a successful edit.
                    tZipdeeAwning* zipdeeAwning = &CurrentConfig->ZipdeeAwning[(int)tvZipdeeAwnings.SelectedNode.Tag];

                    if (m_FrmZipdeeAwningConfig.Edit(this, zipdeeAwning))
                    {
                        UpdateTvZipdeeAwnings();
                    }
                }
            }
        }
        
        void EditFantasticFan()
        {
            if(tvFantasticFans.SelectedNode == null)
            {
                return;
            }

            if (tvFantasticFans.SelectedNode != null)
            {
                unsafe
                {
                    // The fan entry is edited in place through its address, and a false return
                    // leaves the view untouched.
                    tFantasticFan* fantasticFan = &CurrentConfig->FantasticFan[(int)tvFantasticFans.SelectedNode.Tag];

                    if (m_FrmFantasticFanConfig.Edit(this, fantasticFan))
                    {
                        UpdateTvFantasticFans();
                    }
                }
            }
        }

        void EditRemoteControl()
        {
            if(tvRemoteControls.SelectedNode == null)
            {
                return;
            }

            if (tvRemoteControls.SelectedNode != null)
            {
                unsafe
                {
                    // The remote control entry is passed by address, so the dialog's changes land
                    // in CurrentConfig directly.
                    tRemoteControl* remoteControl = &CurrentConfig->RemoteControl[(int)tvRemoteControls.SelectedNode.Tag];

                    if (m_FrmRemoteControl.Edit(this, remoteControl))
                    {
                        UpdateTvRemoteControls();
                    }
                }
            }
        }

        void EditTyrePressure()
        {
            // This edit passes the Tag as an index to AddEditTyrePressure instead of passing a
            // pointer, so no unsafe block is used.
            if(tvTyrePressure.SelectedNode == null)
            {
                return;
            }

            // edit with given index
            if (m_TyrePressureConfig.AddEditTyrePressure(this, false, (int)tvTyrePressure.SelectedNode.Tag))
            {
                UpdateTvTyrePressure();
            }
        }

        /// <summary>
        /// Every zone's switch list is scanned and each entry equal to oldIndex is replaced,
        /// including repeats within one zone. For example, with old 3 and new 7, every 3 becomes 7.
        /// Entries already holding newIndex are left unchanged.
        /// </summary>
        unsafe void ChangeCircuitSwitchReferencesForIndex(UInt16 oldIndex, UInt16 newIndex)
        {
            //Find all circuit switch references and update to new index
            for (uint i = 0; i < CurrentConfig->NumZones; i++)
            {
                for (uint j = 0; j < CurrentConfig->Zone[i].NumCircuitSwitches; j++)
                {
                    if (CurrentConfig->Zone[i].CircuitSwitches[j] == oldIndex)
                    {
                        CurrentConfig->Zone[i].CircuitSwitches[j] = newIndex;
                    }
                }
            }
        }

        unsafe void ChangeCircuitOutputReferencesForIndex(UInt16 oldIndex, UInt16 newIndex)
        {
            //Find all circuit output references and update to new index
            for (uint i = 0; i < CurrentConfig->NumZones; i++)
            {
                for (uint j = 0; j < CurrentConfig->Zone[i].NumOutput; j++)
                {
                    // Only the low 16 bits are compared with the index. A second match on oldIndex
                    // + 16 moves those entries by the same amount, so a low half of 19 becomes 21
                    // when 3 is replaced by 5.
                    if ((CurrentConfig->Zone[i].CircuitOutputs[j].CircuitOutput & 0xffff) == oldIndex)
                    {
                        tZoneCircuitOutputConfig* currOutput = CurrentConfig->Zone[i].CircuitOutputs + j;
                        // The upper 16 bits are kept and only the low half is replaced, so
                        // 0x00020003 becomes 0x00020005 for old 3 and new 5. The unchecked cast is
                        // needed because 0xffff0000 does not fit in an int.
                        currOutput->CircuitOutput = (int)(unchecked(currOutput->CircuitOutput & (int)0xffff0000) | (Int32)(newIndex & 0xffff));
                    }
                    else if ((CurrentConfig->Zone[i].CircuitOutputs[j].CircuitOutput & 0xffff) == oldIndex + 16) 
                    {
                        tZoneCircuitOutputConfig* currOutput = CurrentConfig->Zone[i].CircuitOutputs + j;
                        // The offset value is masked to 16 bits, so newIndex + 16 wraps for
                        // indices above 0xFFEF instead of spilling into the upper half.
                        currOutput->CircuitOutput = (int)(unchecked(currOutput->CircuitOutput & (int)0xffff0000) | (Int32)((newIndex + 16) & 0xffff));
                    }
                }
            }
        }

        void EditLevelControl()
        {
            if (tvLevelControl.SelectedNode == null)
            {
                return;
            }

            if (tvLevelControl.SelectedNode != null)
            {
                unsafe
                {
                    // Leveler is indexed by the Tag, and the dialog edits that entry in place.
                    tLevelControlConfig* level = &CurrentConfig->Leveler[(int)tvLevelControl.SelectedNode.Tag];

                    if (m_FrmLevelControl.Modify(this, level))
                    {
                        UpdateTvLevelControl();
                    }
                }
            }
        }

        /// <summary>
        /// Dip switch 0 returns 16 without searching the modules. For any other dip switch the
        /// first matching module wins, and 0 is returned when none matches.
        /// </summary>
        unsafe byte GetModuleSpecificValueForDipswitch(byte dipswitch)
        {
            if (dipswitch == 0)
            {
                return 16;
            }

            for (uint i = 0; i < CurrentConfig->NumModules; i++)
            {
                if (CurrentConfig->Modules[i].DipSwitch == dipswitch)
                {
                    return CurrentConfig->Modules[i].ModuleSpecific;
                }
            }

            //not found
            return 0;
        }
        
        /// <summary>
        /// The method can be static because CurrentConfig is itself static. It returns the first
        /// module with the given dip switch, converting its name with a length of 32.
        /// </summary>
        static unsafe string GetModuleNameForDipswitch(byte dipswitch)
        {
            for(uint i = 0; i < CurrentConfig->NumModules; i++)
            {
                if (CurrentConfig->Modules[i].DipSwitch == dipswitch)
                {
                    return Helper.UpperToString(CurrentConfig->Modules[i].Name, 32);
                }
            }

            //not found
            return "Not Found in Config File";
        }

        /// <summary>
        /// The search is linear and returns the first signal whose Address matches. A fixed message
        /// is returned otherwise.
        /// </summary>
        unsafe string GetSignalName(UInt16 signalAddress)
        {
            for (uint i = 0; i < CurrentConfig->NumSignals; i++)
            {
                if (CurrentConfig->Signals[i].Address == signalAddress)
                {
                    //found
                    return Helper.UpperToString(CurrentConfig->Signals[i].Name, 32);
                }
            }

            //not found
            return "Signal Not Found!";
        }

        unsafe void UpdateTvCircuitCommandersInSequence()
        {
            // Every early return below calls EndUpdate after clearing, so BeginUpdate is always
            // balanced and the tree never stays suspended.
            tvCircuitCommandersInSequence.BeginUpdate();

            // The sequence tree is cleared when no switch is selected, and also when more than one
            // is, so it only ever shows a single switch.
            if (lvCircuitSwitches.SelectedItems.Count == 0)
            {
                tvCircuitCommandersInSequence.Nodes.Clear();
                tvCircuitCommandersInSequence.EndUpdate();
                return;
            }
            else if(lvCircuitSwitches.SelectedItems.Count > 1)
            {
                tvCircuitCommandersInSequence.Nodes.Clear();
                tvCircuitCommandersInSequence.EndUpdate();
                return;
            }

            //find selected circuit switch
            uint index = 0;
            uint zoneIndex;

            // The zone is found by matching its Index against the Tag of the selected circuit,
            // which requires lvCircuits to have a selection. The switch's position in
            // lvCircuitSwitches then picks the entry in CircuitSwitches.
            for (zoneIndex = 0; zoneIndex < CurrentConfig->NumZones; zoneIndex++)
            {
                if (CurrentConfig->Zone[zoneIndex].Index == (int)lvCircuits.SelectedItems[0].Tag)
                {
                    index = CurrentConfig->Zone[zoneIndex].CircuitSwitches[lvCircuitSwitches.SelectedIndices[0]];
                    break;
                }
            }

            // When the loop ran to the end without a break, no zone matched, and the tree is
            // cleared.
            if (zoneIndex >= CurrentConfig->NumZones)
            {
                tvCircuitCommandersInSequence.Nodes.Clear();
                tvCircuitCommandersInSequence.EndUpdate();
                return;
            }
            
            string switchName = lvCircuitSwitches.SelectedItems[0].SubItems[0].Text;

            // get sequential nodes
            TreeNode node = GetSequentialCommanderNode(index);

            // A null node leaves the existing tree contents as they were.
            if (node != null)
            {
                //remove current nodes
                tvCircuitCommandersInSequence.Nodes.Clear();

                //add new nodes
                tvCircuitCommandersInSequence.Nodes.Add(node);

                //show expanded
                tvCircuitCommandersInSequence.ExpandAll();

                //show all
                for (int i = 0; i < tvCircuitCommandersInSequence.Nodes.Count; i++)
                {
                    tvCircuitCommandersInSequence.Nodes[i].ExpandAll();
                    for (int t = 0; t < tvCircuitCommandersInSequence.Nodes[i].Nodes.Count; t++)
                    {
                        tvCircuitCommandersInSequence.Nodes[i].Nodes[t].ExpandAll();

                        for (int j = 0; j < tvCircuitCommandersInSequence.Nodes[i].Nodes[t].Nodes.Count; j++)
                        {
                            tvCircuitCommandersInSequence.Nodes[i].Nodes[t].Nodes[j].ExpandAll();
                        }
                    }
                }
            }

            tvCircuitCommandersInSequence.EndUpdate();
        }

        unsafe void UpdateConfigFilePasswordButton()
        {
            // The caption depends only on whether PasswordLength is above zero, choosing between
            // edit and add.
            btnPassword.Text = CurrentConfig->PasswordLength > 0 ? "Edit Config File Password" : "Add Password to Config File";
        }
    }
}
