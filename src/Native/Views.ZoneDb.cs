// tCZCD: the configuration database as frmZoneSystemConfigurationTool.3 (and the dialogs it hands m_Db to)
// reads it. A tCZCD* is the database record itself, m_Db = (tCZCD*)Module1.coo; its getters read the
// record's containers.
using System.Runtime.InteropServices;
using System.Windows.Forms;
using std;

namespace BeldaNo
{
    [StructLayout(LayoutKind.Explicit, Size = 1200)]
    public unsafe partial struct tCZCD
    {
        /// <summary>
        /// The struct's own address is read as the file data. This holds only when it is reached
        /// through a tCZCD* onto the record, because a copy of the struct would point into the
        /// copy.
        /// </summary>
        private tZoneConfigFileData* Db { get { fixed (tCZCD* self = &this) return (tZoneConfigFileData*)self; } }

        public uint getControlCircuitCount() => Module1.CircuitVectorSize(&Db->m_Circuits);
        public tCircuitConfig* getControlCircuit(uint i) => Module1.CircuitVectorAt(&Db->m_Circuits, i);

        public uint getModuleConfigCount() => Module1.nlw(Db->m_Modules);
        public tModuleConfig* getModuleConfig(uint i) => Module1.nqp(Db->m_Modules, i);

        public uint getGensetConfigCount() => Module1.pcu(Db->m_Generators);
        public tGensetConfig* getGensetConfig(uint i) => Module1.pct(Db->m_Generators, i);

        public uint getMasterBusRepeatDataConfigCount() => VectorBody.Size(&Db->m_MBRepeaterConfigs);
        public tMBRepeatData* getMasterBusRepeatDataConfig(uint i) => Module1.afyg(Db->m_MBRepeaterConfigs, i);

        public uint getZipdeeAwningCount() => VectorBody.Size(&Db->m_ZipdeeAwnings);
        /// <summary>
        /// The element size must match the vector's element type; At works out the element's
        /// address from the index and this size.
        /// </summary>
        public tZipdeeAwning* getZipdeeAwningConfig(uint i) => (tZipdeeAwning*)VectorBody.At(&Db->m_ZipdeeAwnings, i, ZipdeeAwningVector.ElementSize);

        public uint getFantasticFanCount() => VectorBody.Size(&Db->m_FantasticFans);
        public tFantasticFan* getFantasticFanConfig(uint i) => (tFantasticFan*)VectorBody.At(&Db->m_FantasticFans, i, FantasticFanVector.ElementSize);

        public uint getRemoteControlCount() => VectorBody.Size(&Db->m_RemoteControls);
        public tRemoteControl* getRemoteControlConfig(uint i) => (tRemoteControl*)VectorBody.At(&Db->m_RemoteControls, i, RemoteControlVector.ElementSize);
    }

    public unsafe partial class Module1
    {
        public static tModuleType getModuleType(byte dipswitch) => GetModuleTypeFromDipswitch(dipswitch);

        // The module details tree: the module by name, its type and dipswitch, then the outputs and the
        // signal inputs on it. Null when there is no module.
        public static TreeNode GetModuleNode(tCZCD* db, tModuleConfig* module)
        {
            if (db == null || module == null)
                return null;
            // A tCZCD* is the record itself, so this cast only retypes the pointer.
            tZoneConfigFileData* data = (tZoneConfigFileData*)db;
            TreeNode node = new TreeNode(Common.Helpers.extractNormal(module->getName()));
            node.Nodes.Add("Module Type: " + ModuleTypeInfo.NameOf(module->moduleType));
            node.Nodes.Add("Dipswitch: " + module->dipswitch);
            TreeNode outputs = new TreeNode("Outputs:");
            // The high byte of outputNumber is the owning module's dipswitch. For example, 0x0503
            // belongs to the module with dipswitch 5.
            for (uint i = 0; i < lpp(data->m_OutputChannels); i++)
                if ((lyj(data->m_OutputChannels, i)->outputNumber >> 8 & 0xFF) == module->dipswitch)
                    outputs.Nodes.Add(ReadChars(lyj(data->m_OutputChannels, i)->name, 32u));
            TreeNode inputs = new TreeNode("Signal Inputs:");
            for (uint i = 0; i < AdChannelList.Size(&data->m_AdChannels); i++)
            {
                tZoneAdChannelConfig* channel = (tZoneAdChannelConfig*)AdChannelList.At(&data->m_AdChannels, i);
                // Signal inputs use the same rule on the high byte of zone_id.
                if ((channel->zone_id >> 8 & 0xFF) == module->dipswitch)
                    inputs.Nodes.Add(ReadChars(channel->name, 32u));
            }
            // An empty group is left out, so a module with no outputs and no inputs shows only its
            // type and dipswitch.
            if (outputs.Nodes.Count > 0)
                node.Nodes.Add(outputs);
            if (inputs.Nodes.Count > 0)
                node.Nodes.Add(inputs);
            return node;
        }
    }
}
