/*
 * Handles the events of the zone system configuration form. Most handlers pass a click,
 * double-click or key to the matching Edit, Delete, Copy or Paste method, so a list, its tree
 * view, its buttons and the keyboard all reach the same action. The configuration being edited is
 * the shared JalneLorConfiguration.Instance: New replaces it with a fresh object, and
 * ShowGlobalSettings copies it into the global controls. New, Read from network and closing the
 * form can first offer to save when lblSystemConfigName differs from m_init_string, which is the
 * sign that a configuration is loaded. The alarm combo handlers write a circuit's cid into
 * uiArrAlarmLoad, and the tab and selection handlers refresh and focus the views.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeldaNo
{
    public partial class frmZoneSystemConfigurationTool : Form
    {
        /// <summary>
        /// The button, a double-click in lvCircuits and Return in lvCircuits all call EditCircuit,
        /// so the three paths behave the same.
        /// </summary>
        private void btnEditCircuit_Click(object sender, EventArgs e)
        {
            EditCircuit();
        }

        /// <summary>
        /// Ends in the same DeleteCircuits call as the Delete key in lvCircuits.
        /// </summary>
        private void btnDeleteCircuit_Click(object sender, EventArgs e)
        {
            DeleteCircuits();
        }

        /// <summary>
        /// Starts a new configuration. In ResellerMode, or when no configuration is loaded, the
        /// save prompt is skipped and the code goes straight to the system dialog.
        /// </summary>
        private void btnNewSystemConfig_Click(object sender, EventArgs e)
        {
            DialogResult optionChosen = DialogResult.None;

            //=====================================================================================
            //  When opening an saved config for viewing, allow the user to discard existing 
            //     config without any error message.
            //=====================================================================================
            if (m_UserLevel != eUserLevel.ResellerMode)
            {
                if (lblSystemConfigName.Text != m_init_string)      //Yes, we have a config alread...
                {
                    optionChosen = frmDialog.ShowDialogForm(this, "Would you like to save the current Configuration before continuing?   ", "Whoops!...", MessageBoxButtons.YesNoCancel);
                    if (optionChosen == DialogResult.Yes)           //Attempt to save existing config file
                    {
                        bool result = SaveConfigToFile();
                        // A failed or cancelled save does not stop the new configuration by
                        // itself. Only No on the second prompt keeps the old one.
                        if (!result)
                        {
                            if (DialogResult.No == frmDialog.ShowDialogForm(this, "Save Failed/Cancelled. Do you still wish to create a new System Configuration?   ", "Whoops!...", MessageBoxButtons.YesNo))
                                return;                             //User Chose to cancel this..
                        }
                    }
                    else
                    {
                        // Only an explicit No goes on without saving. Cancel, or any other result
                        // from the prompt, returns with the current configuration untouched.
                        if (optionChosen != DialogResult.No)
                            return;                                 //User Chose to cancel this..
                    }
                }
            }

            // The name is preset before the dialog opens. Nothing is replaced unless the dialog
            // returns OK, so cancelling it keeps the current configuration, even when the user has
            // just chosen not to save it.
            m_FrmSystemModification.SetSystemName("New JalneLor System");
            if (m_FrmSystemModification.ShowDialog() == DialogResult.OK)
            {
                string systemName = m_FrmSystemModification.GetSystemName();
                string manufacturer = m_FrmSystemModification.GetManufacturer();
                string model = m_FrmSystemModification.GetModel();
                string buildNumber = m_FrmSystemModification.GetBuildNumber();
                string destination = m_FrmSystemModification.GetDestination();


                m_ConfigFileStartName = "";
                // From here on, list refreshes, saves and network writes use the new object, and
                // the previous configuration can no longer be reached through Instance.
                JalneLorConfiguration.Instance = new JalneLorConfiguration();
                JalneLorConfiguration zoneConfig = JalneLorConfiguration.Instance;

                //=======================Now Fill in the ZONE Configuration Structure (Which contains the configuration data)==============
                zoneConfig.system.name = JalneLorConfiguration.Ehs2String(systemName, JalneLorConfiguration.SZ_SYSTEMNAME);
                // The configuration's name, which Save proposes and the save prompts look for.
                lblSystemConfigName.Text = systemName;

                // Manufacturer, model, build number and destination only go into the text boxes
                // here; nothing below writes them into zoneConfig.
                txtManufacturer.Text = manufacturer;
                txtModel.Text = model;
                txtBuildNumber.Text = buildNumber;
                cmbDestination.Text = destination;

                // cident comes from GetNewUniqueConfigId instead of being carried over from the
                // previous configuration, and version restarts at 0.
                zoneConfig.system.cident = GetNewUniqueConfigId();

                zoneConfig.version = 0;
                // Runs after Instance is replaced, so the views are rebuilt from the new
                // configuration.
                UpdateAllLists();

                //Clear the space used msg, WE will lazy load this stuff to improve performance...
                lblSpaceUsed.Text = "";

                //=========================================================
                //  Add any Global Default Values
                //=========================================================
                SetDefaultGlobalValues();
                // The bit is read only after SetDefaultGlobalValues, so the label and checkbox
                // show the defaults. >> binds tighter than &, so the shift brings the flag to bit
                // 0 and & 1 isolates it. With a shift of 3, uiPad2 = 8 gives 8 >> 3 = 1 and ticks
                // the box, while uiPad2 = 4 gives 0.
                if (1 == (zoneConfig.uiPad2 >> JalneLorConfiguration.C_UI_PAD2_LEGACY_FUSES_RLSHIFT & 1))
                {
                    lblLegacyFuseSettings.Text = "Using Legacy Fuse Settings";
                    chkbUseLegacyFusing.Checked = true;
                }
                else
                {
                    lblLegacyFuseSettings.Text = "";
                    chkbUseLegacyFusing.Checked = false;
                }

                // Make this tab the configurable tab..true..
                tcSystemConfigurationTool.Enabled = true;

                //Make the save buttons work along with the reconfig data..
                btnSaveConfigDataToFile.Enabled = true;
                // The network write button is enabled only when lblNetworkStatus has exactly this
                // fore colour. The test is plain colour equality, so the colour used to mark a
                // verified connection must stay identical to it.
                Color enabled = Color.FromArgb(50, 176, 50);
                if (lblNetworkStatus.ForeColor == enabled)      //Connection is verified.
                    btnWriteConfigDataToNetwork.Enabled = true;

                // If uiRootInfoFiles already has entries at this point, ShowGlobalSettings puts
                // their names in place of the manufacturer, model, build number and destination
                // just taken from the dialog.
                ShowGlobalSettings();

                // Switches to the configuration page and its first tab. If that tab was not
                // already selected, tcSystemConfigurationTool_SelectedIndexChanged runs case 0 and
                // focuses tvModules; btnAddModule then takes the focus.
                tcMaster.SelectedIndex = 1;
                tcSystemConfigurationTool.SelectedIndex = 0;
                btnAddModule.Focus();
            }


        }

        // The configuration's system details, categories, flags and notes on the Global Settings and Notes
        // tabs: New shows the new configuration with them, ShowConfiguration a loaded one.
        private unsafe void ShowGlobalSettings()
        {
            int temp;
            // The category boxes read applicationCategory[0] to [4] directly, so the configuration
            // must hold at least five categories or the indexing throws. Each name is passed
            // through Ehs2String together with its active flag.
            JalneLorConfiguration zoneConfig = JalneLorConfiguration.Instance;

            //============================================================
            // Special Custom Data Here, not manipulated by the wizard..
            //============================================================
            tbUserCategory1.Text = JalneLorConfiguration.Ehs2String(zoneConfig.applicationCategory[0].name, JalneLorConfiguration.SZ_CATEGORY, zoneConfig.applicationCategory[0].active);
            tbUserCategory2.Text = JalneLorConfiguration.Ehs2String(zoneConfig.applicationCategory[1].name, JalneLorConfiguration.SZ_CATEGORY, zoneConfig.applicationCategory[1].active);
            tbUserCategory3.Text = JalneLorConfiguration.Ehs2String(zoneConfig.applicationCategory[2].name, JalneLorConfiguration.SZ_CATEGORY, zoneConfig.applicationCategory[2].active);
            tbUserCategory4.Text = JalneLorConfiguration.Ehs2String(zoneConfig.applicationCategory[3].name, JalneLorConfiguration.SZ_CATEGORY, zoneConfig.applicationCategory[3].active);
            tbUserCategory5.Text = JalneLorConfiguration.Ehs2String(zoneConfig.applicationCategory[4].name, JalneLorConfiguration.SZ_CATEGORY, zoneConfig.applicationCategory[4].active);



            //================================================================================
            // Add Our Split Config Options here
            //================================================================================
            if (zoneConfig.uiRootInfoFiles.Count >= 1)      //Set Manufacturer
            {
                // uiRootInfoFiles is read by position: 0 is manufacturer, 1 model, 2 build number
                // and 3 destination. With fewer entries the remaining boxes keep their earlier
                // text; with two entries only manufacturer and model change.
                txtManufacturer.Text = JalneLorConfiguration.Ehs2String(zoneConfig.uiRootInfoFiles[0].fileName, JalneLorConfiguration.SZ_INFOTXTFILENAME);
            }

            if (zoneConfig.uiRootInfoFiles.Count >= 2)      //Set Model
            {
                txtModel.Text = JalneLorConfiguration.Ehs2String(zoneConfig.uiRootInfoFiles[1].fileName, JalneLorConfiguration.SZ_INFOTXTFILENAME);
            }

            if (zoneConfig.uiRootInfoFiles.Count >= 3)      //Set Build Number
            {
                txtBuildNumber.Text = JalneLorConfiguration.Ehs2String(zoneConfig.uiRootInfoFiles[2].fileName, JalneLorConfiguration.SZ_INFOTXTFILENAME);
            }

            // Entries after the fourth are not shown anywhere on this page.
            if (zoneConfig.uiRootInfoFiles.Count >= 4)      //Set Destination
            {
                cmbDestination.Text = JalneLorConfiguration.Ehs2String(zoneConfig.uiRootInfoFiles[3].fileName, JalneLorConfiguration.SZ_INFOTXTFILENAME);
            }


            //================================================================================
            // Set these control parameters which are global configuration entities
            //================================================================================
            temp = 0;
            // The factory configuration number and its version are always set to 0 here, whatever
            // the loaded configuration contains.
            nbFactoryConfig.Value = temp;
            temp = 0;
            nbFactoryConfigVersion.Value = temp;
            // Same bit test as in New, so a loaded configuration also sets the legacy fuse label
            // and checkbox.
            if (1 == (zoneConfig.uiPad2 >> JalneLorConfiguration.C_UI_PAD2_LEGACY_FUSES_RLSHIFT & 1))
            {
                lblLegacyFuseSettings.Text = "Using Legacy Fuse Settings";
                chkbUseLegacyFusing.Checked = true;
            }
            else
            {
                lblLegacyFuseSettings.Text = "";
                chkbUseLegacyFusing.Checked = false;
            }

            // The backlight flag at C_UI_PAD2_LUMITEC_BACKLIGHT_RLSHIFT is isolated the same way,
            // and any nonzero result ticks chkbLumitec.
            if ((zoneConfig.uiPad2 >> JalneLorConfiguration.C_UI_PAD2_LUMITEC_BACKLIGHT_RLSHIFT & 1) != 0)
                chkbLumitec.Checked = true;
            else
                chkbLumitec.Checked = false;


            // The checkbox follows meteringDisabled directly: a true flag ticks
            // chkbLegacyWelmelioMeteringSupport.
            if (zoneConfig.meteringDisabled)
                chkbLegacyWelmelioMeteringSupport.Checked = true;
            else
                chkbLegacyWelmelioMeteringSupport.Checked = false;
            // Bit 16 of m_GlobalFlags enables sleep, as SetDefaultGlobalValues sets it.
            chkbEnableCZoneSleep.Checked = (Module1.m_ZoneSystem->m_GlobalFlags >> 16 & 1) != 0;

            // Notes come from the stateName of the first arravfState entry. An empty arravfState
            // clears the box instead of indexing past its end.
            if (zoneConfig.arravfState.Count() > 0)
                tbNotes.Text = JalneLorConfiguration.Ehs2String(zoneConfig.arravfState[0].stateName);
            else
                tbNotes.Text = "";
        }

        /// <summary>
        /// EditModule is also reached from lvModules (double-click, Return) and tvModules
        /// (double-click, Enter). Of these, only the tvModules handlers check m_UserLevel and
        /// refuse in ResellerMode.
        /// </summary>
        private void btnEditModule_Click(object sender, EventArgs e)
        {
            EditModule();
        }

        private void btnRemoveModule_Click(object sender, EventArgs e)
        {
            DeleteModules();
        }



        /// <summary>
        /// UpdateLvCircuits rebuilds the list before the earlier selection is restored, so
        /// m_LastCircuitIndex is checked against the new item count. With index 5 and only 4 items,
        /// nothing gets selected.
        /// </summary>
        private void tpCircuits_Enter(object sender, EventArgs e)
        {
            UpdateLvCircuits();
            // m_LastCircuitIndex is -1 when nothing was selected on leaving, and the >= 0 test
            // skips that case. An existing selection is never replaced.
            if ((lvCircuits.SelectedItems.Count == 0) && lvCircuits.Items.Count > 0 && m_LastCircuitIndex >= 0 && lvCircuits.Items.Count > m_LastCircuitIndex)
            {
                lvCircuits.Items[m_LastCircuitIndex].Selected = true;
            }
        }

        /// <summary>
        /// Only the first selected index is kept, so a multi-selection comes back as a single
        /// selected item on the next Enter.
        /// </summary>
        private void tpCircuits_Leave(object sender, EventArgs e)
        {
            if (lvCircuits.SelectedIndices.Count > 0)
            {
                m_LastCircuitIndex = lvCircuits.SelectedIndices[0];
            }
            else
            {
                m_LastCircuitIndex = -1;
            }
        }

        private void tpModules_Enter(object sender, EventArgs e)
        {
            btnAddModule.Focus();
        }

        private void btnEditCircuitSwitch_Click(object sender, EventArgs e)
        {
            EditCircuitSwitch();
        }

        private void btnRemoveCircuitSwitch_Click(object sender, EventArgs e)
        {
            DeleteCircuitSwitches();
        }

        /// <summary>
        /// Each selection change refreshes both lists that depend on the selected circuit. Several
        /// changes in a row mean several rebuilds.
        /// </summary>
        private void lvCircuits_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLvCircuitSwitches();
            UpdateLvCircuitOutputs();
        }

        private void btnEditOutput_Click(object sender, EventArgs e)
        {
            EditLoad();
        }

        private void btnDeleteOutput_Click(object sender, EventArgs e)
        {
            DeleteLoads();
        }

        private void tpOutputChannels_Enter(object sender, EventArgs e)
        {
            tvLoads.Focus();
        }

        private void btnEditCircuitOutput_Click(object sender, EventArgs e)
        {
            EditCircuitLoad();
        }

        private void btnRemoveCircuitOutput_Click(object sender, EventArgs e)
        {
            DeleteCircuitLoads();
        }

        private void btnEditSiChannel_Click(object sender, EventArgs e)
        {
            EditSiChannel();
        }

        private void btnRemoveSiChannel_Click(object sender, EventArgs e)
        {
            DeleteSiChannels();
        }

        private void tpSIChannels_Enter(object sender, EventArgs e)
        {
            btnNewSiChannel.Focus();
        }

        /// <summary>
        /// The bool from SaveConfigToFile is not used here; New, Read and closing the form use it
        /// to decide whether to go on.
        /// </summary>
        private void btnSaveConfigDataToFile_Click(object sender, EventArgs e)
        {
            SaveConfigToFile();
        }

        private void btnLoadConfigFromFile_Click(object sender, EventArgs e)
        {
            LoadConfigFromFile();
        }

        private void ehHandleCreated(object sender, EventArgs e)
        {

        }

        private void btnWriteConfigDataToNetwork_Click(object sender, EventArgs e)
        {
            WriteConfigToNetwork();
        }

        /// <summary>
        /// Puts the same save prompt as New in front of ReadConfigFromNetwork. Outside ResellerMode
        /// with a configuration loaded, Cancel stops the read, No reads without saving, and Yes
        /// saves first, with a second prompt if the save fails.
        /// </summary>
        private void btnReadConfigDataFromNetwork_Click(object sender, EventArgs e)
        {
            //=====================================================================================
            //  When opening an saved config for viewing, allow the user to discard existing 
            //     config without any error message.
            //=====================================================================================
            if (m_UserLevel != eUserLevel.ResellerMode)
            {
                if (lblSystemConfigName.Text != m_init_string)      //Yes, we have a config alread...
                {
                    DialogResult optionChosen = frmDialog.ShowDialogForm(this, "Would you like to save the current Configuration before continuing?   ", "Whoops!...", MessageBoxButtons.YesNoCancel);
                    if (optionChosen == DialogResult.Yes)           //Attempt to save existing config file
                    {
                        bool result = SaveConfigToFile();
                        if (!result)
                        {
                            if (DialogResult.No == frmDialog.ShowDialogForm(this, "Save Failed/Cancelled. Do you still wish to create a new System Configuration?   ", "Whoops!...", MessageBoxButtons.YesNo))
                                return;                             //User Chose to cancel this..
                        }
                    }
                    else
                    {
                        if (optionChosen != DialogResult.No)
                            return;                                 //User Chose to cancel this..
                    }
                }
            }

            ReadConfigFromNetwork();
        }

        private void tbSmoothStartConstant_TextChanged(object sender, EventArgs e)
        {
            TextBox box = null;
            box = null;
            box = sender as TextBox;

            // sender as TextBox gives null for any sender that is not a TextBox, and such a sender
            // is ignored.
            if (box != null)
            {
                // ToString("F1") formats with one decimal place in the current culture: "100.0",
                // or "100,0" where the decimal mark is a comma.
                float max = 100;
                // The value is limited by EnforceStrToFloat against 100. When it changes the text,
                // the limited value against 100 replaces the text.
                if (box.Text != JalneLorConfiguration.EnforceStrToFloat(box.Text, max.ToString("F1"), false))
                {
                    // Setting Text raises TextChanged again and re-enters this handler; that
                    // nested call stops once the text already equals its enforced form. The caret
                    // is put back at the end so typing carries on after the replaced text.
                    box.Text = JalneLorConfiguration.EnforceStrToFloat(box.Text, max.ToString("F1"), false);
                    box.SelectionStart = box.Text.Length;
                }
            }
        }

        private void lvCircuitSwitches_DoubleClick(object sender, EventArgs e)
        {
            EditCircuitSwitch();
        }

        /// <summary>
        /// KeyDown repeats while a key is held, so holding Delete can call DeleteCircuitSwitches
        /// more than once.
        /// </summary>
        private void lvCircuitSwitches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteCircuitSwitches();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditCircuitSwitch();
            }
        }

        private void lvModules_DoubleClick(object sender, EventArgs e)
        {
            EditModule();
        }

        /// <summary>
        /// This list acts on KeyUp, so Delete and Return fire once per key release rather than
        /// repeating while held as the KeyDown handlers do.
        /// </summary>
        private void lvModules_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteModules();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditModule();
            }
        }

        private void lvOutputChannels_DoubleClick(object sender, EventArgs e)
        {
            EditLoad();
        }

        private void lvOutputChannels_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteLoads();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditLoad();
            }
        }

        private void lvCircuits_DoubleClick(object sender, EventArgs e)
        {
            EditCircuit();
        }

        /// <summary>
        /// Ctrl+V in the circuit list calls the same PasteCircuitLoads as in lvCircuitOutputs, so
        /// copied loads can be pasted from either list.
        /// </summary>
        private void lvCircuits_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteCircuits();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditCircuit();
            }
            else if ((e.KeyCode == Keys.V) && e.Control)
            {
                PasteCircuitLoads();
            }
        }

        private void lvCircuitOutputs_DoubleClick(object sender, EventArgs e)
        {
            EditCircuitLoad();
        }

        private void lvCircuitOutputs_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete and Return are tested first and ignore modifier keys, so Ctrl+Delete still
            // deletes. The letter keys act only with Ctrl held, and a plain A, C or V does nothing
            // here.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteCircuitLoads();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditCircuitLoad();
            }
            else if ((e.KeyCode == Keys.A) && e.Control)
            {
                SelectAllCircuitLoads();
            }
            else if ((e.KeyCode == Keys.C) && e.Control)
            {
                CopyCircuitLoads();
            }
            else if ((e.KeyCode == Keys.V) && e.Control)
            {
                PasteCircuitLoads();
            }
        }

        private void lvConfiguredSiChannels_DoubleClick(object sender, EventArgs e)
        {
            EditSiChannel();
        }

        private void lvConfiguredSiChannels_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSiChannels();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditSiChannel();
            }
        }

        private void btnEditMeter_Click(object sender, EventArgs e)
        {
            EditMeter();
        }

        private void lvConfiguredMeters_DoubleClick(object sender, EventArgs e)
        {
            EditMeter();
        }

        private void btnRemoveMeter_Click(object sender, EventArgs e)
        {
            DeleteMeters();
        }

        private void lvConfiguredMeters_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteMeters();
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditMeter();
            }
        }

        private void cbCriticalAlarmCircuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes only while the combo has focus, so only a user's choice changes
            // uiArrAlarmLoad. When code sets the combo while focus is elsewhere, the stored alarm
            // circuit stays as it was.
            if (cbCriticalAlarmCircuit.Focused)
            {
                // Index 0 is None and stores 0. SelectedIndex -1, meaning nothing selected, also
                // goes to the else branch and stores 0.
                if (cbCriticalAlarmCircuit.SelectedIndex >= 1)                  //-1 =Invalid 0 = None  
                {
                    int index = 1;
                    JalneLorConfiguration zoneConfig = JalneLorConfiguration.Instance;

                    // Turns the combo position back into a circuit. Item 1 onward follows
                    // arrCircuit in order, with CzctSimpleLatchOnly and CZctSimpleMomentaryOn
                    // circuits left out, so index counts only listed circuits. Example: circuits A
                    // (latch only), B, C (momentary on), D. Choosing item 2 skips A, counts B as
                    // 1, skips C and stores D's cid. The mapping holds only while the combo is
                    // filled in this order with the same two types left out. A position past the
                    // last listed circuit stores nothing.
                    for (uint i = 0; i < zoneConfig.arrCircuit.Count; i++)      //=========================Shown Loads (Output) Only===================
                    {
                        if (zoneConfig.arrCircuit[(int)i].circuitType == JalneLorConfiguration.CircuitType.CzctSimpleLatchOnly || zoneConfig.arrCircuit[(int)i].circuitType == JalneLorConfiguration.CircuitType.CZctSimpleMomentaryOn)    //Skip this.. NOT displayed
                            continue;

                        if (index == cbCriticalAlarmCircuit.SelectedIndex)
                        {
                            zoneConfig.uiArrAlarmLoad[JalneLorConfiguration.C_CRITICAL_ALARM_LOAD] = zoneConfig.arrCircuit[(int)i].cid;      //Loads are not UniqueKeys
                            break;
                        }
                        index++;
                    }
                }
                else                                                    //0=None=0 
                    JalneLorConfiguration.Instance.uiArrAlarmLoad[JalneLorConfiguration.C_CRITICAL_ALARM_LOAD] = 0;
            }
        }

        private void cbImportantAlarmCircuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same focus check and position-to-circuit mapping as the critical alarm combo,
            // written to the C_IMPORTANT_ALARM_LOAD slot.
            if (cbImportantAlarmCircuit.Focused)
            {
                if (cbImportantAlarmCircuit.SelectedIndex >= 1)                 //-1 =Invalid 0 = None  
                {
                    int index = 1;
                    JalneLorConfiguration zoneConfig = JalneLorConfiguration.Instance;

                    for (uint i = 0; i < zoneConfig.arrCircuit.Count; i++)      //=========================Shown Loads (Output) Only===================
                    {
                        if (zoneConfig.arrCircuit[(int)i].circuitType == JalneLorConfiguration.CircuitType.CzctSimpleLatchOnly || zoneConfig.arrCircuit[(int)i].circuitType == JalneLorConfiguration.CircuitType.CZctSimpleMomentaryOn)    //Skip this it is NOT dislayed..
                            continue;

                        if (index == cbImportantAlarmCircuit.SelectedIndex)
                        {
                            zoneConfig.uiArrAlarmLoad[JalneLorConfiguration.C_IMPORTANT_ALARM_LOAD] = zoneConfig.arrCircuit[(int)i].cid;   //Loads are not UniqueKeys
                            break;
                        }
                        index++;
                    }
                }
                else                                                            //0=None=0
                    JalneLorConfiguration.Instance.uiArrAlarmLoad[JalneLorConfiguration.C_IMPORTANT_ALARM_LOAD] = 0;
            }
        }


        private void cbStandardAlarmCircuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping again, written to the C_STANDARD_ALARM_LOAD slot.
            if (cbStandardAlarmCircuit.Focused)
            {
                if (cbStandardAlarmCircuit.SelectedIndex >= 1)                  //-1 =Invalid 0 = None  
                {
                    int index = 1;
                    JalneLorConfiguration zoneConfig = JalneLorConfiguration.Instance;

                    for (uint i = 0; i < zoneConfig.arrCircuit.Count; i++)      //=========================Shown Loads (Output) Only===================
                    {
                        if (zoneConfig.arrCircuit[(int)i].circuitType == JalneLorConfiguration.CircuitType.CzctSimpleLatchOnly || zoneConfig.arrCircuit[(int)i].circuitType == JalneLorConfiguration.CircuitType.CZctSimpleMomentaryOn)    //Skip this.. NOT dispalyed..
                            continue;

                        if (index == cbStandardAlarmCircuit.SelectedIndex)
                        {
                            zoneConfig.uiArrAlarmLoad[JalneLorConfiguration.C_STANDARD_ALARM_LOAD] = zoneConfig.arrCircuit[(int)i].cid;     //Loads are not UniqueKeys
                            break;
                        }
                        index++;
                    }
                }
                else                                                            //0=None=0 
                    JalneLorConfiguration.Instance.uiArrAlarmLoad[JalneLorConfiguration.C_STANDARD_ALARM_LOAD] = 0;
            }
        }

        private void cbWarningAlarmCircuit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping again, written to the C_WARNING_ALARM_LOAD slot.
            if (cbWarningAlarmCircuit.Focused)
            {
                if (cbWarningAlarmCircuit.SelectedIndex >= 1)                   //-1 =Invalid 0 = None  
                {
                    int index = 1;
                    JalneLorConfiguration zoneConfig = JalneLorConfiguration.Instance;

                    for (uint i = 0; i < zoneConfig.arrCircuit.Count; i++)      //=========================Shown Loads (Output) Only===================
                    {
                        if (zoneConfig.arrCircuit[(int)i].circuitType == JalneLorConfiguration.CircuitType.CzctSimpleLatchOnly || zoneConfig.arrCircuit[(int)i].circuitType == JalneLorConfiguration.CircuitType.CZctSimpleMomentaryOn)    //Skip this.. NOT displayed
                            continue;

                        if (index == cbWarningAlarmCircuit.SelectedIndex)
                        {
                            zoneConfig.uiArrAlarmLoad[JalneLorConfiguration.C_WARNING_ALARM_LOAD] = zoneConfig.arrCircuit[(int)i].cid;     //Loads are not UniqueKeys
                            break;
                        }
                        index++;
                    }
                }
                else                                                            //0=None=0
                    JalneLorConfiguration.Instance.uiArrAlarmLoad[JalneLorConfiguration.C_WARNING_ALARM_LOAD] = 0;
            }
        }

        private void tvPowerMetering_DoubleClick(object sender, EventArgs e)
        {
            EditMeter();
        }

        private void tvModules_DoubleClick(object sender, EventArgs e)
        {
            // In ResellerMode a double-click on the module tree does not open the editor.
            if (m_UserLevel == eUserLevel.ResellerMode) return;

            EditModule();
        }

        private void tvModules_KeyUp(object sender, KeyEventArgs e)
        {
            // Marking the key handled in ResellerMode stops any further processing of it, so
            // Delete removes nothing.
            if (m_UserLevel == eUserLevel.ResellerMode)
            {
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                DeleteModules();
            }
        }

        private void tvModules_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_UserLevel == eUserLevel.ResellerMode)
            {
                e.Handled = true;
                return;
            }

            // (char)Keys.Enter is 13, the carriage return that KeyPress reports for Enter. Setting
            // Handled stops the tree view from processing that character any further.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditModule();
            }
        }

        private void tvPowerMetering_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Enter handling as tvModules, but with no ResellerMode check.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditMeter();
            }
        }

        private void tvPowerMetering_KeyUp(object sender, KeyEventArgs e)
        {
            // Tree views take Delete on KeyUp, so each release removes the selection once.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteMeters();
            }
        }

        private void tvLoads_DoubleClick(object sender, EventArgs e)
        {
            EditLoad();
        }

        private void tvLoads_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditLoad();
            }
        }

        private void tvLoads_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteLoads();
            }
        }


        private void tvSignals_DoubleClick(object sender, EventArgs e)
        {
            EditSiChannel();
        }

        private void tvSignals_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditSiChannel();
            }
        }

        private void tvSignals_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSiChannels();
            }
        }

        private void tcSystemConfigurationTool_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab positions are hard-coded, so reordering the pages of tcSystemConfigurationTool
            // changes which branch runs. Pages 0, 5, 6 and 11 rebuild their views on every
            // selection and the others only take focus. Positions 8 to 10, anything above 11, and
            // -1 do nothing.
            switch (tcSystemConfigurationTool.SelectedIndex)
            {
                case 0: //Modules
                    tvModules.Focus();
                    UpdateTvModuleDetails();
                    break;
                case 1: //Meters
                    tvPowerMetering.Focus();
                    break;
                case 2: //Loads
                    tvLoads.Focus();
                    break;
                case 3: // SI Channels
                    tvSignals.Focus();
                    break;
                case 4: //Circuits
                    lvCircuits.Focus();
                    break;
                case 5: //UI ACMI
                    // The contactor tree is rebuilt before it takes focus; the category,
                    // local/remote circuit and relationship trees are refreshed after it.
                    UpdateTvACMIContactors();
                    tvACMIContactors.Focus();
                    UpdateTvUICategories();
                    UpdateTvUILocalRemoteCircuits();
                    UpdateTvUIRelationships();
                    break;
                case 6: //Inverters/Chargers
                    UpdateTvInvertersChargers();
                    tvConfiguredInverterChargers.Focus();
                    break;
                case 7: //Logic Blocks
                    lvLogicBlocks.Focus();
                    break;
                case 11: //Control
                    UpdateTvControlCircuits();
                    break;
                default:
                    break;
            }
        }

        private void lblSystemConfigName_DoubleClick(object sender, EventArgs e)
        {
            LoadConfigFromFile();
        }

        /// <summary>
        /// Unlike New and Read, this prompt appears whatever m_UserLevel is, as long as a
        /// configuration is loaded. Cancel keeps the form open and any other answer except Yes
        /// closes it without saving. Yes closes only if the save succeeds or the user confirms
        /// after a failed one.
        /// </summary>
        private void frmZoneSystemConfigurationTool_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult optionChosen = DialogResult.None;
            if (lblSystemConfigName.Text != m_init_string)
            {
                optionChosen = frmDialog.ShowDialogForm(this, "Save existing configuration before closing?   ", "Whoops!...", MessageBoxButtons.YesNoCancel);
                if (optionChosen == DialogResult.Yes)           //Save Config file Before Closing
                {
                    bool result = SaveConfigToFile();
                    if (!result)
                    {
                        if (DialogResult.No == frmDialog.ShowDialogForm(this, "Save Failed/Cancelled. Do you still wish to exit?   ", "Whoops!...", MessageBoxButtons.YesNo))
                            e.Cancel = true;                            //Do not close the main window
                    }
                }
                else
                {
                    if (optionChosen == DialogResult.Cancel)            //Don't close, user navigated this..
                        e.Cancel = true;
                }
            }
        }

        private void tvCircuits_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Expanding one node opens its whole subtree, and EnsureVisible then scrolls that node
            // into view.
            if (e.Node.IsExpanded)
                e.Node.ExpandAll();

            e.Node.EnsureVisible();
        }


        private void frmZoneSystemConfigurationTool_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; any other data leaves Effect as it arrived.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }


        private void chkbShowUnconfiguredModules_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the module list on every toggle so it follows the checkbox.
            UpdateLvModules();
        }

        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            // The button and a double-click on lblFileDetails both load a firmware file and then
            // put focus on lvFirmware.
            LoadFirmwareFile();
            lvFirmware.Focus();
        }

        private void lblFileDetails_DoubleClick(object sender, EventArgs e)
        {
            LoadFirmwareFile();
            lvFirmware.Focus();
        }

        private void btnEditInverterCharger_Click(object sender, EventArgs e)
        {
            // An inverter/charger is edited by this button, a double-click or Enter in its tree,
            // and deleted by its button or the Delete key.
            EditInverterCharger();
        }

        private void tvConfiguredInverterChargers_DoubleClick(object sender, EventArgs e)
        {
            EditInverterCharger();
        }

        private void btnDeleteInverterCharger_Click(object sender, EventArgs e)
        {
            DeleteInverterCharger();
        }

        private void tvConfiguredInverterChargers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditInverterCharger();
            }
        }

        private void tvConfiguredInverterChargers_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteInverterCharger();
            }
        }

        private void btnEditACMIContactor_Click(object sender, EventArgs e)
        {
            // ACMI contactors follow the same pattern: button, double-click or Enter to edit,
            // button or Delete key to remove.
            EditACMIContactor();
        }

        private void tvACMIContactors_DoubleClick(object sender, EventArgs e)
        {
            EditACMIContactor();
        }

        private void tvACMIContactors_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditACMIContactor();
            }
        }

        private void tvACMIContactors_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteACMIContactors();
            }
        }

        private void btnRemoveACMIContactor_Click(object sender, EventArgs e)
        {
            DeleteACMIContactors();
        }



        private void rbListLoadsAlphabetically_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnMBRepeatPower_Click(object sender, EventArgs e)
        {

        }

        private void btnMBRepeatEdit_Click(object sender, EventArgs e)
        {
            // MB repeat data is edited and removed the same way as ACMI contactors.
            EditMBRepeatData();
        }

        private void tvMBRepeatData_DoubleClick(object sender, EventArgs e)
        {
            EditMBRepeatData();
        }

        private void tvMBRepeatData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditMBRepeatData();
            }
        }

        private void tvMBRepeatData_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteMBRepeatDatas();
            }
        }

        private void btnMBRepeatRemove_Click(object sender, EventArgs e)
        {
            DeleteMBRepeatDatas();
        }

        private void btnAlarmDetailsEditor_Click(object sender, EventArgs e)
        {
            // The alarm details and unit settings editors are opened through Start(this), not
            // through ShowDialog as m_FrmSystemModification is in New.
            m_FrmAlarmDetailsEditor.Start(this);
        }

        private void btnEditPGNSwitching_Click(object sender, EventArgs e)
        {
            // PGN switching and time-of-day switching below each use a button, double-click and
            // Enter to edit, and a button or the Delete key to remove.
            EditPGNSwitch();
        }

        private void tvPGNSwitching_DoubleClick(object sender, EventArgs e)
        {
            EditPGNSwitch();
        }

        private void tvPGNSwitching_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditPGNSwitch();
            }
        }

        private void tvPGNSwitching_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeletePGNSwitch();
            }
        }

        private void btnRemovePGNSwitching_Click(object sender, EventArgs e)
        {
            DeletePGNSwitch();
        }

        private void btnEditTimeOfDaySwitching_Click(object sender, EventArgs e)
        {
            EditTODSwitch();
        }

        private void tvTimeOfDaySwitching_DoubleClick(object sender, EventArgs e)
        {
            EditTODSwitch();
        }

        private void tvTimeOfDaySwitching_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                EditTODSwitch();
            }
        }

        private void tvTimeOfDaySwitching_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteTODSwitch();
            }
        }

        private void btnRemoveTimeOfDaySwitching_Click(object sender, EventArgs e)
        {
            DeleteTODSwitch();
        }

        private void btnUnitSettings_Click(object sender, EventArgs e)
        {
            m_FrmUnitSettings.Start(this);
        }
    }
}
