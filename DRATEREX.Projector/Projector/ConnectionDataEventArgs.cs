/*
 * Carries a command packet, and when one is available its response packet, to handlers of
 * connection data events. A value not passed to a constructor stays null. Both properties are
 * writable, so the raiser or a handler can fill them in after construction.
 */
using System;

namespace DRATEREX.Projector
{
    /// <summary>
    /// This class sends data received events
    /// </summary>
    public sealed class ConnectionDataEventArgs : EventArgs
    {
        /// <summary>
        /// The command
        /// </summary>
        private DataPacket _command;

        /// <summary>
        /// The response
        /// </summary>
        private DataPacket _response;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionDataEventArgs"/> class.
        /// </summary>
        public ConnectionDataEventArgs()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionDataEventArgs"/> class.
        /// </summary>
        /// <param name="command">The command.</param>
        public ConnectionDataEventArgs(DataPacket command)
        {
            // Response stays null here, so handlers must test it before use.
            _command = command;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionDataEventArgs"/> class.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="response">The response.</param>
        public ConnectionDataEventArgs(DataPacket command, DataPacket response)
        {
            _command = command;
            _response = response;
        }

        /// <summary>
        /// Gets or sets the command.
        /// </summary>
        /// <value>The command.</value>
        public DataPacket Command
        {
            get { return _command; }
            // The setters change the one shared instance, so every handler that runs afterwards
            // sees the new value.
            set { _command = value; }
        }

        /// <summary>
        /// Gets or sets the response.
        /// </summary>
        /// <value>The response.</value>
        public DataPacket Response
        {
            get { return _response; }
            set { _response = value; }
        }
    }
}
