/*
 * Edits the free text attached to each alarm of each channel in the loaded configuration, and
 * reads and writes those texts as a file. PopulateModules calls PopulateChannels, which calls
 * PopulateAlarmType, which loads the selected alarm's text from m_AlarmDetailsFile;
 * UpdateCurrentAlarm files edited text back under an alarm. For modules and channels, each combo
 * item's Index is its record's position in the matching g_ vector, because both are cleared and
 * filled together. m_Updating is set while PopulateModules and LoadAlarmDetailsFile change the
 * lists and text.
 */
using System.IO;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    // The parts of frmAlarmDetailsEditor that its file lacks: construction, the module, channel and alarm lists
    // (from the one configuration) and the alarm details file (Module1.ReadAlarmDetailsFile/WriteAlarmDetailsFile).
    public partial class frmAlarmDetailsEditor
    {
        public unsafe frmAlarmDetailsEditor()
        {
            // If any step throws, the finally block disposes the form before the exception
            // propagates.
            bool constructed = false;
            try
            {
                InitializeComponent();
                m_AlarmDetailsFile = (tAlarmDetailsFile*)Module1.@new((uint)sizeof(tAlarmDetailsFile));
                g_ModuleConfigs = (ej*)VectorBody.Construct(Module1.@new(12u));
                g_MeterConfigs = (ed*)VectorBody.Construct(Module1.@new(12u));
                g_ACMIContactorConfigs = (du*)VectorBody.Construct(Module1.@new(12u));
                g_SIChannelConfigs = (ee*)VectorBody.Construct(Module1.@new(12u));
                g_OIChannelConfigs = (ef*)VectorBody.Construct(Module1.@new(12u));
                g_AlarmInfo = (bfl*)VectorBody.Construct(Module1.@new(12u));
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        private unsafe void PopulateModules()
        {
            // m_Updating stays set across the whole refill, including the channel and alarm lists
            // filled below.
            m_Updating = true;
            cbModules.Items.Clear();
            VectorBody.Clear(g_ModuleConfigs);
            for (uint i = 0; i < Module1.ModuleCount(); i++)
            {
                tModuleConfig* module = Module1.ModuleAt(i);
                VectorBody.PushBack(g_ModuleConfigs, module, ModuleVector.ElementSize);
                // An unnamed module is listed as "Module " plus its dipswitch, for example "Module
                // 3"; its Index i matches its position in g_ModuleConfigs.
                cbModules.Items.Add(new tComboDataStore(module->getName() != "" ? module->getName() : "Module " + module->dipswitch, (int)i, 0));
            }
            if (cbModules.Items.Count > 0)
            {
                cbModules.SelectedIndex = 0;
            }
            PopulateChannels();
            m_Updating = false;
        }

        // The meters, ACMI contactors, SI channels and output channels of the selected module.
        private unsafe void PopulateChannels()
        {
            cbSelectedChannel.Items.Clear();
            VectorBody.Clear(g_MeterConfigs);
            VectorBody.Clear(g_ACMIContactorConfigs);
            VectorBody.Clear(g_SIChannelConfigs);
            VectorBody.Clear(g_OIChannelConfigs);
            // With no module selected, the channel lists stay empty and the alarm list is emptied
            // too.
            if (cbModules.SelectedItem is tComboDataStore module)
            {
                // The item's Index picks the module in g_ModuleConfigs; only channels whose
                // address high byte equals this dipswitch are listed.
                byte dipswitch = g_ModuleConfigs->at(module.Index).dipswitch;
                tZoneConfigFileData* db = Module1.coo;
                // Each record kind passes its own element size and name offset; contactors read
                // their name at offset 0, and the other kinds at 1.
                AddChannels(g_MeterConfigs, &db->m_ZoneMeters, MeterVector.ElementSize, 1, dipswitch, tComboDataStore.Meter);
                AddChannels(g_ACMIContactorConfigs, &db->m_ACMIContactors, ContactorVector.ElementSize, 0, dipswitch, tComboDataStore.ACMIContactor);
                AddChannels(g_SIChannelConfigs, &db->m_AdChannels, ee.ElementSize, 1, dipswitch, tComboDataStore.SIChannel);
                AddChannels(g_OIChannelConfigs, &db->m_OutputChannels, ef.ElementSize, 1, dipswitch, tComboDataStore.OIChannel);
            }
            if (cbSelectedChannel.Items.Count > 0)
            {
                cbSelectedChannel.SelectedIndex = 0;
            }
            PopulateAlarmType();
        }

        // Each of these channel records holds its name at nameOffset and dipswitch << 8 | channel in the low 16 bits at +36.
        private unsafe void AddChannels(void* list, void* records, int size, int nameOffset, byte dipswitch, int type)
        {
            for (uint i = 0; i < VectorBody.Size(records); i++)
            {
                byte* record = VectorBody.At(records, i, size);
                ushort address = *(ushort*)(record + 36);
                if (address >> 8 == dipswitch)
                {
                    string name = Module1.ReadChars((sbyte*)record + nameOffset, 32u);
                    // The item's Index is the list size before the push, which is the position the
                    // record is about to take. An unnamed channel shows its low byte plus one; for
                    // example, address 0x0304 gives "Channel 5".
                    cbSelectedChannel.Items.Add(new tComboDataStore(name != "" ? name : "Channel " + ((address & 0xFF) + 1), (int)VectorBody.Size(list), type));
                    VectorBody.PushBack(list, record, size);
                }
            }
        }

        private unsafe void PopulateAlarmType()
        {
            cbAlarmType.Items.Clear();
            VectorBody.Clear(g_AlarmInfo);
            if (cbSelectedChannel.SelectedItem is tComboDataStore channel)
            {
                uint i = (uint)channel.Index;
                // The item's Type selects the vector its Index refers to; any type other than
                // meter, contactor or SI channel reads the output list.
                byte* record = channel.Type == tComboDataStore.Meter ? VectorBody.At(g_MeterConfigs, i, MeterVector.ElementSize)
                    : channel.Type == tComboDataStore.ACMIContactor ? VectorBody.At(g_ACMIContactorConfigs, i, ContactorVector.ElementSize)
                    : channel.Type == tComboDataStore.SIChannel ? VectorBody.At(g_SIChannelConfigs, i, ee.ElementSize)
                    : VectorBody.At(g_OIChannelConfigs, i, ef.ElementSize);
                tAlarmInfo alarm = default;
                alarm.channelType = (byte)channel.Type;
                alarm.dipswitchChannel = *(ushort*)(record + 36);
                // A meter whose module type is nonzero is passed with acMeter set when its alarm
                // ids are chosen.
                bool acMeter = channel.Type == tComboDataStore.Meter && ((tZoneMeterConfig*)record)->m_ModuleType != 0;
                // One tAlarmInfo per alarm id, each with the same channel type and address, is
                // pushed in step with the combo items, so an alarm index works in both.
                foreach (ushort alarmId in Module1.AlarmIds(channel.Type, acMeter))
                {
                    alarm.alarmId = alarmId;
                    VectorBody.PushBack(g_AlarmInfo, &alarm, sizeof(tAlarmInfo));
                    cbAlarmType.Items.Add(Module1.AlarmName(alarmId));
                }
            }
            if (cbAlarmType.Items.Count > 0)
            {
                cbAlarmType.SelectedIndex = 0;
            }
            // With no alarms, SelectedIndex is -1, which cast to uint is 4294967295; that fails
            // the size checks, so the text box is emptied and UpdateCurrentAlarm ignores the
            // index.
            m_LastAlarmIndex = (uint)cbAlarmType.SelectedIndex;
            UpdateFromAlarmDetailsFile(m_LastAlarmIndex);
        }

        // Files the text box under the alarm at this index of the alarm list.
        private unsafe void UpdateCurrentAlarm(uint index)
        {
            // Indexes past the end of the alarm list are ignored.
            if (index < VectorBody.Size(g_AlarmInfo))
            {
                Module1.SetAlarmDetails(m_AlarmDetailsFile, (tAlarmInfo*)VectorBody.At(g_AlarmInfo, index, sizeof(tAlarmInfo)), txtBoxAlarmDetails.Text);
            }
        }

        private unsafe void UpdateFromAlarmDetailsFile(uint index)
        {
            // An out-of-range index clears the text box.
            txtBoxAlarmDetails.Text = index < VectorBody.Size(g_AlarmInfo)
                ? Module1.GetAlarmDetails(m_AlarmDetailsFile, (tAlarmInfo*)VectorBody.At(g_AlarmInfo, index, sizeof(tAlarmInfo)))
                : "";
        }

        private unsafe void LoadAlarmDetailsFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Opens in the folder last chosen in either file dialog.
            dlg.InitialDirectory = m_AlarmDetailsFileStartFolder;
            dlg.Filter = AlarmDetailsFileFilter;
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The chosen file's folder, with a trailing backslash, becomes the starting folder for
            // both the load and the save dialogs.
            m_AlarmDetailsFileStartFolder = Path.GetDirectoryName(dlg.FileName) + "\\";
            // A null result means the file was read; any other string is the error shown to the
            // user.
            string error = Module1.ReadAlarmDetailsFile(m_AlarmDetailsFile, dlg.FileName);
            if (error != null)
            {
                frmDialog.ShowDialogForm(this, error, "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            // The current alarm's text is reloaded from the new file, and m_Modified is then
            // cleared because the shown text matches a file.
            m_Updating = true;
            UpdateFromAlarmDetailsFile(m_LastAlarmIndex);
            m_Updating = false;
            m_Modified = false;
        }

        private unsafe void SaveAlarmDetailsFile()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = m_AlarmDetailsFileStartFolder;
            dlg.Filter = AlarmDetailsFileFilter;
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            m_AlarmDetailsFileStartFolder = Path.GetDirectoryName(dlg.FileName) + "\\";
            // The same convention applies: null on success, otherwise the message to show;
            // m_Modified is cleared only after a successful write.
            string error = Module1.WriteAlarmDetailsFile(m_AlarmDetailsFile, dlg.FileName);
            if (error != null)
            {
                frmDialog.ShowDialogForm(this, error, "Whoops!...", MessageBoxButtons.OK);
                return;
            }
            m_Modified = false;
        }

        private const string AlarmDetailsFileFilter = "Alarm Details files (*.txt)|*.txt";
    }
}
