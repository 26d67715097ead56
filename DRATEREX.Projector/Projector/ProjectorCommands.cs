/*
 * Maps ProjectorCommand values to and from their wire names using the CommandAttr on each enum
 * field. GetCommandText reads the attribute's Cmd, and IsAction reads its flag. GetCommand goes
 * the other way: a few names map directly, and the rest are found by scanning every enum value. A
 * command without a CommandAttr has empty text and is never an action.
 */
using System;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    public sealed class ProjectorCommands
    {
		public const string CMD_Power= "power";
		public const string CMD_SWVersion= "sw.version";
        public const string CMD_ZZZ = "zzz";

        public static String GetCommandText(ProjectorCommand command)
        {
            CommandAttr attr = command.GetAttr() as CommandAttr;
            if (attr != null)
                return attr.Cmd;
            else
                return String.Empty;
        }

        /// <summary>
        /// Null or empty input gives Invalid. The name is lowercased and then compared with each
        /// value's text, case-sensitively and in enum order, so "POWER" finds only a command whose
        /// text is exactly "power". The first match wins.
        /// </summary>
        public static ProjectorCommand GetCommand(String command)
        {
             if (command == null || command == String.Empty)
             {
                 return ProjectorCommand.Invalid;
             }
                        
            command = command.ToLowerInvariant();
            if ( String.Compare( command, "mcgd", StringComparison.OrdinalIgnoreCase ) == 0     )
              {
                  return ProjectorCommand.MCGDData;
              }
            else if ( String.Compare( command, "tcgd1", StringComparison.OrdinalIgnoreCase ) == 0     )
              {
                  return ProjectorCommand.TCGD1Data;
              }
            else if ( String.Compare( command, "tcgd2", StringComparison.OrdinalIgnoreCase ) == 0     )
              {
                  return ProjectorCommand.TCGD2Data;
              }
            else if ( String.Compare( command, "soft.version", StringComparison.OrdinalIgnoreCase ) == 0     )
              {
                  return ProjectorCommand.SoftwareVersion;
              }


            foreach (var cmd in CmdEnumList)
            {
                if (String.Compare(ProjectorCommands.GetCommandText(cmd), command) == 0)
                {
                    return cmd;
                }
            }
            


            return ProjectorCommand.Invalid;
        }
        /// <summary>
        /// Filled once when the type is initialized, so GetCommand does not call Enum.GetValues on
        /// each lookup.
        /// </summary>
        static readonly ProjectorCommand[]      CmdEnumList = (ProjectorCommand[])Enum.GetValues(typeof(ProjectorCommand));


        public static bool IsAction(ProjectorCommand command)
        {
            CommandAttr attr = command.GetAttr() as CommandAttr;
            return (attr != null && attr.IsAction);
        }

        /// <summary>
        /// Only EdgeBlendBLUAll returns true. ToUdpCommand sends it as "*NAME value" with no '='.
        /// </summary>
        public static bool IsActionWithValue(ProjectorCommand command)
        {
            bool val = false;
            
            if (command == ProjectorCommand.EdgeBlendBLUAll)
                val = true;

            return val;
        }
    }
}
