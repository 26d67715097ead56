using System.Threading;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Defines an abstract class for the <see cref="DRATEREX.Projector.Server"/>
    /// </summary>
    public abstract class ServerBase
    {
        #region "Constants "
        /// <summary>
        /// Buffer size and timeouts are given in bytes and milliseconds for derived servers.
        /// </summary>
        protected const int SERVER_BUFFER_SIZE = 12768;
        protected const int SERVER_READ_TIMEOUT = 3000; // 3 Second
        protected const int SERVER_WRITE_TIMEOUT = 3000; // 3 Second
        protected const int SERVER_COMMAND_WAIT = 100; // 100 ms wait
        #endregion

        #region "Private Members"
        protected WaitCallback _commandReceivedCallback;
        protected WaitCallback _responseSentCallback;
        protected WaitCallback _projectorInfoCallback;
        protected WaitCallback _connectionErrorCallback;
        protected WaitCallback _connectionStatusCallback;
        #endregion

        #region "Events"
        public event ConnectionProjectorInfoEventHandler ProjectorInfoEvent;
        public event ConnectionDataEventHandler ResponseSent;
        public event ConnectionDataEventHandler CommandReceived;
        public event ConnectionErrorEventHandler ConnectionError;
        public event ConnectionStatusEventHandler ConnectionStatus;
        #endregion"Events"

        #region "Properties"
        public bool IsListening { get; protected set; } = false;
        public bool DoPauseResponse { get; set; } = false;
        public bool DoPauseDiscovery { get; set; } = false;
        public bool DoPauseReceive { get; set; } = false;
        #endregion"Properties"

        #region "Public Methods"
        /// <summary>
        /// Starts listenning for command data
        /// </summary>
        /// <param name="info"></param>
        public abstract void Start(ProjectorInformation info); //like IP etc..

        /// <summary>
        /// Stops the listenning for command data
        /// </summary>
        public abstract void Stop();

        /// <summary>
        /// Forcefully disconnect the client
        /// </summary>
        public abstract void DisconnectClient();
        #endregion

        #region "Protected Methods"
        /// <summary>
        /// Creates the callbacks used to switch the processing to Main Thread 
        /// </summary>
        public ServerBase()
        {
            // Kept as WaitCallback fields so that derived servers can queue them with an
            // event-args object as state.
            _projectorInfoCallback = OnProjectorInfoCallback;
            _commandReceivedCallback = OnCommandReceivedCallBack;
            _responseSentCallback = OnResponseSentCallBack;
            _connectionErrorCallback = OnConnectionErrorCallback;
            _connectionStatusCallback = OnConnectionStatusCallback;
        }

        /// <summary>
        /// Events are dropped once IsListening is false, so callbacks still queued after Stop do
        /// not reach handlers.
        /// </summary>
        protected void OnProjectorInfoCallback(object data)
        {
            if (IsListening == false)
                return;
            // The cast uses as, so a state object of the wrong type reaches handlers as null args.
            ConnectionProjectorInfoEventArgs ProjInfo = data as ConnectionProjectorInfoEventArgs;
            ProjectorInfoEvent?.Invoke(this, ProjInfo);
        }

        /// <summary>
        /// Callback method being used to forward the callback to main thread
        /// </summary>
        /// <param name="data"></param>
        protected void OnCommandReceivedCallBack(object data)
        {
            log.Debug("OnCommandReceiveCallBack - IsListening: " + this.IsListening);
            if (this.IsListening == false)
                return;

            ConnectionDataEventArgs dataReceived = data as ConnectionDataEventArgs;
            CommandReceived?.Invoke(this, dataReceived);
        }


        /// <summary>
        /// Callback method being used to forward the callback to main thread
        /// </summary>
        /// <param name="data"></param>
        /// <remarks></remarks>
        protected void OnResponseSentCallBack(object data)
        {
            log.Debug("OnResponseSentCallBack - IsListening: " + this.IsListening);
            if (this.IsListening == false)
                return;

            ConnectionDataEventArgs dataSent = data as ConnectionDataEventArgs;
            ResponseSent?.Invoke(this, dataSent);
        }


        /// <summary>
        /// Callback method being used to forward the callback to main thread
        /// </summary>
        /// <param name="data"></param>
        /// <remarks></remarks>
        protected void OnConnectionErrorCallback(object data)
        {
            log.Debug("OnConnectionErrorCallback - IsListening: " + this.IsListening);
            if (this.IsListening == false)
                return;

            ConnectionErrorEventArgs dataSent = data as ConnectionErrorEventArgs;
            ConnectionError?.Invoke(this, dataSent);
        }

        /// <summary>
        /// Callback method being used to forward the callback to main thread
        /// </summary>
        /// <param name="data"></param>
        protected void OnConnectionStatusCallback(object data)
        {
            // Unlike the other callbacks, this one is raised even when not listening, so status
            // changes such as a disconnect are still reported after Stop.
            log.Debug("OnConnectionCallback - IsListening: " + this.IsListening);
            ConnectionStatusEventArgs cStatus = data as ConnectionStatusEventArgs;
            ConnectionStatus?.Invoke(this, cStatus);
        }

        private static readonly DPLogger log = DPLogger.GetLogger(typeof(ServerBase));
        #endregion
    }
}
