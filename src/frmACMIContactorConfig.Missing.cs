/*
 * Lets the user pick a free contactor channel on an ACMI and an AC meter for it.
 * SetAvailableACMIChannels rebuilds cbSelectedChannel and m_AvailableChannels in step, so a combo
 * index is also an index into that vector. UpdateACMeterList rebuilds cbPhase1 together with
 * m_AcInstances and m_AcLines, one vector slot per combo entry. AddNewAcMeter stores a meter from
 * the AC meter dialog, then rebuilds that list and selects the new meter's entry.
 */
using System;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
	public partial class frmACMIContactorConfig
	{
		private void btnACMIModuleConfigOk_Click(Object sender, EventArgs e)
		{
			// The channel combo is empty when every channel of the selected ACMI is taken, so
			// there is nothing to accept.
			if (cbSelectedChannel.SelectedIndex < 0)
			{
				frmDialog.ShowDialogForm(this, "No Contactor Available on this ACMI.\n\nPlease Select another ACMI.", "Whoops!...", MessageBoxButtons.OK);
				return;
			}
			m_LastModuleIndex = (ushort)cbACMIModules.SelectedIndex;
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Lists the six contactors of the selected ACMI that no other contactor is configured for.
		/// </summary>
		private unsafe void SetAvailableACMIChannels()
		{
			VectorBody.Clear(m_AvailableChannels);
			cbSelectedChannel.Items.Clear();
			if (cbACMIModules.SelectedIndex < 0 || cbACMIModules.SelectedIndex >= Module1.size(m_ACMIModuleConfigs))
			{
				return;
			}
			byte dipswitch = Module1.at(m_ACMIModuleConfigs, (uint)cbACMIModules.SelectedIndex)->dipswitch;
			ContactorVector* contactors = &Module1.m_ZoneSystem->m_ACMIContactors;
			for (uint channel = 0u; channel < 6u; channel++)
			{
				uint i = 0u;
				// The address holds the dipswitch in the high byte and the channel in the low
				// byte, so dipswitch 3, channel 2 gives 0x0302. The contactor being modified is
				// skipped, so its own channel is still offered. Reaching the end of the vector
				// means no other contactor uses the channel.
				while (i < VectorBody.Size(contactors) && !(Module1.ACMIContactorVectorAt(contactors, i) != m_pModifiedContactorConfig && (ushort)Module1.ACMIContactorVectorAt(contactors, i)->address == (dipswitch << 8 | channel)))
				{
					i++;
				}
				if (i == VectorBody.Size(contactors))
				{
					VectorBody.PushBack(m_AvailableChannels, &channel, sizeof(uint));
					cbSelectedChannel.Items.Add(GetContactorString(dipswitch, (byte)channel));
				}
			}
			if (cbSelectedChannel.Items.Count > 0)
			{
				cbSelectedChannel.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// The AC meters a contactor can be associated with, one entry per AC instance with the lines its
		/// meters measure; before them "None" and the entry that adds a new AC meter (instance 0xFF).
		/// </summary>
		private unsafe void UpdateACMeterList()
		{
			VectorBody.Clear(m_AcInstances);
			VectorBody.Clear(m_AcLines);
			cbPhase1.Items.Clear();
			byte none = 0xFF;
			// These two placeholder slots match "None" and "Add New AC Meter...", so meter entries
			// start at index 2 in all three lists.
			VectorBody.PushBack(m_AcInstances, &none, 1);
			VectorBody.PushBack(m_AcInstances, &none, 1);
			VectorBody.PushBack(m_AcLines, null, 1);
			VectorBody.PushBack(m_AcLines, null, 1);
			cbPhase1.Items.Add("None");
			cbPhase1.Items.Add("Add New AC Meter...");
			for (uint i = 0u; i < Module1.MeterCount(); i++)
			{
				tZoneMeterConfig* meter = Module1.MeterAt(i);
				if (meter->m_ModuleType == 0)
				{
					continue;
				}
				byte instance = meter->Ac.Nmea2kInstance;
				string name = Module1.ReadChars(meter->Name, 32u);
				uint entry = 2u;
				while (entry < Module1.size(m_AcInstances) && *Module1.at(m_AcInstances, entry) != instance)
				{
					entry++;
				}
				if (entry == Module1.size(m_AcInstances))
				{
					VectorBody.PushBack(m_AcInstances, &instance, 1);
					VectorBody.PushBack(m_AcLines, null, 1);
					cbPhase1.Items.Add("AC " + instance + ": " + name);
				}
				else
				{
					cbPhase1.Items[(int)entry] = cbPhase1.Items[(int)entry] + ", " + name;
				}
				*Module1.at(m_AcLines, entry) |= (byte)(1 << meter->Ac.Line);
			}
			cbPhase1.SelectedIndex = 0;
		}

		/// <summary>
		/// Adds an AC meter to the configuration through the AC meter dialog and selects it.
		/// </summary>
		private unsafe bool AddNewAcMeter()
		{
			if (m_FrmACMeterMain == null)
			{
				return false;
			}
			tZoneMeterConfig* meter = (tZoneMeterConfig*)Module1.@new((uint)sizeof(tZoneMeterConfig));
			bool added = m_FrmACMeterMain.ModifyAcMeter(this, meter, m_AcLabels);
			// The instance is read here because the buffer is freed next, whatever the dialog
			// returned.
			byte instance = meter->Ac.Nmea2kInstance;
			if (added)
			{
				Module1.AddMeter(meter);
			}
			Module1.delete(meter);
			if (!added)
			{
				return false;
			}
			UpdateACMeterList();
			// The search starts at 2 to skip the placeholders, and it relies on m_AcInstances
			// lining up with the combo entries.
			for (int i = 2; i < cbPhase1.Items.Count; i++)
			{
				if (*Module1.at(m_AcInstances, (uint)i) == instance)
				{
					cbPhase1.SelectedIndex = i;
				}
			}
			return true;
		}
	}
}
