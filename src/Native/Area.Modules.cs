// Modules: the module dialog's view controller (ModulesViewController, reached through NativeMethods). It holds
// a copy of the module being added or edited, which only Commit writes into the configuration, and the choices
// its combo boxes offer. The module types the dialog knows are listed in ModuleTypeInfo.All, each with the
// channels a module of the type has; a written module's channel list (+52) holds one entry per channel, at
// address dipswitch << 8 | channel, as the load, SI channel and switch dialogs read it.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    public unsafe partial struct tModuleConfig
    {
        [FieldOffset(3)] public byte m_Options; // ModuleOptions
        [FieldOffset(45)] public byte m_BacklightZone; // index in the configuration's zones
        /// <summary>
        /// Start uses this value directly as the DcSources selection, whose two entries are built
        /// in the same order; a stored value past 1 leaves PopulateComboBox with nothing selected
        /// (-1).
        /// </summary>
        [FieldOffset(46)] public byte m_DcSource; // nominal supply: 0 = 12 V, 1 = 24 V
        /// <summary>
        /// Holds the switch count (1 to 12), while the Switches list index is count minus 1:
        /// SelectSwitches adds 1, and Start and UpdateSwitchList subtract 1 with a floor of 0. For
        /// a type with the Switches feature, Commit also uses it as the length of the channel list.
        /// </summary>
        [FieldOffset(47)] public byte m_AvailableSwitches;
    }

    /// <summary>
    /// Combined bitwise by SetOption; SelectModuleType clears all bits when the type changes or is
    /// reset.
    /// </summary>
    [System.Flags]
    public enum ModuleOptions : byte { Transient = 1, ShowACControl = 2, TransmitMasterBusAlarms = 4, ConvertOnOffToToggle = 8, ConvertDimToSingleButton = 16 }

    /// <summary>
    /// Only ever tested with &amp; in this code, so an entry may carry several features at once (a
    /// keypad has BacklightZone and Switches).
    /// </summary>
    [System.Flags]
    public enum ModuleFeatures
    {
        /// <summary>
        /// Switches makes Commit size the channel list from m_AvailableSwitches and prune circuit
        /// controls; ForceDipswitch is what SelectModuleType checks to offer
        /// TransmitMasterBusAlarms.
        /// </summary>
        None = 0, DcSource = 1, BacklightZone = 2, Switches = 4, ThirdPartyInterface = 8, CoiType = 16,
        /// <summary>
        /// CustomForm is what HasCustomConfigurationForm checks.
        /// </summary>
        AcmiContactors = 32, ForceDipswitch = 64, CustomForm = 128
    }

    // A module type: its name, its channels (count, rating in tenths of an amp, input kind) and what the dialog
    // shows for it. The custom-form types are edited in their own dialog (frmModuleModification).
    public sealed class ModuleTypeInfo
    {
        /// <summary>
        /// Plain int type values for the MasterBus device types, used through the int constructor
        /// in All. MasterBusInterface matches the kind 8 that InputChannelData filters the module
        /// list on.
        /// </summary>
        public const int MasterBusInterface = 8, CombiMaster = 80, MacPlus = 81, MliUltra = 82, MasterShunt = 83,
            ChargeMasterPlus = 84, MegaBox = 85, Cypress2 = 86, DDS = 87, Europa = 88;

        public readonly int Type;
        public readonly string Name;
        /// <summary>
        /// Channels is ignored for a Switches type, whose count comes from the module. An InputType
        /// of -1 makes Commit name the channels "Channel n"; 0 or more names them "Input n" and
        /// stores that input kind.
        /// </summary>
        public readonly int Channels, RatingX10, InputType;
        public readonly ModuleFeatures Features;

        /// <summary>
        /// Both constructors end here, so tModuleType values and the int constants above share one
        /// table.
        /// </summary>
        private ModuleTypeInfo(int type, string name, int channels, int ratingX10, int inputType, ModuleFeatures features)
        {
            Type = type;
            Name = name;
            Channels = channels;
            RatingX10 = ratingX10;
            InputType = inputType;
            Features = features;
        }

        private ModuleTypeInfo(tModuleType type, string name, int channels, int ratingX10, int inputType, ModuleFeatures features)
            : this((int)type, name, channels, ratingX10, inputType, features) { }

        /// <summary>
        /// Order matters: Start fills the type list in this order, so a ModuleTypes selection is an
        /// index into All. Entry 0 is the type a new module starts with and the index IndexOf falls
        /// back to.
        /// </summary>
        public static readonly ModuleTypeInfo[] All =
        {
            new ModuleTypeInfo(tModuleType.eM_DCM44, "DC Output Module", 4, 150, -1, ModuleFeatures.DcSource),
            new ModuleTypeInfo(tModuleType.eM_IOM44, "Output Interface Module", 4, 150, -1, ModuleFeatures.DcSource),
            new ModuleTypeInfo(tModuleType.eM_UIO22, "Universal I/O 2", 2, 100, -1, ModuleFeatures.DcSource),
            new ModuleTypeInfo(tModuleType.eM_UIO88, "Universal I/O 8", 8, 100, -1, ModuleFeatures.DcSource),
            new ModuleTypeInfo(tModuleType.WTMI_MODTYPE_MCZ1CH20A, "Single Channel 20A", 1, 200, -1, ModuleFeatures.DcSource),
            new ModuleTypeInfo(tModuleType.AD_8_10_I_II, "Signal Interface", 8, 0, 11, ModuleFeatures.None),
            new ModuleTypeInfo(tModuleType.eModuleType_COI, "COI", 0, 0, -1, ModuleFeatures.CoiType),
            new ModuleTypeInfo(tModuleType.Keypad, "Keypad", 0, 0, 11, ModuleFeatures.BacklightZone | ModuleFeatures.Switches),
            new ModuleTypeInfo(tModuleType.TP_TYPE_EXTENSION, "Third-Party Interface", 0, 0, -1, ModuleFeatures.ThirdPartyInterface),
            new ModuleTypeInfo(tModuleType.RCOM, "AC Mains Interface", 6, 300, -1, ModuleFeatures.AcmiContactors),
            new ModuleTypeInfo(MasterBusInterface, "MasterBus Interface", 0, 0, -1, ModuleFeatures.ForceDipswitch),
            new ModuleTypeInfo(tModuleType.AD_8_10_I_II_RBMS, "RBMS", 8, 0, 11, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(CombiMaster, "CombiMaster", 0, 0, -1, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(MacPlus, "Mac Plus", 0, 0, -1, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(MliUltra, "MLI Ultra", 0, 0, -1, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(MasterShunt, "MasterShunt", 0, 0, -1, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(ChargeMasterPlus, "ChargeMaster Plus", 0, 0, -1, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(MegaBox, "MegaBox", 0, 0, -1, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(Cypress2, "Cypress 2", 0, 0, -1, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(DDS, "DDS", 0, 0, -1, ModuleFeatures.CustomForm),
            new ModuleTypeInfo(Europa, "Europa", 0, 0, -1, ModuleFeatures.CustomForm),
        };

        // The entry of a module's type (a COI set to Control stays the COI entry).
        public static int IndexOf(int type)
        {
            // A linear scan in which the first match wins; Control is mapped to COI before each
            // compare, so both find the COI entry.
            for (int i = 0; i < All.Length; i++)
                if (All[i].Type == (type == (int)tModuleType.eModuleType_Control ? (int)tModuleType.eModuleType_COI : type))
                    return i;
            // Not found gives 0, the same index as the first entry. A caller that indexes All with
            // it gets that entry's data, for example its 4 channels in Commit.
            return 0;
        }

        // The name the module dialog's type list shows for a type; a type it does not list keeps its tModuleType name.
        public static string NameOf(int type)
        {
            // Because 0 is both "first entry" and "not found", an index of 0 counts only when
            // entry 0's type really equals the asked type.
            int i = IndexOf(type);
            // Example: Control maps to the COI index, which is above 0, so the result is "COI"; an
            // unlisted type falls through to the enum's ToString.
            return i > 0 || All[0].Type == type ? All[i].Name : ((tModuleType)type).ToString();
        }
    }

    // A choice a combo box offers: its value and its text.
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public unsafe struct ModuleChoice
    {
        public int value;
        /// <summary>
        /// Fill writes and PopulateComboBox reads this buffer with a limit of 35.
        /// </summary>
        public fixed sbyte text[36];
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModuleChoiceList
    {
        public VectorBody items; // ModuleChoice
        /// <summary>
        /// An index into items, not a choice's value; PopulateComboBox turns an index past the list
        /// into -1.
        /// </summary>
        public int selected;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModuleOption
    {
        /// <summary>
        /// Nonzero means the dialog offers the option; SelectModuleType sets it for
        /// TransmitMasterBusAlarms.
        /// </summary>
        public byte available;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ModulesViewController
    {
        /// <summary>
        /// The eight lists sit one after another, and Delete walks them as an array starting at
        /// &amp;ModuleTypes. Adding, removing or reordering a list here means changing Delete's
        /// count of 8.
        /// </summary>
        public ModuleChoiceList ModuleTypes, Dipswitches, DcSources, BacklightZones, Switches, ThirdPartyInterfaces,
            ControlInstances1, ControlInstances2;
        public ModuleOption TransmitMasterBusAlarms, TransmitTrimTabStatus;
        /// <summary>
        /// The working copy: Start gives it a vector of its own for channels, so edits never touch
        /// the original's channel storage until Commit.
        /// </summary>
        public tModuleConfig Modified;
        /// <summary>
        /// OriginalDipswitch lets Commit find the module being edited and lets FindOtherModule
        /// exempt it. Adding is 1 for a new module. FindFirstDetected gates UpdateDipswitches'
        /// auto-select and starts equal to Adding.
        /// </summary>
        public byte OriginalDipswitch, Adding, FindFirstDetected;
    }

    public static unsafe class NativeMethods
    {
        public static bool UpdatingControlInstances;

        /// <summary>
        /// Release only through Delete, which clears the vectors the controller holds before
        /// Module1.delete frees it.
        /// </summary>
        public static ModulesViewController* Create() => (ModulesViewController*)Module1.@new((uint)sizeof(ModulesViewController));

        public static void Delete(ModulesViewController* vc)
        {
            ModuleChoiceList* lists = &vc->ModuleTypes;
            // Clears the items of all eight consecutive choice lists through one pointer.
            for (int i = 0; i < 8; i++)
                VectorBody.Clear(&lists[i].items);
            VectorBody.Clear(&vc->Modified.channels);
            Module1.delete(vc);
        }

        // Starts on a copy of the module (null: a new module of the first type, at the first free dipswitch).
        public static void Start(ModulesViewController* vc, tModuleConfig* module)
        {
            // Clearing has to come before the struct is overwritten below; after that, the
            // previous copy's channel storage could no longer be reached.
            VectorBody.Clear(&vc->Modified.channels);
            vc->Adding = (byte)(module == null ? 1 : 0);
            vc->FindFirstDetected = vc->Adding;
            // The struct copy also copies the original's channel vector header; the Construct
            // below replaces it, so the two modules do not share storage.
            vc->Modified = module == null ? default(tModuleConfig) : *module;
            if (module == null)
                vc->Modified.moduleType = ModuleTypeInfo.All[0].Type;
            VectorBody.Construct(&vc->Modified.channels);
            vc->OriginalDipswitch = vc->Modified.dipswitch;
            // Each list's values line up with its indexes, except Switches, whose index i holds
            // the value i + 1.
            Fill(&vc->ModuleTypes, ModuleTypeInfo.All.Length, i => ModuleTypeInfo.All[i].Name, i => ModuleTypeInfo.All[i].Type);
            Fill(&vc->DcSources, 2, i => i == 0 ? "12 V" : "24 V", i => i);
            Fill(&vc->ThirdPartyInterfaces, 4, i => ((tThirdPartyType)i).ToString().Replace('_', ' '), i => i);
            Fill(&vc->Switches, 12, i => (i + 1).ToString(), i => i + 1);
            // When editing, reset is false and the type is not new, so SelectModuleType keeps the
            // module's options and switch count.
            vc->ModuleTypes.selected = module == null ? 0 : ModuleTypeInfo.IndexOf(vc->Modified.moduleType);
            SelectModuleType(vc, vc->ModuleTypes.selected, module == null);
            vc->DcSources.selected = vc->Modified.m_DcSource;
            vc->ThirdPartyInterfaces.selected = vc->Modified.thirdPartyType;
            // A module with 0 switches still shows "1" selected, without its stored count being
            // changed.
            vc->Switches.selected = System.Math.Max(0, vc->Modified.m_AvailableSwitches - 1);
            if (module == null)
            {
                // Starts from dipswitch 0 and steps up while the current one is taken. With
                // modules at 0 and 1: 0 is taken so it becomes 1, 1 is taken so it becomes 2, 2 is
                // free so it stops at 2. If every dipswitch is taken, it ends at 255.
                for (int d = 1; d < 256 && Module1.FindModule(vc->Modified.dipswitch) != null; d++)
                    vc->Modified.dipswitch = (byte)d;
            }
        }

        private static void Fill(ModuleChoiceList* list, int count, System.Func<int, string> text, System.Func<int, int> value)
        {
            VectorBody.Clear(&list->items);
            for (int i = 0; i < count; i++)
            {
                ModuleChoice choice;
                choice.value = value(i);
                Module1.WriteChars(text(i), choice.text, 35u);
                VectorBody.PushBack(&list->items, &choice, sizeof(ModuleChoice));
            }
            // Every fill resets the selection to 0; callers set the real selection afterwards.
            list->selected = 0;
        }

        private static ModuleChoice* ChoiceAt(ModuleChoiceList* list, int i) => (ModuleChoice*)VectorBody.At(&list->items, (uint)i, sizeof(ModuleChoice));

        public static void PopulateComboBox(ComboBox box, ModuleChoiceList* list)
        {
            box.BeginUpdate();
            box.Items.Clear();
            for (int i = 0; i < (int)VectorBody.Size(&list->items); i++)
                box.Items.Add(Module1.ReadChars(ChoiceAt(list, i)->text, 35u));
            box.EndUpdate();
            // The selection is set after EndUpdate, and an index the box lacks clears the
            // selection rather than throwing.
            box.SelectedIndex = list->selected < box.Items.Count ? list->selected : -1;
        }

        /// <summary>
        /// These three wrappers behave exactly like PopulateComboBox.
        /// </summary>
        public static void PopulateBacklightZoneComboBox(ComboBox box, ModuleChoiceList* list) => PopulateComboBox(box, list);

        public static void PopulateSwitchComboBox(ComboBox box, ModuleChoiceList* list) => PopulateComboBox(box, list);

        public static void PopulateThirdPartyInterfaceComboBox(ComboBox box, ModuleChoiceList* list) => PopulateComboBox(box, list);

        public static int GetSelectedIndex(ModuleChoiceList* list) => list->selected;

        public static int GetSelectedSwitchIndex(ModuleChoiceList* list) => list->selected;

        public static bool IsOptionAvailable(ModuleOption* option) => option->available != 0;

        public static tModuleConfig* GetModifiedModule(ModulesViewController* vc) => &vc->Modified;

        public static tModuleConfig* GetModuleConfig(tModuleConfig* module) => module;

        /// <summary>
        /// Relies on the type list having been filled in All's order, so its selected index is a
        /// valid index into All.
        /// </summary>
        public static ModuleTypeInfo GetModuleTypeInfo(ModulesViewController* vc) => ModuleTypeInfo.All[vc->ModuleTypes.selected];

        public static bool HasCustomConfigurationForm(ModuleTypeInfo info) => (info.Features & ModuleFeatures.CustomForm) != 0;

        /// <summary>
        /// Both always answer false, so the dialog never takes its control-instance or
        /// dipswitch-switch paths.
        /// </summary>
        public static bool UsesControlInstances(ModuleTypeInfo info) => false;

        public static bool DipswitchAffectsSwitches(tModuleConfig* module) => false;

        // The configuration's backlight zones.
        public static void UpdateBacklightZones(ModulesViewController* vc)
        {
            // One choice per backlight zone, with the value equal to the zone's index and names
            // read with a limit of 32.
            Fill(&vc->BacklightZones, (int)VectorBody.Size(&Module1.coo->m_BacklightZones),
                i => Module1.ReadChars(((tBacklightZone*)VectorBody.At(&Module1.coo->m_BacklightZones, (uint)i, ei.ElementSize))->blzName, 32u), i => i);
            // A stored zone index past the list end leaves PopulateComboBox with nothing selected.
            vc->BacklightZones.selected = vc->Modified.m_BacklightZone;
        }

        public static void UpdateSwitchList(ModulesViewController* vc) => vc->Switches.selected = System.Math.Max(0, vc->Modified.m_AvailableSwitches - 1);

        // Every dipswitch; with auto-select on, the first module of the type on the network that the
        // configuration does not hold yet is chosen.
        public static void UpdateDipswitches(ModulesViewController* vc)
        {
            // The first module of the chosen type on the network that the configuration does not
            // hold yet wins; if there is none, the current dipswitch stays.
            if (vc->FindFirstDetected != 0)
            {
                foreach (NetworkModule found in Module1.NetworkModules)
                {
                    if ((int)found.Type == vc->Modified.moduleType && Module1.FindModule(found.Dipswitch) == null)
                    {
                        vc->Modified.dipswitch = found.Dipswitch;
                        break;
                    }
                }
            }
            // 256 choices whose value equals their index, so the dipswitch itself serves as the
            // selected index.
            Fill(&vc->Dipswitches, 256, i => i.ToString(), i => i);
            vc->Dipswitches.selected = vc->Modified.dipswitch;
        }

        /// <summary>
        /// Each Select method keeps the list selection and the working copy in step.
        /// </summary>
        public static void SelectBacklightZone(ModulesViewController* vc, int i)
        {
            vc->BacklightZones.selected = i;
            vc->Modified.m_BacklightZone = (byte)i;
        }

        public static void SelectDcSource(ModulesViewController* vc, int i)
        {
            vc->DcSources.selected = i;
            vc->Modified.m_DcSource = (byte)i;
        }

        /// <summary>
        /// 1 picks the first list and any other number picks the second; only the selection
        /// changes, not the module.
        /// </summary>
        public static void SelectControlInstance(ModulesViewController* vc, int list, int i) => (list == 1 ? &vc->ControlInstances1 : &vc->ControlInstances2)->selected = i;

        public static void SelectThirdPartyInterface(ModulesViewController* vc, int i)
        {
            vc->ThirdPartyInterfaces.selected = i;
            vc->Modified.thirdPartyType = (byte)i;
        }

        public static void SelectDipswitch(ModulesViewController* vc, int i)
        {
            vc->Dipswitches.selected = i;
            vc->Modified.dipswitch = (byte)i;
        }

        public static void SelectSwitches(ModulesViewController* vc, int i)
        {
            vc->Switches.selected = i;
            vc->Modified.m_AvailableSwitches = (byte)(i + 1);
        }

        // A new type (or a reset: COI set to Control) starts with the type's defaults; the options the type offers follow it.
        public static void SelectModuleType(ModulesViewController* vc, int index, bool reset)
        {
            // -1, as a combo box reports when nothing is selected, is ignored.
            if (index < 0)
                return;
            vc->ModuleTypes.selected = index;
            ModuleTypeInfo info = ModuleTypeInfo.All[index];
            // The comparison goes through IndexOf, so a Control module on the COI entry is not
            // treated as a new type.
            bool newType = ModuleTypeInfo.IndexOf(vc->Modified.moduleType) != index;
            if (reset || newType)
            {
                // On a reset without a new type, the exact type is kept (Control stays Control),
                // but options are cleared.
                vc->Modified.moduleType = newType ? info.Type : vc->Modified.moduleType;
                vc->Modified.m_Options = 0;
                vc->Modified.thirdPartyType = 0;
                // A keypad starts with all 12 switches; every other type starts with 0.
                vc->Modified.m_AvailableSwitches = (byte)((info.Features & ModuleFeatures.Switches) != 0 ? 12 : 0);
            }
            // Set on every call, whether or not defaults were reset.
            vc->TransmitMasterBusAlarms.available = (byte)((info.Features & ModuleFeatures.ForceDipswitch) != 0 ? 1 : 0);
        }

        /// <summary>
        /// Sets or clears just the bits of this option.
        /// </summary>
        public static void SetOption(ModulesViewController* vc, ModuleOptions option, bool on) =>
            vc->Modified.m_Options = (byte)(on ? vc->Modified.m_Options | (byte)option : vc->Modified.m_Options & ~(byte)option);

        public static void SetModuleType(ModulesViewController* vc, tModuleType type) => vc->Modified.moduleType = (int)type;

        /// <summary>
        /// True only when an edited module's dipswitch has moved; a new module has no original to
        /// differ from.
        /// </summary>
        public static bool DipswitchChanged(ModulesViewController* vc) => vc->Adding == 0 && vc->Modified.dipswitch != vc->OriginalDipswitch;

        public static byte OriginalDipswitch(ModulesViewController* vc) => vc->OriginalDipswitch;

        // The module that holds this dipswitch, other than the one being edited; null when it is free.
        public static tModuleConfig* FindOtherModule(ModulesViewController* vc, byte dipswitch) =>
            vc->Adding == 0 && dipswitch == vc->OriginalDipswitch ? null : Module1.FindModule(dipswitch);

        // Writes the copy into the configuration (over the original, or as a new module). Its channel list is
        // rebuilt for its type (a keypad has an input per available switch) when the module is new, or its type,
        // dipswitch or channel count changed; circuit switches on inputs a keypad no longer has are removed.
        public static tModuleConfig* Commit(ModulesViewController* vc, string name)
        {
            // The name goes into the copy first, so the new-module and overwrite paths both store
            // it.
            Module1.SetModuleName(&vc->Modified, name);
            ModuleTypeInfo info = ModuleTypeInfo.All[ModuleTypeInfo.IndexOf(vc->Modified.moduleType)];
            bool switches = (info.Features & ModuleFeatures.Switches) != 0;
            // Example: a keypad with 6 switches gets 6 entries named "Input 1" to "Input 6"; a DC
            // Output Module gets 4 "Channel" entries rated 150 (15.0 A).
            int count = switches ? vc->Modified.m_AvailableSwitches : info.Channels;
            // A module no longer found at its original dipswitch is added as a new one.
            tModuleConfig* module = vc->Adding != 0 ? null : Module1.FindModule(vc->OriginalDipswitch);
            if (module == null)
                module = Module1.AddModule(&vc->Modified);
            else
            {
                // Worked out before the overwrite, while module still holds the old type,
                // dipswitch and channel count.
                bool refill = module->moduleType != vc->Modified.moduleType || module->dipswitch != vc->Modified.dipswitch || VectorBody.Size(&module->channels) != count;
                // Keeps the configured module's own channel vector, because the struct assignment
                // would otherwise replace it with the working copy's separate, empty one.
                VectorBody body = *(VectorBody*)&module->channels;
                *module = vc->Modified;
                *(VectorBody*)&module->channels = body;
                // An unchanged layout keeps the existing channels, and their per-channel settings,
                // and skips pruning controls.
                if (!refill)
                    return module;
                VectorBody.Clear(&module->channels);
            }
            // Addresses are dipswitch << 8 | channel; for example, dipswitch 3 channel 2 is
            // 0x0302.
            for (int c = 0; c < count; c++)
            {
                t_available_output channel = new t_available_output
                {
                    channelAddress = module->dipswitch << 8 | c, logicAddress = (ushort)(module->dipswitch << 8 | c),
                    loadType = (int)_tLoadType._tLoadTypeGeneral, ratingX10 = info.RatingX10, inputType = info.InputType
                };
                Module1.WriteChars((info.InputType >= 0 ? "Input " : "Channel ") + (c + 1), channel.name, 32u);
                VectorBody.PushBack(&module->channels, &channel, sc.ElementSize);
            }
            // Runs only for Switches types, over every circuit's controls.
            for (uint i = 0; switches && i < Module1.CircuitCount(); i++)
            {
                el* controls = &Module1.CircuitAt(i)->controls;
                // Walking backwards means Erase never shifts an entry still to be visited.
                for (uint n = VectorBody.Size(controls); n-- > 0;)
                {
                    ushort address = (ushort)((tZoneCommanderConfig*)VectorBody.At(controls, n, el.ElementSize))->address;
                    // Example: a keypad at dipswitch 5 cut to 4 switches loses every control at
                    // 0x0504 through 0x05FF.
                    if (address >> 8 == module->dipswitch && (address & 0xFF) >= count)
                        VectorBody.Erase(controls, n, el.ElementSize);
                }
            }
            return module;
        }

        public static void RemoveModule(ModulesViewController* vc, tModuleConfig* module)
        {
            // The key is read before the module is removed, so the record removals below do not
            // depend on the removed entry.
            byte dipswitch = module->dipswitch;
            Module1.RemoveModule(dipswitch);
            // Offset 248 with key +41 is the MLI Ultra container and its m_Dipswitch; the other
            // two containers are keyed by the module's dipswitch at the given offsets.
            Module1.RemoveKeyedRecords(248, 41, dipswitch, false);
            Module1.RemoveKeyedRecords(576, 204, dipswitch, false);
            Module1.RemoveKeyedRecords(668, 8, dipswitch, false);
        }

        public static void RemoveModules(ModulesViewController* vc, tModuleType* moduleType)
        {
            // Walks from the end so removals do not move the modules still to be visited; the
            // bound is checked again against the shrinking count.
            for (uint i = Module1.ModuleCount(); i-- > 0;)
                if (i < Module1.ModuleCount() && Module1.ModuleAt(i)->moduleType == (int)*moduleType)
                    RemoveModule(vc, Module1.ModuleAt(i));
        }
    }
}

namespace BeldaNo
{
    // An RBMS module's VSR settings, found by the module's dipswitch; engines and nominal voltage as its dialog sets them.
    public partial struct tVSRConfig
    {
        /// <summary>
        /// The key byte that the record helpers match as a narrow key at offset 8.
        /// </summary>
        [FieldOffset(8)] public byte dipswitch;
        [FieldOffset(9)] public byte engines;
        [FieldOffset(10)] public byte nominalVoltage; // 0 = 12 V, 1 = 24 V
    }
}

namespace BeldaNo
{
    // The module dialog's list of detected devices (declared by the dialog, not used by it).
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DeviceInfoVector { private VectorBody body; }
}
