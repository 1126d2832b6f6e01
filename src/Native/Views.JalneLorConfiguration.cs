// JalneLorConfiguration (frmZoneSystemConfigurationTool.Events.cs): a managed facade whose members read
// and write the one database record. `new JalneLorConfiguration()` starts a new, empty configuration in
// that record; Instance is the facade the window uses. The system name is m_ConfigName, the application
// categories are m_UserCategory, uiPad2 is cfg.Options (bit 22 = Lumitec backlight, as chkbLumitec writes
// it), arrCircuit is the circuit vector and uiArrAlarmLoad is m_ConfigCircuitId.
using std;

namespace BeldaNo
{
    public sealed unsafe partial class JalneLorConfiguration
    {
        public const int SZ_SYSTEMNAME = 40;
        public const int SZ_CATEGORY = 32;
        public const int SZ_INFOTXTFILENAME = 32;
        public const int C_UI_PAD2_LEGACY_FUSES_RLSHIFT = 3;
        public const int C_UI_PAD2_LUMITEC_BACKLIGHT_RLSHIFT = 22;
        // m_ConfigCircuitId's words in order
        public const int C_CRITICAL_ALARM_LOAD = 0;
        public const int C_IMPORTANT_ALARM_LOAD = 1;
        public const int C_STANDARD_ALARM_LOAD = 2;
        public const int C_WARNING_ALARM_LOAD = 3;

        // The circuit types the alarm and sleep circuit lists leave out.
        public enum CircuitType : byte
        {
            CzctSimpleLatchOnly = 5,
            CZctSimpleMomentaryOn = 6
        }

        public static JalneLorConfiguration Instance { get; set; } = new JalneLorConfiguration(false);

        public JalneLorConfiguration() : this(true) { }

        private JalneLorConfiguration(bool newConfiguration)
        {
            if (newConfiguration)
                Module1.NewConfiguration();
        }

        private static tZoneConfigFileData* Db => Module1.coo;

        public readonly SystemInfo system = new SystemInfo();
        public readonly Category[] applicationCategory = { new Category(0), new Category(1), new Category(2), new Category(3), new Category(4) };
        public readonly TextList uiRootInfoFiles = new TextList(false);
        public readonly StateList arravfState = new StateList();
        public readonly CircuitList arrCircuit = new CircuitList();
        public readonly AlarmLoads uiArrAlarmLoad = new AlarmLoads();

        public uint version { get => Db->m_Version; set => Db->m_Version = value; }
        public int uiPad2 { get => Db->cfg.Options; set => Db->cfg.Options = value; }
        public bool meteringDisabled { get => Db->m_MeteringDisabled != 0; set => Db->m_MeteringDisabled = value ? 1 : 0; }

        // A text up to its first NUL, at most size characters; an inactive entry reads as empty.
        public static string Ehs2String(string text) => text.Split('\0')[0];
        public static string Ehs2String(string text, int size) { text = Ehs2String(text); return text.Length > size ? text.Substring(0, size) : text; }
        public static string Ehs2String(string text, int size, bool active) => active ? Ehs2String(text, size) : "";

        public static string EnforceStrToFloat(string text, string max, bool negative) => Module1.LimitText(text, max, negative);

        public sealed class SystemInfo
        {
            public string name
            {
                get => Module1.ReadChars(Db->m_ConfigName, SZ_SYSTEMNAME);
                set => Db->m_ConfigNameLength = (sbyte)Module1.WriteChars(value, Db->m_ConfigName, SZ_SYSTEMNAME);
            }

            public uint cident { get => Db->m_ConfigId; set => Db->m_ConfigId = value; }
        }

        public sealed class Category
        {
            private readonly int index;

            public Category(int index) { this.index = index; }

            public string name => Module1.ReadChars(Db->m_UserCategory + index * 33, (uint)Db->m_UserCategoryLength[index]);
            public bool active => Db->m_UserCategoryLength[index] > 0;
        }

        // The record's info file names (m_RootInfoFiles) or its states (m_AvfStates).
        public sealed class TextList
        {
            private readonly bool states;

            public TextList(bool states) { this.states = states; }

            private VectorBody* Texts => states ? (VectorBody*)&Db->m_AvfStates : (VectorBody*)&Db->m_RootInfoFiles;
            public int Count => (int)VectorBody.Size(Texts);
            public TextEntry this[int i] => new TextEntry((tConfigText*)VectorBody.At(Texts, (uint)i, ConfigTextVector.ElementSize));

            // Entry i holds the text (at most SZ_INFOTXTFILENAME characters); the list grows to hold it.
            public void Set(int i, string text)
            {
                while (Count <= i)
                    VectorBody.PushBack(Texts, null, ConfigTextVector.ElementSize);
                tConfigText* entry = (tConfigText*)VectorBody.At(Texts, (uint)i, ConfigTextVector.ElementSize);
                entry->length = (byte)Module1.WriteChars(text, entry->text, SZ_INFOTXTFILENAME);
            }
        }

        public sealed class TextEntry
        {
            private readonly tConfigText* entry;

            public TextEntry(tConfigText* entry) { this.entry = entry; }

            public string fileName => Module1.ReadChars(entry->text, entry->length);
            public string stateName => fileName;
        }

        public sealed class StateList
        {
            private readonly TextList states = new TextList(true);

            public int Count() => states.Count;
            public TextEntry this[int i] => states[i];
            public void Set(int i, string text) => states.Set(i, text);
        }

        public sealed class CircuitList
        {
            public int Count => (int)Module1.CircuitCount();
            public Circuit this[int i] => new Circuit(Module1.CircuitAt((uint)i));
        }

        public sealed class Circuit
        {
            private readonly tCircuitConfig* circuit;

            public Circuit(tCircuitConfig* circuit) { this.circuit = circuit; }

            public CircuitType circuitType => (CircuitType)circuit->circuitType;
            public ushort cid => circuit->id;
        }

        public sealed class AlarmLoads
        {
            public ushort this[int load]
            {
                get => ((ushort*)&Db->m_ConfigCircuitId)[load];
                set => ((ushort*)&Db->m_ConfigCircuitId)[load] = value;
            }
        }
    }
}
