// The details trees of the main window's meter and SI channel lists (frmZoneSystemConfigurationTool):
// what the selected record is, where it sits and the settings it is known by.
using System.Windows.Forms;

namespace BeldaNo
{
    public unsafe partial class Module1
    {
        public static TreeNode GetMeterDetailsNode(tZoneMeterConfig* meter)
        {
            if (meter == null)
                return null;
            TreeNode node = ChannelDetailsNode(meter->Name, meter->m_DipswitchChannel);
            if (meter->m_ModuleType == 0)
            {
                node.Nodes.Add("Type: DC");
                node.Nodes.Add("NMEA 2000 Instance: " + meter->Dc.nmea2000Instance);
            }
            else
            {
                node.Nodes.Add("Type: AC");
                node.Nodes.Add("NMEA 2000 Instance: " + meter->Ac.Nmea2kInstance);
                node.Nodes.Add("Line: " + (meter->Ac.Line + 1));
            }
            return node;
        }

        // The details of the module an SI channel sits on; null when the configuration has no such module.
        public static TreeNode GetSIDetailsNode(byte siModuleId) => GetModuleNode((tCZCD*)coo, FindModule(siModuleId));

        // An SI channel's own details (the first argument is not used).
        public static TreeNode GetSignalDetailsNode(int unused, tZoneAdChannelConfig* signal)
        {
            TreeNode node = ChannelDetailsNode(signal->name, signal->Address);
            node.Nodes.Add("Input Type: " + signal->m_AnalogueMode);
            node.Nodes.Add("NMEA 2000 Instance: " + signal->m_Nmea2000FluidLevelInstance);
            return node;
        }

        static TreeNode ChannelDetailsNode(sbyte* name, ushort address)
        {
            tModuleConfig* module = FindModule((byte)(address >> 8));
            TreeNode node = new TreeNode(ReadChars(name, 32u));
            node.Nodes.Add("Module: " + (module != null ? module->getName() : "Not Found in Config File") + " (" + (address >> 8) + ")");
            node.Nodes.Add("Channel: " + ((address & 0xFF) + 1));
            return node;
        }
    }
}
