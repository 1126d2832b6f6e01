// The older code generations' spellings of the one configuration: frmMain.m_API.m_CircuitConfigs
// (frmGeneratorControl.cs: the circuits and their commanders), Controller (frmLogicInputModification.cs:
// the module vector) and ActiveConfiguration.coo.moduleConfigs (frmMBRepeatData.cs: the module vector as
// IntPtrs of tModuleConfig*). Each reads and writes the database record.
using System;
using std;

namespace BeldaNo
{
    public static partial class frmMain
    {
        public static readonly ConfigurationApi m_API = new ConfigurationApi();
    }

    public sealed unsafe partial class ConfigurationApi
    {
        /// <summary>
        /// Each read of an item wraps Module1.CircuitAt(i) in a new CircuitConfig, so the list
        /// holds no copy of any circuit and every access reads the record as it is at that moment.
        /// </summary>
        public readonly CircuitConfigList m_CircuitConfigs = new CircuitConfigList();

        public sealed class CircuitConfigList
        {
            public int Count => (int)Module1.CircuitCount();
            public CircuitConfig this[int i] => new CircuitConfig(Module1.CircuitAt((uint)i));
        }

        public sealed class CircuitConfig
        {
            private readonly tCircuitConfig* circuit;

            public CircuitConfig(tCircuitConfig* circuit)
            {
                this.circuit = circuit;
                // The commander list is bound once, to this circuit's controls container, and
                // reads and appends there.
                m_Commanders = new CommanderList(&circuit->controls);
            }

            public ushort m_InstanceNumber => circuit->id;
            public readonly CommanderList m_Commanders;
        }

        // A circuit's commanders (+52).
        public sealed class CommanderList
        {
            private readonly el* commanders;

            public CommanderList(el* commanders) { this.commanders = commanders; }

            public int Count => (int)VectorBody.Size(commanders);
            /// <summary>
            /// Dereferencing returns the commander by value, so changing the returned struct does
            /// not change the record.
            /// </summary>
            public tZoneCommanderConfig this[int i] => *(tZoneCommanderConfig*)VectorBody.At(commanders, (uint)i, el.ElementSize);
            public void Add(tZoneCommanderConfig commander) => VectorBody.PushBack(commanders, &commander, el.ElementSize);
        }
    }

    public static unsafe partial class Controller
    {
        /// <summary>
        /// The index is checked against Module1.ModuleCount(), and an index at or past the count
        /// gives null: with 3 modules, index 2 gives the third module and index 3 gives null.
        /// </summary>
        public static tModuleConfig* GetModuleConfig(uint index) => index < Module1.ModuleCount() ? Module1.ModuleAt(index) : null;

        public static class tSystemConfig
        {
            public static class ConfigHeader
            {
                /// <summary>
                /// This count is read from the module container each time it is asked for.
                /// </summary>
                public static uint nNumOfModules => Module1.coo->NumModules;
            }
        }
    }

    public static unsafe partial class ActiveConfiguration
    {
        public static class coo
        {
            /// <summary>
            /// Each access returns a new view that holds no state, so its Count and items always
            /// read the record's current modules.
            /// </summary>
            public static ModuleConfigPointers moduleConfigs => new ModuleConfigPointers();
        }

        public struct ModuleConfigPointers
        {
            public int Count => (int)Module1.coo->NumModules;
            /// <summary>
            /// An out-of-range index gets null from GetModuleConfig, and that null reads here as
            /// IntPtr.Zero.
            /// </summary>
            public IntPtr this[int i] => (IntPtr)Controller.GetModuleConfig((uint)i);
        }
    }
}
