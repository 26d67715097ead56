/*
 * Listens for diagnostic datagrams from projectors and republishes each one as a DiagnosticsData
 * event. Connect starts the UDPBase loop only once. Each DoTask creates the listener socket if
 * none exists and does one blocking receive. The sender's IP and the decoded text are posted to
 * the thread pool, where OnDiagnosticsMsgCallback raises the event. Disconnect closes the socket,
 * and a later DoTask builds a new one if the loop is still running.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRATEREX.Projector;


namespace DRATEREX.Tools.Comms
{
    public sealed class ProjectorDiagnosticEventArgs : EventArgs
    {
        public string IP { get; set; } = "";

        /// <summary>
        /// Both checks search anywhere in Msg with case ignored, so one message can be both an
        /// error and an info event; the default empty Msg gives false for both.
        /// </summary>
        public bool IsErrorEvent => Msg.IndexOf("ERROR", StringComparison.OrdinalIgnoreCase) >= 0;
        public bool IsInfoEvent => Msg.IndexOf("INFO", StringComparison.OrdinalIgnoreCase) >= 0;

        public string Msg { get; set; } = "";

        public bool Debug { get; set; } = false;

        public ProjectorDiagnosticEventArgs() { }
    }

    /// <summary>
    /// Listener for Projector Diagnostic messages.
    /// Sends an event when a diagnostic message is received
    /// </summary>
    public class UDPDiagnostics : UDPBase
    {
        private readonly WaitCallback DiagsReceivedCallback;

        public event ProjectorDiagnosticsEventHandler DiagnosticsData;

        public UDPDiagnostics() : base()
        {
            ListenToIPAddressChange();
            NicsChanged = true;
            DebugName = "Diag: ";
            DiagsReceivedCallback = new WaitCallback(OnDiagnosticsMsgCallback);
        }

        private void OnDiagnosticsMsgCallback(object data)
        {
            log.Debug("Diagnostic Callback");
            ProjectorDiagnosticEventArgs diagArgs = data as ProjectorDiagnosticEventArgs;
            DiagnosticsData?.Invoke(this, diagArgs);
        }

        public override void Connect()
        {
            try {
                log.Debug("Start listening for diagnostics info");
                // TaskRunning stops a second Connect from starting another loop.
                if (TaskRunning) return;
                // Setup repeating - reopen
                StartLoopTask();
            }
            catch (Exception e) {
                log.Warn("TaskProcess Exception:" + e.Message);
            }
        }

        public override void Disconnect()
        {
            log.Debug("Close UDP Diagnostics");
            try {
                // Closing the socket makes a blocked Receive end with an exception, which
                // DiagnosticsListeners catches.
                Client?.Close();
                Client = null;
                IsConnected = false;
            }
            catch (Exception e) {
                log.Warn("UDP Diagnostics: " + e.Message);
            }
        }

        protected override bool DoTask()
        {
            // Simple receive of diagnostics messages.
            if (Client == null) {
                Client = CreateUDPDiagnosticsListener();
            }
            DiagnosticsListeners();
            // Always returns true regardless of what the receive did.
            return true;
        }

        private UdpClient Client = null;

        #region DiagnosticsListener


        /// <summary>
        /// Handles exactly one datagram per call; any exception is logged and swallowed so the loop
        /// keeps running.
        /// </summary>
        public void DiagnosticsListeners()
        {
            if (Client == null) return;
            try {
                // receives the response on any nic interface.
                IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, 0);
                byte[] diagnostics = Client?.Receive(ref ipEndPoint);

                // Get the ip of the projector and the diagnostics
                string settings = DataPacket.GetString(diagnostics);
                string ip = ipEndPoint.Address.ToString();

                log.Debug("Diag msg: " + settings);
                ProjectorDiagnosticEventArgs diaginfo = new ProjectorDiagnosticEventArgs() {
                    IP = ip,
                    Msg = settings
                };
                // Posting to the thread pool keeps event handlers off the receive loop.
                ThreadPool.QueueUserWorkItem(DiagsReceivedCallback, diaginfo);
            }
            catch (SocketException e) {
                // Socket errors 10101 and 10004 pass silently; any other socket error is logged as
                // a warning.
                if (e.ErrorCode != 10101 && !(e.ErrorCode == 10004))  // Interrupted function call
                    log.Warn("Diagnostics: " + e.Message);
            }
            catch (Exception e) {
                log.Debug("Diagnostics: " + e.Message);
            }
        }

        private static readonly DPLogger log = DPLogger.GetLogger(typeof(UDPDiagnostics));

        #endregion
    }
}
