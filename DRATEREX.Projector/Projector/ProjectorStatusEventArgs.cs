using System;

using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>Store projector status</summary>
    public sealed class ProjectorStatusEventArgs : EventArgs
    {
        #region Properties

        /// <summary>
        /// Defaults to false. Only the constructor that takes a Projector sets it.
        /// </summary>
        public bool IPChanged { get; set; } = false;

        #endregion Properties

        #region Constructors

        /// <summary>Create an object containing status information</summary>
        /// <param name="proj">Projector object</param>
        /// <param name="changeIP">true if IP was updated on projector</param>
        public ProjectorStatusEventArgs(Projector proj, bool changeIP = false)
        {
            Projector = proj;
            IPChanged = changeIP;
            if (proj != null)
                DiscoveryStatus = proj.Information;
        }

        /// <summary>Create an object containing status information</summary>
        /// <param name="discoveryStatus">Current discovery information for the projector</param>
        public ProjectorStatusEventArgs(ProjectorInformation discoveryStatus)
        {
            DiscoveryStatus = discoveryStatus;
        }

        #endregion Constructors

        #region Public

        /// <summary>Get projector <see cref="Projector"/></summary>
        public Projector Projector { get; private set; }

        /// <summary>Get discovery results <see cref="ProjectorConnectionDiscovery"/></summary>
        public ProjectorInformation DiscoveryStatus { get; private set; }

        #endregion Public

        #region Query

        public override string ToString()
        {
            if (Projector == null)
                return "No projector";

            // The ID is the numeric value of ModelType, so a model type with value 3 gives "ID=3".
            return Projector.ModelType.ToString() + "[" + Projector.SerialNo + "] ID=" + ((int)Projector.ModelType).ToString();
        }

        #endregion
    }
}
