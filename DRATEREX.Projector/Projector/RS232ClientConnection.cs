/*
 * Drives one projector over a serial port: callers queue arrays of data packets, and a dedicated
 * thread started by Connect sends each packet as a text line, reads a reply line, retries failures
 * and completes the queue item. Results and failures are queued to the thread pool and raised
 * there as CommandSent and ConnectionError, but only while connected. Callers block in Send or use
 * BeginSend, EndSend, IsBusy and AsyncProgress, and they share the queue, the cancel and busy
 * events and several flags with the worker. Close sets the cancel event and then interrupts the
 * thread. GetDiscoveryStatus works apart from all this, opening a port by itself to identify a
 * projector.
 */
using System;
using System.Linq;
using System.IO.Ports;

using System.Threading;


using System.Globalization;

using DRATEREX.Projector.Logging;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools;

namespace DRATEREX.Projector
{
    using System;
    using System.IO.Ports;
    using System.Threading;

    /// <summary>
    /// Encapsulates the functionality required to connect to our P3 devices over RS232
    /// </summary>
    public sealed class RS232ClientConnection : IClientConnection, IDisposable
    {
        #region Events
        /// <summary>
        /// Event that is called when a command is sent to the projector
        /// </summary>
        public event ConnectionDataEventHandler CommandSent;

        /// <summary>
        /// Event that is called when there has been an error sending a command
        /// </summary>
        public event ConnectionErrorEventHandler ConnectionError;
        #endregion
        #region Static/Internal Fields
        /// <summary>
        /// Baudrate for generic projectors
        /// </summary>
        internal const int SERIAL_BAUDRATE_GENERIC = 38400;

        /// <summary>
        /// Baudrate for Delta projectors
        /// </summary>
        internal const int SERIAL_BAUDRATE_DELTA = 9600;

        /// <summary>
        /// Serial commands connection timeout
        /// </summary>
        private const int SERIAL_COMMAND_TIMEOUT = 300000;

        /// <summary>
        /// Serial read timeout
        /// </summary>
        private const int SERIAL_READ_TIMEOUT = 5000;

        /// <summary>
        /// Serial write timeout
        /// </summary>
        private const int SERIAL_WRITE_TIMEOUT = 5000;

        /// <summary>
        /// Timeout values used when aborting the worker thread forcefully when the connection is closed
        /// </summary>
        private const int THREAD_ABORT_TIMEOUT = 250;
        #endregion
        #region Internal Fields
        /// <summary>
        /// Keeps track of commands to send
        /// </summary>
         private CommandQueue _commandQueue;

        /// <summary>
        /// Background thread that will send the commands to the target
        /// </summary>
        private Thread _workerThread = null;

        /// <summary>
        /// Used to know when the connection has been requested to be closed
        /// </summary>
        private ManualResetEvent _cancelEvent = null;

        /// <summary>
        /// used to know when the worker thread is busy executing commands, lets the main thread know to block
        /// </summary>
        private ManualResetEvent _busyEvent = null;

        /// <summary>
        /// Stores whether we are currently connected
        /// </summary>
        private bool _isConnected = false;

        /// <summary>
        /// Stores whether this object has been disposed
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Stores whether the command queue has been cleared
        /// </summary>
        private bool _queueCleared = false;

        /// <summary>
        /// Have we provided the option to allow retries
        /// </summary>
        public bool DoRetrySend { set { CommandRetry = value ? SERIAL_COMMAND_RETRYS : -1; } }
        /// <summary>
        /// Upper bound for the worker's attempt loop, which runs do { ... } while (trycount++ &lt;
        /// CommandRetry). With the default 2 the test is true for 0 and 1 and false for 2, so a
        /// failing packet is tried three times. Setting DoRetrySend to false stores -1, the first
        /// test 0 &lt; -1 is false, and each packet is tried exactly once.
        /// </summary>
        private int CommandRetry = SERIAL_COMMAND_RETRYS;

        /// <summary>
        /// Have we sent a long running command precut testing so we can do something clever with the 
        /// serial port - possibly re-instate a short timeout for p3 commands post serial test
        /// </summary>
        private bool _enableLongRunningCommand = false;
       

        /// <summary>
        /// Reusable callback objects to avoid new object allocations in tight loops
        /// </summary>
        private WaitCallback _commandSentCallback;
        /// <summary>
        /// Both callbacks are handed to ThreadPool.QueueUserWorkItem with an event-args object as
        /// the state. CommandSent and ConnectionError handlers therefore run on pool threads,
        /// possibly out of order and while the worker keeps sending.
        /// </summary>
        private WaitCallback _connectionErrorCallback;

        /// <summary>
        /// Constant for serial retry
        /// </summary>
        private const int SERIAL_COMMAND_RETRYS = 2;

        /// <summary>
        /// Serial buffer size in bytes
        /// </summary>
        private const int SERIAL_BUFFER_SIZE = 4096;

        /// <summary>
        /// Work processing loop time interval in ms
        /// </summary>
        private const int CMDQUEUE_SERVICE_INTERVAL = 100;
        #endregion
        #region Constructors and Destructor
        /// <summary>
        /// Initialises and returns a new instance of RS232ClientConnection
        /// </summary>
        public RS232ClientConnection()
        {
            // Initialise our command queue
            _commandQueue = new CommandQueue();
            // Manual-reset, so once Close sets it, it stays set and every later WaitOne on it
            // returns at once. The worker relies on this to leave both its service loop and the
            // attempt loop.
            _cancelEvent = new ManualResetEvent(false);
            // Set while the worker is sending the packets of one queue item and reset after that
            // item is completed. IsBusy reads it with a zero wait.
            _busyEvent = new ManualResetEvent(false);

            // Create reusable callback objects
            _commandSentCallback = new WaitCallback(OnCommandSentCallback);
            _connectionErrorCallback = new WaitCallback(OnConnectionErrorCallback);

            // Have we used a long running command in the last data packets
            _enableLongRunningCommand = false;

        }

        /// <summary>
        /// Releases this object, closing the connection if it is still open
        /// </summary>
        public void Dispose()
        {
            // Guarded by _disposed, so a second call does nothing. Close runs only if still
            // connected, and _disposed is set after it, so the worker is first told to stop
            // through the cancel event.
            if (!_disposed)
            {
                // If we haven't called close yet, do it now
                if (_isConnected == true)
                {
                    Close();
                }
                // Once true, the worker's loops see _disposed at their next check and stop, even
                // between the packets of one item.
                _disposed = true;

                // stop the GC finalising this object again
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Gets whether this object has been disposed
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return _disposed;
            }
        }
        #endregion

        #region Callbacks
        internal void OnCommandSentCallback(object data)
        {
             // Runs on a pool thread, so events queued just before Close can be picked up after
             // it. The _isConnected test drops them, so no CommandSent is raised once the
             // connection is closed.
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::OnCommandSentCallback - isConnected: " + _isConnected);
            if (_isConnected == false)
                return;

            // The state always comes from the worker's ConnectionDataEventArgs, so the as-cast
            // yields that object unchanged.
            ConnectionDataEventArgs args = data as ConnectionDataEventArgs;
            // Ensure that the callback thread is using the same culture as the main thread
            SetLocale("en-GB");
            if (CommandSent != null)
                CommandSent(this, args);
        }
        internal void OnConnectionErrorCallback(object data)
        {
             // Filters like the CommandSent callback: errors picked up after Close are discarded,
             // including the one SerialConnection queues when a port cannot be opened.
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::OnConnectionErrorCallback - isConnected: " + _isConnected);
            if (_isConnected == false)
                return;

            ConnectionErrorEventArgs args = data as ConnectionErrorEventArgs;
            // Ensure that the callback thread is using the same culture as the main thread
            SetLocale("en-GB");
            if (ConnectionError != null)
                ConnectionError(this, args);
        }
      
        #endregion

        #region Methods
        /// <summary>
        /// Connects to a device on the serial port held in the projector information
        /// </summary>
        /// <param name="projectorInfo"></param>
        public void Connect(ProjectorInformation projectorInfo)
        {
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::Connect - isConnected: " + _isConnected);
            // _isConnected is set before the thread starts, so the first callbacks the worker
            // queues are not filtered out. A second Connect while connected does nothing.
            if (_isConnected == false)
            {
                _isConnected = true;
                _enableLongRunningCommand = false;
                StartBackgroundThread(projectorInfo);
            }
        }

        /// <summary>
        /// Closes the current connection
        /// </summary>
        public void Close()
        {
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::Close - isConnected: " + _isConnected);
            // Clearing _isConnected first makes the pool callbacks drop any results still queued;
            // then the worker is stopped. Items still in the queue are not removed here.
            if (_isConnected == true)
            {
                _isConnected = false;
                StopBackgroundThread();
            }
        }

        /// <summary>
        /// Sends data to the target in the background
        /// </summary>
        /// <param name="commands">Array of commands to send</param>
        /// <param name="completedCallback">Callback that can be used to signify the it has eneded</param>
        /// <param name="state">State object that the asynchronous operation is to track</param>
        /// <returns>True if the data was queued successfully, false otherwise</returns>
        public bool BeginSend(DataPacket[] commands, AsyncCallback completedCallback, object state)
        {
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::BeginSend");

            // Only the Enqueue result comes back; the CommandQueueItem itself is not handed out,
            // so EndSend and CancelSend cannot be used for this send, unlike with BeginSendBulk.
            CommandQueueItem item = new CommandQueueItem(commands, state, completedCallback);
            return _commandQueue.Enqueue(item);
        }

        /// <summary>
        /// BeginSendBulk method used for RelayController code
        /// </summary>
        /// <param name="commands">Array of commands to send</param>
        /// <param name="completedCallback">Callback that can be used to signify the it has eneded</param>
        /// <param name="state">State object that the asynchronous operation is to track</param>
        /// <returns></returns>
        public IAsyncResult BeginSendBulk(DataPacket[] commands, AsyncCallback completedCallback, object state)
        {
            CommandQueueItem item = new CommandQueueItem(commands, state, completedCallback);
            // Returns the queued item as the IAsyncResult for EndSend and CancelSend, or null when
            // Enqueue reports false, so callers must test for null before passing it on.
            if (!_commandQueue.Enqueue(item))
            {
                return null;
            }
            return item;
        }

        /// <summary>
        /// Waits for a command to finish being sent to the target
        /// </summary>
        /// <param name="asyncResult">IAsyncResult generated from a call to BeginSend()</param>
        public void EndSend(IAsyncResult asyncResult)
        {
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::EndSend");
            // Only a CommandQueueItem works here. The wait is skipped if the item has already
            // finished; otherwise it lasts at most SERIAL_COMMAND_TIMEOUT, 300000 ms or five
            // minutes, and returns without saying which of these happened.
            CommandQueueItem queueItem = asyncResult as CommandQueueItem;
            if (!queueItem.IsCompleted && !queueItem.CompletedSynchronously)
                queueItem.AsyncWaitHandle.WaitOne(SERIAL_COMMAND_TIMEOUT, false);
        }

        /// <summary>
        /// Sends a command on the background thread but blocks the calling thread until a response is received
        /// </summary>
        /// <param name="commands">Command to send</param>
        /// <returns>True on success, false otherwise</returns>
        public bool Send(DataPacket[] commands)
        {
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::Send - DataPacket[]");
            // Uses the same five-minute limit as EndSend.
            return Send(commands, RS232ClientConnection.SERIAL_COMMAND_TIMEOUT);
        }

        /// <summary>
        /// Sends a command on the background thread but blocks the calling thread until a response is received
        /// </summary>
        /// <param name="commands">Commands to send</param>
        /// <param name="timeOut">Timeout to wait for the send to happen</param>
        /// <returns>True on success, false otherwise</returns>
        public bool Send(DataPacket[] commands, int timeOut)
        {
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::Send - DataPacket[], timeOut");
            CommandQueueItem queueItem = new CommandQueueItem(commands);
            if (!_commandQueue.Enqueue(queueItem))
                return false;
            // True means the item's wait handle was signalled within timeOut milliseconds. The
            // worker calls Completed on an item whatever the outcome of its packets, so per-packet
            // errors arrive only through CommandSent and ConnectionError.
            return queueItem.AsyncWaitHandle.WaitOne(timeOut,false);
        }

        /// <summary>
        /// Aborts an asynchronous send operation in progress
        /// </summary>
        /// <param name="asyncResult">IAsyncResult generated from a call to BeginSend()</param>
        public void CancelSend(IAsyncResult asyncResult)
        {
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::CancelSend");
            // The worker checks Cancelled before each packet and after each attempt. A cancelled
            // item therefore stops at the next packet or retry, but it is still completed.
            var queueItem = asyncResult as CommandQueueItem;
            queueItem.Cancel();
        }
        #endregion
        internal SerialPort SerialConnection(ProjectorInformation projectorInfo, bool longRunningCommand=false)
        {
            SerialPort serialPort = null;
            try
            {
                //there is a bug in the RS232 code where it
                //doesnt allow port to be reused immediately
                //sleeping here effectively resolves this problem
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SerialConnection");
                // This pause runs on every open, so each switch between normal and long-running
                // timeouts in the worker costs at least half a second.
                Thread.Sleep(500);
                // The baud rate comes from the projector type: 38400 when IsAlleFenProjector is
                // true, 9600 otherwise. longRunningCommand only changes the read timeout, from
                // SERIAL_READ_TIMEOUT (5000 ms) to SERIAL_COMMAND_TIMEOUT (300000 ms).
                if (projectorInfo.IsAlleFenProjector == true)
                {
                    Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SerialConnection - IsAlleFenProjector");
                    if (!longRunningCommand)
                    {
                        serialPort = CreateSerialPort(projectorInfo.ComPort, SERIAL_BAUDRATE_GENERIC, SERIAL_READ_TIMEOUT); 
                    }
                    else
                    {
                        serialPort = CreateSerialPort(projectorInfo.ComPort, SERIAL_BAUDRATE_GENERIC, SERIAL_COMMAND_TIMEOUT); 
                    }
                }
                else
                {
                    Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SerialConnection - NOT AlleFenProjector");
                    if (!longRunningCommand)
                    {
                        serialPort = CreateSerialPort(projectorInfo.ComPort, SERIAL_BAUDRATE_DELTA, SERIAL_READ_TIMEOUT);
                    }
                    else
                    {
                        serialPort = CreateSerialPort(projectorInfo.ComPort, SERIAL_BAUDRATE_DELTA, SERIAL_COMMAND_TIMEOUT);
                    }
                    
                }

                // CreateSerialPort only configures the port; opening it here is where a missing or
                // busy port fails.
                serialPort.Open();
            }
            catch (Exception ex)
            {
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SerialConnection - exception: " + ex.Message);
                // The exception is not rethrown. It is reported through ConnectionError on a pool
                // thread, and OnConnectionErrorCallback drops it if the connection has already
                // been closed.
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Unable to create RS232 client"));
                if (serialPort != null)
                    serialPort.Dispose();
                serialPort = null;
            }
            return serialPort;
        }
        /// <summary>
        /// Worker thread that will sends queued up commands to the target
        /// </summary>
        internal void RS232ClientWorkerThread(object data)
        {
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::RS232ClientWorkerThread");
            // The ProjectorInformation arrives from StartBackgroundThread through Thread.Start.
            ProjectorInformation projectorInfo = (ProjectorInformation)data;
            SerialPort serialPort = null;
            CommandQueueItem queueItem = null;

            // If no port comes back, the thread ends at once without touching the queue. Queued
            // items then stay unprocessed, and Send callers wait out their full timeout.
            if ((serialPort = SerialConnection(projectorInfo)) == null)
                    return;

            // Keep going until the object is disposed
            try
            {
                // Each pass waits up to CMDQUEUE_SERVICE_INTERVAL (100 ms) on the cancel event.
                // New work is picked up within about a tenth of a second, and the loop ends as
                // soon as Close sets the event or _disposed becomes true.
                while (!_disposed && _cancelEvent.WaitOne(CMDQUEUE_SERVICE_INTERVAL, false) == false)
                {
                    // Any work to do??
                    while (_commandQueue.Count > 0 && !_disposed)
                    {
                        // Resetting the flag here means ClearQueue only cuts short the item being
                        // sent when it is called; the next item dequeued is processed normally.
                        _queueCleared = false;
                        // Get the item
                        queueItem = _commandQueue.Dequeue();

                        if (queueItem != null)
                        {
                            // Indicate that we have started processing a command so that the
                            // main thread can block if required.
                            _busyEvent.Set();
                            // Packets of one item are sent in array order. The checks at the top
                            // stop the rest of the item after Dispose or ClearQueue, but the item
                            // is still completed below.
                            for (int index = 0; index < queueItem.Data.Length; index++)
                            {
                                if (_disposed || _queueCleared)
                                    break;

                                // A cancelled item skips its remaining packets without sending
                                // them. Progress is (100 * index) / Length in integer arithmetic,
                                // since CMDQUEUE_SERVICE_INTERVAL is 100. For four packets it
                                // reads 0, 25, 50 and 75, and it never reaches 100 inside this
                                // loop.
                                if (queueItem.Cancelled == false)
                                {
                                    // Keep the main thread up to date
                                    queueItem.AsyncProgress = (CMDQUEUE_SERVICE_INTERVAL * index) / queueItem.Data.Length;
                                    // _enableLongRunningCommand is true while the open port has
                                    // the 300000 ms read timeout. Before any packet that follows a
                                    // long-running one, the port is reopened with the normal
                                    // timeout; before a long-running packet, it is reopened with
                                    // the long one. For packets normal, long, normal: index 0
                                    // keeps the port, index 1 reopens long, index 2 reopens short.
                                    // Two long-running packets in a row cause two reopens between
                                    // them.
                                    if (_enableLongRunningCommand)
                                    {
                                        _enableLongRunningCommand = false;
                                        // this is the first command after a long running, so get rid of the 
                                        // longer timeout and go back to the shorter one - this will blow
                                        // away the serial port object, and create a new one.
                                        if (serialPort != null)
                                        {
                                            serialPort.Close();
                                            // This break leaves the packet loop, so the rest of
                                            // this item is skipped and the item is completed.
                                            if ((serialPort = SerialConnection(projectorInfo)) == null)
                                                break;
                                        }
                                    }

                                    if (queueItem.Data[index].IsLongRunningCommand == true)
                                    {
                                        _enableLongRunningCommand = true;
                                        if (serialPort != null)
                                        {
                                            serialPort.Close();
                                            if ((serialPort = SerialConnection(projectorInfo, true)) == null)
                                                break;
                                        }
                                    }
                                    // trycount counts the attempts already made for this packet.
                                    // The attempt loop ends early on success, on Dispose, when the
                                    // item is cancelled, once Close has set the cancel event,
                                    // after ClearQueue, and after one attempt for a
                                    // fire-and-forget packet whatever its result. Otherwise
                                    // CommandRetry bounds it.
                                    int trycount = 0;
                                    do
                                    {
                                        DataPacket sent = queueItem.Data[index];
                                        DataPacket response;
                                        // SendCommand assigns response on every path, including
                                        // failures. Every attempt is therefore followed by a fixed
                                        // 200 ms pause and a CommandSent event carrying either the
                                        // parsed reply or an error packet.
                                        bool success = SendCommand(serialPort, queueItem.Data[index], out response);

                                        //ideally callback would only happen after we wait for response
                                        //as part of discovery trying to be damn quick
                                        //not ready to take a punt on waiting now but
                                        //we might need to in future
                                        System.Threading.Thread.Sleep(200);
                                        //cant go faster than 4Hz

                                        ConnectionDataEventArgs args = new ConnectionDataEventArgs();
                                        // Each attempt is announced, not just the final one. A
                                        // packet that needs three tries raises CommandSent three
                                        // times, and handlers may see those events out of order
                                        // because pool threads run them.
                                        args.Command = sent;
                                        args.Response = response;
                                        ThreadPool.QueueUserWorkItem(_commandSentCallback, args);
                                        

                                        // Defer general working/cancelled/failure to here - only deal
                                        // with retries.

                                        if (_disposed || success || queueItem.Cancelled || _cancelEvent.WaitOne(0,false) || sent.IsFireAndForget || _queueCleared)
                                            break;

                                    } while (trycount++ < CommandRetry);
                                }
                            }

                            // Reached for every dequeued item, including items cut short by
                            // cancellation, ClearQueue, Dispose or a failed reopen, so waiting
                            // callers are released whatever the packets' outcome. After an interrupt
                            // from StopBackgroundThread the handler below completes it instead.
                            queueItem.Completed();
                            // Reset the busy event
                            _busyEvent.Reset();
                            queueItem = null;
                        }

               

                    }
                }
            }
            catch( ThreadInterruptedException ex )
            {
                // This is thrown when are shutting the application down and force the communications thread to exit
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::RS232ClientWorkerThread - thread interrupted exception: " + ex.Message);
                if (queueItem != null)
                {
                    queueItem.Completed();
                    _busyEvent.Reset();
                }

            }
            finally
            {
                // Release any resources
                try
                {
                    // Runs whether the loop ended normally or by interrupt. serialPort is local to
                    // this thread, so this is where the worker's last port gets closed.
                    if (serialPort != null)
                    {
                        serialPort.Close();
                        serialPort.Dispose();
                    }                  
                }
                
                catch (Exception ex)
                {
                     // Ignore all errors since we are closing down the thread anyhow
                    Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::RS232ClientWorkerThread - finally exception: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends a command out the specified serial port
        /// </summary>
        /// <param name="serialPort">serial port to send the data on</param>
        /// <param name="command">Command to send</param>
        /// <param name="response">Response generated</param>
        /// <returns>True on success, false otherwise</returns>
        internal bool SendCommand(SerialPort serialPort, DataPacket command, out DataPacket response)
        {
             // Writes and then reads on the one port given, without locking. In this class it is
             // called only from the worker thread.
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SendCommand");

            try
            {      
                {
                    // Send the command over the wire (must be ASCII w/ Delta projectors)
                    string commandText = command.ToRS232Command();

 
                    // WriteLine appends the port's NewLine, the carriage return set in
                    // CreateSerialPort, and blocks for at most SERIAL_WRITE_TIMEOUT (5000 ms).
                    serialPort.WriteLine(commandText);
                }
            }
            catch (TimeoutException ex_timeout)
            {
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SendCommand - timeout exception sending command: " + ex_timeout.Message);

                // A write timeout marks the outgoing command with Timeout and returns an Invalid
                // response, while other write exceptions below mark it SerialError. In both cases
                // no read is attempted and false is returned.
                command.SetPacketError(DataPacket.PacketError.Timeout);

                // Disconnected
                response = new DataPacket(command.MAC, DataPacket.PacketError.Invalid);
                // Request that any listeners may be notified of this event
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex_timeout , "Error sending command", command));
                return false;
            }
            catch (Exception ex)
            {
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SendCommand - exception send command: " + ex.Message);
                command.SetPacketError(DataPacket.PacketError.SerialError);

                // Disconnected
                response = new DataPacket(command.MAC, DataPacket.PacketError.Invalid);

                // Request that any listeners may be notified of this event
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Error sending command", command));
                return false;
            }

            // Read result
            try
            {
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SendCommand - waiting for response");
                {
                    string reply;
                    do
                    {
                        // Lines shorter than two characters are discarded and reading continues.
                        // Each ReadLine may wait the port's full read timeout, 5000 ms normally or
                        // 300000 ms on a long-running port. The timeout applies to each read, not
                        // to the loop, so an empty line followed by a slow reply can take up to
                        // twice the timeout.
                        reply = serialPort.ReadLine();
                    } while (reply.Length < 2);
                    // The command's MAC is copied onto the parsed reply, and the reply's own error
                    // state then decides the return value.
                    response = DataPacket.RS232ResponseToCommand(reply);
                    response.MAC = command.MAC; 
                }
            }
                catch( TimeoutException ex_timeout )
            {
                 // Read failures differ from write failures: the command packet is left unmarked
                 // and the error travels in the response. It is Timeout for a read timeout and
                 // SerialError for any other exception, including one thrown while parsing the
                 // reply.
                 Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SendCommand - timeout exception waiting for response: " + ex_timeout.Message);
                // No response available
                response = new DataPacket(command.MAC, DataPacket.PacketError.Timeout);
                // Request that any listeners may be notified of this event
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs( ex_timeout ,  "Error waiting for response", command ));
                return false;
            }
            catch( Exception ex )
            {
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::SendCommand - exception waiting for response: " + ex.Message);
                // General comms error
                response = new DataPacket(command.MAC, DataPacket.PacketError.SerialError);
                // Request that any listeners may be notified of this event
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Error waiting for response", command));
                return false;
            }

            // Success means a reply was read and parsed and its IsError flag is false.
            return (response.IsError == true) ? false : true;
        }

        /// <summary>
        /// Gets the discovery status of an projector connected to the specifed port
        /// </summary>
        /// <param name="comPort">Port to connect to, i.e.: COM7</param>
        /// <param name="baudRate">BaudRate to use</param>
        /// <returns>Information about the device</returns>
        internal static ProjectorInformation GetDiscoveryStatus(string comPort, int baudRate)
        {
            // Works independently of any connection and its worker: it opens its own port, sends
            // one discovery command, reads one reply, and the using block closes the port whether
            // the method returns or throws. Errors are not turned into events here. Exceptions
            // from opening, writing, reading or the packet check go straight to the caller.
            ProjectorInformation projectorInformation = null;
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::GetDiscoveryStatus - attempting to create serial port");
            using (System.IO.Ports.SerialPort serialPort = CreateSerialPort(comPort, baudRate, SERIAL_READ_TIMEOUT))
            {
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::GetDiscoveryStatus - serial port created");

                serialPort.Open();

                //clear out the serial port before sending
                //we were seeing odd things when prog mode began
                serialPort.DiscardInBuffer();
                // Both buffers are emptied right after opening, so bytes left from earlier traffic
                // are not read as the reply.
                serialPort.DiscardOutBuffer();

                DataPacket discoveryCommand = new DataPacket(ProjectorCommand.DiscoveryStatus);

                // Send the command over the wire (must be ASCII w/ Delta projectors)
                string asciiReply  = discoveryCommand.ToRS232Command();
                serialPort.WriteLine(asciiReply);

                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::GetDiscoveryStatus - sent command, waiting for response");
                // Uses the normal 5000 ms read timeout. An empty first line is read past once
                // only, so a second empty line goes on to parsing.
                asciiReply = serialPort.ReadLine();
               
                //there seems to be an issue with the serial port returning an empty first response so we drop it
                if(asciiReply.Length ==0)
                    asciiReply = serialPort.ReadLine();

                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::GetDiscoveryStatus - response received");
                // Extract the details of the command
                DataPacket packet = DataPacket.RS232ResponseToCommand(asciiReply);
                // A reply that parses to an error or to no content makes discovery throw an
                // exception naming the port, rather than return null.
                if (packet.IsError == true || packet.IsEmpty == true)
                    throw new Exception(String.Format("Data packet error in discovery response on {0}:", comPort));


                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::GetDiscoveryStatus - response, no errors");
                // Extract the device information
                projectorInformation = ProjectorInformation.FromDiscoveryMessage(packet.Message);
                // Record the comm port
                projectorInformation.ComPort = comPort;
            }
            return projectorInformation;

        }

        /// <summary>
        /// Returns a configured but closed port: 8 data bits, no parity, one stop bit, no
        /// handshake, a 5000 ms write timeout, and a carriage return as the line terminator for
        /// both WriteLine and ReadLine. Opening is left to the caller, SerialConnection or
        /// GetDiscoveryStatus.
        /// </summary>
        public static SerialPort CreateSerialPort(string portName, int baudRate=SERIAL_BAUDRATE_GENERIC, int serialReadTimeout = SERIAL_READ_TIMEOUT)
        {
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::CreateSerialPort");
            SerialPort serialPort = new SerialPort() {
                PortName = portName, /*must be uppercase*/
                BaudRate = baudRate,
                StopBits = StopBits.One, /*must be 1*/
                DataBits = 8,/*must be 8*/
                Parity = Parity.None,/*must be none*/
                Handshake = Handshake.None,
                ReadTimeout = serialReadTimeout,
                WriteTimeout = SERIAL_WRITE_TIMEOUT,
                NewLine = "\r"

            };
            return serialPort;
        }


        #region Background Thread Handling
        /// <summary>
        /// Creates a background thread that will process the queued commands and 
        /// sends them to the target device
        /// </summary>
        internal void StartBackgroundThread(ProjectorInformation projectorInfo)
        {
            Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::StartBackgroundThread");
            // A thread is created only while no worker thread is alive; StopBackgroundThread leaves
            // the field set.
            if (_workerThread == null || !_workerThread.IsAlive)
            {
                _cancelEvent.Reset();
                Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::StartBackgroundThread - workerThread == null");
                // Setup thread 
                ParameterizedThreadStart entryPoint = new ParameterizedThreadStart(this.RS232ClientWorkerThread);
                // A background thread, so it does not keep the process alive. Its name carries the
                // projector's serial number.
                _workerThread = new Thread(entryPoint);
                _workerThread.Name = String.Format("RS232ClientConnection.Worker Name=[{0}]", projectorInfo.SerialNo);
                _workerThread.IsBackground = true;
                _workerThread.Start(projectorInfo);
            }
        }

        /// <summary>
        /// Stops the currently running background thread
        /// </summary>
        private void StopBackgroundThread()
        {
             Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::StopBackgroundThread");
            // Sets the cancel event, which ends the worker's 100 ms wait, then gives the worker
            // THREAD_ABORT_TIMEOUT (250 ms) to exit and interrupts it if it is still alive. The
            // interrupt takes effect at the worker's next blocking wait or sleep and lands in its
            // ThreadInterruptedException handler. The caller does not wait for the thread to end,
            // and the cancel event stays set afterwards.
            if (_workerThread != null)
            {
                try
                {
                    Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::StopBackgroundThread - workerThread != null");
                    // Indicate a close has been requested, this will force the worker thread to wakeup
                    _cancelEvent.Set();

                    // Wait for the thread to do so, if it does not timeout
                    Thread.Sleep(THREAD_ABORT_TIMEOUT);

                    // If thread has not quit yet, terminate it
                    if( _workerThread.IsAlive )
                        _workerThread.Interrupt();
                }
                catch (Exception ex)
                {
                     // Ignore all errors since we are closing down the thread anyhow
                    Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "RS232ClientConnection::StopBackgroundThread - exception: " + ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are dropped from any build
        /// that does not define DEBUG_COMMS, and the body is empty either way.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG_COMMS")]
        internal void DebugMessage(string message)
        {
        }
        #region Properties
        /// <summary>
        /// Gets the percentage progress of the last command processed
        /// </summary>
        public int AsyncProgress
        {
            get
            {
                // Reports the progress the worker last stored on the queue's current item, or 0
                // when there is none. Values come from the (100 * index) / Length formula, so they
                // run from 0 to below 100.
                if (_commandQueue.CurrentQueueItem == null)
                    return 0;
                else
                    return _commandQueue.CurrentQueueItem.AsyncProgress;
            }
        }

        /// <summary>
        /// Gets whether there are outstanding commands in the command queue
        /// or a command is currently being sent
        /// </summary>
        public bool IsBusy
        {
            get
            {
                // True while items wait in the queue or while the worker has set the busy event
                // for an item in progress. WaitOne(0) only tests the event and never blocks.
                return ((_commandQueue.Count > 0) || (_busyEvent.WaitOne(0, false)));
            }
        }

        /// <summary>
        /// Gets whether there is a connection to an endpoint
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return _isConnected;
            }
        }
        #endregion

        #region IClientConnection Members

        /// <summary>
        /// Sets both the culture and the UI culture of the calling thread to en-GB. The callbacks
        /// call it on their pool thread before raising events, so handlers run with that culture.
        /// </summary>
        public void SetLocale(string locale)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(locale);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(locale);
        }
        public void ClearQueue()
        {
            // The flag is set before the queue is emptied, so the worker stops the item it is
            // sending at its next packet or retry check. The worker clears the flag again when it
            // dequeues its next item.
            _queueCleared = true;
            _commandQueue.Clear();
        }


        #endregion

        public int QueueCount()
        {
            // Number of items the queue reports, the same count IsBusy tests.
            return _commandQueue.Count;
        }

        public void MaxQueueCount(int maxq)
        {
            // Passes the limit on to the queue, which decides how Enqueue treats a full queue.
            // BeginSend and BeginSendBulk pass that answer back to their callers.
            _commandQueue.MaxCount = maxq;
        }
    }
}
