/*
 * Sends warp maps to a projector and reads them back using two channels: a TCP command link on
 * port 7000 that writes "*..." text commands and reads their replies, and a TFTP controller that
 * moves the files. Each public operation opens fresh connections, announces a transfer into a slot
 * over TCP, then starts an asynchronous TFTP upload or download. The TFTP callbacks pick their
 * follow-up from _isSendingWarpNodes, _isSendingWarpMeshFile, _slot and _doCommit, so these must
 * be set before the transfer starts. The follow-ups end the transfer with a "= 0" command,
 * disconnect, and raise SendComplete, DpSendComplete or RecallComplete.
 */
using System;
using System.Net;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using DRATEREX;
using Tftp.Net;

namespace DRATEREX.Tools.Warp {
    public class WarpMapSender {
        // constructors
        public WarpMapSender() { }

        // public fields
        public String PrimaryIpAddress { get; set; } = String.Empty;
        /// <summary>
        /// Passed to the TCP connect as the local network interface; null leaves the choice to the
        /// client.
        /// </summary>
        public IPAddress NICAddress { get; set; } = null;
        /// <summary>
        /// Optional separate TFTP host; when empty, the TFTP link uses PrimaryIpAddress.
        /// </summary>
        public String FTPIpAddress { get; set; } = String.Empty;
        public String MacAddress { get; set; } = String.Empty;

        // protected data
        protected Comms.TCPClient _tcp = null;
        protected Comms.TftpController _tftp = null;
        /// <summary>
        /// Slot of the transfer in progress, kept so the completion handlers and CommitToSlot's
        /// default can use it after the starting call has returned.
        /// </summary>
        protected int _slot = 0;
        protected DateTime _sendStartTime;

        /// <summary>
        /// Commit request of the current map send. It is read later by TftpMapComplete to decide
        /// whether to write the slot and select it.
        /// </summary>
        protected bool _doCommit = false;
        /// <summary>
        /// Routing flags for Tftp_TransferComplete and Tftp_TransferError. The nodes flag is
        /// checked first, then the mesh flag, and when both are false the upload is treated as a
        /// map send.
        /// </summary>
        protected bool _isSendingWarpMeshFile = false;
        protected bool _isSendingWarpNodes = false;
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(WarpMapSender));

        #region helper methods

        /// <summary>
        /// Raises ShowBusyTimer only for a positive wait. A zero or negative waitsec produces no
        /// event and no log entry.
        /// </summary>
        virtual protected void ShowWaitMessage(bool sp_on, int waitsec) {
            if (waitsec > 0) {
                string msg = (sp_on) ? "on" : "off";
                msg = "Please wait switching 4K display " + msg;
                log.Debug(msg);
                DoShowBusyTimer(new ShowBusyEventArgs() { WaitSec = waitsec, Msg = msg });
            }
        }
        /// <summary>
        /// for now just log
        /// </summary>
        /// <param name="msg"></param>
        virtual protected void ShowMessage(String msg, bool error=true) {
            if (error)
                log.Error(msg);
            else
                log.Debug(msg);
        }
        #endregion

        #region properties
        public ResFormat Format { get; set; }
        public WarpMapOutputPoints PointType { get; set; }
        public ScreenResolutionType ResolutionType { get; set; }
        public ScreenResolution Resolution { get; set; }
        #endregion

        #region events
        public event EventHandler<SendCompleteEventArgs> SendComplete;
        protected void DoSendComplete(SendCompleteEventArgs args) {
            SendComplete?.Invoke(this, args);
        }
        public event EventHandler<SendCompleteEventArgs> DpSendComplete;
        protected void DoDpSendComplete(SendCompleteEventArgs args) {
            DpSendComplete?.Invoke(this, args);
        }
        public event EventHandler<RecallCompleteEventArgs> RecallComplete;
        protected void DoRecallComplete(RecallCompleteEventArgs args) {
            RecallComplete?.Invoke(this, args);
        }
        public event EventHandler<ShowBusyEventArgs> ShowBusyTimer;
        protected void DoShowBusyTimer(ShowBusyEventArgs args) {
            ShowBusyTimer?.Invoke(this, args);
        }
        #endregion

        /// <summary>
        /// Always drops both connections. A filename is only logged here; no file is removed.
        /// </summary>
        protected void Cleanup(bool deleteFile=true, String filename = null) {
            DisconnectNetworkConnections();
            if (deleteFile && filename != null) {
                log.Debug("called Cleanup (skip delete): " + filename);
            }
        }
        protected bool CreateNetworkConnections() {
            String tcpip = this.PrimaryIpAddress;
            // Example: PrimaryIpAddress "A" with FTPIpAddress empty gives both links host "A".
            String tftpip = String.IsNullOrEmpty(this.FTPIpAddress) ? tcpip : this.FTPIpAddress;
            log.Debug("Create connection tcp :" + tcpip + " tftp: " + tftpip);
            if (String.IsNullOrEmpty(tcpip) || String.IsNullOrEmpty(tftpip)) {
                ShowMessage("Create connection tcp :" + tcpip + " tftp: " + tftpip);
                return false;
            }

            // An existing session is torn down first, so the TFTP handlers below are never
            // subscribed twice on one controller.
            if (_tcp != null)
                DisconnectNetworkConnections();
            _tcp = new Comms.TCPClient();
            // If the TCP connect fails, no TFTP controller is created, and _tftp keeps whatever
            // the teardown above left (null).
            if (!_tcp.Connect(tcpip, 7000, this.NICAddress)) {
                ShowMessage("Failed to connect to : " + tcpip);
                return false;
            }
            _tftp = new Comms.TftpController();
            _tftp.Connect(tftpip);
            _tftp.TransferComplete += Tftp_TransferComplete;
            _tftp.DownloadTransferComplete += Tftp_DownloadTransferComplete;
            _tftp.TransferError += Tftp_TransferError;
            _tftp.DownloadTransferError += Tftp_DownloadTransferError;
            return true;
        }
        /// <summary>
        /// Unsubscribes before disconnecting so a discarded controller cannot call back into this
        /// instance. Nulling both fields turns later "_tcp?." calls into no-ops, so this can run
        /// more than once.
        /// </summary>
        protected void DisconnectNetworkConnections() {
            if (_tftp != null) {
                _tftp.TransferComplete -= Tftp_TransferComplete;
                _tftp.DownloadTransferComplete -= Tftp_DownloadTransferComplete;
                _tftp.TransferError -= Tftp_TransferError;
                _tftp.DownloadTransferError -= Tftp_DownloadTransferError;
                _tftp.Disconnect();
                _tftp = null;
            }
            if (_tcp != null) {
                _tcp.Disconnect();
                _tcp = null;
            }
        }

        #region tftp_events
        /// <summary>
        /// The follow-up runs on a thread-pool task, so the TCP command exchange happens outside
        /// the TFTP callback.
        /// </summary>
        private void Tftp_TransferComplete(String filename, Object context) {
            log.Debug("Tftp_TransferComplete: " + filename);
            if (_isSendingWarpNodes) {
                Task t = Task.Run(() => {
                    TftpGrabNodeComplete(filename, context);
                });
            } else if (_isSendingWarpMeshFile) {
                Task t = Task.Run(() => {
                    TftpMeshComplete(filename);
                });
            }
            else {
                Task t = Task.Run(() => {
                    TftpMapComplete(filename);
                });
            }
        }
        /// <summary>
        /// Ends a recall: resets the receive state, disconnects without a filename, then hands the
        /// downloaded stream and the original context to RecallComplete subscribers.
        /// </summary>
        private void Tftp_DownloadTransferComplete(Stream stream, String filename, Object origcmd) {
            log.Debug("Tftp_DownloadTransferComplete: " + filename);
            _tcp?.Write("*cust.wp.rcv = 0\r\n");
            _tcp?.Read("cust.wp.rcv");
            Cleanup(false);
            this.DoRecallComplete(new RecallCompleteEventArgs() { Stream = stream, FileName = filename, Context = origcmd });
        }
        private void Tftp_TransferError(String filename, String errmsg) {
            log.Error("Tftp_TransferError: " + filename + " : " + errmsg);
            ShowMessage("There was an error uploading the warp file to the device. Please try again.");
            if (_isSendingWarpNodes) {
                Task t = Task.Run(() => {
                    DoneGrabNodeTransfer();
                    Cleanup();
                    DoDpSendComplete(new SendCompleteEventArgs() { FileName = filename });
                });
            }
            else {
                // Captured before queuing so the task reports by the mode at error time, even if a
                // new send resets the flag before the task runs.
                bool isMesh = _isSendingWarpMeshFile;
                Task t = Task.Run(() => {
                    DoneMeshMapTransfer();
                    Cleanup();
                    if (isMesh)
                        DoDpSendComplete(new SendCompleteEventArgs() { FileName = filename });
                    else
                        DoSendComplete(new SendCompleteEventArgs() { DoCommit = false, FileName = filename });
                });
            }
            // Cleanup runs in the queued task after the end-of-send command, so that command
            // still has a live connection.
        }
        /// <summary>
        /// A failed download is reported through SendComplete with DoCommit false, not through
        /// RecallComplete.
        /// </summary>
        private void Tftp_DownloadTransferError(String filename, String errmsg) {
            log.Debug("Tftp_DownloadTransferError: " + filename);
            _tcp?.Write("*cust.wp.rcv = 0\r\n");
            Cleanup(false);
            SendComplete?.Invoke(this, new SendCompleteEventArgs() {DoCommit = false, FileName = filename });
        }
        #endregion

        /// <summary>
        /// After a node upload this runs the long command and closes the long-command transfer. It
        /// then raises DpSendComplete with the caller's context. If the connection is already gone
        /// it returns without raising any event.
        /// </summary>
        protected void TftpGrabNodeComplete(String filename, Object origcmd) {
            ShowMessage("TftpGrabNodeComplete: " + filename, false);
            if (_tcp == null)
                return;
            _tcp.Write("*long.cmd.exe\r\n");
            _tcp.Read("long.cmd.exe");
            this.DoneGrabNodeTransfer();
            this.DisconnectNetworkConnections();
            DoDpSendComplete(new SendCompleteEventArgs() { FileName = filename, Context = origcmd });
        }
        internal void DoneGrabNodeTransfer() {
            _tcp?.Write("*long.cmd.send = 0\r\n");
            _tcp?.Read("long.cmd.send");
        }

        internal void TftpMeshComplete(String filename) {
            ShowMessage("DoMeshTransferComplete: " + filename, false);
            if (_tcp == null)
                return;
            // String concatenation puts "10" before the slot number, so slot 3 sends
            // "*cust.wp.write = 103". CommitToSlot announced the upload with the same form.
            _tcp.Write("*cust.wp.write = 10" + _slot.ToString() + "\r\n");
            _tcp.Read("cust.wp.write");
            this.DoneMeshMapTransfer();

            Cleanup();
            DoDpSendComplete(new SendCompleteEventArgs() { FileName = filename ,Context = null });
        }
        internal void TftpMapComplete(String filename) {
            ShowMessage("DoMapTransferComplete: " + filename, false);
            if (_tcp == null)
                return;
            _tcp.Write("*cust.wp.play\r\n");
            _tcp.Read("cust.wp.play");

            // Starts from the caller's commit request. A warp the device rejects forces it to
            // false, so nothing is written to the slot.
            bool send_xfer_complete = _doCommit;
            if (IsWarpNotOK()) {
                ShowMessage("The warp is too extreme and has not been applied.");
                send_xfer_complete = false;
            }
            // Commit order: write the previewed map into the slot, close the send, then select
            // that slot as the active custom warp.
            if (send_xfer_complete) {
                _tcp.Write("*cust.wp.write = " + _slot.ToString() + "\r\n");
                _tcp.Read("cust.wp.write");
                this.DoneMeshMapTransfer();
                _tcp.Write("*warp.cust = " + _slot.ToString() + "\r\n");
                _tcp.Read("warp.cust");
            }
            else {
                this.DoneMeshMapTransfer();
            }
            Cleanup();
            // The event carries the requested _doCommit, not whether the write above actually ran.
            this.DoSendComplete(new SendCompleteEventArgs() { DoCommit = _doCommit, FileName = filename });
        }
        internal void DoneMeshMapTransfer() {
            _tcp?.Write("*cust.wp.send = 0\r\n");
            _tcp?.Read("cust.wp.send");
        }
        virtual protected void DoTransferCleanup(String filename) {
            log.Debug("DoTransferCleanup: " + filename);
            Cleanup();
            log.Debug("invoke SendCompleteEvent: " + filename);
            DoSendComplete(new SendCompleteEventArgs() { DoCommit = _doCommit, FileName = filename });
        }
        /// <summary>
        /// Returns true only when the device's reply matches "warp.ok = 0". With no connection it
        /// returns false, which treats the warp as acceptable.
        /// </summary>
        protected bool IsWarpNotOK() {
            if (_tcp == null)
                return false;
            _tcp.Write("*warp.ok ?\r\n");
            return _tcp.Read("warp.ok = 0");
        }

        /// <summary>
        /// Send a warp map to the given slot of the device
        /// </summary>
        /// <param name="slot"></param>
        /// <param name="docommit">False to only preview the warp</param>
        /// <param name="filename">Full file path</param>
        /// <returns></returns>
        public bool SendDeltaFPGA(int slot, bool docommit, String filename, ResFormat resf, ScreenResolution sres, Object context=null) {
            // With no connection, a failed connect, or a refused cust.wp.send, it returns false
            // after cleanup. On success it returns true once the upload has started, and the
            // outcome arrives later through SendComplete.
            log.Debug(String.Format("SendDeltaFPGA: slot={0} commit={1} res={2} scr={3} fname={4}",slot,docommit,resf,sres,filename));

            _sendStartTime = DateTime.Now;
            // create communications link with projector
            if (!CreateNetworkConnections()) {
                ShowMessage("Failed to send warp map point. There was an error connecting to the device.");
                Cleanup();
                return false;
            }

            // In dual-resolution mode the smooth-picture setting must match the target. RES_WQ
            // needs it off, RES_4K needs it on, and a switch raises a 15-second busy notice.
            if (ResFormat.DELTA_FPGA_DUAL_RES == resf) {
                log.Debug("turn on DELTA_FPGA_DUAL_RES 4k wobble");
                bool sp_on = true;
                bool query_error=false;

                // first get the current wobble setting
                _tcp.Write("*sp.on ?\r\n");
                // If the query gets no reply, query_error skips both switches and the send
                // continues with the current setting.
                if (!_tcp.Read("sp.on", out String reply)) {
                    ShowMessage("No reply from command query: Smooth Picture On");
                    query_error = true;
                }
                else if (_tcp.Match(reply, "0")) {
                    sp_on = false;
                }
                if (!query_error && ScreenResolution.RES_WQ == sres) {
                    if (sp_on) {
                        _tcp.Write("*sp.on = 0\r\n");
                        _tcp.Read("sp.on");
                        ShowWaitMessage(false, 15);
                    }
                } else if (!query_error && ScreenResolution.RES_4K == sres) {
                    if (!sp_on) { // turn it on
                        _tcp.Write("*sp.on = 1\r\n");
                        _tcp.Read("sp.on");
                        ShowWaitMessage(true,15);
                    }
                }
            }

            // Clearing both flags routes this upload's completion to TftpMapComplete.
            _isSendingWarpMeshFile = false;
            _isSendingWarpNodes = false;
            _slot = slot;
            _tcp.Write("*cust.wp.send = " + slot.ToString() + "\r\n");
            if (_tcp.Read("cust.wp.send")) {
                log.Debug("SendDeltaFPGA tftp upload: " + filename);
                // _doCommit is set before Upload starts, so the completion callback reads this
                // send's value.
                _doCommit = docommit;
                _tftp.Upload(filename, false, context);
            } else {
                Cleanup();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same map send as SendDeltaFPGA without the resolution switching. The cust.wp.send reply
        /// is read but not checked, so the upload starts and true is returned whatever the device
        /// answers.
        /// </summary>
        public bool SendDeltaIChip(int slot, bool docommit, String filename, Object context=null) {
            log.Debug(String.Format("SendDeltaIChip: slot={0} commit={1}", slot, docommit, filename));

            _sendStartTime = DateTime.Now;
            // create communications link with projector
            if (!CreateNetworkConnections()) {
                ShowMessage("Failed to send warp map points. There was an error connecting to the device.");
                Cleanup();
                return false;
            }

            _isSendingWarpMeshFile = false;
            _isSendingWarpNodes = false;
            _slot = slot;
            _tcp.Write("*cust.wp.send = " + slot.ToString() + "\r\n");
            _tcp.Read("cust.wp.send");
            log.Debug("Send tftp upload: " + filename);
            _doCommit = docommit;
            _tftp.Upload(filename ,false, context);
            log.Debug("done SendDeltaIChip tftp upload");
            return true;
        }

        /// <summary>
        /// A slot of 0 means reuse the last slot stored by a send. Setting the mesh flag before
        /// connecting routes completion to TftpMeshComplete, which writes the uploaded mesh and
        /// raises DpSendComplete.
        /// </summary>
        public bool CommitToSlot(String filename, int slot = 0, Object context = null) {
            if (slot == 0)
                slot = _slot;
            _slot = slot;
            log.Debug(string.Format("CommitToSlot: {0} slot={1}", filename, slot));

            _isSendingWarpMeshFile = true;
            _isSendingWarpNodes = false;
            if (!CreateNetworkConnections()) {
                ShowMessage("Failed to send warp file. There was an error connecting to the device.");
                Cleanup();
                return false;
            }
            // Uses the same "10" + slot form as TftpMeshComplete, e.g. slot 2 sends "*cust.wp.send
            // = 102".
            _tcp.Write("*cust.wp.send = 10" + slot.ToString() + "\r\n");
            if (!_tcp.Read("cust.wp.send")) {
                Cleanup();
                return false;
            }
            log.Debug("CommitToSlot tftp upload: " + filename);
            _tftp.Upload(filename ,false,context);
            log.Debug("Done CommitToSlot tftp upload");
            return true;
        }

        /// <summary>
        /// Synchronous. It opens a connection, selects the custom warp slot, and always disconnects
        /// afterwards, even when the connect failed.
        /// </summary>
        public void Select(int slot) {
            log.Debug("Select slot: " + slot.ToString());
            if (CreateNetworkConnections()) {
                _tcp.Write("*warp.cust = " + slot.ToString() + "\r\n");
                _tcp.Read("warp.cust");
            }
            else {
                ShowMessage("Failed to set warp slot.");
            }
            Cleanup(false);
            return;
        }
        public bool DoRecall(int slot, int waittime=2000, WarpMsg wmsg = null) {
            log.Debug("Recall slot: " + slot.ToString());

            if (!CreateNetworkConnections()) {
                Cleanup();
                return false;
            }
            _slot = slot;
            // Requests the slot for download with the "10" + slot form, e.g. slot 5 sends
            // "*cust.wp.rcv = 105".
            _tcp.Write("*cust.wp.rcv = 10" + slot.ToString() + "\r\n");
            if (!_tcp.Read("cust.wp.rcv")) {
                ShowMessage("Cannot recall warp map.");
                Cleanup();
                return false;
            }

            // Blocks the calling thread for waittime milliseconds (default 2000) before
            // downloading. A value of 0 or less skips the wait.
            if (waittime > 0)
                System.Threading.Thread.Sleep(waittime);
            String filename = FileHelper.GetWarpRecallFile(slot);
            log.Debug("Recalling from projector:" + filename);
            // The connection stays open here. Tftp_DownloadTransferComplete or
            // Tftp_DownloadTransferError closes it once the download finishes.
            _tftp.Download(filename, wmsg);
            return true;
        }
        /// <summary>
        /// Synchronous. It sends the grid layout text as given and disconnects before returning.
        /// </summary>
        public bool SendLayout(String gridnum) {
            log.Debug("SendLayout gridnum=" + gridnum);
            if (!CreateNetworkConnections()) {
                Cleanup();
                return false;
            }
            if (_tcp == null)
                return false;
            _tcp.Write("*warp.grid = " + gridnum + "\r\n");
            _tcp.Read("warp.grid");
            DisconnectNetworkConnections();
            return true;
        }

        internal bool SendMoveNodes(String filename, WarpMsg cmd) {
            log.Debug("SendMoveNodes: " + filename);
            if (!CreateNetworkConnections()) {
                Cleanup();
                return false;
            }
            if (_tcp == null || _tftp == null)
                return false;
            _isSendingWarpMeshFile = false;
            // Routes completion to TftpGrabNodeComplete and errors to the node branch of
            // Tftp_TransferError. The flag stays set until another operation clears it, so it must
            // be cleared before any later map or mesh send.
            _isSendingWarpNodes = true;
            _tcp.Write("*long.cmd.send = 1\r\n");
            if(!_tcp.Read("long.cmd.send")) {
                ShowMessage("Cannot send long cmd");
                Cleanup();
                return false;
            }
            // Passes cmd as the transfer context, so TftpGrabNodeComplete gets it back and
            // forwards it in DpSendComplete.
            _tftp.Upload(filename, true, cmd);
            return true;
        }
    }
}
