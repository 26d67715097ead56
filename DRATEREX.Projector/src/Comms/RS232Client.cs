using System;
using System.Threading;
using System.IO.Ports;
using DRATEREX.Projector;

namespace DRATEREX.Tools.Comms
{
    /// <summary>
    /// Serial port client: one worker thread owns the port and services the shared command queue,
    /// reopening the port when a command needs the long timeout.
    /// </summary>
    public sealed class RS232Client : ClientBase
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(RS232Client));

        public const int SERIAL_BAUDRATE_GENERIC = 38400;
        public const int SERIAL_BAUDRATE_DELTA = 9600;
        /// <summary>
        /// Used as the read timeout for long-running commands and as the longest wait in Send and
        /// EndSend: 5 * 60 * 1000 = 300000 ms.
        /// </summary>
        private const Int32 SERIAL_COMMAND_TIMEOUT = 5 * 60 * 1000;                // 5 minute
        private const Int32 SERIAL_READ_TIMEOUT = 5 * 1000;

        private const Int32 SERIAL_WRITE_TIMEOUT = 5 * 1000;

        // THREAD_ABORT_TIMEOUT is the wait time (in milliseconds) that the code will wait after
        // signalling that it wants the worker thread to stop before it will call Thread.Interrupt on it.
        //
        // The amount to wait needs to be long enough (in my opinion) to allow the thread to close
        // the serial port and terminate cleanly, since Interrupt can throw unexpected
        // exceptions onto the thread.
        // 
        // The serial port will block for 5 seconds in a read or a write if it can't communicate
        // with the projector.  So whatever we put for this should be enough to allow the close to
        // go through.  
        private const Int32 THREAD_ABORT_TIMEOUT = 250;

        private const Int32 SERIAL_BUFFER_SIZE = 4096;

        /// <summary>
        /// Each worker loop pass waits up to this long on the cancel event before dequeuing, so a
        /// queued command can sit for up to one second before it is sent.
        /// </summary>
        private const Int32 CMDQUEUE_SERVICE_INTERVAL = 1 * 1000;            // How long to hold on the Cancel event or the queue Service Polling loop before going back around

        private Thread                                      _workerThread               = null;
        private ManualResetEvent                            _cancelEvent                = new ManualResetEvent(false);

        private string                                      ComPort                     { get; set; } = string.Empty;
        private int                                         BaudRate                    { get; set; } = SERIAL_BAUDRATE_GENERIC;
        private bool                                        IsDPProjector               { get; set; } = false;


        /// <summary>
        /// A null or non-serial ProjectorInformation leaves the defaults in place: an empty port
        /// name and the generic baud rate, so opening the port will fail later.
        /// </summary>
        public RS232Client(ProjectorInformation pinfo)
        {
            if (pinfo != null && pinfo.ProtocolType == ProjectorInformation.DiscoveryProtocolType.SerialCom)
            {
                DebugName       = pinfo.SerialNo + " :";
                ComPort         = pinfo.ComPort;
                BaudRate        = pinfo.BaudRate;
                IsDPProjector   = pinfo.IsDigitalProjectionProjector;
                SerialNum       = pinfo.SerialNo;
            }
        }


        //==========================================================================
        //==========================================================================
        #region "Client Options"
        //==========================================================================
        //==========================================================================
        public override void Connect()
        {
            log.Debug("Client connecting");

            // Connect only starts the worker; IsConnected is set before the port is opened, and an
            // open failure is reported through ConnectionError, not by Connect.
            if (IsConnected)
            {
                log.Warn("Already Connected: " + SerialNum);
                return;
            }

            //some projectors will be listening - these projectors should respond when we send a command
            StartBackgroundThread();
            IsConnected = true;
        }

        public override void Disconnect()
        {
            log.Debug("Close connection");
            StopBackgroundThread();
            IsConnected = false;
        }
        #endregion "Client Options"


        //==========================================================================
        //==========================================================================
        #region "Background Thread Sending Commands"
        //==========================================================================
        //==========================================================================
        public override bool BeginSend(DataPacket[] commands, AsyncCallback completedCallback, object state)
        {
            log.Debug("BeginSend");
            var async = new CommandQueueItem(commands, state, completedCallback);
            return Enqueue(async);
        }


        public override IAsyncResult BeginSendBulk(DataPacket[] commands, AsyncCallback completedCallback, object state)
        {
            var async = new CommandQueueItem(commands, state, completedCallback);
            return Enqueue(async) ? async : null;
        }


        /// <summary>
        /// Waits at most SERIAL_COMMAND_TIMEOUT; a result that is not a CommandQueueItem, or null,
        /// throws NullReferenceException.
        /// </summary>
        public override void EndSend(IAsyncResult asyncResult)
        {
            log.Debug("EndSend");
            var async = asyncResult as CommandQueueItem;
            if (!async.IsCompleted && !async.CompletedSynchronously)
                async.AsyncWaitHandle.WaitOne(SERIAL_COMMAND_TIMEOUT, false);
        }


        public override bool Send(DataPacket[] commands)
        {
            return Send(commands, SERIAL_COMMAND_TIMEOUT);
        }

        /// <summary>
        /// With pollcmd the command is not queued but parked as the polling command, which the
        /// worker sends only when the queue is empty; a later polling call replaces an unsent one.
        /// </summary>
        public override bool Send(DataPacket[] commands, Int32 timeOut, bool pollcmd = false)
        {
            var async = new CommandQueueItem(commands);
            if (pollcmd)
            {
                PollingCmd = async;
                return true;
            }

            if (Enqueue(async))
            {
                // Returns false when the timeout passes first; the command stays queued and may
                // still be sent afterwards.
                return async.AsyncWaitHandle.WaitOne(timeOut, false);
            }
            return false;
        }

        public override void CancelSend(IAsyncResult asyncResult)
        {
            log.Debug("CancelSend");
            var async = asyncResult as CommandQueueItem;
            async.Cancel();
        }


        /// <summary>
        /// Returns null instead of throwing when the port cannot be opened, so callers must check
        /// for null; the error is raised on a pool thread.
        /// </summary>
        internal SerialPort SerialConnection(bool longRunningCommand = false)
        {
            SerialPort serialPort = null;

            try
            {
                Thread.Sleep(10);
                if (longRunningCommand)
                    serialPort = CreateSerialPort(ComPort, BaudRate, SERIAL_COMMAND_TIMEOUT);
                else
                    serialPort = CreateSerialPort(ComPort, BaudRate, SERIAL_READ_TIMEOUT);

                serialPort.Open();
            }
            catch (Exception ex)
            {
                log.Error("exception: " + ex.Message);

                //dont' rethrow - we want to gracefully go offline and warn the user that connection has been bad                
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Unable to create RS232 client"));
                serialPort?.Dispose();
                serialPort = null;
            }
            return serialPort;
        }


        ///<summary>
        /// Name: RS232ClientWorkerThread
        /// Description:
        /// This method is started in a new thread for every client that connects and
        /// runs until the client is disposed or the cancel event is signalled.  The client
        /// services its command queue against a single serial port.
        /// 
        /// It is critical that operations on the serial port be protected by Try/Catch headers
        /// because exceptions could leave the port in a bad state.
        /// 
        /// The code that stops these worker threads will wait for THREAD_ABORT_TIMEOUT and 
        /// if the thread is still around it will call its Interrupt method.
        ///</summary>
        internal void RS232ClientWorkerThread(object data)
        {
            // The worker exits at once if the port cannot be opened, leaving IsConnected true with
            // nothing servicing the queue.
            var serialPort = SerialConnection();
            if (serialPort == null)
                return;

            CommandQueueItem queueItem = null;
            try
            {
                log.Debug("WorkerThread - looping cmd queue");
                while (!IsDisposed)
                {
                    // Checking cancellation before Dequeue means a stop request never begins a new
                    // queue item.
                    if (_cancelEvent.WaitOne(CMDQUEUE_SERVICE_INTERVAL, false))
                        break;

                    queueItem = Dequeue();

                    if (queueItem != null)
                    {
                        for(var idx = 0; idx < queueItem.Data.Length; idx++)
                        {
                            if (IsDisposed)
                            {
                                break;
                            }

                            if (queueItem.Cancelled)
                            {
                                break;
                            }

                            // Progress is the share of packets begun, e.g. 3 of 4 packets gives
                            // 100 * 3 / 4 = 75; it never reaches 100 here.
                            queueItem.AsyncProgress = 100 * idx / queueItem.Data.Length;

                            // The port is reopened with the short timeout only after a
                            // long-running packet, so consecutive normal packets reuse the same
                            // port.
                            if (EnableLongRunningCommand)
                            {
                                EnableLongRunningCommand = false;
                                //reset connection with default timeout
                                if (serialPort != null)
                                {
                                    serialPort.Close();
                                    serialPort = SerialConnection();
                                    if (serialPort == null)
                                    {
                                        // Leaving the packet loop still completes the item below,
                                        // so waiters are released even though the remaining
                                        // packets were not sent.
                                        break;
                                    }
                                }
                            }
                            // The long timeout lives in the port's ReadTimeout, so the port has to
                            // be reopened to change it; the flag makes the next packet restore the
                            // default.
                            if (queueItem.Data[idx].IsLongRunningCommand)
                            {
                                EnableLongRunningCommand = true;
                                // reset connection with new timeout -- for "long running" commands
                                if (serialPort != null)
                                {
                                    serialPort.Close();
                                    serialPort = SerialConnection(true);
                                    if (serialPort == null)
                                    {
                                        break;
                                    }
                                }
                            }

                            /// Loop so we retry up to CommandRetry times on the last known good SerialPort connection.
                            /// This loop does not attempt to iterate through alternative connection
                            /// parameters we are assuming that at least once in these attempts we should 
                            /// be able to get a connection.  If not, the error should get reported 
                            /// up the stack.
                            ///
                            for (var attempt = 0;;)
                            {
                                DataPacket      dp = queueItem.Data[idx];
                                DataPacket      rdp;

                                var             rc = SendCommand(serialPort, queueItem.Data[idx], out rdp);

                                //needed for all connecitons
                                Thread.Sleep(200);
                                // The event goes out for every attempt, failures included, on a
                                // pool thread, so handlers may see attempts out of order.
                                QueueCommandSent(queueItem, new ConnectionDataEventArgs() { Command = dp, Response = rdp });

                                // Fire-and-forget packets are never retried, whatever the result.
                                if (IsDisposed || rc || queueItem.Cancelled || _cancelEvent.WaitOne(0, false) || dp.IsFireAndForget)
                                {
                                    break;
                                }

                                if (attempt++ >= CommandRetry)
                                {
                                    break;
                                }
                            }
                        }
                        // Sent is called even for cancelled items or when disposal stopped
                        // the loop early.
                        queueItem.Sent();
                        queueItem = null;
                    }
                }
            }
            catch (ThreadInterruptedException ex)
            {
                log.Debug("WorkerThread - thread interrupted exception: " + ex.Message);
                queueItem?.Sent();
            }
            finally
            {
                try
                {
                    if (serialPort != null)
                    {
                        serialPort.Close();
                        serialPort.Dispose();
                        log.Debug("Disposing");
                    }
                }
                catch (Exception ex)
                {
                    log.Debug("WorkerThread - finally exception: " + ex.Message);
                }
            }

            log.Debug("WorkerThread - done");
        }


        /// <summary>
        /// Returns true only when the write and the read both succeed and the parsed response is
        /// not an error; response is always set.
        /// </summary>
        internal bool SendCommand(SerialPort serialPort, DataPacket command, out DataPacket response)
        {
            log.Debug("SendCommand");

            try
            {
                var commandString = command.ToRS232Command();
                // WriteLine appends NewLine, a carriage return, which the projector uses as the
                // end of a command.
                serialPort.WriteLine(commandString);
            }
            catch (System.TimeoutException tex)
            {
                log.Debug("SendCommand - timeout exception sending command: " + tex.Message);
                
                command.SetPacketError(DataPacket.PacketError.Timeout);
                response = new DataPacket(ProjectorCommand.Invalid, command.MAC) { Error = DataPacket.PacketError.Invalid };
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(tex, "Error sending command", command));
                return false;
            }
            catch (Exception ex)
            {
                log.Debug("SendCommand - exception send command: " + ex.Message);
                command.SetPacketError(DataPacket.PacketError.SerialError);
                response = new DataPacket(ProjectorCommand.Invalid, command.MAC) { Error = DataPacket.PacketError.Invalid };
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Error sending command", command));
                return false;
            }

            try
            {
                // We don't know what's coming back from the projector, so we must wait with a timeout for the data to show up
                // there's nothing that we can do to shorten the time to wait but the timeout is 5 seconds so it shouldn't be
                // an issue if the projector is online.
                log.Debug("SendCommand - waiting for response");
                string commandResponseString;
                do
                {
                    commandResponseString = serialPort.ReadLine();
                } while (commandResponseString.Length < 2);
                // if we catch a result that indicates that the response was too short, go back to the beginning
                // of the do while.

                response = DataPacket.RS232ResponseToCommand(commandResponseString, command);
                // The response takes the sender's MAC so event handlers can match it to the
                // command.
                response.MAC = command.MAC;

            }
            catch (System.TimeoutException tex)
            {
                log.Debug("SendCommand - timeout exception waiting for response: " + tex.Message);
                response = new DataPacket(ProjectorCommand.Invalid, command.MAC) { Error = DataPacket.PacketError.Timeout };
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(tex, "Error waiting for response", command));

                return false;
            }
            catch (Exception ex)
            {
                log.Debug("SendCommand - exception waiting for response: " + ex.Message);
                response = new DataPacket(ProjectorCommand.Invalid, command.MAC) { Error = DataPacket.PacketError.SerialError };
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, new ConnectionErrorEventArgs(ex, "Error waiting for response", command));

                return false;
            }

            // A parsed error reply counts as a failure and is retried like a timeout, though no
            // ConnectionError is raised.
            return !response.IsError;       //executed with no errors
        }
        #endregion "Background Thread Sending Commands"


        //==========================================================================
        //==========================================================================
        #region "Utility Functions"
        //==========================================================================
        //==========================================================================
        /// <summary>
        /// It turns out that discovery status is the magic command across all RS-232
        /// capable projectors.   Until we have a command that returns SOMETHING we can
        /// forget the rest of our commands.
        /// </summary>
        public static DataPacket GetDiscoveryStatus(string comPort, int baudRate)
        {
            DataPacket          packetStatus   = null;

            log.Debug("GetDiscoveryStatus - attempting to create serial port");
            using (var serialPort = CreateSerialPort(comPort, baudRate, SERIAL_READ_TIMEOUT))
            {
                log.Debug("GetDiscoveryStatus - serial port created");

                serialPort.Open();
                // Stale bytes are discarded so the first line read belongs to this probe's reply.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();

                var command = new DataPacket(ProjectorCommand.DiscoveryStatus, string.Empty);
                var commandString = command.ToRS232Command();
                serialPort.WriteLine(commandString);

                log.Debug("GetDiscoveryStatus - sent command, waiting for response");
                commandString = serialPort.ReadLine();
                // One empty line is skipped before the real reply; a second empty line is parsed
                // and should fail as empty.
                if (commandString.Length == 0)
                    commandString = serialPort.ReadLine();
                log.Debug("GetDiscoveryStatus - response received");

                packetStatus = DataPacket.RS232ResponseToCommand(commandString, command);
                if(packetStatus.IsError || packetStatus.IsEmpty)
                {
                    throw new Exception(string.Format("Data packet error in discovery response on {0}:", comPort));
                }
                    
                log.Debug("GetDiscoveryStatus - response, no errors");
            }
            return packetStatus;
        }


        //==========================================================================
        //==========================================================================
        #region "Serial Port Utilities"
        //==========================================================================
        //==========================================================================
        private static SerialPort CreateSerialPort(string portName, int baudRate = SERIAL_BAUDRATE_GENERIC, int serialReadTimeout = SERIAL_READ_TIMEOUT)
        {
            log.Debug("CreateSerialPort");
            var serialPort = new SerialPort();

            serialPort.PortName = portName;
            serialPort.BaudRate = baudRate;

            serialPort.StopBits = StopBits.One;
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.None;
            serialPort.Handshake = Handshake.None;

            // Timeout values in milliseconds
            serialPort.ReadTimeout = serialReadTimeout;
            serialPort.WriteTimeout = SERIAL_WRITE_TIMEOUT;

            // The python iscpclient required NewLine set to '\r' in order for readline to
            // read a complete message from the projector
            serialPort.NewLine = "\r";           // NOTE: This is Retuns Char

            return serialPort;
        }
        #endregion "Serial Port Utilities"


        //==========================================================================
        //==========================================================================
        #region "Worker Thread Operations"
        //==========================================================================
        //==========================================================================
        internal void StartBackgroundThread()
        {
            if (_workerThread != null)
            {
                log.Warn("workerThread already started");
                return;
            }

            _cancelEvent.Reset();
            ParameterizedThreadStart monitorProc = RS232ClientWorkerThread;

            _workerThread = new Thread(monitorProc);
            _workerThread.Name = "RS232 Client Worker";
            _workerThread.Start();
        }


        private void StopBackgroundThread()
        {
            try
            {
                _cancelEvent.Set();
                // This is a fixed sleep, not a join: a worker blocked in a 5 second read or write
                // is still interrupted after 250 ms.
                Thread.Sleep(THREAD_ABORT_TIMEOUT);
                // Interrupt only takes effect when the thread blocks or sleeps, so the worker may
                // keep running briefly after the field is cleared.
                if (_workerThread != null && _workerThread.IsAlive)
                    _workerThread.Interrupt();
                _workerThread = null;
            }
            catch (Exception ex)
            {
                log.Error("StopBackgroundThread - exception: " + ex.Message);
            }
        }
        #endregion "Worker Thread Operations"
        #endregion "Utility Functions"

    }
}
