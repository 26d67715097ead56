/*
 * Drives one TCP link to a projector from a single background worker thread. Callers place arrays
 * of DataPacket commands on a shared CommandQueue through Send, BeginSend or BeginSendBulk. The
 * worker dequeues each item, sends its packets one by one, waits for each reply, and completes the
 * item so that waiting callers wake. Connect starts the worker, and Close stops it through the
 * cancel event, an interrupt and the syncObject lock. Replies that match their command, and every
 * socket or connection failure, are handed to the thread pool, which raises CommandSent or
 * ConnectionError only while IsConnected is still true.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRATEREX.Projector.Logging;
using System.Globalization;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Establish connection to a projector object that implements the DPICP protocol.
    /// This will provide the methods and events required to communicate with the projector
    /// device.
    /// </summary>
    public sealed class TCPClientConnection : IClientConnection, IDisposable
    {
        /// <summary>
        /// Shared by all instances, and used from the worker, the pool callbacks and caller threads
        /// alike.
        /// </summary>
        static readonly DRATEREX.Tools.DPLogger log = DRATEREX.Tools.DPLogger.GetLogger(typeof(TCPClientConnection));

        // Private instances
        private CommandQueue _commandQueue;
        /// <summary>
        /// Set by StartBackgroundThread and cleared only by StopBackgroundThread, both under
        /// syncObject; a non-null value means a worker was started and not yet stopped through this
        /// object.
        /// </summary>
        private Thread _workerThread = null;
        /// <summary>
        /// Manual reset, so once StopBackgroundThread sets it, it stays set until
        /// StartBackgroundThread resets it; the worker's service
        /// loop sees it at its next 100 ms poll, and the retry loop checks it after every attempt.
        /// </summary>
        private ManualResetEvent _cancelEvent;
        /// <summary>
        /// Set while the worker is processing a dequeued item and reset after that item completes,
        /// so IsBusy still reports work after the item has left the queue.
        /// </summary>
        private ManualResetEvent _busyEvent;
        /// <summary>
        /// Records the address last passed to TCPConnection; reconnects inside the worker read
        /// projectorInfo instead.
        /// </summary>
        private string _ipAddress;
        private int _portNo;
        /// <summary>
        /// Set only by Dispose; the worker checks it between items, between packets and after each
        /// attempt, so disposing stops sending without draining the queue.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Raised by ClearQueue and reset by the worker at the start of each dequeued item, so a
        /// clear abandons the rest of the current item but does not affect items queued afterwards.
        /// </summary>
        private bool _queueCleared;
        /// <summary>
        /// True while the worker's socket was opened with the 300000 ms read timeout for a
        /// long-running packet; the next packet sees it and reopens the socket with the normal
        /// timeout.
        /// </summary>
        private bool _enableLongRunningCommand;
        /// <summary>
        /// Built once in the constructor so that every pool queueing reuses the same delegates.
        /// </summary>
        private WaitCallback _commandSentCallback;
        private WaitCallback _connectionErrorCallback;
        /// <summary>
        /// Number of extra attempts after the first. The do-while in the worker continues while
        /// retryCount++ is below it, so 2 gives up to three sends per packet and -1 gives exactly
        /// one.
        /// </summary>
        private int CommandRetry = TCP_COMMAND_RETRYS;

        // Constants
        private const int TCP_COMMAND_RETRYS = 2;
        /// <summary>
        /// Sets the size of both socket buffers and of the single receive array, so one reply is
        /// read into at most 32768 bytes.
        /// </summary>
        private const int TCP_BUFFER_SIZE = 32768;
        /// <summary>
        /// Starting size of dumpBuffer for doFlush.
        /// </summary>
        private const int DUMP_BUFFER_SIZE = 1000;
		/// <summary>
		/// 300000 ms, used both as the wait limit for Send and EndSend and as the read timeout
		/// while a long-running packet is in flight.
		/// </summary>
		private const int TCP_COMMAND_TIMEOUT = 5 * 60 * 1000;
        /// <summary>
        /// 10000 ms receive timeout for normal packets. When it expires, Receive throws a TimedOut
        /// SocketException, which SendCommand turns into a Timeout reply.
        /// </summary>
        private const int TCP_READ_TIMEOUT = 10000;
        private const int TCP_WRITE_TIMEOUT = 5000;
        /// <summary>
        /// Grace period that StopBackgroundThread allows after setting the cancel event before it
        /// interrupts the worker.
        /// </summary>
        private const int THREAD_ABORT_TIMEOUT = 250;
        /// <summary>
        /// 100 ms is the worker's idle poll and its pause before rebuilding a socket. It is also
        /// the scale for AsyncProgress, which gives values from 0 up to 100.
        /// </summary>
        private const int CMDQUEUE_SERVICE_INTERVAL = 100;

        /// <summary>
        /// Replaced by a larger array when more bytes are waiting than it holds, and the larger
        /// array is then kept for later flushes.
        /// </summary>
        private byte[] dumpBuffer = new byte[DUMP_BUFFER_SIZE];

        /// <summary>
        /// Guards _workerThread so that starting and stopping the worker cannot interleave.
        /// </summary>
        private object syncObject = new Object();

        /// <summary>
        /// Command sent event
        /// </summary>
        public event ConnectionDataEventHandler CommandSent;

        /// <summary>
        /// Connection error event
        /// </summary>
        public event ConnectionErrorEventHandler ConnectionError;


        /// <summary>
        /// Constructor
        /// </summary>
        public TCPClientConnection()
        {
            // Construct a queue
            _commandQueue = new CommandQueue();

            // Events
            _cancelEvent = new ManualResetEvent(false);

            // Starts unset because no item is being processed yet.
            _busyEvent = new ManualResetEvent(false);

            _commandSentCallback     = new WaitCallback(OnCommandSentCallback);
            _connectionErrorCallback = new WaitCallback(OnConnectionErrorCallback);

            // False until land2200 projector connected
            _enableLongRunningCommand = false;
        }


        #region IDisposable members

        /// <summary>
        /// Enables or disables command retries
        /// </summary>
        public bool DoRetrySend { 
          // Write-only; the retry loop reads CommandRetry on every pass, so a change also affects
          // a packet already being retried.
          set {
              if (value)
                  CommandRetry = TCP_COMMAND_RETRYS;
              else 
                  CommandRetry = -1;
              log.Debug("doing retry count : " + CommandRetry);
              
          } 
        }

        /// <summary>
        /// Dispose method
        /// </summary>
        public void Dispose()
        {
            // Close runs only on the first call and later calls do nothing; the worker also reads
            // _disposed to stop between packets.
            if(!_disposed)
            {
                // Call Close routine
                this.Close();

                // Mark as disposed
                _disposed = true;

                // Tell garbage collector
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Disposed property
        /// </summary>
        public bool IsDisposed
        {
            get{ return _disposed;}
        }

        #endregion


        #region Public methods


        /// <summary>
        /// Execute a command on the command thread
        /// </summary>
        /// <param name="data">The data passed</param>
        internal void OnCommandSentCallback( object data )
        { 
            // check connection is up before calling event
			if (!IsConnected)
              return;
			
		    // Trap overhead, in this case marshalling the data to the client thread
            ConnectionDataEventArgs connectionData = data as ConnectionDataEventArgs;
            // Runs on a pool thread queued by the worker, so a slow handler does not hold up the
            // next packet. The event is dropped when IsConnected is false at the moment this runs,
            // for example after Close. The pool thread's culture is set before the handlers are
            // called.
            SetLocale("en-GB");
            if (CommandSent != null)
                CommandSent(this, connectionData);
		}


        /// <summary>
        /// Execute a command on the command thread
        /// </summary>
        /// <param name="data">The data passed</param>
        internal void OnConnectionErrorCallback( object data )
        {
          // check connection is up before calling event
          log.Warn("OnConnectionErrorCallback - isConnected: " + IsConnected);
          // Returns without raising the event when IsConnected is false at the moment the pool
          // thread runs. The worker's finally block, TCPConnection and CreateTCPConnection all
          // clear IsConnected on failure, so an error that arrives after one of them has run may
          // be dropped here.
          if (!IsConnected)
              return;

            // Trap overhead, in this case marshalling the data to the client thread
            ConnectionErrorEventArgs connectionError = data as ConnectionErrorEventArgs;
            SetLocale("en-GB");
            if (ConnectionError != null)
                ConnectionError(this, connectionError);
        }
		  
        /// <summary>
        /// Connect the TCP connection architecture
        /// </summary>
        /// <param name="projectorInfo"></param>
        public void Connect(ProjectorInformation projectorInfo)
        {
            // A null projectorInfo is ignored with no event and no state change.
            if (projectorInfo == null)
              return;
          
            // Check connection state
            if (IsConnected)
            {
                log.Warn("Already Connected: " + projectorInfo.MAC);
                return;
            }

            // IsConnected becomes true as soon as the worker is started, before its socket opens;
            // a later connect failure clears it again from the worker thread.
            log.Debug("Connecting: " + projectorInfo.MAC);
            // clear long running command
            _enableLongRunningCommand = false;
          
            // Start background process
            StartBackgroundThread(projectorInfo);

            // Set flags
            this.IsConnected = true;
        }


        /// <summary>
        /// Close the connection
        /// </summary>
        public void Close()
        {
            // If currently connected, close connection since this will 
            // terminate the background thread used to send and receive commands
            if(this.IsConnected)
            {
                log.Warn("Close connection");

                // When IsConnected is already false, for example after the worker ended on a
                // connection failure, this call is skipped and _workerThread keeps its reference.
                StopBackgroundThread();

                this.IsConnected = false;
            }
        }


        /// <summary>
        /// Begin send method
        /// </summary>
        /// <param name="commands">The commands to arrange for transmission</param>
        /// <param name="completedCallback">The completed callback indicating this has completed</param>
        /// <param name="state">The asynchronous state</param>
        /// <returns>The async queue result</returns>
        public bool BeginSend(DataPacket[] commands, AsyncCallback completedCallback, Object state)
        {
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "TCPClientConnection::BeginSend");
            // Returns only the enqueue result, so completion is reported solely through
            // completedCallback; the caller gets no handle to pass to EndSend or CancelSend.
            CommandQueueItem commandQueueItem = new CommandQueueItem(commands, state, completedCallback);
            return _commandQueue.Enqueue(commandQueueItem);
        }
        /// <summary>
        /// Begin send bulk method
        /// </summary>
        /// <param name="commands">The commands to arrange for transmission</param>
        /// <param name="completedCallback">The completed callback indicating this has completed</param>
        /// <param name="state">The asynchronous state</param>
        /// <returns>The async queue result</returns>
        public IAsyncResult BeginSendBulk(DataPacket[] commands, AsyncCallback completedCallback, Object state)
        {
            CommandQueueItem commandQueueItem = new CommandQueueItem(commands, state, completedCallback);

            // The queue item itself is the IAsyncResult handed back; null means the queue refused
            // it.
            if (_commandQueue.Enqueue(commandQueueItem)==false)
                return null;
            return commandQueueItem;

        }
        /// <summary>
        /// End send method
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult interface returned from BeginSend</param>
        public void EndSend(IAsyncResult asyncResult)
        {
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "TCPClientConnection::EndSend");

            // asyncResult must be a CommandQueueItem, such as one returned by BeginSendBulk. Any
            // other type makes the as-cast null, and the next line then throws
            // NullReferenceException.
            CommandQueueItem commandQueueItem = asyncResult as CommandQueueItem;
            // Waits at most 300000 ms and returns without reporting whether the item finished
            // within that time.
            if (!commandQueueItem.IsCompleted && !commandQueueItem.CompletedSynchronously)
                commandQueueItem.AsyncWaitHandle.WaitOne(TCP_COMMAND_TIMEOUT, false);
        }


        /// <summary>
        /// Synchronous send
        /// </summary>
        /// <param name="commands">The commands for TCP send</param>
        /// <returns>True is success, false is unsucessful results</returns>
        public bool Send(DataPacket[] commands)
        {
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "TCPClientConnection::Send - DataPacket");
            // Uses TCP_COMMAND_TIMEOUT, so the caller may block for up to five minutes.
            return Send(commands, TCP_COMMAND_TIMEOUT);
        }


        /// <summary>
        /// Synchronous send
        /// </summary>
        /// <param name="commands">The commands for TCP send</param>
        /// <param name="timeOut">The timeout in msec</param>
        /// <returns>True is success, false is unsucessful results</returns>
        public bool Send(DataPacket[] commands, int timeOut)
        {
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "TCPClientConnection::Send - DataPacket, int timeOut");
            // The item carries no callback or state, so the caller blocks on its wait handle
            // instead.
            CommandQueueItem commandQueueItem = new CommandQueueItem(commands);
            _commandQueue.Enqueue(commandQueueItem);
            // True when the item is completed within timeOut ms. The worker calls Completed on
            // each item after its packet loop, whether or not the replies matched.
            return commandQueueItem.AsyncWaitHandle.WaitOne(timeOut, false);
        }


        /// <summary>
        /// Cancel send
        /// </summary>
        /// <param name="asyncResult"></param>
        public void CancelSend(IAsyncResult asyncResult)
        {
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "TCPClientConnection::CancelSend");

            // The same type precondition as EndSend applies. The worker checks Cancelled before
            // each packet and after each attempt, so a packet already on the wire is still sent
            // and answered.
            CommandQueueItem commandQueueItem = asyncResult as CommandQueueItem;
            commandQueueItem.Cancel();
        }

        #endregion


        #region Internal methods

        /// <summary>
        /// create a TCP connection to projector
        /// </summary>
        internal TcpClient TCPConnection(ProjectorInformation projectorInfo, bool longRunningCommand=false)
        {
            // Returns null when no connection could be made; the worker then exits, and its
            // finally block clears IsConnected.
            TcpClient tcpClient = null;
            try
            {
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "TCPCLientConnection::TCPConnection - start");

                // Half-second pause before every initial connect. The thread can be interrupted
                // here, which is why ThreadInterruptedException is caught below.
                Thread.Sleep(500);
                // Create client
                _ipAddress = projectorInfo.IpAddress;
                _portNo = projectorInfo.PortNo;
                // longRunningCommand chooses the read timeout: 10000 ms normally, or 300000 ms for
                // long-running packets. The worker always passes false.
                if (!longRunningCommand)
                    tcpClient = CreateTCPConnection(projectorInfo.IpAddress, projectorInfo.PortNo, TCP_READ_TIMEOUT);
                else
                    tcpClient = CreateTCPConnection(projectorInfo.IpAddress, projectorInfo.PortNo, TCP_COMMAND_TIMEOUT);

            }
            catch (SocketException soe)
            {
              log.Warn("TCPConnection socket exception: " + soe.Message);
              IsConnected = false;
              // Reported through the pool so that listeners run off the worker thread.
              ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(soe, "Unable to create TCP client"));
            }
            catch (ThreadInterruptedException ie)
            {
              log.Warn("TCPConnection interrupt exception: " + ie.Message);
              // An interrupt from StopBackgroundThread during startup ends the attempt quietly,
              // with no error event.
              IsConnected = false;
            }

            return tcpClient;
        }

        /// <summary>
        /// Manage the TCP client connection, ensuring command timeouts are handled correctly,
        /// as well as maintaining the correct connection state.
        /// </summary>
        /// <param name="threadData">The client thread data</param>
		internal void TCPClientWorkerThread(object threadData)
		{
			// StartBackgroundThread passes the ProjectorInformation given to Connect, and the same
			// object is reused for every reconnect.
			ProjectorInformation projectorInfo = (ProjectorInformation) threadData;
			TcpClient tcpClient = null;

            try
            {
                // If CreateTCPConnection exhausts its attempts, the thread returns at once; the
                // finally block still runs and clears IsConnected.
                tcpClient = TCPConnection(projectorInfo, false);
                if (tcpClient == null)
                    return;

                log.Debug ("WorkerThread running");

                // The outer loop wakes every 100 ms to check the queue and ends on disposal or
                // once _cancelEvent is set. The inner loop drains every queued item before the
                // next poll.
                while (!_disposed && !_cancelEvent.WaitOne(CMDQUEUE_SERVICE_INTERVAL, false))
                {
                    // Service all queued items
                    while (_commandQueue.Count > 0 && !_disposed)
                    {
                        // Clear retry state
                        _queueCleared = false;

                        // Check for item in queue
                        CommandQueueItem commandQueueItem = _commandQueue.Dequeue();
                        // A null dequeue sends nothing. Before each packet, AsyncProgress is set
                        // to 100 * i / Length; with four packets it reads 0, 25, 50 and 75, and
                        // never reaches 100 inside the loop.
                        if (commandQueueItem != null)
                        {
                            // Set busy event
                            _busyEvent.Set();

                            // Loop round datapackets
                            for (int i = 0; i < commandQueueItem.Data.Length; ++i)
                            {
                                // Check for disposed or command queue cleared
                                if (_disposed  || _queueCleared)
                                    break;

                                // Check for complete
                                if (!commandQueueItem.Cancelled)
                                {
                                    // Get current percentage
                                    commandQueueItem.AsyncProgress = (CMDQUEUE_SERVICE_INTERVAL * i) / commandQueueItem.Data.Length;

                                    // Close connection if projector was long running projector
                                    if ( _enableLongRunningCommand )
                                    {
                                        // The previous packet opened the socket with the
                                        // five-minute read timeout, so it is closed and reopened
                                        // with 10000 ms. If the reopen yields null, the packet
                                        // loop ends and the item is completed with its remaining
                                        // packets unsent.
                                        _enableLongRunningCommand = false;

                                        if (tcpClient != null)
                                        {
                                            // Close connect
                                            tcpClient.Close();
                                            // Create a new connection
                                            tcpClient = CreateTCPConnection(projectorInfo.IpAddress, projectorInfo.PortNo, TCP_READ_TIMEOUT);
                                            // Check connection is live
                                            if (tcpClient == null)
                                                break;
                                        }
                                    }

                                    // Check command projector type
                                    if (commandQueueItem.Data[i].IsLongRunningCommand)
                                    {
                                        // Reopens the socket with the 300000 ms read timeout so a
                                        // slow reply is awaited, and sets the flag so that the
                                        // next packet reopens it with the normal timeout. As a
                                        // result, the second of two consecutive long-running
                                        // packets reconnects twice. Both reconnect steps are
                                        // skipped while tcpClient is null.
                                        _enableLongRunningCommand = true;

                                        if (tcpClient != null)
                                        {
                                            // Close connection
                                            tcpClient.Close();

                                            tcpClient = CreateTCPConnection(projectorInfo.IpAddress, projectorInfo.PortNo, TCP_COMMAND_TIMEOUT);

                                            // Check connection is live
                                            if (tcpClient == null)
                                                break;
                                        }
                                    }
                                    // Counts attempts for this packet only. With CommandRetry 2, a
                                    // packet is sent up to three times. The loop stops early on a
                                    // matched reply, disposal, cancellation, a queue clear or a
                                    // set cancel event; a fire-and-forget packet is always sent
                                    // just once.
                                    int retryCount = 0;
                                    // Retry: try to send the command until specified retry count
                                    do
                                    {
                                        // Send a command
                                        DataPacket sent = commandQueueItem.Data[i];
                                        DataPacket response;
                                        // SendCommand sets response on every path, including
                                        // failures, so the match test below never sees null.
                                        SendCommandStatus sendCommandStatus = SendCommand(tcpClient, commandQueueItem.Data[i], out response);

                                        // A fixed 200 ms pause follows every attempt, matched or
                                        // not, which spaces out commands to the projector.
                                        Thread.Sleep(200);
                                        // Only a reply that IsMatch accepts for the sent packet
                                        // raises CommandSent. Failed or mismatched attempts raise
                                        // nothing here, although SendCommand may already have
                                        // queued a ConnectionError.
                                        ConnectionDataEventArgs commandData = new ConnectionDataEventArgs();
                                        commandData.Command = sent;
                                        commandData.Response = response;
                                        // add the logic before queue up event
                                        // for command sent on ack callback.
                                        bool commandMatch = response.IsMatch(sent);
                                        // Notify command has been sent!!!
                                        if( commandMatch )
                                            ThreadPool.QueueUserWorkItem(_commandSentCallback, commandData);

                                        // Handle socket exception!!!!!
                                        if (sendCommandStatus == SendCommandStatus.SocketError || (IsResponseSocketError(response) && !_queueCleared))
                                        {
                                            // Close connection
                                            if (tcpClient != null)
                                                tcpClient.Close();

                                            // The socket is rebuilt when SendCommand returns
                                            // SocketError, or when the reply carries an error
                                            // other than Invalid or Nack (such as Timeout) and no
                                            // clear is pending.
                                            tcpClient = null;

                                            // 100 ms pause between closing and reconnecting. If
                                            // CreateTCPConnection fails all its attempts, the
                                            // client stays null, the next send fails with
                                            // SocketError, and the worker comes back to this
                                            // rebuild.
                                            Thread.Sleep(CMDQUEUE_SERVICE_INTERVAL);

                                            // Recreate connection
                                            tcpClient = CreateTCPConnection(projectorInfo.IpAddress, projectorInfo.PortNo, sent.IsLongRunningCommand ? TCP_COMMAND_TIMEOUT : TCP_READ_TIMEOUT);
                                        }
                                        // break the loop if command match or is disposed or command queue cleared
                                        if (commandMatch || _disposed || commandQueueItem.Cancelled ||
                                            _queueCleared || _cancelEvent.WaitOne(0, false) || sent.IsFireAndForget )
                                            break;

                                    } while (retryCount++ < CommandRetry);  
                                }
                            }

                            // Notify commandQueueItem that we finished
                            commandQueueItem.Completed();

                            // Reset busy event
                            _busyEvent.Reset();
                        }
                    }
                }
            }
            catch (ThreadInterruptedException)
            {
                // An interrupt from StopBackgroundThread lands here and ends the thread without an
                // error event.
                DebugMessage(String.Format("Thread was interrupted"));
            }
            catch (Exception ex)
            {
            // Ensure the client is informed if an unexpected exception 
            // is thrown along the way.
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Unable to create TCP client"));
			}
			finally
			{
                // Close connection if created
                try
                {
                    // Runs on every exit from the worker, so IsConnected is always left false and
                    // the socket closed; any failure while closing is ignored.
                    log.Debug ("Closing TCP client");

                    IsConnected = false;

                    if (tcpClient != null)
                        tcpClient.Close();
                }
                catch 
                {
                };
			}
		}


        /// <summary>
        /// Flush the incoming buffer
        /// </summary>
        /// <param name="tcpClient">The tcp client</param>
        private void doFlush(TcpClient tcpClient)
        {
        // Discards bytes already waiting on the socket, such as a late reply to an earlier
        // timed-out command, so the next Receive reads only the answer to the command about to be
        // sent. Any failure, including a null client, is swallowed.
        try 
        {
            if (tcpClient.Client.Available > 0)
            {
                // Grows the buffer to the pending byte count so that one Receive takes everything;
                // for example, 1500 pending bytes replace the 1000-byte buffer with a 1500-byte
                // one.
                if (tcpClient.Client.Available > DUMP_BUFFER_SIZE)
                    dumpBuffer = new byte[tcpClient.Client.Available];
                DebugMessage(String.Format("flushing junk ", tcpClient.Client.Available));
                tcpClient.Client.Receive(dumpBuffer, tcpClient.Client.Available, SocketFlags.None);
            }
        } catch ( Exception ) { }

        }


        /// <summary>
        /// Send a command and wait for it to return
        /// </summary>
        /// <param name="tcpClient">The tcp client</param>
        /// <param name="command">The command to send</param>
        /// <param name="response">The response from the adaptor</param>
        /// <returns>Command send status</returns>
        internal SendCommandStatus SendCommand(TcpClient tcpClient, DataPacket command, out DataPacket response)
        {
            // Set when the peer reset or aborted the connection, which selects
            // SoketError_CONNECTION_CLOSE rather than SocketError as the return value.
            bool socketConnectionClose = false;

            // Send command
            try
            {
                // Check for junk
                doFlush(tcpClient);

                byte[] tcpCommand = command.ToTcpIPCommand();

                // Send!!!!
                tcpClient.Client.Send(tcpCommand);
                // A 5 ms pause separates writing the command from reading its reply.
                Thread.Sleep(5);

                // Dump TCP Command
                DebugMessage("Sent command: " + command.Message);
            }
            catch (SocketException ste)
            {
                DebugMessage("SocketException1 " + ste.Message);

                // In the send phase, ConnectionReset and ConnectionAborted both count as a closed
                // connection.
                if ( ste.SocketErrorCode == SocketError.ConnectionReset || ste.SocketErrorCode  == SocketError.ConnectionAborted)
                    socketConnectionClose = true;

                // Every send-phase socket failure marks the command SocketError and hands back an
                // Invalid reply. IsResponseSocketError ignores Invalid replies, so whether the
                // worker rebuilds the socket depends on the returned status alone.
                if (ste.SocketErrorCode == SocketError.TimedOut)
                    command.SetPacketError(DataPacket.PacketError.SocketError);
                else
                    command.SetPacketError(DataPacket.PacketError.SocketError);

                // Generate an invalid data packet!
                response = new DataPacket(command.MAC, DataPacket.PacketError.Invalid);

                // Return the command back to the client
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ste, "Error sending command", command));

                // Return
                return socketConnectionClose ? SendCommandStatus.SoketError_CONNECTION_CLOSE : SendCommandStatus.SocketError;
            }
            catch (Exception ex)
            {
                // Any other send failure, including a null client, is reported as SocketError.
                DebugMessage("Exception1 " + ex.Message);

                command.SetPacketError(DataPacket.PacketError.SocketError);

                // Generate an invalid data packet!
                response = new DataPacket(command.MAC, DataPacket.PacketError.Invalid);

                // Return the command back to the client
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Error sending command", command));

                // Return
                return SendCommandStatus.SocketError;
            }

            // Wait for response
            try
            {
                // A fresh buffer is used for each reply, and one Receive call is taken as the
                // complete reply.
                byte[] responseBuffer = new byte[TCP_BUFFER_SIZE];
                int responseSize      = tcpClient.Client.Receive(responseBuffer);
                // Receive returns zero when the projector has closed its side of the link. Raising
                // TimedOut sends that case through the Timeout branch below.
                if (responseSize == 0)
                {
                   throw new SocketException((int)SocketError.TimedOut);
                }
                    

                // Parse the response from a TCP Command
                response = DataPacket.TcpResponseToCommand(responseBuffer, responseSize);
            
                // Set mac address
                response.MAC = command.MAC;

                // Dump
                DebugMessage(String.Format("Received Response Size={0} Message=[{1}]", responseSize, response.Message));

                // Check for an ACK response
                // Fix response for "Read Source" on DC500
                if (response.Command == ProjectorCommand.Invalid)
                {
                    // A reply that DataPacket cannot parse comes back as CommandEnum.Invalid. If
                    // its text contains "tcgd" or "mcgd" together with "ACK", it is rewritten as
                    // an error-free acknowledgement of the sent command with an empty value, so
                    // IsMatch and callers treat it as success.
                    string tcpResponse = response.Message;
                    if (tcpResponse.Contains("tcgd") || tcpResponse.Contains("mcgd"))
                    {
                        if (tcpResponse.Contains("ACK"))
                        {
                            response.Command = command.Command;
                            response.SetValue(string.Empty);

                            // Check error code
                            response.Error = DataPacket.PacketError.None;
                        }
                    }
                }
            }
            catch (SocketException ste)
            {
                log.Warn("SocketException2 " + ste.Message);

                // In the receive phase, only ConnectionReset counts as a closed connection.
                if (ste.SocketErrorCode == SocketError.ConnectionReset)
                    socketConnectionClose = true;


                // TimedOut becomes a Timeout reply and any other code becomes a SocketError reply.
                // Both are errors other than Invalid or Nack, so the worker rebuilds the socket
                // after either one.
                if (ste.SocketErrorCode == SocketError.TimedOut)
                    response = new DataPacket(command.MAC, DataPacket.PacketError.Timeout);
                else
                    response = new DataPacket(command.MAC, DataPacket.PacketError.SocketError);

                // Return the command back to the client
                // new wait logging changes 
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ste, "Error waiting for response", command));

                // Return
                return socketConnectionClose ? SendCommandStatus.SoketError_CONNECTION_CLOSE : SendCommandStatus.SocketError;
            }
            catch (Exception ex)
            {
                log.Error("Exception2 " + ex.Message);

                response = new DataPacket(command.MAC, DataPacket.PacketError.SocketError);

                // Return the command back to the client
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Error waiting for response", command));

                // Return
                return SendCommandStatus.SocketError;
            }

            // A reply that was parsed but flagged as an error returns Error, and the worker
            // rebuilds the socket only if IsResponseSocketError accepts that error kind.
            return response.IsError ? SendCommandStatus.Error : SendCommandStatus.Success;
        }


        /// <summary>
        /// Create a TCP connection for communications
        /// </summary>
        /// <param name="ipAddress">The IP address</param>
        /// <param name="port">The port to be connected</param>
        /// <param name="tcpClientReadTimeout"> The read time out, differs for the projectors</param>
        /// <param name="connectionRetries">The number of connection attempts already made</param>
        /// <returns>The tcp client object</returns>
        internal TcpClient CreateTCPConnection(string ipAddress, int port, int tcpClientReadTimeout = TCP_READ_TIMEOUT, int connectionRetries = 0)
        {
            string address = ipAddress + " port=" + port;
            log.Debug("CreateTCPConnection : " + address);

            TcpClient client = null;

            // Allows five attempts in total: calls with connectionRetries 0 to 4 try to connect,
            // and the call made with 5 skips the block and returns null.
            int maxRetries = 5;

            try
            {
                if (connectionRetries < maxRetries)
                {
                    Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE,
                                     String.Format("Attempting a TCPIP connection to address[{0}] port[{1}] tcpReadTimeout[{2}] retry[{3}]",
                                     ipAddress, port.ToString(),tcpClientReadTimeout, connectionRetries));

                    client = new TcpClient();
                    // The read timeout is set per call (10000 or 300000 ms), while writes always
                    // time out after 5000 ms.
                    client.ReceiveTimeout = tcpClientReadTimeout;
                    client.SendTimeout = TCP_WRITE_TIMEOUT;
                    client.ReceiveBufferSize = TCP_BUFFER_SIZE;
                    client.SendBufferSize = TCP_BUFFER_SIZE;
                    // Enable keep-alive packets
                    client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                    // Open connection
                    client.Connect(new IPEndPoint(IPAddress.Parse(ipAddress), port));

                    

                }
            }
            catch (Exception exc)
            {
                // Any failure lands here, including an address that IPAddress.Parse rejects.
                log.Debug("CreateTCPConnection failed: " + exc.Message);

                // Each failed attempt queues its own ConnectionError, so a projector that never
                // answers can queue up to five. Each is raised only if IsConnected is true when
                // the pool thread runs.
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(exc, "Unable to create TCP client"));
                IsConnected = false;

                log.Debug("CreateTCPConnection connection closed: " + ipAddress);

                if (client != null)
                    client.Close();

                // Retries by recursion, with the count raised by one and no pause between
                // attempts.
                client = CreateTCPConnection(ipAddress, port, tcpClientReadTimeout, ++connectionRetries);
                if (client != null)
                    IsConnected = true;
            }

            return client;
			}


        /// <summary>
        /// Start the background thread processing commands
        /// </summary>
        internal void StartBackgroundThread(ProjectorInformation projectorInfo)
        {
            lock(syncObject)
            {
                // If a worker reference is left over, that worker is stopped before a new thread
                // is started. This happens when the
                // previous worker ended on its own: its finally block cleared IsConnected, so
                // Close skipped StopBackgroundThread.
                if (_workerThread != null)
                {
                    log.Warn ("worker thread not cleared");
                    // Close the thread up
                    this.StopBackgroundThread();
                }

                try
                {
                    _cancelEvent.Reset();

                    // Create thread
                    ParameterizedThreadStart parameterizedThreadStart = new ParameterizedThreadStart(TCPClientWorkerThread);
                    _workerThread = new Thread(parameterizedThreadStart);
                    // The serial number in the thread name tells workers apart when several
                    // projectors are connected.
                    _workerThread.Name = String.Format("TCPClientConnection: Name=[{0}]", projectorInfo.SerialNo);
                    _workerThread.IsBackground = true;
                    // projectorInfo becomes the worker's threadData.
                    _workerThread.Start(projectorInfo);
                }
                catch (Exception exc)
                {
                    // A start failure is only logged, and Connect still marks the object
                    // connected.
                    log.Warn ("StartBackgroundThread " + exc.Message);
                }
			}	
		}


        /// <summary>
        /// Stop the background thread
        /// </summary>
        private void StopBackgroundThread()
        {
            lock (syncObject)
            {
                // There is nothing to stop when no worker was started or it was already stopped.
                if (_workerThread == null)
                    return;

                // Sets the cancel event, waits 250 ms for the worker to leave its loop, then
                // interrupts it if it is still alive. The interrupt takes effect when the worker
                // next sleeps or waits, and it is caught there. The thread is not joined, so the
                // worker may still be finishing after this returns.
                try
                {
                    // Issue a thread cancel
                    _cancelEvent.Set();

                    // Sleep and let the thread cancel gently
                    Thread.Sleep(THREAD_ABORT_TIMEOUT);

                    if (_workerThread.IsAlive)
					    _workerThread.Interrupt();

                    // Cleared even while the worker is still alive, so a later start is not
                    // blocked by it.
                    _workerThread = null;
                }
                catch (ThreadInterruptedException ie) {
                    log.Warn ("StopBackgroundThread " + ie.Message);
                }
                catch (Exception exc)
                {
                    log.Warn ("StopBackgroundThread " + exc.Message);
                }
            }

        }

        /// <summary>
        /// Debug output hook
        /// </summary>
        /// <param name="message">The message</param>
        internal void DebugMessage(string message)
        {
        }
        #endregion



        #region Public properties

        /// <summary>
        /// Gets the asyncronous progress in percent
        /// </summary>
        public int AsyncProgress
        {
            get 
            {
                // Zero when the queue reports no current item; otherwise the value the worker last
                // set before a packet.
                if (_commandQueue.CurrentQueueItem == null)
                    return 0;

                return _commandQueue.CurrentQueueItem.AsyncProgress; 
            }
        }

        public bool IsBusy
        {
            // True while items wait or while the worker holds one; the busy event covers the time
            // between Dequeue and Completed.
            get { return _commandQueue.Count > 0 || _busyEvent.WaitOne(0, false); }
        }

        /// <summary>
        /// Gets or sets the connection state
        /// </summary>
        public bool IsConnected
        {
            // Written by Connect, Close, the worker's finally block and the connection helpers on
            // different threads. The pool callbacks read it to decide whether to raise events.
            get;
            private set;
        }

        /// <summary>
        /// Is TCPClient response invalid
        /// </summary>
        /// <param name="packet">The data packet</param>
        /// <returns>True is socket error response</returns>
        private bool IsResponseSocketError(DataPacket packet)
        {
            DataPacket.PacketError responseError = packet.Error;

            // True only for error replies other than Invalid and Nack, such as the Timeout and
            // SocketError packets that SendCommand builds after a failed read; a true result makes
            // the worker rebuild the socket.
            return packet.IsError && responseError != DataPacket.PacketError.Invalid && responseError != DataPacket.PacketError.Nack;
        }

        public void SetLocale(string locale)
        {
            // Affects only the calling thread, which for the event callbacks is the pool thread
            // running them.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(locale);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(locale);

        }

        public void ClearQueue()
        {
          // The flag is raised before the queue is emptied, so the worker abandons the remaining
          // packets and retries of the item it holds, then completes that item.
          _queueCleared = true;
          _commandQueue.Clear();
        }

        public int QueueCount()
        {
          return _commandQueue.Count;
        }
        
        public void MaxQueueCount(int maxq)
        {
          // Passed straight to the queue; how Enqueue applies it is decided by CommandQueue.
          _commandQueue.MaxCount = maxq;
        }

        #endregion

    }
}
