// What the load (output channel) dialog asks the core about a channel and its module's kind.
namespace BeldaNo
{
    public unsafe partial class Module1
    {
        // The module kind of a channel id (dipswitch << 8 | channel).
        public static tModuleType GetChannelModuleType(uint channelId) => GetModuleType((byte)(channelId >> 8));

        // No module kind keeps its paralleled set apart from the output record, so the dialog reads it from
        // the record; oyh is the record's set (bits 16-23 of +48) for the output on that channel.
        public static bool slh(tModuleType moduleType) => false;

        public static ulong oyh(uint channelId)
        {
            for (uint i = 0; i < std.VectorBody.Size(&coo->m_OutputChannels); i++)
                if ((OutputChannelAt(&coo->m_OutputChannels, i)->outputNumber & 0xFFFF) == (channelId & 0xFFFF))
                    return (uint)(*(int*)((byte*)OutputChannelAt(&coo->m_OutputChannels, i) + 48) >> 16 & 0xFF);
            return 0;
        }

        // Every module kind takes the force-acknowledge flag of a virtual switch.
        public static bool ski(tModuleType moduleType) => true;

        // Auxiliary (drs_aux) channels run in mode 2.
        public static bool aljt(_t_channel_type channelType) => channelType == _t_channel_type._t_channel_type_drs_aux;
    }
}
