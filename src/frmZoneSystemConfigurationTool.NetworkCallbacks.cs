/*
 * Moves data between the form's controls and the native zone-system configuration that
 * Module1.m_ZoneSystem points to, and receives status callbacks from network and firmware work.
 * The instance methods edit the selected contactor, PGN switch or time-of-day switch, copy circuit
 * loads, reset global defaults, clear deleted circuit ids and save the configuration bytes to a
 * file; they find records through tree-node Tags that hold vector indices. The static callbacks
 * reach the form through m_pFrmZoneSystemConfigurationTool and hand their work to its UI thread
 * with BeginInvoke, so that the matching On… method updates the controls. The edit methods take a
 * switch key before their dialog runs and compare it afterwards, because the dialog can change the
 * record in place.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Security.Principal;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Win32;

namespace BeldaNo
{
	public partial class frmZoneSystemConfigurationTool : Form
	{
		 private unsafe void GetUserCircuitDisplayCategories()
		{
			// Each category slot in m_UserCategory sits 33 bytes after the previous one and takes
			// at most 32 characters, so the third box starts at offset 2 * 33 = 66; the length
			// returned by the conversion is stored as an sbyte in the matching
			// m_UserCategoryLength entry.
			Module1.m_ZoneSystem->m_UserCategoryLength[0] = (sbyte)Module1.ConvertStringToChars(tbUserCategory1.Text, Module1.m_ZoneSystem->m_UserCategory + 0 * 33, 32u);
			Module1.m_ZoneSystem->m_UserCategoryLength[1] = (sbyte)Module1.ConvertStringToChars(tbUserCategory2.Text, Module1.m_ZoneSystem->m_UserCategory + 1 * 33, 32u);
			Module1.m_ZoneSystem->m_UserCategoryLength[2] = (sbyte)Module1.ConvertStringToChars(tbUserCategory3.Text, Module1.m_ZoneSystem->m_UserCategory + 2 * 33, 32u);
			Module1.m_ZoneSystem->m_UserCategoryLength[3] = (sbyte)Module1.ConvertStringToChars(tbUserCategory4.Text, Module1.m_ZoneSystem->m_UserCategory + 3 * 33, 32u);
			Module1.m_ZoneSystem->m_UserCategoryLength[4] = (sbyte)Module1.ConvertStringToChars(tbUserCategory5.Text, Module1.m_ZoneSystem->m_UserCategory + 4 * 33, 32u);
		}

        private unsafe tModuleType isMeterPartOfMasterVoltModule()
        {
			// The selected node's Tag must hold an int index into m_ZoneMeters, and a node must be
			// selected. Only the low 16 bits of m_DipswitchChannel are kept, and the high byte is
			// the dipswitch: for 0x1203 the type comes from dipswitch 0x12.
			ushort switchKey = (ushort)(Module1.MeterVectorAt(&Module1.m_ZoneSystem->m_ZoneMeters, (uint)(int)tvPowerMetering.SelectedNode.Tag)->m_DipswitchChannel & 0xffff);
			tModuleType isMasterVoltController = Module1.GetModuleTypeFromDipswitch((byte)(switchKey >> 8));
			return isMasterVoltController;
        }

		 private unsafe void SetDefaultGlobalValues()
		{
			// These locals only seed the numeric boxes. The same zero sets both the sleep delay
			// and the minimum dim level at the end of the method.
			int enableSleepMode = 2;
			int jalneLorSleepDelay = 0;
			double buttonPressDelay = 2.5;
            nbSmoothStartConstant.Value = enableSleepMode;
			nbCZoneSleepDelay.Value = jalneLorSleepDelay;
			nbLongPressDelay.Value = (decimal)buttonPressDelay;
			Module1.m_ZoneSystem->m_SoftStartTime = 15000;
			Module1.m_ZoneSystem->m_PowerUpDelay = 20000;
			Module1.m_ZoneSystem->m_ShutdownDelay = 8000;
			Module1.m_ZoneSystem->m_WakeDelay = 7000;
			Module1.m_ZoneSystem->m_SleepMode = 0;
			// Sets bit 16 of the global flags, in step with ticking the sleep checkbox below, and
			// clears bit 21 of the config flags.
			Module1.m_ZoneSystem->m_GlobalFlags |= (1 << 16);
			chkbEnableCZoneSleep.Checked = true;
			Module1.m_ZoneSystem->m_ConfigFlags &= ~(1 << 21);
			nbMinimumDimLevel.Value = (decimal)jalneLorSleepDelay;
		}

		 private unsafe void CopyCircuitLoads()
		{
			tCircuitConfig *pCircuit;
			// The copy buffer is emptied first, so any early return below leaves nothing copied.
			Module1.LoadVectorClear(m_CopiedCircuitLoads);
			if (lvCircuitOutputs.SelectedItems.Count == 0)
				return;

			// Copying only goes ahead when exactly one circuit is selected; with none or several
			// the buffer stays empty.
			if ((lvCircuits.SelectedItems.Count == 1) && (lvCircuits.SelectedItems.Count <= 1))
			{
				// Find circuit associated with tag on the selected list view item
				pCircuit = null;
				for (uint circuitSearch = 0; circuitSearch < Module1.CircuitVectorSize(&Module1.m_ZoneSystem->m_Circuits); circuitSearch++)
				{
					if (Module1.CircuitVectorAt(&Module1.m_ZoneSystem->m_Circuits, circuitSearch)->m_CircuitId == (int)lvCircuits.SelectedItems[0].Tag)
					{
						pCircuit = Module1.CircuitVectorAt(&Module1.m_ZoneSystem->m_Circuits, circuitSearch);
						break;
					}
				}

				if (pCircuit == null)
					return;

				// add to list
				for (uint loadIndex = 0; loadIndex < lvCircuitOutputs.SelectedIndices.Count; loadIndex++)
				{
					// A selected row whose index is at or past the circuit's load count has no
					// load behind it and is skipped, so the buffer keeps the loads in selection
					// order.
					if (lvCircuitOutputs.SelectedIndices[(int)loadIndex] < (int)Module1.LoadVectorSize(&pCircuit->m_Loads))
					{
						Module1.LoadVectorPushBack(m_CopiedCircuitLoads, Module1.LoadVectorAt(&pCircuit->m_Loads, (uint)lvCircuitOutputs.SelectedIndices[(int)loadIndex]));
					}
				}
				lvCircuitOutputs.Focus();
			}
		}

		 private void SelectAllCircuitLoads()
		{
			for (int i = 0; i < lvCircuitOutputs.Items.Count; ++i)
			{
				lvCircuitOutputs.Items[i].Selected = true;
			}
		}

		 private unsafe void EditACMIContactor()
		{
			TreeNode node;
			TreeNode nodeParent;
			TreeNode nodeSubParent = node = (nodeParent = null);
			if (tvACMIContactors.SelectedNode == null)
				return;

			// Only third-level nodes (panel, then contactor, then source) stand for a contactor
			// record, so top and middle nodes are ignored.
			if ((tvACMIContactors.SelectedNode.Parent != null) && (tvACMIContactors.SelectedNode.Parent.Parent != null))
			{
				// The key (the low 16 bits of dipswitch/channel) is taken before the dialog
				// because ModifyContactor edits the record through the pointer passed to it.
				ushort contactorKey = (ushort)(Module1.ACMIContactorVectorAt(&Module1.m_ZoneSystem->m_ACMIContactors, (uint)(int)tvACMIContactors.SelectedNode.Tag)->m_DipswitchChannel & 0xffff);
				if (m_FrmACMIContactorConfig.ModifyContactor(this, Module1.ACMIContactorVectorAt(&Module1.m_ZoneSystem->m_ACMIContactors, (uint)(int)tvACMIContactors.SelectedNode.Tag), m_LoadLabels, m_AcLabels, m_FrmACMeterMain, m_MasterBusDevices))
				{
					// After a successful edit the key is read again, so the search below looks for
					// the contactor's possibly new dipswitch/channel.
					if (contactorKey != (Module1.ACMIContactorVectorAt(&Module1.m_ZoneSystem->m_ACMIContactors, (uint)(int)tvACMIContactors.SelectedNode.Tag)->m_DipswitchChannel & 0xffff))
					{
						contactorKey = (ushort)(Module1.ACMIContactorVectorAt(&Module1.m_ZoneSystem->m_ACMIContactors, (uint)(int)tvACMIContactors.SelectedNode.Tag)->m_DipswitchChannel & 0xffff);
					}

					// Rebuilding the trees replaces their nodes, so the old selection is lost and
					// has to be found again by key.
					UpdateTvACMIContactors();
					UpdateTvMeters();
					for (uint panelIndex = 0; panelIndex < tvACMIContactors.Nodes.Count; ++panelIndex)
					{
						nodeParent = tvACMIContactors.Nodes[(int)panelIndex];
						for (uint contactorIndex = 0; contactorIndex < nodeParent.Nodes.Count; ++contactorIndex)
						{
							nodeSubParent = nodeParent.Nodes[(int)contactorIndex];
							for (uint sourceIndex = 0; sourceIndex < nodeSubParent.Nodes.Count; ++sourceIndex)
							{
								node = nodeSubParent.Nodes[(int)sourceIndex];
								// Every source node under every contactor is checked against the
								// key; if several match, the last one found stays selected.
								if ((Module1.ACMIContactorVectorAt(&Module1.m_ZoneSystem->m_ACMIContactors, (uint)(int)node.Tag)->m_DipswitchChannel & 0xffff) == contactorKey)
								{
									tvACMIContactors.SelectedNode = node;
									node.EnsureVisible();
								}
							}
						}
					}

					tvACMIContactors.Focus();
				}
			}
		}

		 private unsafe void EditPGNSwitch()
		{
			if (tvPGNSwitching.SelectedNode == null)
				return;

			if (tvPGNSwitching.SelectedNode != null)
			{
				tJalneLorPGNSwitchConfig *pSwitch = Module1.PGNSwitchVectorAt(&Module1.m_ZoneSystem->m_PGNSwitches, (uint)(int)tvPGNSwitching.SelectedNode.Tag);
				// The switch address comes from the dipswitch (bits 8–15) and the channel (low
				// byte). Both bank controls for the old address are captured before the dialog can
				// change them.
				uint pgnAddress = Module1.GetSwitchIndex((uint)(pSwitch->m_DipswitchChannel >> 8 & 0xff), (uint)(pSwitch->m_DipswitchChannel & 0xff));
				uint oldFirstBankControl = Module1.GetFirstBankControl(pgnAddress);
				uint oldmm1 = Module1.GetSecondBankControl(pgnAddress);
				if (m_FrmPGNSwitching.Start(this, pSwitch, false, m_AllLabels))
				{
					uint newPgnAddress = Module1.GetSwitchIndex((uint)(pSwitch->m_DipswitchChannel >> 8 & 0xff), (uint)(pSwitch->m_DipswitchChannel & 0xff));
					// Nothing moves unless the dialog changed the dipswitch or channel; the old
					// bank control settings are then copied to the new address.
					if (pgnAddress != newPgnAddress)
					{
						uint newFirstBankControl = Module1.GetFirstBankControl(newPgnAddress);
						Module1.CopyFirstBankControl(oldFirstBankControl, newFirstBankControl);
						uint newmm1 = Module1.GetSecondBankControl(newPgnAddress);
						Module1.CopySecondBankControl(oldmm1, newmm1);
						// Circuit output references exist at the address and at address + 16. They
						// move with the switch when both old and new types are output switches,
						// and are deleted when the new type is not; when the old type was not an
						// output switch they are left alone.
						if (Module1.IsOutputSwitchType(Module1.GetSwitchType(Module1.GetSwitchEntry(pgnAddress))))
						{
							if (Module1.IsOutputSwitchType(Module1.GetSwitchType(Module1.GetSwitchEntry(newPgnAddress))))
							{
								Module1.MoveCircuitOutputReferences((ushort)pgnAddress, (ushort)newPgnAddress);
								Module1.MoveCircuitOutputReferences((ushort)(pgnAddress + 16), (ushort)(newPgnAddress + 16));
							}
							else
							{
								RemoveCircuitOutputReferencesForIndex((ushort)pgnAddress);
								RemoveCircuitOutputReferencesForIndex((ushort)(pgnAddress + 16));
							}
						}
					}

					UpdateTvPgnSwitches();
				}
			}
		}

		 private unsafe void EditTODSwitch()
		{
			if (tvTimeOfDaySwitching.SelectedNode == null)
				return;

			if (tvTimeOfDaySwitching.SelectedNode != null)
			{
				// The key is dipswitch << 8 plus the channel, so dipswitch 0x05 on channel 0x03
				// gives 0x0503. It is read before ModifyTODSwitch changes the record.
				ushort switchIndex = (ushort)((((uint)(ushort)(Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag)->m_DipswitchChannel >> 8 & 0xff)) << 8) + (ushort)(Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag)->m_DipswitchChannel & 0xff));
				if (m_FrmTODSwitchModification.ModifyTODSwitch(this, Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag), m_AllLabels))
				{
					// When the key has changed, every circuit switch reference and output
					// reference that used the old key is rewritten to the new one.
					if ((((ushort)(Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag)->m_DipswitchChannel >> 8 & 0xff)) << 8) + (ushort)(Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag)->m_DipswitchChannel & 0xff) != switchIndex)
					{
						ChangeCircuitSwitchReferencesForIndex(switchIndex, (ushort)((((ushort)(Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag)->m_DipswitchChannel >> 8 & 0xff)) << 8) + (ushort)(Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag)->m_DipswitchChannel & 0xff)));
						ChangeCircuitOutputReferencesForIndex(switchIndex, (ushort)((((ushort)(Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag)->m_DipswitchChannel >> 8 & 0xff)) << 8) + (ushort)(Module1.TODSwitchVectorAt(&Module1.m_ZoneSystem->m_TODSwitchConfigs, (uint)(int)tvTimeOfDaySwitching.SelectedNode.Tag)->m_DipswitchChannel & 0xff)));
					}

					UpdateTvTODSwitches();
				}
			}
		}

		 static unsafe void UpdateNetworkStatusProgressBar(int progressPercent)
		{
			// Only forwards to UpdateProgressBar, which handles the UI-thread marshalling.
			UpdateProgressBar(progressPercent);
		}

		 static unsafe void UpdateFirmwareDeviceList()
		{
			UpdateFirmwareList();
		}

		 unsafe static void UpdateFirmwareProgress(_tJalneLorFirmwareState firmwareState, float progress, int total, int errors, int totalBytes, int progressBytes, ushort productId, byte errorDipswitch)
		{
			// BeginInvoke returns at once and runs the handler on the form's thread. Before the
			// form has a window handle, the update is dropped.
			if (m_pFrmZoneSystemConfigurationTool.IsHandleCreated)
				m_pFrmZoneSystemConfigurationTool.BeginInvoke(new DelegateOnUpdateFirmwareProgress(OnUpdateFirmwareProgress), firmwareState, progress, total, errors, totalBytes, progressBytes, productId, errorDipswitch);
		}

		 unsafe static void OnUpdateFirmwareProgress(_tJalneLorFirmwareState firmwareState, float progress, int total, int errors, int totalBytes, int progressBytes, ushort productId, byte errorDipswitch)
		{
			frmFirmwareUpdateProgress.UpdateState(firmwareState, progress, total, errors, totalBytes, progressBytes, productId, errorDipswitch);
		}

		 unsafe static void AddNetworkModule(byte moduleType, byte dipswitch, byte sourceAddress, byte moduleSpecificValue2)
		{
			// Same marshalling pattern as the firmware progress callback: the four bytes are
			// passed through unchanged to OnAddNetworkModule on the UI thread.
			if (m_pFrmZoneSystemConfigurationTool.IsHandleCreated)
				m_pFrmZoneSystemConfigurationTool.BeginInvoke(new DelegateOnModifyNetworkModule(OnAddNetworkModule), moduleType, dipswitch, sourceAddress, moduleSpecificValue2);
		}

		 unsafe static void RemoveNetworkModule(byte moduleType, byte dipswitch, byte sourceAddress, byte moduleSpecificValue2)
		{
			if (m_pFrmZoneSystemConfigurationTool.IsHandleCreated)
				m_pFrmZoneSystemConfigurationTool.BeginInvoke(new DelegateOnRemoveNetworkModule(OnRemoveNetworkModule), moduleType, dipswitch, sourceAddress, moduleSpecificValue2);
		}

		 unsafe static void RemoveMasterbusModule(byte index)
		{
			// The byte index is queued to OnRemoveMasterbusModule, which checks it against the
			// device count.
			if (m_pFrmZoneSystemConfigurationTool.IsHandleCreated)
				m_pFrmZoneSystemConfigurationTool.BeginInvoke(new DelegateOnRemoveMasterbusModule(OnRemoveMasterbusModule), (index));
		}

		 unsafe static void UpdateConfigFileFromNetworkReady()
		{
			if (m_pFrmZoneSystemConfigurationTool.IsHandleCreated)
				m_pFrmZoneSystemConfigurationTool.BeginInvoke(new DelegateOnUpdateConfigFileFromNetworkReady(OnUpdateConfigFileFromNetworkReady));
		}

		 unsafe static void OnUpdateConfigFileFromNetworkReady()
		{
		}

		 unsafe static void UpdateMasterBusDeviceList()
		{
			String temp;
			ListViewItem item = null;
			temp = null;
			// BeginUpdate/EndUpdate keep the list from redrawing while it is cleared and refilled
			// one row per device.
			m_pFrmZoneSystemConfigurationTool.lvDetectedMasterbusDevices.BeginUpdate();
			m_pFrmZoneSystemConfigurationTool.lvDetectedMasterbusDevices.Items.Clear();
			for (uint mbDeviceIndex = 0; mbDeviceIndex < Module1.MasterBusDeviceVectorSize(m_MasterBusDevices); ++mbDeviceIndex)
			{
				temp = Module1.ConvertCharsToString(Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, mbDeviceIndex)->m_ShortProductName, 32u);
				item = new ListViewItem(temp);
				// The second column shows the model name when that field is non-null. Otherwise it
				// shows the company name when its first character is not zero, and the product
				// version when it is.
				if (Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, mbDeviceIndex)->m_ModelName != null)
				{
					temp = Module1.ConvertCharsToString(Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, mbDeviceIndex)->m_ModelName, 32u);
					item.SubItems.Add(temp);
				}
				else if (Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, mbDeviceIndex)->m_CompanyName[0] != 0)
				{
					temp = Module1.ConvertCharsToString(Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, mbDeviceIndex)->m_CompanyName, 32u);
					item.SubItems.Add(temp);
				}
				else
				{
					temp = Module1.ConvertCharsToString(Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, mbDeviceIndex)->m_ProductVersion, 32u);
					item.SubItems.Add(temp);
				}
				temp = Module1.ConvertCharsToString(Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, mbDeviceIndex)->m_FirmwareVersion, 32u);
				// Firmware strings longer than 8 characters that start with this prefix are
				// shortened to the prefix plus the ninth character in brackets, so a 10-character
				// value "77030450AB" shows as "77030450 (A)".
				if ((temp.Length > 8) && (temp.Substring(0, 8) == "77030450"))
				{
					temp = temp.Substring(0, 8) + " (" + temp.Substring(8, 1) + ")";
				}

				item.SubItems.Add(temp);
				temp = Module1.ConvertCharsToString(Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, mbDeviceIndex)->m_FirmwareVersionBootLoader, 32u);
				item.SubItems.Add(temp);
				m_pFrmZoneSystemConfigurationTool.lvDetectedMasterbusDevices.Items.Add(item);
			}

			uint numberOfModules = Module1.MasterBusDeviceVectorSize(m_MasterBusDevices);
			// Format "D0" prints the count as a plain integer, for example "(3)".
			m_pFrmZoneSystemConfigurationTool.lblDetectedMasterbusDevices.Text = "Detected MasterBus Devices (" + numberOfModules.ToString("D0") + "):";
			m_pFrmZoneSystemConfigurationTool.lvDetectedMasterbusDevices.EndUpdate();
		}

		 unsafe static void OnRemoveMasterbusModule(uint index)
		{
			// Flag the module for deletion rather than removing it from the vector
			if (index < Module1.MasterBusDeviceVectorSize(m_MasterBusDevices))
				Module1.MasterBusDeviceVectorAt(m_MasterBusDevices, index)->m_DeleteModule = 1;

			// The views are refreshed even when the index was out of range and nothing was
			// flagged.
			UpdateNetworkModules();
			UpdateMasterBusDeviceList();
		}

		 unsafe static String GetAlarmString(ushort alarmId)
		{
			String temp;
			// Ids 1 to 34 each have a fixed text; 0 and every other value give "Unknown Alarm".
			switch ((int)alarmId)
			{
				case 1:
				temp = "AC Voltage Error";
				break;

				case 2:
				temp = "AC Frequency Error";
				break;

				case 3:
				temp = "AC High Power";
				break;

				case 4:
				temp = "DC Low Voltage";
				break;

				case 5:
				temp = "DC Very Low Voltage";
				break;

				case 6:
				temp = "DC High Voltage";
				break;

				case 7:
				temp = "DC Low Battery Capacity";
				break;

				case 8:
				temp = "High Level";
				break;

				case 9:
				temp = "Low Level";
				break;

				case 10:
				temp = "Input Fault";
				break;

				case 11:
				temp = "Low Run Current";
				break;

				case 12:
				temp = "Over Current";
				break;

				case 13:
				temp = "Short Circuit";
				break;

				case 14:
				temp = "Missing Controller";
				break;

				case 15:
				temp = "Reverse Current";
				break;

				case 16:
				temp = "Current Cal Error";
				break;

				case 17:
				temp = "Missing Output";
				break;

				case 18:
				temp = "Systems On";
				break;

				case 19:
				temp = "AC Very High Power";
				break;

				case 20:
				temp = "AC Low Power";
				break;

				case 21:
				temp = "DC Very Low Battery Capacity";
				break;

				case 22:
				temp = "DC High Battery Capacity";
				break;

				case 23:
				temp = "DC Load Shedding Low";
				break;

				case 24:
				temp = "DC Load Shedding Very Low";
				break;

				case 25:
				temp = "AC Load Shedding Low";
				break;

				case 26:
				temp = "AC Load Shedding Very Low";
				break;

				case 27:
				temp = "AC Mains Reverse Polarity";
				break;

				case 28:
				temp = "AC Mains Manual Override";
				break;

				case 29:
				temp = "Master Bus";
				break;

				case 30:
				temp = "OI Hardware Fault";
				break;

				case 31:
				temp = "AC Loss of Supply";
				break;

				case 32:
				temp = "Very High Level";
				break;

				case 33:
				temp = "Very Low Level";
				break;

				case 34:
				temp = "PGN Switch";
				break;

				default:
				temp = "Unknown Alarm";
				break;
			}

			return temp;
		}

		 unsafe static void UpdateFirmwareList()
		{
			if (m_pFrmZoneSystemConfigurationTool.IsHandleCreated)
				m_pFrmZoneSystemConfigurationTool.BeginInvoke(new DelegateOnUpdateFirmwareList(OnUpdateFirmwareList));
		}

		 unsafe static void UpdateDebugList(byte dipswitch, String message)
		{
			if (m_pFrmZoneSystemConfigurationTool.IsHandleCreated)
				m_pFrmZoneSystemConfigurationTool.BeginInvoke(new DelegateOnUpdateDebugList(OnUpdateDebugList), dipswitch, message);
		}

		 unsafe static uint ConvertVersionStringToInt(sbyte* @string)
		{
			// Reads up to four numeric fields from a 32-character buffer. Any run of non-digits
			// separates fields, and fields missing at the end count as 0.
			uint stringIndex = 0;
			uint int32Version = 0;
			uint int32Field = 0;
			for (uint versionField = 0; versionField < 4; ++versionField)
			{
				int32Field = 0;
				while ((stringIndex < 32) && (@string[stringIndex] >= 48) && (@string[stringIndex] < 58))
				{
					int32Field *= 10;
					int32Field += (uint)(@string[stringIndex] - 48);
					++stringIndex;
				}

				// Skipping non-digits after each field also means a leading non-digit shifts the
				// fields: "v1.2" parses as 0, 1, 2, 0.
				while ((stringIndex < 32) && ((@string[stringIndex] < 48) || (@string[stringIndex] >= 58)))
				{
					++stringIndex;
				}

				if (versionField < 3)
					int32Version |= (uint)(int32Field << (3 - (int)versionField) * 8 + 4);
                else
                    int32Version |= (uint)int32Field;
            }

			return int32Version;
		}

		 unsafe static void UpdateProgressBar(int progressPercent)
		{
			if (m_pFrmZoneSystemConfigurationTool.IsHandleCreated)
				m_pFrmZoneSystemConfigurationTool.BeginInvoke(new DelegateOnUpdateProgressBar(OnUpdateProgressBar), progressPercent);
		}

		 unsafe static void OnUpdateProgressBar(int progressPercent)
		{
			// Zero or a negative value resets and hides the bar; any other value shows it, clamped
			// to the bar's range, so 150 against a maximum of 100 displays 100.
			if (progressPercent <= 0)
			{
				ppbNetworkStatus.Value = 0;
				ppbNetworkStatus.Visible = false;
			}
			else
			{
				ppbNetworkStatus.Visible = true;
				if (progressPercent > ppbNetworkStatus.Maximum)
				{
					progressPercent = (int)ppbNetworkStatus.Maximum;
				}
				else if (progressPercent < ppbNetworkStatus.Minimum)
				{
					progressPercent = (int)ppbNetworkStatus.Minimum;
				}

				ppbNetworkStatus.Value = (int)progressPercent;
			}
		}

		 unsafe static void OnDisplayError(String errorString)
		{
			frmDialog.ShowDialogForm(m_pFrmZoneSystemConfigurationTool, errorString, "Whoops...", MessageBoxButtons.OK);
		}

		 unsafe static void UpdateLabel(Label pLabelForUpdate, String pUpdateString, Color colour)
		{
			// The string is stored in tOnlineFirmwareUpdate.m_networkString at once, on the
			// calling thread, before the label itself is updated on the UI thread.
			tOnlineFirmwareUpdate.m_networkString = pUpdateString;
			pLabelForUpdate.BeginInvoke(new DelegateOnUpdateLabel(OnUpdateLabel), pLabelForUpdate, pUpdateString, colour);
		}

		 unsafe static void OnUpdateLabel(Label plabelForUpdate, String pUpdateString, Color colour)
		{
			// Text containing "Usage" replaces only the label's part from "Usage" onward, or is
			// appended when the label has none: "Online Usage 10%" updated with "Usage 20%"
			// becomes "Online Usage 20%". Any other text replaces the whole label, and the colour
			// is always applied.
			if (pUpdateString.IndexOf("Usage") >= 0)
			{
				if (plabelForUpdate.Text.IndexOf("Usage") >= 0)
					plabelForUpdate.Text = plabelForUpdate.Text.Substring(0, plabelForUpdate.Text.IndexOf("Usage")) + pUpdateString;
				else
					plabelForUpdate.Text = plabelForUpdate.Text + pUpdateString;
			}
			else
			{
				plabelForUpdate.Text = pUpdateString;
			}

			plabelForUpdate.ForeColor = colour;
		}

		 unsafe bool SaveConfigToFile()
		{
			SaveFileDialog dlg;
			uint configCompareLength;
			String configFilename;
			Stream writeStream = null;
			dlg = null;
			configFilename = null;
			Byte[] configArray = null;
			writeStream = null;
			dlg = new SaveFileDialog();
			// The default config folder under the user's Documents is created if missing, and is
			// used as the start folder while none has been remembered.
			if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\"))
			{
				Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\");
			}

			if (m_ConfigFileStartFolder == "")
				m_ConfigFileStartFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\JalneLor\\Config Files\\";

			dlg.InitialDirectory = m_ConfigFileStartFolder;
			dlg.Filter = "JalneLor Config files (*.zcf)|*.zcf";
			dlg.FilterIndex = 0;
			dlg.RestoreDirectory = false;
			if (m_ConfigFileStartName != "")
			{
				dlg.FileName = m_ConfigFileStartName;
			}
			else
			{
				dlg.FileName = lblSystemConfigName.Text + ".zcf";
			}

			if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// A new folder choice is remembered and written out through WritePaths, so the
				// next dialog opens there.
				if (m_ConfigFileStartFolder != System.IO.Path.GetDirectoryName(dlg.FileName) + "\\")
				{
					m_ConfigFileStartFolder = System.IO.Path.GetDirectoryName(dlg.FileName) + "\\";
					WritePaths();
				}

				// Takes the name after the last backslash, minus its last four characters (the
				// extension): "C:\\Boats\\Yacht.zcf" gives "Yacht". This assumes a four-character
				// extension.
				configFilename = dlg.FileName.Substring(dlg.FileName.LastIndexOf("\\") + 1, dlg.FileName.Length - 4 - (dlg.FileName.LastIndexOf("\\") + 1));
				if ((m_ConfigFileStartName == "") || (configFilename != m_ConfigFileStartName))
				{
					lblSystemConfigName.Text = configFilename;
				}

				// The name is written into the system (at most 40 characters) before conversion,
				// so the saved bytes hold the new name.
				Module1.m_ZoneSystem->m_ConfigNameLength = (sbyte)Module1.ConvertStringToChars(lblSystemConfigName.Text, Module1.m_ZoneSystem->m_ConfigName, 40u);
				if (ConvertConfigFileToBytes() == false)
				{
					frmDialog.ShowDialogForm(this, "Error!!! File NOT Saved!?.", "Whoops!...", MessageBoxButtons.OK);
					return false;
				}

				writeStream = dlg.OpenFile();
				if (writeStream != null)
				{
					configArray = null;
					// The native byte vector is copied one byte at a time into a managed array of
					// the same size so it can be handed to Stream.Write.
					Array.Resize(ref configArray, (int)(Module1.ByteVectorSize(m_ConfigFileArrayBytes)));
					for (configCompareLength = 0; configCompareLength < Module1.ByteVectorSize(m_ConfigFileArrayBytes); ++configCompareLength)
					{
						configArray[(int)configCompareLength] = *Module1.ByteVectorAt(m_ConfigFileArrayBytes, configCompareLength);
					}

					writeStream.Write(configArray, 0, configArray.Length);
					writeStream.Close();
					m_ConfigFileStartName = configFilename;
				}
				// Returns true once the dialog was accepted and conversion succeeded; false means
				// cancel or a conversion failure.
				return true;
			}
			return false;
		}

		 private void UpdateAllLists()
		{
			UpdateLvModules();
			UpdateTvModuleDetails();
			UpdateTvACMIContactors();
			UpdateLvLoads();
			UpdateTvSiChannels();
			// The circuit order type is set before the circuit list is rebuilt.
			UpdateCircuitsOrderingType();
			UpdateLvCircuits();
			UpdateTvInvertersChargers();
			UpdateTvMBRepeatDatas();
			UpdateTvPgnSwitches();
			UpdateTvTODSwitches();
			UpdateTvGenerators();
			UpdateTvAutoGeneratorControl();
			UpdateTvWaterMakers();
			UpdateTvDometicHvac();
			UpdateTvZipdeeAwnings();
			UpdateTvFantasticFans();
			UpdateTvRemoteControls();
			UpdateTvLevelControl();
			UpdateTvThirdPartyGenerators();
			UpdateTvAudioControls();
			UpdateTvWipers();
			UpdateTvTyrePressure();
			UpdateTvFathomGenerators();
			wCustomPGN.UpdateCustomPGNView(false);
			wRGBLighting.UpdateRGBLighting(false);
			// If circuits exist but none is selected, the first is selected, so that a circuit is
			// selected when the updates that follow run.
			if ((lvCircuits.Items.Count > 0) && (lvCircuits.SelectedItems.Count == 0))
			{
				lvCircuits.Items[0].Selected = true;
			}

			UpdateLvLogicBlocks();
			UpdateLvLogicBlockInputs();
			UpdateNetworkModules();
			UpdateTvSiChannels();
			UpdateLvCircuitSwitches();
			UpdateLvCircuitOutputs();
			UpdateTvMeters();
			UpdateTvUIRelationships();
			UpdateTvUILocalRemoteCircuits();
			UpdateConfigInfo();
			UpdateConfigFilePasswordButton();
		}

		 private void ListViewDeselectAll(ListView listView)
		{
			for (int i = 0; i < listView.Items.Count; ++i)
			{
				listView.Items[i].Selected = false;
			}
		}

		 private unsafe void DeleteCircuitIdReferences(ushort circuitId)
		{
			// Each alarm circuit slot that held the deleted id is set to 0xFFFF, and its combo box
			// goes back to index 0.
			if (Module1.m_ZoneSystem->m_ConfigCircuitId.m_Critical == circuitId)
			{
				Module1.m_ZoneSystem->m_ConfigCircuitId.m_Critical = unchecked((ushort)-1);
				cbCriticalAlarmCircuit.SelectedIndex = 0;
			}

			if (Module1.m_ZoneSystem->m_ConfigCircuitId.m_Important == circuitId)
			{
				Module1.m_ZoneSystem->m_ConfigCircuitId.m_Important = unchecked((ushort)-1);
				cbImportantAlarmCircuit.SelectedIndex = 0;
			}

			if (Module1.m_ZoneSystem->m_ConfigCircuitId.m_Standard == circuitId)
			{
				Module1.m_ZoneSystem->m_ConfigCircuitId.m_Standard = unchecked((ushort)-1);
				cbStandardAlarmCircuit.SelectedIndex = 0;
			}

			if (Module1.m_ZoneSystem->m_ConfigCircuitId.m_Warning == circuitId)
			{
				Module1.m_ZoneSystem->m_ConfigCircuitId.m_Warning = unchecked((ushort)-1);
				cbWarningAlarmCircuit.SelectedIndex = 0;
			}

			// The sleep circuit id lives in the upper 16 bits, so setting that half to all ones
			// clears it while the lower half stays: 0x0007xxxx becomes 0xFFFFxxxx. The sleep-wake
			// id is in the lower 16 bits and is cleared the same way.
			if (((Module1.m_ZoneSystem->m_SleepCircuitIds >> 16) & 0xffff) == circuitId)
			{
				Module1.m_ZoneSystem->m_SleepCircuitIds |= unchecked((int)(0xFFFF0000));
				cbCZoneSleepCircuit.SelectedIndex = 0;
			}

			if ((Module1.m_ZoneSystem->m_SleepWakeCircuitIds & 0xffff) == circuitId)
			{
				Module1.m_ZoneSystem->m_SleepWakeCircuitIds |= unchecked((int)(0x0000FFFF));
				cbSleepWakeVSLB.SelectedIndex = 0;
			}
		}

		 private unsafe void UpdateCircuitsOrderingType()
		{
			// Index 0 means the circuits are in default order; index 1 covers every other order.
			if (Module1.IsDefaultCircuitOrder(&Module1.m_ZoneSystem->m_Circuits))
			{
				cbCircuitDisplayOrder.SelectedIndex = 0;
			}
			else
			{
				cbCircuitDisplayOrder.SelectedIndex = 1;
			}
		}

		 /// <summary>
		 /// A logic block is a circuit whose first switch has a logic function (23 AND, 24 OR, 25 XOR; bit 6
		 /// inverts it), as the logic block dialog reads it. The selected block stays selected.
		 /// </summary>
		 private unsafe void UpdateLvLogicBlocks()
		{
			string[] types = { "AND", "OR", "XOR", "NAND", "NOR", "NXOR" };
			// The selected item's Tag (a boxed circuit id) is saved before the list is cleared,
			// and is matched again with Equals after the rebuild.
			object selected = lvLogicBlocks.SelectedItems.Count > 0 ? lvLogicBlocks.SelectedItems[0].Tag : null;
			lvLogicBlocks.BeginUpdate();
			lvLogicBlocks.Items.Clear();
			for (uint i = 0; i < Module1.CircuitCount(); i++)
			{
				tCircuitConfig* circuit = Module1.CircuitAt(i);
				// A circuit with no switches counts as options 0 and is never listed.
				int options = circuit->NumCircuitSwitches > 0 ? ((tZoneCommanderConfig*)Module1.pej(&circuit->controls, 0u))->configOptions : 0;
				// Bit 6 adds 3 to the name index: options 88 (64 + 24) gives 24 - 23 + 3 = 4,
				// which is "NOR".
				if ((options & 63) >= 23 && (options & 63) <= 25)
					lvLogicBlocks.Items.Add(new ListViewItem(new[] { circuit->getName(), types[(options & 63) - 23 + ((options & 64) != 0 ? 3 : 0)] }) { Tag = (int)circuit->id });
			}
			foreach (ListViewItem item in lvLogicBlocks.Items)
				item.Selected = item.Tag.Equals(selected);
			lvLogicBlocks.EndUpdate();
		}

		 static byte GetMirroredUnsignedChar(byte value)
		{
			byte target = 0;
			for (byte i = 0; i < 8; i = (byte)(i + 1u))
			{
				// Reverses the bit order: bit i moves to bit 7 - i, so 0x01 becomes 0x80 and 0x06
				// becomes 0x60.
				target |= (byte)(((value & (1 << i)) != 0 ? 1 : 0) << 7 - i);
			}

			return target;
		}
	}
}
