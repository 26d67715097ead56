/*
 * Passes the ProjectorInformation given to the constructor to status-change handlers, read-only
 * through Status.
 */
using System;

namespace DRATEREX.Projector
{
	/// <summary>
	/// This class sends status change messages
	/// </summary>
    public sealed class ConnectionStatusEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionStatusEventArgs"/> class.
        /// </summary>
        /// <param name="projectorInfo">The projector information.</param>
        public ConnectionStatusEventArgs(ProjectorInformation projectorInfo)
        {
            // No null check is made, so Status returns null if null was passed in.
            _status = projectorInfo;
        }
        #endregion

        #region Interface

        #region Properties

        /// <summary>
        /// Gets the projector status information.
        /// </summary>
        /// <value>The information.</value>
        public ProjectorInformation Status
        {
            get
            {
                return _status;
            }
        }
		#endregion
		#endregion
        #region PRIVATE DEFS

        private ProjectorInformation _status;

        #endregion
	}
}
