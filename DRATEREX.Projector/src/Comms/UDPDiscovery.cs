/*
 * Finds projectors on each local network adapter by sending a fixed discovery probe and gathering
 * replies for a short window. Each DoTask pass reads the adapter list, probes from a new socket
 * per adapter, using broadcast or multicast as chosen in the constructor, and appends the sender's
 * address to every accepted reply. FindProjectorListener parses those strings into
 * ProjectorInformation, reports parse errors through DiscoveryErrorEvent and keeps one entry per
 * MAC and serial pair; the list goes out through DiscoveryDataEvent on the thread pool.
 * ClockingTask ends each receive window after 1500 ms unless a newer window has started.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using DRATEREX.Projector;


namespace DRATEREX.Tools.Comms
{
    /// <summary>
    /// EventArgs for sending discovery event
    /// </summary>
    public sealed class DiscoveryDataEventArgs : EventArgs
    {
        /// <summary>
        /// May be empty when adapters exist but nothing replied; DoTask still posts an empty list
        /// and suppresses the event only when there are no adapters.
        /// </summary>
        public List<ProjectorInformation> response = null;

        public DiscoveryDataEventArgs(List<ProjectorInformation> resp)
        {
            response = resp;
        }
    }

    /// <summary>
    /// EventArgs for sending discovery error event
    /// </summary>
    public sealed class DiscoveryErrorEventArgs : EventArgs
    {
        public ProjectorInformation PInfo { get; } = null;

        public string ErrorSrc { get; } = string.Empty;
        public string ErrorMsg { get; } = string.Empty;

        /// <summary>
        /// Null msg or src keep the empty-string defaults, so handlers never see null text here.
        /// </summary>
        public DiscoveryErrorEventArgs(ProjectorInformation pinfo, string msg, string src)
        {
            PInfo = pinfo;
            if (msg != null) ErrorMsg = msg;
            if (src != null) ErrorSrc = src;
        }
    }

    /// <summary>
    /// Client to find projectors connected to this machine.
    /// </summary>
    public class UDPDiscovery : UDPBase
    {
        private readonly WaitCallback DiscoveryDataEventCallback;
        private readonly WaitCallback DiscoveryErrorEventCallback;

        // Events
        public event DiscoveryDataEventHandler DiscoveryDataEvent;
        public event DiscoveryErrorEventHandler DiscoveryErrorEvent;


        public static readonly int MIN_TYPE_FIELDS = 8;
        public static readonly int MIN_DV_FIELDS = 8;
        public static readonly int MIN_PR_FIELDS = 6;
        public static readonly string STATUS_ID_IDENTIFIER = "id=";
        public static readonly string STATUS_HN_IDENTIFIER = "hostname=";
        /// <summary>
        /// Appended, with the sender's address and ENDING_IDENTIFIER, to each accepted discovery
        /// reply before it is parsed.
        /// </summary>
        public static readonly string STATUS_IP_IDENTIFIER = "ip-address=";
        public static readonly string STATUS_IP0_IDENTIFIER = "ip=";
        public static readonly string STATUS_SER_IDENTIFIER = "serial=";
        public static readonly string STATUS_PORT_IDENTIFIER = "port=";
        public static readonly string STATUS_COMP_IDENTIFIER = "componentName=";
        public static readonly string STATUS_PID_IDENTIFIER = "projectorID=";
        public static readonly string STATUS_PTYP_IDENTIFIER = "projectorType=";
        public static readonly string STATUS_SN_IDENTIFIER = "serialNumber=";

        private bool DoBroadCast { get; set; } = true;
        /// <summary>
        /// Set by ClockingTask and read by the receive loops to end a discovery window.
        /// </summary>
        private bool ReceiveEventTimesUp = false;
        private ManualResetEvent ReceiveEvent = new ManualResetEvent(false);
        /// <summary>
        /// Counts windows so that a stale timer does not end a newer one: if the timer for window 3
        /// wakes after window 4 has started, the id is 4, not 3, and the flag is left alone.
        /// </summary>
        private int ReceiveWindowId = 0;
        private readonly object ReceiveWindowLock = new object();

        /// <summary>
        /// Create object to discover projectors.
        /// </summary>
        /// <param name="broadcast">true=broadcast or false=multicast</param>
        public UDPDiscovery(bool broadcast)
        {
            DoBroadCast = broadcast;
            ListenToIPAddressChange();
            NicsChanged = true;
            DebugName = DoBroadCast ? "BroadCast: " : "Multicast: ";
            // Sets the wait that UDPBase uses for this loop, here 3000.
            TaskWait = 3000;
            DiscoveryDataEventCallback = new WaitCallback(OnDiscoveryDataEventCallback);
            DiscoveryErrorEventCallback = new WaitCallback(OnDiscoveryErrorEventCallback);
        }

        private void OnDiscoveryDataEventCallback(object data)
        {
            DiscoveryDataEventArgs args = data as DiscoveryDataEventArgs;
            DiscoveryDataEvent?.Invoke(this, args);
        }

        private void OnDiscoveryErrorEventCallback(object data)
        {
            DiscoveryErrorEventArgs args = data as DiscoveryErrorEventArgs;
            DiscoveryErrorEvent?.Invoke(this, args);
        }

        public override void Connect()
        {
            try {
                // If its already running i.e. the task is looping - no need to create a new one.
                if (TaskRunning) return; // Task is looping.  No need to do Connect again.
                // Setup repeating - reopen
                StartLoopTask();
            }
            catch (Exception e) {
                log.Warn(e.Message);
            }
        }

        /// <summary>
        /// Only ends any open receive window; each probe socket is closed by SendProbe, so there is
        /// no socket to close here.
        /// </summary>
        public override void Disconnect()
        {
            try {
                // stop looping tasks
                StopReceiveEventTimer();
                WaitRelease();
            }
            catch (Exception e) {
                log.Warn(e.Message);
            }
        }

        /// <summary>
        /// The task operates repeatedly in the background looking for UDP events.
        /// </summary>
        protected override bool DoTask()
        {
            // Search cards for interface cards and send discovery probes
            List<ProjectorInformation> projectors = FindProjectorListener();

            // Null means no adapters and no event; an empty list is still published.
            if (projectors != null) {
                ThreadPool.QueueUserWorkItem(DiscoveryDataEventCallback,
                    new DiscoveryDataEventArgs(projectors));
            }

            return base.DoTask();
        }

        private List<ProjectorInformation> FindProjectorListener()
        {
            // Get Network interfaces.
            NetworkTools.NetworkAdaptorInfo[] adaptors = GetNetworkAdaptorInfo();
            if (adaptors == null || adaptors.Length == 0) return null;

            // Create new list of projectors to return.
            List<ProjectorInformation> projectors = new List<ProjectorInformation>();

            foreach (NetworkTools.NetworkAdaptorInfo nic in adaptors) {
                // get the discovery response.
                string[] response = null;
                SendProbe(nic.IPAddress, out response);

                if (response != null) {
                    // One response from each line receivedd.
                    foreach (var s in response) {
                        // Create a projector and fill it in.
                        ProjectorInformation pinfo = ProjectorInformation.FromDiscoveryMessage(s);

                        // Error replies are reported but never added to the result list.
                        if (pinfo.ProtocolType == ProjectorInformation.DiscoveryProtocolType.ERROR) {
                            log.Error(DebugName + "Response Error");
                            var eventArgs = new DiscoveryErrorEventArgs(pinfo, DebugName + "Response Error", s);
                            ThreadPool.QueueUserWorkItem(DiscoveryErrorEventCallback, eventArgs);
                        } else {
                            // Records which local NIC saw the projector; UDPClient's constructor
                            // copies NicIPAddress as the address it connects on.
                            pinfo.NicIPAddress = nic.IPAddress;
                            pinfo.NicIPSubnet = nic.SubnetMask;

                            // Skip projectors already found.
                            bool ok = projectors.Exists(
                                x => string.Compare(x.MAC, pinfo.MAC) == 0 &&
                                string.Compare(x.SerialNo, pinfo.SerialNo) == 0);
                            if (!ok) projectors.Add(pinfo);
                        }
                    }
                }
            }
            return projectors;
        }


        /// <summary>
        /// Uses a new socket for each probe and closes it afterwards, ignoring errors on close; a
        /// null address or a failed socket leaves response null.
        /// </summary>
        private void SendProbe(IPAddress ipaddr, out string[] response)
        {
            response = null;
            if (ipaddr == null) return;

            if (DoBroadCast) {
                UdpClient udpClient = CreateBroadcastDiscoveryConnection(ipaddr);
                if (udpClient == null) {
                    log.Warn("Failed to create broadcast client");
                    return;
                }
                response = GetBroadcastDiscoveryStatus(udpClient);
                try {
                    udpClient.Close();
                }
                catch { }
            }
            else {
                UdpClient udpClient = CreateMulticastDiscoveryConnection(ipaddr);
                if (udpClient == null) {
                    log.Warn("Failed to create multicast client");
                    return;
                }
                response = GetMulticastDiscoveryStatus(udpClient);
                try {
                    udpClient.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Sends one probe, then collects discovery replies until the window flag is set. A
        /// timed-out receive ends collection without a warning, and whatever was gathered so far is
        /// returned.
        /// </summary>
        public string[] GetBroadcastDiscoveryStatus(UdpClient udpClient)
        {
            List<string> projectors = new List<string>();

            if (udpClient == null) return projectors.ToArray();

            // use non blocking read to timeout receives.
            StartReceiveEventTimer();

            try {
                // Send projector discovery request.
                udpClient.Send(DiscoveryRequestMsg, DiscoveryRequestMsg.Length, IPEndPointBroadcast);

                do {
                    // Get responses from projectors
                    IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Broadcast, UDP_PORT_RESPONSE_NO);
                    // The window flag is only checked after a datagram arrives, so while the
                    // network is quiet the loop stays in Receive until it returns or throws.
                    byte[] projResp = udpClient.Receive(ref ipEndPoint);
                    string response = DataPacket.GetString(projResp);

                    // Test if this is a projector discovery response
                    if (IsDiscoveryStatus(response)) {
                        if (!projectors.Contains(response)) {
                            // Add IP address to response string.
                            response += STATUS_IP_IDENTIFIER + ipEndPoint.Address.ToString() + ENDING_IDENTIFIER;
                            projectors.Add(response);
                        }
                    } else
                        log.Warn("Broadcast NOT IsDiscoveryStatus: " + response);
                } while (ReceiveEventTimesUp == false);
            }
            catch (SocketException e) {
                // A timeout is the normal end of a quiet window, so only other socket errors are
                // logged.
                if (e.SocketErrorCode != SocketError.TimedOut)
                    log.Warn("Broadcast Discovery: " + e.Message);
            }
            catch (Exception e) {
                log.Warn("Broadcast Discovery: " + e.Message);
            }
            // Wakes ClockingTask so its thread ends without waiting the full 1500 ms.
            StopReceiveEventTimer();

            return projectors.ToArray();
        }

        /// <summary>
        /// Same collection loop as the broadcast version, but the probe goes to the multicast
        /// endpoint and the reply sender is taken from an Any/0 endpoint.
        /// </summary>
        public string[] GetMulticastDiscoveryStatus(UdpClient udpClient)
        {
            List<string> projectors = new List<string>();

            if (udpClient == null) return projectors.ToArray();

            // use non blocking read to timeout receives.
            StartReceiveEventTimer();

            try {
                // Send projector discovery request.
                udpClient.Send(DiscoveryRequestMsg, DiscoveryRequestMsg.Length, IPEndPointMulticast);

                do {
                    // receive projector replies.
                    IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, 0);
                    byte[] projResp = udpClient.Receive(ref ipEndPoint);

                    // test the discovery result, and add ip info.
                    string response = DataPacket.GetString(projResp);
                    if (IsDiscoveryStatus(response)) {
                        if (!projectors.Contains(response)) {
                            // Add projector ip address to the response string.
                            // Store this information in the response now.
                            response += STATUS_IP_IDENTIFIER + ipEndPoint.Address.ToString() + ENDING_IDENTIFIER;
                            projectors.Add(response);
                        }
                    }
                    // projector discovery test failed.
                    else
                        log.Error("MultiCast NOT discovery: " + response);
                } while (ReceiveEventTimesUp == false);
            }
            catch (SocketException e) {
                if (e.SocketErrorCode != SocketError.TimedOut)
                    log.Warn("Multicast Discovery: " + e.Message);
            }
            catch (Exception e) {
                log.Warn("Multicast Discovery: " + e.Message);
            }

            // Stop timer thread.
            StopReceiveEventTimer();

            return projectors.ToArray();
        }

        /// <summary>
        /// Opens a new window: clears the flag, resets the event and bumps the window id under one
        /// lock, then starts the clock on a long-running task.
        /// </summary>
        private void StartReceiveEventTimer()
        {
            lock (ReceiveWindowLock) {
                ReceiveEventTimesUp = false;
                ReceiveEvent.Reset();
                ReceiveWindowId++;
            }

            new Task(() => ClockingTask(), TaskCreationOptions.LongRunning).Start();
        }

        private void ClockingTask()
        {
            int window;
            lock (ReceiveWindowLock) window = ReceiveWindowId;
            try {
                // Waits up to 1500 ms, or less if StopReceiveEventTimer sets the event first.
                ReceiveEvent.WaitOne(1500, false);
            }
            catch {
            }
            lock (ReceiveWindowLock) {
                // Only the timer of the current window may end it.
                if (window == ReceiveWindowId) ReceiveEventTimesUp = true;
            }
        }

        private void StopReceiveEventTimer()
        {
            ReceiveEvent.Set();
        }

        /// <summary>
        /// Check if this message is a Projector Discovery message.
        /// </summary>
        /// <param name="message">received byte array message</param>
        public static bool IsDiscoveryRequest(byte[] message)
        {
            return (message.Length == 4 && message[0] == DiscoveryRequestMsg[0] &&
                      message[1] == DiscoveryRequestMsg[1] && message[2] == DiscoveryRequestMsg[2] &&
                      message[3] == DiscoveryRequestMsg[3]);
        }

        private static readonly DPLogger log = DPLogger.GetLogger(typeof(UDPDiscovery));

        private static byte[] DiscoveryRequestMsg = new byte[] { 0xF6, 0x00, 0x00, 0xF6 };
    }
}
