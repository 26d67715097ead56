using System;
using DRATEREX.Projector;

namespace DRATEREX.Tools.Comms
{
    /// <summary>
    /// Connection status event description
    /// </summary>
    public sealed class ConnectionStatusEventArgs : EventArgs
    {
        #region Properties

        public ConnectionStatusEventArgs.EvtType Type { get; set; } = ConnectionStatusEventArgs.EvtType.NotSet;

        public bool IsConnected { get; private set; } = false;
        public bool IsRunning { get; private set; } = false;
        public bool IsListening { get; private set; } = false;

        #endregion

        #region Methods

        public ConnectionStatusEventArgs()
        {
        }

        /// <summary>
        /// Use these factory methods rather than the empty constructor, so that Type and the
        /// matching flag are set together.
        /// </summary>
        public static ConnectionStatusEventArgs Connected(bool connected)
        {
            return new ConnectionStatusEventArgs()
            {
                IsConnected = connected,
                Type = ConnectionStatusEventArgs.EvtType.Connection
            };
        }

        public static ConnectionStatusEventArgs Running(bool running)
        {
            return new ConnectionStatusEventArgs()
            {
                IsRunning = running,
                Type = ConnectionStatusEventArgs.EvtType.Running
            };
        }

        public static ConnectionStatusEventArgs Listening(bool listening)
        {
            return new ConnectionStatusEventArgs()
            {
                IsListening = listening,
                Type = ConnectionStatusEventArgs.EvtType.Listening
            };
        }

        #endregion

        /// <summary>
        /// NotSet is the default value, left in place when an instance is made with the empty
        /// constructor.
        /// </summary>
        public enum EvtType
        {
            NotSet,
            Connection,
            Running,
            Listening,
        }
    }

    /// <summary>
    /// Command received event description
    /// </summary>
    public sealed class ConnectionDataEventArgs : EventArgs
    {
        #region Constructors

        public ConnectionDataEventArgs()
        {
        }
        public ConnectionDataEventArgs(DataPacket cmd)
        {
            Command = cmd;
        }
        public ConnectionDataEventArgs(DataPacket cmd, DataPacket rsp)
        {
            Command = cmd;
            Response = rsp;
        }

        #endregion

        #region Properties

        public DataPacket Command { get; set; } = null;

        public DataPacket Response { get; set; } = null;

        #endregion

    }

    /// <summary>
    /// Connection Exception event description
    /// </summary>
    public sealed class ConnectionErrorEventArgs : EventArgs
    {
        #region Constructors

        public ConnectionErrorEventArgs(Exception excep, string descr)
        {
            Exception = excep;
            Description = descr;
        }

        public ConnectionErrorEventArgs(Exception excep, string descr, DataPacket packet)
        {
            Exception = excep;
            Description = descr;
            Packet = packet;
        }

        #endregion

        #region Properties

        public DataPacket Packet { get; private set; } = null;

        public string Description { get; private set; } = string.Empty;

        public Exception Exception { get; private set; } = null;

        #endregion
    }

}
