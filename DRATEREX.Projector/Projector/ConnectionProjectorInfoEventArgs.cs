using System;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Provides data for the event raised when projector information is received
    /// </summary>
    public sealed class ConnectionProjectorInfoEventArgs : EventArgs
    {
        /// <summary>
        /// May be null when the event is raised with a null projector.
        /// </summary>
        public ProjectorInformation PInfo { get; private set; } = null;

        public ConnectionProjectorInfoEventArgs(ProjectorInformation p)
        {
            PInfo = p;
        }
    }
}
