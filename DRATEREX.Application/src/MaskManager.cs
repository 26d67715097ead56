using System;
using System.Windows.Forms;
using System.Diagnostics;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Application.Properties;
using DRATEREX.Application.Interop;
using System.IO;
using DRATEREX.Projector;

namespace DRATEREX.Application
{
    /// <summary>
    /// Performs all graphics processing and image manipulation operations
    /// </summary>
    public static class MaskManager
    {
        // Gets the DPLogger instance for current class
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(MaskManager));

        // The executable name of the mask tool
        private static readonly string MASKEXE = "DRATEREX.Mask.exe";

        private static string primaryIp;
        private static string primarySubnet;
        private static string secondaryIp;
        private static string secondarySubnet;
        private static bool error = false;

        // The timeout value of a triple read of projector properties
        private const int TIMEOUT = 10000;

        /// <summary>
        /// Launches DRATEREX.Mask
        /// </summary>
        public static void LaunchDpMask(DRATEREX.Projector.Projector projector)
        {
            log.Debug("LaunchDpMask");
            // The mask tool is only started once both network settings have been read from the
            // device.
            if (!ReadDPWarpProjectorProperties(projector))
            {
                MessageBox.Show("There was a problem reading the network settings from the device. Please try again.");
                return;
            }
            PrepareForLaunch(projector);
        }

        /// <summary>
        /// Reads the Network settings
        /// </summary>
        private static bool ReadDPWarpProjectorProperties(DRATEREX.Projector.Projector projector)
        {
            log.Debug("readDPWarpProjectorProperties");
            (projector as IBlankingMask).LanMode = 0;
            // Waits the full time regardless of busy state, since waitRegardless keeps the loop
            // going until the timeout; the false result is ignored.
            WaitForResponses(projector, 2000, true);
            projector.WriteParameter(ProjectorCommand.DC_LAN_MODE, TIMEOUT);
            if (!WaitForResponses(projector))
                return false;
            // We should wait for atleast to responses to get in sync due to the fact we fired off two requests
            projector.ReadParameter(new ProjectorCommand[] { ProjectorCommand.DC_LAN_IP_ADDRESS }, TIMEOUT, false);
            projector.ReadParameter(new ProjectorCommand[] { ProjectorCommand.DC_LAN_IP_SUBNET }, TIMEOUT, false);
            if (!WaitForResponses(projector))
                return false;
            // Extra load safety
            WaitForResponses(projector, 1000, true);
            // Values are taken from the projector after the reads, so they must be copied before
            // LanMode is switched and read again.
            primaryIp = projector.LanIP;
            primarySubnet = projector.LanSubnet;
            (projector as IBlankingMask).LanMode = 1;
            WaitForResponses(projector, 2000, true);
            projector.WriteParameter(ProjectorCommand.DC_LAN_MODE, TIMEOUT);
            if (!WaitForResponses(projector))
                return false;
            // We should wait for atleast to responses to get in sync due to the fact we fired off two requests
            projector.ReadParameter(new ProjectorCommand[] { ProjectorCommand.DC_LAN_IP_ADDRESS }, TIMEOUT, false);
            projector.ReadParameter(new ProjectorCommand[] { ProjectorCommand.DC_LAN_IP_SUBNET }, TIMEOUT, false);
            if (!WaitForResponses(projector))
                return false;
            // Extra load safety
            WaitForResponses(projector, 1000, true);
            secondaryIp = projector.LanIP;
            secondarySubnet = projector.LanSubnet;
            projector.ReadParameter(new ProjectorCommand[] { ProjectorCommand.WARP_LOAD_MASK_BY_ID }, TIMEOUT, false);
            if (!WaitForResponses(projector)) 
                return false;
            return true;
        }

        /// <summary>
        /// Waits for the projector object to finish reading / writing communications before returning
        /// </summary>
        private static bool WaitForResponses(DRATEREX.Projector.Projector projector, int waitTime = 5000, bool waitRegardless = false)
        {
            log.Debug("WaitForResponses");
            // Timeout in milliseconds; returns false when the device is still busy at that point,
            // then pauses 500 ms on success.
            DateTime timeout = DateTime.Now.AddMilliseconds(waitTime);
            while (projector.IsBusy ||  waitRegardless)
            {
                // Pumps the message loop so the UI and communication events keep running while
                // waiting on the UI thread.
                System.Windows.Forms.Application.DoEvents();
                if (DateTime.Now > timeout)
                {
                    return false;
                } 
            }
            Wait(500);
            return true;
        }

        /// <summary>
        /// Waits for a particular time before returning
        /// </summary>
        /// <param name="timeout">The time to wait for before returning</param>
        private static void Wait(int timeout)
        {
            log.Debug("wait: " + timeout);
            DateTime wait = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < wait)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Returns the install folder of the mask tool
        /// </summary>
        private static string GetMaskPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\AlleFen\\Mask Generator\\";
        }

        /// <summary>
        /// Prepares dp.Mask for launching
        /// </summary>
        private static void PrepareForLaunch(DRATEREX.Projector.Projector projector)
        {
            log.Debug("prepareForLaunch Mask editor");
            string maskPath = MaskManager.GetMaskPath() + MASKEXE;
            if (!System.IO.File.Exists(maskPath))
            {
                log.Fatal("Missing: " + maskPath);
                MessageBox.Show("There was a problem locating the mask tool. Please attempt to reinstall the application.");
                return;
            }

            // Check network settings
            if (!VerifyNetworkSettings(projector))
                return;
            // Start info
            ProcessStartInfo startInfo = new ProcessStartInfo(maskPath)
            {
                FileName = maskPath,
                UseShellExecute = false,
                WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\AlleFen\\Mask Generator\\"
            };
            IBlankingMask blanking = projector as IBlankingMask;
            CmdParser parser = new CmdParser(false);
            parser.SetFormat(blanking.MaskMode);
            parser.SetIP(primaryIp);
            parser.SetIP2(secondaryIp);
            parser.SetMonitor(Screen.PrimaryScreen.DeviceName);
            parser.SetMAC(projector.MAC);
            parser.SetSlot(projector.MaskSlotID);
            parser.SetTheme(Settings.Default.DefaultTheme);
            // Args
            startInfo.Arguments = parser.FormatMaskArgs();
            RunProcess(startInfo);
        }

        /// <summary>
        /// Verify that the IP settings obtained from the device are accessible
        /// </summary>
        /// <returns>Whether the networ settings are accessible</returns>
        private static bool VerifyNetworkSettings(DRATEREX.Projector.Projector projector)
        {
            log.Debug("VerifyNetworkSettings");
            // Each check lets the user carry on anyway; only a No answer stops the launch.
            if (!NetworkTools.CheckNetworkIsAccessible(primaryIp, primarySubnet, secondaryIp, secondarySubnet) &&
                MessageBox.Show(String.Format("Problem launching DRATEREX.Mask. You must ensure that the IP addresses of the projector are accessible. The projector network settings are as follows:- \n\n\tLan IP: {0}\n\tLan Subnet: {1}\n\tService IP: {2}\n\tService Subnet: {3}\n\nWould you like to continue anyway?", primaryIp, primarySubnet, secondaryIp, secondarySubnet), "DRATEREX.Mask Error", MessageBoxButtons.YesNo) == DialogResult.No)
                return false;
            if ((projector as IBlankingMask).LanMode != 1 &&
                MessageBox.Show(String.Format("The network mode property must be set to 'Service' to send warp maps to the projector. If the network mode is not set to 'Service' then warp maps will not be applied correctly. It is advised that you change the mode in the network setup pane. Would you like to continue anyway?"), "DRATEREX.Mask Information", MessageBoxButtons.YesNo) == DialogResult.No)
                return false;
            return true;
        }

        /// <summary>
        /// Launches the process with previously defined process args
        /// </summary>
        private static void RunProcess(ProcessStartInfo startInfo)
        {
            log.Debug("RunProcess: " + startInfo.Arguments);
            // Mono starts a program only by a path with its own separators; on Windows this changes nothing.
            startInfo.FileName = startInfo.FileName.Replace('\\', Path.DirectorySeparatorChar);
            startInfo.WorkingDirectory = startInfo.WorkingDirectory.Replace('\\', Path.DirectorySeparatorChar);
            Process launch = new Process()
            {
                StartInfo = startInfo
            };
            launch.Start();
            // Waits for the tool to become idle, then focuses its main window only when a
            // handle exists.
            launch.WaitForInputIdle();
            launch.Refresh();
            if (launch.MainWindowHandle != IntPtr.Zero)
            {
                NativeMethods.SetForegroundWindow(launch.MainWindowHandle);
                NativeMethods.SwitchToThisWindow(launch.MainWindowHandle, false);
            }
        }

        /// <summary>
        /// Used to catch any projector communications errors and abort if connection errors are encountered
        /// </summary>
        private static void Projector_CommandSent(object sender, DRATEREX.Projector.ProjectorDataEventArgs e)
        {
            log.Debug("Projector_CommandSent");
            // The error flag makes the message appear only once, and the handler detaches itself
            // after the first failure.
            if (e.Response.Error != DataPacket.PacketError.Success && !error)
            {
                MessageBox.Show("There was an error connecting to the device.");
                e.Projector.CommandSent -= Projector_CommandSent;
                error = true;
            }
        }

    }
}
