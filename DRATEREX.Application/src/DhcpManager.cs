/*
 * Runs a local DHCP server only while the setting enables it and no other DHCP server answers on
 * the network. Initialize starts a monitor thread that polls the enable setting every two seconds
 * and creates or interrupts a manager thread. The manager polls the network on the configured
 * interval and starts or stops the local server, whose own thread runs DhcpClass. DhcpClass raises
 * Announced and Request, which are answered here with an offer or an acknowledgement built from
 * settings and a ping scan for a free address. Server state, the manager thread reference and the
 * offer throttle are shared under _lockObject, and status text goes out through
 * DiagnosticsReceived.
 */
using log4net;
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Timers;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Application.Properties;
using DRATEREX.Application.Helpers.Dhcp;

namespace DRATEREX.Application
{
    public sealed class DhcpManager
    {
        static readonly DPLogger log = DPLogger.GetLogger(typeof(DhcpManager));

        #region static fields

        /// <summary>
        /// Only the monitor thread lives for the whole run; the manager thread exists while DHCP is
        /// enabled, and the server thread exists while the local server is on.
        /// </summary>
        private static Thread _monitorThread;
        private static Thread _managerThread;
        private static Thread _dhcpThread;

        /// <summary>
        /// The monitor and manager loops wait on their events with a timeout, so each wait is also
        /// the poll interval and returns at once when its event is set.
        /// </summary>
        private static ManualResetEvent _monitorCancelEvent;
        private static ManualResetEvent _managerCancelEvent;
        private static ManualResetEvent _dhcpCancelEvent;

        /// <summary>
        /// Last values seen, so a change in the enable setting, or in whether a network DHCP server
        /// answers, is acted on or logged once rather than on every poll.
        /// </summary>
        private static bool _previousDhcpEnabledState;
        private static bool _previousNetworkDhcpFoundState;

        /// <summary>
        /// True from StartDhcpServer until StopDhcpServer; it blocks a second start and lets the
        /// packet handlers drop packets that arrive after a stop.
        /// </summary>
        private static bool _isDhcpRunning;

        /// <summary>
        /// Force the first pass of each loop to act and log, even though the previous-state fields
        /// start false.
        /// </summary>
        private static bool _initialMonitor;
        private static bool _initialManager;

        /// <summary>
        /// Set while an offer's five-second throttle window is open; OnDhcpAnnounced ignores
        /// announcements until OnLockElapsed clears it.
        /// </summary>
        private static bool _isLocked;
        /// <summary>
        /// Guards the server flag and objects, the manager thread reference and the throttle. C#
        /// locks are re-entrant, so StopDhcpServer can take it while the monitor already holds it.
        /// </summary>
        private static object _lockObject;

        private static DhcpClass _dhcpClass;

        private static System.Timers.Timer _lockTimer;

        private const string EMPTY_IP_ADDRESS = "0.0.0.0";
        private const int MONITOR_INTERVAL = 2000;
        /// <summary>
        /// Multiplier that turns DhcpPollTimer seconds into the milliseconds WaitOne expects, e.g.
        /// 30 becomes 30000.
        /// </summary>
        private const int SECONDS = 1000; // milliseconds

        /// <summary>
        /// Guards adding and removing DiagnosticsReceived handlers; Initialize must run before any
        /// handler is added or removed, since the accessors lock this object.
        /// </summary>
        private static object _eventObject;

        #endregion

        /// <summary>
        /// Resets all state and starts the monitor thread; each call starts another monitor thread,
        /// and Shutdown uses the events created here.
        /// </summary>
        public static void Initialize()
        {
            log.Debug("Initalise");

            // The cancel events are created unsignalled. Only Shutdown sets the manager's; the other
            // loops end only through Interrupt or an exception.
            _monitorCancelEvent = new ManualResetEvent(false);
            _managerCancelEvent = new ManualResetEvent(false);
            _dhcpCancelEvent = new ManualResetEvent(false);

            // Both previous states start false and _initialMonitor is true, so the first monitor
            // pass always runs its body.
            _previousDhcpEnabledState = false;
            _previousNetworkDhcpFoundState = false;

            _isDhcpRunning = false;

            _initialMonitor = true;
            _initialManager = true;

            _managerThread = null;
            _dhcpThread = null;

            // The lock object and event object are created before the monitor thread starts, so the
            // monitor can lock them from its first pass.
            _isLocked = false;
            _lockObject = new object();

            _eventObject = new object();

            _monitorThread = new Thread(MonitorDhcp);
            _monitorThread.IsBackground = true;
            _monitorThread.Start();
        }

        /// <summary>
        /// Stops the local server and interrupts whichever threads are alive. Interrupting a thread
        /// blocked in WaitOne raises ThreadInterruptedException, which the monitor and manager
        /// loops catch before exiting.
        /// </summary>
        public static void Shutdown()
        {
            log.Debug("Shutdown");

            // Set before stopping the server, so a manager pass already waiting for _lockObject
            // sees the event and does not start the server again.
            _managerCancelEvent.Set();
            StopDhcpServer();

            // Exceptions from Interrupt are only logged, so a failure on one thread does not stop
            // the others from being interrupted.
            if (_dhcpThread != null)
            {
                try
                {
                    log.Debug("Shutdown monitor thread");
                    if (_dhcpThread.IsAlive)
                        _dhcpThread.Interrupt();
                }
                catch (Exception e)
                {
                    log.Debug("Shutdown Exception: " + e.Message);
                }
            }

            if (_managerThread != null)
            {
                try
                {
                    log.Debug("Shutdown manager thread");
                    if (_managerThread.IsAlive)
                        _managerThread.Interrupt();
                }
                catch (Exception e)
                {
                    log.Debug("Shutdown exception: " + e.Message);
                }
            }

            if (_monitorThread != null)
            {
                try
                {
                    log.Debug("Shutdown monitor thread");
                    if (_monitorThread.IsAlive)
                        _monitorThread.Interrupt();
                }
                catch (Exception e)
                {
                    log.Debug("Shutdown exception: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Runs on the monitor thread every MONITOR_INTERVAL ms. It ends only when interrupted or
        /// on an exception, which is logged.
        /// </summary>
        private static void MonitorDhcp()
        {
            try
            {
                log.Debug("MonithorDhcp");
                do
                {
                    // Acts only on the first pass or when the setting differs from the last value
                    // seen, so turning it off and on again between two polls goes unnoticed.
                    if (_previousDhcpEnabledState != Settings.Default.EnableDhcpServer || _initialMonitor)
                    {
                        log.Debug("MonithorDhcp changing internal enabled state");
                        if (Settings.Default.EnableDhcpServer)
                        {
                            // A manager that is still referenced is reused, so re-enabling does
                            // not start a second one.
                            if (_managerThread == null)
                            {
                                _managerThread = new Thread(ManageDhcp);
                                _managerThread.IsBackground = true;
                                _managerThread.Start();
                            }

                            log.Debug("MonithorDhcp enable DHCP mode");

                            Log("Projector Controller DHCP manager: Enabled DHCP mode");
                        }
                        else
                        {
                            // Clearing _managerThread under the lock makes the manager's identity
                            // check fail. An interrupted manager that has not yet reached its wait
                            // therefore cannot start the server after this stop.
                            lock (_lockObject)
                            {
                                if (_managerThread != null)
                                {
                                    _managerThread.Interrupt();
                                    _managerThread = null;
                                }

                                StopDhcpServer();
                            }
                            
                            log.Debug("MonithorDhcp disable DHCP mode");

                            Log("Projector Controller DHCP manager: Disabled DHCP mode");
                        }

                        _previousDhcpEnabledState = Settings.Default.EnableDhcpServer;

                        _initialMonitor = false;
                    }
                }
                while ((!_monitorCancelEvent.WaitOne(MONITOR_INTERVAL, false)));
            }
            catch (Exception e)
            {
                log.Debug("MonitorDhcp exception: " + e.Message);
            }
        }

        /// <summary>
        /// Runs on the manager thread. On each pass while enabled, it checks for another DHCP
        /// server, stops or starts the local one, then reports the result; a pass with the setting
        /// off only waits.
        /// </summary>
        private static void ManageDhcp()
        {
            try
            {
                log.Debug("ManageDhcp");
                do
                {
                    if (Settings.Default.EnableDhcpServer)
                    {
                        // Checked on every pass, so a network server that appears later shuts the
                        // local one down at the next poll.
                        if (NetworkTools.FindNetworkDhcpServer())
                        {
                            log.Debug("ManageDhcp find network DHCP server");
                            // Logs only on a change from not found to found, or on the first pass.
                            if (!_previousNetworkDhcpFoundState || _initialManager)
                            {
                                Log("Projector Controller DHCP manager: Found network DHCP server");
                            }
                            
                            StopDhcpServer();
                            
                            _previousNetworkDhcpFoundState = true;
                        }
                        else
                        {
                            log.Debug("ManageDhcp local DHCP server");
                            
                            if (_previousNetworkDhcpFoundState || _initialManager)
                            {
                                Log("Projector Controller DHCP manager: Found no network DHCP server");
                            }
                            
                            lock (_lockObject)
                            {
                                // Starts the server only if this thread is still the current
                                // manager and no shutdown has been signalled; both are checked
                                // under the lock that the monitor and StopDhcpServer also take.
                                if (_managerThread == Thread.CurrentThread && !_managerCancelEvent.WaitOne(0, false))
                                    StartDhcpServer();
                            }
                            _previousNetworkDhcpFoundState = false;
                        }

                        // Raised on every enabled pass, not just on changes, and carries the state
                        // just stored.
                        OnNetworkDhcpServerRunning();

                        _initialManager = false;
                    }
                }
                while ((!_managerCancelEvent.WaitOne(Settings.Default.DhcpPollTimer * SECONDS, false)));
            }
            catch (Exception e)
            {
                log.Debug("ManageDhcp exception: " + e.Message);
            }
        }

        /// <summary>
        /// Called only from ManageDhcp while it holds _lockObject; once the server is up,
        /// _isDhcpRunning makes repeated polls without a network server a no-op.
        /// </summary>
        private static void StartDhcpServer()
        {
            log.Debug("StartDhcpServer");
            if (!_isDhcpRunning)
            {
                log.Debug("StartDhcpServer - not running");
                // A fresh DhcpClass is built for each start, since StopDhcpServer disposes the
                // previous one.
                _dhcpClass = new DhcpClass(EMPTY_IP_ADDRESS);
                _dhcpClass.Announced += OnDhcpAnnounced;
                _dhcpClass.Request += OnDhcpRequest;
                
                _dhcpThread = new Thread(_dhcpClass.StartDhcpServer);
                _dhcpThread.IsBackground = true;
                _dhcpThread.Start();
                _isDhcpRunning = true;

                log.Debug("StartDhcpServer - now starting");

                Log("Projector Controller DHCP manager: Local DHCP server ON");
            }
        }

        /// <summary>
        /// With no server running it only writes a debug line; it is callable from the monitor, the
        /// manager or Shutdown, whether or not the caller already holds the lock.
        /// </summary>
        private static void StopDhcpServer()
        {
            log.Debug("StopDhcpServer");
            lock (_lockObject)
            {
                if (_isDhcpRunning)
                {

                    log.Debug("StopDhcpServer - is running");

                    if (_dhcpClass != null)
                    {
                        _dhcpClass.Dispose();
                    }

                    if (_dhcpThread != null)
                    {
                        _dhcpThread.Interrupt();
                        _dhcpThread = null;
                    }
                    _isDhcpRunning = false;

                    log.Debug("StopDhcpServer - local DHCP server OFF");

                    Log("Projector Controller DHCP manager: Local DHCP server OFF");
                }
            }
        }

        /// <summary>
        /// Answers a client's announcement with an offer. Under the lock it drops the packet if the
        /// server was stopped, if another DHCP server now answers, or if an offer went out in the
        /// last five seconds.
        /// </summary>
        private static void OnDhcpAnnounced(DhcpStruct d_DHCP, string MacId)
        {
            log.Debug("OnDhcpAnnounced");
            lock (_lockObject)
            {
                log.Debug("OnDhcpAnnounced - locking object");
                if (!_isDhcpRunning)
                {
                    return;
                }

                if (NetworkTools.FindNetworkDhcpServer())
                {
                    return;
                }

                log.Debug("OnDhcpAnnounced - is locked");
                if (_isLocked)
                {
                    return;
                }

                // The window opens before the address scan, so even an offer abandoned for lack of
                // a free address blocks further offers for five seconds.
                UpdateLock();

                // Scans upward from the configured start address. Null means no free address up to
                // the end of the range, or a parse error, and no offer is sent.
                d_DHCP.dData.IPAddr = GetIPAddress(Settings.Default.DhcpStartingIpAddress);
                if (d_DHCP.dData.IPAddr == null)
                {
                    return;
                }
                // The remaining fields come from settings, except MyIP, which is this machine's
                // IPv4 address, and the log server, which is EMPTY_IP_ADDRESS.
                d_DHCP.dData.SubMask = Settings.Default.DhcpSubnet;
                d_DHCP.dData.LeaseTime = GetLeaseTime();
                d_DHCP.dData.ServerName = Settings.Default.DhcpServerName;
                d_DHCP.dData.MyIP = NetworkTools.GetLocalIPv4Address();
                d_DHCP.dData.RouterIP = Settings.Default.DhcpGateway;
                d_DHCP.dData.LogServerIP = EMPTY_IP_ADDRESS;
                d_DHCP.dData.DomainIP = Settings.Default.DhcpDnsServer;

                _dhcpClass.SendDhcpMessage(DhcpMessageType.DHCPOFFER, d_DHCP);

                Log(string.Format("Projector Controller DHCP manager: IP address requested ({0})", MacId));

                log.Debug("OnDhcpAnnounced IP address request " + MacId);
            }
        }

        /// <summary>
        /// Answers a client's request with an acknowledgement. It repeats the offer's checks except
        /// the throttle, so requests are answered even inside a throttle window, and it runs a
        /// fresh ping scan rather than reusing the offered address.
        /// </summary>
        private static void OnDhcpRequest(DhcpStruct d_DHCP, string MacId)
        {
            log.Debug("OnDhcpRequest");
            lock (_lockObject)
            {
                log.Debug("OnDhcpRequest - locking object");
                if (!_isDhcpRunning)
                {
                    return;
                }

                if (NetworkTools.FindNetworkDhcpServer())
                {
                    return;
                }

                log.Debug("OnDhcpRequest - is locked");

                d_DHCP.dData.IPAddr = GetIPAddress(Settings.Default.DhcpStartingIpAddress);
                if (d_DHCP.dData.IPAddr == null)
                {
                    return;
                }
                d_DHCP.dData.SubMask = Settings.Default.DhcpSubnet;
                d_DHCP.dData.LeaseTime = GetLeaseTime();
                d_DHCP.dData.ServerName = Settings.Default.DhcpServerName;
                d_DHCP.dData.MyIP = NetworkTools.GetLocalIPv4Address();
                d_DHCP.dData.RouterIP = Settings.Default.DhcpGateway;
                d_DHCP.dData.LogServerIP = EMPTY_IP_ADDRESS;
                d_DHCP.dData.DomainIP = Settings.Default.DhcpDnsServer;

                _dhcpClass.SendDhcpMessage(DhcpMessageType.DHCPACK, d_DHCP);

                Log(string.Format("Projector Controller DHCP manager: IP address assigned ({0})", d_DHCP.dData.IPAddr));

                log.Debug("OnDhcpRequest - IP address assigned " + d_DHCP.dData.IPAddr);
            }
        }

        /// <summary>
        /// Called only from OnDhcpAnnounced under _lockObject; opens the throttle window with a new
        /// 5000 ms timer.
        /// </summary>
        private static void UpdateLock()
        {
            log.Debug("UpdateLock");
            _isLocked = true;
            _lockTimer = new System.Timers.Timer { Interval = 5000 };
            _lockTimer.Elapsed += OnLockElapsed;
            _lockTimer.Start();
        }

        /// <summary>
        /// Runs on a thread-pool thread when the window ends. It stops and detaches the timer, so
        /// the timer fires once even though System.Timers.Timer repeats by default, then allows
        /// offers again.
        /// </summary>
        private static void OnLockElapsed(object sender, ElapsedEventArgs e)
        {
            log.Debug("OnLockElapsed");
            lock (_lockObject)
            {
                log.Debug("OnLockElapsed - locking object");
                if (_lockTimer != null)
                {
                    _lockTimer.Stop();
                    _lockTimer.Elapsed -= OnLockElapsed;
                }

                log.Debug("OnDhcpRequest - is locked");

                _lockTimer = null;
                _isLocked = false;
            }
        }

        private static string GetIPAddress(string startIp)
        {
            try
            {
                IPAddress IP;
                var startIpAddressNumeric = IPAddressToLongBackwards(startIp);
                // Decrementing first lets the loop's increment make startIp itself the first
                // candidate.
                startIpAddressNumeric--;
                do
                {
                    startIpAddressNumeric++;
                    var bIPNum = new byte[4];
                    // Unpacks the number back into bytes in network order, most significant octet
                    // first.
                    bIPNum[3] = (byte)startIpAddressNumeric;
                    bIPNum[2] = (byte)(startIpAddressNumeric >> 8);
                    bIPNum[1] = (byte)(startIpAddressNumeric >> 16);
                    bIPNum[0] = (byte)(startIpAddressNumeric >> 24);

                    IP = new IPAddress(bIPNum);

                    // The limit check comes before the ping, so no address past the range is
                    // probed. Any exception, including a non-numeric ending setting, is caught and
                    // yields null.
                    if (startIpAddressNumeric > ((IPAddressToLongBackwards(startIp) & 0xFFFFFF00) | (UInt32)System.Convert.ToInt32(Settings.Default.DhcpEndingIpAddress)))
                        return null;
                }
                while ((CheckAlive(IP.ToString())));
                return IP.ToString();
            }
            catch (Exception e)
            {
                log.Debug("GetIPAddres exception: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// Sends one ping with a 100 ms timeout. Anything other than a Success reply, including an
        /// exception, returns false, so an address whose host ignores pings counts as free.
        /// </summary>
        private static bool CheckAlive(string ip)
        {
            Ping ping = new Ping();
            IPAddress ipAddress;
            bool success = false;

            try
            {
                log.Debug("CheckAlive");
                ipAddress = IPAddress.Parse(ip);
                PingReply pingReply = ping.Send(ipAddress, 100);
                success = (pingReply.Status == IPStatus.Success);

            }
            catch (Exception ex)
            {
                log.Debug("CheckAlive exception: " + ex.Message);
            }
            finally
            {
                if (ping != null)
                    ping.Dispose();
                ping = null;
                ipAddress = null;
            }
            return success;
        }

        private static UInt32 IPAddressToLongBackwards(string IPAddr)
        {
            var byteIP = IPAddress.Parse(IPAddr).GetAddressBytes();
            return ((UInt32)byteIP[0] << 24) + ((UInt32)byteIP[1] << 16) + ((UInt32)byteIP[2] << 8) + byteIP[3];
        }

        /// <summary>
        /// Maps the expiry mode setting to a lease length in seconds, e.g. FourHours gives 14400 (4
        /// × 3600). Custom uses DhcpLeaseCustomValue as given, and an unlisted mode gives 0.
        /// </summary>
        private static UInt32 GetLeaseTime()
        {
            switch (((DhcpLeaseExpiryMode)Settings.Default.DhcpLeaseExpiryMode))
            {
                case DhcpLeaseExpiryMode.ThirtyMinutes:
                    return 1800;
                case DhcpLeaseExpiryMode.FourHours:
                    return 14400;
                case DhcpLeaseExpiryMode.EightHours:
                    return 28800;
                case DhcpLeaseExpiryMode.TwentyFourHours:
                    return 86400;
                case DhcpLeaseExpiryMode.SevenDays:
                    return 604800;
                case DhcpLeaseExpiryMode.Custom:
                    return Convert.ToUInt32(Settings.Default.DhcpLeaseCustomValue);
                default:
                    return 0;
            }
        }

        #region event handling

        /// <summary>
        /// Adds and removes are serialised on _eventObject; the event is raised through Log.
        /// </summary>
        public static event ProjectorDiagnosticsEventHandler DiagnosticsReceived
        {
            add
            {
                lock (_eventObject)
                {
                    _diagnosticsReceivedEventHandler += value;
                }
            }
            remove
            {
                lock (_eventObject)
                {
                    _diagnosticsReceivedEventHandler -= value;
                }
            }
        }

        private static event ProjectorDiagnosticsEventHandler _diagnosticsReceivedEventHandler;
        /// <summary>
        /// Copying the delegate before the null check means an unsubscribe on another thread cannot
        /// leave a null to invoke. Handlers run on whichever thread logged, with the string
        /// "ProjectorManager" as sender.
        /// </summary>
        private static void Log(string message)
        {
            string ip = NetworkTools.GetLocalIPv4Address();

            ProjectorDiagnosticEventArgs args = new ProjectorDiagnosticEventArgs() { IP = ip, Msg = message };

            var handler = _diagnosticsReceivedEventHandler;
            if (handler != null)
                handler("ProjectorManager", args);
        }

        
        public static event EventHandler<DhcpManagerEventArgs> NetworkDhcpServerRunning;
        /// <summary>
        /// Reports the latest poll result with a null sender; before any poll the value is false.
        /// </summary>
        public static void OnNetworkDhcpServerRunning()
        {
            if (NetworkDhcpServerRunning != null)
                NetworkDhcpServerRunning(null, new DhcpManagerEventArgs { DhcpServerFound = _previousNetworkDhcpFoundState });
        }

        #endregion
    }
}
