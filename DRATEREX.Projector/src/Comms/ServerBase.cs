using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DRATEREX.Tools.Comms
{
    /// <summary>
    /// An intermediary to a TCP socket for communication between a client and server.
    /// </summary>
    public abstract class ServerBase
    {
        #region Constants

        /// <summary>
        /// The two timeouts are in milliseconds.
        /// </summary>
        protected const int SERVER_BUFFER_SIZE = 32 * 1024;     // 32k
        protected const int SERVER_READ_TIMEOUT = 8000;     // 8 seconds
        protected const int SERVER_WRITE_TIMEOUT = 8000;     // 8 seconds
        protected const int SERVER_COMMAND_WAIT = 100;

        #endregion

        #region Fields

        static readonly DPLogger log = DPLogger.GetLogger(typeof(ServerBase));
        /// <summary>
        /// These callbacks are for derived servers to set and to queue as work items; this class
        /// never invokes them.
        /// </summary>
        protected WaitCallback _commandReceivedCallback;
        protected WaitCallback _responseSentCallback;
        protected WaitCallback _projectorInfoCallback;
        protected WaitCallback _connectionErrorCallback;
        protected WaitCallback _connectionStatusCallback;

        #endregion

        #region Methods

        // abstract methods to start/stop
        public abstract void Start();
        public abstract void Stop();

        #endregion

        #region Properties

        public IPAddress IPAddr { get; set; } = null;

        public int PortNo { get; set; } = 0;

        public bool IsListening { get; protected set; } = false;

        #endregion

    }
}
