/*
 * Gives each command its wire name and marks whether it is an action.
 */
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    public class CommandAttr : EnumAttr
    {
        public string Cmd { get; set; } = "";
        public bool IsAction { get; set; }
        /// <summary>
        /// True for a command whose keyword takes an extension (DataPacket.CmdExt) naming the entry it reads.
        /// </summary>
        public bool IsVariable { get; set; }

        public CommandAttr ()
        {
        }
    }
}
