/*
 * Wraps one projector behind a connection-independent command API: subclasses supply
 * model-specific packet builders and status parsing, while this base class turns command codes
 * into DataPacket arrays, hands them to a UDP, TCP or serial client, and re-raises that client's
 * sent, error and status notifications as projector events. Sends other than UDP broadcasts go
 * through the Connection property, which switches to a multi-LAN controller's connection when
 * InMLSControllerGroup is set; the packet builders then re-address each packet so its completion
 * is reported by the member projector. Status changes on the shared ProjectorInformation are
 * re-parsed by the subclass and raised again as StatusChanged. A long-running command starts a
 * reporter task that raises progress events until an End method, the default callback or the next
 * long-running command cancels the shared token source. A warp editor process can be attached, and
 * it is closed when it exits or when the projector is disposed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Implements IMLSOnCommandSentHandler so that packets forwarded through a controller can name
    /// this projector as the object to notify once the controller's connection has sent them.
    /// </summary>
    public abstract class Projector : IDisposable, IMLSOnCommandSentHandler
    {
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(DRATEREX.Projector.Projector));

        /// <summary>
        /// The projector's own client, created by Connect. Close stops it but keeps the reference,
        /// and only Dispose clears it, so Dispose's connected check looks at this object and never
        /// at an MLS controller's connection.
        /// </summary>
        private ClientBase _connection = null;
        private bool _disposed;

        /// <summary>
        /// Shared with ReportOnLongRunningTasks: holds the source of the most recent long-running
        /// command so that the End methods and the default callback can stop its progress reporter.
        /// It may refer to a source that its reporter has already disposed.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private CancellationToken _cancellationToken;
        /// <summary>
        /// Milliseconds between "Still Running" progress events. The reporter waits on the token's
        /// wait handle for this long, so a cancel wakes it early.
        /// </summary>
        private const int _longRunningTaskSleepFor = 5000;

        #region  Required Abstract Methods

        /// <summary>
        /// Called from the base constructor and on every ProjectorInformation status change to copy
        /// status into subclass state. Because the first call happens inside the base constructor,
        /// the subclass's constructor body has not yet run at that point.
        /// </summary>
        protected abstract void GetStatusSettings(ProjectorStatus status);
        /// <summary>
        /// Receives only command codes. The resulting packets are passed through MLS forwarding in
        /// DoCreateReadPackets before any send.
        /// </summary>
        protected abstract DataPacket[] CreateReadPackets(ProjectorCommand[] cmd);
        /// <summary>
        /// Receives only command codes, so values to write must already be held by the projector;
        /// the packets are rewritten for MLS forwarding in DoCreateWritePackets.
        /// </summary>
        protected abstract DataPacket[] CreateWritePackets(ProjectorCommand[] cmd);
        /// <summary>
        /// BeginReadCategorySettings treats a null return as an unknown category and an empty list
        /// as nothing to read.
        /// </summary>
        public abstract List<ProjectorCommand> GetCategoryParameters(CommandCategory category);
        public abstract List<ProjectorCommand> GetParameters(ParameterFlags flags);
        public abstract void SaveSettings(string filePath);
        public abstract void RestoreSettings(string filePath);

        #endregion

        #region  Public Properties 

        //multi-lan support
        public IMLSCntrl MLSProjectorCtrl { get; set; }
        /// <summary>
        /// While this projector is in a controller group and a controller is set, every send goes
        /// through the controller's connection. Otherwise this is the projector's own client, which
        /// is null until Connect.
        /// </summary>
        protected ClientBase Connection
        {
            get
            {
                return  (InMLSControllerGroup && MLSProjectorCtrl != null) ? MLSProjectorCtrl.CntrlConnection : _connection;
            }
        }

        public ConnectionType ConnectionType { get; private set; }

        /// <summary>
        /// Copied to the client only inside Connect, so a change takes effect with the next
        /// connection.
        /// </summary>
        public int MaxCmdQueue { get; set; } = 0;

        public string MAC { get; private set; } = String.Empty;

        public string SerialNo { get; private set; } = String.Empty;

        public virtual bool LanDHCP { get; set; } = false;

        /// <summary>
        /// LanIP and LanSubnet are assigned by SetIPAddress before a generic parameter write.
        /// </summary>
        public virtual string LanIP { get; set; } = String.Empty;        

        public virtual string LanSubnet { get; set; } = String.Empty;

        public string LanGateway { get; set; } = String.Empty;

        public string LanDNS { get; set; } = String.Empty;

        public string ModelName { get; protected set; } = String.Empty;

        public ModelType ModelType { get; protected set; } =  ModelType.Unknown;

        /// <summary>
        /// Null while Information is null. The same Type string is written into CmdPre of forwarded
        /// MLS packets.
        /// </summary>
        public string ComponentName => Information?.Type;

        public string ProjectorName { get; set; } = string.Empty;

        public ProjectorInformation.DiscoveryHeaderType DiscoveryHeaderType { get; set; } = ProjectorInformation.DiscoveryHeaderType.Block;

        public bool Power { get; set; } = false;

        public bool Shutter { get; set; } = false;

        protected WarpMapHandler WarpMapHandler { get; set; } = null;

        /// <summary>
        /// Incremented in OnCommandSent. Broadcasts through BroadcastUDPCommand raise CommandSent
        /// without adding to it.
        /// </summary>
        public int SentCount { get; private set; } = 0;
        /// <summary>
        /// Counts status-change notifications from Information, not the StatusChanged events raised
        /// through UpdateStatus.
        /// </summary>
        public int StatusCount { get; private set; } = 0;
        /// <summary>
        /// Incremented in OnConnectionError. Broadcast failures raise ConnectionError without
        /// adding to it.
        /// </summary>
        public int ErrorCount { get; private set; } = 0;


        public bool IsVirtualProjectorHost { get; set; } = false;

        /// <summary>
        /// Besides choosing the connection, this flag makes the Do-Create helpers rewrite every
        /// packet for the controller, and it makes IsActive ignore IsConnected.
        /// </summary>
        public bool InMLSControllerGroup
        {
            get;set;
        } = false;

        #endregion

        #region  Construction and Destruction

        /// <summary>
        /// Models not registered in ProjectorLoader fall back to Unknown for the type, model name and
        /// projector name.
        /// </summary>
        protected void InitModel(ModelType projectorModel)
        {
            PlugInInformation plugInfo = null;

            // The ContainsKey check guards the indexer, so an unregistered model takes the Unknown
            // branch instead of throwing KeyNotFoundException.
            if (ProjectorLoader.ProjectorList.ContainsKey(projectorModel))
            {
                plugInfo = ProjectorLoader.ProjectorList[projectorModel];
            }

            if (plugInfo != null)
            {
                // The model fields come from the plug-in entry, so ModelName is that entry's enum
                // name and ProjectorName is its display name.
                ModelType = plugInfo.ModelType;
                ModelName = plugInfo.ModelType.ToString();
                ProjectorName = plugInfo.Name;
            }
            else
            {
                ModelType = ModelType.Unknown;
                ModelName = ModelType.Unknown.ToString();
                ProjectorName = ModelName;
            }

        }

        /// <summary>
        /// Leaves Information null, and nothing in this class assigns it later. Connect then
        /// returns false, and StartWarpEditor logs an error and returns.
        /// </summary>
        public Projector()
        {
        }

        public Projector(ProjectorInformation pinfo)
        {
            this.Information = pinfo;
            // A missing status is replaced before anything reads it, with both flags false and the
            // model ID taken from the information, so GetStatusSettings below never receives null.
            if(pinfo.Status == null) pinfo.Status = new ProjectorStatus(false,false,pinfo.ModelID);

            // Removed again in Dispose. Until then the information object holds a reference to
            // this projector through the event.
            this.Information.StatusChanged += ProjectorInformation_StatusChanged;

            this.MAC = cleanStr(pinfo.MAC);
            this.SerialNo = cleanStr(pinfo.SerialNo);

            // Runs the subclass parser on the initial status; as noted on GetStatusSettings, the
            // subclass constructor has not run yet.
            GetStatusSettings(pinfo.Status);
        }

        /// <summary>
        /// For example, " A1 " becomes "A1" and null becomes an empty string, so MAC and SerialNo
        /// are never null.
        /// </summary>
        protected string cleanStr(string str)
        {
            if (str == null) return String.Empty;
            return str.Trim();
        }

        /// <summary>
        /// Passes disposing as false, which fails the check in Dispose(bool), so the finalizer
        /// releases nothing.
        /// </summary>
        ~Projector()
{
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Does its work once and only for explicit disposal. Disposed listeners are notified
        /// first; a still-connected own client then aborts with InvalidOperationException and
        /// leaves _disposed false, so a later call runs again and raises Disposed again. A running
        /// warp editor is then shut down through its exit handler, called with null arguments.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                Disposed?.Invoke(this, EventArgs.Empty);
                if (_connection != null  && _connection.IsConnected) throw new InvalidOperationException("Projector: Cannot dispose connected projector");
                this.WarpMap_ProcessExited(null, null);
                _connection = null;
                if (this.Information != null) this.Information.StatusChanged -= ProjectorInformation_StatusChanged;
                this.Information = null;
                _disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Empty hook for subclasses; nothing in this class calls it.
        /// </summary>
        public virtual void InitVirtualProjector() { }

        #endregion

        #region  Public Events

        /// <summary>
        /// Raised by DiagnoticsMessage, with Debug set and the current LanIP.
        /// </summary>
        public event ProjectorDiagnosticsEventHandler DiagnoticsMsg;

        /// <summary>
        /// Raised from OnCommandSent and after a successful UDP broadcast. For forwarded MLS
        /// packets the member projector raises it, not the controller.
        /// </summary>
        public event ProjectorDataEventHandler CommandSent;

        /// <summary>
        /// Raised by OnMLSProjectorRemove.
        /// </summary>
        public event MLSProjectorStatusEventHandler MLSProjectorStatus;

        /// <summary>
        /// Raised by OnMLSProjectorDataUpdate.
        /// </summary>
        public event MLSProjectorDataUpdateEventHandler MLSProjectorData;

        /// <summary>
        /// For client errors, Close has already run when this fires. For broadcast failures it
        /// fires before the exception is rethrown.
        /// </summary>
        public event ProjectorErrorEventHandler ConnectionError;

        public event ConnectionStatusEventHandler ConnectionStatus;

        /// <summary>
        /// Raised through UpdateStatus, including after each status change on Information.
        /// </summary>
        public event EventHandler StatusChanged;

        /// <summary>
        /// Raised at the start of Dispose, before the connected check that can still abort
        /// disposal.
        /// </summary>
        public event EventHandler Disposed;

        /// <summary>
        /// Raised only by DoLaunchMask, which invokes it without a null check.
        /// </summary>
        public event LaunchMaskEventHandler LaunchMask;

        /// <summary>
        /// Carries the "Starting", "Still Running" and "Completed" stages from the long-running
        /// reporter, on a thread-pool thread.
        /// </summary>
        public event LongRunningTaskEventHandler LongRunningTask;

        #endregion      

        #region  Warp Map Related fields and functions

        /// <summary>
        /// True from StartWarpEditor until the editor's exit handler or Dispose clears the handler.
        /// </summary>
        public bool IsWarpHandlerOpen => WarpMapHandler != null;

        public void StartWarpEditor(string cmdIP, string ftpIP, AppThemeStyle theme)
        {

            // Only one editor can run per projector; a second call while one is open just logs a
            // warning.
            if (WarpMapHandler != null)
            {
                log.Warn("Warp Map editor is already running");
                return;
            }

            if (Information == null)
            {
                log.Error("Missing ProjectorInfo, abort Warp Map editor");
                return;
            }

            // A projector that implements both warp interfaces is recorded as
            // IDPIChipsWarpProjector, because that test comes first.
            if (this is IDPIChipsWarpProjector)
            {
                Information.WarpChipType = ((IDPIChipsWarpProjector)this);
            }
            else if (this is IDPOmnitekWarpProjector)
            {
                Information.WarpChipType =((IDPOmnitekWarpProjector)this);
            }

            WarpMapHandler = new WarpMapHandler(Information)
            {
                CmdIP = cmdIP,
                FTPIP = ftpIP,
                Theme = theme
            };

            // The handler is attached before Start, so no exit notification can arrive before it
            // is in place.
            WarpMapHandler.ExitEventHandler += WarpMap_ProcessExited;
            WarpMapHandler.Start();

        }

        /// <summary>
        /// Unsubscribes before closing the handler. The null check makes repeated calls harmless,
        /// which Dispose relies on when it calls this with null arguments to shut down a running
        /// editor.
        /// </summary>
        private void WarpMap_ProcessExited(object sender, EventArgs e)
        {

            if (this.WarpMapHandler != null)
            {
                WarpMapHandler.ExitEventHandler -= WarpMap_ProcessExited;

                this.WarpMapHandler.Close();

                this.WarpMapHandler = null;

                log.Debug("WarpMapHandler process exited");
            }

        }
        #endregion

        #region  Model Information and Status Management

        public ProjectorInformation Information { get; private set; }

        /// <summary>
        /// Passes straight through to Information, so it throws NullReferenceException after
        /// Dispose or on a projector built without information.
        /// </summary>
        public ProjectorStatus Status

        {
            get
            {
                return Information.Status;
            }
            set
            {
                Information.Status = value;
            }
        }

        /// <summary>
        /// The order matters: the subclass re-reads the status before listeners are notified, so
        /// StatusChanged handlers see updated projector fields.
        /// </summary>
        private void ProjectorInformation_StatusChanged(object sender, EventArgs e)
        {
            StatusCount++;
            GetStatusSettings(Information.Status);
            UpdateStatus();
        }

        /// <summary>
        /// A null argument is replaced by EventArgs.Empty, so handlers never receive null
        /// arguments.
        /// </summary>
        public virtual void UpdateStatus(EventArgs e = null)
        {
            log.Debug("Fired UpdateStatus event: " + this.SerialNo);
            if (e == null) e = EventArgs.Empty;
            StatusChanged?.Invoke(this, e);
        }

        #endregion

        #region  Connection Management

        /// <summary>
        /// Categories already requested by BeginReadCategorySettings. A listed category is not read
        /// again until ResetCategoryCache, ResetCategorySettings or RefreshCategorySettings removes
        /// it. Each category appears at most once, because it is added only when absent.
        /// </summary>
        private readonly List<CommandCategory> _readCategoryCache = new List<CommandCategory>();

        public void DiagnoticsMessage(string msg)
        {
            log.Debug(this.ModelType.ToString() + ": " + msg);
            DiagnoticsMsg?.Invoke(this, new ProjectorDiagnosticEventArgs
            {
                Debug = true,
                IP = LanIP,
                Msg = msg
            });
        }

        /// <summary>
        /// Attached to the own client only. A packet forwarded by an MLS member carries that member
        /// as its handler, so the member counts and raises the send instead of this controller; all
        /// other packets are reported here.
        /// </summary>
        private void Connection_CommandSent(object sender, ConnectionDataEventArgs e)
        {
            //allow command to handle any post processing
            if (e.Command.OnCommandSentHandler != null)
                e.Command.OnCommandSentHandler.OnCommandSentHandler(e);
            else
                OnCommandSent(sender, e);
        }

        /// <summary>
        /// Called by a controller's Connection_CommandSent for packets this projector forwarded; it
        /// raises the send with this projector as the sender.
        /// </summary>
        public void OnCommandSentHandler(ConnectionDataEventArgs e)
        {
            //fire off upon command is sent complete.
            OnCommandSent(this, e);
        }

        /// <summary>
        /// A null argument or packet is logged as ProjectorCommand.NONE. The client is closed
        /// before listeners hear of the error, so by the time ConnectionError fires, the client's
        /// handlers are detached and its task is stopped.
        /// </summary>
        private void Connection_ConnectionError(object sender, ConnectionErrorEventArgs e)
        {

            ProjectorCommand failedCommand = (e == null || e.Packet == null) ? ProjectorCommand.NONE : e.Packet.Command;
            log.Warn("Connection_ConnectionError: " + failedCommand.ToString());

            Close();

            OnConnectionError(sender, e);

        }

        /// <summary>
        /// Re-raises the client's status with this projector as the sender.
        /// </summary>
        private void Connection_Status(object sender, ConnectionStatusEventArgs e)
        {
            ConnectionStatus?.Invoke(this, e);
        }

        /// <summary>
        /// Returns false only when Information is null. True means a client was created and asked
        /// to connect, not that the link is up; ConnectionStatus or ConnectionError reports the
        /// outcome later.
        /// </summary>
        public bool Connect(ConnectionType connectionType)
        {

            if (Information == null)
            {
                log.Warn("Projector Connect NULL ProjectorInformation");
                return false;
            }

            // Detaches and stops any earlier client first, so its late events cannot reach this
            // projector after it has been replaced.
            this.Close();

            log.Debug("Connect - create a new connection: " + (connectionType.ToString()));

            ConnectionType = connectionType;

            switch (ConnectionType)
            {

                case ConnectionType.UDP:

                    _connection = new UDPClient(Information);

                    break;

                case ConnectionType.TCP:

                    _connection = new TCPClient(Information);

                    break;

                // Every connection type other than UDP and TCP gets a serial client.
                default:

                    _connection = new RS232Client(Information);

                    break;

            }

            // The queue limit and the handlers are set before Connect, so the first status or
            // error the client reports is already routed here.
            _connection.MaxQueueCount = MaxCmdQueue;
            _connection.ConnectionError += Connection_ConnectionError;
            _connection.CommandSent += Connection_CommandSent;
            _connection.ConnectionStatus += Connection_Status;

            _connection.Connect();

            return true;
        }

        /// <summary>
        /// Stops the own client's task and detaches its handlers but keeps the reference, so
        /// IsConnected and Dispose still consult that object. An MLS controller's connection
        /// reached through Connection is not touched.
        /// </summary>
        public void Close()
        {
            if (_connection != null)
            {
                log.Debug("Closing connection: " + _connection.DebugName);

                _connection.ConnectionError -= Connection_ConnectionError;
                _connection.CommandSent -= Connection_CommandSent;
                _connection.ConnectionStatus -= Connection_Status;
                _connection.StopTask();
            }
        }

        /// <summary>
        /// There are three paths. Generic projectors that accept the change over UDP get one
        /// preformatted IP message; other generic projectors get separate IP and subnet set
        /// commands; all remaining projectors get the same two set commands. On a UDP connection
        /// the packets go through the client, and Information takes the new address right after
        /// Send returns. Otherwise the change goes out as a UDP broadcast, except for generic
        /// projectors without UDP support, which use a normal parameter write.
        /// </summary>
        public virtual void SetIPAddress(String ipAddress, string subnetMask)
        {

           /*
            * some projectors (HDx) must support UDP broadband packets so that we can discover the projector after we change the IP address
            * if we do not support UDP broadcast, then if we update the IP address, we lose the ability to connect to the projector
           */

            if (this.IsGenericProjector && this.CanSetIPByUDP)
            {
                log.Debug("SetIPAddress - is generic projector && set IP by UDP");
                // The formatted text becomes the packet's Message, so address, MAC and subnet
                // travel in one packet.
                var packet = DataPacket.FormatIPMessage(ProjectorCommand.STATUS_CHANGE_IP_GENERIC, ipAddress, MAC, subnetMask);

                var packets = new DataPacket[1]
                { new DataPacket(ProjectorCommand.STATUS_CHANGE_IP_GENERIC, ipAddress, MAC)
                    { Message = packet}};

                if (ConnectionType == ConnectionType.UDP)
                {
                    Connection.Send(packets);
                    Information.SetIpAddress(ipAddress);
                }
                else
                    BroadcastUDPCommand(packets[0]);
            }
            else if (this.IsGenericProjector && !this.CanSetIPByUDP)
            {
                if (ConnectionType == ConnectionType.UDP)
                {
                    log.Debug("SetIPAddress - connection type UDP");
                    DataPacket[] dpl = new DataPacket[2]
                    { (new DataPacket (ProjectorCommand.SET_LANIP_GENERIC, ipAddress, MAC)),
                      (new DataPacket (ProjectorCommand.SET_LANSM_GENERIC, subnetMask, MAC))
                    };
                    Connection.Send(dpl);
                    Information.SetIpAddress(ipAddress);
                }
                else
                {
                    log.Debug("SetIPAddress - connection type NOT UDP");
                    //update the properties
                    LanIP = ipAddress;
                    LanSubnet = subnetMask;
                    // LanIP and LanSubnet are set just above because the write path receives only
                    // the command codes.
                    ProjectorCommand[] plist = new ProjectorCommand[2] { ProjectorCommand.SET_LANIP_GENERIC, ProjectorCommand.SET_LANSM_GENERIC };
                    BeginWriteParameter(plist);
                }
            }
            else
            {
                // When broadcasting, only the first packet, the one carrying the IP address, is
                // sent; the subnet packet goes out only on a UDP connection.
                DataPacket[] dpl = new DataPacket[2]
                { (new DataPacket (ProjectorCommand.SET_LANIP_GENERIC, ipAddress, MAC)),
                  (new DataPacket (ProjectorCommand.SET_LANSM_GENERIC, subnetMask, MAC))
                };


                if (ConnectionType == ConnectionType.UDP)
                {
                    Connection.Send(dpl);
                    Information.SetIpAddress(ipAddress);
                }
                else
                    BroadcastUDPCommand(dpl[0]);
            }

        }

        #endregion

        #region  Connection commands

        public void ResetCategoryCache()
        {
            _readCategoryCache.Clear();
        }

        /// <summary>
        /// Makes the next BeginReadCategorySettings call for this category read it again.
        /// </summary>
        public void ResetCategorySettings(CommandCategory category)
        {
            if (_readCategoryCache.Contains(category))
                _readCategoryCache.Remove(category);
        }

        /// <summary>
        /// Clears the cached flag and then reads, so the return value follows
        /// BeginReadCategorySettings: false when a read was started.
        /// </summary>
        public bool RefreshCategorySettings(CommandCategory category, AsyncCallback callBack, AsyncStateData state)
        {
            if (_readCategoryCache.Contains(category))
                _readCategoryCache.Remove(category);

            return BeginReadCategorySettings(category, callBack, state);
        }

        /// <summary>
        /// Returns true when nothing was sent, because the category was already requested or there
        /// is nothing to read right now. Returns false when a read was started, in which case the
        /// callback follows, or when the parameters or the information are missing.
        /// </summary>
        public bool BeginReadCategorySettings(CommandCategory category, AsyncCallback callBack, AsyncStateData state)
        {

            if (!_readCategoryCache.Contains(category))
            {
                // The category is marked as requested before the checks below, so a category that
                // fails them, or is skipped while disconnected, stays cached until it is reset.
                // For example, a first call while disconnected clears the busy state and returns
                // true; a second call after connecting also returns true and reads nothing.
                _readCategoryCache.Add(category);

                List<ProjectorCommand> cmd = GetCategoryParameters(category);
                if (cmd == null)
                {
                    log.Warn("Missing parameter :" + category.ToString());
                    return false;
                }

                if ((this.Information==null) || (this.Information.Status == null))
                {
                    log.Warn("Missing Information || Status:" + category.ToString());
                    return false;
                }

                if (IsConnected && Information.Status.IsActive && cmd.Count>0)
                {
                    BeginReadParameter(cmd.ToArray(), callBack, state);
                    return false;
                }
                else
                {
                    // No callback will follow, so the caller's busy state is cleared here.
                    if (state != null) state.ResetBusy();
                }

            }

            return true;
        }

        /// <summary>
        /// Cancels the long-running reporter and completes the send, but only while connected;
        /// otherwise EndSend is not called.
        /// </summary>
        public void EndReadCategorySettings(IAsyncResult asyncResult)
        {
            if (Connection.IsConnected)
            {
                CancelCancellationTokenSource();
                Connection.EndSend(asyncResult);
            }
        }

        /// <summary>
        /// Special function to support EB-1760W hardware bugs
        /// </summary>
        /// <param name="tag"></param>
        public void SendTODSaveTimeOut(string tag)
        {

            // Tags are matched exactly, "PRESET1" through "PRESET10"; any other tag sends nothing.
            // Each preset command gets a 10000 ms timeout.
            switch (tag)
            {
                case "PRESET1":
                    SendCommandTimeOut(ProjectorCommand.PRESET_1, 10000);
                    break;
                case "PRESET2":
                    SendCommandTimeOut(ProjectorCommand.PRESET_2, 10000);
                    break;
                case "PRESET3":
                    SendCommandTimeOut(ProjectorCommand.PRESET_3, 10000);
                    break;
                case "PRESET4":
                    SendCommandTimeOut(ProjectorCommand.PRESET_4, 10000);
                    break;
                case "PRESET5":
                    SendCommandTimeOut(ProjectorCommand.PRESET_5, 10000);
                    break;
                case "PRESET6":
                    SendCommandTimeOut(ProjectorCommand.PRESET_6, 10000);
                    break;
                case "PRESET7":
                    SendCommandTimeOut(ProjectorCommand.PRESET_7, 10000);
                    break;
                case "PRESET8":
                    SendCommandTimeOut(ProjectorCommand.PRESET_8, 10000);
                    break;
                case "PRESET9":
                    SendCommandTimeOut(ProjectorCommand.PRESET_9, 10000);
                    break;
                case "PRESET10":
                    SendCommandTimeOut(ProjectorCommand.PRESET_10, 10000);
                    break;

            }

        }


        /// <summary>
        /// Special function to support EB-1760W hardware bugs
        /// </summary>
        /// <param name="tag"></param>
        public void SendTODRecallTimeOut(string tag)
        {

            // Each tag maps to its recall query, sent as raw text. Over TCP the text ends directly
            // with a carriage return; over UDP the projector's MAC is placed between semicolons
            // before it. Serial connections and unknown tags send nothing.
            if (ConnectionType == ConnectionType.TCP)
            {

                switch (tag)
                {
                    case "PRESET1":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET1_QRY, "*tod.preset1 ?\r", 10000);
                        break;
                    case "PRESET2":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET2_QRY, "*tod.preset2 ?\r", 10000);
                        break;
                    case "PRESET3":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET3_QRY, "*tod.preset3 ?\r", 10000);
                        break;
                    case "PRESET4":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET4_QRY, "*tod.preset4 ?\r", 10000);
                        break;
                    case "PRESET5":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET5_QRY, "*tod.preset5 ?\r", 10000);
                        break;
                    case "PRESET6":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET6_QRY, "*tod.preset6 ?\r", 10000);
                        break;
                    case "PRESET7":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET7_QRY, "*tod.preset7 ?\r", 10000);
                        break;
                    case "PRESET8":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET8_QRY, "*tod.preset8 ?\r", 10000);
                        break;
                    case "PRESET9":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET9_QRY, "*tod.preset9 ?\r", 10000);
                        break;
                    case "PRESET10":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET10_QRY, "*tod.preset10 ?\r", 10000);
                        break;
                }


            }
            else if (ConnectionType == ConnectionType.UDP)
            {

                switch (tag)
                {

                    case "PRESET1":
                        // For PRESET1 over UDP, the message is the query text, then ";", the MAC,
                        // ";" and a carriage return.
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET1_QRY, "*tod.preset1 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET2":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET2_QRY, "*tod.preset2 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET3":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET3_QRY, "*tod.preset3 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET4":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET4_QRY, "*tod.preset4 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET5":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET5_QRY, "*tod.preset5 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET6":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET6_QRY, "*tod.preset6 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET7":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET7_QRY, "*tod.preset7 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET8":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET8_QRY, "*tod.preset8 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET9":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET9_QRY, "*tod.preset9 ?;" + MAC + ";\r", 10000);
                        break;
                    case "PRESET10":
                        SendPacketTimeOut(ProjectorCommand.TOD_RECALL_PRESET10_QRY, "*tod.preset10 ?;" + MAC + ";\r", 10000);
                        break;

                }

            }
            else if (ConnectionType == ConnectionType.RS232)
            {

            }

        }

        /// <summary>
        /// The raw text travels as the packet's Message alongside the command code. The third Send
        /// argument is false, the same flag that ReadParameter passes as its polling setting.
        /// </summary>
        public void SendPacketTimeOut(ProjectorCommand cmd, string msg, int timeOut)
        {
            DataPacket[] packets = DoCreateCommandPackets(cmd, null, msg);

            Connection.Send(packets, timeOut, false);
        }

        /// <summary>
        /// Only this overload returns quietly when Connection is null; the other send helpers call
        /// Connection directly.
        /// </summary>
        public void SendCommand(ProjectorCommand cmd)
        {
            if (Connection == null) return;
            log.Debug("SendCommand: " + cmd.ToString());
            DataPacket[] packets = DoCreateCommandPackets(cmd);

            Connection.Send(packets);
        }

        public void SendCommandTimeOut(ProjectorCommand cmd, int timeOut)
        {
            DataPacket[] packets = DoCreateCommandPackets(cmd);

            Connection.Send(packets, timeOut, false);
        }

        /// <summary>
        /// The integer is converted by DataPacket.IntStr and sent as the packet's value.
        /// </summary>
        public void SendCommand(ProjectorCommand cmd, int val)
        {
            DataPacket[] packets = DoCreateCommandPackets(cmd, DataPacket.IntStr(val));
            Connection.Send(packets);
        }

        public void SendCommand(ProjectorCommand cmd, string val)
        {
            DataPacket[] packets = DoCreateCommandPackets(cmd, val);
            Connection.Send(packets);
        }

        /// <summary>
        /// Completion goes to DefaultAsyncCallbackHandler, which ends the send and cancels any
        /// long-running reporter.
        /// </summary>
        public bool BeginSendCommand(ProjectorCommand cmd)
        {
            log.Debug("BeginSendCommand - " + cmd.ToString());
            DataPacket[] packets = DoCreateCommandPackets(cmd);
            return Connection.BeginSend(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
        }

        public bool BeginSendCommand(ProjectorCommand cmd, int val)
        {
            log.Debug("BeginSendCommand - ProjectorCommand, int value");
            DataPacket[] packets = DoCreateCommandPackets(cmd, DataPacket.IntStr(val));
            return Connection.BeginSend(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
        }

        /// <summary>
        /// DoCreateCommandPackets returns a single packet, so setting the flags on the first entry
        /// covers the whole send. With longRunningCmd set, the send starts through
        /// ReportOnLongRunningTasks, which blocks until BeginSend returns and leaves a reporter
        /// raising LongRunningTask events until the callback cancels it.
        /// </summary>
        public bool BeginSendCommand(ProjectorCommand cmd, int val, bool fireAndForget, bool longRunningCmd = false)
        {
            log.Debug("BeginSendCommand - ProjectorCommand, int value, fireAndForget, longRunningCmd");
            DataPacket[] packets = DoCreateCommandPackets(cmd, DataPacket.IntStr(val));
            packets[0].IsFireAndForget = fireAndForget;
            packets[0].IsLongRunningCommand = longRunningCmd;
            bool result = false;
            if (longRunningCmd)
                result = ReportOnLongRunningTasks(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
            else
                result = Connection.BeginSend(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
            return result;
        }

        /// <summary>
        /// Same as the integer overload, without a value.
        /// </summary>
        public bool BeginSendCommand(ProjectorCommand cmd, bool fireAndForget, bool longRunningCmd = false)
        {
            log.Debug("BeginSendCommand - ProjectorCommand, fireAndForget, longRunningCmd");
            DataPacket[] packets = DoCreateCommandPackets(cmd);
            packets[0].IsFireAndForget = fireAndForget;
            packets[0].IsLongRunningCommand = longRunningCmd;
            bool result = false;
            if (longRunningCmd)
                result = ReportOnLongRunningTasks(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
            else
                result = Connection.BeginSend(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
            return result;
        }

        public bool BeginSendCommand(ProjectorCommand cmd, string val)
        {
            log.Debug("BeginSendCommand - ProjectorCommand, string value");
            DataPacket[] packets = DoCreateCommandPackets(cmd, val);
            return Connection.BeginSend(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
        }

        /// <summary>
        /// The caller's callback replaces DefaultAsyncCallbackHandler, so ending the send is the
        /// caller's job.
        /// </summary>
        public bool BeginSendCommand(ProjectorCommand cmd, int val, AsyncCallback callBack, object state)
        {
            log.Debug("BeginSendCommmand - ProjectoCommand, int value, callback, state");
            DataPacket[] packets = DoCreateCommandPackets(cmd, DataPacket.IntStr(val));

            return Connection.BeginSend(packets, callBack, state);
        }

        public bool BeginSendCommand(ProjectorCommand cmd, string val, AsyncCallback callBack, object state)
        {
            log.Debug("BeginSendCommand - ProjectorCommand, string value, callback, state");
            DataPacket[] packets = DoCreateCommandPackets(cmd, val);

            return Connection.BeginSend(packets, callBack, state);
        }

        /// <summary>
        /// Built directly rather than through DoCreateCommandPackets, so the packet is not
        /// rewritten for MLS forwarding; it carries the projector's own MAC and the format string
        /// as given.
        /// </summary>
        public bool BeginSendCommand(String format)
        {
            log.Debug("BeginSendCommand - string format");

            DataPacket dp = new DataPacket(ProjectorCommand.NONE, MAC) { GenericParameterFormat = format };

            DataPacket[] packets = new DataPacket[] { dp };
            return Connection.BeginSend(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
        }

        public bool BeginSendCommand(String format, string value)
        {
            log.Debug("BeginSendCommand - " + format + ":" + value);
            DataPacket dp = new DataPacket(ProjectorCommand.NONE, value, MAC) { GenericParameterFormat = format };

            DataPacket[] packets = new DataPacket[] { dp };
            return Connection.BeginSend(packets, new AsyncCallback(DefaultAsyncCallbackHandler), "Not handled");
        }

        /// <summary>
        /// Like the format overloads, this skips MLS rewriting. Exceptions while building or
        /// sending are logged and returned as false.
        /// </summary>
        public bool SendCommandExt(ProjectorCommand cmd, string cmdext)
        {
            log.Debug("SendCommandExt " + cmd.ToString() + " cmdext=" + cmdext);

            DataPacket[] packets;
            try
            {
                packets = new DataPacket[] { new DataPacket(cmd, MAC) {CmdExt = cmdext } };
                return Connection.Send(packets);
            }
            catch (Exception e)
            {
                log.Warn("SendCommandExt - " + e.Message);
            }
            return false;
        }
        #endregion

        #region  Read Data

        /// <summary>
        /// Returns false when the subclass provides no packets, as with the base
        /// CreateVariableCmdReadPackets, or when building or sending throws.
        /// </summary>
        protected virtual bool ReadVariableParameter(ProjectorCommand cmd)
        {
            DataPacket[] packets;
            try
            {
                packets = CreateVariableCmdReadPackets(cmd);
                if(packets == null || packets.Length==0)
                {
                    log.Warn("Failed to ReadVariableParameter " + cmd.ToString());
                    return false;
                }
                return Connection.Send(packets);
            }
            catch (Exception e)
            {
                log.Warn("ReadVariableParameter - " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// A blocking read with a timeout. Exceptions from packet creation or sending are logged
        /// and turned into false, and pollingcmd is passed to the client unchanged.
        /// </summary>
        public bool ReadParameter(ProjectorCommand[] cmd, int timeOut, bool pollingcmd = false)
        {
            DataPacket[] packets;
            try
            {
                packets = DoCreateReadPackets(cmd);

                return Connection.Send(packets, timeOut, pollingcmd);
            }
            catch (Exception e)
            {
                log.Warn("ReadParameter - " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// A value read for an enum setting, or the enum's smallest value when the number names no member.
        /// </summary>
        protected int BoundsCheck(Type enumtype, int dat)
        {
            // For example, for an int enum with members 2 and 5, a value of 5 is kept and a value
            // of 3 becomes 2. The enum must be int-based, because both IsDefined with an int and
            // the cast to int depend on that.
            return Enum.IsDefined(enumtype, dat) ? dat : Enum.GetValues(enumtype).Cast<int>().Min();
        }

        /// <summary>
        /// Tells the listeners that the projector's status changed.
        /// </summary>
        protected void FireStatusChanged()
        {
            UpdateStatus();
        }

        public bool ReadParameter(ProjectorCommand cmd, int timeOut)
        {
            return ReadParameter(new[] { cmd }, timeOut);
        }

        /// <summary>
        /// Uses the client's default timeout; failures are logged and returned as false.
        /// </summary>
        public bool ReadParameter(ProjectorCommand[] parameters)
        {
            try
            {
                return Connection.Send(DoCreateReadPackets(parameters));
            }
            catch (Exception e)
            {
                log.Warn("ReadParameter :" + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Completion goes to DefaultAsyncCallbackHandler.
        /// </summary>
        public bool BeginReadParameter(ProjectorCommand parameter)
        {
            log.Debug("BeginReadParameter - ProjectorCommand");
            return BeginReadParameter(new ProjectorCommand[] { parameter }, new AsyncCallback(DefaultAsyncCallbackHandler), "Not Handled");
        }

        public bool BeginReadParameter(ProjectorCommand parameter, AsyncCallback callBack, object state)
        {
            return BeginReadParameter(new ProjectorCommand[] { parameter }, callBack, state);
        }

        public bool BeginReadParameter(ProjectorCommand[] parameters, AsyncCallback callBack, object state)
        {
            try
            {
                return Connection.BeginSend(DoCreateReadPackets(parameters), callBack, state);
            }
            catch (Exception e)
            {
                log.Warn("BeginReadParameter :" + e.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns the client's async result for callers that track the batch themselves, or null
        /// when packet creation or the call throws.
        /// </summary>
        public IAsyncResult BeginReadParameterBulk(ProjectorCommand[] parameters, AsyncCallback callBack, object state)
        {
            try
            {
                return Connection.BeginSendBulk(DoCreateReadPackets(parameters), callBack, state);
            }
            catch (Exception e)
            {
                log.Warn("BeginReadParameter :" + e.Message);
            }

            return null;
        }

        /// <summary>
        /// Works only while connected. The token is cancelled before EndSend, so the reporter stops
        /// even if EndSend throws.
        /// </summary>
        public void EndReadParameter(IAsyncResult asyncResult)
        {
            if (Connection.IsConnected)
            {
                log.Debug("EndReadParameter: attempting to cancel token source");
                CancelCancellationTokenSource();
                Connection.EndSend(asyncResult);
            }
        }

        /// <summary>
        /// Does nothing when the connection is down.
        /// </summary>
        public void CancelReadParameter(IAsyncResult asyncResult)
        {
            if (Connection.IsConnected)
                Connection.CancelSend(asyncResult);
        }

        #endregion

        #region Set Data

        /// <summary>
        /// A single write with a timeout. Unlike the read helpers it has no try/catch, so
        /// exceptions reach the caller.
        /// </summary>
        public bool WriteParameter(ProjectorCommand cmds, int timeOut)
        {
            log.Debug("WriteParameter - ProjectorCommand, int timeOut");
            DataPacket[] packets = DoCreateWritePackets(new ProjectorCommand[] { cmds});
            return Connection.Send(packets, timeOut, false);
        }

        public bool WriteParameter(ProjectorCommand[] cmds)
        {
            log.Debug("WriteParameter - ProjectorCommand[]");
            DataPacket[] packets = DoCreateWritePackets(cmds);
            return Connection.Send(packets);
        }

        public bool BeginWriteParameter(ProjectorCommand cmd)
        {
            log.Debug("BeginWriteParameter: " + cmd.ToString());
            return BeginWriteParameter(new ProjectorCommand[] { cmd }, new AsyncCallback(DefaultAsyncCallbackHandler), "Not Handled");
        }

        public bool BeginWriteParameter(ProjectorCommand cmd, bool fireAndForget)
        {
            log.Debug("BeginWriteParameter-fireAndForget:" + cmd.ToString());
            return BeginWriteParameter(new ProjectorCommand[] { cmd }, new AsyncCallback(DefaultAsyncCallbackHandler), "Not Handled", fireAndForget);
        }

        public bool BeginWriteParameter(params ProjectorCommand[] parameters)
        {
            log.Debug("BeginWriteParameter - ProjectorCommand[]");
            return BeginWriteParameter(parameters, new AsyncCallback(DefaultAsyncCallbackHandler), "Not Handled");
        }

        public bool BeginWriteParameter(ProjectorCommand parameter, AsyncCallback callBack, object state)
        {
            log.Debug("BeginWriteParameter,callback, state: " + parameter.ToString());
            return BeginWriteParameter(new ProjectorCommand[] { parameter }, callBack, state);
        }

        public bool BeginWriteParameter(ProjectorCommand[] cmds, AsyncCallback callBack, object state)
        {
            log.Debug("BeginWriteParameter - ProjectorCommand[], callback, state");
            DataPacket[] packets = DoCreateWritePackets(cmds);

            return Connection.BeginSend(packets, callBack, state);
        }

        public IAsyncResult BeginWriteParameterBulk(ProjectorCommand[] cmds, AsyncCallback callBack, object state)
        {
            DataPacket[] packets = DoCreateWritePackets(cmds);

            return Connection.BeginSendBulk(packets, callBack, state);
        }


        /// <summary>
        /// fireAndForget is applied to every packet, and the long-running flag is cleared on each.
        /// </summary>
        public bool BeginWriteParameter(ProjectorCommand[] cmds, AsyncCallback callBack, object state, bool fireAndForget)
        {
            log.Debug("BeginWriteParameter - ProjectorCommand[], callback, state, fireAndForget");
            DataPacket[] packets = DoCreateWritePackets(cmds);

            SetPacketProperty(packets, fireAndForget);

            return Connection.BeginSend(packets, callBack, state);
        }

        /// <summary>
        /// Unlike EndReadParameter, this cancels and ends the send without checking the connection
        /// state.
        /// </summary>
        public void EndWriteParameter(IAsyncResult asyncResult)
        {
            log.Debug("EndWriteParameter - asyncResult");
            CancelCancellationTokenSource();
            Connection.EndSend(asyncResult);

        }

        public void CancelWriteParameter(IAsyncResult asyncResult)
        {
            log.Debug("CancelWriteParameter - asyncResult - isConnected: " + Connection.IsConnected.ToString());
            if (Connection.IsConnected)
                Connection.CancelSend(asyncResult);
        }
        #endregion

        #region  Command / Data Queue Management

        /// <summary>
        /// Does nothing when there is no connection.
        /// </summary>
        public void ClearQueue()
        {
            log.Debug("ClearQueue");

            Connection?.ClearQueue();
        }

        /// <summary>
        /// Zero when there is no connection. In an MLS group this is the controller's queue.
        /// </summary>
        public int QueueCount
        {
            get
            {
                return Connection == null ? 0 : Connection.QueueCount;
            }
        }

        /// <summary>
        /// Write-only. It is ignored while no connection exists and is not remembered for a later
        /// Connect.
        /// </summary>
        public bool DoRetrySend
        {
            set
            {
                if (Connection != null) Connection.DoRetrySend = value;
            }
        }


        /// <summary>
        /// LaunchMask is invoked without a null check, so a handler must be attached first, or the
        /// call throws NullReferenceException.
        /// </summary>
        public void DoLaunchMask()
        {
            LaunchMask(this, new LaunchMaskEventArgs(this));
        }

        #endregion
        
        #region Create Packets      
        /// <summary>
        /// Returns null by default, which ReadVariableParameter reports as a failure; subclasses
        /// override it to support variable reads.
        /// </summary>
        protected virtual DataPacket[] CreateVariableCmdReadPackets(ProjectorCommand cmd)
        {
            return null;
        }

        /// <summary>
        /// Every read packet built by the subclass passes through here, which is where MLS
        /// forwarding is applied.
        /// </summary>
        private DataPacket[] DoCreateReadPackets(ProjectorCommand[] cmd)
        {
            DataPacket[] dplist = CreateReadPackets(cmd);
            if (InMLSControllerGroup)
                FwdMLSPacket(dplist);
            return dplist;

        }

        /// <summary>
        /// A null value or message becomes an empty string, so a plain command is a single packet
        /// with an empty value and message, addressed to this projector's MAC.
        /// </summary>
        private DataPacket[] DoCreateCommandPackets(ProjectorCommand cmd, string val = null, string msg = null)
        {
            if (val == null) val = string.Empty;
            if (msg == null) msg = string.Empty;
            DataPacket dp = new DataPacket(cmd, val, MAC) { Message = msg };
            DataPacket[] dplist = new DataPacket[] { dp };
            if (InMLSControllerGroup)
                FwdMLSPacket(dplist);

            return dplist;

        }

        /// <summary>
        /// For a member of an MLS group, each packet is re-addressed to the controller's MAC,
        /// tagged with this projector's Type in CmdPre, and given this projector as its sent
        /// handler, so the controller's connection routes the completion back here. Without a
        /// controller, the packets are left as built.
        /// </summary>
        private void FwdMLSPacket(DataPacket[] dplist)
        {

            if ((dplist != null) && (MLSProjectorCtrl != null))
            {
                string mlsControllerMAC = MLSProjectorCtrl.CntrlProjectorInformation.MAC;
                string source = this.Information.Type;
                for (int i = 0; i < dplist.Length; i++)
                {
                    dplist[i].OnCommandSentHandler = this;
                    dplist[i].MAC = mlsControllerMAC;
                    dplist[i].CmdPre = source;
                }
            }
        }

        // virtual function to support multi-lan projector
        public virtual Projector FindInMLSControllerGroup(string compID)
        {
            return null;
        }

        private DataPacket[] DoCreateWritePackets(ProjectorCommand[] cmd)
        {
            DataPacket[] dplist = CreateWritePackets(cmd);
            if (InMLSControllerGroup)
                FwdMLSPacket(dplist);
            return dplist;
        }

        /// <summary>
        /// Null arrays are ignored. longrun defaults to false, so callers that pass only fireforget
        /// also clear any long-running flag.
        /// </summary>
        private void SetPacketProperty(DataPacket[] dplist, bool fireforget = false, bool longrun = false)
        {
            if (dplist == null) return;

            for (int i = 0; i < dplist.Length; i++)
            {
                dplist[i].IsFireAndForget = fireforget;
                dplist[i].IsLongRunningCommand = longrun;
            }
        }


        #endregion

        /// <summary>
        /// Default completion for sends started without a caller callback. It stops any
        /// long-running reporter and ends the send; when disconnected it does neither, so a
        /// reporter keeps running until the next cancel.
        /// </summary>
        private void DefaultAsyncCallbackHandler(IAsyncResult asyncResult)
        {
            log.Debug("DefaultAsyncCallbackHandler");
            if (Connection != null && Connection.IsConnected)
            {
                CancelCancellationTokenSource();
                Connection.EndSend(asyncResult);
            }
        }

        #region  Generic Projector Support

        /// <summary>
        /// The generic-projector hooks do nothing by default: set and get report false, and
        /// command-only execution reports true.
        /// </summary>
        public virtual bool SetCommandValue(DataPacket dat)
        {
            return false;

        }

        public virtual bool GetCommandValue(DataPacket dat)
        {
            return false;
        }

        //**** fire and forget command
        public virtual bool ExeCommandOnly(DataPacket dat)
        {
            return true;
        }

        /// <summary>
        /// Null means no parameter dictionary is available.
        /// </summary>
        public virtual Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Counts and re-raises a sent packet together with its response. An override that does not
        /// call the base loses the SentCount increment and the CommandSent event.
        /// </summary>
        protected virtual void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            this.SentCount++;

            CommandSent?.Invoke(this, new ProjectorDataEventArgs(this, e.Command, e.Response));
        }

        protected virtual void OnMLSProjectorRemove(ProjectorCommand cmd, string[] macs = null)
        {
            MLSProjectorStatus?.Invoke(this, new MLSProjectorStatusEventArgs(this, cmd, macs));
        }

        /// <summary>
        /// When no information is given, the projector's own Information is sent.
        /// </summary>
        protected virtual void OnMLSProjectorDataUpdate(ProjectorCommand cmd, ProjectorInformation pi = null)
        {
            if (pi == null) pi = Information;
            MLSProjectorData?.Invoke(this, new MLSProjectorDataUpdateEventArgs(this, cmd, pi, null));
        }

        // Real time event - no delay on caller to return
        protected virtual void OnConnectionError(object sender, ConnectionErrorEventArgs e)
        {
            // Counts the error first, then builds the arguments; an empty MAC in them is filled
            // with this projector's MAC so listeners can tell projectors apart.
            this.ErrorCount++;

            ProjectorErrorEventArgs evt = new ProjectorErrorEventArgs(Information, e.Exception, e.Description, e.Packet);

            if (evt.MAC == string.Empty) evt.SetMAC(this.MAC);

            ConnectionError?.Invoke(this, evt);
        }

        /// <summary>
        /// Sends one packet as a UDP broadcast from the network card address held in Information,
        /// bypassing the client and its queue. A null or empty byte form is logged and dropped. On
        /// success, CommandSent is raised with an empty response; on an exception, the packet is
        /// marked as a network error, ConnectionError is raised, and the exception is rethrown to
        /// the caller.
        /// </summary>
        internal void BroadcastUDPCommand(DataPacket command)
        {
            if (command == null) return;

            log.Debug("BroadcastUDPCommand: " + command.Command.ToString());

            byte[] packet = command.ToUdpCommand();

            if (packet == null || packet.Length == 0)
            {
                log.Warn("BroadcastUDPCommand failed to decode command: " + command.Command.ToString());
                return;
            }

            try
            {
                bool success = UDPClient.BroadcastUDPCommand(Information.NicIPAddress, packet);

                if (success)
                {
                    CommandSent?.Invoke(this, new ProjectorDataEventArgs(this, command, DataPacket.Empty));
                }
                else
                    log.Warn("BroadcaostUDPCommand failed to send command");

            }
            catch (Exception exc)
            {
                log.Warn("BroadcaostUDPCommand: " + exc.Message);
                command.SetPacketError(DataPacket.PacketError.NetworkError);
                ProjectorErrorEventArgs evt = new ProjectorErrorEventArgs(Information, exc, exc.Message, command);

                if (evt.MAC == string.Empty) evt.SetMAC(this.MAC);

                ConnectionError?.Invoke(this, evt);
                throw exc;
            }

        }

        #region  Helpers
       
        /// <summary>
        /// False when no connection exists.
        /// </summary>
        public bool IsBusy => this.Connection == null ? false : this.Connection.IsBusy;

        /// <summary>
        /// don't want to expose the connection
        /// </summary>

        public bool IsActive =>  InMLSControllerGroup ? Information.Status.IsActive : (IsConnected && Information.Status.IsActive);

        public bool IsConnected => Connection == null ? false : Connection.IsConnected;

        public int AsyncProgress => Connection == null ? 0 : Connection.AsyncProgress;

        /// <summary>
        /// A serial number starting with '#' marks a virtual projector. For example, "#12" gives
        /// true, and an empty serial number gives false.
        /// </summary>
        public bool IsVirtualProjector
        {
            get
            {
                if (Information.SerialNo.Length > 0)
                    return (Information.SerialNo[0] == '#');

                return false;
            }
        }

        public virtual bool IsMLSHeadProjector => false;

        public virtual bool IsMLSSourceProjector => false;

        public virtual bool IsMLSController => false;


        /// <summary>
        /// True for every connection type except RS232.
        /// </summary>
        public bool IsNetworkedProjector => !(this.ConnectionType == ConnectionType.RS232);

        public bool IsGenericProjector => Information.IsAlleFenProjector;

        public virtual bool Is3DProjector => true;

        public virtual bool SupportsBlanking => true;

        public virtual bool SupportsLampCompensation => false;

        public bool IsDeltaProjector => Information.IsDeltaProjector;

        public virtual bool CanSetIPByUDP => false;

        public virtual bool HasRouterInstalled => false;

        /// <summary>
        /// Read from the current status, so it needs Information to be present.
        /// </summary>
        public virtual int LampCount => Information.Status.LampCount;

        public virtual int WarpSlotID => 0;

        public virtual int MaskSlotID => 0;

        // for generic requirements for when warp/mask slot does not exists
        public int GenericWarpId { get; set; }

        public int GenericLanMode { get; set; }

        public float[] GenericMcgdData { get; set; }

        public float[] GenericTcgd1Data { get; set; }

        public float[] GenericTcgd2Data { get; set; }

        #endregion

        #region Long Running Tasks and Cancellations

        /// <summary>
        /// This function is used to display onscreen message boards during long running processes
        /// </summary>
        /// <param name="commands"></param>
        /// <param name="completedCallback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        private bool ReportOnLongRunningTasks(DataPacket[] commands, AsyncCallback completedCallback, object state)
        {

            // Each long-running command stops the previous reporter and replaces the shared source
            // and token. Only the most recent one can be cancelled through CancelCancellationTokenSource.
            CancelCancellationTokenSource();
            // Each call gets a new source. This call's reporter disposes it, not the next call.
            var cts = new CancellationTokenSource();
            var token = cts.Token;
            _cancellationTokenSource = cts;
            _cancellationToken = token;
            // Written by the send task and read after Wait, which orders the write before the
            // read.
            var result = false;

            // task to begin sending the command (asynchronously)
            var sendTask = Task.Run(() =>
            {
                // BeginSend runs on a pool thread. The method waits for it after both tasks are
                // queued, then returns its result variable.
                result = Connection.BeginSend(commands, completedCallback, state);
            }, token);

            // The reporter task is not awaited: the method returns while the task keeps raising
            // progress events.
            Task.Run(() =>
            {
                try
                {
                    // Only the first packet's command names the task in the events.
                    var commandName = commands[0].Command.ToString();
                    try
                    {
                        // notify the event caller that we're starting
                        LongRunningTask?.Invoke(this, new LongRunningTaskEventArgs(this, commandName, "Starting"));
                        // Cancellation is the only way out of this loop, so a send that never
                        // reaches a cancelling path keeps reporting.
                        while (!token.IsCancellationRequested)
                        {
                            // Returns as soon as the token is cancelled, so "Completed" follows a
                            // cancel without waiting out the full interval.
                            token.WaitHandle.WaitOne(_longRunningTaskSleepFor);
                            LongRunningTask?.Invoke(this, new LongRunningTaskEventArgs(this, commandName, "Still Running"));
                        }
                        // if we broke out the loop, notify the event caller that the task is completed
                        LongRunningTask?.Invoke(this, new LongRunningTaskEventArgs(this, commandName, "Completed"));
                        // check to see if the task has been canceled.
                        token.ThrowIfCancellationRequested();
                    }
                    // called if the task was canceled
                    catch (OperationCanceledException exc)
                    {
                        log.Debug($"ReportOnLongRunningTasks (asyncCallback) exception: {exc.Message}");
                    }
                }
                finally
                {
                    // The reporter disposes the source it captured locally. A later
                    // Cancel on that same instance then throws ObjectDisposedException.
                    cts.Dispose();
                }
            }, token);

            // If the token is cancelled before the send task starts, Wait throws an
            // AggregateException wrapping the cancellation; it is logged, and the method returns
            // false.
            try
            {
                sendTask.Wait();
            }
            catch (AggregateException exc)
            {
                log.Debug($"ReportOnLongRunningTasks (send) exception: {exc.Message}");
            }

            return result;
        }

        /// <summary>
        /// Called before every EndSend and at the start of each long-running send. Any exception
        /// from Cancel is swallowed, such as ObjectDisposedException for a source its reporter has
        /// already disposed, or an exception thrown by a cancellation callback.
        /// </summary>
        private void CancelCancellationTokenSource()
        {
            try
            {
                if (_cancellationTokenSource != null)
                    _cancellationTokenSource.Cancel();
            }
            catch { }
        }

        #endregion
    }
}
