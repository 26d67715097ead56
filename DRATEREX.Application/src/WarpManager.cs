using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRATEREX.Application.Interop;
using DRATEREX.Projector;
using DRATEREX.Projector.SiliconOptix;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;
using DPWarpGeneratorLib;
using Newtonsoft.Json;
using IWarpProjector = DRATEREX.Projector.Warp.IWarpProjector;
using IDPIChipsWarpProjector = DRATEREX.Projector.Warp.IDPIChipsWarpProjector;
using IDPOmnitekWarpProjector = DRATEREX.Projector.Warp.IDPOmnitekWarpProjector;
using IGEOWarpProjector = DRATEREX.Projector.Warp.IGEOWarpProjector;

namespace DRATEREX.Application
{
    /// <summary>
    /// Static controller for all warp generator access. The application <b>FilesPath</b>
    /// settings instance must be initialised prior to calling any warp methods.
    /// </summary>
    public sealed class WarpManager
    {
        #region Private Fields

        private static readonly DPLogger log = DPLogger.GetLogger(typeof(WarpManager));
        /// <summary>
        /// Keyed by projector MAC, so each projector has at most one COM generator; the dictionary
        /// is set to null by Shutdown, so no warp call may follow Shutdown.
        /// </summary>
        private static Dictionary<string, DPWarpGeneratorClass> _warpGenerators = new Dictionary<string, DPWarpGeneratorClass>();
        /// <summary>
        /// Keyed by projector MAC; a projector keeps its virtual port for the life of the process
        /// once created.
        /// </summary>
        private static Dictionary<string, VirtualSerialPort> _virtualPorts = new Dictionary<string, VirtualSerialPort>();
        /// <summary>
        /// Next virtual COM number to hand out; it only grows, so numbers are not reused within a
        /// run even after a generator is disposed. With MIN 10 and MAX 110 at most 101 ports
        /// (COM10..COM110) can be created.
        /// </summary>
        private static int _currentVirtualPort = VIRTUAL_PORT_MIN;

        private const int VIRTUAL_PORT_MIN = 10;
        private const int VIRTUAL_PORT_MAX = 110;
        private const string GEO_WARP_FILENAME = @"C:/System/WARP/Custom/0.twf";
        private const int WARP_COMMAND_TIMEOUT = 5000;
        private const int READ_LANIP_TIMEOUT = 12000;
        /// <summary>
        /// GenericWarpId values; only a CS30QL7000 model uses them to pick the editor, other models
        /// are chosen by the interface they implement.
        /// </summary>
        public const int GENERIC_TYPE_NONE = 0;
        public const int GENERIC_TYPE_ICHIPS = 1;
        public const int GENERIC_TYPE_OMNITEK_4064 = 2;
        public const int GENERIC_TYPE_OMNITEK_2760 = 3;
        public const int GENERIC_TYPE_OMNITEK_DUAL = 4;
        public delegate void WarpGridClosedEventHandler();
        public static event WarpGridClosedEventHandler WarpGridClosed;

        private static bool _isInternalRelease;

        /// <summary>
        /// Records whether this is an internal release.
        /// </summary>
        internal static void SetInternalFlag(bool isInternal)
        {
            _isInternalRelease = isInternal;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Runs once before first use of any member, so virtual serial connections left over from
        /// an earlier run are removed before new COM numbers are handed out from VIRTUAL_PORT_MIN.
        /// </summary>
        static WarpManager()
        {
            VirtualSerialPort.DeleteAllConnections();
        }

        #endregion

        /// <summary>
        /// Create a new warp generator server instance based on projector type
        /// </summary>
        /// <param name="projector">The selected projector instance</param>
        /// <param name="messageHWND">The parent form handle for project operations</param>
        /// <param name="location">The client area location for the generator</param>
        /// <param name="gridMonitor">The name of the monitor to display the generator on</param>
        /// <param name="lanAddresses">The projector connection addresses [LanIP, LanSubnet, ServiceIP, ServiceSubnet]</param>
        public static void CreateWarpGeneratorServer(DRATEREX.Projector.Projector projector, IntPtr messageHWND, Point location, string gridMonitor, string[] lanAddresses)
        {
            // Dispatch order matters: IChips is tested before Omnitek, and a CS30QL7000 with
            // GENERIC_TYPE_NONE or an unknown id falls through every branch and nothing is opened.
            log.Debug("CreateWarpGeneratorServer");

            //Create new generator for pv6, IChip or Omnitek
            if (projector is IDPIChipsWarpProjector || (projector.ModelType == ModelType.CS30QL7000 && projector.GenericWarpId == GENERIC_TYPE_ICHIPS))
            {
                CreateDPIChipsWarpGeneratorServer(projector, gridMonitor, lanAddresses);
            }
            else if (projector is IDPOmnitekWarpProjector || (projector.ModelType == ModelType.CS30QL7000 && (projector.GenericWarpId == GENERIC_TYPE_OMNITEK_2760 ||
                     projector.GenericWarpId == GENERIC_TYPE_OMNITEK_4064 || projector.GenericWarpId == GENERIC_TYPE_OMNITEK_DUAL)))
            {
                CreateDPOmnitekWarpGeneratorServer(projector, gridMonitor, lanAddresses);
            }
            else if (projector.ModelType != ModelType.CS30QL7000)
            {
                CreateLegacyWarpGeneratorServer(projector, messageHWND, location, gridMonitor);
            }
        }

        /// <summary>
        /// Reuses the generator already stored for this MAC, so the caption and client id are
        /// refreshed on every call rather than only on creation.
        /// </summary>
        internal static DPWarpGeneratorClass CreateWarpGeneratorCOM(DRATEREX.Projector.Projector projector)
        {
            log.Debug("CreateWarpGeneratorCOM");

            DPWarpGeneratorClass generator = null;

            //Check if one already exists
            if (_warpGenerators.ContainsKey(projector.MAC))
            {
                generator = _warpGenerators[projector.MAC];
            }
            else
            {
                generator = new DPWarpGeneratorClass();
                _warpGenerators[projector.MAC] = generator;
            }

            //Initialise default properties
            generator.GridCaption = projector.ModelName + ' ' + projector.SerialNo + " [" + projector.LanIP + "]";
            // String.GetHashCode is not stable across processes or runtimes, so ClientID only
            // identifies the client within this run.
            generator.ClientID = projector.SerialNo.GetHashCode();

            return generator;
        }

        /// <summary>
        /// Checks format, subnet and ping before any connect attempt so the user gets a specific
        /// reason; all failures surface as WarpException.
        /// </summary>
        internal static void ConnectToWarpUnit(DPWarpGeneratorClass warpGenerator, DRATEREX.Projector.Projector projector)
        {
            log.Debug("ConnectToWarpUnit");

            IWarpProjector warpProjector = (IWarpProjector)projector;

            string targetIP = NetworkTools.ParseIPFormatString(warpProjector.ConnectionIP);

            // ParseIPFormatString signals a bad address with null rather than an exception.
            if (targetIP == null)
                throw new WarpException(string.Format("Warp error: PV6 IP address, adddress is badly formatted ({0}).", warpProjector.ConnectionIP));

            // The target must share the host adaptor's subnet; a routed address is rejected even
            // if it would be reachable.
            if (!NetworkTools.IsInSameSubnet(System.Net.IPAddress.Parse(targetIP), projector.Information.NicIPAddress, projector.Information.NicIPSubnet))
                throw new WarpException(string.Format("Warp error: PV6 IP address {0} is not reachable on the host network adaptor {1}, subnet {2}, please check your network settings.", targetIP, projector.Information.NicIPAddress, projector.Information.NicIPSubnet));

            System.Net.NetworkInformation.IPStatus pingStatus = NetworkTools.IsReachableIP(targetIP);

            if (pingStatus != System.Net.NetworkInformation.IPStatus.Success)
                throw new WarpException(string.Format("Warp error: Ping failed on PV6 address {0} with status code ({1}).", targetIP, pingStatus));

            if (warpProjector.ConnectionType == WarpConnectionType.Ethernet)
            {
                // Convert.ToUInt16 throws OverflowException for ports outside 0..65535 rather than
                // producing a WarpException.
                ushort warpPort = Convert.ToUInt16(warpProjector.ConnectionPort);

                if (!warpGenerator.Connect(targetIP, warpPort))
                    throw new WarpException(string.Format("Warp error: Unable to connect to PV6 unit at {0}:{1}, please check your network/firewall settings.", targetIP, warpProjector.ConnectionPort));
            }
            else if (warpProjector.ConnectionType == WarpConnectionType.Virtual)
            {
                // Stays 0 when a port entry exists for this MAC but ComPort is null, in which case
                // Connect is called with port 0.
                ushort virtualPort = 0;

                if (!_virtualPorts.ContainsKey(projector.MAC))
                {
                    // Checked before the increment, so COM110 is the last port issued and the next
                    // request fails.
                    if (_currentVirtualPort > VIRTUAL_PORT_MAX)
                        throw new WarpException(string.Format("Warp error: Unable to create virtual serial port, maximum port count reached."));

                    //Add virtual serial port entry and increment count
                    virtualPort = Convert.ToUInt16(_currentVirtualPort++);
                    // ComPort is written back to the projector so later calls and
                    // UpdateGEOWarpChips can parse the number from "COMnn".
                    warpProjector.ComPort = string.Format("COM{0}", virtualPort);

                    //Create new virtual serial forwarding device and add to collection
                    VirtualSerialPort comPort = new VirtualSerialPort(targetIP, warpProjector.ConnectionPort, warpProjector.ComPort);
                    comPort.Connect();
                    // Stored only after Connect succeeds; if Connect throws, the number is
                    // consumed but no entry is kept, so a retry gets the next number.
                    _virtualPorts[projector.MAC] = comPort;
                }
                else if (warpProjector.ComPort != null)
                {
                    //Get current virtual port number from existing collection
                    virtualPort = Convert.ToUInt16(warpProjector.ComPort.Substring(3));
                }

                if (!warpGenerator.Connect("COM", virtualPort))
                    throw new WarpException(string.Format("Warp error: Unable to connect to PV6 unit on virtual serial port {0}, please check your network/firewall settings.", warpProjector.ComPort));
            }
            else
            {
                //Create new serial port
                ushort portNumber = Convert.ToUInt16(projector.Information.ComPort.Substring(3));

                if (!warpGenerator.Connect("COM", portNumber))
                    throw new WarpException(string.Format("Warp error: Unable to connect to PV6 unit on {0}, please check your serial port settings.", projector.Information.ComPort));
            }
        }
        /// <summary>
        /// Delete existing grid in the selected projector
        /// </summary>
        /// <param name="projector">The selected projector instance</param>
        /// <param name="fileName">The file to delete</param>
        public static void DeleteWarpFile(DRATEREX.Projector.Projector projector, string fileName)
        {
            // Does nothing if no generator exists for this projector; errors from the generator
            // are swallowed.
            log.Debug("DeleteWarpFile");

            //Check if the generator exists
            if (_warpGenerators.ContainsKey(projector.MAC))
            {
                DPWarpGeneratorClass warpGenerator = _warpGenerators[projector.MAC];

                try
                {
                    warpGenerator.DeleteGEOWarpFile(fileName);
                }
                catch
                {
                }
            }
        }

        public static void CloseWarpGrid(DRATEREX.Projector.Projector projector)
        {
            log.Debug("CloseWarpGrid");

            // Same model test as CreateWarpGeneratorServer: these projectors use the external
            // DRATEREX.Warp process, not a COM generator.
            if (projector is IDPIChipsWarpProjector || (projector.ModelType == ModelType.CS30QL7000 && projector.GenericWarpId == GENERIC_TYPE_ICHIPS) || 
                projector is IDPOmnitekWarpProjector || (projector.ModelType == ModelType.CS30QL7000 && (projector.GenericWarpId == GENERIC_TYPE_OMNITEK_2760 || 
                projector.GenericWarpId == GENERIC_TYPE_OMNITEK_4064 || projector.GenericWarpId == GENERIC_TYPE_OMNITEK_DUAL)))
            {
                Process[] processes = Process.GetProcessesByName("DRATEREX.Warp");
                foreach (Process p in processes)
                {
                    // The external editor is matched by MAC in its window title, so every editor
                    // window for this projector is killed; the MAC is passed to it on the command
                    // line.
                    if (p.MainWindowTitle.Contains(projector.MAC))
                    {
                        p.Kill();
                    }
                }
                // Raised only for the external-editor path; closing a COM grid does not raise it.
                WarpManager.WarpGridClosed?.Invoke();
                return;
            }

            //Check if the generator exists
            if (_warpGenerators.ContainsKey(projector.MAC))
            {
                DPWarpGeneratorClass warpGenerator = _warpGenerators[projector.MAC];

                try
                {
                    warpGenerator.CloseGrid();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The generator must release the serial link first because the RPC client opens the same
        /// COM port; the finally block always closes RPC and reconnects the generator, even after
        /// an exception.
        /// </summary>
        public static void UpdateGEOWarpChips(DRATEREX.Projector.Projector projector)
        {
            log.Debug("UpdateGEOWarpChips");

            //Check if the generator exists
            if (_warpGenerators.ContainsKey(projector.MAC))
            {
                IntPtr rpcHandle = IntPtr.Zero;
                DPWarpGeneratorClass warpGenerator = _warpGenerators[projector.MAC];

                //Disconnect WARP generator
                warpGenerator.Disconnect();

                try
                {
                    //Get rpcserver handle
                    ushort portNumber = Convert.ToUInt16(((IWarpProjector)projector).ComPort.Substring(3));
                    // A zero result means success; any other value is reported as an RPC error.
                    uint rpcResult = RpcClientApi.RpcOpen("COM", portNumber, IntPtr.Zero, 0, out rpcHandle);

                    if (rpcResult == 0)
                    {
                        IGEOWarpProjector geoProjector = (IGEOWarpProjector)projector;

                        //Operate on left-hand warp chip
                        geoProjector.WarpChipSelect = WarpChipSelect.WarpChip1;

                        if (projector.WriteParameter(ProjectorCommand.WarpChipSelect, WARP_COMMAND_TIMEOUT))
                        {
                            // Pumps the UI message queue between the select command and the
                            // transfer so the form stays responsive.
                            System.Windows.Forms.Application.DoEvents();
                            UpdateGEOWarpDirect(rpcHandle, projector);
                        }
                        else
                        {
                            throw new WarpException(string.Format("Warp error: Unexpected timeout communicating with projector ({0})", projector.SerialNo));
                        }

                        //Operate on right-hand warp chip
                        geoProjector.WarpChipSelect = WarpChipSelect.WarpChip2;

                        if (projector.WriteParameter(ProjectorCommand.WarpChipSelect, WARP_COMMAND_TIMEOUT))
                        {
                            System.Windows.Forms.Application.DoEvents();
                            UpdateGEOWarpDirect(rpcHandle, projector);
                        }
                        else
                        {
                            throw new WarpException(string.Format("Warp error: Unexpected timeout communicating with projector ({0})", projector.SerialNo));
                        }
                    }
                    else
                    {
                        throw new WarpException(string.Format("Warp error: Unable to open RPC connection to GEO chip - RPC error ({0})", rpcResult));
                    }
                }
                finally
                {
                    //Close rpcserver connection
                    if (rpcHandle != IntPtr.Zero)
                        RpcClientApi.RpcClose(rpcHandle);

                    //Reconnect WARP generator
                    warpGenerator.ConnectExisting();
                }
            }
        }
        /// <summary>
        /// Update GEO projector warp grid by direct access to rpcserver
        /// </summary>
        /// <param name="rpcHandle">The rpcserver handle</param>
        /// <param name="projector">The selected projector instance</param>
        internal static void UpdateGEOWarpDirect(IntPtr rpcHandle, DRATEREX.Projector.Projector projector)
        {
            // Throws KeyNotFoundException if no generator exists for this projector; callers must
            // have created one.
            log.Debug("UpdateGEOWarpDirect");

            //Get warp server instance
            DPWarpGeneratorClass warpGenerator = _warpGenerators[projector.MAC];

            //Delete remote WARP file first
            string canvasFile = GEO_WARP_FILENAME;

            //Attach to the filesystem server
            FileSystemApi.FSAttach(rpcHandle);

            //Delete the TWF file
            FileSystemApi.FSDeleteFile(canvasFile);

            //Copy the file with the GEO extension
            string transferFile = WarpManager.GetGridFileName(projector).Replace(".txt", ".twf");

            if (WarpManager.GridFileExists(warpGenerator.WarpFolder, transferFile))
            {
                //Download the updated TWF file
                uint rpcResult;
                try
                {
                    rpcResult = FileSystemApi.FSDownloadFile(warpGenerator.WarpFolder + @"\" + transferFile, canvasFile.Replace('/', '\\'));
                }
                finally
                {
                    //Dettach from the filesystem
                    FileSystemApi.FSAttach(IntPtr.Zero);
                }

                if (rpcResult == 0)
                {
                    //Activate the warp grid
                    rpcResult = WarpManager.ActivateGEOWarpDirect(rpcHandle, canvasFile);

                    if (rpcResult != 0)
                    {
                        throw new WarpException(string.Format("Warp error: Unable to activate warp map - RPC error ({0})", rpcResult));
                    }
                }
                else
                {
                    throw new WarpException(string.Format("Warp error: Unable to download warp - RPC error ({0})", rpcResult));
                }
            }
            else
            {
                //Dettach from the filesystem
                FileSystemApi.FSAttach(IntPtr.Zero);

                throw new WarpException(string.Format("Warp error: Unable to download warp, grid file {0} does not exist", transferFile));
            }
        }
        /// <summary>
        /// Activate the selected warp grid
        /// </summary>
        /// <param name="rpcHandle">The local rpc client handle</param>
        /// <param name="warpFile">The warp file to activate</param>
        internal static uint ActivateGEOWarpDirect(IntPtr rpcHandle, string warpFile)
        {
            log.Debug("ActivateGEOWarpDirect");

            //Build the RPC function
            RpcClientApi.T_RPC_FUNC func = RpcClientApi.GetRpcFunction(ApiIndex.RemoteMapMatrixEnableFile);
            // The ANSI buffer from StringToHGlobalAnsi is freed with FreeHGlobal after the
            // call.
            IntPtr warpFilePtr = Marshal.StringToHGlobalAnsi(warpFile);
            func.Params[1].v.vp = warpFilePtr;

            //Call rpcserver
            try
            {
                return RpcClientApi.RpcCallRemote(rpcHandle, func);
            }
            finally
            {
                Marshal.FreeHGlobal(warpFilePtr);
            }
        }

        /// <summary>
        /// Run the specified process using the specified process information
        /// </summary>
        /// <param name="startInfo">The start information for the process</param>
        internal static void RunProcess(ProcessStartInfo startInfo)
        {
            log.Debug("RunProcess: " + startInfo.Arguments);
            // Mono starts a program only by a path with its own separators; on Windows this changes nothing.
            startInfo.FileName = startInfo.FileName.Replace('\\', Path.DirectorySeparatorChar);
            startInfo.WorkingDirectory = startInfo.WorkingDirectory.Replace('\\', Path.DirectorySeparatorChar);

            Process process = new Process() { StartInfo = startInfo };
            process.Start();
            // Waits for the editor to become idle, then focuses its main window only when a
            // handle exists.
            process.WaitForInputIdle();
            process.Refresh();
            if(process.MainWindowHandle != IntPtr.Zero)
            {
                NativeMethods.SetForegroundWindow(process.MainWindowHandle);
                NativeMethods.SwitchToThisWindow(process.MainWindowHandle, false);
            }
        }

        /// <summary>
        /// Get the associated grid file name for the specified projector
        /// </summary>
        /// <param name="projector">The selected projector instance</param>
        /// <returns>The grid file for the projector</returns>
        internal static string GetGridFileName(DRATEREX.Projector.Projector projector)
        {
            log.Debug("GetGridFileName");

            //Build the grid name
            string fileName;
            if (projector.IsVirtualProjector)
                fileName = projector.SerialNo.Substring(1) + ".txt";
            else if (projector.SerialNo.StartsWith("?"))
                fileName = projector.ModelName + ".txt";
            else if (projector.SerialNo.Trim() == "")
                fileName = projector.ModelName + ".txt";
            else
                fileName = projector.SerialNo + ".txt";

            return fileName;
        }

        /// <summary>
        /// Also checks the per-user VirtualStore copy, where Windows redirects writes to protected
        /// folders for non-elevated processes, e.g. "C:\Grids\a.txt" is also looked for under
        /// LocalApplicationData\VirtualStore\Grids\a.txt.
        /// </summary>
        internal static bool GridFileExists(string filePath, string fileName)
        {
            log.Debug("GridFileExists");

            string gridFile = filePath + @"\" + fileName;

            //Don't create new one if already exists
            if (!File.Exists(gridFile) && !File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\VirtualStore" + gridFile.Substring(gridFile.IndexOf(":") + 1)))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Dispose the existing warp generator instance
        /// </summary>
        /// <param name="projector">The selected projector instance</param>
        public static void DisposeWarpGeneratorServer(DRATEREX.Projector.Projector projector)
        {
            log.Debug("DisposeWarpGeneratorServer");

            if (_warpGenerators.ContainsKey(projector.MAC))
            {
                try
                {
                    DPWarpGeneratorClass generator = _warpGenerators[projector.MAC];
                    generator.Dispose();
                    // FinalReleaseComObject drops every runtime reference to the COM object; the
                    // instance must not be used after this.
                    Marshal.FinalReleaseComObject(generator);
                }
                catch
                {
                }

                _warpGenerators.Remove(projector.MAC);
            }
        }

        /// <summary>
        /// Shutdown all warp generating servers, force release of underlying COM
        /// server instance(s)
        /// </summary>
        public static void Shutdown()
        {
            log.Debug("Shutdown");

            //Release inner server instances to shutdown COM instance(s)
            if (_warpGenerators.Count > 0)
            {
                foreach (DPWarpGeneratorClass generator in _warpGenerators.Values)
                {
                    try
                    {
                        //Close the generator and release from COM
                        generator.Dispose();
                        Marshal.FinalReleaseComObject(generator);
                        // Pumps messages so the COM server can process the release while the loop
                        // continues.
                        System.Windows.Forms.Application.DoEvents();
                        
                    }
                    catch
                    {
                    }
                }

                _warpGenerators.Clear();
                _warpGenerators = null;
            }

            if (_virtualPorts.Count > 0)
            {
                foreach (VirtualSerialPort vPort in _virtualPorts.Values)
                {
                    try
                    {
                        //Close the virtual port
                        vPort.Dispose();
                    }
                    catch
                    {
                    }
                }

                _virtualPorts.Clear();
                _virtualPorts = null;
            }

        }

        #region IChips
        /// <summary>
        /// Updates warp in DRATEREX.Warp DPIChips application
        /// </summary>
        /// <param name="projector">The selected projector instance</param>
        /// <param name="gridMonitor">The name of the monitor to display the generator on</param>
        /// <param name="lanAddresses">The projector connection addresses [LanIP, LanSubnet, ServiceIP, ServiceSubnet]</param>
        private static void CreateDPIChipsWarpGeneratorServer(DRATEREX.Projector.Projector projector, string gridMonitor, string[] lanAddresses)
        {
            // A null projector or a non-IChips type returns silently or after a message box, and
            // no process is started.
            if (projector == null)
                return;

            IDPIChipsWarpProjector dpProjector = projector as IDPIChipsWarpProjector;
            if (dpProjector == null)
            {
                log.Fatal("Mismatch projector type IDPIChipsWarpProjector : " + projector.ModelType.ToString());
                MessageBox.Show("Mismatch projector type", "Warp Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            log.Debug("CreateDPIChipsWarpGeneratorServer : " + projector.ModelType.ToString());
            ResFormat format = dpProjector.DPWarpType;
            string startArg = FormatArgs(projector, format, gridMonitor, lanAddresses);

            if (startArg == null)
                return;

            string applicationFolder = FileHelper.GetWarpPath();
            string warpExe = applicationFolder + @"DRATEREX.Warp.exe";
            if (!File.Exists(warpExe))
            {
                log.Fatal("Missing: " + warpExe);
                MessageBox.Show("Missing Warp.exe", "Warp Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // lanAddresses must hold at least four entries here; the user may choose to continue
            // despite the access warning.
            if (!NetworkTools.CheckNetworkIsAccessible(lanAddresses[0], lanAddresses[1], lanAddresses[2], lanAddresses[3]))
            {
                DialogResult result = MessageBox.Show(string.Format("Problem launching DRATEREX.Warp IChip. You must ensure that the IP addresses of the projector are accessible. The projector network settings are as follows:- \n\n\tLan IP: {0}\n\tLan Subnet: {1}\n\tService IP: {2}\n\tService Subnet: {3}\n\nWould you like to continue anyway?", lanAddresses[0], lanAddresses[1], lanAddresses[2], lanAddresses[3]), "DRATEREX.Warp Error", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;
            }

            ProcessStartInfo startInfo = new ProcessStartInfo(warpExe)
            {
                UseShellExecute = false,
                WorkingDirectory = applicationFolder,
                FileName = warpExe,
                Arguments = startArg
            };
            RunProcess(startInfo);
        }

        /// <summary>
        /// The second IP is only passed when the array has more than three entries, and no IP is
        /// passed at all when the projector's LanIP does not parse.
        /// </summary>
        private static string FormatArgs(DRATEREX.Projector.Projector projector, ResFormat format, string gridMonitor, string[] lanAddresses)
        {
            if (projector == null)
                return null;

            CmdParser cmd = new CmdParser(false);

            cmd.SetFormat(format);

            if (System.Net.IPAddress.TryParse(projector.LanIP, out _))
            {
                cmd.SetIP(lanAddresses[0]);
                if (lanAddresses.Length > 3)
                    cmd.SetIP2(lanAddresses[2]);
            }
            cmd.SetMonitor(gridMonitor);
            cmd.SetMAC(projector.MAC);
            if (projector is IGrabHandle)
            {
                cmd.SetGrid(true);
            }
            // The slot argument is omitted when no warp slot is assigned.
            if (projector.WarpSlotID != WarpSlots.None)
                cmd.SetSlot(projector.WarpSlotID);
            cmd.SetTheme(Properties.Settings.Default.DefaultTheme);

            string args = cmd.FormatMaskArgs();
            log.Info("Warp.exe startup arg=" + args);

            return args;
        }

        #endregion

        #region Omnitek

        /// <summary>
        /// Updates warp in DRATEREX.Warp Omnitek application
        /// </summary>
        /// <param name="projector">The selected projector instance</param>
        /// <param name="gridMonitor">The name of the monitor to display the generator on</param>
        /// <param name="lanAddresses">The projector connection addresses [LanIP, LanSubnet, ServiceIP, ServiceSubnet]</param>
        private static void CreateDPOmnitekWarpGeneratorServer(DRATEREX.Projector.Projector projector, string gridMonitor, string[] lanAddresses)
        {
            if (projector == null)
                return;

            IDPOmnitekWarpProjector dpProjector = projector as IDPOmnitekWarpProjector;
            if (dpProjector == null)
            {
                log.Fatal("Mismatch projector type IDPOmnitekWarpProjector : " + projector.ModelType.ToString());
                MessageBox.Show("Mismatch projector type", "Warp Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            log.Debug("CreateDPOmnitekWarpGeneratorServer: " + projector.ModelType.ToString());
            ResFormat format = dpProjector.DPWarpType;
            string startArg = FormatArgs(projector, format, gridMonitor, lanAddresses);

            if (startArg == null)
                return;

            string applicationFolder = FileHelper.GetWarpPath();
            string warpExe = applicationFolder + @"DRATEREX.Warp.exe";
            if (!File.Exists(warpExe))
            {
                log.Fatal("Missing: " + warpExe);
                MessageBox.Show("Missing Warp.exe", "Warp Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Only the LAN address pair is checked for Omnitek; service addresses are not used.
            if (!NetworkTools.CheckNetworkIsAccessible(lanAddresses[0], lanAddresses[1], null, null))
            {
                DialogResult result = MessageBox.Show(string.Format("Problem launching DRATEREX.Warp MStar. You must ensure that the IP addresses of the projector are accessible. The projector network settings are as follows:- \n\n\tLan IP: {0}\n\tLan Subnet: {1}\n\nWould you like to continue anyway?", lanAddresses[0], lanAddresses[1]), "DRATEREX.Warp Error", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;
            }

            // This model supports more than one warp resolution, so the user is reminded to pick
            // the matching grid before the editor opens.
            if (projector.ModelType == ModelType.CS23Q8500U)
                MessageBox.Show(string.Format("The selected projector supports multiple warp resolutions. If the smooth picture setting is enabled on the projector then please select the 4K grid resolution in DRATEREX.Warp. It is essential that the correct grid resolution is selected for correct warp behaviour."), "DRATEREX.Warp Information", MessageBoxButtons.OK);

            ProcessStartInfo startInfo = new ProcessStartInfo(warpExe)
            {
                UseShellExecute = false,
                WorkingDirectory = applicationFolder,
                FileName = warpExe,
                Arguments = startArg
            };
            RunProcess(startInfo);
        }

        #endregion

        #region Legacy

        /// <summary>
        /// Updates warp in legacy WarpGenerator application
        /// </summary>
        /// <param name="projector">The selected projector instance</param>
        /// <param name="messageHWND">The parent form handle for project operations</param>
        /// <param name="location">The client area location for the generator</param>
        /// <param name="gridMonitor">The name of the monitor to display the generator on</param>
        private static void CreateLegacyWarpGeneratorServer(DRATEREX.Projector.Projector projector, IntPtr messageHWND, Point location, string gridMonitor)
        {
            log.Debug("CreateLegacyWarpGeneratorServer: " + projector.ModelType.ToString());

            DPWarpGeneratorClass warpGenerator = null;

            //Try to create new instance, else reset COM server references and create a new one
            try
            {
                // A COMException on the first attempt is taken to mean a stale server reference;
                // the entry is disposed and creation is tried once more, and a second failure
                // propagates.
                warpGenerator = WarpManager.CreateWarpGeneratorCOM(projector);
            }
            catch (COMException)
            {
                WarpManager.DisposeWarpGeneratorServer(projector);
                warpGenerator = WarpManager.CreateWarpGeneratorCOM(projector);
            }

            //Set details for existing generator
            warpGenerator.ClientHWND = messageHWND.ToInt32();
            warpGenerator.GridLocationX = location.X;
            warpGenerator.GridLocationY = location.Y;
            warpGenerator.GridMonitor = gridMonitor;

            //Set 3D mode if DELTA 
            if (projector.IsDeltaProjector)
            {
                // Delta projectors must implement IGEOWarpProjector or this cast throws
                // InvalidCastException.
                IGEOWarpProjector geoProjector = (IGEOWarpProjector)projector;
                warpGenerator.Enable3D = geoProjector.Is3DWarp;
            }

            //Connect warp server control to warp unit
            if (!warpGenerator.IsConnected)
                WarpManager.ConnectToWarpUnit(warpGenerator, projector);

            //Take control of generator host window
            IntPtr handle = new IntPtr(warpGenerator.HostHWND);
            // HostHWND is zero while the generator has no host window, in which case focus is not
            // changed.
            if (handle != IntPtr.Zero)
            {
                NativeMethods.SetForegroundWindow(handle);
                NativeMethods.BringWindowToTop(handle);
            }

            //Get grid file path and name
            string gridFile = WarpManager.GetGridFileName(projector);

            //Check if grid file already exists as 0 bytes - if so, delete and create new grid
            if (WarpManager.GridFileExists(warpGenerator.GridFolder, gridFile))
            {
                FileInfo emptyFile = new FileInfo(warpGenerator.GridFolder + @"\" + gridFile);
                // A zero-byte grid is treated as corrupt: it is deleted and recreated, then still
                // opened by EditGrid below.
                if (emptyFile.Length == 0)
                {
                    try
                    {
                        emptyFile.Delete();
                        warpGenerator.CreateGrid(gridFile);
                    }
                    catch (Exception)
                    {
                        // Any failure in delete or create is reported as a single error naming the
                        // file; the original exception is not kept.
                        throw new WarpException(string.Format("Warp error: Unable to delete corrupt PV6 grid file {0} \n Please remove this file before continuing.", gridFile));
                    }
                }

                //Edit the existing grid file
                warpGenerator.EditGrid(gridFile);

            }
            else   //New grid file
            {
                warpGenerator.CreateGrid(gridFile);
            }
        }

        #endregion
    }
}
