/*
 * Edits one ACMI contactor record through a modal WinForms dialog. The record is a packed 56-byte
 * native struct. ModifyContactor receives the caller's record, and UpdateFromContactorConfig
 * unpacks its bit fields into the controls. Only when the dialog closes with OK does
 * UpdateToContactorConfig pack the control values back into that same record, so Cancel leaves it
 * as it was. The form fills its own native lists of ACMI modules, channels and AC meter entries,
 * whose indices follow the combo box items, and reads the program-wide circuit, module and ACMI
 * lists at fixed offsets from Module1.main. Selection handlers recompute load group state and
 * enable or disable the dependent controls, and Dispose frees the native lists the constructor
 * allocated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using iTextSharp.text.pdf;
using System.Drawing;

namespace BeldaNo
{
	public partial class frmACMIContactorConfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// Points at the caller's record passed to ModifyContactor; it is both read when loading
		/// the controls and written on OK.
		/// </summary>
		private unsafe tCZoneACMIContactorConfig* m_pModifiedContactorConfig;
		/// <summary>
		/// A 56-byte native copy made in ModifyContactor, sized to match the memcpy there.
		/// </summary>
		private unsafe tCZoneACMIContactorConfig* m_pLocalContactorConfig;
		/// <summary>
		/// Filled in step with m_ModuleConfigs, so index i in both lists and item i of
		/// cbACMIModules describe the same ACMI; code indexes all three with
		/// cbACMIModules.SelectedIndex.
		/// </summary>
		private unsafe d_AcmiModuleConfigVector* m_ACMIModuleConfigs;
		/// <summary>
		/// Module entries whose first byte is the module's dipswitch, later packed into bits 8-15
		/// of the address field.
		/// </summary>
		private unsafe d_ModuleConfigQueue* m_ModuleConfigs;
		private ushort m_LastModuleIndex;
		/// <summary>
		/// Holds one channel number per cbSelectedChannel item; values 0 to 5 index the six load
		/// group bytes of an ACMI config.
		/// </summary>
		private unsafe d_ChannelDeque* m_AvailableChannels;
		/// <summary>
		/// Holds one AC meter instance byte per cbPhase1 item; the selected one is stored in bits
		/// 8-15 of the AC setup field.
		/// </summary>
		private unsafe d_AcDisplayDeque* m_AcInstances;
		private unsafe d_AcDisplayDeque* m_AcLines;
		/// <summary>
		/// Low nibble of the selected contactor's load group byte, where 0 means no load group; it
		/// is written back into bits 0-3 of the AC setup field.
		/// </summary>
		private byte m_LoadGroup;
		/// <summary>
		/// High nibble of that same byte. When it is nonzero the contactor parallels two load
		/// groups, which forces display type 3.
		/// </summary>
		private byte m_LoadGroupParallel;
		private unsafe d_EventConfigList* m_MasterBusDevices;
		private System.Windows.Forms.AutoCompleteStringCollection m_AcLabels;
		private frmACMeterMain m_FrmACMeterMain;
		/// <summary>
		/// Static, so the last non-parallel display type chosen is shared by every instance of this
		/// form.
		/// </summary>
		private static int m_nSelectedDisplayIndex;

		private System.Windows.Forms.ComboBox cbContactorDisplayType;
		private System.Windows.Forms.Label lblContactorDisplayType;
		private System.Windows.Forms.CheckBox chkbLine1;
		private System.Windows.Forms.CheckBox chkbLine2;
		private System.Windows.Forms.CheckBox chkbLine3;
		private System.Windows.Forms.ComboBox cbSupplyLostAlarmSeverity;
		private System.Windows.Forms.Label lblSupplyLostAlarmSeverity;
		private System.Windows.Forms.ComboBox cbCustomCircuit;
		private System.Windows.Forms.Label lblCustomCircuit;
		private System.Windows.Forms.ComboBox cbAutoChangeOverPriority;
		private System.Windows.Forms.Label lblAutoChangeoverEnable;
		private System.Windows.Forms.Label lblAutoChangeoverDelay;
		private System.Windows.Forms.NumericUpDown nbAutoChangeoverDelay;
		private System.Windows.Forms.Label lblAcceptanceRange;
		private System.Windows.Forms.NumericUpDown nbAcceptanceRange;
		private System.Windows.Forms.Label lblBreakBeforeMake;
		private System.Windows.Forms.NumericUpDown nbBreakBeforeMakeDelay;
		private System.Windows.Forms.Button btnACMIModuleConfigCancel;
		private System.Windows.Forms.Button btnACMIModuleConfigOk;
		private System.Windows.Forms.Label lblContactorInputNameHeading;
		private System.Windows.Forms.TextBox tbContactorInputName;
		private System.Windows.Forms.ComboBox cbSelectedChannel;
		private System.Windows.Forms.Label lblSelectedChannel;
		private System.Windows.Forms.Label lblOutputModule;
		private System.Windows.Forms.ComboBox cbACMIModules;
		private System.Windows.Forms.Label lblContactorFunction;
		private System.Windows.Forms.ComboBox cbPhase1;
		private System.Windows.Forms.Label lblAssociatedAcMeters;
		private System.Windows.Forms.Label lblMeterPhase2;
		private System.Windows.Forms.Label lblDisplayOrder;
		private System.Windows.Forms.ComboBox cbDisplayOrder;
		private System.ComponentModel.Container components;

		public unsafe frmACMIContactorConfig()
		{
			// Controls must exist before the rest of the constructor touches lblContactorFunction.
			InitializeComponent();

			//-----------------------------------------------------------------------------
			// Allocate Memory for a Temporary Contactor and ACMI Config's.
			//
			m_pLocalContactorConfig = (tCZoneACMIContactorConfig*)Module1.@new(56u);

			// Each list gets 12 raw bytes that a make* call then sets up; if the allocation
			// returns null the field stays null, and Dispose checks for that before freeing.
			d_AcmiModuleConfigVector* pACMIModuleConfigs = (d_AcmiModuleConfigVector*)Module1.@new(12u);
			m_ACMIModuleConfigs = (pACMIModuleConfigs != null) ? Module1.makeAcmiModuleConfigVector(pACMIModuleConfigs) : null;

			d_ModuleConfigQueue* pModuleConfigs = (d_ModuleConfigQueue*)Module1.@new(12u);
			m_ModuleConfigs = (pModuleConfigs != null) ? Module1.makeModuleConfigList(pModuleConfigs) : null;
			m_LastModuleIndex = 0;
			d_ChannelDeque* pAvailableChannels = (d_ChannelDeque*)Module1.@new(12u);
			m_AvailableChannels = (pAvailableChannels != null) ? Module1.makeChannelConfigureList(pAvailableChannels) : null;
			d_AcDisplayDeque* pAcInstances = (d_AcDisplayDeque*)Module1.@new(12u);
			m_AcInstances = (pAcInstances != null) ? Module1.makeAcInstanceList(pAcInstances) : null;
			d_AcDisplayDeque* pAcLines = (d_AcDisplayDeque*)Module1.@new(12u);
			m_AcLines = (pAcLines != null) ? Module1.makeAcInstanceList(pAcLines) : null;
			m_LoadGroup = 0;
			m_LoadGroupParallel = 0;
			lblContactorFunction.Visible = false;

			// Initialisation.
			d_EventConfigList* pMasterBusDevices = (d_EventConfigList*)Module1.@new(12u);
			m_MasterBusDevices = (pMasterBusDevices != null) ? Module1.makeEventConfigList(pMasterBusDevices) : null;
		}

		public unsafe bool ModifyContactor(IWin32Window owner, tCZoneACMIContactorConfig* pContactorConfig, AutoCompleteStringCollection galraraLabels, AutoCompleteStringCollection acLabels, frmACMeterMain acMeterMain, d_EventConfigList* masterBusDevices)
		{
			// Focus is set here and set again after the controls are loaded, just before
			// ShowDialog.
			this.tbContactorInputName.Focus();


			// Get AC Labels.
			m_AcLabels = acLabels;


			// Validate Input.
			if (pContactorConfig == null)
			{
				// Call Form to Show Dialog.
				frmDialog.ShowDialogForm(this, "Error: 'ModifyContactor' Called with 'pContactorConfig == nullptr' !!", "Whoops!...", MessageBoxButtons.OK);
				// Returns false without showing the dialog, exactly as a cancel would.
				return false;
			}
			else
			{
				// Get Contactor Config to Modify.
				m_pModifiedContactorConfig = pContactorConfig;

				// Make a Copy of Modifed Contactor into Local Contactor.
				Module1.memcpy((void*)m_pLocalContactorConfig, (void*)pContactorConfig, 56u);

				// Get Master List of Bus Devices for Config Form.
				m_MasterBusDevices = masterBusDevices;

				// Get ACMeterMain Config Form.
				m_FrmACMeterMain = acMeterMain;


				// Update GUI from Module Config.
				UpdateFromContactorConfig();


				// Set Keyboard Focus.
				this.tbContactorInputName.Focus();

				// Open Modal Dialog.
				DialogResult pResult = ShowDialog(owner);

				// Get Result and Process.
				switch (pResult)
				{
					// Only this path writes the controls back into the caller's record; every
					// other result leaves it unchanged.
					case DialogResult.OK:
						// Update Contactor Config.
						UpdateToContactorConfig();

						// OK.
						return true;

					// Any result other than OK, including closing the window, counts as cancel.
					default:
						// Cancel.
						return false;
				}
			}
		}
		/// <summary>
		/// Frees the native memory the constructor allocated when the form is disposed.
		/// </summary>
		protected override unsafe void Dispose(bool disposing)
		{
			// The native frees are inside the disposing branch, so they happen only on an explicit
			// Dispose and not from a finalizer.
			if (disposing)
			{
				IDisposable pDispose = null;

				if (components != null)
				{
					// Call Components Dispose.
					pDispose = (IDisposable)components;
					if (pDispose != null)
					{
						components.Dispose();
					}
				}

				// Release Dynamically Allocated Memory on Window Close.
				//
				// Free Memory.
				if (m_pLocalContactorConfig != null)
				{
					// The size passed here matches the 56 bytes allocated in the constructor.
					Module1.delete((void*)m_pLocalContactorConfig, 56u);
				}
				// Only cleared, not freed, because it points at the record the caller passed in.
				m_pModifiedContactorConfig = null;

				if (m_ACMIModuleConfigs != null)
				{
					d_AcmiModuleConfigVector* p_AcmiModuleConfigs = m_ACMIModuleConfigs;
					// Each list is released through the delete routine that matches its container
					// type, with a count of 1.
					Module1.deleteModuleConfigVectorPtr(p_AcmiModuleConfigs, 1u);
				}


				if (m_ModuleConfigs != null)
				{
					d_ModuleConfigQueue* p_ModuleConfigs = m_ModuleConfigs;
					Module1.deleteDisplayList(p_ModuleConfigs, 1u);
				}

				if (m_AvailableChannels != null)
				{
					d_ChannelDeque* p_AvailableChannels = m_AvailableChannels;
					Module1.deleteChannelDeque(p_AvailableChannels, 1u);
				}

				if (m_AcInstances != null)
				{
					d_AcDisplayDeque* p_AcInstances = m_AcInstances;
					Module1.deleteAcDisplayDeque(p_AcInstances, 1u);
				}

				if (m_AcLines != null)
				{
					d_AcDisplayDeque* p_AcLines = m_AcLines;
					Module1.deleteAcDisplayDeque(p_AcLines, 1u);
				}

				// Cleared without freeing, since ModifyContactor replaced it with the caller's
				// list.
				m_MasterBusDevices = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a label for contactor index on the ACMI whose byte at offset 204 equals
		/// dipswitch. Each of the six bytes from offset 205 packs a load group (low nibble) and a
		/// parallel group (high nibble), and load group names are 32-character fields spaced 33
		/// bytes apart from offset 0.
		/// </summary>
		private unsafe string GetContactorString(byte dipswitch, byte index)
		{
			tCZoneACMIModuleConfig* pdwACMIModuleConfig = null;
			uint OuterCount = 0u;
			string sFunction = null;

			sFunction = "";

			// Lookup Name Corresponding to 'dipswitch'.
			//
			OuterCount = 0u;
			// Linear search that leaves OuterCount at the matching entry, or at size when no entry
			// matches.
			while (OuterCount < Module1.size(m_ACMIModuleConfigs))
			{
				if (*((byte*)Module1.at(m_ACMIModuleConfigs, OuterCount) + 204) != dipswitch)
				{
					OuterCount += 1u;
					continue;
				}

				pdwACMIModuleConfig = Module1.at(m_ACMIModuleConfigs, OuterCount);
				break;
			}
			// Index 6 or higher would read past the six load group bytes, so it is treated as not
			// found.
			if (OuterCount >= Module1.size(m_ACMIModuleConfigs) || (uint)index >= 6u)
			{
				// Not Found.
				return "Unknown?...";
			}

			string sFunction2 = "";

			// Get Load Group, if any.
			byte LoadGroup = (byte)(*((byte*)pdwACMIModuleConfig + 205 + index) & 0xF);

			// A zero load group nibble means the contactor feeds nothing.
			if (LoadGroup == 0)
			{
				// Spare Contactor.
				return "C" + (index + 1).ToString() + ":  Spare Contactor";
			}


			// Get Supply Number.
			uint Supply = 1u;
			// Counts earlier contactors on the same load group that are not parallels. For
			// example, bytes 0x01, 0x21, 0x01 give Supply 2 for index 2: index 0 counts, and index
			// 1 is skipped because its high nibble is 2.
			OuterCount = 0u;
			while (OuterCount < (uint)index)
			{
				if (LoadGroup == (*((byte*)pdwACMIModuleConfig + 205 + (int)OuterCount) & 0xF) && (*((byte*)pdwACMIModuleConfig + 205 + (int)OuterCount) & 0xF0) == 0)
				{
					Supply++;
				}
				OuterCount++;
			}

			// Load Group Parallel?
			byte LoadGroupParallel = (byte)((*((byte*)pdwACMIModuleConfig + 205 + index) >> 4) & 0xF);

			// Get Names.
			if (0 < LoadGroup && LoadGroup < 7)
			{
				// Group g's name starts at (g - 1) * 33; groups 1 to 6 keep every read inside the
				// first 198 bytes.
				sFunction2 = Module1.ccharTostr((sbyte*)((byte*)pdwACMIModuleConfig + (LoadGroup - 1) * 33), 32u);
			}
			string sParallel = "";
			if (LoadGroupParallel > 0 && LoadGroupParallel < 7)
			{
				sParallel = Module1.ccharTostr((sbyte*)((byte*)pdwACMIModuleConfig + (LoadGroupParallel - 1) * 33), 32u);
			}


			// Build Description.
			if (sFunction2 != "" && sParallel != "")
			{
				// A contactor with both a load group and a parallel group is labelled only
				// "Parallel".
				sFunction = "Parallel";
			}
			else if (sFunction2 != "")
			{
				sFunction = "Supply " + Supply.ToString() + " for " + sFunction2;
			}
			else
			{
				sFunction = "C" + (index + 1).ToString() + ":  Undefined!";
			}

			return sFunction;
		}

		/// <summary>
		/// Reads the selected channel's load group byte from the selected ACMI, caches both nibbles
		/// in m_LoadGroup and m_LoadGroupParallel, and sets the function label, the name heading
		/// and which display and meter controls are enabled.
		/// </summary>
		private unsafe void UpdateContactorFunction()
		{
			// Get Contactor Config.
			if (cbSelectedChannel.Items.Count > 0 && Module1.size(m_AvailableChannels) > 0)
			{
				// Channel values above 5 have no load group byte, so nothing is read for them.
				if (cbSelectedChannel.SelectedIndex >= Module1.size(m_AvailableChannels) || *Module1.at(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex) > 5)
				{
					// Error:  First / Only Contactor in ACMI. Not Specified in ACMI Config.
					lblContactorFunction.Text = "Undefined!";
					lblContactorInputNameHeading.Text = "AC Supply Name:";
					return;
				}


				// Load Configured vs Lock Configured States.
				m_LoadGroup = (byte)(*((byte*)Module1.at(m_ACMIModuleConfigs, (uint)cbACMIModules.SelectedIndex) + 205 + *Module1.at(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex)) & 0xF);
				m_LoadGroupParallel = (byte)((*((byte*)Module1.at(m_ACMIModuleConfigs, (uint)cbACMIModules.SelectedIndex) + 205 + *Module1.at(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex)) >> 4) & 0xF);

				string sLoadGroup = "";
				string sLoadGroupParallel = "";

				// Get Names.
				if (0 < m_LoadGroup && m_LoadGroup < 7)
				{
					// With a valid load group, the display type, display order, meter and line
					// controls are enabled.
					sLoadGroup = Module1.ccharTostr((sbyte*)((byte*)Module1.at(m_ACMIModuleConfigs, (uint)cbACMIModules.SelectedIndex) + (m_LoadGroup - 1) * 33), 32u);
					lblContactorDisplayType.Enabled = true;
					cbContactorDisplayType.Enabled = true;
					lblDisplayOrder.Enabled = true;
					cbDisplayOrder.Enabled = true;
					lblAssociatedAcMeters.Enabled = true;
					cbPhase1.Enabled = true;
					lblMeterPhase2.Enabled = true;
					chkbLine1.Enabled = true;
					chkbLine2.Enabled = true;
					chkbLine3.Enabled = true;
				}
				else
				{
					// With no load group, every display and meter control is disabled and the
					// function label keeps its previous text.
					lblContactorInputNameHeading.Text = "Contactor Name:";
					lblContactorDisplayType.Enabled = false;
					cbContactorDisplayType.Enabled = false;
					lblDisplayOrder.Enabled = false;
					cbDisplayOrder.Enabled = false;
					lblAssociatedAcMeters.Enabled = false;
					cbPhase1.Enabled = false;
					lblMeterPhase2.Enabled = false;
					chkbLine1.Enabled = false;
					chkbLine2.Enabled = false;
					chkbLine3.Enabled = false;
					return;
				}

				if (0 < m_LoadGroupParallel && m_LoadGroupParallel < 7)
				{
					// m_LoadGroupParallel is already set when this fires
					// cbContactorDisplayType_SelectedIndexChanged, so the handler does not undo
					// the forced Parallel type.
					cbContactorDisplayType.SelectedIndex = 3;
					cbContactorDisplayType.Enabled = false;
					sLoadGroupParallel = Module1.ccharTostr((sbyte*)((byte*)Module1.at(m_ACMIModuleConfigs, (uint)cbACMIModules.SelectedIndex) + (m_LoadGroupParallel - 1) * 33), 32u);
					if (cbPhase1.Items.Count > 0)
					{
						// A parallel has no meter of its own, so the meter selection is reset to
						// the first item and locked.
						cbPhase1.SelectedIndex = 0;
					}
					cbPhase1.Enabled = false;
				}
				else
				{
					cbContactorDisplayType.Enabled = true;
					cbPhase1.Enabled = true;
				}

				if (sLoadGroup != "" && sLoadGroupParallel != "")
				{
					lblContactorFunction.Text = "Parallel between Load Groups: " + sLoadGroup + " and " + sLoadGroupParallel + ".";
					lblContactorInputNameHeading.Text = "Load Group Parallel Name:";
					return;
				}
				if (sLoadGroup != "")
				{
					// Update Labels.
					lblContactorFunction.Text = "AC Supply For Load Group: " + sLoadGroup + "";
					lblContactorInputNameHeading.Text = "AC Supply Name:";
					return;
				}

				// Update Labels.
				lblContactorFunction.Text = "Undefined!";
				lblContactorInputNameHeading.Text = "AC Supply Name:";
				return;
			}
			lblContactorFunction.Text = "Undefined!";
			lblContactorInputNameHeading.Text = "AC Supply Name:";
		}

		/// <summary>
		/// Rebuilds the 13 priority items. Item 0 is none, items 1 to 6 are priorities 1 to 6, and
		/// items 7 to 12 are the same priorities including parallel. UpdateToContactorConfig relies
		/// on these positions when it encodes the selection. The list is left untouched when no
		/// valid channel (0 to 5) is selected.
		/// </summary>
		private unsafe void UpdateChangeoverPrioritiesList()
		{
			uint iIndex = 0u;

			// Update Available List of Changeover Contactors.
			if (cbSelectedChannel.SelectedIndex >= 0 && cbSelectedChannel.SelectedIndex < Module1.size(m_AvailableChannels) && *Module1.at(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex) < 6u)
			{
				// Load Configured vs Lock Configured States.
				m_LoadGroup = (byte)(*((byte*)Module1.at(m_ACMIModuleConfigs, (uint)cbACMIModules.SelectedIndex) + 205 + *Module1.at(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex)) & 0xF);
				m_LoadGroupParallel = (byte)((*((byte*)Module1.at(m_ACMIModuleConfigs, (uint)cbACMIModules.SelectedIndex) + 205 + *Module1.at(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex)) >> 4) & 0xF);

				// Clear List.
				cbAutoChangeOverPriority.Items.Clear();
				// Add None / Disabled.
				cbAutoChangeOverPriority.Items.Add("None / Disabled");


				// Only a plain load group (no parallel) has its name added to the first six
				// entries; the item count stays the same either way.
				if (m_LoadGroup > 0 && m_LoadGroup < 7 && m_LoadGroupParallel == 0)
				{
					// Circuit Load Group is Supported by Contactor.
					while (iIndex < 6u)
					{
						cbAutoChangeOverPriority.Items.Add((iIndex + 1u).ToString("D0") + " (" + Module1.ccharTostr((sbyte*)((byte*)Module1.at(m_ACMIModuleConfigs, (uint)cbACMIModules.SelectedIndex) + (m_LoadGroup - 1) * 33), 32u) + " Only)");
						iIndex++;
					}
					for (iIndex = 0u; iIndex < 6u; iIndex++)
					{
						cbAutoChangeOverPriority.Items.Add((iIndex + 1u).ToString() + " (Including Parallel)");
					}
					return;
				}



				// Circuit Load Group is not supported by Contactor. So Limit Selection
				// to Priority.
				for (iIndex = 0u; iIndex < 6u; iIndex++)
				{
					cbAutoChangeOverPriority.Items.Add((iIndex + 1u).ToString("D0"));
				}
				for (iIndex = 0u; iIndex < 6u; iIndex++)
				{
					cbAutoChangeOverPriority.Items.Add((iIndex + 1u).ToString() + " (Including Parallel)");
				}
			}
		}

		/// <summary>
		/// Unpacks the caller's record into the controls. The address int has the channel in bits
		/// 0-7, the ACMI dipswitch in bits 8-15 and a circuit id in bits 16-31; flags, AC setup and
		/// range are also bit-packed. Order matters: the module and channel are selected before the
		/// load group is derived, and the priority list is rebuilt before its index is set.
		/// </summary>
		private unsafe void UpdateFromContactorConfig()
		{
			// Break-before-make is stored in tenths of a second, so this divisor turns the stored
			// count into seconds.
			int DELAY = 10;

			uint wIndex;
			bool bFound = false;

			// Packed Contactor Config Fields.
			int* pAddress = (int*)((byte*)m_pModifiedContactorConfig + 36);
			int* pDisplayType = (int*)((byte*)m_pModifiedContactorConfig + 40);
			int* pAcSetup = (int*)((byte*)m_pModifiedContactorConfig + 44);
			int* pFlags = (int*)((byte*)m_pModifiedContactorConfig + 48);
			int* pRange = (int*)((byte*)m_pModifiedContactorConfig + 52);

			// Master Config Lists.
			d_CircuitConfigVector* pCircuitConfigs = (d_CircuitConfigVector*)((byte*)Module1.main + 356);
			// Program-wide lists at fixed offsets inside Module1.main. They are only read here;
			// copies of their element pointers go into this form's lists.
			d_ModuleConfigQueue* pAllModuleConfigs = (d_ModuleConfigQueue*)((byte*)Module1.main + 64);
			d_AcmiModuleConfigVector* pAllACMIModuleConfigs = (d_AcmiModuleConfigVector*)((byte*)Module1.main + 576);

			// Update ContactorInput Edit Combo.
			this.tbContactorInputName.Text = "";
			this.tbContactorInputName.Focus();

			// Update ACMIModuleConfig List.
			Module1.removeModuleConfigVectorAll(m_ACMIModuleConfigs);
			this.cbACMIModules.Items.Clear();
			Module1.removeDisplayList(m_ModuleConfigs);

			// Clear All Controls.
			this.cbCustomCircuit.Items.Clear();
			// Item 0 is always "None (Default)", so item k for k > 0 is the k-th circuit that
			// passes the filter below.
			this.cbCustomCircuit.Items.Add("None (Default)");
			this.cbCustomCircuit.SelectedIndex = 0;

			// Populate Controls.
			for (wIndex = 0u; wIndex < Module1.size(pCircuitConfigs); wIndex++)
			{
				// Check if Circuit Config is Enabled.
				if (*((byte*)Module1.at(pCircuitConfigs, wIndex) + 39) == 0)
				{
					string sLabel = Module1.ccharTostr((sbyte*)((byte*)Module1.at(pCircuitConfigs, wIndex) + 6), 32u);
					this.cbCustomCircuit.Items.Add(sLabel);
					// The circuit's leading ushort is matched against the upper 16 bits of the
					// address field.
					if (*(ushort*)Module1.at(pCircuitConfigs, wIndex) == ((*pAddress >> 16) & 0xFFFF))
					{
						this.cbCustomCircuit.SelectedIndex = this.cbCustomCircuit.Items.Count - 1;
					}
				}
			}
			// Flag bit 8 means no custom circuit and overrides any match found above.
			if (((*pFlags >> 8) & 1) != 0)
			{
				this.cbCustomCircuit.SelectedIndex = 0;
			}

			// Populate a New ACMIModule List, and Define ComboBox Controls.
			for (wIndex = 0u; wIndex < Module1.size(pAllModuleConfigs); wIndex++)
			{
				// Is this Device an ACMI.
				if (*(int*)((byte*)Module1.at(pAllModuleConfigs, wIndex) + 4) != 9)
				{
					continue;
				}

				// Find ACMI in Existing List.
				uint wInner;
				// Searches for the ACMI config whose byte at offset 204 equals the module's first
				// byte (its dipswitch).
				for (wInner = 0u; wInner < Module1.size(pAllACMIModuleConfigs) && *((byte*)Module1.at(pAllACMIModuleConfigs, wInner) + 204) != *(byte*)Module1.at(pAllModuleConfigs, wIndex); wInner++)
				{
				}

				// Not Found.
				if (wInner >= Module1.size(pAllACMIModuleConfigs))
				{
					// A module with no matching ACMI config is left out, so it appears in neither
					// list nor the combo.
					continue;
				}

				// Add to Lists.
				Module1.push_back(m_ModuleConfigs, Module1.at(pAllModuleConfigs, wIndex));
				Module1.push_back(m_ACMIModuleConfigs, Module1.at(pAllACMIModuleConfigs, wInner));

				// Add to Control.
				string sOutputModuleLabel = Module1.ccharTostr((sbyte*)((byte*)Module1.at(pAllModuleConfigs, wIndex) + 10), 32u);
				this.cbACMIModules.Items.Add(sOutputModuleLabel);
			}

			// With no ACMI available the combo becomes an editable DropDown so it can show a
			// message, and OK is disabled.
			if (this.cbACMIModules.Items.Count == 0)
			{
				this.cbACMIModules.DropDownStyle = ComboBoxStyle.DropDown;
				this.cbACMIModules.Text = "No AC Mains Interfaces Configured";
				this.cbACMIModules.Enabled = false;
				this.cbSelectedChannel.Enabled = false;
				this.btnACMIModuleConfigOk.Enabled = false;
			}
			else
			{
				this.cbACMIModules.DropDownStyle = ComboBoxStyle.DropDownList;
				// Setting an index raises cbACMIModules_SelectedIndexChanged, which calls
				// SetAvailableACMIChannels.
				this.cbACMIModules.SelectedIndex = 0;
				this.cbACMIModules.Enabled = true;
				this.cbSelectedChannel.DropDownStyle = ComboBoxStyle.DropDownList;
				if (this.cbSelectedChannel.Items.Count != 0)
				{
					this.cbSelectedChannel.SelectedIndex = 0;
				}
				this.cbSelectedChannel.Enabled = true;
				this.btnACMIModuleConfigOk.Enabled = true;
			}


			// Update Data.
			this.tbContactorInputName.Text = Module1.ccharTostr((sbyte*)m_pModifiedContactorConfig, 32u);
			// Selecting the text lets typing replace the name at once.
			this.tbContactorInputName.SelectAll();

			// Select ACMIConfig.
			for (wIndex = 0u; wIndex < Module1.size(m_ModuleConfigs); wIndex++)
			{
				// Bits 8-15 of the address hold the dipswitch. For example, address 0x0302 selects
				// the module whose dipswitch byte is 3.
				if (*(byte*)Module1.at(m_ModuleConfigs, wIndex) == (byte)((*pAddress & 0xFFFF) >> 8))
				{
					bFound = true;
					this.cbACMIModules.SelectedIndex = (int)wIndex;
					break;
				}
			}

			// A zero address marks an unassigned contactor, which falls back to m_LastModuleIndex
			// when that index exists.
			if ((*pAddress & 0xFFFF) == 0)
			{
				if (this.cbACMIModules.Items.Count > m_LastModuleIndex)
				{
					this.cbACMIModules.SelectedIndex = (int)m_LastModuleIndex;
				}
			}
			else if (!bFound)
			{
				// Inform User.
				frmDialog.ShowDialogForm(this, "The ACMI this Contactor is configured for cannot be found.\n\n\rPlease Select a new ACMI and Contactor Number.", "Whoops!...", MessageBoxButtons.OK);
			}

			// Get Available Channels and Sort.
			SetAvailableACMIChannels();

			// Select Channel.
			for (wIndex = 0u; wIndex < Module1.size(m_AvailableChannels); wIndex++)
			{
				// The low byte of the address holds the channel. In the 0x0302 example that is
				// channel 2.
				if (*Module1.at(m_AvailableChannels, wIndex) == (uint)(*pAddress & 0xFF))
				{
					this.cbSelectedChannel.SelectedIndex = (int)wIndex;
					break;
				}
			}


			// Update Data.
			switch ((*pFlags >> 4) & 0xF)
			{
				case 0:
					this.cbSupplyLostAlarmSeverity.SelectedIndex = 0;
					break;
				case 1:
					this.cbSupplyLostAlarmSeverity.SelectedIndex = 4;
					break;
				case 2:
					this.cbSupplyLostAlarmSeverity.SelectedIndex = 3;
					break;
				case 3:
					this.cbSupplyLostAlarmSeverity.SelectedIndex = 2;
					break;
				case 4:
					this.cbSupplyLostAlarmSeverity.SelectedIndex = 1;
					break;
				default:
					this.cbSupplyLostAlarmSeverity.SelectedIndex = 0;
					break;
			}


			// Update Contactor Display.
			if (*pDisplayType < cbContactorDisplayType.Items.Count)
			{
				cbContactorDisplayType.SelectedIndex = *pDisplayType;
			}
			else
			{
				cbContactorDisplayType.SelectedIndex = 0;
			}

			// 3 is Reseved for Load Group Parallel.
			if (*pDisplayType == 3)
			{
				cbContactorDisplayType.Enabled = false;
			}
			else
			{
				cbContactorDisplayType.Enabled = true;
			}

			// Update Contactor Priority Controls.
			UpdateChangeoverPrioritiesList();

			// Update Contactor Priority.
			if ((*pFlags & 0xF) == 0 || (*pFlags & 0x7) > 6)
			{
				cbAutoChangeOverPriority.SelectedIndex = 0;
			}
			else
			{
				// Inverse of the encoding in UpdateToContactorConfig. For example, stored 11 (8 +
				// 3) gives 3 + 1 * 6, which is item 9.
				cbAutoChangeOverPriority.SelectedIndex = (*pFlags & 0x7) + ((*pFlags & 0x8) >> 3) * 6;
			}

			// Flag bits 13-28 hold the changeover delay in seconds.
			decimal pNumeric = (*pFlags >> 13) & 0xFFFF;
			nbAutoChangeoverDelay.Value = pNumeric;
			pNumeric = *pRange & 0xFF;
			nbAcceptanceRange.Value = pNumeric;
			// Flag bits 9-12 hold tenths. For example, stored 7 becomes 0.7 s.
			pNumeric = (*pFlags >> 9) & 0xF;
			pNumeric /= DELAY;
			nbBreakBeforeMakeDelay.Value = pNumeric;

			// Update Contactor Function Labels.
			UpdateContactorFunction();

			UpdateACMeterList();

			// Phase 1 & Line(s).
			for (wIndex = 0u; wIndex < Module1.size(m_AcInstances); wIndex++)
			{
				// Bits 8-15 of the AC setup field hold the meter instance to select.
				if (*Module1.at(m_AcInstances, wIndex) == ((*pAcSetup >> 8) & 0xFF))
				{
					cbPhase1.SelectedIndex = (int)wIndex;
					break;
				}
			}
			if ((((*pAcSetup >> 16) & 0xFF) & 1) != 0)
			{
				chkbLine1.Checked = true;
			}
			else
			{
				chkbLine1.Checked = false;
			}
			if ((((*pAcSetup >> 16) & 0xFF) & 2) != 0)
			{
				chkbLine2.Checked = true;
			}
			else
			{
				chkbLine2.Checked = false;
			}
			if ((((*pAcSetup >> 16) & 0xFF) & 4) != 0)
			{
				chkbLine3.Checked = true;
			}
			else
			{
				chkbLine3.Checked = false;
			}

			// Update Display Order.
			if ((*pAddress & 0xFFFF) == 0 && Module1.size(m_AvailableChannels) > 0 && cbSelectedChannel.SelectedIndex >= 0 && (uint)cbSelectedChannel.SelectedIndex < Module1.size(m_AvailableChannels))
			{
				cbDisplayOrder.SelectedIndex = (int)(*Module1.at(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex));
			}
			else if ((uint)((*pAcSetup >> 24) & 0xFF) < 6u)
			{
				cbDisplayOrder.SelectedIndex = (*pAcSetup >> 24) & 0xFF;
			}
			else
			{
				cbDisplayOrder.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Packs the controls back into the caller's record and is called only after OK. Every bit
		/// field is masked before it is written, so bits outside each field keep their previous
		/// values.
		/// </summary>
		private unsafe void UpdateToContactorConfig()
		{
			// Multiplier from seconds to tenths, matching the divisor used when loading.
			int DELAY = 10;

			// Packed Contactor Config Fields.
			int* pAddress = (int*)((byte*)m_pModifiedContactorConfig + 36);
			int* pDisplayType = (int*)((byte*)m_pModifiedContactorConfig + 40);
			int* pAcSetup = (int*)((byte*)m_pModifiedContactorConfig + 44);
			int* pFlags = (int*)((byte*)m_pModifiedContactorConfig + 48);
			int* pRange = (int*)((byte*)m_pModifiedContactorConfig + 52);

			// Update from Controls.
			*((sbyte*)m_pModifiedContactorConfig + 33) = (sbyte)Module1.strTocchar(this.tbContactorInputName.Text, (sbyte*)m_pModifiedContactorConfig, 32u);
			// ACMIModule [Dipswitch] & [LogicalChannel].
			tModuleConfig* pdwDIPSwitchModule = Module1.at(m_ModuleConfigs, (uint)cbACMIModules.SelectedIndex);
			*pAddress = *pAddress & ~0xFFFF | ((*(byte*)pdwDIPSwitchModule << 8) & 0xFFFF);
			// Both lists are indexed by their combo's SelectedIndex.
			uint* pdwChannelConfig = Module1.at(m_AvailableChannels, (uint)cbSelectedChannel.SelectedIndex);
			*pAddress = *pAddress & ~0xFFFF | (((*pAddress & 0xFFFF) + (ushort)(*pdwChannelConfig)) & 0xFFFF);
			*pAcSetup = *pAcSetup & ~0xF | m_LoadGroup & 0xF;
			*pAcSetup = *pAcSetup & ~0xF0 | (m_LoadGroupParallel & 0xF) << 4;
			// Meter List.
			byte* pdwAcMeterConfig = Module1.at(m_AcInstances, (uint)cbPhase1.SelectedIndex);
			*pAcSetup = *pAcSetup & ~0xFF00 | (*pdwAcMeterConfig & 0xFF) << 8;
			int nLines;
			if (chkbLine1.Checked) { nLines = 1; }
			else { nLines = 0; }
			int nLine2;
			if (chkbLine2.Checked) { nLine2 = 2; }
			else { nLine2 = 0; }
			int nLine3;
			if (chkbLine3.Checked) { nLine3 = 4; }
			else { nLine3 = 0; }
			*pAcSetup = *pAcSetup & ~0xFF0000 | ((nLines + nLine2 + nLine3) & 0xFF) << 16;
			if (((*pAcSetup >> 16) & 0xFF) == 0)
			{
				*pAcSetup = *pAcSetup & ~0xFF0000 | 0x10000;
			}

			// Display order occupies bits 24-31; the lower 24 bits are kept.
			int nDisplayOrder = cbDisplayOrder.SelectedIndex;
			*pAcSetup = *pAcSetup & 0xFFFFFF | (nDisplayOrder & 0xFF) << 24;

			// Alarms.
			switch (cbSupplyLostAlarmSeverity.SelectedIndex)
			{
				// Inverse of the severity mapping used when loading: item k for k from 1 to 4
				// stores 5 - k.
				case 0:
					*pFlags = *pFlags & ~0xF0;
					break;
				case 1:
					*pFlags = (*pFlags & ~0xF0) | (4 << 4);
					break;
				case 2:
					*pFlags = (*pFlags & ~0xF0) | (3 << 4);
					break;
				case 3:
					*pFlags = (*pFlags & ~0xF0) | (2 << 4);
					break;
				case 4:
					*pFlags = (*pFlags & ~0xF0) | (1 << 4);
					break;
				default:
					*pFlags = *pFlags & ~0xF0;
					break;
			}


			// Update Contactor Display.
			if (m_LoadGroupParallel > 0)
			{
				// Parallel Load Group.
				*pDisplayType = 3;
			}
			else
			{
				// Assume It is a Contactor.
				*pDisplayType = cbContactorDisplayType.SelectedIndex;
			}


			// Update Contactor Priority.
			if (cbAutoChangeOverPriority.SelectedIndex == 0)
			{
				*pFlags = *pFlags & ~0xF;
			}
			else if (cbAutoChangeOverPriority.SelectedIndex > 6)
			{
				// Items 7 to 12 store 8 + (index - 6). For example, item 9 stores 11 (bit 3 plus
				// priority 3).
				int index = cbAutoChangeOverPriority.SelectedIndex;
				*pFlags = *pFlags & ~0xF | (index - 6 + 8) & 0xF;
			}
			else
			{
				// Items 1 to 6 store the priority directly, with bit 3 clear.
				int selectedIndex = cbAutoChangeOverPriority.SelectedIndex;
				*pFlags = (*pFlags & ~0xF) | selectedIndex & 0xF;
			}



			// Stored in bits 13-28; only the low 16 bits of the value are kept.
			decimal pNumeric = nbAutoChangeoverDelay.Value;
			*pFlags = *pFlags & ~0x1FFFE000 | ((int)(uint)pNumeric & 0xFFFF) << 13;

			// Only the low 8 bits of the acceptance range are stored.
			pNumeric = nbAcceptanceRange.Value;
			*pRange = *pRange & ~0xFF | (int)(uint)pNumeric & 0xFF;

			// Seconds become tenths. For example, the control maximum of 1.5 gives 15, which still
			// fits the 4-bit field at bits 9-12.
			pNumeric = nbBreakBeforeMakeDelay.Value * DELAY;
			*pFlags = *pFlags & ~0x1E00 | ((int)(uint)pNumeric & 0xF) << 9;

			if (cbCustomCircuit.SelectedIndex > 0)
			{
				d_CircuitConfigVector* pCircuitConfigs = (d_CircuitConfigVector*)((byte*)Module1.main + 356);
				// LogicCircuit counts only listed circuits, reproducing how cbCustomCircuit items
				// were numbered when loading.
				int LogicCircuit = 1;
				uint wIndex;
				for (wIndex = 0u; wIndex < Module1.size(pCircuitConfigs); wIndex++)
				{
					// Check if Circuit Config is Enabled.
					if (*((byte*)Module1.at(pCircuitConfigs, wIndex) + 39) != 0)
					{
						continue;
					}
					if (cbCustomCircuit.SelectedIndex == LogicCircuit)
					{
						tCircuitConfig* pCircuitConfig = Module1.at(pCircuitConfigs, wIndex);
						*pAddress = *pAddress & 0xFFFF | (*(ushort*)pCircuitConfig & 0xFFFF) << 16;
						break;
					}
					LogicCircuit++;
				}
				// If the selected item does not match any listed circuit, the circuit id is
				// cleared.
				if (wIndex >= Module1.size(pCircuitConfigs))
				{
					*pAddress = *pAddress & 0xFFFF;
				}
			}
			else
			{
				*pAddress = *pAddress & 0xFFFF;
			}
			// Bit 8 is set exactly when no circuit id is stored, and the loader uses it to select
			// "None (Default)".
			if (((*pAddress >> 16) & 0xFFFF) == 0)
			{
				*pFlags = *pFlags | 0x100;
			}
			else
			{
				*pFlags = *pFlags & ~0x100;
			}
		}

		/// <summary>
		/// Designer layout. The items given here for cbCustomCircuit and cbAutoChangeOverPriority
		/// are replaced at runtime, while the display type, display order and severity items must
		/// keep the positions the packing code depends on.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmACMIContactorConfig));
			this.btnACMIModuleConfigCancel = new System.Windows.Forms.Button();
			this.btnACMIModuleConfigOk = new System.Windows.Forms.Button();
			this.lblContactorInputNameHeading = new System.Windows.Forms.Label();
			this.tbContactorInputName = new System.Windows.Forms.TextBox();
			this.cbSelectedChannel = new System.Windows.Forms.ComboBox();
			this.lblSelectedChannel = new System.Windows.Forms.Label();
			this.lblOutputModule = new System.Windows.Forms.Label();
			this.cbACMIModules = new System.Windows.Forms.ComboBox();
			this.lblContactorFunction = new System.Windows.Forms.Label();
			this.cbPhase1 = new System.Windows.Forms.ComboBox();
			this.lblAssociatedAcMeters = new System.Windows.Forms.Label();
			this.lblMeterPhase2 = new System.Windows.Forms.Label();
			this.lblDisplayOrder = new System.Windows.Forms.Label();
			this.cbDisplayOrder = new System.Windows.Forms.ComboBox();
			this.cbContactorDisplayType = new System.Windows.Forms.ComboBox();
			this.lblContactorDisplayType = new System.Windows.Forms.Label();
			this.chkbLine1 = new System.Windows.Forms.CheckBox();
			this.chkbLine2 = new System.Windows.Forms.CheckBox();
			this.chkbLine3 = new System.Windows.Forms.CheckBox();
			this.cbSupplyLostAlarmSeverity = new System.Windows.Forms.ComboBox();
			this.lblSupplyLostAlarmSeverity = new System.Windows.Forms.Label();
			this.cbCustomCircuit = new System.Windows.Forms.ComboBox();
			this.lblCustomCircuit = new System.Windows.Forms.Label();
			this.cbAutoChangeOverPriority = new System.Windows.Forms.ComboBox();
			this.lblAutoChangeoverEnable = new System.Windows.Forms.Label();
			this.lblAutoChangeoverDelay = new System.Windows.Forms.Label();
			this.nbAutoChangeoverDelay = new System.Windows.Forms.NumericUpDown();
			this.lblAcceptanceRange = new System.Windows.Forms.Label();
			this.nbAcceptanceRange = new System.Windows.Forms.NumericUpDown();
			this.lblBreakBeforeMake = new System.Windows.Forms.Label();
			this.nbBreakBeforeMakeDelay = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.nbAutoChangeoverDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbAcceptanceRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbBreakBeforeMakeDelay)).BeginInit();
			this.SuspendLayout();
			// 
			// btnACMIModuleConfigCancel
			// 
			this.btnACMIModuleConfigCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnACMIModuleConfigCancel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnACMIModuleConfigCancel.Location = new System.Drawing.Point(403, 493);
			this.btnACMIModuleConfigCancel.Name = "btnACMIModuleConfigCancel";
			this.btnACMIModuleConfigCancel.Size = new System.Drawing.Size(90, 26);
			this.btnACMIModuleConfigCancel.TabIndex = 144;
			this.btnACMIModuleConfigCancel.Text = "Cancel";
			this.btnACMIModuleConfigCancel.UseVisualStyleBackColor = true;
			this.btnACMIModuleConfigCancel.Click += new System.EventHandler(this.btnACMIModuleConfigCancel_Click);
			// 
			// btnACMIModuleConfigOk
			// 
			this.btnACMIModuleConfigOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnACMIModuleConfigOk.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnACMIModuleConfigOk.Location = new System.Drawing.Point(307, 493);
			this.btnACMIModuleConfigOk.Name = "btnACMIModuleConfigOk";
			this.btnACMIModuleConfigOk.Size = new System.Drawing.Size(90, 26);
			this.btnACMIModuleConfigOk.TabIndex = 143;
			this.btnACMIModuleConfigOk.Text = "OK";
			this.btnACMIModuleConfigOk.UseVisualStyleBackColor = true;
			this.btnACMIModuleConfigOk.Click += new System.EventHandler(this.btnACMIModuleConfigOk_Click);
			// 
			// lblContactorInputNameHeading
			// 
			this.lblContactorInputNameHeading.AutoSize = true;
			this.lblContactorInputNameHeading.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContactorInputNameHeading.Location = new System.Drawing.Point(6, 9);
			this.lblContactorInputNameHeading.Name = "lblContactorInputNameHeading";
			this.lblContactorInputNameHeading.Size = new System.Drawing.Size(155, 18);
			this.lblContactorInputNameHeading.TabIndex = 142;
			this.lblContactorInputNameHeading.Text = "AC Mains Supply Name:";
			// 
			// tbContactorInputName
			// 
			this.tbContactorInputName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbContactorInputName.Location = new System.Drawing.Point(9, 30);
			this.tbContactorInputName.MaxLength = 32;
			this.tbContactorInputName.Name = "tbContactorInputName";
			this.tbContactorInputName.Size = new System.Drawing.Size(484, 25);
			this.tbContactorInputName.TabIndex = 141;
			this.tbContactorInputName.Text = "Shore Power 1";
			// 
			// cbSelectedChannel
			// 
			this.cbSelectedChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelectedChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSelectedChannel.FormattingEnabled = true;
			this.cbSelectedChannel.Location = new System.Drawing.Point(9, 136);
			this.cbSelectedChannel.Name = "cbSelectedChannel";
			this.cbSelectedChannel.Size = new System.Drawing.Size(484, 26);
			this.cbSelectedChannel.TabIndex = 146;
			this.cbSelectedChannel.SelectedIndexChanged += new System.EventHandler(this.cbSelectedChannel_SelectedIndexChanged);
			// 
			// lblSelectedChannel
			// 
			this.lblSelectedChannel.AutoSize = true;
			this.lblSelectedChannel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSelectedChannel.Location = new System.Drawing.Point(6, 118);
			this.lblSelectedChannel.Name = "lblSelectedChannel";
			this.lblSelectedChannel.Size = new System.Drawing.Size(72, 18);
			this.lblSelectedChannel.TabIndex = 148;
			this.lblSelectedChannel.Text = "Contactor:";
			// 
			// lblOutputModule
			// 
			this.lblOutputModule.AutoSize = true;
			this.lblOutputModule.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutputModule.Location = new System.Drawing.Point(9, 66);
			this.lblOutputModule.Name = "lblOutputModule";
			this.lblOutputModule.Size = new System.Drawing.Size(129, 18);
			this.lblOutputModule.TabIndex = 147;
			this.lblOutputModule.Text = "AC Mains Interface:";
			// 
			// cbACMIModules
			// 
			this.cbACMIModules.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbACMIModules.FormattingEnabled = true;
			this.cbACMIModules.Location = new System.Drawing.Point(9, 84);
			this.cbACMIModules.MaxLength = 32;
			this.cbACMIModules.Name = "cbACMIModules";
			this.cbACMIModules.Size = new System.Drawing.Size(484, 26);
			this.cbACMIModules.TabIndex = 145;
			this.cbACMIModules.Text = "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
			this.cbACMIModules.SelectedIndexChanged += new System.EventHandler(this.cbACMIModules_SelectedIndexChanged);
			// 
			// lblContactorFunction
			// 
			this.lblContactorFunction.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContactorFunction.Location = new System.Drawing.Point(8, 319);
			this.lblContactorFunction.Name = "lblContactorFunction";
			this.lblContactorFunction.Size = new System.Drawing.Size(151, 39);
			this.lblContactorFunction.TabIndex = 150;
			this.lblContactorFunction.Text = "Parallel between \'Load Group 1\' and \'Load Group 2\'.\r\n";
			// 
			// cbPhase1
			// 
			this.cbPhase1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPhase1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.cbPhase1.FormattingEnabled = true;
			this.cbPhase1.Location = new System.Drawing.Point(9, 248);
			this.cbPhase1.Name = "cbPhase1";
			this.cbPhase1.Size = new System.Drawing.Size(484, 26);
			this.cbPhase1.TabIndex = 151;
			this.cbPhase1.SelectedIndexChanged += new System.EventHandler(this.cbPhase1_SelectedIndexChanged);
			// 
			// lblAssociatedAcMeters
			// 
			this.lblAssociatedAcMeters.AutoSize = true;
			this.lblAssociatedAcMeters.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAssociatedAcMeters.Location = new System.Drawing.Point(6, 227);
			this.lblAssociatedAcMeters.Name = "lblAssociatedAcMeters";
			this.lblAssociatedAcMeters.Size = new System.Drawing.Size(157, 18);
			this.lblAssociatedAcMeters.TabIndex = 154;
			this.lblAssociatedAcMeters.Text = "Associated AC Meter(s):";
			// 
			// lblMeterPhase2
			// 
			this.lblMeterPhase2.AutoSize = true;
			this.lblMeterPhase2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMeterPhase2.Location = new System.Drawing.Point(6, 277);
			this.lblMeterPhase2.Name = "lblMeterPhase2";
			this.lblMeterPhase2.Size = new System.Drawing.Size(54, 18);
			this.lblMeterPhase2.TabIndex = 156;
			this.lblMeterPhase2.Text = "Line(s):";
			// 
			// lblDisplayOrder
			// 
			this.lblDisplayOrder.AutoSize = true;
			this.lblDisplayOrder.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDisplayOrder.Location = new System.Drawing.Point(400, 169);
			this.lblDisplayOrder.Name = "lblDisplayOrder";
			this.lblDisplayOrder.Size = new System.Drawing.Size(96, 18);
			this.lblDisplayOrder.TabIndex = 161;
			this.lblDisplayOrder.Text = "Display Order:";
			// 
			// cbDisplayOrder
			// 
			this.cbDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDisplayOrder.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbDisplayOrder.FormattingEnabled = true;
			this.cbDisplayOrder.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.cbDisplayOrder.Location = new System.Drawing.Point(403, 187);
			this.cbDisplayOrder.Name = "cbDisplayOrder";
			this.cbDisplayOrder.Size = new System.Drawing.Size(90, 26);
			this.cbDisplayOrder.TabIndex = 162;
			// 
			// cbContactorDisplayType
			// 
			this.cbContactorDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbContactorDisplayType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbContactorDisplayType.FormattingEnabled = true;
			this.cbContactorDisplayType.Items.AddRange(new object[] {
            "Ships Power",
            "Shore Power",
            "Inverter",
            "Parallel"});
			this.cbContactorDisplayType.Location = new System.Drawing.Point(9, 187);
			this.cbContactorDisplayType.Name = "cbContactorDisplayType";
			this.cbContactorDisplayType.Size = new System.Drawing.Size(385, 26);
			this.cbContactorDisplayType.TabIndex = 164;
			this.cbContactorDisplayType.SelectedIndexChanged += new System.EventHandler(this.cbContactorDisplayType_SelectedIndexChanged);
			// 
			// lblContactorDisplayType
			// 
			this.lblContactorDisplayType.AutoSize = true;
			this.lblContactorDisplayType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContactorDisplayType.Location = new System.Drawing.Point(6, 169);
			this.lblContactorDisplayType.Name = "lblContactorDisplayType";
			this.lblContactorDisplayType.Size = new System.Drawing.Size(153, 18);
			this.lblContactorDisplayType.TabIndex = 163;
			this.lblContactorDisplayType.Text = "Contactor Display Type:";
			// 
			// chkbLine1
			// 
			this.chkbLine1.AutoSize = true;
			this.chkbLine1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbLine1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbLine1.Location = new System.Drawing.Point(65, 276);
			this.chkbLine1.Name = "chkbLine1";
			this.chkbLine1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkbLine1.Size = new System.Drawing.Size(34, 22);
			this.chkbLine1.TabIndex = 165;
			this.chkbLine1.Text = "1";
			this.chkbLine1.UseVisualStyleBackColor = true;
			// 
			// chkbLine2
			// 
			this.chkbLine2.AutoSize = true;
			this.chkbLine2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbLine2.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbLine2.Location = new System.Drawing.Point(109, 276);
			this.chkbLine2.Name = "chkbLine2";
			this.chkbLine2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkbLine2.Size = new System.Drawing.Size(34, 22);
			this.chkbLine2.TabIndex = 166;
			this.chkbLine2.Text = "2";
			this.chkbLine2.UseVisualStyleBackColor = true;
			// 
			// chkbLine3
			// 
			this.chkbLine3.AutoSize = true;
			this.chkbLine3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkbLine3.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.chkbLine3.Location = new System.Drawing.Point(153, 276);
			this.chkbLine3.Name = "chkbLine3";
			this.chkbLine3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkbLine3.Size = new System.Drawing.Size(34, 22);
			this.chkbLine3.TabIndex = 167;
			this.chkbLine3.Text = "3";
			this.chkbLine3.UseVisualStyleBackColor = true;
			// 
			// cbSupplyLostAlarmSeverity
			// 
			this.cbSupplyLostAlarmSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSupplyLostAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbSupplyLostAlarmSeverity.FormattingEnabled = true;
			this.cbSupplyLostAlarmSeverity.Items.AddRange(new object[] {
            "None (No Alarm)",
            "Warning",
            "Standard",
            "Important",
            "Critical"});
			this.cbSupplyLostAlarmSeverity.Location = new System.Drawing.Point(9, 392);
			this.cbSupplyLostAlarmSeverity.Name = "cbSupplyLostAlarmSeverity";
			this.cbSupplyLostAlarmSeverity.Size = new System.Drawing.Size(247, 26);
			this.cbSupplyLostAlarmSeverity.TabIndex = 169;
			// 
			// lblSupplyLostAlarmSeverity
			// 
			this.lblSupplyLostAlarmSeverity.AutoSize = true;
			this.lblSupplyLostAlarmSeverity.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupplyLostAlarmSeverity.Location = new System.Drawing.Point(6, 371);
			this.lblSupplyLostAlarmSeverity.Name = "lblSupplyLostAlarmSeverity";
			this.lblSupplyLostAlarmSeverity.Size = new System.Drawing.Size(193, 18);
			this.lblSupplyLostAlarmSeverity.TabIndex = 168;
			this.lblSupplyLostAlarmSeverity.Text = "Loss of Supply Alarm Severity:";
			// 
			// cbCustomCircuit
			// 
			this.cbCustomCircuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCustomCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbCustomCircuit.FormattingEnabled = true;
			this.cbCustomCircuit.Items.AddRange(new object[] {
            "None",
            "Warning",
            "Standard",
            "Important",
            "Critical"});
			this.cbCustomCircuit.Location = new System.Drawing.Point(9, 450);
			this.cbCustomCircuit.Name = "cbCustomCircuit";
			this.cbCustomCircuit.Size = new System.Drawing.Size(247, 26);
			this.cbCustomCircuit.TabIndex = 171;
			// 
			// lblCustomCircuit
			// 
			this.lblCustomCircuit.AutoSize = true;
			this.lblCustomCircuit.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCustomCircuit.Location = new System.Drawing.Point(6, 429);
			this.lblCustomCircuit.Name = "lblCustomCircuit";
			this.lblCustomCircuit.Size = new System.Drawing.Size(212, 18);
			this.lblCustomCircuit.TabIndex = 170;
			this.lblCustomCircuit.Text = "Custom AC Mains Control Circuit:";
			// 
			// cbAutoChangeOverPriority
			// 
			this.cbAutoChangeOverPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAutoChangeOverPriority.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbAutoChangeOverPriority.FormattingEnabled = true;
			this.cbAutoChangeOverPriority.Items.AddRange(new object[] {
            "None / Disabled",
            "1 (Highest)",
            "2",
            "3",
            "4",
            "5",
            "6 (Lowest)"});
			this.cbAutoChangeOverPriority.Location = new System.Drawing.Point(9, 332);
			this.cbAutoChangeOverPriority.Name = "cbAutoChangeOverPriority";
			this.cbAutoChangeOverPriority.Size = new System.Drawing.Size(247, 26);
			this.cbAutoChangeOverPriority.TabIndex = 173;
			this.cbAutoChangeOverPriority.SelectedIndexChanged += new System.EventHandler(this.cbAutoChangeOverPriority_SelectedIndexChanged);
			// 
			// lblAutoChangeoverEnable
			// 
			this.lblAutoChangeoverEnable.AutoSize = true;
			this.lblAutoChangeoverEnable.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAutoChangeoverEnable.Location = new System.Drawing.Point(6, 311);
			this.lblAutoChangeoverEnable.Name = "lblAutoChangeoverEnable";
			this.lblAutoChangeoverEnable.Size = new System.Drawing.Size(250, 18);
			this.lblAutoChangeoverEnable.TabIndex = 172;
			this.lblAutoChangeoverEnable.Text = "Auto-Changeover Priority: (1 = Highest)";
			// 
			// lblAutoChangeoverDelay
			// 
			this.lblAutoChangeoverDelay.AutoSize = true;
			this.lblAutoChangeoverDelay.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.lblAutoChangeoverDelay.Location = new System.Drawing.Point(273, 312);
			this.lblAutoChangeoverDelay.Name = "lblAutoChangeoverDelay";
			this.lblAutoChangeoverDelay.Size = new System.Drawing.Size(176, 18);
			this.lblAutoChangeoverDelay.TabIndex = 176;
			this.lblAutoChangeoverDelay.Text = "Auto Changeover Delay (s):";
			// 
			// nbAutoChangeoverDelay
			// 
			this.nbAutoChangeoverDelay.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbAutoChangeoverDelay.Location = new System.Drawing.Point(276, 333);
			this.nbAutoChangeoverDelay.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nbAutoChangeoverDelay.Name = "nbAutoChangeoverDelay";
			this.nbAutoChangeoverDelay.Size = new System.Drawing.Size(217, 25);
			this.nbAutoChangeoverDelay.TabIndex = 175;
			// 
			// lblAcceptanceRange
			// 
			this.lblAcceptanceRange.AutoSize = true;
			this.lblAcceptanceRange.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.lblAcceptanceRange.Location = new System.Drawing.Point(273, 372);
			this.lblAcceptanceRange.Name = "lblAcceptanceRange";
			this.lblAcceptanceRange.Size = new System.Drawing.Size(159, 18);
			this.lblAcceptanceRange.TabIndex = 178;
			this.lblAcceptanceRange.Text = "Acceptance Range +/- %:";
			// 
			// nbAcceptanceRange
			// 
			this.nbAcceptanceRange.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbAcceptanceRange.Location = new System.Drawing.Point(276, 393);
			this.nbAcceptanceRange.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nbAcceptanceRange.Name = "nbAcceptanceRange";
			this.nbAcceptanceRange.Size = new System.Drawing.Size(217, 25);
			this.nbAcceptanceRange.TabIndex = 177;
			// 
			// lblBreakBeforeMake
			// 
			this.lblBreakBeforeMake.AutoSize = true;
			this.lblBreakBeforeMake.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.lblBreakBeforeMake.Location = new System.Drawing.Point(273, 430);
			this.lblBreakBeforeMake.Name = "lblBreakBeforeMake";
			this.lblBreakBeforeMake.Size = new System.Drawing.Size(187, 18);
			this.lblBreakBeforeMake.TabIndex = 180;
			this.lblBreakBeforeMake.Text = "Break Before Make Delay (s):";
			// 
			// nbBreakBeforeMakeDelay
			// 
			this.nbBreakBeforeMakeDelay.DecimalPlaces = 1;
			this.nbBreakBeforeMakeDelay.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold);
			this.nbBreakBeforeMakeDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nbBreakBeforeMakeDelay.Location = new System.Drawing.Point(276, 451);
			this.nbBreakBeforeMakeDelay.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
			this.nbBreakBeforeMakeDelay.Name = "nbBreakBeforeMakeDelay";
			this.nbBreakBeforeMakeDelay.Size = new System.Drawing.Size(217, 25);
			this.nbBreakBeforeMakeDelay.TabIndex = 179;
			// 
			// frmACMIContactorConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(507, 532);
			this.Controls.Add(this.lblBreakBeforeMake);
			this.Controls.Add(this.nbBreakBeforeMakeDelay);
			this.Controls.Add(this.lblAcceptanceRange);
			this.Controls.Add(this.nbAcceptanceRange);
			this.Controls.Add(this.lblAutoChangeoverDelay);
			this.Controls.Add(this.nbAutoChangeoverDelay);
			this.Controls.Add(this.cbAutoChangeOverPriority);
			this.Controls.Add(this.lblAutoChangeoverEnable);
			this.Controls.Add(this.cbCustomCircuit);
			this.Controls.Add(this.lblCustomCircuit);
			this.Controls.Add(this.cbSupplyLostAlarmSeverity);
			this.Controls.Add(this.lblSupplyLostAlarmSeverity);
			this.Controls.Add(this.chkbLine3);
			this.Controls.Add(this.chkbLine2);
			this.Controls.Add(this.chkbLine1);
			this.Controls.Add(this.cbContactorDisplayType);
			this.Controls.Add(this.lblContactorDisplayType);
			this.Controls.Add(this.lblMeterPhase2);
			this.Controls.Add(this.lblAssociatedAcMeters);
			this.Controls.Add(this.cbPhase1);
			this.Controls.Add(this.cbSelectedChannel);
			this.Controls.Add(this.lblSelectedChannel);
			this.Controls.Add(this.lblOutputModule);
			this.Controls.Add(this.cbACMIModules);
			this.Controls.Add(this.btnACMIModuleConfigCancel);
			this.Controls.Add(this.btnACMIModuleConfigOk);
			this.Controls.Add(this.lblContactorInputNameHeading);
			this.Controls.Add(this.tbContactorInputName);
			this.Controls.Add(this.cbDisplayOrder);
			this.Controls.Add(this.lblDisplayOrder);
			this.Controls.Add(this.lblContactorFunction);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmACMIContactorConfig";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ACMI Contactor Config";
			this.Shown += new System.EventHandler(this.frmACMIContactorConfig_Shown);
			((System.ComponentModel.ISupportInitialize)(this.nbAutoChangeoverDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nbAcceptanceRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nbBreakBeforeMakeDelay)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void btnACMIModuleConfigCancel_Click(Object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, so ShowDialog in ModifyContactor
			// returns Cancel.
			DialogResult CancelResult = DialogResult.Cancel;
			DialogResult = CancelResult;
		}
		private void cbSelectedChannel_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// Saved before the rebuild, because clearing the priority items drops the selection;
			// it is restored at the same position afterwards.
			int SelectedIndex = cbAutoChangeOverPriority.SelectedIndex;

			// Update Contactor Function Labels.
			UpdateContactorFunction();

			// Update Available List of Changeover Contactors.
			UpdateChangeoverPrioritiesList();

			if (SelectedIndex >= 0)
			{
				this.cbAutoChangeOverPriority.SelectedIndex = SelectedIndex;
			}
		}

		private void btnPhase1MeterEdit_Click(Object sender, EventArgs e)
		{

		}
		private void btnPhase2MeterEdit_Click(Object sender, EventArgs e)
		{

		}
		private void btnPhase3MeterEdit_Click(Object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Changing the ACMI updates the channel list for that module.
		/// </summary>
		private void cbACMIModules_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// Update Available Channels.
			SetAvailableACMIChannels();
		}
		/// <summary>
		/// Type 3 is reserved for parallels. For a non-parallel contactor, choosing it reverts to
		/// the last other type saved in the static m_nSelectedDisplayIndex.
		/// </summary>
		private void cbContactorDisplayType_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// Save...
			if (m_LoadGroupParallel == 0)
			{
				if (cbContactorDisplayType.SelectedIndex == 3)
				{
					cbContactorDisplayType.SelectedIndex = m_nSelectedDisplayIndex;
				}
				else
				{
					m_nSelectedDisplayIndex = cbContactorDisplayType.SelectedIndex;
				}
			}
		}
		/// <summary>
		/// The delay controls are enabled only when a priority is selected and the priority combo
		/// itself is enabled.
		/// </summary>
		private void cbAutoChangeOverPriority_SelectedIndexChanged(Object sender, EventArgs e)
		{
			if (cbAutoChangeOverPriority.SelectedIndex > 0 && cbAutoChangeOverPriority.Enabled == true)
			{
				// Enable.
				this.lblAutoChangeoverDelay.Enabled = true;
				this.nbAutoChangeoverDelay.Enabled = true;
			}
			else
			{
				// Disable.
				this.lblAutoChangeoverDelay.Enabled = false;
				this.nbAutoChangeoverDelay.Enabled = false;
			}
		}

		/// <summary>
		/// Keeps the control and line checkboxes in step with the chosen meter. Item 0 and item 1
		/// disable the control options; item 1 first calls AddNewAcMeter and falls back to item 0
		/// when that returns false.
		/// </summary>
		private unsafe void cbPhase1_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// Load Meter Lines.
			if (cbPhase1.SelectedIndex < 0 || cbPhase1.SelectedIndex >= Module1.size(m_AcInstances) || cbPhase1.SelectedIndex >= Module1.size(m_AcLines))
			{
				return;
			}

			byte State = 0;
			// Setting SelectedIndex to 0 re-enters this handler, which then takes the disable
			// branch.
			if (cbPhase1.SelectedIndex == 1 && AddNewAcMeter() == false)
			{
				// Select None.
				cbPhase1.SelectedIndex = 0;
			}


			// Set Visable Options.
			if (cbPhase1.SelectedIndex > 1)
			{
				// Enable Control Parameters.
				lblAutoChangeoverEnable.Enabled = true;
				cbAutoChangeOverPriority.Enabled = true;
				lblSupplyLostAlarmSeverity.Enabled = true;
				cbSupplyLostAlarmSeverity.Enabled = true;
				if (cbAutoChangeOverPriority.SelectedIndex > 0 && cbAutoChangeOverPriority.Enabled == true)
				{
					// Enable.
					lblAutoChangeoverDelay.Enabled = true;
					nbAutoChangeoverDelay.Enabled = true;
				}

				// Each line can only be ticked if the chosen meter's line mask has that bit.
				chkbLine1.Enabled = ((*Module1.at(m_AcLines, (uint)cbPhase1.SelectedIndex) & 1) > 0) ? true : false;
				chkbLine2.Enabled = ((*Module1.at(m_AcLines, (uint)cbPhase1.SelectedIndex) & 2) > 0) ? true : false;
				chkbLine3.Enabled = ((*Module1.at(m_AcLines, (uint)cbPhase1.SelectedIndex) & 4) > 0) ? true : false;

				// Defaults are applied only when the user changed the combo. While loading, the
				// combo lacks focus, so the stored line ticks are kept.
				if (cbPhase1.Focused == true)
				{
					// Set a Default.
					chkbLine1.Checked = ((*Module1.at(m_AcLines, (uint)cbPhase1.SelectedIndex) & 1) > 0) ? true : false;
					chkbLine2.Checked = ((*Module1.at(m_AcLines, (uint)cbPhase1.SelectedIndex) & 2) > 0) ? true : false;
					chkbLine3.Checked = ((*Module1.at(m_AcLines, (uint)cbPhase1.SelectedIndex) & 4) > 0) ? true : false;
				}
			}
			else
			{
				// Disable.
				lblAutoChangeoverEnable.Enabled = false;
				cbAutoChangeOverPriority.Enabled = false;
				lblSupplyLostAlarmSeverity.Enabled = false;
				cbSupplyLostAlarmSeverity.Enabled = false;
				lblAutoChangeoverDelay.Enabled = false;
				nbAutoChangeoverDelay.Enabled = false;
				chkbLine1.Enabled = false;
				chkbLine2.Enabled = false;
				chkbLine3.Enabled = false;
			}

			// The Line(s) label is enabled when at least one line checkbox is enabled.
			State = (byte)((!chkbLine1.Enabled && !chkbLine2.Enabled && !chkbLine3.Enabled) ? 0 : 1);
			lblMeterPhase2.Enabled = State != 0;
		}

		private void frmACMIContactorConfig_Shown(Object sender, EventArgs e)
		{
		}
	}
}
