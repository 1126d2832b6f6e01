/*
 * Keeps one shared static list of calibration command entries, each pairing a command byte, a
 * display name and an argument count. GetListOfAteCmds builds the list on its first call and hands
 * back that same instance on every later call. ToString returns the name, so an entry's text form
 * is its name.
 */
using System.Collections.Generic;

namespace AteHelper
{
    public sealed class AteType
    {
        /// <summary>
        /// Stays null until the first GetListOfAteCmds call. After that it is one list shared by
        /// all callers, so any change made through the returned list is seen by every later caller.
        /// </summary>
        private static List<AteType> m_CmdList = null;

        private byte m_Cmd;
        private string m_CmdName;
        private uint m_CmdNumOfArgs;

        static void InitListOfCommands()
        {
            if (m_CmdList == null)
            {
                m_CmdList = new List<AteType>();
                // Command bytes repeat across entries (0x03 twice, 0x01 twice), so the byte alone
                // cannot tell entries apart; the name is what differs.
                m_CmdList.Add(new AteType( 0x03, "MBX Factory Calibration", 1));
                m_CmdList.Add(new AteType( 0x01, "MBX User Calibration", 1));
                m_CmdList.Add(new AteType( 0x03, "CYP2 Factory Calibration", 1));
                m_CmdList.Add(new AteType( 0x01, "CYP2 User Calibration", 1));
        } }

        /// <summary>
        /// Constructor
        /// </summary>
        AteType(byte ateCmd, string ateCmdName, uint ateCmdNumOfArgs)
         {
            m_Cmd = (byte)ateCmd;
            m_CmdName = ateCmdName;
            m_CmdNumOfArgs = ateCmdNumOfArgs;
        }
        /// <summary>
        /// function to access command
        /// </summary>
        public byte GetCmd() { return m_Cmd; }
        /// <summary>
        /// function to access command name 
        /// </summary>
        public string GetCmdName() { return m_CmdName; }
        /// <summary>
        /// function to access command number of arguments
        /// </summary>
        public uint GetCmdNumOfArgs() { return m_CmdNumOfArgs; }
        /// <summary>
        /// GetListOfCommands
        /// </summary>
        public static List<AteType> GetListOfAteCmds()
        {
            // Builds the list only when it is still null, so repeated calls do not add duplicate
            // entries.
            InitListOfCommands();
            return m_CmdList;
        }

        public sealed override string ToString()
        {
            return m_CmdName;
        }


    }
}
