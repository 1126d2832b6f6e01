// RGB lighting: the zones (a colour, its colour correction and low side frequency), the sequences
// (colours in turn) and the scenes (programs: a sequence for a duration at an intensity), and the view
// controllers the RGB forms edit them through. A view controller holds a copy of the entry being edited
// (index -1: a new one) until its form's OK commits it to the database.
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace std
{
    /// <summary>
    /// Each element is a tRGBLighting; the 48 here matches that struct's explicit Size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RGBLightingVector { private VectorBody body; public const int ElementSize = 48; } // tRGBLighting

    /// <summary>
    /// Each element is a tRGBSequence, whose explicit Size is also 104.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RGBSequenceVector { private VectorBody body; public const int ElementSize = 104; } // tRGBSequence

    /// <summary>
    /// Each element is a tRGBScene, whose explicit Size is also 44.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct RGBSceneVector { private VectorBody body; public const int ElementSize = 44; } // tRGBScene
}

namespace BeldaNo
{
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public unsafe partial struct tRGBLighting
    {
        /// <summary>
        /// The first 34 bytes (length, then up to 33 characters) are the part CommitRGB takes from
        /// a view controller, and RGBName reads the length from byte 0.
        /// </summary>
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        [FieldOffset(36)] public uint colour; // 0xRRGGBB
        [FieldOffset(40)] public byte red; // colour correction, 0-255
        [FieldOffset(41)] public byte green;
        [FieldOffset(42)] public byte blue;
        [FieldOffset(43)] public byte white;
        [FieldOffset(44)] public ushort lowSideFrequency; // Hz
    }

    [StructLayout(LayoutKind.Explicit, Size = 104)]
    public unsafe partial struct tRGBSequence
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        /// <summary>
        /// Travels with colours; loads and commits copy all 64 bytes of colours whatever this count
        /// is.
        /// </summary>
        [FieldOffset(36)] public int colourCount;
        [FieldOffset(40)] public fixed uint colours[16]; // 0xRRGGBB
    }

    [StructLayout(LayoutKind.Explicit, Size = 44)]
    public unsafe partial struct tRGBScene
    {
        [FieldOffset(0)] public byte nameLength;
        [FieldOffset(1)] public fixed sbyte name[33];
        /// <summary>
        /// An index into m_RGBSequences, placed right after the 34 name bytes; RemoveRGBSequence
        /// renumbers it.
        /// </summary>
        [FieldOffset(34)] public short sequence; // -1 = none
        [FieldOffset(36)] public uint duration; // ms
        [FieldOffset(40)] public byte intensity; // %
    }

    public partial struct tZoneConfigFileData
    {
        /// <summary>
        /// These offsets equal Module1's RGBLightings, RGBSequences and RGBScenes constants, 12
        /// bytes apart, so the list helpers reach these vectors by adding a constant to coo.
        /// </summary>
        [FieldOffset(728)] public RGBLightingVector m_RGBLightings;
        [FieldOffset(740)] public RGBSequenceVector m_RGBSequences;
        [FieldOffset(752)] public RGBSceneVector m_RGBScenes;
    }

    // A list cell: the entry selected in a list the view fills (-1 = none).
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public partial struct axu { [FieldOffset(0)] public int selected; }

    [StructLayout(LayoutKind.Explicit, Size = 312)]
    public unsafe partial struct RGBSceneViewController
    {
        /// <summary>
        /// Its first 34 bytes hold the name being edited, copied from the record on load and back
        /// on commit.
        /// </summary>
        [FieldOffset(0)] public ViewController view;
        [FieldOffset(176)] public axu sequence;
        [FieldOffset(240)] public axp duration;
        [FieldOffset(304)] public axn intensity;
        /// <summary>
        /// Set by LoadRGB: -1 while adding a new scene, else the position of the scene in
        /// m_RGBScenes.
        /// </summary>
        [FieldOffset(308)] public int index;
    }

    // The zone or sequence being edited (name, colour or colours, correction), and the scene controller.
    [StructLayout(LayoutKind.Explicit, Size = 920)]
    public unsafe partial struct RGBLightingViewController
    {
        /// <summary>
        /// One controller serves both zones and sequences: a zone uses colour and the correction
        /// cells, a sequence uses colourCount and colours.
        /// </summary>
        [FieldOffset(0)] public ViewController view;
        [FieldOffset(176)] public int index;
        [FieldOffset(180)] public uint colour;
        [FieldOffset(184)] public int colourCount;
        [FieldOffset(188)] public fixed uint colours[16];
        [FieldOffset(360)] public axn red;
        [FieldOffset(420)] public axn green;
        [FieldOffset(480)] public axn blue;
        [FieldOffset(540)] public axn white;
        [FieldOffset(600)] public axo lowSideFrequency;
        [FieldOffset(608)] public RGBSceneViewController scene;
    }

    public unsafe partial class Module1
    {
        /// <summary>
        /// MaxRGBEntries caps each list only when a new entry is started; MaxRGBSequenceColours
        /// equals the length of the colours arrays.
        /// </summary>
        public const int RGBLightings = 728, RGBSequences = 740, RGBScenes = 752, MaxRGBEntries = 16, MaxRGBSequenceColours = 16;

        public static int RGBCount(int list) => (int)VectorBody.Size((byte*)coo + list);

        /// <summary>
        /// list is both the byte offset of the vector in coo and the key DatabaseElementSize takes
        /// for the element size.
        /// </summary>
        public static byte* RGBAt(int list, int i) => VectorBody.At((byte*)coo + list, (uint)i, DatabaseElementSize(list));

        // Every RGB record, like the view controllers, starts with its name (length, then characters).
        public static string RGBName(int list, int i) => ReadChars((sbyte*)RGBAt(list, i) + 1, *RGBAt(list, i));

        // Index -1 starts a new entry of the given defaults (false when the list is full); else a copy of entry index.
        private static bool LoadRGB(int list, int index, void* record, int* vcIndex)
        {
            // With 16 entries already in the list, a new zone, sequence or scene is refused and
            // the controller is left untouched; editing an existing entry is never refused.
            if (index < 0 && RGBCount(list) >= MaxRGBEntries)
                return false;
            // Editing replaces the caller's defaults with the stored entry; a new entry keeps
            // them.
            if (index >= 0)
                memcpy(record, RGBAt(list, index), (uint)DatabaseElementSize(list));
            *vcIndex = index;
            return true;
        }

        private static void CommitRGB(int list, int index, void* record, ViewController* view)
        {
            // The edited name overwrites the record's name bytes before the record is stored, so
            // every Commit method relies on this step for the name.
            memcpy(record, view, 34u);
            if (index < 0)
                AddRecord(list, record);
            else
                memcpy(RGBAt(list, index), record, (uint)DatabaseElementSize(list));
        }

        public static bool LoadRGBLighting(RGBLightingViewController* vc, int index)
        {
            // Under the 0xRRGGBB layout a new zone starts red, with full correction on every
            // channel and 100 Hz.
            tRGBLighting zone = new tRGBLighting { colour = 0xFF0000, red = 255, green = 255, blue = 255, white = 255, lowSideFrequency = 100 };
            if (!LoadRGB(RGBLightings, index, &zone, &vc->index))
                return false;
            memcpy(&vc->view, &zone, 34u);
            vc->colour = zone.colour;
            vc->red.value = zone.red;
            vc->green.value = zone.green;
            vc->blue.value = zone.blue;
            vc->white.value = zone.white;
            vc->lowSideFrequency.value = zone.lowSideFrequency;
            return true;
        }

        public static void CommitRGBLighting(RGBLightingViewController* vc)
        {
            // The name is left empty here; CommitRGB fills it from the view controller.
            tRGBLighting zone = new tRGBLighting { colour = vc->colour, red = vc->red.value, green = vc->green.value, blue = vc->blue.value, white = vc->white.value, lowSideFrequency = vc->lowSideFrequency.value };
            CommitRGB(RGBLightings, vc->index, &zone, &vc->view);
        }

        public static bool LoadRGBSequence(RGBLightingViewController* vc, int index)
        {
            // A new sequence starts zeroed: empty name, count 0 and every colour 0.
            tRGBSequence sequence = new tRGBSequence();
            if (!LoadRGB(RGBSequences, index, &sequence, &vc->index))
                return false;
            memcpy(&vc->view, &sequence, 34u);
            vc->colourCount = sequence.colourCount;
            // 64 bytes is the whole array of 16 four-byte colours.
            memcpy(vc->colours, sequence.colours, 64u);
            return true;
        }

        public static void CommitRGBSequence(RGBLightingViewController* vc)
        {
            tRGBSequence sequence = new tRGBSequence { colourCount = vc->colourCount };
            memcpy(sequence.colours, vc->colours, 64u);
            CommitRGB(RGBSequences, vc->index, &sequence, &vc->view);
        }

        // Scenes that ran a removed sequence run none; those after it keep theirs.
        public static void RemoveRGBSequence(int index)
        {
            // The record is removed before the scenes are renumbered. For example, when sequence 2
            // is removed, scenes on 2 become -1, scenes on 3 become 2, and scenes on 0, 1 or -1
            // keep their values.
            RemoveRecord(RGBSequences, (uint)index);
            for (int i = 0; i < RGBCount(RGBScenes); i++)
            {
                tRGBScene* scene = (tRGBScene*)RGBAt(RGBScenes, i);
                if (scene->sequence >= index)
                    scene->sequence = (short)(scene->sequence == index ? -1 : scene->sequence - 1);
            }
        }

        public static RGBSceneViewController* xgk(RGBLightingViewController* vc) => &vc->scene;

        /// <summary>
        /// Starts a new scene (index -1) with the defaults of LoadRGBScene.
        /// </summary>
        public static bool akhr(RGBSceneViewController* vc) => LoadRGBScene(vc, -1);

        /// <summary>
        /// Loads the scene at index for editing.
        /// </summary>
        public static bool akhs(RGBSceneViewController* vc, int index) => LoadRGBScene(vc, index);

        public static bool LoadRGBScene(RGBSceneViewController* vc, int index)
        {
            // A new scene runs no sequence, for 1000 ms, at 100%.
            tRGBScene scene = new tRGBScene { sequence = -1, duration = 1000, intensity = 100 };
            if (!LoadRGB(RGBScenes, index, &scene, &vc->index))
                return false;
            memcpy(&vc->view, &scene, 34u);
            vc->sequence.selected = scene.sequence;
            vc->duration.value = scene.duration;
            vc->intensity.value = scene.intensity;
            return true;
        }

        public static void CommitRGBScene(RGBSceneViewController* vc)
        {
            // The selected list position is stored as the sequence index, so it relies on aabn
            // listing the sequences in vector order.
            tRGBScene scene = new tRGBScene { sequence = (short)vc->sequence.selected, duration = vc->duration.value, intensity = vc->intensity.value };
            CommitRGB(RGBScenes, vc->index, &scene, &vc->view);
        }

        // The scene's program list: the sequences, with the cell's one selected.
        public static void aabn(ComboBox combo, axu* cell)
        {
            // Item i is always sequence i, because the list is rebuilt in vector order.
            combo.Items.Clear();
            for (int i = 0; i < RGBCount(RGBSequences); i++)
                combo.Items.Add(RGBName(RGBSequences, i));
            // A position past the list falls back to no selection; with 3 sequences, a selected
            // value of 5 gives -1, and a stored -1 also stays -1.
            combo.SelectedIndex = cell->selected < combo.Items.Count ? cell->selected : -1;
        }
    }
}
