using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides access to the Laser controller, for use by the head and source images.
    /// </summary>
    public interface IMLSCntrl
    {
        /// <summary>
        /// Get the controller comms channel.
        /// </summary>
        ClientBase CntrlConnection { get;}

        /// <summary>
        /// Get the control projector information data.
        /// </summary>
        ProjectorInformation CntrlProjectorInformation { get;}
    }
}
