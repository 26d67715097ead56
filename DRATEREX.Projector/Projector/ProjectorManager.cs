/*
 * Keeps one process-wide table of projectors keyed by MAC address, filled from UDP discovery
 * packets, MLS status polls and explicit creation calls. Start starts a watchdog timer and two
 * UDPDiscovery listeners plus a UDPDiagnostics listener. Discovery data is merged into existing
 * projectors or used to build new ones through the plug-in factory. The watchdog periodically
 * marks projectors active or inactive from the age of their last discovery packet. Projector and
 * listener events are forwarded to static public events, mostly only while _isRunning is set.
 * Shutdown clears that flag first and then tears down the timer, the listeners, every projector
 * and any virtual projector processes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Threading;
using System.Diagnostics;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;

namespace DRATEREX.Projector
{
    /******************************************************************************
      ProjectorManager.cs
 
      Facade for management and communications with projectors.
    *******************************************************************************/
    public sealed class ProjectorManager
    {
        /// <summary>
        /// Shared logger for every static member of this class.
        /// </summary>
        static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorManager));

        /// <summary>
        /// Maps the MAC passed to the command line of each virtual projector this class launched to
        /// its process id, so Shutdown can end that process later.
        /// </summary>
        static Dictionary<string, int> _virtualProjectors = null;
        /// <summary>
        /// Managed projectors keyed by MAC address; every read or write goes through a lock on
        /// _synchObject except the count in the ClearProjectorQueues log line.
        /// </summary>
        static Dictionary<string, Projector> _projectors = null;
        /// <summary>
        /// Guards _projectors only; event subscription uses the separate _eventObject, so
        /// subscribing never waits on the projector table.
        /// </summary>
        static readonly object _synchObject = null;
        /// <summary>
        /// Guards adds and removes on the private event fields behind the public event accessors.
        /// </summary>
        static readonly object _eventObject = null;

        static WatchDog _watchDogTimer = null;
        /// <summary>
        /// TCP port handed to the next virtual projector; each CreateVirtualProjector call that
        /// reaches SetPort takes the current value and increments it, so the first gets 7100 and
        /// the next 7101.
        /// </summary>
        static int _nextVirtualTcpPort = 7100;
        /// <summary>
        /// Volatile because it is written by Start and Shutdown and read from pool threads, the
        /// watchdog and listener callbacks that decide whether to forward events.
        /// </summary>
        static volatile bool _isRunning = false;
        /// <summary>
        /// The three WaitCallback delegates are built once in the static constructor and reused for
        /// every ThreadPool.QueueUserWorkItem call.
        /// </summary>
        static readonly WaitCallback _statusReceivedCallback = null;
        static readonly WaitCallback _statusChangedCallback = null;
        static readonly WaitCallback _diagsReceivedCallback = null;

        /// <summary>
        /// Copied into each projector when CreateProjector builds it, so changing it later affects
        /// only projectors created afterwards.
        /// </summary>
        public static int MaxCmdQueue { get; set; } = 0;

        /// <summary>
        /// Wait time handed to the watchdog in Start, so liveness is rechecked on that cadence.
        /// </summary>
        const int UDP_WATCHDOG_INTERVAL = 5000;

        const int DISCOVERY_INTERVAL = 5000;
        /// <summary>
        /// A non-COM projector counts as active only while its last discovery time is less than
        /// this many milliseconds old.
        /// </summary>
        const int DISCOVERY_TIMEOUT = 15000;
        /// <summary>
        /// Milliseconds CloseVirtualProjectors waits for a process to exit after CloseMainWindow
        /// before killing it.
        /// </summary>
        const int THREAD_ABORT_TIMEOUT = 500;

        static UDPDiscovery brdDiscovery = null;
        static UDPDiscovery mltDiscovery = null;
        static UDPDiagnostics udpDiagnostics = null;

        /// <summary>
        /// Construct ProjectorManager.
        /// </summary>
        static ProjectorManager()
        {
            // The static constructor runs before any static member is used, so the tables, lock
            // objects and callbacks exist before Start or any creation call.
            _projectors = new Dictionary<string, Projector>();
            _virtualProjectors = new Dictionary<string, int>();
            _synchObject = new object();
            _eventObject = new object();
            _statusChangedCallback = new WaitCallback(OnProjectorStatusChangedCallback);
            _statusReceivedCallback = new WaitCallback(OnStatusReceivedCallback);
            _diagsReceivedCallback = new WaitCallback(OnDiagnosticsReceivedCallback);
        }

        /// <summary>
        /// Runs on a pool thread queued by UpdateDiscoveryStatus and raises StatusChanged with the
        /// sender string "ProjectorManager".
        /// </summary>
        internal static void OnProjectorStatusChangedCallback(object data)
        {
            // Work items queued before Shutdown may still run afterwards; this check drops them.
            if (!_isRunning) return;

            ProjectorStatusEventArgs args = data as ProjectorStatusEventArgs;
            if (args == null || args.Projector == null) return;

            // The same event reports both IP changes and activity changes; IPChanged only chooses
            // what is logged.
            if (args.IPChanged)
                log.Debug("IP Changed: " + args.Projector.Information.IpAddress);
            else
                log.Debug("Status Changed: " + args.Projector.Status.ToString());

            // The null-conditional reads the delegate field once, so a concurrent unsubscribe
            // cannot null it between the check and the call.
            _projectorStatusChangedEventHandler?.Invoke("ProjectorManager", args);
        }

        /// <summary>
        /// Runs on a pool thread queued by ProcessDiscoveryInformation when a projector is new or
        /// its address was just refreshed, and raises StatusReceived.
        /// </summary>
        internal static void OnStatusReceivedCallback(object data)
        {
            if (!_isRunning) return;

            ProjectorStatusEventArgs args = data as ProjectorStatusEventArgs;
            log.Debug("Status Received: " + args.ToString());
            _statusReceivedEventHandler?.Invoke("ProjectorManager", args);
        }

        /// <summary>
        /// Pool-thread target that forwards its argument to DiagnosticsReceived when it is the
        /// expected diagnostics type; otherwise subscribers receive null.
        /// </summary>
        internal static void OnDiagnosticsReceivedCallback(object data)
        {
            log.Debug("OnDiagnosticsReceivedCallback - isRunning: " + _isRunning.ToString());
            if (!_isRunning) return;

            DRATEREX.Tools.Comms.ProjectorDiagnosticEventArgs args = data as DRATEREX.Tools.Comms.ProjectorDiagnosticEventArgs;
            _diagnosticsReceivedEventHandler?.Invoke("ProjectorManager", args);
        }

        /// <summary>
        /// Used to determine the liveness of projector network objects.
        /// </summary>
        internal static void OnWatchDogTimerElapsed()
        {
            // Raised by the watchdog on its own schedule, so it may still fire briefly around
            // Shutdown.
            if (!_isRunning) return;

            // Works on a snapshot copy, so projectors added or removed during the loop do not
            // disturb the iteration and no lock is held while statuses are updated.
            Projector[] projectors = Projectors;
            if (projectors == null) return;

            for (int i = 0; i < projectors.Length; i++)
            {
                Projector projector = projectors[i];
                if (projector == null) continue;

                // Do not update the discovery status if projector is controlled by an MLS; 
                // Use MLS poll data.
                if (projector.InMLSControllerGroup) continue;

                // True only when the projector's active flag flipped, for example after no
                // discovery packet for 15000 ms.
                if (UpdateDiscoveryStatus(projector, false))
                {
                    // Handle the case where the the model was powered-off using front buttons and UDP polling timed out
                    if (!projector.IsActive && projector.IsMLSController)
                    {
                        // Force drive off and update interface.
                        projector.Power = false;
                        // A MLS controller that went inactive is forced to power off so its
                        // interface reflects the lost connection.
                        projector.UpdateStatus(null);
                    }
                }
            }
       }
        #region Properties ...

        /// <summary>
        /// Returns a new array on each call, copied under the lock; an empty table gives an empty
        /// array, not null.
        /// </summary>
        public static Projector[] Projectors
        {
            get
            {
                Projector[] projectors = null;
                lock (_synchObject)
                {
                    projectors = new Projector[_projectors.Count];
                    _projectors.Values.CopyTo(projectors, 0);
                }
                return projectors;
            }
        }
        #endregion

        #region EventHandler and Event members ...

        // Discovery control events start
        private static void OnDiscoveryDataEventHandler(object sender, DiscoveryDataEventArgs args)
        {
            // Discovery data is converted to an array before processing, so the listener's
            // collection is not iterated while it may change.
            if (args == null || args.response == null) return;
            ProcessDiscoveryInformation(args.response.ToArray());
        }

        private static void OnDiscoveryErrorEventHandler(object sender, DiscoveryErrorEventArgs args)
        {
            // Discovery errors are forwarded with the listener as sender, and only while running.
            if (_isRunning && _discoveryErrorEventHandler != null) _discoveryErrorEventHandler(sender, args);
        }

        internal static void OnProjectorDiagnosticMsg(object sender, DRATEREX.Tools.Comms.ProjectorDiagnosticEventArgs e)
        {
            // Used both for projector diagnostic events and for the UDPDiagnostics listener; both
            // paths reach DiagnosticsReceived.
            if (!_isRunning) return;
            if (_diagnosticsReceivedEventHandler != null)
                _diagnosticsReceivedEventHandler(sender, e);
        }

        internal static void OnProjectorConnectionError(object sender, ProjectorErrorEventArgs e)
        {
            // Connection errors from individual projectors are passed through unchanged, with the
            // projector as sender.
            if (_isRunning)
                _connectionErrorEventHandler?.Invoke(sender, e);
        }

        internal static void OnProjectorCommandSent(object sender, ProjectorDataEventArgs e)
        {
            if (_isRunning)
                _commandSentEventHandler?.Invoke(sender, e);
        }

        internal static void OnMLSProjectorStatus(object sender, MLSProjectorStatusEventArgs e)
        {
            // Unlike most forwarders, this one has no _isRunning check, so MLS status is forwarded
            // even after Shutdown.
            if (e != null) log.Debug("OnMLSProjectorStatus for :" + e.Command.ToString());
            if (_MLSProjectorStatusEventHandler != null) _MLSProjectorStatusEventHandler(sender, e);
        }

        /// <summary>
        /// Named poll updates trigger the sending of additional queries in the projector driver layer.
        /// </summary>
        internal static void OnMLSProjectorDataUpdate(object sender, MLSProjectorDataUpdateEventArgs e)
        {
            // The command is logged before the running check, so late updates still appear in the
            // log.
            if (e != null) log.Debug("OnMLSProjectorDataUpdate :" + e.Command.ToString());

            if (!_isRunning) return;

            // Only MLS_GET_PROJECTOR_STATUS does work here; every command, handled or not, is
            // still forwarded below.
            switch (e.Command)
            {
                case ProjectorCommand.MLS_GET_CUE:
                    break;

                case ProjectorCommand.MLS_GET_FILES:
                    break;

                case ProjectorCommand.MLS_GET_PROJECTOR_STATUS:
                    Projector projector = null;
                    lock (_synchObject)
                    {
                        // A projector polled through an MLS controller is matched by MAC like any
                        // discovered one.
                        _projectors.TryGetValue(e.PInfo.MAC, out projector);
                    }


                    // Only unknown MACs get a new projector; an existing entry is left as it is.
                    if (projector == null)
                    {
                        projector = CreateProjector(e.PInfo);
                        // The active flag is taken from the MLS status position, not from
                        // discovery timing, because the watchdog skips projectors in an MLS group.
                        e.PInfo.Status.IsActive = ProjectorStatusMLS.IsActiveComponent(e.PInfo.MLSStatusPos);
                        // The sender must be the controller for the child projector to be linked
                        // to it.
                        IMLSCntrl MLSCon = sender as IMLSCntrl;
                        if (projector != null && MLSCon != null)
                        {
                            // Set the reference to the MLSController in the Projector class
                            projector.MLSProjectorCtrl = MLSCon;
                            // Setting ChildProjector on the arguments lets subscribers of the
                            // forwarded event reach the new projector.
                            e.ChildProjector = projector;
                        }
                        else
                            log.Warn("Failed to create projector: " + e.PInfo?.ToString());
                    }
                    break;

                default:
                    break;
            }
            // Forwarded after the switch so the arguments already carry any projector created
            // above.
            if (_MLSProjectorDataUpdateEventHandler != null) _MLSProjectorDataUpdateEventHandler(sender, e);
        }

        /// <summary>
        /// Long-running task notices are passed through only while running.
        /// </summary>
        internal static void OnLongRunningTask(object sender, LongRunningTaskEventArgs e)
        {
            if (_isRunning)
                _longRunningTaskEventHandler?.Invoke(sender, e);
        }

        internal static void OnLaunchMask(object sender, LaunchMaskEventArgs e)
        {
            // The launch mask request is logged with the running flag before being forwarded, so
            // dropped requests can be seen.
            log.Debug("OnLaunchMask - isRunning: " + _isRunning.ToString());
            if (_isRunning && _launchMaskEventHandler != null)
                _launchMaskEventHandler(sender, e);
        }

        #endregion

        #region Start, Stop, etc ...
        /// <summary>
        /// Start ProjectorManager.
        /// </summary>
        public static void Start()
        {
            // Start does nothing when already running, so repeated calls do not create a second
            // timer or listener set.
            log.Debug("Start _isRunning=" + _isRunning.ToString());
            if (!_isRunning)
            {
                // Set before the timer and listeners start so their first events are not dropped
                // by the running checks.
                _isRunning = true;

                int wt, io;
                // Make sure there are lots of threads open for processing
                ThreadPool.GetMaxThreads(out wt, out io);
                // Doubles the worker-thread limit while keeping the I/O limit; a maximum of 1000
                // workers, for example, becomes 2000. Status callbacks and projector work are
                // queued to the pool.
                ThreadPool.SetMaxThreads(wt * 2, io);

                _watchDogTimer = new WatchDog
                {
                    ID = "ProjectManager"
                };
                // The watchdog calls OnWatchDogTimerElapsed after each wait of
                // UDP_WATCHDOG_INTERVAL.
                _watchDogTimer.SetWaitTime(UDP_WATCHDOG_INTERVAL);
                _watchDogTimer.EventHandler += OnWatchDogTimerElapsed;
                _watchDogTimer.Start();

                // Discovery starts last, after the watchdog is set up.
                StartDiscovery();
            }
        }

        /// <summary>
        /// Each listener is stopped before its handlers are detached and the field is nulled, so a
        /// second call finds nothing to stop.
        /// </summary>
        private static void StopDiscovery()
        {
            if (brdDiscovery != null)
            {
                brdDiscovery.StopTask();
                // A new delegate for the same static method compares equal to the one added, so
                // this removal matches the subscription made in StartDiscovery.
                brdDiscovery.DiscoveryDataEvent -= new DiscoveryDataEventHandler(OnDiscoveryDataEventHandler);
                brdDiscovery.DiscoveryErrorEvent -= new DiscoveryErrorEventHandler(OnDiscoveryErrorEventHandler);
                brdDiscovery = null;
            }
            if (mltDiscovery != null)
            {
                mltDiscovery.StopTask();
                mltDiscovery.DiscoveryDataEvent -= new DiscoveryDataEventHandler(OnDiscoveryDataEventHandler);
                mltDiscovery.DiscoveryErrorEvent -= new DiscoveryErrorEventHandler(OnDiscoveryErrorEventHandler);
                mltDiscovery = null;
            }
            if (udpDiagnostics != null)
            {
                udpDiagnostics.StopTask();
                udpDiagnostics.DiagnosticsData -= new ProjectorDiagnosticsEventHandler(OnProjectorDiagnosticMsg);
                udpDiagnostics = null;
            }
        }

        /// <summary>
        /// Can be called while listeners exist; the old ones are stopped first so no handler is
        /// subscribed twice.
        /// </summary>
        private static void StartDiscovery()
        {
            StopDiscovery();

            // Two UDPDiscovery instances, built with true and with false, feed the same data and
            // error handlers, so ProcessDiscoveryInformation must tolerate the same projector
            // arriving from both.
            brdDiscovery = new UDPDiscovery(true);
            brdDiscovery.DiscoveryDataEvent += new DiscoveryDataEventHandler(OnDiscoveryDataEventHandler);
            brdDiscovery.DiscoveryErrorEvent += new DiscoveryErrorEventHandler(OnDiscoveryErrorEventHandler);
            brdDiscovery.Connect();

            mltDiscovery = new UDPDiscovery(false);
            mltDiscovery.DiscoveryDataEvent += new DiscoveryDataEventHandler(OnDiscoveryDataEventHandler);
            mltDiscovery.DiscoveryErrorEvent += new DiscoveryErrorEventHandler(OnDiscoveryErrorEventHandler);
            mltDiscovery.Connect();

            // The diagnostics listener raises OnProjectorDiagnosticMsg directly rather than
            // through a pool callback.
            udpDiagnostics = new UDPDiagnostics();
            udpDiagnostics.DiagnosticsData += new ProjectorDiagnosticsEventHandler(OnProjectorDiagnosticMsg);
            udpDiagnostics.Connect();
        }

        /// <summary>
        /// Merges one batch of discovery records into the projector table: known MACs are refreshed
        /// and unknown MACs become new projectors. Null or empty input is ignored.
        /// </summary>
        internal static void ProcessDiscoveryInformation(ProjectorInformation[] pinfolist)
        {
            if (pinfolist == null || pinfolist.Length == 0)
                return;

            foreach (ProjectorInformation pinfo in pinfolist)
            {
                Projector projector = null;
                // The lock covers only the lookup; the projector is updated outside it.
                lock (_synchObject)
                {
                    _projectors.TryGetValue(pinfo.MAC, out projector);
                }
                // A known projector with a blank IP or no connection takes the branch below; a
                // connected one with an address goes to the else branch.
                if (projector != null)
                {
                    // Recreate projector if the original detection failed to get a valid IP address; 
                    // this can happen during boot-up when DHCP has not acquired an IP.
                    if (projector.Information.IsBlankIpAddress || !projector.IsConnected)
                    {
                        // If the projector is not connected, set the IP, port and isConnect=false
                        // and try the connection again.
                        log.Debug("Blank IP or disconnected: " + projector.ModelType.ToString());
                        // Address, port, NIC data and discovery time are copied from the packet so
                        // the next connection attempt uses the latest values.
                        projector.Information.SetIpAddress(pinfo.IpAddress);
                        projector.Information.PortNo = pinfo.PortNo;
                        projector.Information.NicIPAddress = pinfo.NicIPAddress;
                        projector.Information.NicIPSubnet = pinfo.NicIPSubnet;
                        projector.Information.DiscoveryTime = DateTime.Now.TimeOfDay;
                        // StatusReceived is raised instead of StatusChanged, the same event as for
                        // a new projector.
                        ThreadPool.QueueUserWorkItem(_statusReceivedCallback,
                            new ProjectorStatusEventArgs(projector, false));
                    }
                    else
                    {
                        // Detect any changes in status.
                        if (!projector.Status.Equals(pinfo.Status))
                        {
                            // Status is replaced only when it differs, and power and shutter are
                            // copied from it when the new status is not null.
                            projector.Status = pinfo.Status;
                            if (pinfo.Status != null)
                            {
                                projector.Power = pinfo.Status.Power;
                                projector.Shutter = pinfo.Status.Shutter;
                            }
                        }

                        // Detect change in IP address will happen if DHCP or user changes IP address.
                        bool ipchanged = NetworkTools.HasIPChanged(projector.Information.IpAddress, pinfo.IpAddress);
                        // The IP change was measured on the line before, against the stored
                        // address; doing it after SetIpAddress would always compare the new
                        // address with itself.
                        projector.Information.SetIpAddress(pinfo.IpAddress);
                        projector.Information.PortNo = pinfo.PortNo;
                        projector.Information.NicIPAddress = pinfo.NicIPAddress;
                        projector.Information.NicIPSubnet = pinfo.NicIPSubnet;
                        // Refreshing DiscoveryTime here is what keeps the watchdog from timing the
                        // projector out.
                        projector.Information.DiscoveryTime = DateTime.Now.TimeOfDay;

                        // With DiscoveryTime just set, the age is near zero, so an inactive
                        // projector flips back to active and StatusChanged is raised; an IP change
                        // raises it even without a flip.
                        UpdateDiscoveryStatus(projector, ipchanged);
                    }
                }
                else
                {
                    log.Debug("Discovery CreateProjector: " + pinfo.ModelID.ToString());
                    // CreateProjector returns null for an unsupported model or a MAC that is
                    // already present; that record is then skipped.
                    projector = CreateProjector(pinfo);
                    if (projector == null)
                        continue;
                    // New projectors are announced through StatusReceived on a pool thread.
                    ThreadPool.QueueUserWorkItem(_statusReceivedCallback,
                        new ProjectorStatusEventArgs(projector, false));
                }
            }
        }

        /// <summary>
        /// Creates virtual projector application.
        /// </summary>
        /// <summary>
        /// Creates the virtual projector on this machine's address in the subnet of subnetIp, or on the
        /// first local address when subnetIp is empty or no adapter is in its subnet.
        /// </summary>
        public static bool CreateVirtualProjector(ModelType modelType, string subnetIp)
        {
            // Passes the default theme and forwards the subnet string unchanged.
            return CreateVirtualProjector(modelType, default(AppThemeStyle), subnetIp);
        }

        /// <summary>
        /// Launches the virtual projector executable from the application base directory and
        /// records its process id. Returns false when the file is missing or any step throws.
        /// </summary>
        public static bool CreateVirtualProjector(ModelType modelType, AppThemeStyle theme, string subnetIp = null)
        {
            // The executable is expected beside the application; no other location is searched.
            string path = AppDomain.CurrentDomain.BaseDirectory + "DRATEREX.Virtual.Projector.exe";
            if (!File.Exists(path))
            {
                log.Fatal("Missing path: " + path);
                return false;
            }

            log.Debug("CreateVirtualProjector path: " + path);
            try
            {
                // Setup command-line values.
                Random random = new Random();
                CmdParser parser = new CmdParser(false);
                parser.SetModel(modelType);
                // random.Next(255) yields 0 to 254 and is passed to GetVirtualMACAddress.
                parser.SetMAC(NetworkTools.GetVirtualMACAddress(random.Next(255)));
                // random.Next(9999) yields 0 to 9998 and is formatted into the serial.
                parser.SetSerial("#DRATEREX" + random.Next(9999).ToString("####"));
                // The first local IPv4 address is the fallback when subnetIp does not parse or no
                // NIC matches.
                string localIP = NetworkTools.GetFirstLocalIPv4Address();
                if (IPAddress.TryParse(subnetIp, out IPAddress subnet))
                    localIP = NetworkTools.GetNicList().FirstOrDefault(n => NetworkTools.IsInSameSubnet(n.IPAddress, subnet, n.SubnetMask))?.IPAddress.ToString() ?? localIP;
                parser.SetIP(localIP);
                // The port is taken and incremented here even if the launch fails later, so failed
                // attempts still use up ports.
                parser.SetPort(_nextVirtualTcpPort++);
                parser.SetTheme(theme);
                string args = parser.FormatVirtualProjectorArgs();
                log.Warn("CreateVirtualProjector - cmdline: " + args);

                // Build process to launch
                Process process = Process.Start(path, args);
                // Waits for the new process to be idle before its id is stored; if this or
                // Process.Start throws, the catch returns false and no id is recorded. A repeated
                // MAC would overwrite the earlier id in the table.
                process.WaitForInputIdle();

                // Save the virtual id to process id mapping for later shutdown.
                _virtualProjectors[parser.MAC] = process.Id;
            }
            catch (Exception ex)
            {
                log.Warn("CreateVirtualProjector:: exception: " + ex.Message);
                // Only the exception message is logged; the caller just sees false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes projector from collection.
        /// </summary>
        public static void RemoveProjector(string macAddress)
        {
            log.Debug("RemoveProjector");
            Projector projector = null;
            lock (_synchObject)
            {
                // Lookup and removal take the lock separately, with handler detachment between
                // them.
                _projectors.TryGetValue(macAddress, out projector);
            }
            if (projector != null)
            {
                log.Debug("RemoveProjector projector not null");
                // Handlers are detached before the projector is closed so its shutdown cannot
                // raise events back into the manager.
                projector.CommandSent -= new ProjectorDataEventHandler(OnProjectorCommandSent);
                projector.MLSProjectorStatus -= new MLSProjectorStatusEventHandler(OnMLSProjectorStatus);
                projector.MLSProjectorData -= new MLSProjectorDataUpdateEventHandler(OnMLSProjectorDataUpdate);
                projector.ConnectionError -= new ProjectorErrorEventHandler(OnProjectorConnectionError);
                projector.LongRunningTask -= new LongRunningTaskEventHandler(OnLongRunningTask);
                projector.DiagnoticsMsg -= new ProjectorDiagnosticsEventHandler(OnProjectorDiagnosticMsg);

                // The entry leaves the table before Close and Dispose, so snapshots taken after
                // this point no longer contain it.
                lock (_synchObject)
                {
                    log.Debug("RemoveProjector - synch object locked prior to projector removal");
                    _projectors.Remove(macAddress);
                }
                // Close and Dispose run outside the lock so a slow close does not block other
                // table users.
                projector.Close();
                projector.Dispose();
            }
        }

        /// <summary>
        /// Stop ProjectorManager.
        /// </summary>
        public static void Shutdown()
        {
            log.Debug("Shutdown starts");
            // Shutdown is ignored when not running.
            if (_isRunning)
            {
                // Cleared first so callbacks already queued or raised during teardown are dropped
                // by their running checks.
                _isRunning = false;

                if (_watchDogTimer != null)
                    _watchDogTimer.Stop();

                // Listeners stop before projectors close, so no new discovery records create
                // projectors while the table is emptied.
                StopDiscovery();

                // Close all the projector connections.
                CloseConnections();

                // End the virtual projectors this program started.
                CloseVirtualProjectors();
            }
        }

        /// <summary>
        /// Queries a serial port for discovery data at 38400 baud and retries at 9600 when the
        /// first attempt throws or returns nothing. Returns null if both fail or the message cannot
        /// be parsed.
        /// </summary>
        public static ProjectorInformation GetComDiscoveryStatus(string comPort)
        {
            ProjectorInformation projinfo = null;
            DataPacket response = null;
            // The baud in use when a response arrives is the one later recorded on the result.
            int baud = 38400;
            try
            {
                log.Debug("GetComDiscoveryStatus: " + comPort);
                response = RS232Client.GetDiscoveryStatus(comPort, baud);
            }
            catch (Exception ex)
            {
                log.Warn("Failed discovery baud 38400: " + ex.Message);
            }
            // The retry runs on a null response as well as after an exception.
            if (response == null)
            {
                baud = 9600;
                try
                {
                    response = RS232Client.GetDiscoveryStatus(comPort, baud);
                }
                catch (Exception ex)
                {
                    log.Warn("Failed discovery baud 9600: " + ex.Message);
                }
            }
            if (response != null)
            {
                // The parsed message may yield null, which is returned as is.
                projinfo = ProjectorInformation.FromSerialComDiscoveryMessage(response.Message);
                // COM port and baud rate are filled in only for BlueLCPowerLink records.
                if (projinfo != null && projinfo.ProtocolType == ProjectorInformation.DiscoveryProtocolType.BlueLCPowerLink)
                {
                    projinfo.ComPort = comPort;
                    projinfo.BaudRate = baud;
                }
            }
            return projinfo;
        }

        /// <summary>
        /// Detect whether the last discovery packet was seen within the timeout interval.
        /// Basic Mulitcast and Broadcast connections.
        /// </summary>
        internal static bool UpdateDiscoveryStatus(Projector projector, bool ipchanged)
        {
            // Returns true only when the active flag flipped; an IP change alone raises the event
            // but still returns false.
            if (projector == null) return false;

            bool statuschanged = false;
            // COM projectors are never timed out here; for them only ipchanged can raise
            // StatusChanged.
            if (projector.ConnectionType != ConnectionType.COM)
            {
                ProjectorInformation pinfo = projector.Information;
                // Uses time of day only, so a packet seen just before midnight would give a
                // negative difference.
                TimeSpan dt = DateTime.Now.TimeOfDay - pinfo.DiscoveryTime;
                // Adding one day fixes the midnight wrap: seen at 23:59:55 and checked at 00:00:05
                // gives minus 23:59:50 plus a day, 10 seconds, so the projector stays active.
                if (dt < TimeSpan.Zero) dt += TimeSpan.FromDays(1);
                // For example an age of 14999 ms is active and 15000 ms is not.
                bool IsActive = dt.TotalMilliseconds < DISCOVERY_TIMEOUT;
                if (IsActive != pinfo.Status.IsActive)
                {
                    pinfo.Status.IsActive = IsActive;
                    log.Debug(string.Format("Status Changed={0} active={1} ip={2}",
                        projector.Information.MAC, projector.IsActive,  projector.Information.IpAddress)); 
                    statuschanged = true;
                }
            }
            // The event runs on a pool thread, so callers such as the watchdog and discovery
            // handler do not wait on subscribers.
            if (statuschanged || ipchanged)
                ThreadPool.QueueUserWorkItem(_statusChangedCallback,
                    new ProjectorStatusEventArgs(projector, ipchanged));
            return statuschanged;
        }

        public static Projector CreateProjectorPlugIn(ProjectorInformation pinfo)
        {
            if (pinfo == null) return null;
            // The model id is passed as an int to the plug-in factory; a result that is not a
            // Projector becomes null.
            Projector projector = PlugInManager.CreateProjectorPlugIn(
                (int)pinfo.ModelID, pinfo) as Projector;
            if (projector == null) log.Warn("Failed CreateProjector; not in list of supported projectors: " + pinfo.ModelID.ToString());
            return projector;
        }

        /// <summary>
        /// Creates a new Projector.
        /// </summary>
        public static Projector CreateProjector(ProjectorInformation projectorInfo, bool addtime = true)
        {
            // Builds a projector for the record, wires its events to the manager and adds it to
            // the table. Returns null on null input, an unsupported model or a MAC already in the
            // table.
            if (projectorInfo == null) return null;

            log.Debug(string.Format("CreateProjector ID={0} MAC={1} Serial={2}",
                projectorInfo.ModelID, projectorInfo.MAC, projectorInfo.SerialNo));

            // Sets the model to generic, if unknown.
            if (!Enum.IsDefined(typeof(ModelType), projectorInfo.ModelID))
            {
                // An undefined model id is switched to a generic model while its numeric value is
                // kept.
                log.Warn("CreateProjector - setting unknown id : " + projectorInfo.ModelID.ToString());
                projectorInfo.SetGenericModel((int)projectorInfo.ModelID);
            }

            // Create projector object using abstract factory.
            Projector projector = CreateProjectorPlugIn(projectorInfo);

            if (projector == null)
            {
                return null;
            }

            // The queue limit is fixed at creation from the static property.
            projector.MaxCmdQueue = MaxCmdQueue;

            // With addtime false the discovery time is left as the record carried it, and
            // UpdateDiscoveryStatus measures its age from that value.
            if (addtime)
                projector.Information.DiscoveryTime = DateTime.Now.TimeOfDay;

            // Every projector event funnels into the static forwarders, so subscribers of the
            // public events see all projectors.
            projector.CommandSent += new ProjectorDataEventHandler(OnProjectorCommandSent);
            projector.MLSProjectorStatus += new MLSProjectorStatusEventHandler(OnMLSProjectorStatus);
            projector.MLSProjectorData += new MLSProjectorDataUpdateEventHandler(OnMLSProjectorDataUpdate);
            projector.ConnectionError += new ProjectorErrorEventHandler(OnProjectorConnectionError);
            projector.LaunchMask += new LaunchMaskEventHandler(OnLaunchMask);
            projector.LongRunningTask += new LongRunningTaskEventHandler(OnLongRunningTask);
            projector.DiagnoticsMsg += new ProjectorDiagnosticsEventHandler(OnProjectorDiagnosticMsg);

            // If flag set, this is a dependent projector in an MLS controller pool.
            if (projectorInfo.InMLSController)
            {
                // Marks the projector as part of an MLS group so the watchdog skips it and MLS
                // poll data drives its state.
                log.Debug("Set InMLSControllerGroup for : " + projectorInfo.ModelID.ToString());
                projector.InMLSControllerGroup = true;
            }

            // Add the projector to the managed collection.
            lock (_synchObject)
            {
                // Dictionary.Add throws on a duplicate MAC; this covers a projector added by
                // another thread between a caller's lookup and this point.
                try
                {
                    _projectors.Add(projectorInfo.MAC, projector);
                }
                catch (Exception ex)
                {
                    // The rejected projector is closed and disposed here because no one else holds
                    // it.
                    log.Error("Failed to add projector to dictionary: " + ex.Message);
                    projector.Close();
                    projector.Dispose();
                    return null;
                }
            }

            return projector;
        }

        /// <summary>
        /// This is used for Connect and Calibrate commands; 
        /// we do not want old commands for cal to blow up during a projector upgrade.
        /// </summary>
        public static void ClearProjectorQueues()
        {
            // Clears each projector's command queue under the lock; null entries are skipped.
            log.Debug("ClearProjectorQueues : " + _projectors.Count.ToString());
            lock (_synchObject)
            {
                foreach (KeyValuePair<string, Projector> item in _projectors)
                {
                    item.Value?.ClearQueue();
                }
            }
        }

        /// <summary>
        /// Determines if any of the projectors are busy.
        /// </summary>
        public static bool IsProjectorBusy()
        {
            // Returns true at the first busy projector and false for an empty table.
            lock (_synchObject)
            {
                foreach (KeyValuePair<string, Projector> item in _projectors)
                {
                    if (item.Value != null && item.Value.IsBusy)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Closes connections.
        /// </summary>
        private static void CloseConnections()
        {
            log.Debug("CloseConnections");
            // The collection is copied and emptied under _synchObject, then each projector is
            // detached, closed and disposed outside the lock.
            Projector[] projectors;
            // The table is copied and cleared in one locked step, so concurrent lookups see either
            // all projectors or none.
            lock (_synchObject)
            {
                projectors = new Projector[_projectors.Count];
                _projectors.Values.CopyTo(projectors, 0);
                _projectors.Clear();
            }
            // Each projector is detached, closed and disposed outside the lock.
            foreach (Projector projector in projectors)
            {
                projector.CommandSent -= new ProjectorDataEventHandler(OnProjectorCommandSent);
                projector.MLSProjectorStatus -= new MLSProjectorStatusEventHandler(OnMLSProjectorStatus);
                projector.MLSProjectorData -= new MLSProjectorDataUpdateEventHandler(OnMLSProjectorDataUpdate);
                projector.ConnectionError -= new ProjectorErrorEventHandler(OnProjectorConnectionError);
                projector.LongRunningTask -= new LongRunningTaskEventHandler(OnLongRunningTask);
                projector.DiagnoticsMsg -= new ProjectorDiagnosticsEventHandler(OnProjectorDiagnosticMsg);
                log.Debug("CloseConnections : " + projector.MAC);
                projector.Close();
                projector.Dispose();
            }
        }

        /// <summary>
        /// Closes virtual projectors.
        /// </summary>
        internal static void CloseVirtualProjectors()
        {
            log.Debug("CloseVirtualProjectors");

            // Ids are copied first so the table is not iterated while processes are ended.
            int[] ids = new int[_virtualProjectors.Count];
            _virtualProjectors.Values.CopyTo(ids, 0);

            for (int i = 0; i < ids.Length; ++i)
            {
                try
                {
                    // GetProcessById throws when the process is already gone; the catch logs it
                    // and moves on to the next id.
                    Process process = Process.GetProcessById(ids[i]);
                    process.CloseMainWindow();
                    // Waits up to 500 ms after asking the window to close; a process still running
                    // is killed.
                    process.WaitForExit(THREAD_ABORT_TIMEOUT);
                    if (!process.HasExited)
                    {
                        log.Debug("CloseVirtualProjectors forcing a kill");
                        process.Kill();
                    }
                    process.Close();
                }
                catch (System.Exception ex)
                {
                    log.Warn("close virtual projector exception: " + ex.Message);
                }
            }

            // A second pass by process name catches any remaining virtual projector processes,
            // including ones not in the id table, and kills those that have not exited.
            Process[] ps = Process.GetProcessesByName("DRATEREX.Virtual.Projector");
            foreach (Process p in ps)
            {
                try
                {
                    p.CloseMainWindow();
                    log.Debug("close virtual projector foring it");
                    if (!p.HasExited) p.Kill();
                    p.Close();
                } 
                catch (System.Exception ex)
                {
                    log.Warn("close virtual projector " + ex.Message);
                }
            }

        }
        #endregion

        #region Events ...

        /// <summary>
        /// Private backing delegates; the public events below add to and remove from them under
        /// _eventObject, and the forwarders invoke them.
        /// </summary>
        static event ProjectorStatusEventHandler _statusReceivedEventHandler = null;
        static event ProjectorStatusEventHandler _projectorStatusChangedEventHandler = null;
        static event ProjectorDataEventHandler _commandSentEventHandler = null;
        static event MLSProjectorStatusEventHandler _MLSProjectorStatusEventHandler = null;
        static event MLSProjectorDataUpdateEventHandler _MLSProjectorDataUpdateEventHandler = null;
        static event ProjectorErrorEventHandler _connectionErrorEventHandler = null;
        static event DiscoveryErrorEventHandler _discoveryErrorEventHandler = null;
        static event ProjectorDiagnosticsEventHandler _diagnosticsReceivedEventHandler = null;
        static event LaunchMaskEventHandler _launchMaskEventHandler = null;
        static event EventHandler _udpConnectionErrorEventHandler = null;
        static event LongRunningTaskEventHandler _longRunningTaskEventHandler = null;

        /// <summary>
        /// Occurs when a projector's status has changed.
        /// </summary>
        public static event ProjectorStatusEventHandler StatusChanged
        {
            // The custom accessors make subscription thread-safe against the other public events
            // through the shared _eventObject lock.
            add { lock (_eventObject) _projectorStatusChangedEventHandler += value; }
            remove { lock (_eventObject) _projectorStatusChangedEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when a projector's status is received through discovery.
        /// </summary>
        public static event ProjectorStatusEventHandler StatusReceived
        {
            add { lock (_eventObject) _statusReceivedEventHandler += value; }
            remove { lock (_eventObject) _statusReceivedEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when MLS Projector Status occurs.
        /// </summary>
        public static event MLSProjectorStatusEventHandler ProMan_MLSProjectorStatus
        {
            add { lock (_eventObject) _MLSProjectorStatusEventHandler += value; }
            remove { lock (_eventObject) _MLSProjectorStatusEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when projector's attributes are changed.
        /// </summary>
        public static event MLSProjectorDataUpdateEventHandler ProMan_MLSProjectorDataUpdate
        {
            add { lock (_eventObject) _MLSProjectorDataUpdateEventHandler += value; }
            remove { lock (_eventObject) _MLSProjectorDataUpdateEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when a command is sent.
        /// </summary>
        public static event ProjectorDataEventHandler CommandSent
        {
            add { lock (_eventObject) _commandSentEventHandler += value; }
            remove { lock (_eventObject) _commandSentEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when a long running task is executed.
        /// </summary>
        public static event LongRunningTaskEventHandler LongRunningTask
        {
            add { lock (_eventObject) _longRunningTaskEventHandler += value; }
            remove { lock (_eventObject) _longRunningTaskEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when a discovery error occurs.
        /// </summary>
        public static event DiscoveryErrorEventHandler DiscoveryError
        {
            add { lock (_eventObject) _discoveryErrorEventHandler += value; }
            remove { lock (_eventObject) _discoveryErrorEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when a connection error occurs.
        /// </summary>
        public static event ProjectorErrorEventHandler ConnectionError
        {
            add { lock (_eventObject) _connectionErrorEventHandler += value; }
            remove { lock (_eventObject) _connectionErrorEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when diagnostics are received.
        /// </summary>
        public static event ProjectorDiagnosticsEventHandler DiagnosticsReceived
        {
            add { lock (_eventObject) _diagnosticsReceivedEventHandler += value; }
            remove { lock (_eventObject) _diagnosticsReceivedEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when a launch mask is requested.
        /// </summary>
        public static event LaunchMaskEventHandler LaunchMask
        {
            add { lock (_eventObject) _launchMaskEventHandler += value; }
            remove { lock (_eventObject) _launchMaskEventHandler -= value; }
        }

        /// <summary>
        /// Occurs when a UDP connection error occurs.
        /// </summary>
        public static event EventHandler UdpConnectionErrorEventHandler
        {
            add { lock (_eventObject) _udpConnectionErrorEventHandler += value; }
            remove { lock (_eventObject) _udpConnectionErrorEventHandler -= value; }
        }
        #endregion

        /// <summary>
        /// Sends a message as a diagnostics event that carries this machine's local IPv4 address,
        /// invoking DiagnosticsReceived synchronously and without the running check.
        /// </summary>
        private static void Log(string msg)
        {
            log.Debug("Log diagnostics: " + msg);
            string localIP = NetworkTools.GetLocalIPv4Address();
            DRATEREX.Tools.Comms.ProjectorDiagnosticEventArgs msgArgs = 
                new DRATEREX.Tools.Comms.ProjectorDiagnosticEventArgs { IP = localIP, Msg = msg };
            // The sender is the string "ProjectorManager", as for the pool callbacks.
            _diagnosticsReceivedEventHandler?.Invoke("ProjectorManager", msgArgs);
        }
    }
}
