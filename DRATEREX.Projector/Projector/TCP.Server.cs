/*
 * Runs a TCP server that stands in for a projector: a dedicated worker thread binds a listener to
 * the address in a ProjectorInformation, accepts clients one at a time, and hands each to a
 * thread-pool session. Each session polls its socket, parses received bytes into a DataPacket,
 * raises the command callback so a handler can fill in a response, then sends that response and
 * queues the response-sent callback. Start launches the worker; Stop clears IsListening, cancels
 * sessions and stops the listener. Sessions share _cancelEvent, which DisconnectClient replaces to
 * end every session running at that moment.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector
{
    /// <summary>
    /// This class represents the TCP server connection
    /// </summary>
    public class TCPServerConnection : ServerBase, IDisposable
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(TCPServerConnection));

        #region Fields

        /// <summary>
        /// Wraps OnBeginClientSession, which casts the work item and delegates to
        /// BeginClientSession.
        /// </summary>
        protected WaitCallback _beginSessionCallback;

        /// <summary>
        /// Shared cancel signal for sessions; each session captures the instance current when it
        /// starts, so setting an old instance ends only sessions that began before the swap.
        /// </summary>
        private ManualResetEvent _cancelEvent = new ManualResetEvent(false);
        /// <summary>
        /// Created on the worker thread but stopped from StopBackgroundThread on the caller's
        /// thread; stopping it makes a blocked AcceptTcpClient throw.
        /// </summary>
        private TcpListener _tcpListener = null;
        /// <summary>
        /// While non-null, StartBackgroundThread refuses to start another worker;
        /// StopBackgroundThread clears it.
        /// </summary>
        private Thread _workerThread = null;
        private bool _disposed = false;

        #endregion Fields

        #region Constructors

        public TCPServerConnection()
        {
            _beginSessionCallback = new WaitCallback(OnBeginClientSession);
        }

        #endregion Constructors

        #region IDisposable implementation

        /// <summary>
        /// Runs once: stops the server if listening, then signals and closes the current cancel
        /// event, so any session holding it sees ObjectDisposedException and treats it as
        /// cancellation. Failures while closing or aborting are swallowed.
        /// </summary>
        public void Dispose()
        {
            if (!this._disposed)
            {
                if (IsListening)
                    this.Stop();

                try
                {
                    _cancelEvent.Set();
                    _cancelEvent.Close();
                }
                catch
                { }

                if ((_workerThread != null) && (_workerThread.IsAlive))
                {
                    try { _workerThread.Abort(); }
                    catch { }
                }
                _cancelEvent = null;
                _workerThread = null;

                _disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        #endregion IDisposable implementation

        #region Public

        /// <summary>
        /// A null projectorInfo or an active listener only produces a warning. IsListening becomes
        /// true only after the worker binds, so a second quick call is caught by the _workerThread
        /// check instead.
        /// </summary>
        public override void Start(ProjectorInformation projectorInfo)
        {
            log.Debug("Server listener Starting");

            if (projectorInfo == null)

                log.Warn("Missing Server projectorInfo");
            else
            {
                if (IsListening)
                {
                    log.Warn("Server already listening: " + projectorInfo.MAC);
                }
                else
                    StartBackgroundThread(projectorInfo);
            }
        }

        /// <summary>
        /// IsListening is cleared first so the accept loop exits once the listener is stopped and
        /// CreateClient logs the short exit message; sessions are then cancelled before the
        /// listener and worker are stopped.
        /// </summary>
        public override void Stop()
        {
            log.Debug("Server listener Stopping");

            IsListening = false;
            this.DisconnectClient();

            this.StopBackgroundThread();
        }

        public override void DisconnectClient()
        {
            log.Debug("Disconnect Client (if theres a client)");

            // Each session keeps the event that is current when it begins, so a signal sent before
            // a session starts does not reach that session.
            ManualResetEvent oldEvent = Interlocked.Exchange(ref _cancelEvent, new ManualResetEvent(false));
            // The field is null after Dispose, so there may be no old event to signal.
            if (oldEvent != null)
                oldEvent.Set();
        }

        #endregion Public

        #region Private
        /// <summary>
        /// Blocks until a client connects, then enables keep-alive, 3000 ms send and receive
        /// timeouts and SERVER_BUFFER_SIZE buffers. Returns null on any failure, including the
        /// exception thrown when Stop closes the listener.
        /// </summary>
        private TcpClient CreateClient(TcpListener listener)
        {
            TcpClient client = null;
            try
            {
                log.Debug("Accepting incoming client");

                client = listener.AcceptTcpClient();

                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                client.ReceiveTimeout = 3000;
                client.SendTimeout = 3000;
                client.ReceiveBufferSize = SERVER_BUFFER_SIZE;
                client.SendBufferSize = SERVER_BUFFER_SIZE;

                log.Debug("Created new incoming client");
                log.Debug(string.Format("[Alex] Client RemoteEndPoint: {0}, local = {1}",
                                         client.Client.RemoteEndPoint.ToString(),
                                         client.Client.LocalEndPoint.ToString()));

                return client;
            }
            catch (Exception ex)
            {
                // Closes a client that was accepted but failed during setup, so its socket is
                // released.
                try { if (client != null) client.Close(); }
                catch { }

                // When IsListening is false the failure comes from a requested stop, so the
                // exception text is left out of the log.
                if (IsListening)
                    log.Warn("Exit AcceptTcpClient :" + ex.Message);
                else
                    log.Warn("Exit AcceptTcpClient");
            }
            return null;
        }

        /// <summary>
        /// Thread body: binds the listener, reports Listening, then accepts clients until
        /// IsListening goes false. A socket error such as a failed bind is reported through the
        /// connection error callback; a bad address string is only logged.
        /// </summary>
        private void TCPServerWorkerThread(Object threadData)
        {
            log.Debug("Listener Thread starting");

            ProjectorInformation projInfo = threadData as ProjectorInformation;
            if (projInfo == null)
            {
                log.Warn("Failed to start listener missing ProjectorInformation");
                return;
            }
            try
            {
                // Start listener
                log.Debug("[Alex] TCPServerWorkerThread: IpAddressForVP= " + projInfo.IpAddressForVP);
                // A non-empty IpAddressForVP takes precedence over IpAddress and its port.
                // IPAddress.Parse throws FormatException on a malformed address, which this method
                // logs.
                if(projInfo.IpAddressForVP != String.Empty)
                {
                    // The VP address is paired with PortNoForVP; the fallback branch uses
                    // IpAddress with PortNo.
                    _tcpListener = new TcpListener(IPAddress.Parse(projInfo.IpAddressForVP), projInfo.PortNoForVP);
                    _tcpListener.Start();
                    log.Debug(String.Format("Server {0}: polling for connection", projInfo.IpAddressForVP));
                }
                else
                {
                    _tcpListener = new TcpListener(IPAddress.Parse(projInfo.IpAddress), projInfo.PortNo);
                    _tcpListener.Start();
                    log.Debug(string.Format("Server {0}: polling for connection", projInfo.IpAddress));
                }

                // Set only after the listener has started, so the Listening status reports a bound
                // socket.
                this.IsListening = true;
                this.OnConnectionStatusCallback(ConnectionStatusEventArgs.Listening(this.IsListening));

                // Keep accepting tcp connections
                while (this.IsListening)
                {
                    TcpClient tcpClient = CreateClient(_tcpListener);

                    log.Debug("Begin Client Session - 1");
                    // A null client from a failed accept is queued too; BeginClientSession returns
                    // at once for null.
                    ThreadPool.QueueUserWorkItem(BeginClientSession, tcpClient);
                    log.Debug("Begin Client Session - 2");
                }
            }
            catch (SocketException se)
            {
                string reason = "Socket error: " + se.Message;
                log.Warn(reason);
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(se, reason));
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentNullException)
            {
                log.Warn("Invalid listener address: " + ex.Message);
            }
            finally
            {
                // Runs on every exit from the try, so the socket is released after errors as well
                // as after a stop.
                if (_tcpListener != null)
                    _tcpListener.Stop();
            }

            this.IsListening = false;
            log.Debug("TCP Server stopped listening");
            return;
        }


        /// <summary>
        /// The 'as' cast turns anything that is not a TcpClient into null, which BeginClientSession
        /// ignores.
        /// </summary>
        internal void OnBeginClientSession(object data)
        {
            log.Debug("Begin Client Session (onBeginClientSession)");

            TcpClient client = data as TcpClient;
            BeginClientSession(client);
        }

        /// <summary>
        /// Session loop for one client; data must be null or a TcpClient, since the direct cast
        /// throws for any other type. Ends on cancellation, a socket error or the delta-op idle
        /// timeout, and always closes the client.
        /// </summary>
        internal void BeginClientSession(object data)
        {
            TcpClient client = (TcpClient)data;
            if (client == null) return;

            log.Debug("Begin Client Session");

            DateTime lastValidRcvingTime = DateTime.Now;
            bool isDeltaOpCmd = false;

            // Captured once so a later DisconnectClient swap cannot hand this session a fresh,
            // unsignalled event.
            ManualResetEvent cancelEvent = _cancelEvent;

            // The 50 ms wait doubles as the poll interval while no data is waiting.
            while (!IsCancelRequested(cancelEvent, 50))
            {

                try
                {
                    if (client.Available > 0)
                    {
                        lastValidRcvingTime = DateTime.Now;

                        // Skipping leaves the bytes unread, so Available stays above zero and the
                        // idle timestamp keeps being refreshed each poll.
                        if (DoPauseReceive)
                        {
                            continue;
                        }

                        // There is data waiting - read it in a <n> byte chunks
                        byte[] bytes = new byte[SERVER_BUFFER_SIZE];

                        // A command is parsed from whatever this single Receive returns, at most
                        // SERVER_BUFFER_SIZE bytes.
                        int readSize = client.Client.Receive(bytes);
                        string logstr = String.Format("readBytes = {0}", readSize);
                        log.Debug(logstr);

                        string readBuffer = DataPacket.GetString(bytes, readSize);
                        string log2Str = "readBuffer = " + readBuffer;
                        log.Debug(log2Str);

                        if (readSize > 0) // If any data was read
                        {
                            DataPacket cmd = DataPacket.FromTcpCommand(bytes, readSize);
                            // Kept across iterations: the last command received decides whether
                            // the idle timeout below applies.
                            isDeltaOpCmd = cmd.IsDeltaOpCmd;

                            string log3Str = "command = " + cmd.Command +
                                ", isDataPacket= " + cmd.IsDataPacket +
                                ", IsAction= " + cmd.IsAction +
                                ", CmdTxt = " + cmd.CmdTxt;

                            log.Debug(log3Str);

                            // pass to processor, asking generated code to prepare a response
                            ConnectionDataEventArgs beEv = new ConnectionDataEventArgs();
                            beEv.Command = cmd;
                            // The callback runs synchronously; the handler is expected to set
                            // beEv.Response before it returns.
                            OnCommandReceivedCallBack(beEv);

                            log.Debug(string.Format("Received command [{0}] from [{1}]",
                                                     cmd.Message,
                                                     client.Client.RemoteEndPoint.ToString()));

                            // The command still reaches the handler, but no reply is sent and no
                            // response-sent callback is queued.
                            if (DoPauseResponse)
                            {
                                continue;
                            }

                            DataPacket resp = beEv.Response;
                            
                            if (resp != null)
                            {
                                // The reply copies the delta flag, the text of a SendString
                                // command and, for component commands, the command prefix.
                                resp.IsDeltaOpCmd = cmd.IsDeltaOpCmd;

                                if (resp.Command == ProjectorCommand.SendString)
                                    resp.CmdTxt = cmd.CmdTxt;

                                beEv.Response.CmdPre = cmd.IsComponentCmd ? cmd.GetCommandTextPrepender() : string.Empty;

                                // Maintain a gap to mimic timing of projector responses
                                Thread.Sleep(100);

                                byte[] tcpResponse = resp.ToTcpResponse();
                                // An empty encoding is logged and not sent, yet the response-sent
                                // callback below is still queued.
                                if ((tcpResponse == null) || (tcpResponse.Length == 0))
                                    log.Warn("Failed to decode response on command: " + cmd.Command);
                                else
                                    client.Client.Send(tcpResponse);

                                // Queued on the thread pool so listeners of the callback do not
                                // delay this session's polling.
                                ThreadPool.QueueUserWorkItem(_responseSentCallback,
                                                             beEv);

                                string logStr = string.Format("Sent Response [{0}] to [{1}]",
                                                               resp.Message.TrimEnd('\r', '\n'),
                                                               client.Client.RemoteEndPoint.ToString());
                                log.Debug(logStr);
                            }
                        }
                    }
                }
                catch (SocketException ex)
                {
                    log.Debug("Socket error: " + ex.Message);

                    ThreadPool.QueueUserWorkItem(_connectionErrorCallback,
                                     new ConnectionErrorEventArgs(ex, string.Format("TCPServerWorkerThread: Unexpected socket error ({0})", ex.Message)));
                    // A socket error ends the session after it is reported.
                    break;
                }

                // Only after a delta-op command: with data last seen at t = 0 ms and polls about
                // every 50 ms, the first check at or after t = 5000 ms ends the session.
                if (isDeltaOpCmd == true)
                {
                    double diffTimesMs = (DateTime.Now - lastValidRcvingTime).TotalMilliseconds;
                    if (diffTimesMs >= 5000)
                    {
                        log.Debug("5 sec as timeout to disconnect");
                        break;
                    }
                }
            }

            try { if (client != null) client.Close(); }
            catch { }
            
            log.Debug("Exit Client Session");
        }

        /// <summary>
        /// Waits on the given cancel event. A missing or closed event counts as signalled.
        /// </summary>
        private static bool IsCancelRequested(ManualResetEvent cancelEvent, int timeoutMs)
        {
            // A missing event counts as cancellation, covering the field cleared by Dispose.
            if (cancelEvent == null)
                return true;
            try { return cancelEvent.WaitOne(timeoutMs, false); }
            catch (ObjectDisposedException) { return true; }
        }


        /// <summary>
        /// The ProjectorInformation is handed to the new thread as its start parameter.
        /// </summary>
        internal void StartBackgroundThread(ProjectorInformation projectorInfo)
        {
            if (_workerThread != null)
            {
                log.Warn("workerThread already started");
                return;
            }

            ParameterizedThreadStart start = new ParameterizedThreadStart(TCPServerWorkerThread);
            _workerThread = new Thread(start);
            _workerThread.Name = "TCPServer Worker";

            _workerThread.Start(projectorInfo);
        }

        /// <summary>
        /// Stopping the listener makes a blocked accept fail, so CreateClient returns null and the
        /// loop sees IsListening false; Interrupt only affects a worker that is waiting, sleeping
        /// or joining. Clearing _workerThread lets a later Start launch a new worker.
        /// </summary>
        private void StopBackgroundThread()
        {
            log.Debug("Stopping worker thread");

            try { _tcpListener?.Stop(); }
            catch (Exception ex)
            { log.Error("Stopping Listener: " + ex.Message); }
            _tcpListener = null;

            try
            {
                if ((_workerThread != null) && (_workerThread.IsAlive))
                    _workerThread.Interrupt();
            }
            catch (Exception ex)
            {
                log.Error("Stopping worker: " + ex.Message);
            }
            _workerThread = null;
        }

        #endregion Private

    }//class TCPServerConnection

}//namespace DRATEREX.Projector
