/*
 * Builds the per-supply nominal current tree for a selected circuit, checks whether more DC or AC
 * meters may be added, turns a metering logic index into a readable label, and opens the edit
 * dialogs for repeater data and generators. All of it reads the shared configuration behind
 * Module1.coo, matching loads, logic configs, power supplies and generators by packed address
 * fields. UpdateTvCircuitNominalCurrent walks DC sources, AC meters, generator descriptions and an
 * unassigned bucket in turn, and sums each matched load's current in tenths of an amp.
 * GetMeteringLogicBlockInputText splits a 16-bit index into a high byte, which selects a logic
 * config, and a low byte, which selects an offset and a suffix, then looks up the supply or
 * generator at that combined address. The two edit methods read an int index from the selected
 * tree node's Tag and rebuild their trees only when the dialog reports a change.
 */
using System;

namespace BeldaNo
{
    using static Module1;

    public partial class frmZoneSystemConfigurationTool : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds tvCircuitNominalCurrent from scratch for selectedCircuit, with a header node, a
        /// "DC:" node and an "AC:" node at the root. Each child under DC or AC is one source, meter
        /// or generator whose matched active loads have a nonzero total. Matching always needs an
        /// active load with nonzero low ten bits of m_details, whose m_circuitIndex high byte
        /// equals a logic config's m_index and whose full low 16 bits equal a load's m_ACLoadIndex.
        /// </summary>
        private unsafe void UpdateTvCircuitNominalCurrent(tCircuitConfig* selectedCircuit)
        {
            uint i, j, k, m, n, numMetersSet;
            // Holds the key that the current section matches loads against: a DC source logic
            // index, 253 or 254, a packed AC meter value, a packed generator value, or 255 for the
            // final unassigned AC bucket.
            uint tempLogicIndex = 0;
            System.Windows.Forms.TreeNode groupNode, meterNode, nodeDc, nodeAc, nodeUnassigned;
            groupNode = null;
            nodeDc = null;
            nodeAc = null;
            nodeUnassigned = null;
            meterNode = null;

            // BeginUpdate suspends redrawing until EndUpdate, so every return path must reach
            // EndUpdate; the null branch below calls it before leaving early.
            tvCircuitNominalCurrent.BeginUpdate();
            tvCircuitNominalCurrent.Nodes.Clear();

            // A null circuit leaves the tree cleared and empty.
            if (selectedCircuit == null)
            {
                tvCircuitNominalCurrent.EndUpdate();
                return;
            }

            // Both branches build the same header text, so index_is_single does not change what
            // the tree shows.
            if (selectedCircuit->index_is_single == 0) /* multi-index */
            {
                groupNode = new System.Windows.Forms.TreeNode("Total Nominal Run Currents Per-Supply for '" + ReadChars(selectedCircuit->label, 32) + "':");
            }
            else /* single index */
            {
                groupNode = new System.Windows.Forms.TreeNode("Total Nominal Run Currents Per-Supply for '" + ReadChars(selectedCircuit->label, 32) + "':");
            }

            // DC children are collected here, but the node only reaches the tree if at least one
            // source ends up with a nonzero total.
            nodeDc = new System.Windows.Forms.TreeNode("DC:");

            // Iterate through these loops just to make sure that the order
            // of display is the same as on set metering counters
            for (i = 0; i < pda(Module1.coo->m_Dc12Sources) + 2; ++i)
            {
                // Reset for each source; values are tenths of an amp and are divided by 10 only
                // for display.
                UInt32 loadCurrentDeciAmps = 0;
                UInt32 numLoads = 0;

                // The special Unassigned meters will have num_sources 253 and 254
                if (i < pda(Module1.coo->m_Dc12Sources))
                {
                    tempLogicIndex = pcz(Module1.coo->m_Dc12Sources, i)->m_LogicIndex;

                    // Takes the label from the first type-0 power supply whose low 16 address bits
                    // equal the source's m_Address. The continue/break pair stops at that first
                    // match and leaves j below the count.
                    for (j = 0; j < pdn(Module1.coo->m_PowerSupplyConfigs); ++j)
                    {
                        YamlData.tPowerSupplyConfig* PowerSupplyConfig = pdm(Module1.coo->m_PowerSupplyConfigs, j);
                        if (PowerSupplyConfig->m_type == 0 && (PowerSupplyConfig->m_addr & 0xFFFF) == pcz(Module1.coo->m_Dc12Sources, i)->m_Address)
                        {
                            nodeUnassigned = new System.Windows.Forms.TreeNode(ReadChars(PowerSupplyConfig->m_description, 32));
                        }
                        else
                        {
                            continue;
                        }
                        break;
                    }

                    // When no supply matched, the loop ran to completion with j equal to the
                    // count, so this source is left out of the tree entirely.
                    if (j >= pdn(Module1.coo->m_PowerSupplyConfigs))
                    {
                        continue;
                    }
                }
                else if (i == pda(Module1.coo->m_Dc12Sources))
                {
                    tempLogicIndex = 253;
                    nodeUnassigned = new System.Windows.Forms.TreeNode("Unassigned 12V");
                }
                else if (i == pda(Module1.coo->m_Dc12Sources) + 1)
                {
                    tempLogicIndex = 254;
                    nodeUnassigned = new System.Windows.Forms.TreeNode("Unassigned 24V");
                }
                else
                {
                    // We will never reach here
                    continue;
                }

                // Only logic configs of types 15, 31, 28 or 12 whose m_addr equals the current key
                // take part. Each active load is then tied to one of them through the high byte of
                // its m_circuitIndex.
                for (j = 0; j < nlw(Module1.coo->m_LogicConfigs); ++j)
                {
                    if (nqp(Module1.coo->m_LogicConfigs, j)->m_type == 15 ||
                        nqp(Module1.coo->m_LogicConfigs, j)->m_type == 31 ||
                        nqp(Module1.coo->m_LogicConfigs, j)->m_type == 28 ||
                        nqp(Module1.coo->m_LogicConfigs, j)->m_type == 12)
                    {
                        if (nqp(Module1.coo->m_LogicConfigs, j)->m_addr == tempLogicIndex)
                        {
                            // This is our Source/Meter
                            for (k = 0; k < nwa(selectedCircuit->m_activeLoads); ++k)
                            {
                                // Active loads with all ten low bits of m_details clear add
                                // nothing and are skipped.
                                if ((pef(selectedCircuit->m_activeLoads, k)->m_details & 0x03FF) == 0)
                                {
                                    continue;
                                }

                                if (((pef(selectedCircuit->m_activeLoads, k)->m_circuitIndex & 0xFF00) >> 8) == nqp(Module1.coo->m_LogicConfigs, j)->m_index)
                                {
                                    for (m = 0; m < lpp(Module1.coo->m_Loads); ++m)
                                    {
                                        // The first load whose index matches and whose low byte of
                                        // m_maxLoadCurrent is nonzero is used. The break below
                                        // makes each active load count at most once per matching
                                        // logic config.
                                        if ((pef(selectedCircuit->m_activeLoads, k)->m_circuitIndex & 0xFFFF) == (lyj(Module1.coo->m_Loads, m)->m_ACLoadIndex & 0xFFFF) &&
                                            (lyj(Module1.coo->m_Loads, m)->m_maxLoadCurrent & 0xFF) > 0)
                                        {
                                            UInt32 loadPhaseValue;

                                            // Examine the individual load phases as the source might
                                            // be logically different to the meter phase orientation
                                            if (nqp(Module1.coo->m_LogicConfigs, j)->m_type == 31
                                                || nqp(Module1.coo->m_LogicConfigs, j)->m_type == 28
                                                || nqp(Module1.coo->m_LogicConfigs, j)->m_type == 15)
                                            {
                                                loadPhaseValue = 0;

                                                // For types 31, 28 and 15, the load's current is
                                                // added once for each set bit among bits 16 to 23 of
                                                // m_DCsettingsMask. For example, a low byte of 50
                                                // (5.0 A) with bits 16 and 17 set gives 100.
                                                for (n = 0; n < 8; n++)
                                                {
                                                    if ((((uint)lyj(Module1.coo->m_Loads, m)->m_DCsettingsMask >> 16) & 0xFFFF & (1u << (int)n)) != 0)
                                                    {
                                                        loadPhaseValue += (uint)(lyj(Module1.coo->m_Loads, m)->m_maxLoadCurrent & 0x000000FF);
                                                    }
                                                }
                                                if (nqp(Module1.coo->m_LogicConfigs, j)->m_type == 31
                                                    || nqp(Module1.coo->m_LogicConfigs, j)->m_type == 28)
                                                {
                                                    // Types 31 and 28 also add the current once per set
                                                    // bit in bits 16 to 23 of m_maxLoadCurrent itself.
                                                    // Continuing the example, one such bit set raises
                                                    // 100 to 150, shown as 15.0 A.
                                                    for (n = 0; n < 8; n++)
                                                    {
                                                        if ((((uint)lyj(Module1.coo->m_Loads, m)->m_maxLoadCurrent >> 16) & 0x03FF & (1u << (int)n)) != 0)
                                                        {
                                                            loadPhaseValue += (uint)(lyj(Module1.coo->m_Loads, m)->m_maxLoadCurrent & 0x000000FF);
                                                        }
                                                    }
                                                }
                                                // If no bit was set anywhere, the load's current is
                                                // counted once, so a matched load never contributes
                                                // zero.
                                                if (loadPhaseValue > 0)
                                                {
                                                    loadCurrentDeciAmps += loadPhaseValue;
                                                }
                                                else
                                                {
                                                    loadCurrentDeciAmps += (uint)(lyj(Module1.coo->m_Loads, m)->m_maxLoadCurrent & 0x000000FF);
                                                }
                                            }
                                            else
                                            {
                                                // Type 12 configs take the load's current once, with
                                                // no per-bit multiplication.
                                                loadCurrentDeciAmps += (uint)(lyj(Module1.coo->m_Loads, m)->m_maxLoadCurrent & 0x000000FF);
                                            }
                                            // Counts matched loads, not bits, so a load counted
                                            // three times in the current still adds one here.
                                            ++numLoads;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Sources with a zero total are not shown. With 2 loads totalling 125, the label
                // gains " (2 Loads On): 12.5A"; with exactly 1 load, "Load" is singular.
                if (loadCurrentDeciAmps > 0)
                {
                    if (numLoads == 1)
                    {
                        nodeUnassigned.Text += " (" + numLoads.ToString("D") + " Load On): " + ((double)loadCurrentDeciAmps / 10.0).ToString("F1") + "A";
                    }
                    else
                    {
                        nodeUnassigned.Text += " (" + numLoads.ToString("D") + " Loads On): " + ((double)loadCurrentDeciAmps / 10.0).ToString("F1") + "A";
                    }

                    nodeDc.Nodes.Add(nodeUnassigned);
                }
            }

            // The AC node gets Tag 1, while the header and DC nodes are left untagged.
            nodeAc = new System.Windows.Forms.TreeNode("AC:");
            nodeAc.Tag = 1;

            // Iterate through these loops just to make sure that the order
            // of display is the same as on set metering counters
            for (i = 0; i < pdh(Module1.coo->m_AcMeters); ++i)
            {
                UInt32 loadCurrentDeciAmps = 0;
                UInt32 numLoads = 0;

                // Get the assigned meter
                for (j = 0; j < pdn(Module1.coo->m_PowerSupplyConfigs); ++j)
                {
                    YamlData.tPowerSupplyConfig* PowerSupplyConfig = pdm(Module1.coo->m_PowerSupplyConfigs, j);
                    // Only supplies with a nonzero m_type count here, the reverse of the DC
                    // search. The key packs the meter's logic index into the low byte and a
                    // one-hot bank bit into the high byte: m_LogicIndex 3 and m_BankNum 2 give 3 +
                    // (4 << 8) = 0x0403.
                    if (PowerSupplyConfig->m_type != 0 && (PowerSupplyConfig->m_addr & 0xFFFF) == pdg(Module1.coo->m_AcMeters, i)->m_Address)
                    {
                        nodeUnassigned = new System.Windows.Forms.TreeNode(ReadChars(PowerSupplyConfig->m_description, 32));
                        tempLogicIndex = pdg(Module1.coo->m_AcMeters, i)->m_LogicIndex + ((1u << pdg(Module1.coo->m_AcMeters, i)->m_BankNum) << 8);
                    }
                    else
                    {
                        continue;
                    }
                    break;
                }

                // A meter with no matching supply is skipped, the same rule as for DC sources.
                if (j >= pdn(Module1.coo->m_PowerSupplyConfigs))
                {
                    continue;
                }

                // Only type-10 logic configs take part, and a load also needs the low 16 bits of
                // m_DCsettingsMask to equal the packed key. Each matched load adds its current
                // once.
                for (j = 0; j < nlw(Module1.coo->m_LogicConfigs); ++j)
                {
                    if (nqp(Module1.coo->m_LogicConfigs, j)->m_type == 10)
                    {
                        for (k = 0; k < nwa(selectedCircuit->m_activeLoads); ++k)
                        {
                            if ((pef(selectedCircuit->m_activeLoads, k)->m_details & 0x03FF) == 0)
                            {
                                continue;
                            }

                            if (((pef(selectedCircuit->m_activeLoads, k)->m_circuitIndex & 0xFF00) >> 8) == nqp(Module1.coo->m_LogicConfigs, j)->m_index)
                            {
                                for (m = 0; m < lpp(Module1.coo->m_Loads); ++m)
                                {
                                    if ((pef(selectedCircuit->m_activeLoads, k)->m_circuitIndex & 0xFFFF) == (lyj(Module1.coo->m_Loads, m)->m_ACLoadIndex & 0xFFFF) &&
                                        (lyj(Module1.coo->m_Loads, m)->m_maxLoadCurrent & 0xFF) > 0 &&
                                        (lyj(Module1.coo->m_Loads, m)->m_DCsettingsMask & 0xFFFF) == tempLogicIndex)
                                    {
                                        // Total number of loads on this source and meter combined
                                        ++numLoads;

                                        loadCurrentDeciAmps += (uint)(lyj(Module1.coo->m_Loads, m)->m_maxLoadCurrent & 0x000000FF);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                if (loadCurrentDeciAmps > 0)
                {
                    if (numLoads == 1)
                    {
                        nodeUnassigned.Text += " (" + numLoads.ToString("D") + " Load On): " + ((double)loadCurrentDeciAmps / 10.0).ToString("F1") + "A";
                    }
                    else
                    {
                        nodeUnassigned.Text += " (" + numLoads.ToString("D") + " Loads On): " + ((double)loadCurrentDeciAmps / 10.0).ToString("F1") + "A";
                    }

                    nodeAc.Nodes.Add(nodeUnassigned);
                }
            }

            // Iterate through these loops just to make sure that the order
            // of display is the same as on set metering counters
            for (i = 0; i < prh(Module1.coo->m_GeneratorManagers); ++i)
            {
                for (j = 0; j < 6; ++j)
                {
                    if (ReadChars(afye(Module1.coo->m_GeneratorManagers, i)->m_generatorDescriptions + j * 33, 32) == "")
                    {
                        continue;
                    }

                    UInt32 loadCurrentDeciAmps = 0;

                    // Counts loads, as numLoads does in the sections above, and is reset for each
                    // description.
                    numMetersSet = 0;

                    meterNode = new System.Windows.Forms.TreeNode(ReadChars(afye(Module1.coo->m_GeneratorManagers, i)->m_generatorDescriptions + j * 33, 32));
                    // Packs display order, slot number and a top flag bit: m_displayOrder 2 and j
                    // = 0 give 2 + (1 << 11) + 0x8000 = 0x8802. Loads are compared under mask
                    // 0xF8FF, which ignores bits 8 to 10 of their m_DCsettingsMask.
                    tempLogicIndex = afye(Module1.coo->m_GeneratorManagers, i)->m_displayOrder + ((j + 1) << 11) + 0x8000;

                    for (k = 0; k < nlw(Module1.coo->m_LogicConfigs); ++k)
                    {
                        if (nqp(Module1.coo->m_LogicConfigs, k)->m_type == 10)
                        {
                            for (m = 0; m < nwa(selectedCircuit->m_activeLoads); ++m)
                            {
                                if ((pef(selectedCircuit->m_activeLoads, m)->m_details & 0x03FF) == 0)
                                {
                                    continue;
                                }

                                if (((pef(selectedCircuit->m_activeLoads, m)->m_circuitIndex & 0xFF00) >> 8) == nqp(Module1.coo->m_LogicConfigs, k)->m_index)
                                {
                                    for (n = 0; n < lpp(Module1.coo->m_Loads); ++n)
                                    {
                                        if ((pef(selectedCircuit->m_activeLoads, m)->m_circuitIndex & 0xFFFF) == (lyj(Module1.coo->m_Loads, n)->m_ACLoadIndex & 0xFFFF) &&
                                            (lyj(Module1.coo->m_Loads, n)->m_maxLoadCurrent & 0xFF) > 0 &&
                                            (lyj(Module1.coo->m_Loads, n)->m_DCsettingsMask & 0xF8FF) == tempLogicIndex)
                                        {
                                            ++numMetersSet;
                                            loadCurrentDeciAmps += (uint)(lyj(Module1.coo->m_Loads, n)->m_maxLoadCurrent & 0x000000FF);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Generator entries go under the AC node, after the AC meters, and only when
                    // their total is nonzero.
                    if (loadCurrentDeciAmps > 0)
                    {
                        if (numMetersSet == 1)
                        {
                            meterNode.Text += " (" + numMetersSet.ToString("D") + " Load On): " + ((double)loadCurrentDeciAmps / 10.0).ToString("F1") + "A";
                        }
                        else
                        {
                            meterNode.Text += " (" + numMetersSet.ToString("D") + " Loads On): " + ((double)loadCurrentDeciAmps / 10.0).ToString("F1") + "A";
                        }

                        nodeAc.Nodes.Add(meterNode);
                    }
                }
            }

            // The last AC child gathers type-10 loads whose low byte of m_DCsettingsMask is 255.
            // The upper byte is not compared here, so it can hold any value.
            nodeUnassigned = new System.Windows.Forms.TreeNode("Unassigned");

            tempLogicIndex = 255;

            UInt32 unassignedLoadCurrentDeciAmps = 0;
            UInt32 numUnassignedLoads = 0;

            for (i = 0; i < nlw(Module1.coo->m_LogicConfigs); ++i)
            {
                if (nqp(Module1.coo->m_LogicConfigs, i)->m_type == 10)
                {
                    for (k = 0; k < nwa(selectedCircuit->m_activeLoads); ++k)
                    {
                        if ((pef(selectedCircuit->m_activeLoads, k)->m_details & 0x03FF) == 0)
                        {
                            continue;
                        }

                        if (((pef(selectedCircuit->m_activeLoads, k)->m_circuitIndex & 0xFF00) >> 8) == nqp(Module1.coo->m_LogicConfigs, i)->m_index)
                        {
                            for (j = 0; j < lpp(Module1.coo->m_Loads); ++j)
                            {
                                if ((pef(selectedCircuit->m_activeLoads, k)->m_circuitIndex & 0xFFFF) == (lyj(Module1.coo->m_Loads, j)->m_ACLoadIndex & 0xFFFF) &&
                                    (lyj(Module1.coo->m_Loads, j)->m_maxLoadCurrent & 0xFF) > 0 &&
                                    (lyj(Module1.coo->m_Loads, j)->m_DCsettingsMask & 0x00FF) == tempLogicIndex)
                                {
                                    ++numUnassignedLoads;

                                    unassignedLoadCurrentDeciAmps += (uint)(lyj(Module1.coo->m_Loads, j)->m_maxLoadCurrent & 0x000000FF);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Shown only with a nonzero total, using the same singular and plural wording as the
            // other entries.
            if (unassignedLoadCurrentDeciAmps > 0)
            {
                if (numUnassignedLoads == 1)
                {
                    nodeUnassigned.Text += " (" + numUnassignedLoads.ToString("D") + " Load On): " + ((double)unassignedLoadCurrentDeciAmps / 10.0).ToString("F1") + "A";
                }
                else
                {
                    nodeUnassigned.Text += " (" + numUnassignedLoads.ToString("D") + " Loads On): " + ((double)unassignedLoadCurrentDeciAmps / 10.0).ToString("F1") + "A";
                }

                nodeAc.Nodes.Add(nodeUnassigned);
            }

            // If neither section has children, nothing is added and the tree stays empty.
            // Otherwise the header, DC and AC nodes are added as siblings at the root, in that
            // order.
            if (nodeDc.Nodes.Count > 0 || nodeAc.Nodes.Count > 0)
            {
                tvCircuitNominalCurrent.Nodes.Add(groupNode);

                if (nodeDc.Nodes.Count > 0)
                {
                    tvCircuitNominalCurrent.Nodes.Add(nodeDc);
                }

                if (nodeAc.Nodes.Count > 0)
                {
                    tvCircuitNominalCurrent.Nodes.Add(nodeAc);
                }
            }

            // Expands every node while redraw is still suspended, so the whole tree appears
            // already open.
            tvCircuitNominalCurrent.ExpandAll();
            tvCircuitNominalCurrent.EndUpdate();
        }

        /// <summary>
        /// Returns false once pda of m_Dc12Sources reaches 253, and true below that.
        /// </summary>
        private unsafe bool enableAddDcMeter()
        {
            // 253 and 254 are also the keys the nominal current tree uses for its two Unassigned
            // DC entries.
            if (pda(Module1.coo->m_Dc12Sources) >= 253)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Same limit of 253 as the DC check, applied to pdh of m_AcMeters.
        /// </summary>
        private unsafe bool enableAddAcMeter()
        {
            if (pdh(Module1.coo->m_AcMeters) >= 253)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns "" when no label can be built: an unknown high byte, an unsupported logic type,
        /// a low byte outside that type's range, or no supply or generator at the resolved address.
        /// Otherwise it returns "logic label - supply or generator description" followed by the
        /// suffix.
        /// </summary>
        private unsafe string GetMeteringLogicBlockInputText(UInt16 logicIndex)
        {
            UInt16 comparisonLogicIndex = 0;
            // True means the target power supply must have m_type 1, and false means m_type 0.
            // Type 14 and type 9 set it by table, type 8 sets it from a supply lookup, and types
            // 31 and 28 set it to false.
            bool comparisonSense = false;
            int comparisonType;
            string phaseSuffix = null;
            uint i;
            string text;
            string meterNameDescription;

            meterNameDescription = null;

            // Finds the first logic config whose m_index equals the high byte. When none matches,
            // i ends equal to the count and the check below returns "".
            for (i = 0; i < nlw(Module1.coo->m_LogicConfigs); ++i)
            {
                if ((byte)((logicIndex & 0xFF00) >> 8) == nqp(Module1.coo->m_LogicConfigs, i)->m_index)
                {
                    break;
                }
            }

            if (i >= nlw(Module1.coo->m_LogicConfigs) ||
                !(nqp(Module1.coo->m_LogicConfigs, i)->m_type == 14 || nqp(Module1.coo->m_LogicConfigs, i)->m_type == 9 || nqp(Module1.coo->m_LogicConfigs, i)->m_type == 8 || nqp(Module1.coo->m_LogicConfigs, i)->m_type == 31 || nqp(Module1.coo->m_LogicConfigs, i)->m_type == 28))
            {
                return "";
            }

            meterNameDescription = ReadChars(nqp(Module1.coo->m_LogicConfigs, i)->m_label, 32);

            // Type 14 uses a fixed table for low bytes 0 to 35. 0 to 14 set sense true with
            // offsets 0, 1 or 2, and 15 to 35 set it false. Anything above 35 returns "". For
            // example, 0x0509 selects the config with m_index 5, and case 9 gives offset 1 with "
            // - Frequency Error".
            if (nqp(Module1.coo->m_LogicConfigs, i)->m_type == 14)
            {
                switch ((logicIndex & 0xFF))
                {
                    case 0:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - AC OK";
                        comparisonSense = true;
                        break;
                    case 1:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - AC OK";
                        comparisonSense = true;
                        break;
                    case 2:
                        comparisonLogicIndex = 2;
                        phaseSuffix = " - AC OK";
                        comparisonSense = true;
                        break;
                    case 3:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Voltage Error";
                        comparisonSense = true;
                        break;
                    case 4:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Frequency Error";
                        comparisonSense = true;
                        break;
                    case 5:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Low Power";
                        comparisonSense = true;
                        break;
                    case 6:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - High Power";
                        comparisonSense = true;
                        break;
                    case 7:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Very High Power";
                        comparisonSense = true;
                        break;
                    case 8:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Voltage Error";
                        comparisonSense = true;
                        break;
                    case 9:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Frequency Error";
                        comparisonSense = true;
                        break;
                    case 10:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Low Power";
                        comparisonSense = true;
                        break;
                    case 11:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - High Power";
                        comparisonSense = true;
                        break;
                    case 12:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Very High Power";
                        comparisonSense = true;
                        break;
                    case 13:
                        comparisonLogicIndex = 2;
                        phaseSuffix = " - Voltage Error";
                        comparisonSense = true;
                        break;
                    case 14:
                        comparisonLogicIndex = 2;
                        phaseSuffix = " - Frequency Error";
                        comparisonSense = true;
                        break;
                    case 15:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - DC Load Shed Low";
                        comparisonSense = false;
                        break;
                    case 16:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - DC Load Shed Very Low";
                        comparisonSense = false;
                        break;
                    case 17:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - High Voltage";
                        comparisonSense = false;
                        break;
                    case 18:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Low Voltage";
                        comparisonSense = false;
                        break;
                    case 19:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Very Low Voltage";
                        comparisonSense = false;
                        break;
                    case 20:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Battery Full";
                        comparisonSense = false;
                        break;
                    case 21:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Low Capacity";
                        comparisonSense = false;
                        break;
                    case 22:
                        comparisonLogicIndex = 0;
                        phaseSuffix = " - Very Low Capacity";
                        comparisonSense = false;
                        break;
                    case 23:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - DC Load Shed Low";
                        comparisonSense = false;
                        break;
                    case 24:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - DC Load Shed Very Low";
                        comparisonSense = false;
                        break;
                    case 25:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - High Voltage";
                        comparisonSense = false;
                        break;
                    case 26:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Low Voltage";
                        comparisonSense = false;
                        break;
                    case 27:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Very Low Voltage";
                        comparisonSense = false;
                        break;
                    case 28:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Battery Full";
                        comparisonSense = false;
                        break;
                    case 29:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Low Capacity";
                        comparisonSense = false;
                        break;
                    case 30:
                        comparisonLogicIndex = 1;
                        phaseSuffix = " - Very Low Capacity";
                        comparisonSense = false;
                        break;
                    case 31:
                        comparisonLogicIndex = 2;
                        phaseSuffix = " - DC Load Shed Low";
                        comparisonSense = false;
                        break;
                    case 32:
                        comparisonLogicIndex = 2;
                        phaseSuffix = " - DC Load Shed Very Low";
                        comparisonSense = false;
                        break;
                    case 33:
                        comparisonLogicIndex = 2;
                        phaseSuffix = " - High Voltage";
                        comparisonSense = false;
                        break;
                    case 34:
                        comparisonLogicIndex = 2;
                        phaseSuffix = " - Low Voltage";
                        comparisonSense = false;
                        break;
                    case 35:
                        comparisonLogicIndex = 2;
                        phaseSuffix = " - Very Low Voltage";
                        comparisonSense = false;
                        break;
                    default:
                        return "";
                }
            }
            else if (nqp(Module1.coo->m_LogicConfigs, i)->m_type == 9)
            {
                comparisonSense = true;
                if ((logicIndex & 0xFF) < 32)
                {
                    return "";
                }
                else if ((logicIndex & 0xFF) < 62)
                {
                    // For a low byte of 44, (44 - 32) / 5 = 2 and the remainder 2 gives offset 2
                    // with " - Low Power".
                    comparisonLogicIndex = (UInt16)(((logicIndex & 0xFF) - 32) / 5);

                    switch ((((logicIndex & 0xFF) - 32) % 5))
                    {
                        case 0:
                            phaseSuffix = " - Voltage Error";
                            break;

                        case 1:
                            phaseSuffix = " - Frequency Error";
                            break;

                        case 2:
                            phaseSuffix = " - Low Power";
                            break;

                        case 3:
                            phaseSuffix = " - High Power";
                            break;

                        case 4:
                            phaseSuffix = " - Very High Power";
                            break;
                    }
                }
                else if ((logicIndex & 0xFF) < 68)
                {
                    comparisonLogicIndex = (UInt16)((logicIndex & 0xFF) - 62);
                    phaseSuffix = " - AC OK";
                }
                else
                {
                    return "";
                }
            }
            else if (nqp(Module1.coo->m_LogicConfigs, i)->m_type == 8)
            {
                // Type 8 uses groups of six starting at offset 16. A low byte of 45 gives (13 / 6)
                // + 16 = 18 and remainder 1. Whether the AC or the DC suffix table applies depends
                // on the supply found at that address.
                comparisonLogicIndex = (UInt16)((((logicIndex & 0xFF) - 32) / 6) + 16);
                comparisonSense = false;

                // This loop reuses i, so after this branch i no longer points at the logic config.
                // The code below only needs comparisonLogicIndex, so nothing reads the old value.
                for (i = 0; i < pdn(Module1.coo->m_PowerSupplyConfigs); ++i)
                {
                    if (((pdm(Module1.coo->m_PowerSupplyConfigs, i)->m_addr & 0xFFFF) == (comparisonLogicIndex + (logicIndex & 0xFF00))) || ((pdm(Module1.coo->m_PowerSupplyConfigs, i)->m_addr & 0xFFFF) == (comparisonLogicIndex + (logicIndex & 0xFF00))))
                    {
                        // Bank ID matches, and current index
                        // matches our logic index comparison
                        if (pdm(Module1.coo->m_PowerSupplyConfigs, i)->m_type != 0)
                        {
                            comparisonSense = true;
                        }

                        break;
                    }
                }

                // With no supply at the computed address, a type-8 input cannot be named and gives
                // "".
                if (i >= pdn(Module1.coo->m_PowerSupplyConfigs))
                {
                    return "";
                }

                if (comparisonSense == true)
                {
                    switch ((((logicIndex & 0xFF) - 32) % 6))
                    {
                        case 0:
                            phaseSuffix = " - Voltage Error";
                            break;

                        case 1:
                            phaseSuffix = " - Frequency Error";
                            break;

                        case 2:
                            phaseSuffix = " - High Power";
                            break;

                        case 3:
                            phaseSuffix = " - Very High Power";
                            break;

                        case 4:
                            phaseSuffix = " - Low Power";
                            break;

                        case 5:
                            phaseSuffix = " - AC OK";
                            break;
                    }
                }
                else
                {
                    switch ((((logicIndex & 0xFF) - 32) % 6))
                    {
                        case 0:
                            phaseSuffix = " - High Voltage";
                            break;

                        case 1:
                            phaseSuffix = " - Low Voltage";
                            break;

                        case 2:
                            phaseSuffix = " - Very Low Voltage";
                            break;

                        case 3:
                            phaseSuffix = " - Battery Full";
                            break;

                        case 4:
                            phaseSuffix = " - Low Capacity";
                            break;

                        case 5:
                            phaseSuffix = " - Very Low Capacity";
                            break;
                    }
                }
            }
            else if (nqp(Module1.coo->m_LogicConfigs, i)->m_type == 31 || nqp(Module1.coo->m_LogicConfigs, i)->m_type == 28)
            {
                comparisonSense = false;
                UInt32 comparisonValue = (uint)((logicIndex & 0xFF) - 128);

                UInt32 quotient = comparisonValue / 5;
                UInt32 remainder = comparisonValue % 5;

                comparisonLogicIndex = (UInt16)quotient;
                switch (remainder)
                {
                    case 0:
                        phaseSuffix = " - DC Load Shed Low";
                        break;

                    case 1:
                        phaseSuffix = " - DC Load Shed Very Low";
                        break;

                    case 2:
                        phaseSuffix = " - High Voltage";
                        break;

                    case 3:
                        phaseSuffix = " - Low Voltage";
                        break;

                    case 4:
                        phaseSuffix = " - Very Low Voltage";
                        break;

                    default:
                        return "";
                }
            }

            // Puts the original high byte back on top of the offset. Type 14 with 0x0509 resolves
            // to 0x0501, and that value is compared with supply addresses and generator indices.
            comparisonLogicIndex = (UInt16)(comparisonLogicIndex + (logicIndex & 0xFF00));

            // Takes the first supply whose low 16 address bits equal the combined index and whose
            // m_type equals the required value, 1 for sense true or 0 for false. A supply with a
            // matching address but the other type is passed over and the search goes on.
            for (i = 0; i < pdn(Module1.coo->m_PowerSupplyConfigs); ++i)
            {
                UInt16 configPowerSupplyAddress = (UInt16)(pdm(Module1.coo->m_PowerSupplyConfigs, i)->m_addr & 0xFFFF);

                if (configPowerSupplyAddress == comparisonLogicIndex)
                {
                    if (comparisonSense)
                    {
                        comparisonType = 1;
                    }
                    else
                    {
                        comparisonType = 0;
                    }

                    if (pdm(Module1.coo->m_PowerSupplyConfigs, i)->m_type == comparisonType)
                    {
                        text = meterNameDescription + " - ";
                        text += ReadChars(pdm(Module1.coo->m_PowerSupplyConfigs, i)->m_description, 32);
                        text += phaseSuffix;
                        return text;
                    }
                }
            }

            // Generators are tried only when no supply matched, and the sense is not checked for
            // them. A generator's m_logicComparisonIndex low 16 bits, less 16, must equal the
            // combined index: 0x0511 minus 16 gives 0x0501. Values below 16 go negative and wrap
            // when cast to uint, so they never match.
            for (i = 0; i < pcu(Module1.coo->m_Generators); ++i)
            {
                UInt32 comparisonLogicIndexCorrectedForGeneratorIndex = (uint)((pct(Module1.coo->m_Generators, i)->m_logicComparisonIndex & 0xFFFF) - 16);

                if (comparisonLogicIndexCorrectedForGeneratorIndex == comparisonLogicIndex)
                {
                    text = meterNameDescription + " - ";
                    text += ReadChars(pct(Module1.coo->m_Generators, i)->m_description, 32);
                    text += phaseSuffix;
                    return text;
                }
            }

            return "";
        }

        /// <summary>
        /// The selected node's Tag must hold a boxed int, which is used as the index into
        /// m_MBRepeaterConfigs. The tree is rebuilt only when the dialog returns true.
        /// </summary>
        private unsafe void EditMBRepeatData()
        {
            // Without a selection there is no index to edit. The null test repeated in the
            // condition below is always true once this point is passed.
            if (tvMBRepeatData.SelectedNode == null)
            {
                return;
            }

            // The (int) unboxing throws if Tag is null or is not a boxed int.
            if (tvMBRepeatData.SelectedNode != null && m_FrmMBRepeatData.ModifyMBRepeatDataConfig(this, afyg(Module1.coo->m_MBRepeaterConfigs, (uint)(int)tvMBRepeatData.SelectedNode.Tag), m_AcLabels, m_DcLabels))
            {
                UpdateTvMBRepeatDatas();
            }
        }

        /// <summary>
        /// Works like EditMBRepeatData, except the Tag indexes m_GeneratorManagersMasterCopies and
        /// only the AC labels are passed to the dialog.
        /// </summary>
        private unsafe void EditGenerator()
        {
            if (tvGenerators.SelectedNode == null)
            {
                return;
            }

            // After a confirmed edit both the generator tree and the auto generator control tree
            // are rebuilt, since both are refreshed from the generator configuration.
            if (tvGenerators.SelectedNode != null && m_FrmGeneratorControl.ModifyGeneratorConfig(this, aath(Module1.coo->m_GeneratorManagersMasterCopies, (uint)(int)tvGenerators.SelectedNode.Tag), m_AcLabels))
            {
                UpdateTvGenerators();
                UpdateTvAutoGeneratorControl();
            }
        }
    }
}
