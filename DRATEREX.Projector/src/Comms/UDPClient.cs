/*
 * Sends projector commands by UDP broadcast and pairs each one with its reply. Callers queue
 * arrays of DataPacket through BeginSend, BeginSendBulk or Send. The UDPBase loop calls DoTask,
 * which takes each queued item, connects if needed and passes every packet to SendCommand.
 * SendCommand discards a stale datagram, broadcasts the command bytes to the response port and,
 * except for commands that get no reply, calls ReadPort. ReadPort keeps receiving until a
 * non-discovery message starting with the response marker and the command's MAC arrives. Failures
 * become Invalid packets plus a connection-error callback on the thread pool, and the Client
 * socket is shared by all these steps.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRATEREX.Projector;


namespace DRATEREX.Tools.Comms
{
    /// <summary>
    /// Client to handle sending commands via UDP to projector, and handling response
    /// </summary>
    public sealed class UDPClient : UDPBase
    {
        /// <summary>
        /// Socket used by doFlush, SendCommand and ReadPort; it is set by Connect and cleared by
        /// Disconnect, and SendCommand returns false while it is null.
        /// </summary>
        private UdpClient Client = null;

        public UDPClient()
            : base()
        {
            DebugName = "UDP Client :";
        }

        /// <summary>
        /// Copies the NIC address, port and serial from a discovered projector; Connect later
        /// creates the socket on that NIC address. A null pinfo leaves only the base setup.
        /// </summary>
        public UDPClient(ProjectorInformation pinfo)
            : base()
        {
            if (pinfo != null)
            {
                DebugName = pinfo.SerialNo + " :";
                LocalIPAddr = pinfo.NicIPAddress;
                PortNo = pinfo.PortNo;
                SerialNum = pinfo.SerialNo;
            }
        }

        /// <summary>
        /// Create UDP client on new network interface
        /// </summary>
        public override void Connect()
        {
            // Returns before touching IsConnected or raising any status event, so the previous
            // connection state is kept.
            if (LocalIPAddr == null) {
                log.Warn("Failed UDP connect null IP");
                return;
            }
            // Closing an existing socket first raises a disconnected status event, so a reconnect
            // reports false and then true.
            if (Client != null) Disconnect();

            IsConnected = false;

            try {
                // PortNo is only logged here; the socket is created with UDP_PORT_NO.
                log.Debug("Create UDP Connection on=" + LocalIPAddr?.ToString() +
                    " port=" + PortNo.ToString() + " : " + SerialNum);
                Client = CreateUDPConnection(LocalIPAddr, UDP_PORT_NO);

                if (Client != null) {
                    IsConnected = true;
                    OnConnectionStatusCallback(ConnectionStatusEventArgs.Connected(IsConnected));
                    // The loop that runs DoTask is started only after a socket exists, so queued
                    // items are sent through this socket.
                    TaskWait = 2000;
                    StartLoopTask();
                }
            } catch (Exception e)
            {
                log.Warn(DebugName + "Connect: " + e.Message);
            }
        }

        /// <summary>
        /// Disconnect the UDP connection.
        /// </summary>
        public override void Disconnect()
        {
            // Raises a disconnected status event even when no socket was open.
            log.Debug("Disconnect called");
            try {
                Client?.Close();
                Client = null;
                IsConnected = false;
                OnConnectionStatusCallback(ConnectionStatusEventArgs.Connected(IsConnected));
            }
            catch (Exception e) {
                log.Warn("UDP Disconnect: " + e.Message);
            }
        }

        /// <summary>
        /// Asynchronously send a command to project in queue
        /// </summary>
        /// <param name="commands">projector Commands(s)</param>
        /// <param name="completedCallback">function to call when completely sent or failed</param>
        /// <param name="state">state object, possibly null</param>
        public override bool BeginSend(DataPacket[] commands, AsyncCallback completedCallback, object state)
        {
            // A null array is refused; otherwise the result is whatever Enqueue returns.
            if (commands == null) return false;
            CommandQueueItem item = new CommandQueueItem(commands, state, completedCallback);
            return Enqueue(item);
        }


        /// <summary>
        /// Returns the queue item itself as the IAsyncResult, so the caller can wait on it or pass
        /// it to CancelSend; null means Enqueue refused it. Commands are not null-checked here, and
        /// DoTask skips any item whose Data is null.
        /// </summary>
        public override IAsyncResult BeginSendBulk(DataPacket[] commands, AsyncCallback completedCallback, object state)
        {
            CommandQueueItem item = new CommandQueueItem(commands, state, completedCallback);
            return (Enqueue(item) ? item : null);
        }

        /// <summary>
        /// Finish a non-blocking send.  This call does not do much now.  The async is handled within
        /// the queueing.
        /// </summary>
        /// <param name="asyncResult"></param>
        public override void EndSend(IAsyncResult asyncResult)
        {
        }

        /// <summary>
        /// Blocking send with a 5000 ms wait and no polling.
        /// </summary>
        public override bool Send (DataPacket[] commands)
        {
            return Send(commands, 5000, pollcmd:false);
        }

        /// <summary>
        /// A polling command is not queued: it is stored in PollingCmd and true is returned at
        /// once. Any other command is queued and the caller blocks until the item's wait handle is
        /// signalled or timeOut milliseconds pass, in which case false is returned. The Enqueue
        /// result is not checked on this path.
        /// </summary>
        public override bool Send(DataPacket[] commands, int timeOut, bool pollcmd=false)
        {
            CommandQueueItem item = new CommandQueueItem(commands);
            if (pollcmd)
            {
                PollingCmd = item;
            }
            else
            {
                Enqueue(item);
                return item.AsyncWaitHandle.WaitOne(timeOut, false);
            }
            return true;
        }


        /// <summary>
        /// Cancel an asynchronous operation.
        /// </summary>
        /// <param name="asyncResult"></param>
        public override void CancelSend(IAsyncResult asyncResult)
        {
            log.Debug("CancelSend");
            // Cancel only sets the flag that DoTask checks before each packet, so packets already
            // sent stay sent and the packet in progress completes.
            CommandQueueItem item = asyncResult as CommandQueueItem;
            item.Cancel();
        }

        /// <summary>
        /// Send all queued commands from the background loop.
        /// </summary>
        protected override bool DoTask()
        {
            // Each run drains the whole queue before handing back to the base loop.
            if (!IsDisposed) {
                CommandQueueItem queueItem = null;
                while ((queueItem = Dequeue()) != null) {
                    if (queueItem.Data == null) {
                        continue;
                    }

                    // The socket is opened lazily, so items queued while disconnected still go out
                    // once Connect succeeds.
                    if (!IsConnected) Connect();

                    // loop and send all commands through a single queued item.
                    for (int i = 0; i < queueItem.Data.Length; i++) {
                        if (queueItem.Cancelled) {
                            break;
                        }

                        // Progress is set before each send, so with 4 packets it reads 0, 25, 50,
                        // 75 and never reaches 100 inside this loop.
                        queueItem.AsyncProgress = (100 * i) / queueItem.Data.Length;
                        // A long-running packet raises the receive timeout to 300000 ms (five
                        // minutes). The flag makes the first ordinary packet after it restore
                        // TIME_OUT_MS once, instead of resetting on every packet.
                        if (queueItem.Data[i].IsLongRunningCommand) {
                            EnableLongRunningCommand = true;
                            Client.Client.ReceiveTimeout =
                                5 * 1000 * 60;// Wait for 5 mins for response.
                            log.Debug("Enable LongRunningCommand " +
                                Client.Client.ReceiveTimeout.ToString());
                        }
                        else if(EnableLongRunningCommand) {
                            EnableLongRunningCommand = false;
                            Client.Client.ReceiveTimeout = TIME_OUT_MS;
                        }

                        DataPacket commandPacket = queueItem.Data[i];
                        // Only a reply that IsMatch accepts reaches QueueCommandSent; a non-error
                        // reply that does not match is dropped without a log entry.
                        SendCommand(commandPacket, out DataPacket response);
                        if (response == null) {
                            string sMsg = "Null response on command: " +
                                commandPacket.Command.ToString();
                            log.Warn(sMsg);
                        }
                        else if (response.IsError) {
                            string sMsg = "Response error:" + response.Error.ToString() +
                                " on command: " + commandPacket.Command.ToString();
                            log.Warn(sMsg);
                        }
                        else if (response.IsMatch(commandPacket)) {
                            ConnectionDataEventArgs args = new ConnectionDataEventArgs() {
                                Command = commandPacket,
                                Response = response
                            };
                            QueueCommandSent(queueItem, args);
                        }
                    }
                    // Sent is called after the loop whether the packets succeeded, failed or were
                    // cancelled.
                    queueItem.Sent();
                }
            }
            return base.DoTask();
        }

        private void doFlush()
        {
            // Client.Receive returns one datagram, so each call discards at most one pending
            // datagram and ignores any error.
            if (Client == null) return;
            try {
                // discard any pending data before sending a new command.
                if (Client.Available > 0) {
                    log.Debug("doFlush junk: " + Client.Available.ToString());
                    IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, 0);
                    byte[] junk = Client.Receive(ref ipEndPoint);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Returns true when a reply was parsed or the command expects none. Returns false for a
        /// missing socket, empty command bytes or any send or receive error; on those errors
        /// response is an Invalid packet rather than null.
        /// </summary>
        internal bool SendCommand(DataPacket command, out DataPacket response)
        {
            response = null;

            // prevent a potential null reference exception
            if (Client == null) {
                return false;
            }

            try {
                doFlush();

                // get bytes from command and then process.
                byte[] cmdBytes = command.ToUdpCommand();
                // This early return leaves response null, which DoTask logs as a null response.
                if (cmdBytes == null || cmdBytes.Length == 0) return false;

                // send command.
                IPEndPoint ipEndPointBroadcast = new IPEndPoint(IPAddress.Broadcast,
                    UDP_PORT_RESPONSE_NO);
                int bytesSent = Client.Send(cmdBytes, cmdBytes.Length, ipEndPointBroadcast);
            }
            catch (SocketException e) {
                log.Warn(DebugName + "Send socket exception: " + e.Message);
                // The command itself is marked Timeout or SocketError, while the returned response
                // is always marked Invalid.
                if (e.SocketErrorCode == SocketError.TimedOut)
                    command.SetPacketError(DataPacket.PacketError.Timeout);
                else
                    command.SetPacketError(DataPacket.PacketError.SocketError);

                // generate an invalid response - to be handled by upper layers.
                response = new DataPacket(ProjectorCommand.Invalid, command.MAC) {
                    Error = DataPacket.PacketError.Invalid
                };
                // The error handler is posted to the thread pool so it does not run on the send
                // loop's thread.
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback,
                    new ConnectionErrorEventArgs(e, "Error sending command", command));
                return false;
            }
            catch (Exception e) {
                log.Warn(DebugName + "Send exception: " + e.Message);
                command.SetPacketError(DataPacket.PacketError.SocketError);

                response = new DataPacket(ProjectorCommand.Invalid, command.MAC) {
                    Error = DataPacket.PacketError.Invalid
                };
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback,
                    new ConnectionErrorEventArgs(e, "Error sending command", command));
                return false;
            }

            // These commands do not expect a response.
            if (command.Command == ProjectorCommand.IpConfig ||
                command.Command == ProjectorCommand.WarpReset ||
                command.Command == ProjectorCommand.BlankingReset ||
                command.Command == ProjectorCommand.EdgeBlendReset ||
                command.Command == ProjectorCommand.LensRecall ||
                command.Command == ProjectorCommand.LensRecallShort) {
                // For these six commands no receive is attempted; a packet built from the command
                // and its MAC stands in as the reply so DoTask can treat it like one.
                log.Debug(DebugName + "SendCommand - no response for command(does Command expect a response?): " +
                    command.Command.ToString());
                response = new DataPacket(command.Command, command.MAC);
                return true;
            }

            try {
                // Each Receive inside ReadPort waits up to the socket's receive timeout; a timeout
                // surfaces as the SocketException handled below.
                string resp = ReadPort(command.MAC);
                response = DataPacket.UdpResponseToCommand(resp);
                return true;
            }
            catch (SocketException e) {
                log.Warn(DebugName + "Receive socket exception: " + e.Message);
                // A timed-out read is reported as Timeout and any other socket error as
                // SocketError, so upper layers can tell them apart.
                response = new DataPacket(ProjectorCommand.Invalid, command.MAC);
                if (e.SocketErrorCode == SocketError.TimedOut) {
                    response.Error = DataPacket.PacketError.Timeout;
                } else
                    response.Error = DataPacket.PacketError.SocketError;
                ConnectionErrorEventArgs args = new ConnectionErrorEventArgs(e, "Error waiting for response", command);
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, args);
            }
            catch (Exception e) {
                log.Warn(DebugName + "Receive exception: " + e.Message);

                response = new DataPacket(ProjectorCommand.Invalid, command.MAC) {
                    Error = DataPacket.PacketError.SocketError
                };
                ConnectionErrorEventArgs args = new ConnectionErrorEventArgs(e, "Receive Error", command);
                ThreadPool.QueueUserWorkItem(_connectionErrorCallback, args);                
            }
            // Reached only after a receive error, with response already set to an Invalid packet.
            return false;
        }

        /// <summary>
        /// Loops until a reply for commandMAC arrives. Discovery messages and replies carrying
        /// another MAC are consumed and skipped, and each new Receive waits again, so unrelated
        /// traffic can stretch the total wait past one receive timeout.
        /// </summary>
        private string ReadPort(string commandMAC)
        {
            // Discard all received messages that are not the responses.
            string strProjResp = string.Empty;
            bool isFoundResponse = false;
            do {
                // wait for response from projector.
                IPEndPoint ipEndPoint = new IPEndPoint(LocalIPAddr, UDP_PORT_RESPONSE_NO);
                byte[] projResp = Client.Receive(ref ipEndPoint);

                // Create response object.
                strProjResp = DataPacket.GetString(projResp);
                // In a do-while, continue jumps to the condition, which is still false, so an
                // empty datagram just leads to another receive.
                if (string.IsNullOrEmpty(strProjResp)) continue;

                // Trim any nulls
                strProjResp = strProjResp.TrimStart(Array.Empty<char>());
                if (IsDiscoveryStatus(strProjResp)) {
                    log.Debug("Ignore Response: " + strProjResp.TrimEnd(Array.Empty<char>()));
                } else isFoundResponse = IsMatchMAC(commandMAC, strProjResp);
            } while (isFoundResponse == false);
            return strProjResp;
        }

        private bool IsMatchMAC(string projectorMac, string udpRespMsg)
        {
            if (projectorMac == null || udpRespMsg == null) return false;
            // A reply matches only if it begins with RESPONSE_UDP followed directly by the MAC
            // text, with letter case ignored.
            string findMac = DataPacket.RESPONSE_UDP.ToString() + projectorMac;
            bool isMatch = udpRespMsg.StartsWith(findMac, true, null);
            if (!isMatch) log.Warn("DataPacket mismatched MAC: " + findMac + " resp=" + udpRespMsg);
            return isMatch;
        }

        /// <summary>
        /// One-shot send that needs no connected instance: it binds a temporary socket to the given
        /// local address on UDP_PORT_NO, broadcasts once to the response port and closes the socket
        /// without reading a reply. Empty or null commands return false; bind or send exceptions
        /// reach the caller.
        /// </summary>
        public static bool BroadcastUDPCommand(IPAddress ip, byte[] command)
        {
            using (UdpClient broadcaster = new UdpClient()) {
                if (command == null || command.Length == 0) return false;
                broadcaster.Client.SendTimeout = TIME_OUT_MS;
                // ReuseAddress is set before Bind so the bind can succeed while another socket
                // holds the same address and port.
                broadcaster.Client.SetSocketOption(
                    SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                broadcaster.Client.SetSocketOption(
                    SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                // DontRoute limits the datagram to hosts on directly attached networks.
                broadcaster.Client.SetSocketOption(
                    SocketOptionLevel.Socket, SocketOptionName.DontRoute, 1);
                broadcaster.Client.Bind(new IPEndPoint(ip, UDP_PORT_NO));

                IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Broadcast, UDP_PORT_RESPONSE_NO);
                broadcaster.Send(command, command.Length, ipEndPoint);
            }
            return true;
        }
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(UDPClient));
    }
}
