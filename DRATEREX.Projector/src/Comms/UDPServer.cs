using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;


using DRATEREX.Projector;

namespace DRATEREX.Tools.Comms
{
    /// <summary>
    /// Class that fakes a projector to handle UDP communication.
    /// </summary>
    public class UDPServer : ServerBase, IDisposable
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(UDPServer));

        /// <summary>
        /// Wait in milliseconds between checks of the cancel event in the worker loop.
        /// </summary>
        public int ServerWorkerThreadWaitTime { get; set; } = 50;

        /// <summary>
        /// Create a new instance of the message server.
        /// </summary>
        public UDPServer()
            : base()
        {
            _cancelEvent = new ManualResetEvent(false);
        }

        /// <summary>
        /// Dispose of the instance.  
        /// </summary>
        public void Dispose()
        {
            if (!_disposed) {
                // Stop comes first so the cancel event is still open while it is signalled.
                if (IsListening) Stop();
                try {
                    _cancelEvent.Close();
                }
                catch { }
                if ((_workerThread != null) && (_workerThread.IsAlive)) {
                    try {
                        // Abort is a last resort, after the thread has already been told to stop
                        // and has not ended.
                        _workerThread.Abort();
                    }
                    catch { }
                }
                _cancelEvent = null;
                _workerThread = null;
                _disposed = true;
                GC.SuppressFinalize(this);
            }
        }


        /// <summary>
        /// Start listening and being an instance to simulate a projector,
        /// use UDP socket protocol.
        /// </summary>
        public override void Start()
        {
            log.Debug("UDP Server Starting");
            StartBackgroundThread();
        }

        /// <summary>
        /// Stop listening.
        /// </summary>
        public override void Stop()
        {
            log.Debug("UDP Server Stopping");
            StopBackgroundThread();
        }

        public void UpdateProjectorInfoStatus(bool power, bool shutter)
        {
            lock (_synchObject) {
            }
        }

        public object SyncObject { get { return _synchObject; } }

        //******************************************************************/
        private UdpClient CreateListener(string ipAddress, int port)
        {
            UdpClient udpClient = null;
            log.Debug(string.Format("UDP Listener- ipAddress[{0}] port[{1}]", ipAddress, port));
            udpClient = new UdpClient();
            // An 8000 ms receive timeout makes a blocking Receive return now and then, so the loop
            // can see the cancel event.
            udpClient.Client.ReceiveTimeout = 8000;
            udpClient.Client.SendTimeout = 8000;
            udpClient.Client.ReceiveBufferSize = SERVER_BUFFER_SIZE;
            udpClient.Client.SendBufferSize = SERVER_BUFFER_SIZE;
            udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);

            udpClient.Client.Bind(new IPEndPoint(IPAddress.Parse(ipAddress), port));
            return udpClient;
        }

        //********************************************************/
        //* Worker thread function - background thread.
        //********************************************************/
        internal void UDPServerWorkerThread()
        {
            log.Debug("WorkerThread starting");

            UdpClient listener = null;

            log.Debug("UDPServer listening");

            IsListening = true;
            try {
                // Each pass waits ServerWorkerThreadWaitTime ms on the cancel event; once it is
                // set, the loop exits.
                while (!_cancelEvent.WaitOne(ServerWorkerThreadWaitTime, false)) {

                    try {
                        // Do a blocking call to receive bytes from UDP client.
                        IPEndPoint endpoint = new IPEndPoint(IPAddress.Any, 0);
                        byte[] bytes = listener.Receive(ref endpoint);
                        continue;

                    }
                    catch (SocketException e) {
                        log.Warn("UDPServerWorkerThread socketexception cancelEventWaitOne: " + e.Message);
                    }
                }
            }
            catch (ThreadInterruptedException e) {
                log.Warn("UDPServerWorkerThread threadinterruped exception: " + e.Message);
            }
            finally {
                try {
                    if (listener != null)
                        listener.Close();
                }
                catch (Exception e) {
                    log.Warn("UDPServerWorkerThread - finally exception: " + e.Message);
                }
            }
            IsListening = false;
            log.Debug("UDPServer stopped listening");
        }

        /// <summary>
        /// No background thread is started for the UDP server.
        /// </summary>
        internal void StartBackgroundThread()
        {
            if (_workerThread != null) {
                log.Warn("workerThread already started");
                return;
            }
        }

        /// <summary>
        /// Signal the background thread to stop listening.
        /// </summary>
        private void StopBackgroundThread()
        {
            try {
                // Signal background thread to stop listening
                // and then wait for the worker thread to close.
                _cancelEvent.Set();
                // Gives the worker THREAD_ABORT_TIMEOUT ms to exit on its own before it is
                // interrupted.
                Thread.Sleep(THREAD_ABORT_TIMEOUT);

                // Thread still running??  Force interrupt.
                if ((_workerThread != null) && (_workerThread.IsAlive))
                    _workerThread.Interrupt();

                _workerThread = null;
            }
            catch (Exception e) {
                log.Error("StopBackgroundThread exception: " + e.Message);
            }
        }

        #region Instance Variables

        /// <summary>
        /// Used as a shared locking object so all fields can be accessed through the lock
        /// </summary>
        private object _synchObject = new object();

        /// <summary>
        /// For cooperative cancellation of consuming threads.
        /// </summary>
        private ManualResetEvent _cancelEvent;

        /// <summary>
        /// Background worker thread for processing inputstream.
        /// </summary>
        private Thread _workerThread;

        /// <summary>
        /// Wait to abort thread shutdown interval.
        /// </summary>
        private const int THREAD_ABORT_TIMEOUT = 250;

        /// <summary>
        /// Prevent dispose more than once.
        /// </summary>
        private bool _disposed;
        #endregion
    }
}
