/*
 * Declares one callback that receives ConnectionDataEventArgs from the Comms namespace.
 */
using DRATEREX.Tools.Comms;

namespace DRATEREX.Tools
{
	public interface IMLSOnCommandSentHandler
	{
		void OnCommandSentHandler(ConnectionDataEventArgs e);
    }
}
